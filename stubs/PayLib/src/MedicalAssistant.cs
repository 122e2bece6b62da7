// Stand-in for the outside payment library PayLib (not served by any package registry).
// Patient messages of the medical assistant (mini-program / official account). The WeChat
// servers are out of reach (no network): a message is built from its template and put into
// PayLib.Stand.MessageOutbox once an access token is available.
using System;
using Newtonsoft.Json;
using PayLib.Entity.online.H5WeChat;
using PayLib.Stand;

namespace PayLib.Entity
{
    /// <summary>
    /// Parameters of a patient message.
    /// </summary>
    public class MedicalAssistantInitParam
    {
        /// <summary>Business order number of the message.</summary>
        public string order_id { get; set; }
        /// <summary>Message id (defaults to the order number).</summary>
        public string msg_id { get; set; }
        /// <summary>Openid of the receiver.</summary>
        public string open_id { get; set; }
        /// <summary>ID card number of the patient.</summary>
        public string idCardNo { get; set; }
        public string patient_name { get; set; }
        public string msg_type { get; set; }
        public string title { get; set; }
        public string content { get; set; }
        public string remark { get; set; }
        public string page { get; set; }
    }

    /// <summary>Answer of a send: errcode 0 success.</summary>
    public class MsgTemplateOut
    {
        public int errcode { get; set; }
        public string errmsg { get; set; }
        public string msgid { get; set; }
    }

    /// <summary>A message ready to send.</summary>
    public interface IMsg
    {
        /// <summary>Sends the message.</summary>
        MsgTemplateOut sendMsg();
    }

    /// <summary>
    /// Builds the message of a channel.
    /// </summary>
    public class MedicalAssistantApi
    {
        /// <summary>
        /// Message of the parameters for the channel ("miniprogram" or "official").
        /// </summary>
        public IMsg getMsgTemplate(MedicalAssistantInitParam param, string channel)
        {
            if (param == null)
            {
                throw new ArgumentNullException("param");
            }
            return new AssistantMsg(param, string.IsNullOrEmpty(channel) ? "miniprogram" : channel);
        }

        private sealed class AssistantMsg : IMsg
        {
            private readonly MedicalAssistantInitParam _param;
            private readonly string _channel;

            public AssistantMsg(MedicalAssistantInitParam param, string channel)
            {
                _param = param;
                _channel = channel;
            }

            public MsgTemplateOut sendMsg()
            {
                if (string.IsNullOrEmpty(_param.open_id))
                {
                    return new MsgTemplateOut { errcode = 40003, errmsg = "invalid openid" };
                }
                string token = new WeChatUtils().GetWeChatTokenFromSession();
                if (string.IsNullOrEmpty(token))
                {
                    return new MsgTemplateOut { errcode = 40001, errmsg = "access_token missing: WeChatH5 appid/secret not configured" };
                }
                var body = new
                {
                    touser = _param.open_id,
                    msg_id = _param.msg_id,
                    order_id = _param.order_id,
                    page = _param.page,
                    data = new { title = _param.title, content = _param.content, patient = _param.patient_name, remark = _param.remark }
                };
                string id = MessageOutbox.Put("assistant." + _channel, JsonConvert.SerializeObject(body));
                return new MsgTemplateOut { errcode = 0, errmsg = "ok", msgid = id };
            }
        }
    }
}
