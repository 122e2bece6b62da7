/*
 * Models a print-data update request and converts it to and from XML. beanToXml serializes this
 * object into indented text with no declaration and no namespace attributes. xmlToBean parses a
 * string into a temporary Request and copies the ten properties back onto this instance. A
 * property added to the class is serialized automatically but must also be copied explicitly in
 * xmlToBean.
 */
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.IO;

namespace hisUpdatePrintDataIn
{
  public class Request 
  {

    public Request()
    {
    }

    private string _TransCode;

    public string TransCode
    {
      get { return _TransCode; }
      set { _TransCode = value; }
    }

    private string _TransNO;

    public string TransNO
    {
      get { return _TransNO; }
      set { _TransNO = value; }
    }

    private string _TransDate;

    public string TransDate
    {
      get { return _TransDate; }
      set { _TransDate = value; }
    }

    private string _PaperType;

    public string PaperType
    {
      get { return _PaperType; }
      set { _PaperType = value; }
    }

    private string _PrintType;

    public string PrintType
    {
      get { return _PrintType; }
      set { _PrintType = value; }
    }

    private string _OperType;

    public string OperType
    {
      get { return _OperType; }
      set { _OperType = value; }
    }

    private string _OperCode;

    public string OperCode
    {
      get { return _OperCode; }
      set { _OperCode = value; }
    }

    private string _BussType;

    public string BussType
    {
      get { return _BussType; }
      set { _BussType = value; }
    }

    private string _FileUrl;

    public string FileUrl
    {
      get { return _FileUrl; }
      set { _FileUrl = value; }
    }

    /// <summary>
    /// UserID reads and writes the field _TermianlCode. The XML element takes the property name,
    /// UserID.
    /// </summary>
    private string _TermianlCode;

    public string UserID
    {
      get { return _TermianlCode; }
      set { _TermianlCode = value; }
    }

    public string beanToXml()
    {
      /*XML 对象转换为XML字符串*/
      XmlSerializer xs = new XmlSerializer(typeof(Request));
      StringBuilder ss = new StringBuilder();
      XmlWriterSettings settings = new XmlWriterSettings();
      settings.Indent = true;
      settings.OmitXmlDeclaration = true;
      settings.Encoding = Encoding.UTF8;
      XmlWriter writer = XmlWriter.Create(ss, settings);
      // One empty prefix-and-namespace pair stops XmlSerializer from adding its default xsi and
      // xsd declarations to the root element.
      XmlSerializerNamespaces xns = new XmlSerializerNamespaces(new XmlQualifiedName[] {
          new  XmlQualifiedName(string.Empty,string.Empty)});
      writer.WriteStartDocument(true);
      xs.Serialize(writer, this, xns);
      // Flush moves buffered output into the StringBuilder, and without it the returned text could
      // be cut short.
      writer.Flush();
      return ss.ToString();
    }

    public void xmlToBean(string xmlStr)
    {
      /*XML字符串转换为对象*/
      Request po;

      MemoryStream mStream = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr));
      XmlSerializer xs = new XmlSerializer(typeof(Request));
      XmlReaderSettings readerSettings = new XmlReaderSettings();
      // DTDs are prohibited and no resolver is set, so input with a DOCTYPE fails instead of
      // expanding entities or fetching external ones.
      readerSettings.DtdProcessing = DtdProcessing.Prohibit;
      readerSettings.XmlResolver = null;
      po = (Request)xs.Deserialize(XmlReader.Create(mStream, readerSettings));

      TransCode = po.TransCode;
      TransNO = po.TransNO;
      TransDate = po.TransDate;
      PaperType = po.PaperType;
      PrintType = po.PrintType;
      OperType = po.OperType;
      OperCode = po.OperCode;
      BussType = po.BussType;
      FileUrl = po.FileUrl;
      UserID = po.UserID;
      po = null;
    }

  }
}
