/*
 * Holds two plain string inputs, a parent part number and a sex filter, with no QField or
 * validation attributes.
 */
using MedicalManage.Common;
using System.ComponentModel.DataAnnotations;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    public class GetGuideBodyDetailIn : Base.Serialize
    {
        public string FatherPartNo { get; set; }
        /// <summary>
        /// 1 男，2 女，3所有
        /// </summary>
        public string Sex { get; set; }
    }
}
