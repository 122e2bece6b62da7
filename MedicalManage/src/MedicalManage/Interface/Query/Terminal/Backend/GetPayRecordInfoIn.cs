/*
 * Request holding a terminal code and a time, both as plain text with no format enforced, built on
 * the Serialize base class.
 */
using System;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Backend
{
    public class GetPayRecordInfoIn : Serialize
    {
        /// <summary>
        ///  终端机
        /// </summary>
        public string TerminalCode { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public string DateTime { get; set; }

    }
}
