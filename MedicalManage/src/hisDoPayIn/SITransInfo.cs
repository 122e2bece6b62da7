/*
 * Groups four string payloads that travel together as the SITransInfo element of the payment
 * request. It has no root of its own and is serialized only as a child of hisDoPayIn.Request, with
 * each property becoming a child element.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisDoPayIn
{
    /// <summary>
    /// HIS报文明细项
    /// </summary>
    public class SITransInfo
    {
        /// <summary>
        /// Values are emitted as escaped text, so a string that itself contains markup such as
        /// &lt;a&gt; is sent as &amp;lt;a&amp;gt; rather than as nested elements.
        /// </summary>
        private string _SIPatientInfo;
        /// <summary>
        /// SIPatientInfo
        /// </summary>
        [XmlElement("SIPatientInfo")]
        public string SIPatientInfo
        {
            get { return _SIPatientInfo; }
            set { _SIPatientInfo = value; }
        }

        private string _SIInputInfo;
        /// <summary>
        /// SIInputInfo
        /// </summary>
        [XmlElement("SIInputInfo")]
        public string SIInputInfo
        {
            get { return _SIInputInfo; }
            set { _SIInputInfo = value; }
        }

        private string _SIOutput;
        /// <summary>
        /// SIOutput
        /// </summary>
        [XmlElement("SIOutput")]
        public string SIOutput
        {
            get { return _SIOutput; }
            set { _SIOutput = value; }
        }

        private string _SIUploadBaseIn;
        /// <summary>
        /// SIUploadBaseIn
        /// </summary>
        [XmlElement("SIUploadBaseIn")]
        public string SIUploadBaseIn
        {
            get { return _SIUploadBaseIn; }
            set { _SIUploadBaseIn = value; }
        }
    }
}
