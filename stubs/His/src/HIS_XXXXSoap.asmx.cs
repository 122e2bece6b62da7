// Stand-in for the hospital information system (HIS), which cannot be had here: contract HIS_XXXXSoap.
using System.Web.Services;

namespace HisStandIn
{
    /// <summary>
    /// Stand-in for the HIS SOAP contract HIS_XXXXSoap (document/literal, namespace http://tempuri.org/):
    /// each operation takes the request XML in <c>xml</c> and answers the reply XML in
    /// <c>&lt;operation&gt;Result</c>, computed by <see cref="HisOperations"/>. The operations it shares
    /// with HISSoap come from that class.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class HIS_XXXXSoap : HISSoap
    {
        /// <summary>
        /// 门诊缴费 (4005)
        /// </summary>
        [WebMethod]
        public string DoPay(string xml)
        {
            return HisOperations.Call("DoPay", xml);
        }

        /// <summary>
        /// 上传打印小条数据 (6007)
        /// </summary>
        [WebMethod]
        public string UploadPrintData(string xml)
        {
            return HisOperations.Call("UploadPrintData", xml);
        }

        /// <summary>
        /// 更新打印小条数据 (6008)
        /// </summary>
        [WebMethod]
        public string UpdatePrintData(string xml)
        {
            return HisOperations.Call("UpdatePrintData", xml);
        }
    }
}
