/*
 * Describes one print record: the printed XML, the patient ID and ID card number it belongs to,
 * the print time and a type. Every property is a plain string over its own field and reads null
 * until it is set.
 */
using System;

namespace MedicalManage.Interface.Query.Terminal.System
{
    /// <summary>
    /// 打印信息查询
    /// </summary>
    public class PrintResultItem
    {
        private string _xml;
        private string _patientId;
        private string _idCardNo;
        private string _printDateTime;
        private string _type;


        /// <summary>
        /// 打印XML
        /// </summary>
        public string XML
        {
            // The XML is kept as raw text. Nothing here parses or validates it.
            get { return _xml; }
            set { _xml = value; }
        }

        /// <summary>
        /// 病人ID
        /// </summary>
        public string PatientID
        {
            get
            {
                return this._patientId;
            }
            set
            {
                this._patientId = value;
            }
        }

        /// <summary>
        /// 身份证号
        /// </summary>
        public string IDCardNO
        {
            get
            {
                return this._idCardNo;
            }
            set
            {
                this._idCardNo = value;
            }
        }

        /// <summary>
        /// 打印时间
        /// </summary>
        public string PrintDateTime
        {
            // A string rather than a DateTime, so its format is whatever the source wrote. Sorting
            // or comparing these values as dates requires parsing them first.
            get
            {
                return this._printDateTime;
            }
            set
            {
                this._printDateTime = value;
            }
        }

        /// <summary>
        /// Type has no summary and no enum, so its values are free-form strings.
        /// </summary>
        public string Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
    }
}
