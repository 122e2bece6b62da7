/*
 * Describes a single health card transaction record as plain string properties on a Serialize
 * subclass; the accessors do no validation or conversion, and the constructor sets nothing, so
 * every property starts as null.
 */
using System.ComponentModel.DataAnnotations;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;


namespace MedicalManage.Interface.Query.Terminal.HealthCard
{
    public class HealthCardOperationInfoOut : Serialize
    {
        public HealthCardOperationInfoOut()
        {

        }

        /// <summary>
        /// Property names here are lower-case, such as sn, operatorid and datetime, and match their
        /// backing fields apart from the underscore; no QField attribute maps them to other names.
        /// </summary>
        private string _sn;

        /// <summary>
        /// 流水号
        /// </summary>
        public string sn
        {
            get { return _sn; }
            set { _sn = value; }
        }

        private string _operatorid;

        /// <summary>
        /// 流水操作人
        /// </summary>
        public string operatorid
        {
            get { return _operatorid; }
            set { _operatorid = value; }
        }

        private string _operation;

        /// <summary>
        /// 发生操作
        /// </summary>
        public string operation
        {
            get { return _operation; }
            set { _operation = value; }
        }

        /// <summary>
        /// The amount of change is kept as text, so its sign and decimal format are not enforced
        /// here.
        /// </summary>
        private string _amount;

        /// <summary>
        /// 变动金额
        /// </summary>
        public string amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        private string _datetime;

        /// <summary>
        /// 流水时间
        /// </summary>
        public string datetime
        {
            get { return _datetime; }
            set { _datetime = value; }
        }
    }
}
