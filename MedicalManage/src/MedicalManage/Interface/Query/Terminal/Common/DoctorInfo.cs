/*
 * Carries one doctor's details back from a terminal query as a ResultBase-derived output. Each of
 * the seven fields is a private string behind a plain get/set property with no checks, so whatever
 * is assigned, including null or an empty string, comes back unchanged, and unset fields stay
 * null. Each property carries a QField attribute that pairs a lower-camel field name with a
 * Chinese label.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 医生信息
    /// 输出类
    /// </summary>
    public class DoctorInfo : ResultBase
    {
        /// <summary>
        /// 医生编号
        /// </summary>
        private string _doctorCode;
        /// <summary>
        /// The attribute string "doctorCode" is separate from the property name DoctorCode, so
        /// renaming the property leaves the attribute name as it is.
        /// </summary>
        [QField(QFieldName = "doctorCode", QFieldCNName = "医生编号")]
        public string DoctorCode
        {
            get { return _doctorCode; }
            set { _doctorCode = value; }
        }

        /// <summary>
        /// 医生姓名
        /// </summary>
        private string _doctorName;
        [QField(QFieldName = "doctorName", QFieldCNName = "医生姓名")]
        public string DoctorName
        {
            get { return _doctorName; }
            set { _doctorName = value; }
        }

        /// <summary>
        /// 科室代码
        /// </summary>
        private string _departmentCode;
        /// <summary>
        /// DepartmentCode has the same attribute name as GetDepartmentInfoIn.DepartmentCode, and
        /// both are strings.
        /// </summary>
        [QField(QFieldName = "departmentCode", QFieldCNName = "科室代码")]
        public string DepartmentCode
        {
            get { return _departmentCode; }
            set { _departmentCode = value; }
        }

        /// <summary>
        /// 科室名称
        /// </summary>
        private string _departmentName;
        [QField(QFieldName = "departmentName", QFieldCNName = "科室名称")]
        public string DepartmentName
        {
            get { return _departmentName; }
            set { _departmentName = value; }
        }

        /// <summary>
        /// 职称
        /// </summary>
        private string _title;
        [QField(QFieldName = "title", QFieldCNName = "职称")]
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// 医生简介
        /// </summary>
        private string _introduction;
        [QField(QFieldName = "introduction", QFieldCNName = "医生简介")]
        public string Introduction
        {
            get { return _introduction; }
            set { _introduction = value; }
        }

        /// <summary>
        /// 医生照片地址
        /// </summary>
        private string _photo;
        /// <summary>
        /// Photo holds the address as text, and nothing here checks its form.
        /// </summary>
        [QField(QFieldName = "photo", QFieldCNName = "医生照片地址")]
        public string Photo
        {
            get { return _photo; }
            set { _photo = value; }
        }
    }
}
