using Newtonsoft.Json;

namespace MedicalManage.Common.Serialize
{
    /// <summary>
    /// 对象转 JSON（用于日志）
    /// </summary>
    public static class SerializerJson
    {
        /// <summary>
        /// 对象转 JSON 串（不缩进，全部字段输出）
        /// </summary>
        /// <typeparam name="T">对象类型</typeparam>
        /// <param name="obj">对象</param>
        /// <returns>JSON 串</returns>
        public static string ObjectToJson<T>(T obj)
        {
            return JsonConvert.SerializeObject(obj, Formatting.None, new JsonSerializerSettings
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore
            });
        }
    }
}
