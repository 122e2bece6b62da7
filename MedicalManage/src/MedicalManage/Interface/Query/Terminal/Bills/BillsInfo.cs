/*
 * Holds six string values of one bill record (id, createdAt, input, output, ip and status) as a
 * Serialize-derived object with lowercase property names and nothing beyond plain get/set.
 */
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Bills
{
    public class BillsInfo: Serialize
    {
        /// <summary>
        /// Every backing field is explicitly null and the empty constructor sets nothing, so an
        /// unassigned property reads back as null, never as an empty string.
        /// </summary>
        private string _id = null;

        private string _createdAt = null;

        private string _input = null;

        private string _output = null;

        private string _ip = null;

        private string _status = null;

        public BillsInfo()
        {
        }

        public string id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// createdAt is kept as text, so no date parsing happens here, and any sorting by it is
        /// only string order.
        /// </summary>
        public string createdAt
        {
            get
            {
                return _createdAt;
            }
            set
            {
                _createdAt = value;
            }
        }

        public string input
        {
            get
            {
                return _input;
            }
            set
            {
                _input = value;
            }
        }

        public string output
        {
            get
            {
                return _output;
            }
            set
            {
                _output = value;
            }
        }

        public string ip
        {
            get
            {
                return _ip;
            }
            set
            {
                _ip = value;
            }
        }

        public string status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }
    }
}
