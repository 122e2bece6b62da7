/*
 * Holds the three text values a card-information query is given: the current user's OpenId, an
 * identity-card number and a terminal code. Each is a plain get/set over a private string field,
 * so values start as null and are stored without checks. The class derives from Serialize and tags
 * two of its properties with QField.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 查询就诊卡信息输入参数类
    /// </summary>
    public class OnlineQueryCardInfoInput : Serialize
    {
        private string v_OpenId;
        /// <summary>
        /// 当前微信用户标示
        /// </summary>
        [QField(QFieldName = "OpenId", QFieldCNName = "OpenId")]
        
        public string OpenId
        {
            get { return v_OpenId; }
            set { v_OpenId = value; }
        }

        private string v_PatientIDCardNo;
        /// <summary>
        /// 身份证号码
        /// </summary>
        [QField(QFieldName = "PatientIDCardNo", QFieldCNName = "PatientIDCardNo")]
        public string PatientIDCardNo
        {
            get { return v_PatientIDCardNo; }
            set { v_PatientIDCardNo = value; }
        }


        /// <summary>
        /// Unlike OpenId and PatientIDCardNo, TerminalCode carries no QField attribute.
        /// </summary>
        private string v_TerminalCode;
        /// <summary>
        /// 终端编号
        /// </summary>
        public string TerminalCode
        {
            get { return v_TerminalCode; }
            set { v_TerminalCode = value; }
        }
    }
}
