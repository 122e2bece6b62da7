/*
 * Adds a single ID card number to whatever ResultBase carries; the empty constructor leaves it
 * null until set.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;


namespace MedicalManage.Interface.Query.Terminal.HealthCard
{
    public class QueryNoUpLoadPersonIDOut : ResultBase
    {
        public QueryNoUpLoadPersonIDOut()
        {

        }

        private string _IDCardNo;
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IDCardNo
        {
            get { return _IDCardNo; }
            set { _IDCardNo = value; }
        }
    }
}
