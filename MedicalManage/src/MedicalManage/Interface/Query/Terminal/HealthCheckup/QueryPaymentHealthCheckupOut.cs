using System.Collections.Generic;

namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    /// <summary>
    /// 已预约未缴费体检信息
    /// </summary>
    public class QueryPaymentHealthCheckupInfo
    {
        /// <summary>
        /// 体检编码
        /// </summary>
        private string HealthCheckUpCode1;
        /// <summary>
        /// 体检编码
        /// </summary>
        public string HealthCheckUpCode
        {
            // This info class does not derive from ResultBase, so it carries no status of its own.
            get { return HealthCheckUpCode1; }
            set { HealthCheckUpCode1 = value; }
        }
        /// <summary>
        /// 体检名称
        /// </summary>
        private string HealthCheckUpName1;
        /// <summary>
        /// 体检名称
        /// </summary>
        public string HealthCheckUpName
        {
            get { return HealthCheckUpName1; }
            set { HealthCheckUpName1 = value; }
        }
        /// <summary>
        /// 体检日期
        /// </summary>
        private string CheckDate1;
        /// <summary>
        /// 体检日期
        /// </summary>
        public string CheckDate
        {
            get { return CheckDate1; }
            set { CheckDate1 = value; }
        }
        /// <summary>
        /// 体检费用
        /// </summary>
        private string Amount1;
        /// <summary>
        /// 体检费用
        /// </summary>
        public string Amount
        {
            // A string with no unit or format fixed here. Convert it before adding fees.
            get { return Amount1; }
            set { Amount1 = value; }
        }
        /// <summary>
        /// 缴费方式
        /// </summary>
        private string PayType1;
        /// <summary>
        /// 缴费方式
        /// </summary>
        public string PayType
        {
            get { return PayType1; }
            set { PayType1 = value; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        private string Name1;
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name
        {
            get { return Name1; }
            set { Name1 = value; }
        }
        /// <summary>
        /// 身份证号
        /// </summary>
        private string IDCardNO1;
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IDCardNO
        {
            get { return IDCardNO1; }
            set { IDCardNO1 = value; }
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        private string TelNo1;
        /// <summary>
        /// 联系电话
        /// </summary>
        public string TelNo
        {
            get { return TelNo1; }
            set { TelNo1 = value; }
        }
        /// <summary>
        /// 体检机构
        /// </summary>
        private string HealthCheckUpHospital1;
        /// <summary>
        /// 体检机构
        /// </summary>
        public string HealthCheckUpHospital
        {
            get { return HealthCheckUpHospital1; }
            set { HealthCheckUpHospital1 = value; }
        }
        /// <summary>
        /// 预约日期
        /// </summary>
        private string OrderDate1;
        /// <summary>
        /// 预约日期
        /// </summary>
        public string OrderDate
        {
            get { return OrderDate1; }
            set { OrderDate1 = value; }
        }
        /// <summary>
        /// 体检SN号
        /// </summary>
        private string CheckUpSnCode1;
        /// <summary>
        /// 体检SN号
        /// </summary>
        public string CheckUpSnCode
        {
            // Stored separately from HealthCheckUpCode. The two identifiers are not
            // interchangeable.
            get { return CheckUpSnCode1; }
            set { CheckUpSnCode1 = value; }
        }
        /// <summary>
        /// 体检类型: 0-个人 1-团体
        /// </summary>
        private string CheckUpFlag1;
        /// <summary>
        /// 体检类型: 0-个人 1-团体
        /// </summary>
        public string CheckUpFlag
        {
            // Compared as text: "0" or "1". Other values are not rejected here.
            get { return CheckUpFlag1; }
            set { CheckUpFlag1 = value; }
        }
    }
    /// <summary>
    /// 接口返回
    /// </summary>
    public class QueryHealthCheckupListOut : ResultBase
    {
        /// <summary>
        /// Elements are QueryHealthCheckupInfo, not the QueryPaymentHealthCheckupInfo type above.
        /// </summary>
        private List<QueryHealthCheckupInfo> _infos = null;
        /// <summary>
        /// 体检信息列表
        /// </summary>
        public List<QueryHealthCheckupInfo> List
        {
            get
            {
                // A read creates the list and keeps it, so Add on a fresh object persists. For
                // example, a single Add leaves Count at 1.
                if (_infos == null)
                {
                    _infos = new List<QueryHealthCheckupInfo>();
                }
                return _infos;
            }
            // Assigning null is accepted. The next read then replaces it with a new empty list, so
            // List is never null when read.
            set
            {
                if (_infos == null)
                {
                    _infos = new List<QueryHealthCheckupInfo>();
                }
                _infos = value;
            }
        }
    }
}
