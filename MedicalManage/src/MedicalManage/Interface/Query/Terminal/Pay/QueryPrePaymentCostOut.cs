/*
 * Reports a cost query result on top of ResultBase as four string amounts: PayAmount,
 * PactFundAmount, PactSelfAmount and SelfPayAmount. No accessor parses or relates them, so any
 * rule linking the parts to the total is left to whoever fills the object.
 */
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Pay
{
    /// <summary>
    /// 查询费用
    /// </summary>
    public class QueryPrePaymentCostOut : ResultBase
    {
        private string _PayAmount;

        public string PayAmount
        {
            get { return _PayAmount; }
            set { _PayAmount = value; }
        }
        private string _PactFundAmount;

        public string PactFundAmount
        {
            get { return _PactFundAmount; }
            set { _PactFundAmount = value; }
        }
        private string _PactSelfAmount;

        public string PactSelfAmount
        {
            get { return _PactSelfAmount; }
            set { _PactSelfAmount = value; }
        }
        private string _SelfPayAmount;

        public string SelfPayAmount
        {
            get { return _SelfPayAmount; }
            set { _SelfPayAmount = value; }
        }
    }


}
