/*
 * Holds four request fields (transaction code, begin and end time, user ID) and converts them to
 * and from XML with XmlSerializer. beanToXml writes the current values under a Request root
 * element. xmlToBean parses a string of that same shape and copies each value onto this instance,
 * so one object can serve both directions.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Text;

namespace hisAutoAccountIn
{
    public class Request
    {
        

        //通用字段
        private string _TransCode;
        /// <summary>
        /// Backs BeginTime. XML element names come from the properties, so this value appears as
        /// &lt;BeginTime&gt;, not BegTime.
        /// </summary>
        private string _BegTime;
   
        private string _EndTime;
        
        private string _UserId;

        public Request()
        {

        }
        public string TransCode {
            get
            {
                return _TransCode;

            }
            set
            {
                _TransCode = value;
            }
        }
        public string BeginTime
        {
            get
            {
                return _BegTime;
            }
            set
            {
                _BegTime = value;
            }
        }
        public string EndTime
        {
            get
            {
                return _EndTime; 
            }
            set
            {
                _EndTime = value;
            }
        }
        public string UserID
        {
            get
            {
                return _UserId;
            }
            set
            {
                _UserId = value;
            }
        }
        /// <summary>
        /// 序列化
        /// </summary>
        public String beanToXml()
        {
            XmlSerializer mySerializer = new XmlSerializer(typeof(Request));
            StringBuilder stringBuilder = new StringBuilder();
            // Default writer settings are used, so the output begins with an XML declaration,
            // stays on one line and carries the serializer's xmlns:xsi and xmlns:xsd attributes.
            System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stringBuilder);
            mySerializer.Serialize(xmlWriter, this);
            return stringBuilder.ToString();
        }
        /// <summary>
        /// 反序列化（bean）
        /// </summary>
        public void xmlToBean(string xmlStr)
        {

            XmlSerializer deserializer = new XmlSerializer(typeof(Request));
            // XmlSerializer cannot fill an existing object, so it builds a new Request here.
            // Malformed XML, or a root element other than <Request>, makes this throw
            // InvalidOperationException.
            Request request =(Request)deserializer.Deserialize(new StringReader(xmlStr));
            // The copies have no null checks, so any element missing from the XML resets the
            // matching property here to null.
            this.BeginTime = request.BeginTime;
            this.EndTime = request.EndTime;
            this.TransCode = request.TransCode;
            this.UserID = request.UserID;
           
            request = null;
           

        }

       

    }



}
