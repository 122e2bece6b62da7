/*
 * Carries a socket endpoint as a result object, adding Ip and Port auto-properties to what
 * ResultBase holds.
 */
using System.ComponentModel.DataAnnotations;
using MedicalManage.Common;
using System.Xml.Serialization;
using Newtonsoft.Json;

using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// Socket信息
    /// </summary>
    public class SocketInfo : ResultBase
    {
        /// <summary>
        /// Socket IP
        /// </summary>
        public string Ip
        {
            get;
            set;
        }

        /// <summary>
        /// Socket 端口
        /// </summary>
        public string Port
        {
            // Port is a string, so an empty value or a number outside 0 to 65535 is accepted as it
            // is.
            get;
            set;
        }
    }
}
