/*
 * Holds the request for listing registration schedules: an item code and a terminal code from the
 * standard interface document, plus RegDate, DeptCode and NoonCode, which are marked Obsolete.
 * Each is a string with a QField name and Chinese label on a Serialize subclass.
 */
using System;
using MedicalManage.Interface.Query.Terminal.Base;
using System.ComponentModel.DataAnnotations;
using MedicalManage.Common;


namespace MedicalManage.Interface.Query.Terminal.Reg
{
    public class QueryToRegScheduleListIn : Serialize
    {
        public QueryToRegScheduleListIn()
        {

        }

        #region 标准接口文档中的参数

        private string _ItemCode;

        /// <summary>
        /// 项目编号
        /// </summary>
         [QField(QFieldName = "itemCode", QFieldCNName = "项目编号")]
        public string ItemCode
        {
            get { return _ItemCode; }
            set { _ItemCode = value; }
        }

        private string _TerminalCode;

        /// <summary>
        ///  终端编号
        /// </summary>
         [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return _TerminalCode; }
            set { _TerminalCode = value; }
        }

        #endregion


        /// <summary>
        /// The Obsolete messages say these fields are not described in the standard interface
        /// document; without an error flag the attribute only warns at build time, so the
        /// properties still work and still carry QField tags.
        /// </summary>
        private string _RegDate;
        /// <summary>
        /// 挂号日期
        /// </summary>
        [Obsolete("标准接口文档未描述")]
        [QField(QFieldName = "RegDate", QFieldCNName = "挂号日期")]
        public string RegDate
        {
            get { return _RegDate; }
            set { _RegDate = value; }
        }

        private string _DeptCode;
        /// <summary>
        /// 科室编码
        /// </summary>
        [Obsolete("标准接口文档未描述")]
        [QField(QFieldName = "DeptCode", QFieldCNName = "科室编码")]
        public string DeptCode
        {
            get { return _DeptCode; }
            set { _DeptCode = value; }
        }

        private string _NoonCode;
        /// <summary>
        /// 午别编码
        /// </summary>
        [Obsolete("标准接口文档未描述")]
        [QField(QFieldName = "NoonCode", QFieldCNName = "午别编码")]
        public string NoonCode
        {
            get { return _NoonCode; }
            set { _NoonCode = value; }
        }
    }
}
