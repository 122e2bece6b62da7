/*
 * Result of a comparison between an identity record and a face, carrying a match flag and a
 * similarity score, derived from ResultBase.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    /// <summary>
    /// 公安接口人证比对结果
    /// </summary>
    public class FaceDetectCheckFaceOut : ResultBase
    {
        /// <summary>
        /// 是否同一人
        /// </summary>
        private bool _isSamePerson;
        [QField(QFieldName = "isSamePerson", QFieldCNName = "是否同一人")]
        public bool IsSamePerson
        {
            get { return _isSamePerson; }
            set { _isSamePerson = value; }
        }

        /// <summary>
        /// 相似值
        /// </summary>
        private int _scores;
        /// <summary>
        /// Scores is an int, so an unset result reads 0 and IsSamePerson reads false; the two are
        /// set independently, and this class ties the flag to no score threshold.
        /// </summary>
        [QField(QFieldName = "scores", QFieldCNName = "相似值")]
        public int Scores
        {
            get { return _scores; }
            set { _scores = value; }
        }
    }
}
