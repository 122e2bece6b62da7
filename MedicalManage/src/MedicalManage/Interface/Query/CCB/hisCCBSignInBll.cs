/*
 * Defines the shapes of a bank query response. api_common_response carries the status code and
 * message, and api_query_response inherits them and adds the merchant, counter, order, order
 * status, payment mode, amount and trace number. Every value is a string behind a property that
 * only reads or writes its private backing field. Nothing here parses, defaults or checks values,
 * so callers must interpret codes and amounts themselves.
 */
namespace MedicalManage.Interface.Query.CCB
{
    /// <summary>
    /// 通用响应类型
    /// </summary>
    public class api_common_response
    {
        private string RETURN_CODE1;
        /// <summary>
        /// 应答状态码
        /// </summary>
        public string RETURN_CODE
        {
            get { return RETURN_CODE1; }
            set { RETURN_CODE1 = value; }
        }

        private string RETURN_MSG1;
        /// <summary>
        /// 应答信息（例：交易处理成功）
        /// </summary>
        public string RETURN_MSG
        {
            get { return RETURN_MSG1; }
            set { RETURN_MSG1 = value; }
        }

    }

    /// <summary>
    /// 查询服务响应结构体定义
    /// </summary>
    public class api_query_response : api_common_response
    {
        private string MERCHANTID1;
        /// <summary>
        /// 商户代码
        /// </summary>
        public string MERCHANTID
        {
            get { return MERCHANTID1; }
            set { MERCHANTID1 = value; }
        }

        private string POSID1;
        /// <summary>
        /// 柜台代码
        /// </summary>
        public string POSID
        {
            get { return POSID1; }
            set { POSID1 = value; }
        }

        private string ORDER1;
        /// <summary>
        /// 商户唯一定单号
        /// </summary>
        public string ORDER
        {
            get { return ORDER1; }
            set { ORDER1 = value; }
        }

        /// <summary>
        /// ORDER_STATUS is kept as raw text, so comparisons must use string codes such as "2", not
        /// integers. A null or empty value passes through unchanged.
        /// </summary>
        private string ORDER_STATUS1;
        /// <summary>
        /// 定单状态
        /// 1-全未成功  2-全已成功  3-部分成功  4-原始单不存在  5-原始单状态不对
        /// 空则无此情况。
        /// </summary>
        public string ORDER_STATUS
        {
            get { return ORDER_STATUS1; }
            set { ORDER_STATUS1 = value; }
        }

        private string PAY_MODE1;
        /// <summary>
        /// 付款方式
        /// </summary>
        public string PAY_MODE
        {
            get { return PAY_MODE1; }
            set { PAY_MODE1 = value; }
        }

        /// <summary>
        /// PAYMENT is text whose unit depends on PAY_MODE. For example, a non-WeChat value of
        /// "000000001234" parses to 1234 fen, that is 12.34 yuan, so the mode must be known before
        /// converting.
        /// </summary>
        private string PAYMENT1;
        /// <summary>
        /// 定单支付金额
        /// 
        /// 微信支付时为元，其余支付方式为整数，以分为单位，系统均会自动前补0至12位字符
        /// </summary>
        public string PAYMENT
        {
            get { return PAYMENT1; }
            set { PAYMENT1 = value; }
        }

        private string BANK_TRACENO1;
        /// <summary>
        /// 跟踪号（账单号）
        /// </summary>
        public string BANK_TRACENO
        {
            get { return BANK_TRACENO1; }
            set { BANK_TRACENO1 = value; }
        }

    }

}
