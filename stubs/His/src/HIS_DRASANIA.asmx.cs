// Stand-in for the hospital information system (HIS), which cannot be had here: contract HISSoap (ServiceReference_DRASANIA).
using System.Web.Services;

namespace HisStandIn
{
    /// <summary>
    /// Stand-in for the HIS SOAP contract HISSoap of ServiceReference_DRASANIA (document/literal,
    /// namespace http://tempuri.org/): one entry point, the transaction picked by the TransCode
    /// inside the request XML.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class HIS_DRASANIA : WebService
    {
        /// <summary>
        /// Runs the transaction of the request XML and gives the reply XML.
        /// </summary>
        /// <param name="xmlpara">request XML with its TransCode</param>
        /// <returns>reply XML</returns>
        [WebMethod]
        public string RunFun(string xmlpara)
        {
            bool handled;
            return HisOperations.CallByCode(xmlpara, out handled);
        }
    }
}
