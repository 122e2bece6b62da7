/*
 * Adds to ResultBase the recipe serial number and the fee total, both as strings, as returned by a
 * staff discount query.
 */
namespace MedicalManage.Interface.Query.Terminal.Pay
{
    public class GetStaffDiscountOut : ResultBase
    {
        /// <summary>
        /// 处方流水号
        /// </summary>
        private string _recipeSeq;
        public string RecipeSEQ { get { return _recipeSeq; } set { _recipeSeq = value; } }


        /// <summary>
        /// 费用总金额
        /// </summary>
        private string _cost;
        public string Cost { get { return _cost; } set { _cost = value; } }

    }
}
