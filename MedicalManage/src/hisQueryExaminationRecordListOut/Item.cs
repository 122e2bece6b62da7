/*
 * Carries one report entry of a list reply as five independent text properties; nothing is parsed,
 * trimmed or validated, so ReportTime or ReportNum hold exactly the text they were given.
 */
namespace hisQueryExaminationRecordListOut
{
    /// <summary>
    /// One examination report of the list reply; elements take the property names, values stay text.
    /// </summary>
    public class Item
    {
        /// <summary>
        /// Every backing field starts null, so a property that is never assigned reads back as null
        /// rather than an empty string.
        /// </summary>
        private string _ReportID;
        private string _ReportTime;
        private string _ReportNum;
        private string _ReportClass;
        private string _ReportPrint;

        public string ReportID
        {
            get { return _ReportID; }
            set { _ReportID = value; }
        }

        public string ReportTime
        {
            get { return _ReportTime; }
            set { _ReportTime = value; }
        }

        public string ReportNum
        {
            get { return _ReportNum; }
            set { _ReportNum = value; }
        }

        public string ReportClass
        {
            get { return _ReportClass; }
            set { _ReportClass = value; }
        }

        public string ReportPrint
        {
            get { return _ReportPrint; }
            set { _ReportPrint = value; }
        }
    }
}
