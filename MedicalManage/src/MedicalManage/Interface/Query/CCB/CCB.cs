/*
 * Holds the fields of the request and response messages under the CCB namespace as plain string
 * properties: uniorderRspCommon carries a response code and a description, and three request
 * classes, for placing an order, refunding and querying a trade, add their own fields on top of
 * api_common_request. Every property is a bare get/set over a private field, with no checks,
 * defaults or conversions. Any value, including null or an empty string, is stored exactly as
 * given. Amounts, timeouts and type codes are all text, so their format is set by whatever code
 * builds and reads these objects.
 */
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.CCB
{
           /// <summary>
           /// Has no base class, unlike the request classes. A new instance has both fields null
           /// until they are set, so code reading respCode must allow for null.
           /// </summary>
           public class uniorderRspCommon
           {

        private string _respCode;
        private string _respMsg;

        /// <summary>
        /// 返回码
        /// </summary>

        public string respCode
        {
            get
            {
                return _respCode;
            }
            set
            {
                _respCode = value;
            }
        }
        /// <summary>
        /// 返回描述
        /// </summary>

        public string respMsg
        {
            get
            {
                return _respMsg;
            }
            set
            {
                _respMsg = value;
            }
        }

           }

           /**
            * 统一下单请求
            */
           public class api_unifiedorder_request : api_common_request
           {

        /// <summary>
        /// All three fields start null. TIMEOUT is a string, so whatever unit it uses must be
        /// formatted as text by the caller.
        /// </summary>
        private string _ORDERID;
        private string _PAYMENT;
        private string _TIMEOUT;

        /// <summary>
        /// 商户订单号
        /// </summary>

        public string ORDERID
        {
            get
            {
                return _ORDERID;
            }
            set
            {
                _ORDERID = value;
            }
        }
        /// <summary>
        /// 支付方式
        /// </summary>

        public string PAYMENT
        {
            get
            {
                return _PAYMENT;
            }
            set
            {
                _PAYMENT = value;
            }
        }
        /// <summary>
        /// 操作超时时间
        /// </summary>

        public string TIMEOUT
        {
            get
            {
                return _TIMEOUT;
            }
            set
            {
                _TIMEOUT = value;
            }
        }

           }

           /**
            * 退货请求
            */
           public class api_refund_request : api_common_request
           {

        /// <summary>
        /// The refund amount is a string as well, so a value such as 12.50 has to be turned into
        /// text by the caller. Nothing here rejects a malformed or negative amount.
        /// </summary>
        private string _ORDER;
        private string _REFUND_MONEY;
        private string _REFUND_TRACENO;

        /// <summary>
        /// 平台订单号
        /// </summary>

        public string ORDER
        {
            get
            {
                return _ORDER;
            }
            set
            {
                _ORDER = value;
            }
        }
        /// <summary>
        /// 退钱金额
        /// </summary>

        public string REFUND_MONEY
        {
            get
            {
                return _REFUND_MONEY;
            }
            set
            {
                _REFUND_MONEY = value;
            }
        }
        /// <summary>
        /// 冲正系统流水号
        /// </summary>

        public string REFUND_TRACENO
        {
            get
            {
                return _REFUND_TRACENO;
            }
            set
            {
                _REFUND_TRACENO = value;
            }
        }
           }

           /**
            * 交易查询请求
            */
           public class api_query_request : api_common_request
           {

        /// <summary>
        /// This class declares its own ORDER field and does not share the one in the refund
        /// request, so changing one does not change the other.
        /// </summary>
        private string _ORDER;
        private string _QRCODETYPE;

        /// <summary>
        /// 平台订单号
        /// </summary>

        public string ORDER
        {
            get
            {
                return _ORDER;
            }
            set
            {
                _ORDER = value;
            }
        }
        /// <summary>
        /// 二维码类型
        /// </summary>

        public string QRCODETYPE
        {
            get
            {
                return _QRCODETYPE;
            }
            set
            {
                _QRCODETYPE = value;
            }
        }
    }
}
