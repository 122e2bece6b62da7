/*
 * Carries a same-person flag and an integer confidence score on top of ResultBase; nothing here
 * enforces the score's range.
 */
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    public class FaceDetectDetectPictureOut : ResultBase
    {
        /// <summary>
        /// 是否同一人
        /// </summary>
        public  bool IsSamePerson { get; set; }

        /// <summary>
        /// 置信度分数    0到100的范围
        /// </summary>
        public  int Scores { get; set; }
    }
}
