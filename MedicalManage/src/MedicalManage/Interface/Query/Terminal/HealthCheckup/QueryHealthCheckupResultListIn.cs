/*
 * Holds the filter for listing health checkup results: a date range, an ID card number and a
 * terminal code, each a string with a QField name and Chinese label, on a Serialize subclass.
 */
using System.ComponentModel.DataAnnotations;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;


namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    public class QueryHealthCheckupResultListIn : Serialize
    {
        public QueryHealthCheckupResultListIn()
        {

        }

        /// <summary>
        /// The range bounds are plain strings, so nothing here checks that DateFrom comes before
        /// DateTo or that either is a valid date.
        /// </summary>
        private string _DateFrom;
        /// <summary>
        /// 开始日期 查询范围 起始日期
        /// </summary>
        [QField(QFieldName = "dateFrom", QFieldCNName = "开始日期")]
        public string DateFrom
        {
            get { return _DateFrom; }
            set { _DateFrom = value; }
        }

        private string _DateTo;
        /// <summary>
        /// 结束日期 查询范围 结束日期
        /// </summary>
        [QField(QFieldName = "dateTo", QFieldCNName = "结束日期")]
        public string DateTo
        {
            get { return _DateTo; }
            set { _DateTo = value; }
        }

        /// <summary>
        /// Here the QField name is IDCardNo while the property is IDCardNO; the checkup payment
        /// request uses IDCard for the same person field.
        /// </summary>
        private string _IDCardNo;
        /// <summary>
        /// 身份证号 体检人身份证号
        /// </summary>
        [QField(QFieldName = "IDCardNo", QFieldCNName = "身份证号")]
        public string IDCardNO
        {
            get { return _IDCardNo; }
            set { _IDCardNo = value; }
        }

        private string _TerminalCode;
        /// <summary>
        /// 终端标识，用户和认证
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return _TerminalCode; }
            set { _TerminalCode = value; }
        }
    }
}
