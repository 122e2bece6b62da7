using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    /// <summary>
    /// 人脸识别输出参数
    /// </summary>
    public class FaceDetectFindPersonOut : ResultBase
    {
        /// <summary>
        /// 姓名
        /// </summary>
        private string _name;

        /// <summary>
        /// 姓名
        /// </summary>
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 患者编号
        /// </summary>
        private string _personId;

        /// <summary>
        /// 患者编号
        /// </summary>
        public string personId
        {
            get { return _personId; }
            set { _personId = value; }
        }

        /// <summary>
        /// 候选人照片
        /// </summary>
        private string _base64Str;

        /// <summary>
        /// 候选人照片
        /// </summary>
        public string base64Str
        {
            // The candidate photo is a Base64 string and carries no JsonIgnore attribute.
            get { return _base64Str; }
            set { _base64Str = value; }
        }


        /// <summary>
        /// 比对度分数
        /// </summary>
        private int _scores;

        /// <summary>
        /// 比对度分数
        /// </summary>
        public int scores
        {
            // An int field defaults to 0. A result that never sets the score therefore reads the
            // same as a real score of 0.
            get { return _scores; }
            set { _scores = value; }
        }

    }
}
