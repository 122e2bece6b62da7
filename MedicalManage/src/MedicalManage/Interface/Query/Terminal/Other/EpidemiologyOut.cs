/*
 * Result of an epidemiology survey request, adding only the survey page address to ResultBase; the
 * string is set and read unchanged.
 */
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    /// <summary>
    /// 流行病学调查输出类
    /// </summary>
    public class EpidemiologyOut : ResultBase
    {
        private string v_URL;
        /// <summary>
        /// 流行病学调查页面地址
        /// </summary>
        [QField(QFieldName = "URL", QFieldCNName = "流行病学调查页面地址")]
        public string URL
        {
            get { return v_URL; }
            set { v_URL = value; }
        }
    }
}
