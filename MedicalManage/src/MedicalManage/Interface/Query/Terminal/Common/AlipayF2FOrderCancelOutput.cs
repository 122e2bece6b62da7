/*
 * Holds the four string results of a face-to-face order cancel (out_trade_no, trade_no, retry_flag
 * and action) on top of ResultBase, keeping the snake_case names as they are and offering plain
 * get/set only.
 */
namespace MedicalManage.Interface.Query.Terminal.Common
{
    public class AlipayF2FOrderCancelOutput : ResultBase
    {
        private string _out_trade_no;

        private string _trade_no;

        private string _retry_flag;

        private string _action;

        public string out_trade_no
        {
            get
            {
                return _out_trade_no;
            }
            set
            {
                _out_trade_no = value;
            }
        }

        public string trade_no
        {
            get
            {
                return _trade_no;
            }
            set
            {
                _trade_no = value;
            }
        }

        /// <summary>
        /// retry_flag and action are stored as raw strings, and nothing here checks or converts
        /// their values before callers read them.
        /// </summary>
        public string retry_flag
        {
            get
            {
                return _retry_flag;
            }
            set
            {
                _retry_flag = value;
            }
        }

        public string action
        {
            get
            {
                return _action;
            }
            set
            {
                _action = value;
            }
        }
    }
}
