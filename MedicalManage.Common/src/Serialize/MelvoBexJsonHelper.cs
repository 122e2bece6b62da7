namespace MedicalManage.Common.Serialize
{
    /// <summary>
    /// JSON 工具（支付渠道部分使用的名称），与 NewTownJsonHelper 做同样的事，交由其处理。
    /// </summary>
    public static class MelvoBexJsonHelper
    {
        /// <summary>
        /// 序列化为 JSON（Newtonsoft 默认设置）
        /// </summary>
        /// <param name="obj">对象</param>
        /// <returns>JSON 串</returns>
        public static string Serialize(object obj)
        {
            return NewTownJsonHelper.Serialize(obj);
        }

        /// <summary>
        /// 带格式序列化：日期写为 yyyy-MM-dd HH:mm:ss，值为 null 的字段不输出
        /// </summary>
        /// <param name="obj">对象</param>
        /// <returns>JSON 串</returns>
        public static string SerializeWithFormat(object obj)
        {
            return NewTownJsonHelper.SerializeWithFormat(obj);
        }

        /// <summary>
        /// 不带格式序列化：不缩进，日期按 ISO 8601，全部字段输出
        /// </summary>
        /// <param name="obj">对象</param>
        /// <returns>JSON 串</returns>
        public static string SerializeWithNoFormat(object obj)
        {
            return NewTownJsonHelper.SerializeWithNoFormat(obj);
        }

        /// <summary>
        /// JSON 转对象
        /// </summary>
        /// <typeparam name="T">目标类型</typeparam>
        /// <param name="json">JSON 串</param>
        /// <returns>对象；json 为空时返回 default(T)</returns>
        public static T Convert<T>(string json)
        {
            return NewTownJsonHelper.Convert<T>(json);
        }
    }
}
