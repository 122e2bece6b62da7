/*
 * Models a payment print reply: a ResultBase extended with header fields for the patient,
 * department, doctor, window, invoice and cost split, plus a list of PayPrintOutItem lines. Every
 * value is a string passed straight through a property to its backing field.
 */
using System.Collections.Generic;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    public class PayPrintOut : ResultBase
    {
        /// <summary>
        /// Starts as an empty list so line items can be added straight away; the setter replaces
        /// the whole list, and assigning null leaves List returning null.
        /// </summary>
        private List<PayPrintOutItem> _List = new List<PayPrintOutItem>();
        public List<PayPrintOutItem> List
        {
            set { _List = value; }
            get { return _List; }
        }

        /// <summary>
        /// 姓名
        /// </summary>
        private string _Name;
        public string Name { get { return _Name; } set { _Name = value; } }

        /// <summary>
        /// 凭证号
        /// </summary>
        private string _CardNO;
        public string CardNO { get { return _CardNO; } set { _CardNO = value; } }

        /// <summary>
        /// 科室
        /// </summary>
        private string _DeptName;
        public string DeptName { get { return _DeptName; } set { _DeptName = value; } }

        /// <summary>
        /// 医生
        /// </summary>
        private string _DoctName;
        public string DoctName { get { return _DoctName; } set { _DoctName = value; } }

        /// <summary>
        /// 窗口号
        /// </summary>
        private string _DrugWindow;
        public string DrugWindow { get { return _DrugWindow; } set { _DrugWindow = value; } }

        /// <summary>
        /// 发票号
        /// </summary>
        private string _InvoicesNO;
        public string InvoicesNO { get { return _InvoicesNO; } set { _InvoicesNO = value; } }

        /// <summary>
        /// 个人自费
        /// </summary>
        private string _OwnCost;
        /// <summary>
        /// OwnCost, PubCost and TotalCost are all held as text. Nothing here checks that the own
        /// and pooled parts add up to the total, so any such comparison needs parsing first.
        /// </summary>
        public string OwnCost { get { return _OwnCost; } set { _OwnCost = value; } }

        /// <summary>
        /// 合同单位
        /// </summary>
        private string _PactName;
        public string PactName { get { return _PactName; } set { _PactName = value; } }

        /// <summary>
        /// 医保统筹
        /// </summary>
        private string _PubCost;
        public string PubCost { get { return _PubCost; } set { _PubCost = value; } }

        /// <summary>
        /// 费用总额
        /// </summary>
        private string _TotalCost;
        public string TotalCost { get { return _TotalCost; } set { _TotalCost = value; } }
    }
}
