/*
 * Builds a mini-program subscription message from the recipient openid, the template ID, an
 * optional page to open, the mini-program state, the language and the template keyword values. The
 * scalar fields are plain strings that default to null. The keyword values live in a dictionary
 * keyed by the template's keyword names, and each key maps to a nested KeywordValue holding one
 * string.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 小程序订阅消息输入类（按微信订阅消息的报文字段，整体以 JSON 发送）
    /// </summary>
    public class ParameterKeywordInput : Serialize
    {
        private string v_touser;
        /// <summary>
        /// 接收者（用户）的 openid
        /// </summary>
        [QField(QFieldName = "touser", QFieldCNName = "接收者openid")]
        public string touser
        {
            get { return v_touser; }
            set { v_touser = value; }
        }

        private string v_template_id;
        /// <summary>
        /// 订阅消息模板ID
        /// </summary>
        [QField(QFieldName = "template_id", QFieldCNName = "模板ID")]
        public string template_id
        {
            get { return v_template_id; }
            set { v_template_id = value; }
        }

        private string v_page;
        /// <summary>
        /// 点击消息后跳转的小程序页面（可带参数）；不填则不跳转
        /// </summary>
        [QField(QFieldName = "page", QFieldCNName = "跳转页面")]
        public string page
        {
            get { return v_page; }
            set { v_page = value; }
        }

        private string v_miniprogram_state;
        /// <summary>
        /// 跳转小程序类型：developer 开发版；trial 体验版；formal 正式版（默认）
        /// </summary>
        [QField(QFieldName = "miniprogram_state", QFieldCNName = "小程序类型")]
        public string miniprogram_state
        {
            get { return v_miniprogram_state; }
            set { v_miniprogram_state = value; }
        }

        private string v_lang;
        /// <summary>
        /// 语言：zh_CN（默认）、en_US、zh_HK、zh_TW
        /// </summary>
        [QField(QFieldName = "lang", QFieldCNName = "语言")]
        public string lang
        {
            get { return v_lang; }
            set { v_lang = value; }
        }

        /// <summary>
        /// The dictionary is created together with the field, so keywords can be added straight
        /// away, but the setter can still replace it, even with null. On the standard Dictionary,
        /// Add throws on a repeated key while the indexer overwrites; for example, assigning
        /// data["thing1"] twice keeps only the second value.
        /// </summary>
        private Dictionary<string, KeywordValue> v_data = new Dictionary<string, KeywordValue>();
        /// <summary>
        /// 模板内容：关键字名（如 thing1、time2）及其值
        /// </summary>
        [QField(QFieldName = "data", QFieldCNName = "模板内容")]
        public Dictionary<string, KeywordValue> data
        {
            get { return v_data; }
            set { v_data = value; }
        }

        /// <summary>
        /// 模板关键字的值
        /// </summary>
        public class KeywordValue
        {
            /// <summary>
            /// KeywordValue wraps a single lower-case value property with no QField attribute, so
            /// each keyword entry is its own object rather than a bare string.
            /// </summary>
            private string v_value;
            /// <summary>
            /// 关键字内容
            /// </summary>
            public string value
            {
                get { return v_value; }
                set { v_value = value; }
            }
        }
    }
}
