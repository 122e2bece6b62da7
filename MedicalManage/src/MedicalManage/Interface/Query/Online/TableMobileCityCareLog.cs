namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// Log row for one mobile payment. It stores the raw input and output of each named interface
    /// call as strings. C6201 and C6202 output is kept twice, encrypted as received and decrypted.
    /// Per their comments, payAutoNo and payUserInfo are written only after payment succeeds, and
    /// payAutoNo is the key for reconciliation. They stay unset for payments that did not succeed.
    /// </summary>
    public class TableMobileCityCareLog : Terminal.Base.Serialize
    {


        /// <summary>
        /// 主键
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 业务单号
        /// </summary>
        public string bizno { get; set; }

        /// <summary>
        /// 缴费明细串
        /// </summary>
        public string body { get; set; }

        /// <summary>
        /// 缴费流水号--缴费成功后写入；用来对账
        /// </summary>
        public string payAutoNo { get; set; }

        /// <summary>
        /// 缴费账户信息 缴费成功后写入
        /// </summary>
        public string payUserInfo { get; set; }

        /// <summary>
        /// C11009接口入参
        /// </summary>
        public string c11009Input { get; set; }

        /// <summary>
        /// C11009接口出参
        /// </summary>
        public string c11009Output { get; set; }

        /// <summary>
        /// C6201接口入参
        /// </summary>
        public string c6201Input { get; set; }

        /// <summary>
        /// C6201接口出参_加密
        /// </summary>
        public string c6201OutputSecret { get; set; }


        /// <summary>
        /// C6201接口出参_解密数据
        /// </summary>
        public string c6201OutputData { get; set; }

        /// <summary>
        /// C6202接口入参
        /// </summary>
        public string c6202Input { get; set; }

        /// <summary>
        /// C6202接口出参--加密
        /// </summary>
        public string c6202OutputSecret { get; set; }

        /// <summary>
        /// C6202接口出参--解密内容
        /// </summary>
        public string c6202OutputData { get; set; }

        /// <summary>
        /// 智能卡号
        /// </summary>
        public string c_sw001 { get; set; }

        /// <summary>
        /// 流水号
        /// </summary>
        public string c_sw002 { get; set; }

        /// <summary>
        /// 扩展字段3
        /// </summary>
        public string c_sw003 { get; set; }

        /// <summary>
        /// 缴费卡类型   医保卡/就诊卡/身份证/院内编码
        /// </summary>
        public string c_sw005 { get; set; }

        /// <summary>
        /// 就诊卡类型标识
        /// </summary>
        public string c_sw004 { get; set; }
    }
}
