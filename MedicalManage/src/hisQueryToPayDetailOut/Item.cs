namespace hisQueryToPayDetailOut
{
    /// <summary>
    /// One item of a prescription awaiting payment. XmlSerializer writes each public property under
    /// its exact name, so the mixed PascalCase and lower snake_case names (feedetl_sn onward) are
    /// part of the format and must not be renamed. Price, Quantity and Cost are strings, and this
    /// class neither parses nor checks them.
    /// </summary>
    public class Item
    {
        /// <summary>
        /// 处方号
        /// </summary>
        private string _RecipeSEQ;
        /// <summary>
        /// 处方号
        /// </summary>
        public string RecipeSEQ
        {
            get { return _RecipeSEQ; }
            set { _RecipeSEQ = value; }
        }

        /// <summary>
        /// 处方中一个药物或一个指标的序号。序号从1开始递增。一般和处方号形成一个唯一的数据项标识。
        /// </summary>
        private string _Num;
        /// <summary>
        /// 处方中一个药物或一个指标的序号。序号从1开始递增。一般和处方号形成一个唯一的数据项标识。
        /// </summary>
        public string Num
        {
            // Per its summary, numbering starts at 1 within a prescription, and RecipeSEQ plus Num
            // identifies an item. A prescription with three drugs gives Num 1, 2 and 3, each
            // unique only together with that RecipeSEQ.
            get { return _Num; }
            set { _Num = value; }
        }

        /// <summary>
        /// 项目编号
        /// </summary>
        private string _Code;
        /// <summary>
        /// 项目编号
        /// </summary>
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        /// <summary>
        /// 项目名称
        /// </summary>
        private string _Name;
        /// <summary>
        /// 项目名称
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// 单位
        /// </summary>
        private string _Unit;
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }

        /// <summary>
        /// 规格
        /// </summary>
        private string _Spec;
        /// <summary>
        /// 规格
        /// </summary>
        public string Spec
        {
            get { return _Spec; }
            set { _Spec = value; }
        }

        /// <summary>
        /// 单价
        /// </summary>
        private string _Price;
        /// <summary>
        /// 单价
        /// </summary>
        public string Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        /// <summary>
        /// 数量
        /// </summary>
        private string _Quantity;
        /// <summary>
        /// 数量
        /// </summary>
        public string Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }

        /// <summary>
        /// 金额
        /// </summary>
        private string _Cost;
        /// <summary>
        /// 金额
        /// </summary>
        public string Cost
        {
            get { return _Cost; }
            set { _Cost = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _Remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        /// <summary>
        /// 医保目录编码(可选)
        /// </summary>
        private string _InsurCode;
        /// <summary>
        /// 医保目录编码(可选)
        /// </summary>
        public string InsurCode
        {
            // Optional per its summary. A null string is left out of XmlSerializer output instead
            // of being written as an empty element.
            get { return _InsurCode; }
            set { _InsurCode = value; }
        }

        /// <summary>
        /// 1-3诊明细流水号,医疗收费的主键，关联表时可使用该字段
        /// </summary>
        public string feedetl_sn { get; set; }
        	/// <summary>
        /// 1-3开具处方科室代码
        /// </summary>
        public string bilg_dept_codg { get; set; }
        /// <summary>
        /// 1-3开处方科室名称
        /// </summary>
        public string bilg_dept_name { get; set; }
        /// <summary>
        /// 1-3开具处方医生代码
        /// </summary>
        public string bilg_dr_codg { get; set; }
        /// <summary>
        /// 1-3开具处方医生姓名
        /// </summary>
        public string bilg_dr_name { get; set; }
        	/// <summary>
        /// 1-3开具处方执行科室代码
        /// </summary>
        public string acord_dept_codg { get; set; }
        	/// <summary>
        /// 1-3开具处方执行科室名称
        /// </summary>
        public string acord_dept_name { get; set; }
       		/// <summary>
        /// 1-3开医嘱医生代码
        /// </summary>
        public string orders_dr_code { get; set; }
        /// <summary>
        /// 1-3开医嘱医生姓名
        /// </summary>
        public string orders_dr_name { get; set; }
                	/// <summary>
        /// 1-14货品基本信息表主键
        /// </summary>
        public string minpacunt_drug_trac_cnt { get; set; }
            	/// <summary>
        /// 1-14药品本位码
        /// </summary>
        public string mcs_trac_cnt { get; set; }


        
    }
}
