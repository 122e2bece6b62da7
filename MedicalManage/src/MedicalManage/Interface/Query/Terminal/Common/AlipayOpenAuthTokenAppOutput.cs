/*
 * Holds the app-authorization token reply on top of ResultBase: the access and refresh tokens,
 * their lifetimes in seconds kept as strings, the authorizing app and user, and the seller name.
 * Its one method checks a hard-coded date against the local clock under a lock held by each
 * instance.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    public class AlipayOpenAuthTokenAppOutput : ResultBase
    {
        /// <summary>
        /// 应用授权令牌，针对用户授权的开发者当前应用，颁发的有效访问令牌。
        /// </summary>
        public string AppAuthToken { get; set; }
        /// <summary>
        /// 应用授权刷新令牌，可以根据应用授权令牌刷新获取。
        /// </summary>
        public string AppRefreshToken { get; set; }
        /// <summary>
        /// 应用授权ID，也即授权方应用的ID，此处为示例授权应用的ID。
        /// </summary>
        public string AuthAppId { get; set; }
        /// <summary>
        /// 应用授权token的有效期，单位为秒。
        /// 示例值：31536000
        /// </summary>
        public string ExpiresIn { get; set; }
        /// <summary>
        /// 应用授权刷新access_token的有效期，单位为秒。
        /// 示例值：32140800
        /// </summary>
        public string ReExpiresIn { get; set; }
        /// <summary>
        /// 授权用户当前alipay_user_id。
        /// </summary>
        public string UserID { get; set; }
        /// <summary>
        /// AppAuthToken失效时间
        /// </summary>
        public string ExpiresDateTime { get; set; }
        /// <summary>
        /// 商户名称
        /// </summary>
        public string SellerName { get; set; }
        /// <summary>
        /// Returns true while the current local time is at or before the hard-coded date, and false
        /// after it. None of this object's properties enter the result.
        /// </summary>
        public bool CheckExprires()
        {
            // thisLock belongs to each instance, so only calls on the same object wait for one
            // another.
            lock (thisLock)
            {
                global::System.Globalization.DateTimeFormatInfo myDtfi = new global::System.Globalization.DateTimeFormatInfo();
                myDtfi.ShortDatePattern = "yyyy/MM/dd HH:mm:ss";
                // The literal is parsed with a custom format provider whose short date pattern
                // includes a time part, and the input carries a date only.
                DateTime dtMSDN = Convert.ToDateTime("2011/05/26", myDtfi);;
                if (dtMSDN >= DateTime.Now)
                {
                    return true;
                }
                return false;
            }


        }
        private object thisLock = new Object();

    }
}
