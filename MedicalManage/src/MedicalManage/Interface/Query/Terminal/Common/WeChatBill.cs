using System;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /** 
     * 微信对账单对象（对账单的一行交易）
     */
    [Serializable]
    public class WeChatBill
    {
        /** 
         * 交易时间 
         */
        public string trade_time { get; set; }

        /** 
         * 公众账号ID 
         */
        public string appid { get; set; }

        /** 
         * 商户号 
         */
        public string mch_id { get; set; }

        /** 
         * 特约商户号（子商户号） 
         */
        public string sub_mch_id { get; set; }

        /** 
         * 设备号 
         */
        public string device_info { get; set; }

        /** 
         * 微信订单号 
         */
        public string transaction_id { get; set; }

        /** 
         * 商户订单号 
         */
        public string out_trade_no { get; set; }

        /** 
         * 用户标识 
         */
        public string openid { get; set; }

        /** 
         * 交易类型 
         */
        public string trade_type { get; set; }

        /** 
         * 交易状态 
         */
        public string trade_state { get; set; }

        /** 
         * 付款银行 
         */
        public string bank_type { get; set; }

        /** 
         * 货币种类 
         */
        public string fee_type { get; set; }

        /** 
         * 应结订单金额（元） 
         */
        public string settlement_total_fee { get; set; }

        /** 
         * 代金券金额（元） 
         */
        public string coupon_fee { get; set; }

        /** 
         * 微信退款单号 
         */
        public string refund_id { get; set; }

        /** 
         * 商户退款单号 
         */
        public string out_refund_no { get; set; }

        /** 
         * 退款金额（元） 
         */
        public string refund_fee { get; set; }

        /** 
         * 退款状态 
         */
        public string refund_status { get; set; }

        /** 
         * 商品名称 
         */
        public string body { get; set; }

        /** 
         * 商户数据包 
         */
        public string attach { get; set; }

        /** 
         * 手续费（元） 
         */
        public string poundage { get; set; }

        /** 
         * 费率 
         */
        public string poundage_rate { get; set; }

        /** 
         * 订单金额（元） 
         */
        public string total_fee { get; set; }

        /** 
         * 账单日期 
         */
        public string BillDate { get; set; }

        /** 
         * 商户名 
         */
        public string SellerName { get; set; }
    }
}
