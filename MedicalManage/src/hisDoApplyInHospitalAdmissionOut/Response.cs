/*
 * Holds eight patient and admission fields plus a result code and an error message, all as
 * strings. beanToXml writes the instance as XML through XmlSerializer, and xmlToBean reads such
 * XML back and overwrites every property on the current instance. Element names come from the
 * public property names, so renaming a property changes the XML it produces and accepts.
 */
using System;
using System.Xml;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace hisDoApplyInHospitalAdmissionOut
{
    ///<summary>
    ///入院登记预约函数出去数据
    ///</summary>
    public class Response
    {
        private string _IDCardNO;
        private string _InPatientName;
        private string _InPatientID;
        private string _DepositMoney;
        private string _IsPact;
        private string _PactNO;
        private string _MedicalType;
        private string _MedicalTypeName;

        private string _ResultCode ;
        private string _ErrorMsg;

        public string IDCardNO
        {
            get { return _IDCardNO; }
            set { _IDCardNO = value; }
        }

        public string InPatientName
        {
            get { return _InPatientName; }
            set { _InPatientName = value; }
        }

        public string InPatientID
        {
            get { return _InPatientID; }
            set { _InPatientID = value; }
        }

        public string DepositMoney
        {
            get { return _DepositMoney; }
            set { _DepositMoney = value; }
        }

        public string IsPact
        {
            get { return _IsPact; }
            set { _IsPact = value; }
        }

        public string PactNO
        {
            get { return _PactNO; }
            set { _PactNO = value; }
        }

        public string MedicalType
        {
            get { return _MedicalType; }
            set { _MedicalType = value; }
        }

        public string MedicalTypeName
        {
            get { return _MedicalTypeName; }
            set { _MedicalTypeName = value; }
        }

        public string ResultCode
        {
            get { return _ResultCode ; }
            set { _ResultCode = value; }
        }

        public string ErrorMsg
        {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }

        /// <summary>
        /// The writer is created over a StringBuilder with default settings. The text therefore
        /// starts with an XML declaration naming utf-16, and the root carries the default xsi and
        /// xsd namespace attributes. Null properties are left out rather than written as empty
        /// elements.
        /// </summary>
        public string beanToXml()
        {
            XmlSerializer ser = new XmlSerializer(typeof(hisDoApplyInHospitalAdmissionOut.Response));
            StringBuilder buf = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(buf);
            ser.Serialize(writer, this);

            return buf.ToString();
        }

        public void xmlToBean(String xmlStr)
        {
            hisDoApplyInHospitalAdmissionOut.Response emps;
            XmlSerializer ser = new XmlSerializer(typeof(hisDoApplyInHospitalAdmissionOut.Response));
            emps = (hisDoApplyInHospitalAdmissionOut.Response)ser.Deserialize(new StringReader(xmlStr));


            // Every property is copied by hand. A property added to the class but not to this list
            // keeps its old value after a read. An element missing from the XML copies null over
            // the existing value.
            this.IDCardNO = emps.IDCardNO;
            this.InPatientName = emps.InPatientName;
            this.InPatientID = emps.InPatientID;
            this.DepositMoney = emps.DepositMoney;
            this.IsPact = emps.IsPact;
            this.PactNO = emps.PactNO;
            this.MedicalType = emps.MedicalType;
            this.MedicalTypeName = emps.MedicalTypeName;
            this.ResultCode = emps.ResultCode;
            this.ErrorMsg = emps.ErrorMsg;

            emps = null;
        }
    }
}
