                    /*
                     * Holds the fields of a refund status reply as plain strings on top of
                     * whatever common_response carries; every property reads and writes only its
                     * own backing field, with no parsing or checks.
                     */
                    using System;

namespace MedicalManage.Interface.Query.ICBC
{
    public class api_qrcode_returnstatus_response : common_response
    {
        private String _orderId;

        public String orderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }
        private String _jOrderId;

        public String jOrderId
        {
            get { return _jOrderId; }
            set { _jOrderId = value; }
        }
        private String _refundId;

        public String refundId
        {
            get { return _refundId; }
            set { _refundId = value; }
        }
        private String _jRefundId;

        public String jRefundId
        {
            get { return _jRefundId; }
            set { _jRefundId = value; }
        }
        private String _refundStatus;

        public String refundStatus
        {
            get { return _refundStatus; }
            set { _refundStatus = value; }
        }
        /// <summary>
        /// The amount is kept as text, so any number formatting or conversion is left to the code
        /// that reads it.
        /// </summary>
        private String _refundAmount;

        public String refundAmount
        {
            get { return _refundAmount; }
            set { _refundAmount = value; }
        }
    }
}
