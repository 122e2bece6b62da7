/*
 * Groups fee item rows under one mdtrtId string as plain mutable objects with no behavior.
 * extDataInfo holds that string and two lists, one of extDataInfo_result rows and one of
 * extDataInfo_upload rows. Both row types declare the same seventeen string fields and differ only
 * in naming style: snake_case in the result rows and camelCase in the upload rows. Nothing here
 * copies data between the lists, checks values or parses numbers, so any conversion, validation or
 * row pairing happens in calling code.
 */
using System.Collections.Generic;

namespace MedicalManage.Interface.Query.CityCare
{
    /// <summary>
    /// 项目查询与导出
    /// </summary>
    public class extDataInfo
    {
        /// <summary>
        /// Starts as null and is neither checked nor trimmed, so an empty or missing value passes
        /// through unchanged.
        /// </summary>
        private string _mdtrtId;

        public string mdtrtId { get => _mdtrtId; set => _mdtrtId = value; }

        /// <summary>
        /// Has no initializer, so result is null until a caller assigns a list, and calling Add on
        /// a fresh instance throws NullReferenceException. Null and an empty list are separate
        /// states that readers must both handle.
        /// </summary>
        private List<extDataInfo_result> _result;
        public List<extDataInfo_result> result { get => _result; set => _result = value; }

        /// <summary>
        /// Follows the same rule as result: it stays null until assigned. The two lists are
        /// independent, so nothing forces their lengths or order to match.
        /// </summary>
        private List<extDataInfo_upload> _upload;
        public List<extDataInfo_upload> upload { get => _upload; set => _upload = value; }
    }

    /// <summary>
    /// One fee detail row in snake_case naming. Each property has a camelCase twin in
    /// extDataInfo_upload, so adding or renaming a field in only one class breaks that one-to-one
    /// pairing.
    /// </summary>
    public class extDataInfo_result
    {
        #region 属性
        private string _bas_medn_flag;
        /// <summary>
        /// 医保药品标志
        /// </summary>
        public string bas_medn_flag { get => _bas_medn_flag; set => _bas_medn_flag = value; }
        private string _med_chrgitm_type;
        /// <summary>
        /// 医疗收费项目类别
        /// </summary>
        public string med_chrgitm_type { get => _med_chrgitm_type; set => _med_chrgitm_type = value; }
        /// <summary>
        /// Money is kept as a string, so "12.50" and "12.5" are different values. Ordinal string
        /// comparison also puts "12.5" before "9.5", because '1' sorts before '9'. Parse to decimal
        /// before comparing or summing.
        /// </summary>
        private string _det_item_fee_sumamt;
        /// <summary>
        /// 医疗费总金额
        /// </summary>
        public string det_item_fee_sumamt { get => _det_item_fee_sumamt; set => _det_item_fee_sumamt = value; }
        private string _hi_nego_drug_flag;
        /// <summary>
        /// 谈判药品标志
        /// </summary>
        public string hi_nego_drug_flag { get => _hi_nego_drug_flag; set => _hi_nego_drug_flag = value; }
        private string _fulamt_ownpay_amt;
        /// <summary>
        /// 全自费金额
        /// </summary>
        public string fulamt_ownpay_amt { get => _fulamt_ownpay_amt; set => _fulamt_ownpay_amt = value; }
        /// <summary>
        /// Quantity is also a string. A non-numeric value such as "" is stored without error and
        /// only fails where a caller parses it.
        /// </summary>
        private string _cnt;
        /// <summary>
        /// 数量
        /// </summary>
        public string cnt { get => _cnt; set => _cnt = value; }
        private string _pric;
        /// <summary>
        /// 单价
        /// </summary>
        public string pric { get => _pric; set => _pric = value; }
        private string _memo;
        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get => _memo; set => _memo = value; }
        /// <summary>
        /// The class does not enforce uniqueness, so two rows with the same serial number are both
        /// kept.
        /// </summary>
        private string _feedetl_sn;
        /// <summary>
        /// 费用明细流水号
        /// </summary>
        public string feedetl_sn { get => _feedetl_sn; set => _feedetl_sn = value; }
        private string _inscp_scp_amt;
        /// <summary>
        /// 按比例减免医保支付部分 inscp_scp_amt
        /// </summary>
        public string inscp_scp_amt { get => _inscp_scp_amt; set => _inscp_scp_amt = value; }
        private string _drt_reim_flag;
        /// <summary>
        /// 医保支付类型代码
        /// </summary>
        public string drt_reim_flag { get => _drt_reim_flag; set => _drt_reim_flag = value; }
        private string _overlmt_amt;
        /// <summary>
        /// 超限价金额
        /// </summary>
        public string overlmt_amt { get => _overlmt_amt; set => _overlmt_amt = value; }
        private string _pric_uplmt_amt;
        /// <summary>
        /// 标准单价上限金额
        /// </summary>
        public string pric_uplmt_amt { get => _pric_uplmt_amt; set => _pric_uplmt_amt = value; }
        /// <summary>
        /// The ratio is stored as text, and this code does not fix whether it is a fraction or a
        /// percent. Callers must agree on the scale before deriving amounts from it.
        /// </summary>
        private string _selfpay_prop;
        /// <summary>
        /// 自付比例 selfpay_prop
        /// </summary>
        public string selfpay_prop { get => _selfpay_prop; set => _selfpay_prop = value; }
        private string _preselfpay_amt;
        /// <summary>
        /// 先行自付金额
        /// </summary>
        public string preselfpay_amt { get => _preselfpay_amt; set => _preselfpay_amt = value; }
        private string _lmt_used_flag;
        /// <summary>
        /// 定点医药机构医用材料使用标志
        /// </summary>
        public string lmt_used_flag { get => _lmt_used_flag; set => _lmt_used_flag = value; }
        private string _chrgitm_lv;
        /// <summary>
        /// 收费项目等级
        /// </summary>
        public string chrgitm_lv { get => _chrgitm_lv; set => _chrgitm_lv = value; }
        #endregion
    }

    /// <summary>
    /// The camelCase counterpart row carries the same seventeen fields as extDataInfo_result,
    /// declared in a different order.
    /// </summary>
    public class extDataInfo_upload
    {
        /// <summary>
        /// As in the result rows, null and duplicate serial numbers are accepted without checks.
        /// </summary>
        private string _feedetlSn;
        /// <summary>
        /// 费用明细流水号
        /// </summary>
        public string feedetlSn {
            get => _feedetlSn;
            set => _feedetlSn = value;
        }
        private string _basMednFlag;
        /// <summary>
        /// 医保药品标志
        /// </summary>
        public string basMednFlag {
            get => _basMednFlag;
            set => _basMednFlag = value;
        }
        private string _preselfpayAmt;
        /// <summary>
        /// 先行自付金额
        /// </summary>
        public string preselfpayAmt {
            get => _preselfpayAmt;
            set => _preselfpayAmt = value;
        }
        private string _selfpayProp;
        /// <summary>
        /// 自付比例
        /// </summary>
        public string selfpayProp {
            get => _selfpayProp;
            set => _selfpayProp = value;
        }
        private string _medChrgitmType;
        /// <summary>
        /// 医疗收费项目类别
        /// </summary>
        public string medChrgitmType {
            get => _medChrgitmType;
            set => _medChrgitmType = value;
        }
        /// <summary>
        /// This field is a string like its result twin, so copying between the two row types is a
        /// direct assignment with no parsing.
        /// </summary>
        private string _cnt;
        /// <summary>
        /// 数量
        /// </summary>
        public string cnt {
            get => _cnt;
            set => _cnt = value;
        }
        private string _pric;
        /// <summary>
        /// 单价
        /// </summary>
        public string pric {
            get => _pric;
            set => _pric = value;
        }
        private string _overlmtAmt;
        /// <summary>
        /// 超限价金额
        /// </summary>
        public string overlmtAmt {
            get => _overlmtAmt;
            set => _overlmtAmt = value;
        }
        private string _pricUplmtAmt;
        /// <summary>
        /// 标准单价上限金额
        /// </summary>
        public string pricUplmtAmt {
            get => _pricUplmtAmt;
            set => _pricUplmtAmt = value;
        }
        private string _memo;
        /// <summary>
        /// 备注
        /// </summary>
        public string memo {
            get => _memo;
            set => _memo = value;
        }
        private string _chrgitmLv;
        /// <summary>
        /// 收费项目等级
        /// </summary>
        public string chrgitmLv {
            get => _chrgitmLv;
            set => _chrgitmLv = value;
        }
        /// <summary>
        /// Amount fields here follow the same string rules as in extDataInfo_result: no rounding,
        /// no sign check and no parsing.
        /// </summary>
        private string _inscpScpAmt;
        /// <summary>
        /// 按比例减免的医保支付部分
        /// </summary>
        public string inscpScpAmt {
            get => _inscpScpAmt;
            set => _inscpScpAmt = value;
        }
        private string _detItemFeeSumamt;
        /// <summary>
        /// 医疗费总金额
        /// </summary>
        public string detItemFeeSumamt {
            get => _detItemFeeSumamt;
            set => _detItemFeeSumamt = value;
        }
        private string _lmtUsedFlag;
        /// <summary>
        /// 定点医药机构医用材料使用标志
        /// </summary>
        public string lmtUsedFlag {
            get => _lmtUsedFlag;
            set => _lmtUsedFlag = value;
        }
        private string _fulamtOwnpayAmt;
        /// <summary>
        /// 全自费金额
        /// </summary>
        public string fulamtOwnpayAmt {
            get => _fulamtOwnpayAmt;
            set => _fulamtOwnpayAmt = value;
        }
        private string _hiNegoDrugFlag;
        /// <summary>
        /// 谈判药品标志
        /// </summary>
        public string hiNegoDrugFlag {
            get => _hiNegoDrugFlag;
            set => _hiNegoDrugFlag = value;
        }
        /// <summary>
        /// This is the last field of the shared set. A new field belongs in both row classes so
        /// every pair stays complete.
        /// </summary>
        private string _drtReimFlag;
        /// <summary>
        /// 医保支付类型代码
        /// </summary>
        public string drtReimFlag {
            get => _drtReimFlag;
            set => _drtReimFlag = value;
        }
    }
}
