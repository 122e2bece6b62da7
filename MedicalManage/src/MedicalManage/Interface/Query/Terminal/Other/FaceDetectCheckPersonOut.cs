/*
 * Carries a face check result: a person's name, the personId assigned when the photo was stored,
 * the photo as a Base64 string and an integer score. These sit on top of ResultBase, and each is a
 * plain property over its own field.
 */
namespace MedicalManage.Interface.Query.Terminal.Other
{
    public class FaceDetectCheckPersonOut : ResultBase
    {
        private string _name;
        private string _personId;
        private string _base64Str;
        private int _scores;

        /// <summary>
        /// 照片人名
        /// </summary>
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// 照片入库时生成的really personId
        /// </summary>
        public string personId
        {
            get
            {
                return this._personId;
            }
            set
            {
                this._personId = value;
            }
        }

        /// <summary>
        /// 照片
        /// </summary>
        public string base64Str
        {
            // Holds the image as text. Nothing here decodes it or checks that it is valid Base64.
            get
            {
                return this._base64Str;
            }
            set
            {
                this._base64Str = value;
            }
        }

        /// <summary>
        /// 分数
        /// </summary>
        public int scores
        {
            // An int that defaults to 0, so a score that was never set reads the same as a score
            // of zero.
            get
            {
                return this._scores;
            }
            set
            {
                this._scores = value;
            }
        }
    }
}
