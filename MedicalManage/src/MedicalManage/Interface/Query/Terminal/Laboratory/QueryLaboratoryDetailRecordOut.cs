/*
 * Header fields for one laboratory report, built on BaseList parameterised by the item type
 * QueryLaboratoryDetailRecordOutItem. The class adds twenty-eight string properties covering
 * report, sample, patient, request, doctor and result data. Each property stores and returns a
 * private field and is tagged with QField, whose QFieldName is the property name in lower camel
 * case. No value is parsed, validated or derived from another, so dates, ages and IDs stay as the
 * text they were set to.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Laboratory
{
    /// <summary>
    /// QueryLaboratoryDetailRecordOut
    /// </summary>
    public class QueryLaboratoryDetailRecordOut : BaseList<QueryLaboratoryDetailRecordOutItem>
    {
        /// <summary>
        /// ReportID uses the same QFieldName, reportID, as QueryExaminationRecordOut.ReportID.
        /// </summary>
        private string _reportID;
        /// <summary>
        /// ReportID
        /// </summary>
        [QField(QFieldName = "reportID", QFieldCNName = "ReportID")]
        public string ReportID
        {
            get { return _reportID; }
            set { _reportID = value; }
        }

        /// <summary>
        /// ReportType is free text and selects no behaviour in this class.
        /// </summary>
        private string _reportType;
        /// <summary>
        /// ReportType
        /// </summary>
        [QField(QFieldName = "reportType", QFieldCNName = "ReportType")]
        public string ReportType
        {
            get { return _reportType; }
            set { _reportType = value; }
        }

        /// <summary>
        /// SampleNo and BarCode are separate fields, and nothing here keeps them consistent.
        /// </summary>
        private string _sampleNo;
        /// <summary>
        /// SampleNo
        /// </summary>
        [QField(QFieldName = "sampleNo", QFieldCNName = "SampleNo")]
        public string SampleNo
        {
            get { return _sampleNo; }
            set { _sampleNo = value; }
        }

        /// <summary>
        /// TestDate, SamplingDate, SendDate and ReportDate are four independent strings, and no
        /// order between them, such as sampling before report, is checked.
        /// </summary>
        private string _testDate;
        /// <summary>
        /// TestDate
        /// </summary>
        [QField(QFieldName = "testDate", QFieldCNName = "TestDate")]
        public string TestDate
        {
            get { return _testDate; }
            set { _testDate = value; }
        }

        private string _reportDate;
        /// <summary>
        /// ReportDate
        /// </summary>
        [QField(QFieldName = "reportDate", QFieldCNName = "ReportDate")]
        public string ReportDate
        {
            get { return _reportDate; }
            set { _reportDate = value; }
        }

        /// <summary>
        /// PatientName is stored as given, and both null and empty are allowed.
        /// </summary>
        private string _patientName;
        /// <summary>
        /// PatientName
        /// </summary>
        [QField(QFieldName = "patientName", QFieldCNName = "PatientName")]
        public string PatientName
        {
            get { return _patientName; }
            set { _patientName = value; }
        }

        /// <summary>
        /// PatientSex is a free string, and no code set is enforced.
        /// </summary>
        private string _patientSex;
        /// <summary>
        /// PatientSex
        /// </summary>
        [QField(QFieldName = "patientSex", QFieldCNName = "PatientSex")]
        public string PatientSex
        {
            get { return _patientSex; }
            set { _patientSex = value; }
        }

        /// <summary>
        /// PatientAge is text, so a value like "35" is not parsed and may include units or be
        /// empty.
        /// </summary>
        private string _patientAge;
        /// <summary>
        /// PatientAge
        /// </summary>
        [QField(QFieldName = "patientAge", QFieldCNName = "PatientAge")]
        public string PatientAge
        {
            get { return _patientAge; }
            set { _patientAge = value; }
        }

        /// <summary>
        /// SampleType is kept as text, with no set of allowed sample types.
        /// </summary>
        private string _sampleType;
        /// <summary>
        /// SampleType
        /// </summary>
        [QField(QFieldName = "sampleType", QFieldCNName = "SampleType")]
        public string SampleType
        {
            get { return _sampleType; }
            set { _sampleType = value; }
        }

        /// <summary>
        /// FeeType is stored as given and is not mapped to any payment type.
        /// </summary>
        private string _feeType;
        /// <summary>
        /// FeeType
        /// </summary>
        [QField(QFieldName = "feeType", QFieldCNName = "FeeType")]
        public string FeeType
        {
            get { return _feeType; }
            set { _feeType = value; }
        }

        private string _samplingDate;
        /// <summary>
        /// SamplingDate
        /// </summary>
        [QField(QFieldName = "samplingDate", QFieldCNName = "SamplingDate")]
        public string SamplingDate
        {
            get { return _samplingDate; }
            set { _samplingDate = value; }
        }

        /// <summary>
        /// ApplySection, ApplyArea and BedNo are three unrelated strings, and an empty BedNo is
        /// kept as is.
        /// </summary>
        private string _applySection;
        /// <summary>
        /// ApplySection
        /// </summary>
        [QField(QFieldName = "applySection", QFieldCNName = "ApplySection")]
        public string ApplySection
        {
            get { return _applySection; }
            set { _applySection = value; }
        }

        private string _applyArea;
        /// <summary>
        /// ApplyArea
        /// </summary>
        [QField(QFieldName = "applyArea", QFieldCNName = "ApplyArea")]
        public string ApplyArea
        {
            get { return _applyArea; }
            set { _applyArea = value; }
        }

        private string _bedNo;
        /// <summary>
        /// BedNo
        /// </summary>
        [QField(QFieldName = "bedNo", QFieldCNName = "BedNo")]
        public string BedNo
        {
            get { return _bedNo; }
            set { _bedNo = value; }
        }

        /// <summary>
        /// SendDoctor, CheckDoctor and ReportDoctor are set separately and may repeat the same
        /// name.
        /// </summary>
        private string _sendDoctor;
        /// <summary>
        /// SendDoctor
        /// </summary>
        [QField(QFieldName = "sendDoctor", QFieldCNName = "SendDoctor")]
        public string SendDoctor
        {
            get { return _sendDoctor; }
            set { _sendDoctor = value; }
        }

        private string _sendDate;
        /// <summary>
        /// SendDate
        /// </summary>
        [QField(QFieldName = "sendDate", QFieldCNName = "SendDate")]
        public string SendDate
        {
            get { return _sendDate; }
            set { _sendDate = value; }
        }

        private string _checkDoctor;
        /// <summary>
        /// CheckDoctor
        /// </summary>
        [QField(QFieldName = "checkDoctor", QFieldCNName = "CheckDoctor")]
        public string CheckDoctor
        {
            get { return _checkDoctor; }
            set { _checkDoctor = value; }
        }

        private string _reportDoctor;
        /// <summary>
        /// ReportDoctor
        /// </summary>
        [QField(QFieldName = "reportDoctor", QFieldCNName = "ReportDoctor")]
        public string ReportDoctor
        {
            get { return _reportDoctor; }
            set { _reportDoctor = value; }
        }

        /// <summary>
        /// Diagnose holds free text, with no length limit in this class.
        /// </summary>
        private string _diagnose;
        /// <summary>
        /// Diagnose
        /// </summary>
        [QField(QFieldName = "diagnose", QFieldCNName = "Diagnose")]
        public string Diagnose
        {
            get { return _diagnose; }
            set { _diagnose = value; }
        }

        /// <summary>
        /// Memo and Remark are distinct fields with distinct QFieldNames, memo and remark.
        /// </summary>
        private string _memo;
        /// <summary>
        /// Memo
        /// </summary>
        [QField(QFieldName = "memo", QFieldCNName = "Memo")]
        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }

        /// <summary>
        /// PatientID uses QFieldName patientID, spelled the same as in UpdateInvoiceStatusIn.
        /// </summary>
        private string _patientID;
        /// <summary>
        /// PatientID
        /// </summary>
        [QField(QFieldName = "patientID", QFieldCNName = "PatientID")]
        public string PatientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }

        /// <summary>
        /// MachineCode is a plain string and is not checked against any list.
        /// </summary>
        private string _machineCode;
        /// <summary>
        /// MachineCode
        /// </summary>
        [QField(QFieldName = "machineCode", QFieldCNName = "MachineCode")]
        public string MachineCode
        {
            get { return _machineCode; }
            set { _machineCode = value; }
        }

        private string _remark;
        /// <summary>
        /// Remark
        /// </summary>
        [QField(QFieldName = "remark", QFieldCNName = "Remark")]
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// ResultID is separate from ReportID, and both are stored as given.
        /// </summary>
        private string _resultID;
        /// <summary>
        /// ResultID
        /// </summary>
        [QField(QFieldName = "resultID", QFieldCNName = "ResultID")]
        public string ResultID
        {
            get { return _resultID; }
            set { _resultID = value; }
        }

        /// <summary>
        /// PatientType is free text, and no fixed set of types is enforced.
        /// </summary>
        private string _patientType;
        /// <summary>
        /// PatientType
        /// </summary>
        [QField(QFieldName = "patientType", QFieldCNName = "PatientType")]
        public string PatientType
        {
            get { return _patientType; }
            set { _patientType = value; }
        }

        /// <summary>
        /// BarCode keeps leading zeros because it is a string, not a number.
        /// </summary>
        private string _barCode;
        /// <summary>
        /// BarCode
        /// </summary>
        [QField(QFieldName = "barCode", QFieldCNName = "BarCode")]
        public string BarCode
        {
            get { return _barCode; }
            set { _barCode = value; }
        }

        /// <summary>
        /// ReportSection is kept apart from ApplySection, and the class does not copy one into the
        /// other.
        /// </summary>
        private string _reportSection;
        /// <summary>
        /// ReportSection
        /// </summary>
        [QField(QFieldName = "reportSection", QFieldCNName = "ReportSection")]
        public string ReportSection
        {
            get { return _reportSection; }
            set { _reportSection = value; }
        }

        /// <summary>
        /// ImageBase64 is a string holding whatever text was set. Nothing in this class decodes it
        /// or checks that it is valid Base64, so a large image makes this one field large.
        /// </summary>
        private string _imageBase64;
        /// <summary>
        /// ImageBase64
        /// </summary>
        [QField(QFieldName = "imageBase64", QFieldCNName = "ImageBase64")]
        public string ImageBase64
        {
            get { return _imageBase64; }
            set { _imageBase64 = value; }
        }
    }
}
