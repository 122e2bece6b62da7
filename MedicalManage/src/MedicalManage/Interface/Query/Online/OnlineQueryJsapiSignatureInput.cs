/*
 * Input carrying a single url string on the Serialize base; the property stores whatever it is
 * given, null included.
 */
using System;
using MedicalManage.Interface.Query.Terminal.Base;
using Newtonsoft.Json;

namespace MedicalManage.Interface.Query.Online
{
    public class OnlineQueryJsapiSignatureInput : MedicalManage.Interface.Query.Terminal.Base.Serialize
    {
        #region 字段

        private String _url;
        public String url
        {
            get { return _url; }
            set { _url = value; }
        }
        #endregion
    }
}
