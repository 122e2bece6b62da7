/*
 * Holds one entry of a result list read from HIS XML as ten strings: patient ID and name,
 * RegistTime and RegistDate, department name, Status, doctor code and name, WaitNum and Tip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisRegSignOut
{
    /// <summary>
    /// HIS报文明细项
    /// </summary>
    public class Item
    {
        /// <summary>
        /// Each XmlElement name equals its property name. This fixes the XML name, so a property
        /// rename does not change what is read.
        /// </summary>
        private string _PatientID;
        /// <summary>
        /// PatientID
        /// </summary>
        [XmlElement("PatientID")]
        public string PatientID
        {
            get { return _PatientID; }
            set { _PatientID = value; }
        }

        /// <summary>
        /// RegistTime and RegistDate arrive as separate strings with no format check. Combining
        /// them into one point in time is left to callers.
        /// </summary>
        private string _RegistTime;
        /// <summary>
        /// RegistTime
        /// </summary>
        [XmlElement("RegistTime")]
        public string RegistTime
        {
            get { return _RegistTime; }
            set { _RegistTime = value; }
        }

        private string _RegistDate;
        /// <summary>
        /// RegistDate
        /// </summary>
        [XmlElement("RegistDate")]
        public string RegistDate
        {
            get { return _RegistDate; }
            set { _RegistDate = value; }
        }

        private string _DepartmentName;
        /// <summary>
        /// DepartmentName
        /// </summary>
        [XmlElement("DepartmentName")]
        public string DepartmentName
        {
            get { return _DepartmentName; }
            set { _DepartmentName = value; }
        }

        /// <summary>
        /// Status stays raw text; its values are not interpreted anywhere in this class.
        /// </summary>
        private string _Status;
        /// <summary>
        /// Status
        /// </summary>
        [XmlElement("Status")]
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        private string _DoctorCode;
        /// <summary>
        /// DoctorCode
        /// </summary>
        [XmlElement("DoctorCode")]
        public string DoctorCode
        {
            get { return _DoctorCode; }
            set { _DoctorCode = value; }
        }

        /// <summary>
        /// WaitNum is text, so it must be parsed before any numeric comparison. As strings, "10"
        /// sorts before "9".
        /// </summary>
        private string _WaitNum;
        /// <summary>
        /// WaitNum
        /// </summary>
        [XmlElement("WaitNum")]
        public string WaitNum
        {
            get { return _WaitNum; }
            set { _WaitNum = value; }
        }

        private string _PatientName;
        /// <summary>
        /// PatientName
        /// </summary>
        [XmlElement("PatientName")]
        public string PatientName
        {
            get { return _PatientName; }
            set { _PatientName = value; }
        }

        private string _DoctorName;
        /// <summary>
        /// DoctorName
        /// </summary>
        [XmlElement("DoctorName")]
        public string DoctorName
        {
            get { return _DoctorName; }
            set { _DoctorName = value; }
        }

        private string _Tip;
        /// <summary>
        /// Tip
        /// </summary>
        [XmlElement("Tip")]
        public string Tip
        {
            get { return _Tip; }
            set { _Tip = value; }
        }
    }
}
