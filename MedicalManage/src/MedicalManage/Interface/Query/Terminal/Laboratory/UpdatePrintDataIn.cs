/*
 * Carries the inputs for writing print results back: transaction number and date, paper type,
 * print method and operation, business type, file path and terminal code. The class is a
 * DataContract and every property is a DataMember, so DataContractSerializer includes each one
 * under its property name. Unlike the query inputs, none of these properties carries a QField tag.
 */
using MedicalManage.Common;
using System.Runtime.Serialization;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Laboratory
{
    /// <summary>
    /// 回写打印数据接口入参
    /// </summary>
    [DataContract]
    public class UpdatePrintDataIn : Serialize
    {
        /// <summary>
        /// The private backing fields are not DataMembers, so only the properties are serialized.
        /// </summary>
        private string _TransNO;
        /// <summary>
        /// 交易流水号
        /// </summary>	
        [DataMember]
        public string TransNO
        {
            get { return _TransNO; }
            set { _TransNO = value; }
        }



        private string _TransDate;
        /// <summary>
        /// 交易日期
        /// </summary>
        [DataMember]
        public string TransDate
        {
            get { return _TransDate; }
            set { _TransDate = value; }
        }
        /// <summary>
        /// PaperType takes the codes 0 to 8 listed above as a string, and nothing here rejects
        /// other values.
        /// </summary>
        private string _PaperType;
        /// <summary>
        /// 单据类型0 发票 1 划价单 2 入院证 3 日结单 4 医保结算单 5 处方 6 就诊证 7 住院押金单 8 检查化验申请单
        /// </summary>
        [DataMember]
        public string PaperType
        {
            get { return _PaperType; }
            set { _PaperType = value; }
        }
        private string _PrintType;
        /// <summary>
        /// 打印方式
        /// </summary>
        [DataMember]
        public string PrintType
        {
            get { return _PrintType; }
            set { _PrintType = value; }
        }
        private string _OperType;
        /// <summary>
        /// 打印操作类型
        /// </summary>
        [DataMember]
        public string OperType
        {
            get { return _OperType; }
            set { _OperType = value; }
        }
        private string _OperCode;
        /// <summary>
        /// 打印操作编码
        /// </summary>
        [DataMember]
        public string OperCode
        {
            get { return _OperCode; }
            set { _OperCode = value; }
        }
        /// <summary>
        /// BussType chooses between the two listed actions, 1 to delete the terminal's transaction
        /// record and 2 to create a print file; it is stored as text and not checked.
        /// </summary>
        private string _BussType;
        /// <summary>
        /// 业务类型 1.删除自助机交易记录信息、2.创建打印文件 
        /// </summary>
        [DataMember]
        public string BussType
        {
            get { return _BussType; }
            set { _BussType = value; }
        }
        /// <summary>
        /// FileUrl is a plain string with no path or URL validation.
        /// </summary>
        private string _FileUrl;
        /// <summary>
        /// 文件路径 
        /// </summary>
        [DataMember]
        public string FileUrl
        {
            get { return _FileUrl; }
            set { _FileUrl = value; }
        }

        private string _TermianlCode;
        /// <summary>
        /// 终端编号
        /// </summary>
        [DataMember]
        public string TerminalCode
        {
            get { return _TermianlCode; }
            set { _TermianlCode = value; }
        }
    }
}
