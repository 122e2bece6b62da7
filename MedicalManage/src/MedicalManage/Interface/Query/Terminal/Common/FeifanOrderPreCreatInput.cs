/*
 * Gathers the input for pre-creating a payment order: order identifiers and amounts, title and
 * description, operator, store and terminal, patient and card details, department and doctor, plus
 * a list of charged items. Every property is a plain get and set over a private field with no
 * validation. A caller fills the object field by field. The class inherits Serialize, and eleven
 * of its properties carry QField names and Chinese labels. HisTradeItem, declared after the class,
 * describes one entry of HisTradeItemList.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;
using System.Collections.Generic;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 预生成订单输入
    /// </summary>
    public class FeifanOrderPreCreatInput : Serialize
    {
        /// <summary>
        /// Every string field starts as null and _amount starts as 0. An unset property therefore
        /// reads back as null or 0, never as an empty string.
        /// </summary>
        private string _outTradeNo;
        private string _totalAmount;
        private string _subject;
        private string _body;
        private string _operatorId;
        private string _storeId;
        private string _terminal;
        private string _patient;
        private string _idcard;
        private string _patientId;
        private string _operation;
        private string _hid;
        private string _name;
        /// <summary>
        /// _amount is the only int among the order-level fields. total_amount and medicareAmount
        /// are strings, and nothing in this class converts between them or checks that they agree.
        /// </summary>
        private int _amount;
        private string _medicareAmount;
        private string _registerId;
        private string _hisId;
        private string _hisName;
        private string _patientName;
        private string _cardType;
        private string _cardNo;
        private string _deptId;
        private string _deptName;
        private string _doctorId;
        private string _doctorName;
        private string _paidChannel;
        private string _createdTime;
        /// <summary>
        /// 商户订单号
        /// </summary>
        [QField(QFieldName = "out_trade_no", QFieldCNName = "商户订单号")]
        public string out_trade_no
        {
            get { return _outTradeNo; }
            set { _outTradeNo = value; }
        }
        /// <summary>
        /// 订单总金额，单位为元
        /// </summary>
        [QField(QFieldName = "total_amount", QFieldCNName = "订单总金额，单位为元")]
        public string total_amount
        {
            // Kept as a string, so "25.00" is stored as given. The yuan unit in the summary is not
            // enforced here, and the int amount property is a separate value.
            get { return _totalAmount; }
            set { _totalAmount = value; }
        }
        /// <summary>
        /// 订单标题
        /// </summary>
        [QField(QFieldName = "subject", QFieldCNName = "订单标题")]
        public string subject
        {
            get { return _subject; }
            set { _subject = value; }
        }
        /// <summary>
        /// 订单描述
        /// </summary>
        [QField(QFieldName = "body", QFieldCNName = "订单描述")]
        public string body
        {
            get { return _body; }
            set { _body = value; }
        }
        /// <summary>
        /// 操作员编号 
        /// </summary>
        [QField(QFieldName = "operator_id", QFieldCNName = "操作员编号 ")]
        public string operator_id
        {
            get { return _operatorId; }
            set { _operatorId = value; }
        }
        /// <summary>
        /// 商店门店编号 
        /// </summary>
        [QField(QFieldName = "store_id", QFieldCNName = "商店门店编号 ")]
        public string store_id
        {
            get { return _storeId; }
            set { _storeId = value; }
        }
        /// <summary>
        /// 终端号 
        /// </summary>
        [QField(QFieldName = "terminal", QFieldCNName = "终端号 ")]
        public string terminal
        {
            get { return _terminal; }
            set { _terminal = value; }
        }
        /// <summary>
        /// 患者姓名 
        /// </summary>
        [QField(QFieldName = "patient", QFieldCNName = "患者姓名 ")]
        public string patient
        {
            // Despite its name, patient holds the patient's name per its label. It is independent
            // of patientName further down, and neither is copied into the other.
            get { return _patient; }
            set { _patient = value; }
        }
        /// <summary>
        /// 身份证 
        /// </summary>
        [QField(QFieldName = "idcard", QFieldCNName = "身份证 ")]
        public string idcard
        {
            get { return _idcard; }
            set { _idcard = value; }
        }
        /// <summary>
        /// 病历号 
        /// </summary>
        [QField(QFieldName = "patientId", QFieldCNName = "病历号 ")]
        public string patientId
        {
            // This QField name is camelCase, while most of the tagged names are snake_case.
            // Anything keyed on these names must use each spelling exactly as written.
            get { return _patientId; }
            set { _patientId = value; }
        }
        /// <summary>
        /// 挂号，缴费。。。 
        /// </summary>
        [QField(QFieldName = "operation", QFieldCNName = "挂号，缴费。。。 ")]
        public string operation
        {
            // A free-form string. Its label gives registration and payment as examples, but no
            // enum or check limits the value.
            get { return _operation; }
            set { _operation = value; }
        }

        /// <summary>
        /// From here on the properties carry no QField attribute, so code that reads QField names
        /// finds none on them.
        /// </summary>
        public string hid
        {
            get
            {
                return this._hid;
            }
            set
            {
                this._hid = value;
            }
        }

        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// As an int it cannot be null, so an amount that was never set reads the same as an
        /// explicit 0.
        /// </summary>
        public int amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                this._amount = value;
            }
        }

        /// <summary>
        /// This is a string at order level but an int on each HisTradeItem. It is not computed from
        /// the items.
        /// </summary>
        public string medicareAmount
        {
            get
            {
                return this._medicareAmount;
            }
            set
            {
                this._medicareAmount = value;
            }
        }

        public string registerId
        {
            get
            {
                return this._registerId;
            }
            set
            {
                this._registerId = value;
            }
        }

        public string hisId
        {
            get
            {
                return this._hisId;
            }
            set
            {
                this._hisId = value;
            }
        }

        public string hisName
        {
            get
            {
                return this._hisName;
            }
            set
            {
                this._hisName = value;
            }
        }

        public string patientName
        {
            get
            {
                return this._patientName;
            }
            set
            {
                this._patientName = value;
            }
        }

        /// <summary>
        /// cardType and cardNo are independent strings, and nothing pairs them or validates either
        /// one.
        /// </summary>
        public string cardType
        {
            get
            {
                return this._cardType;
            }
            set
            {
                this._cardType = value;
            }
        }

        public string cardNo
        {
            get
            {
                return this._cardNo;
            }
            set
            {
                this._cardNo = value;
            }
        }

        public string deptId
        {
            get
            {
                return this._deptId;
            }
            set
            {
                this._deptId = value;
            }
        }

        public string deptName
        {
            get
            {
                return this._deptName;
            }
            set
            {
                this._deptName = value;
            }
        }

        public string doctorId
        {
            get
            {
                return this._doctorId;
            }
            set
            {
                this._doctorId = value;
            }
        }

        public string doctorName
        {
            get
            {
                return this._doctorName;
            }
            set
            {
                this._doctorName = value;
            }
        }

        public string paidChannel
        {
            get
            {
                return this._paidChannel;
            }
            set
            {
                this._paidChannel = value;
            }
        }

        /// <summary>
        /// A string rather than a DateTime, so its format is whatever the caller writes. No parsing
        /// happens here.
        /// </summary>
        public string createdTime
        {
            get
            {
                return this._createdTime;
            }
            set
            {
                this._createdTime = value;
            }
        }
        

        /// <summary>
        /// Starts as an empty list, so a new instance can take items through Add at once. The
        /// setter accepts any list, including null, and after a null assignment a call to
        /// HisTradeItemList.Add throws NullReferenceException.
        /// </summary>
        private List<HisTradeItem> _hisTradeItemList = new List<HisTradeItem>();

        public List<HisTradeItem> HisTradeItemList
        {
            get { return _hisTradeItemList; }
            set { _hisTradeItemList = value; }
        }
    }

    /// <summary>
    /// One charged line of an order, with no base class and no attributes. Its numeric fields are
    /// ints that default to 0, and its text fields default to null.
    /// </summary>
    public class HisTradeItem
    {
        private string _name;
        private string _specification;
        private int _unitAmount;
        private string _unitName;
        private int _count;
        private int _totalAmount;
        private int _medicareAmount;
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string specification
        {
            get { return _specification; }
            set { _specification = value; }
        }

        public int unitAmount
        {
            get { return _unitAmount; }
            set { _unitAmount = value; }
        }

        public string unitName
        {
            get { return _unitName; }
            set { _unitName = value; }
        }

        public int count
        {
            get { return _count; }
            set { _count = value; }
        }

        /// <summary>
        /// totalAmount is stored, not derived from unitAmount times count. For example, a caller
        /// that sets unitAmount to 300 and count to 2 must also set totalAmount to 600 itself.
        /// </summary>
        public int totalAmount
        {
            get { return _totalAmount; }
            set { _totalAmount = value; }
        }

        public int medicareAmount
        {
            get { return _medicareAmount; }
            set { _medicareAmount = value; }
        }
    }
}
