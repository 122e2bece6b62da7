using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MedicalManage.Common.UserConvert;

namespace MedicalManage.Common.Serialize
{
    /// <summary>
    /// JSON 工具（Newtonsoft.Json）：序列化、反序列化、读写 JSON 中的单个字段。
    /// </summary>
    public static class NewTownJsonHelper
    {
        /// <summary>
        /// 带格式的序列化设置：日期按 yyyy-MM-dd HH:mm:ss，忽略 null 字段
        /// </summary>
        private static JsonSerializerSettings FormatSettings(NullValueHandling nullHandling)
        {
            return new JsonSerializerSettings
            {
                DateFormatString = FormatHelper.DateTimeFormatLong,
                NullValueHandling = nullHandling,
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore
            };
        }

        /// <summary>
        /// 序列化为 JSON（Newtonsoft 默认设置）
        /// </summary>
        /// <param name="obj">对象</param>
        /// <returns>JSON 串</returns>
        public static string Serialize(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// 带格式序列化：日期写为 yyyy-MM-dd HH:mm:ss，值为 null 的字段不输出
        /// </summary>
        /// <param name="obj">对象</param>
        /// <returns>JSON 串</returns>
        public static string SerializeWithFormat(this object obj)
        {
            return JsonConvert.SerializeObject(obj, Formatting.None, FormatSettings(NullValueHandling.Ignore));
        }

        /// <summary>
        /// 带格式序列化并输出全部字段：日期写为 yyyy-MM-dd HH:mm:ss，值为 null 的字段也输出
        /// </summary>
        /// <param name="obj">对象</param>
        /// <returns>JSON 串</returns>
        public static string SerializeWithFormatShowAll(object obj)
        {
            return JsonConvert.SerializeObject(obj, Formatting.None, FormatSettings(NullValueHandling.Include));
        }

        /// <summary>
        /// 不带格式序列化：不缩进，日期按 ISO 8601，全部字段输出
        /// </summary>
        /// <param name="obj">对象</param>
        /// <returns>JSON 串</returns>
        public static string SerializeWithNoFormat(object obj)
        {
            return JsonConvert.SerializeObject(obj, Formatting.None);
        }

        /// <summary>
        /// JSON 转对象
        /// </summary>
        /// <typeparam name="T">目标类型</typeparam>
        /// <param name="json">JSON 串</param>
        /// <returns>对象；json 为空时返回 default(T)</returns>
        public static T Convert<T>(string json)
        {
            return Convert<T>(json, null);
        }

        /// <summary>
        /// JSON 转对象，可指定序列化设置（null 为默认设置）
        /// </summary>
        /// <typeparam name="T">目标类型</typeparam>
        /// <param name="json">JSON 串</param>
        /// <param name="settings">序列化设置</param>
        /// <returns>对象；json 为空时返回 default(T)</returns>
        public static T Convert<T>(string json, JsonSerializerSettings settings)
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                return default(T);
            }
            return settings == null
                ? JsonConvert.DeserializeObject<T>(json)
                : JsonConvert.DeserializeObject<T>(json, settings);
        }

        /// <summary>
        /// 读 JSON 对象中某个字段的值（文本）；字段不存在或 json 为空时返回 null
        /// </summary>
        /// <param name="key">字段名</param>
        /// <param name="json">JSON 对象串</param>
        /// <returns>字段值</returns>
        public static string GetValue(string key, string json)
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                return null;
            }
            JObject obj = JObject.Parse(json);
            JToken token = obj[key];
            if (token == null || token.Type == JTokenType.Null)
            {
                return null;
            }
            return token.Type == JTokenType.String ? (string)token : token.ToString(Formatting.None);
        }

        /// <summary>
        /// 写 JSON 对象中某个字段（不存在则添加），返回新的 JSON 串；json 为空时新建对象
        /// </summary>
        /// <param name="key">字段名</param>
        /// <param name="value">字段值</param>
        /// <param name="json">JSON 对象串</param>
        /// <returns>修改后的 JSON 串</returns>
        public static string SetValue(string key, object value, string json)
        {
            JObject obj = string.IsNullOrWhiteSpace(json) ? new JObject() : JObject.Parse(json);
            obj[key] = value == null ? JValue.CreateNull() : JToken.FromObject(value);
            return obj.ToString(Formatting.None);
        }
    }
}
