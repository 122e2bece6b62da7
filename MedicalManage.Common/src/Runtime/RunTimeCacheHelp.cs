using System;
using System.Runtime.Caching;

namespace MedicalManage.Common.Runtime
{
    /// <summary>
    /// 运行时缓存（进程内 MemoryCache.Default）
    /// </summary>
    public static class RunTimeCacheHelp
    {
        /// <summary>
        /// 取缓存；不存在或已过期返回 null
        /// </summary>
        /// <param name="key">缓存键</param>
        /// <returns>缓存对象</returns>
        public static object getCache(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }
            return MemoryCache.Default.Get(key);
        }

        /// <summary>
        /// 写缓存（同键覆盖），seconds 秒后过期（绝对过期）；value 为 null 时移除该键
        /// </summary>
        /// <param name="key">缓存键</param>
        /// <param name="value">缓存对象</param>
        /// <param name="seconds">有效期（秒）</param>
        public static void insertCache(string key, object value, int seconds)
        {
            if (string.IsNullOrEmpty(key))
            {
                return;
            }
            if (value == null)
            {
                MemoryCache.Default.Remove(key);
                return;
            }
            CacheItemPolicy policy = new CacheItemPolicy
            {
                AbsoluteExpiration = DateTimeOffset.Now.AddSeconds(seconds)
            };
            MemoryCache.Default.Set(key, value, policy);
        }
    }
}
