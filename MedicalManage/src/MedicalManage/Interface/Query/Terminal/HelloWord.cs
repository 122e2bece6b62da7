/*
 * Two sample classes for serialization: BaseHelloWord holds one value and HelloWord adds two,
 * marked for binary, data-contract and Json.NET use.
 */
using System;
using System.Runtime.Serialization;

using System.Xml.Serialization;
using Newtonsoft.Json;

namespace MedicalManage.Interface.Query.Terminal
{
    [Serializable]
    [DataContract]
    [JsonObject(MemberSerialization.OptOut)]
    public class BaseHelloWord
    {

        private string _baseoutput;

        [DataMember()]
        public string baseoutput
        {
            get { return _baseoutput; }
            set { _baseoutput = value; }
        }
    }


    [DataContract()]
    public class HelloWord : BaseHelloWord
    {

        private string _output;
        /// <summary>
        /// Backs notShow, which has no DataMember, so DataContractSerializer leaves it out while
        /// output and baseoutput are written.
        /// </summary>
        private string _notShow;


        [DataMember()]
        public string output
        {
            get { return _output; }
            set { _output = value; }
        }

        //成都为了和国家pos结构一致但不显示，必须要serializable才能序列化
        public string notShow
        {
            get { return _notShow; }
            set { _notShow = value; }
        }
    }
}
