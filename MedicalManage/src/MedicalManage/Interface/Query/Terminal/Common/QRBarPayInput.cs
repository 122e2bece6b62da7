/*
 * Carries a scan-code payment request from a terminal: order number, payment authorization code,
 * amount, patient identity, pay channel and store routing. The class is marked DataContract, so
 * with DataContractSerializer only members tagged DataMember travel in the contract. Members
 * tagged IgnoreDataMember or left untagged stay on the in-memory object only. Each property reads
 * and writes its own private field with no checks, and every amount and time is kept as a string,
 * so formatting is left to the caller. It derives from Serialize, and most properties carry a
 * QField tag pairing the property with a field name and a Chinese label.
 */
using System.Runtime.Serialization;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 扫码支付
    /// </summary>
    [DataContract]
    public class QRBarPayInput : Serialize
    {
        /// <summary>
        /// 商户订单号
        /// </summary>
        private string out_trade_no;
        /// <summary>
        /// DataMember sets no Name or Order, so the contract element is named after the property
        /// (OutTradeNo, not the out_trade_no field) and members are ordered alphabetically;
        /// renaming a property changes what is serialized.
        /// </summary>
        [QField(QFieldName = "", QFieldCNName = "商户订单号")]
        [DataMember]
        public string OutTradeNo
        {
            get { return out_trade_no; }
            set { out_trade_no = value; }
        }

        /// <summary>
        /// 支付授权码
        /// </summary>
        private string bar_code;
        [DataMember]
        [QField(QFieldName = "", QFieldCNName = "支付授权码")]
        public string BarCode
        {
            get { return bar_code; }
            set { bar_code = value; }
        }

        /// <summary>
        ///  。	支付宝用户 ID
        /// </summary>
        private string sellerId;
        /// <summary>
        /// The seller id is excluded from the data contract, like the discount amounts, goods
        /// detail, operator, store, terminal id, extension, expiry and caller IP below, so a
        /// serialized and deserialized copy comes back with null here.
        /// </summary>
        [QField(QFieldName = "", QFieldCNName = "支付宝用户 ID")]
        [IgnoreDataMember]
        public string seller_id
        {
            get { return sellerId; }
            set { sellerId = value; }
        }

        /// <summary>
        /// 订单总金额
        /// 1
        /// </summary>
        private string total_amount;
        /// <summary>
        /// The total amount is a string, so a value such as "0.01" is kept exactly as written and
        /// is never parsed or range-checked here.
        /// </summary>
        [QField(QFieldName = "", QFieldCNName = "订单总金额")]
        [DataMember]
        public string TotalAmount
        {
            get { return total_amount; }
            set { total_amount = value; }
        }

        /// <summary>
        /// 0.01 参与优惠计算
        /// </summary>
        private string discountableAmount;
        /// <summary>
        /// The two amount parts sit beside TotalAmount with no code tying them together; for
        /// example, 0.01 discountable plus 0.30 undiscountable need not match any total unless the
        /// caller makes it so.
        /// </summary>
        [IgnoreDataMember]
        [QField(QFieldName = "", QFieldCNName = "参与优惠计算的金额")]
        public string discountable_amount
        {
            get { return discountableAmount; }
            set { discountableAmount = value; }
        }

        /// <summary>
        /// 0.30
        /// </summary>
        private string undiscountableAmount;
        [QField(QFieldName = "", QFieldCNName = "不参与优惠计算的金额")]
        [IgnoreDataMember]
        public string undiscountable_amount
        {
            get { return undiscountableAmount; }
            set { undiscountableAmount = value; }
        }

        /// <summary>
        /// 当面付场景传入商家门店订单的标题 叁级医院。
        /// </summary>
        private string subject;
        [QField(QFieldName = "", QFieldCNName = "订单标题")]
        [DataMember]
        public string Subject
        {
            get { return subject; }
            set { subject = value; }
        }

        /// <summary>
        /// 0.3 当面付场景非必传，当面付不会在交易的详情里面显示。
        /// </summary>	
        private string body;
        [QField(QFieldName = "", QFieldCNName = "订单描述")]
        [DataMember]
        public string Body
        {
            get { return body; }
            set { body = value; }
        }

        /// <summary>
        /// {"goodsDetailList":[{"goodsName":"ipad","quantity":1,"price":"0.01","goodsId":"apple-01"}]} 当面付场景传入商品详情信息
        /// </summary>
        private string goods_detail;
        /// <summary>
        /// Goods detail is a raw string, such as a JSON list of goods, stored without parsing.
        /// </summary>
        [QField(QFieldName = "", QFieldCNName = "商品列表信息")]
        [IgnoreDataMember]
        public string goodsDetail
        {
            get { return goods_detail; }
            set { goods_detail = value; }
        }
        /// <summary>
        /// 操作员编号
        /// </summary>
        private string operatorId;
        [QField(QFieldName = "", QFieldCNName = "操作员编号")]
        [IgnoreDataMember]
        public string OperatorId
        {
            get { return operatorId; }
            set { operatorId = value; }
        }
        /// <summary>
        /// 	商户门店编号
        /// </summary>
        private string merchantStoreId;
        /// <summary>
        /// store_id writes merchantStoreId, a different field from the serialized StoreId further
        /// down, and carries no QField tag; setting one leaves the other untouched.
        /// </summary>
        [IgnoreDataMember]
        public string store_id
        {
            get { return merchantStoreId; }
            set { merchantStoreId = value; }
        }

        /// <summary>
        /// 	商户机具终端编号 merchant
        /// </summary>
        private string terminalId;
        /// <summary>
        /// terminal_id backs the terminalId field, which is distinct from the serialized Terminal
        /// property below; only Terminal survives serialization.
        /// </summary>
        [IgnoreDataMember]
        [QField(QFieldName = "", QFieldCNName = "终端编号")]
        public string terminal_id
        {
            get { return terminalId; }
            set { terminalId = value; }
        }

        /// <summary>
        /// 	业务扩展参数
        /// </summary>
        private string extendParams;
        [QField(QFieldName = "extend_params", QFieldCNName = "扩展参数 ")]
        [IgnoreDataMember]
        public string extend_params
        {
            get { return extendParams; }
            set { extendParams = value; }
        }
        private string timeExpire;
        [IgnoreDataMember]
        [QField(QFieldName = "time_expire", QFieldCNName = "超时时间 ")]
        public string time_expire
        {
            get { return timeExpire; }
            set { timeExpire = value; }
        }
        /// <summary>
        /// 	调用端IP
        /// </summary>
        private string terminalIp;
        /// <summary>
        /// Lookups by name must use termianlIP exactly as spelled here, which differs from the
        /// backing field terminalIp.
        /// </summary>
        [QField(QFieldName = "termianlIP", QFieldCNName = "调用端IP ")]
        [IgnoreDataMember]
        public string termianlIP
        {
            get { return terminalIp; }
            set { terminalIp = value; }
        }
        private string terminal;
        [DataMember]
        [QField(QFieldName = "terminal", QFieldCNName = "终端号 ")]
        public string Terminal
        {
            get { return terminal; }
            set { terminal = value; }
        }
        /// <summary>
        /// Patient name, ID card number and case number are all serialized under their property
        /// names, while their QField names are the shorter patient, idcard and patientid.
        /// </summary>
        private string patientName;
        [DataMember]
        [QField(QFieldName = "patient", QFieldCNName = "患者姓名 ")]
        public string PatientName
        {
            get
            {
                return this.patientName;
            }
            set
            {
                this.patientName = value;
            }
        }
        private string idCardNo;
        [QField(QFieldName = "idcard", QFieldCNName = "身份证 ")]
        [DataMember]
        public string IDCardNo
        {
            get
            {
                return this.idCardNo;
            }
            set
            {
                this.idCardNo = value;
            }
        }

        private string patientID;
        [QField(QFieldName = "patientid", QFieldCNName = "病历号 ")]
        [DataMember]
        public string PatientID
        {
            get
            {
                return this.patientID;
            }
            set
            {
                this.patientID = value;
            }
        }

        /// <summary>
        /// Operation is free text for the business step (the label gives registration and payment
        /// as examples); nothing restricts its values.
        /// </summary>
        private string operation;
        [DataMember]
        [QField(QFieldName = "operation", QFieldCNName = "挂号，缴费。。。 ")]
        public string Operation
        {
            get
            {
                return this.operation;
            }
            set
            {
                this.operation = value;
            }
        }

        /// <summary>
        /// PayType is serialized and chooses the pay channel by label; it is set independently of
        /// QRCodePayType, and neither is derived from the other.
        /// </summary>
        private EnumQRPay payType;
        [QField(QFieldName = "PayType", QFieldCNName = "支付宝 微信 飞凡")]
        [DataMember]
        public EnumQRPay PayType
        {
            get
            {
                return this.payType;
            }
            set
            {
                this.payType = value;
            }
        }

        /// <summary>
        /// QRCodePayType stays out of the contract and has no QField tag, so it exists only on the
        /// in-memory object.
        /// </summary>
        private EnumQRCodePayType qrCodePayType;
        [IgnoreDataMember]
        public EnumQRCodePayType QRCodePayType
        {
            get
            {
                return this.qrCodePayType;
            }
            set
            {
                this.qrCodePayType = value;
            }
        }

        /// <summary>
        /// StoreId is the serialized store key, labelled as separating bills when several kinds of
        /// terminal call in; it is unrelated to store_id.
        /// </summary>
        private string storeId;
        [QField(QFieldName = "StoreId", QFieldCNName = "区分多类别终端调用时区分账单")]
        [DataMember]
        public string StoreId
        {
            get { return this.storeId; }
            set { this.storeId = value; }
        }


        /// <summary>
        /// The seller name is labelled as a configuration node name rather than display text.
        /// </summary>
        private string sellerName;
        [QField(QFieldName = "SellerName", QFieldCNName = "卖家 配置节点名")]
        [DataMember]
        public string SellerName
        {
            get { return this.sellerName; }
            set { this.sellerName = value; }
        }

  
        /// <summary>
        /// The face-pay flag defaults to false when unset, and a deserialized payload that lacks it
        /// also yields false.
        /// </summary>
        private bool facePay;
        /// <summary>
        /// 刷脸支付
        /// </summary>
        [QField(QFieldName = "FacePay", QFieldCNName = "刷脸支付标记")]
        [DataMember]
        public bool FacePay
        {
            get
            {
                return this.facePay;
            }
            set
            {
                this.facePay = value;
            }
        }

        /// <summary>
        /// TxnTime is a string with no QField tag and is left out of the contract.
        /// </summary>
        private string txnTime;
        [IgnoreDataMember]
        public string TxnTime
        {
            get
            {
                return this.txnTime;
            }
            set
            {
                this.txnTime = value;
            }
        }

        /// <summary>
        /// OpenId and SubOpenId are serialized but carry no QField tag, unlike every other
        /// serialized member.
        /// </summary>
        private string openId;
        [DataMember]
        public string OpenId
        {
            get { return this.openId; }
            set { this.openId = value; }
        }
        private string subOpenId;
        [DataMember]
        public string SubOpenId
        {
            get { return this.subOpenId; }
            set { this.subOpenId = value; }
        }
    }
}
