/*
 * Holds one item of a health checkup report, mostly identifying text, results and findings, plus a
 * nested list of sub-item results. Every scalar value is a string behind a plain get/set property,
 * so dates, sort numbers and type codes are stored unparsed and unchecked.
 */
using System.Collections.Generic;

namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    /// <summary>
    /// 查询体检报告
    /// </summary>
    public class HealthCheckupResultItem
    {
        private string checkSnCode;		// string
        /// <summary>
        /// 单据号码	string
        /// </summary>
        public string CheckUpSnCode
        {
            get { return checkSnCode; }
            set { checkSnCode = value; }
        }

        private string itemCode;		// string
        /// <summary>
        /// 项目编码	string
        /// </summary>
        public string ItemCode
        {
            get { return itemCode; }
            set { itemCode = value; }
        }

        private string itemName;		// string
        /// <summary>
        /// 项目名称	string
        /// </summary>
        public string ItemName
        {
            get { return itemName; }
            set { itemName = value; }
        }

        /// <summary>
        /// The item sequence is a string, so ordering by it compares text: "10" sorts before "2"
        /// unless the caller converts it to a number.
        /// </summary>
        private string combinSort;
        /// <summary>
        /// 项目序号	string
        /// </summary>
        public string CombinSort
        {
            get { return combinSort; }
            set { combinSort = value; }
        }

        private string summary;		// string
        /// <summary>
        /// 结果值	string
        /// </summary>
        public string Summary
        {
            get { return summary; }
            set { summary = value; }
        }

        private string checkDoctor;		// string
        /// <summary>
        /// 检查医生	string
        /// </summary>
        public string CheckDoctor
        {
            get { return checkDoctor; }
            set { checkDoctor = value; }
        }

        /// <summary>
        /// The check date is text in whatever format the source sends; no DateTime conversion
        /// happens here.
        /// </summary>
        private string checkDate;		// string
        /// <summary>
        /// 检查时间	string
        /// </summary>
        public string CheckDate
        {
            get { return checkDate; }
            set { checkDate = value; }
        }

        /// <summary>
        /// The department name has no summary of its own; like the other properties it accepts any
        /// string, null included.
        /// </summary>
        private string departmentName;
        public string DepartmentName
        {
            get { return departmentName; }
            set { departmentName = value; }
        }

        private string description;		// string
        /// <summary>
        /// 检查所见	string
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }     

        /// <summary>
        /// The grouping mark is only a string; nothing here groups items by it.
        /// </summary>
        private string deptsort;		// string
        /// <summary>
        /// 查项目分组标记	string
        /// </summary>
        public string Deptsort
        {
            get { return deptsort; }
            set { deptsort = value; }
        }

        /// <summary>
        /// The summary gives "1" for a lab test and "2" for an examination, but any other string is
        /// accepted unchanged.
        /// </summary>
        private string itemType;		// string
        /// <summary>
        /// 项目类别(检验=1，检查=2)	string
        /// </summary>
        public string ItemType
        {
            get { return itemType; }
            set { itemType = value; }
        }

        
        private string pacsImg;		// string
        /// <summary>
        /// 检查底片路径	string
        /// </summary>		
        public string PacsImg
        {
            get { return pacsImg; }
            set { pacsImg = value; }
        }

        /// <summary>
        /// CheckItems is null until assigned, because no list is created here, so readers must
        /// handle null as well as an empty list.
        /// </summary>
        private List<HealthCheckupResultSubItem> checkItems;
        public List<HealthCheckupResultSubItem> CheckItems
        {
            get { return checkItems; }
            set { checkItems = value; }
        }
    }
}
