/*
 * Describes one refundable record returned alongside the ResultBase fields: invoice number, total
 * cost, payment type code and name, registration serial number, department and doctor. Every
 * property simply stores and returns a string field, so values arrive in whatever form the
 * producer wrote them.
 */
namespace MedicalManage.Interface.Query.Terminal.Other
{
    public class QueryRefundableListOut : ResultBase
    {
        /// <summary>
        /// 发票号
        /// </summary>
        private string _invoiceNO;
        public string InvoiceNO { get { return _invoiceNO; } set { _invoiceNO = value; } }

        /// <summary>
        /// 费用总金额
        /// </summary>
        private string _totalCost;
        /// <summary>
        /// Total cost is text, not a number, so sorting or summing needs parsing.
        /// </summary>
        public string TotalCost { get { return _totalCost; } set { _totalCost = value; } }

        /// <summary>
        /// 支付方式编码
        /// </summary>
        private string _payTypeID;
        /// <summary>
        /// PayTypeID and PayTypeName travel as a pair, but setting one does not update the other.
        /// </summary>
        public string PayTypeID { get { return _payTypeID; } set { _payTypeID = value; } }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        private string _payTypeName;
        public string PayTypeName { get { return _payTypeName; } set { _payTypeName = value; } }

        /// <summary>
        /// 挂号流水号
        /// </summary>
        private string _registerNO;
        public string RegisterNO { get { return _registerNO; } set { _registerNO = value; } }

        /// <summary>
        /// 科室名称
        /// </summary>
        private string _departmentName;
        public string DepartmentName { get { return _departmentName; } set { _departmentName = value; } }

        /// <summary>
        /// 医生名称
        /// </summary>
        private string _doctorName;
        public string DoctorName { get { return _doctorName; } set { _doctorName = value; } }
    }
}
