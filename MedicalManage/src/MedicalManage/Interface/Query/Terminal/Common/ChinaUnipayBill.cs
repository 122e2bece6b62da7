using System;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /** 
     * 银联对账单对象（对账单文件的一行明细，按原文保存）
     */
    [Serializable]
    public class ChinaUnipayBill
    {
        /** 
         * 行号（在对账单文件中的第几行，从 1 起） 
         */
        public int LineNo { get; set; }

        /** 
         * 该行原文 
         */
        public string Content { get; set; }

        /** 
         * 账单日期 
         */
        public string BillDate { get; set; }

        /** 
         * 商户名 
         */
        public string SellerName { get; set; }
    }
}
