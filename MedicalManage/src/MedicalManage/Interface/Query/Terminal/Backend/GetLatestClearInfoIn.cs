/*
 * Carries one terminal code string on the Serialize base as the only input of that lookup; nothing
 * checks it for null or empty.
 */
using System.ComponentModel.DataAnnotations;
using MedicalManage.Interface.Query.Terminal.Base;
using Newtonsoft.Json;

namespace MedicalManage.Interface.Query.Terminal.Backend
{
    /// <summary>
    /// 获取最后一次清钱箱的信息
    /// </summary>
    public class GetLatestClearInfoIn : Serialize
    {
        private string _TerminalCode;
        public string TerminalCode
        {
            get { return _TerminalCode; }
            set { _TerminalCode = value; }
        }
    }
}
