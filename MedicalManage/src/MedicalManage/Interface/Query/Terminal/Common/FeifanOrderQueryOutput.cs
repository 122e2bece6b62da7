/*
 * Holds one order-query result on top of ResultBase: three snake_case order fields (out_trade_no,
 * trade_no, total_amount), an array of HisTradeItem lines, and a flat set of camelCase order,
 * payment, refund, patient, hospital, department, doctor and timestamp values. Every property is a
 * plain get/set over its own private field with no checks, conversions or cross-field logic.
 * Nothing here keeps the totals, the item lines and the status values consistent, so whoever fills
 * the object decides that. Unset string and array members read as null, while unset int members
 * read as 0.
 */
namespace MedicalManage.Interface.Query.Terminal.Common
{
    public class FeifanOrderQueryOutput : ResultBase
    {
        private string _out_trade_no;

        private string _trade_no;

        /// <summary>
        /// The overall amount is held as text, while amount and medicareAmount are ints, so any
        /// arithmetic across them needs a parse first and must cope with a null or non-numeric
        /// string.
        /// </summary>
        private string _total_amount;

        /// <summary>
        /// As an int, a missing value and a real zero both read as 0, and the same is true of
        /// _amount, _appId, _ffanPatientCardId and _ffanHisId.
        /// </summary>
        private int _medicareAmount;

        /// <summary>
        /// Stays null until assigned, and an empty array and a null one are different states that
        /// readers must each handle.
        /// </summary>
        private HisTradeItem[] _items;

        private string _id;

        private string _type;

        private string _name;

        private int _amount;

        private string _payMethod;

        /// <summary>
        /// Order status and refund status are separate free-form strings, and no enum or list of
        /// allowed values constrains either.
        /// </summary>
        private string _status;

        private string _registerId;

        private string _lastMessage;

        private string _refundStatus;

        private string _settleModel;

        private string _stlMerchantCode;

        private string _contractId;

        private string _storeId;

        /// <summary>
        /// payOrderId, tradeOrderId and refundOrderId sit beside id, registerId and the snake_case
        /// trade_no/out_trade_no, and no code here links or deduplicates these identifiers.
        /// </summary>
        private string _payOrderId;

        private string _tradeOrderId;

        private string _refundOrderId;

        private string _hid;

        private int _appId;

        private string _puid;

        private string _uid;

        private string _userTel;

        private string _ffanPatientId;

        private int _ffanPatientCardId;

        /// <summary>
        /// The card appears both as a text number with a text type and as the int
        /// ffanPatientCardId, with nothing tying the two together.
        /// </summary>
        private string _patientCardNo;

        private string _patientCardType;

        private string _hisPatientId;

        private string _patientName;

        /// <summary>
        /// hisId and hisName are strings while ffanHisId is an int, and they are independent
        /// fields, not a lookup.
        /// </summary>
        private string _hisId;

        private string _hisName;

        private int _ffanHisId;

        private string _deptId;

        private string _deptName;

        private string _doctorId;

        private string _doctorName;

        /// <summary>
        /// Creation and update times are plain strings with no parsing, so their format is whatever
        /// the filler supplied, and ordering by them is only textual.
        /// </summary>
        private string _createdTime;

        private string _updatedTime;

        /// <summary>
        /// The snake_case property names are kept exactly, so any name-based mapping of this object
        /// depends on that spelling.
        /// </summary>
        public string out_trade_no
        {
            get
            {
                return _out_trade_no;
            }
            set
            {
                _out_trade_no = value;
            }
        }

        public string trade_no
        {
            get
            {
                return _trade_no;
            }
            set
            {
                _trade_no = value;
            }
        }

        public string total_amount
        {
            get
            {
                return _total_amount;
            }
            set
            {
                _total_amount = value;
            }
        }

        public int medicareAmount
        {
            get
            {
                return _medicareAmount;
            }
            set
            {
                _medicareAmount = value;
            }
        }

        /// <summary>
        /// The setter stores the given array reference without copying, so later changes to that
        /// array's elements show through this property.
        /// </summary>
        public HisTradeItem[] items
        {
            get
            {
                return _items;
            }
            set
            {
                _items = value;
            }
        }

        public string id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        public string type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Being an int, it cannot represent a fractional amount, unlike the string total_amount.
        /// </summary>
        public int amount
        {
            get
            {
                return _amount;
            }
            set
            {
                _amount = value;
            }
        }

        public string payMethod
        {
            get
            {
                return _payMethod;
            }
            set
            {
                _payMethod = value;
            }
        }

        /// <summary>
        /// The getter returns exactly what was set, so null and empty are both possible results.
        /// </summary>
        public string status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }

        public string registerId
        {
            get
            {
                return _registerId;
            }
            set
            {
                _registerId = value;
            }
        }

        /// <summary>
        /// The setter overwrites the previous text and does not append to it.
        /// </summary>
        public string lastMessage
        {
            get
            {
                return _lastMessage;
            }
            set
            {
                _lastMessage = value;
            }
        }

        public string refundStatus
        {
            get
            {
                return _refundStatus;
            }
            set
            {
                _refundStatus = value;
            }
        }

        /// <summary>
        /// settleModel, stlMerchantCode, contractId and storeId pass through as opaque strings, and
        /// nothing here checks them against each other or against payMethod.
        /// </summary>
        public string settleModel
        {
            get
            {
                return _settleModel;
            }
            set
            {
                _settleModel = value;
            }
        }

        public string stlMerchantCode
        {
            get
            {
                return _stlMerchantCode;
            }
            set
            {
                _stlMerchantCode = value;
            }
        }

        public string contractId
        {
            get
            {
                return _contractId;
            }
            set
            {
                _contractId = value;
            }
        }

        public string storeId
        {
            get
            {
                return _storeId;
            }
            set
            {
                _storeId = value;
            }
        }

        public string payOrderId
        {
            get
            {
                return _payOrderId;
            }
            set
            {
                _payOrderId = value;
            }
        }

        public string tradeOrderId
        {
            get
            {
                return _tradeOrderId;
            }
            set
            {
                _tradeOrderId = value;
            }
        }

        public string refundOrderId
        {
            get
            {
                return _refundOrderId;
            }
            set
            {
                _refundOrderId = value;
            }
        }

        public string hid
        {
            get
            {
                return _hid;
            }
            set
            {
                _hid = value;
            }
        }

        public int appId
        {
            get
            {
                return _appId;
            }
            set
            {
                _appId = value;
            }
        }

        public string puid
        {
            get
            {
                return _puid;
            }
            set
            {
                _puid = value;
            }
        }

        public string uid
        {
            get
            {
                return _uid;
            }
            set
            {
                _uid = value;
            }
        }

        /// <summary>
        /// Kept as a string, so leading zeros or a '+' prefix survive unchanged.
        /// </summary>
        public string userTel
        {
            get
            {
                return _userTel;
            }
            set
            {
                _userTel = value;
            }
        }

        public string ffanPatientId
        {
            get
            {
                return _ffanPatientId;
            }
            set
            {
                _ffanPatientId = value;
            }
        }

        /// <summary>
        /// There is no range check, so negative values are stored as given.
        /// </summary>
        public int ffanPatientCardId
        {
            get
            {
                return _ffanPatientCardId;
            }
            set
            {
                _ffanPatientCardId = value;
            }
        }

        public string patientCardNo
        {
            get
            {
                return _patientCardNo;
            }
            set
            {
                _patientCardNo = value;
            }
        }

        public string patientCardType
        {
            get
            {
                return _patientCardType;
            }
            set
            {
                _patientCardType = value;
            }
        }

        /// <summary>
        /// hisPatientId and ffanPatientId are both strings, and ffanPatientCardId is the only
        /// patient-side value typed as int.
        /// </summary>
        public string hisPatientId
        {
            get
            {
                return _hisPatientId;
            }
            set
            {
                _hisPatientId = value;
            }
        }

        public string patientName
        {
            get
            {
                return _patientName;
            }
            set
            {
                _patientName = value;
            }
        }

        public string hisId
        {
            get
            {
                return _hisId;
            }
            set
            {
                _hisId = value;
            }
        }

        public string hisName
        {
            get
            {
                return _hisName;
            }
            set
            {
                _hisName = value;
            }
        }

        public int ffanHisId
        {
            get
            {
                return _ffanHisId;
            }
            set
            {
                _ffanHisId = value;
            }
        }

        public string deptId
        {
            get
            {
                return _deptId;
            }
            set
            {
                _deptId = value;
            }
        }

        public string deptName
        {
            get
            {
                return _deptName;
            }
            set
            {
                _deptName = value;
            }
        }

        public string doctorId
        {
            get
            {
                return _doctorId;
            }
            set
            {
                _doctorId = value;
            }
        }

        public string doctorName
        {
            get
            {
                return _doctorName;
            }
            set
            {
                _doctorName = value;
            }
        }

        public string createdTime
        {
            get
            {
                return _createdTime;
            }
            set
            {
                _createdTime = value;
            }
        }

        public string updatedTime
        {
            get
            {
                return _updatedTime;
            }
            set
            {
                _updatedTime = value;
            }
        }
    }
}
