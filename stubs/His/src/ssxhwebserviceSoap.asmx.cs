// Stand-in for the hospital information system (HIS), which cannot be had here: contract ssxhwebserviceSoap.
using System.Web.Services;

namespace HisStandIn
{
    /// <summary>
    /// Stand-in for the HIS SOAP contract ssxhwebserviceSoap (document/literal, namespace
    /// http://tempuri.org/): one entry point, the transaction picked by the TransCode inside the
    /// request XML.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class ssxhwebserviceSoap : WebService
    {
        /// <summary>
        /// Runs the transaction of the request XML.
        /// </summary>
        /// <param name="InXml">request XML with its TransCode</param>
        /// <param name="OutXml">reply XML</param>
        /// <returns>false when the request could not be read or its TransCode is not served</returns>
        [WebMethod]
        public bool runservice(string InXml, ref string OutXml)
        {
            bool handled;
            OutXml = HisOperations.CallByCode(InXml, out handled);
            return handled;
        }
    }
}
