/*
 * Holds the input for looking up barcode print results by ID card number and patient ID. Both are
 * strings with no checks. The class inherits Serialize, and neither property carries a QField
 * attribute.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;
using Newtonsoft;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json.Linq;
using MedicalManage.Interface.Query.Terminal.System;

namespace MedicalManage.Interface.Query.Terminal
{
    /// <summary>
    /// 检索条码打印结果
    /// </summary>
    public class QueryTPPrintResultIn : Serialize
    {
        private string _idCardNo;
        private string _patientId;

        /// <summary>
        /// 身份证号
        /// </summary>
        public string IdCardNo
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
        /// 病人ID
        /// </summary>
        public string PatientID
        {
            // Both identifiers can be set at once. The class neither requires one of them nor
            // prefers either.
            get
            {
                return this._patientId;
            }
            set
            {
                this._patientId = value;
            }
        }
    }
}
