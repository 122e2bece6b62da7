/*
 * Holds an ID card number, name, telephone number, a Base64 picture and two further strings,
 * MCardNo and SecrityNo, on top of the members inherited from ResultBase. Every property is a
 * plain get/set over its private field with no validation.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using Newtonsoft.Json;

namespace MedicalManage.Interface.Query.Terminal.System
{
    public class GetPersonfileInfoOut : ResultBase
    {
        private string idCardNo;
        public string IdCardNo
        {
            get { return idCardNo; }
            set { idCardNo = value; }
        }

        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string telNo;
        public string TelNo
        {
            get { return telNo; }
            set { telNo = value; }
        }

        private string picBase64;

        /// <summary>
        /// JsonIgnore makes Newtonsoft.Json skip PicBase64 in both directions. The picture stays
        /// available in memory but is left out of serialized JSON and is never filled from incoming
        /// JSON.
        /// </summary>
        [JsonIgnore]
        public string PicBase64
        {
            get { return picBase64; }
            set { picBase64 = value; }
        }


        private string mCardNo;
        public string MCardNo
        {
            get { return mCardNo; }
            set { mCardNo = value; }
        }

        private string secrityNo;
        public string SecrityNo
        {
            get { return secrityNo; }
            set { secrityNo = value; }
        }
    }
}
