/*
 * Holds one Alipay face-to-face bill record, with every field, amounts and times included, kept as
 * a string so values pass through without parsing. Most properties are read and written by
 * Json.NET and XmlSerializer under their own snake_case names. share_profit, BillDate and
 * SellerName are marked so that both serializers skip them. A write-only integer indexer lets a
 * caller fill the first 25 properties by position, in the order they are declared, e.g. from an
 * ordered row of column values.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /** 
     * 账单对象 
     */
    [Serializable]
    public class AliPayF2FBill
    {
        /** 
         * 支付宝交易号 
         */
        public string trade_no { get; set; }

        /** 
         * 商户订单号 
         */
        public string out_trade_no { get; set; }

        /** 
         * 业务类型 
         */
        public string bus_type { get; set; }

        /** 
         * 订单标题 
         */
        public string subject { get; set; }

        /** 
         * 交易创建时间 
         */
        public string create_time { get; set; }

        /** 
         * 交易完成时间 
         */
        public string complete_time { get; set; }

        /** 
         * 门店编号 
         */
        public string store_id { get; set; }

        /** 
         * 门店名称 
         */
        public string store_name { get; set; }

        /** 
         * 操作员 
         */
        public string operator_id { get; set; }

        /** 
         * 终端号 
         */
        public string terminal_id { get; set; }

        /** 
         * 买家支付宝账号 
         */
        public string buyer_logon_id { get; set; }

        /** 
         * 订单总金额 
         */
        public string total_amount { get; set; }

        /** 
         * 商家实收金额 
         */
        public string receive_amount { get; set; }

        /** 
         * 支付宝优惠金额 
         */
        public string coupon_amount { get; set; }

        /** 
         * 集分宝抵扣金额 
         */
        public string point_amount { get; set; }

        /** 
         * 折扣金额 
         */
        public string discount_amount { get; set; }

        /** 
         * 商家优惠金额 
         */
        public string mdiscount_amount { get; set; }

        /** 
         * 代金券抵扣金额 
         */
        public string conpons_amount { get; set; }

        /** 
         * 代金券名称 
         */
        public string conpons_name { get; set; }

        /** 
         * 商家优惠金额 
         */
        public string mcoupon_amount { get; set; }

        /** 
         * 卡消费金额 
         */
        public string card_amount { get; set; }

        /** 
         * 退款请求号 
         */
        public string out_request_no { get; set; }

        /** 
         * 服务费 
         */
        public string service_charge { get; set; }

        /** 
         * 单品分润信息 
         */
        [Newtonsoft.Json.JsonIgnore]
        [XmlIgnore]
        public string share_profit { get; set; }
        /** 
         * 订单内容 
         */
        public string body { get; set; }
        /** 
         * 账单时间：日账单格式为yyyy-MM-dd，月账单格式为yyyy-MM。
         */
        [Newtonsoft.Json.JsonIgnore]
        [XmlIgnore]
        public string BillDate { get; set; }

        /// <summary>
        /// Like BillDate, SellerName has no index position, so it can only be set by name. With
        /// both ignore attributes it never appears in Json.NET or XmlSerializer output and is not
        /// read back from either.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [XmlIgnore]
        public string SellerName { get; set; }

        /// <summary>
        /// 索引器
        /// </summary>
        /// <param name="index">索引</param>
        /// <returns>内容</returns>
        public string this[int index]
        {
            // There is no getter, so positions can only be written; reading still goes through the
            // named properties. The index runs from 0 to 24 in declaration order: bill[0] sets
            // trade_no, bill[11] = "100.00" stores that text in total_amount, and bill[24] sets
            // body.
            set
            {
                // Any index outside 0 to 24, negative ones included, falls to the default branch
                // and is dropped silently. A row with more than 25 values therefore loses the
                // extra ones without error.
                switch (index)
                {
                    case 0:
                        this.trade_no = value;
                        break;
                    case 1:
                        this.out_trade_no = value;
                        break;
                    case 2:
                        this.bus_type = value;
                        break;
                    case 3:
                        this.subject = value;
                        break;
                    case 4:
                        this.create_time = value;
                        break;
                    case 5:
                        this.complete_time = value;
                        break;
                    case 6:
                        this.store_id = value;
                        break;
                    case 7:
                        this.store_name = value;
                        break;
                    case 8:
                        this.operator_id = value;
                        break;
                    case 9:
                        this.terminal_id = value;
                        break;
                    case 10:
                        this.buyer_logon_id = value;
                        break;
                    // Amount positions 11 to 17, 19 and 20 are stored exactly as given, so
                    // formatting such as decimal places is whatever the source supplied.
                    case 11:
                        this.total_amount = value;
                        break;
                    case 12:
                        this.receive_amount = value;
                        break;
                    case 13:
                        this.coupon_amount = value;
                        break;
                    case 14:
                        this.point_amount = value;
                        break;
                    case 15:
                        this.discount_amount = value;
                        break;
                    case 16:
                        this.mdiscount_amount = value;
                        break;
                    case 17:
                        this.conpons_amount = value;
                        break;
                    case 18:
                        this.conpons_name = value;
                        break;
                    case 19:
                        this.mcoupon_amount = value;
                        break;
                    case 20:
                        this.card_amount = value;
                        break;
                    case 21:
                        this.out_request_no = value;
                        break;
                    case 22:
                        this.service_charge = value;
                        break;
                    // share_profit can be set by position even though both serializers skip it, so
                    // a value set here is not written by Json.NET or XmlSerializer.
                    case 23:
                        this.share_profit = value;
                        break;
                    case 24:
                        this.body = value;
                        break;
                    // An unknown position raises no exception, and the bill keeps whatever values
                    // it already had.
                    default:
                        break;
                }
            }
        }
    }
}
