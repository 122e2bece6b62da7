/*
 * Result row for one fee line of a recipe awaiting payment, with item and fee identity, unit,
 * specification, price, quantity and amount, plus the departments, doctors and operator tied to
 * it. Every value is a string set and read with no conversion, so prices and counts keep whatever
 * text the source sent. It extends ResultBase like the other result classes here. Most properties
 * pair a PascalCase name with a camelCase key, while the snake_case ones use the same spelling for
 * both.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Pay
{
    /// <summary>
    /// QueryToPayRecipeDetailInfoOut
    /// </summary>
    public class QueryToPayRecipeDetailInfoOut : ResultBase
    {
        /// <summary>
        /// One recipe number per row, whereas QueryPrePaymentCostIn holds recipe numbers as a list;
        /// matching a row to that list means comparing against this string.
        /// </summary>
        private string _recipeNO;
        /// <summary>
        /// RecipeNO
        /// </summary>
        [QField(QFieldName = "recipeNO", QFieldCNName = "RecipeNO")]
        public string RecipeNO
        {
            get { return _recipeNO; }
            set { _recipeNO = value; }
        }

        /// <summary>
        /// Item number as text; nothing here makes it unique across rows.
        /// </summary>
        private string _itemNo;
        /// <summary>
        /// ItemNo
        /// </summary>
        [QField(QFieldName = "itemNo", QFieldCNName = "ItemNo")]
        public string ItemNo
        {
            get { return _itemNo; }
            set { _itemNo = value; }
        }

        /// <summary>
        /// Fee code and FeeName are set independently, so a code may arrive with a null name.
        /// </summary>
        private string _feeCode;
        /// <summary>
        /// FeeCode
        /// </summary>
        [QField(QFieldName = "feeCode", QFieldCNName = "FeeCode")]
        public string FeeCode
        {
            get { return _feeCode; }
            set { _feeCode = value; }
        }

        private string _feeName;
        /// <summary>
        /// FeeName
        /// </summary>
        [QField(QFieldName = "feeName", QFieldCNName = "FeeName")]
        public string FeeName
        {
            get { return _feeName; }
            set { _feeName = value; }
        }

        /// <summary>
        /// Unit and specification are display text only; no code here uses them to scale ItemNumber
        /// or ItemPrice.
        /// </summary>
        private string _itemUnit;
        /// <summary>
        /// ItemUnit
        /// </summary>
        [QField(QFieldName = "itemUnit", QFieldCNName = "ItemUnit")]
        public string ItemUnit
        {
            get { return _itemUnit; }
            set { _itemUnit = value; }
        }

        private string _itemSpecification;
        /// <summary>
        /// ItemSpecification
        /// </summary>
        [QField(QFieldName = "itemSpecification", QFieldCNName = "ItemSpecification")]
        public string ItemSpecification
        {
            get { return _itemSpecification; }
            set { _itemSpecification = value; }
        }

        /// <summary>
        /// Price as text; nothing here multiplies it by ItemNumber or checks it against Amount, so
        /// any total must be worked out by the caller after parsing.
        /// </summary>
        private string _itemPrice;
        /// <summary>
        /// ItemPrice
        /// </summary>
        [QField(QFieldName = "itemPrice", QFieldCNName = "ItemPrice")]
        public string ItemPrice
        {
            get { return _itemPrice; }
            set { _itemPrice = value; }
        }

        /// <summary>
        /// Quantity as text; an empty or fractional value such as "0.5" is stored as given.
        /// </summary>
        private string _itemNumber;
        /// <summary>
        /// ItemNumber
        /// </summary>
        [QField(QFieldName = "itemNumber", QFieldCNName = "ItemNumber")]
        public string ItemNumber
        {
            get { return _itemNumber; }
            set { _itemNumber = value; }
        }

        /// <summary>
        /// Held apart from price and quantity and never recomputed, so it keeps whatever the source
        /// supplied, e.g. "12.00" even if price "5.00" times quantity "2" would give 10.00.
        /// </summary>
        private string _amount;
        /// <summary>
        /// Amount
        /// </summary>
        [QField(QFieldName = "amount", QFieldCNName = "Amount")]
        public string Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// Free text; no length limit or format is applied here.
        /// </summary>
        private string _remark;
        /// <summary>
        /// Remark
        /// </summary>
        [QField(QFieldName = "remark", QFieldCNName = "Remark")]
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// Kept alongside FeeCode; the class stores both and does not map one to the other.
        /// </summary>
        private string _centerItemCode;
        /// <summary>
        /// CenterItemCode
        /// </summary>
        [QField(QFieldName = "centerItemCode", QFieldCNName = "CenterItemCode")]
        public string CenterItemCode
        {
            get { return _centerItemCode; }
            set { _centerItemCode = value; }
        }

        /// <summary>
        /// Property and key share this snake_case spelling; renaming the property does not change
        /// the QField key string, which would have to be edited separately.
        /// </summary>
        private string _feedetl_sn;
        /// <summary>
        /// feedetl_sn
        /// </summary>
        [QField(QFieldName = "feedetl_sn", QFieldCNName = "feedetl_sn")]
        public string feedetl_sn
        {
            get { return _feedetl_sn; }
            set { _feedetl_sn = value; }
        }

        /// <summary>
        /// This code and the next three properties form two code/name pairs, each member set on its
        /// own, so a code can be present while its name is null.
        /// </summary>
        private string _bilg_dept_codg;
        /// <summary>
        /// bilg_dept_codg
        /// </summary>
        [QField(QFieldName = "bilg_dept_codg", QFieldCNName = "bilg_dept_codg")]
        public string bilg_dept_codg
        {
            get { return _bilg_dept_codg; }
            set { _bilg_dept_codg = value; }
        }

        private string _bilg_dept_name;
        /// <summary>
        /// bilg_dept_name
        /// </summary>
        [QField(QFieldName = "bilg_dept_name", QFieldCNName = "bilg_dept_name")]
        public string bilg_dept_name
        {
            get { return _bilg_dept_name; }
            set { _bilg_dept_name = value; }
        }

        private string _bilg_dr_codg;
        /// <summary>
        /// bilg_dr_codg
        /// </summary>
        [QField(QFieldName = "bilg_dr_codg", QFieldCNName = "bilg_dr_codg")]
        public string bilg_dr_codg
        {
            get { return _bilg_dr_codg; }
            set { _bilg_dr_codg = value; }
        }

        private string _bilg_dr_name;
        /// <summary>
        /// bilg_dr_name
        /// </summary>
        [QField(QFieldName = "bilg_dr_name", QFieldCNName = "bilg_dr_name")]
        public string bilg_dr_name
        {
            get { return _bilg_dr_name; }
            set { _bilg_dr_name = value; }
        }

        /// <summary>
        /// Another code/name pair stored like the bilg_ pair above, with no link between the two
        /// pairs.
        /// </summary>
        private string _acord_dept_codg;
        /// <summary>
        /// acord_dept_codg
        /// </summary>
        [QField(QFieldName = "acord_dept_codg", QFieldCNName = "acord_dept_codg")]
        public string acord_dept_codg
        {
            get { return _acord_dept_codg; }
            set { _acord_dept_codg = value; }
        }

        private string _acord_dept_name;
        /// <summary>
        /// acord_dept_name
        /// </summary>
        [QField(QFieldName = "acord_dept_name", QFieldCNName = "acord_dept_name")]
        public string acord_dept_name
        {
            get { return _acord_dept_name; }
            set { _acord_dept_name = value; }
        }

        /// <summary>
        /// Code/name pair with no tie enforced to DoctCode and DoctName further down; all are set
        /// separately.
        /// </summary>
        private string _orders_dr_code;
        /// <summary>
        /// orders_dr_code
        /// </summary>
        [QField(QFieldName = "orders_dr_code", QFieldCNName = "orders_dr_code")]
        public string orders_dr_code
        {
            get { return _orders_dr_code; }
            set { _orders_dr_code = value; }
        }

        private string _orders_dr_name;
        /// <summary>
        /// orders_dr_name
        /// </summary>
        [QField(QFieldName = "orders_dr_name", QFieldCNName = "orders_dr_name")]
        public string orders_dr_name
        {
            get { return _orders_dr_name; }
            set { _orders_dr_name = value; }
        }

        /// <summary>
        /// A count held as text like the other numeric fields, so callers parse it before use.
        /// </summary>
        private string _minpacunt_drug_trac_cnt;
        /// <summary>
        /// minpacunt_drug_trac_cnt
        /// </summary>
        [QField(QFieldName = "minpacunt_drug_trac_cnt", QFieldCNName = "minpacunt_drug_trac_cnt")]
        public string minpacunt_drug_trac_cnt
        {
            get { return _minpacunt_drug_trac_cnt; }
            set { _minpacunt_drug_trac_cnt = value; }
        }

        /// <summary>
        /// Also a count in string form; null when the source leaves it unset.
        /// </summary>
        private string _mcs_trac_cnt;
        /// <summary>
        /// mcs_trac_cnt
        /// </summary>
        [QField(QFieldName = "mcs_trac_cnt", QFieldCNName = "mcs_trac_cnt")]
        public string mcs_trac_cnt
        {
            get { return _mcs_trac_cnt; }
            set { _mcs_trac_cnt = value; }
        }

        /// <summary>
        /// PascalCase department pair kept alongside the snake_case pairs above; nothing here keeps
        /// them in step.
        /// </summary>
        private string _deptCode;
        /// <summary>
        /// DeptCode
        /// </summary>
        [QField(QFieldName = "deptCode", QFieldCNName = "DeptCode")]
        public string DeptCode
        {
            get { return _deptCode; }
            set { _deptCode = value; }
        }

        private string _deptName;
        /// <summary>
        /// DeptName
        /// </summary>
        [QField(QFieldName = "deptName", QFieldCNName = "DeptName")]
        public string DeptName
        {
            get { return _deptName; }
            set { _deptName = value; }
        }

        /// <summary>
        /// Doctor code independent of bilg_dr_codg and orders_dr_code; the three may differ or be
        /// null.
        /// </summary>
        private string _doctCode;
        /// <summary>
        /// DoctCode
        /// </summary>
        [QField(QFieldName = "doctCode", QFieldCNName = "DoctCode")]
        public string DoctCode
        {
            get { return _doctCode; }
            set { _doctCode = value; }
        }

        private string _doctName;
        /// <summary>
        /// DoctName
        /// </summary>
        [QField(QFieldName = "doctName", QFieldCNName = "DoctName")]
        public string DoctName
        {
            get { return _doctName; }
            set { _doctName = value; }
        }

        /// <summary>
        /// Operator name as plain text, with no matching code field in this class.
        /// </summary>
        private string _operName;
        /// <summary>
        /// OperName
        /// </summary>
        [QField(QFieldName = "operName", QFieldCNName = "OperName")]
        public string OperName
        {
            get { return _operName; }
            set { _operName = value; }
        }

        /// <summary>
        /// Property named Use with key use; a plain string with no set of allowed values checked
        /// here.
        /// </summary>
        private string _use;
        /// <summary>
        /// Use
        /// </summary>
        [QField(QFieldName = "use", QFieldCNName = "Use")]
        public string Use
        {
            get { return _use; }
            set { _use = value; }
        }

        /// <summary>
        /// Day count kept as text, so "7" and "07" are stored as distinct strings.
        /// </summary>
        private string _days;
        /// <summary>
        /// Days
        /// </summary>
        [QField(QFieldName = "days", QFieldCNName = "Days")]
        public string Days
        {
            get { return _days; }
            set { _days = value; }
        }
    }
}
