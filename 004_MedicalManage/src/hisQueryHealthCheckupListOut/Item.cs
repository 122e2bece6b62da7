using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryHealthCheckupListOut
{
    /// <summary>
    /// HIS报文明细项
    /// </summary>
    public class Item
    {
    }
}
