/*
 * Request to update upload status for a set of persons on one terminal.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.HealthCard
{
    /// <summary>
    /// 更新上传状态
    /// 输入类
    /// </summary>
    public class UpDatePersonInfoStatusIn : Serialize
    {
        /// <summary>
        /// 终端编号
        /// </summary>
        private string _terminalCode;
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return _terminalCode; }
            set { _terminalCode = value; }
        }

        /// <summary>
        /// 身份证号列表
        /// </summary>
        private string _idNoList;
        /// <summary>
        /// The ID number list is a single string, not a collection. This class fixes no separator,
        /// so sender and receiver must agree on the encoding.
        /// </summary>
        [QField(QFieldName = "idNoList", QFieldCNName = "身份证号列表")]
        public string IdNoList
        {
            get { return _idNoList; }
            set { _idNoList = value; }
        }
    }
}
