namespace MedicalManage.Model.Core
{
    /// <summary>
    /// 一次计数：业务类型、请求地址、接口与业务是否成功及其说明
    /// </summary>
    public class CountEntity
    {
        /// <summary>
        /// 业务类型
        /// </summary>
        private Counter _counter;
        public Counter Counter
        {
            get { return _counter; }
            set { _counter = value; }
        }

        /// <summary>
        /// 请求地址
        /// </summary>
        private string _ip;
        public string Ip
        {
            get { return _ip; }
            set { _ip = value; }
        }

        /// <summary>
        /// 接口是否调用成功
        /// </summary>
        private bool _apiIsSuccessed;
        public bool ApiIsSuccessed
        {
            get { return _apiIsSuccessed; }
            set { _apiIsSuccessed = value; }
        }

        /// <summary>
        /// 接口返回的信息
        /// </summary>
        private string _apiMessage;
        public string ApiMessage
        {
            get { return _apiMessage; }
            set { _apiMessage = value; }
        }

        /// <summary>
        /// 业务是否成功
        /// </summary>
        private bool _businessIsSuccessed;
        public bool BusinessIsSuccessed
        {
            get { return _businessIsSuccessed; }
            set { _businessIsSuccessed = value; }
        }

        /// <summary>
        /// 业务说明
        /// </summary>
        private string _businessMessage;
        public string BusinessMessage
        {
            get { return _businessMessage; }
            set { _businessMessage = value; }
        }
    }
}
