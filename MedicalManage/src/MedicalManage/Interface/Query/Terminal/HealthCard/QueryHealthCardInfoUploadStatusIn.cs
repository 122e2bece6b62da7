/*
 * Request for the upload status of card-issuing data, identified by an ID card number, an issuing
 * serial number and a file name, all plain strings. The class does not state which of the three
 * are required or how they combine. Each stays null unless set.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.HealthCard
{
    /// <summary>
    /// 查询办卡信息上传状态
    /// 输入类
    /// </summary>
    public class QueryHealthCardInfoUploadStatusIn : Serialize
    {
        /// <summary>
        /// 身份证号
        /// </summary>
        private string _iDCardNo;
        [QField(QFieldName = "idCardNo", QFieldCNName = "身份证号")]
        public string IDCardNo
        {
            get { return _iDCardNo; }
            set { _iDCardNo = value; }
        }

        /// <summary>
        /// 办卡流水号
        /// </summary>
        private string _flow;
        [QField(QFieldName = "flow", QFieldCNName = "办卡流水号")]
        public string Flow
        {
            get { return _flow; }
            set { _flow = value; }
        }

        /// <summary>
        /// 文件名
        /// </summary>
        private string _fileName;
        [QField(QFieldName = "fileName", QFieldCNName = "文件名")]
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }
    }
}
