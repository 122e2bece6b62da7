/*
 * Holds a single picture as a Base64 string, with no QField tag.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    public class FaceDetectFindPersonIn : Serialize
    {
        public string PicBase64 { get; set; }
    }
}
