/*
 * Holds twelve string values, including ResultCode and ErrorMsg, plus a List<Item> named List, and
 * turns itself into XML text and back through XmlSerializer. beanToXml emits an indented
 * <Response> element without a declaration or namespace attributes. xmlToBean parses text into a
 * scratch Response and copies all thirteen properties onto this instance. The cost values are
 * carried as text: nothing here parses them or relates totCost to ownCost or pubCost.
 */
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace hisPayPrintOut
{ 
    public class Response
    {
        private string _ResultCode;
        private string _ErrorMsg;
        private string _Name;
        private string _CardNo;
        private string _deptName;
        private string _doctName;
        private string _drugWindow;
        private string _InvoicesId;
        private string _ownCost;
        private string _pactName;
        private string _pubCost;
        private string _totCost;
        /// <summary>
        /// Starts null. When serialized while null, no &lt;List&gt; element is written; an assigned
        /// empty list is written as an empty &lt;List&gt; element.
        /// </summary>
        private List<Item> _List;

        public string ResultCode
        {
            get { return _ResultCode; }
            set { _ResultCode = value; }
        }
        public string ErrorMsg
        {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public string CardNo
        {
            get { return _CardNo; }
            set { _CardNo = value; }
        }
        public string deptName
        {
            get { return _deptName; }
            set { _deptName = value; }
        }
        public string doctName
        {
            get { return _doctName; }
            set { _doctName = value; }
        }
        public string drugWindow
        {
            get { return _drugWindow; }
            set { _drugWindow = value; }
        }
        public string InvoicesId
        {
            get { return _InvoicesId; }
            set { _InvoicesId = value; }
        }
        public string ownCost
        {
            get { return _ownCost; }
            set { _ownCost = value; }
        }
        public string pactName
        {
            get { return _pactName; }
            set { _pactName = value; }
        }
        public string pubCost
        {
            get { return _pubCost; }
            set { _pubCost = value; }
        }
        public string totCost
        {
            get { return _totCost; }
            set { _totCost = value; }
        }
        /// <summary>
        /// The getter hands out the stored list itself, so items added through it appear in the
        /// next beanToXml output.
        /// </summary>
        public List<Item> List
        {
            get { return _List; }
            set { _List = value; }
        }

        #region 序列化方式
        /// <summary>
        /// 序列化方式 
        /// </summary>
        /// <returns>xml字符串</returns>
        public string  beanToXml()
        {
            // Building the serializer for Response also maps Item through the List property, so an
            // Item that XmlSerializer cannot handle makes this constructor throw.
            XmlSerializer xl = new XmlSerializer(typeof(Response));
            StringBuilder builder = new StringBuilder();
             XmlWriterSettings setting = new XmlWriterSettings();
             setting.Indent = true;
             setting.OmitXmlDeclaration = true;
             setting.Encoding = UTF8Encoding.UTF8;
            System.Xml.XmlWriter writer= System.Xml.XmlWriter.Create(builder, setting);
             // The empty prefix-to-namespace mapping keeps xmlns:xsi and xmlns:xsd off the
             // <Response> root.
             XmlSerializerNamespaces xmlns = new XmlSerializerNamespaces(new[] { new XmlQualifiedName(string.Empty, string.Empty) });
             writer.WriteStartDocument(true);
            xl.Serialize(writer, this, xmlns);
            return builder.ToString();
        }     
        #endregion

        #region 反序列化方式
        /// <summary>
        /// 反序列化方式
        /// </summary>
        /// <param name="xmlStr">xml字符串</param>
        public void xmlToBean(string xmlStr)        
        {
            MemoryStream memSt = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr));
            XmlSerializer xl = new XmlSerializer(typeof(Response));
            // Deserialize throws InvalidOperationException on malformed text or a root other than
            // <Response>, before any property here is touched, so a failed call leaves this
            // instance as it was.
            Response response = (Response)xl.Deserialize(memSt);
                       ResultCode = response.ResultCode;
                        ErrorMsg = response.ErrorMsg;
                        Name = response.Name;
                        CardNo = response.CardNo;
                        deptName = response.deptName;
                        doctName = response.doctName;
                        drugWindow = response.drugWindow;
                        InvoicesId = response.InvoicesId;
                        ownCost = response.ownCost;
                        pactName = response.pactName;
                        pubCost = response.pubCost;
                        totCost = response.totCost;
                        // The deserialized list is assigned by reference, not copied. Every
                        // element absent from the input arrives as null and replaces what this
                        // instance held; for example, input carrying only <ResultCode> clears
                        // ErrorMsg, the cost values and List.
                        List = response.List;            
            response = null;
        }        
        #endregion
        
    }
    
}
