/*
 * Describes one laboratory report entry: its id, date, type, class and whether it has been
 * printed. Each value is a string in a private field behind a plain get/set, with no parsing or
 * checks. The class has only the implicit parameterless constructor.
 */
using System.Xml.Serialization;

namespace hisQueryLaboratoryRecordListOut
{
    public class Item
    {
        private string _outReportID;
        /// <summary>
        /// 报告号
        /// </summary>
        public string ReportID
        {
            get
            {
                return _outReportID;
            }
            set
            {
                _outReportID = value;
            }
        }

        /// <summary>
        /// ReportDate stays text, and nothing here enforces the format its comment gives, so code
        /// that parses it must handle other shapes.
        /// </summary>
        private string _outReportDate;
        /// <summary>
        /// 报告时间(yyyy-MM-dd HH:mm:ss)
        /// </summary>
        public string ReportDate
        {
            get
            {
                return _outReportDate;
            }
            set
            {
                _outReportDate = value;
            }
        }

        private string _outReportType;
        /// <summary>
        /// 报告类型(入院/检验/诊断/护理…)
        /// </summary>
        public string ReportType
        {
            get
            {
                return _outReportType;
            }
            set
            {
                _outReportType = value;
            }
        }

        
        private string _outReportClass;
        //报告分类(出院记录/检查记录/首次病程/24小时内入出病程…)
        public string ReportClass
        {
            get
            {
                return _outReportClass;
            }
            set
            {
                _outReportClass = value;
            }
        }

        
        /// <summary>
        /// IsReportPrinted is a string rather than a bool, so its values are compared as text.
        /// </summary>
        private string _outReportPrint;
        //报告是否已打印过
        public string IsReportPrinted
        {
            get
            {
                return _outReportPrint;
            }
            set
            {
                _outReportPrint = value;
            }
        }
    }
}
