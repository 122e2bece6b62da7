// Stand-in for the hospital information system (HIS), which cannot be had here: contract HIS_XXXXSoap.
using System.Web.Services;

namespace HisStandIn
{
    /// <summary>
    /// Stand-in for the HIS SOAP contract HIS_XXXXSoap (document/literal, namespace http://tempuri.org/):
    /// each operation takes the request XML in <c>xml</c> and answers the reply XML in
    /// <c>&lt;operation&gt;Result</c>, computed by <see cref="HisOperations"/>.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class HIS_XXXXSoap : WebService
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
        /// 住院患者信息查询 (5001)
        /// </summary>
        [WebMethod]
        public string QueryInHospitalPatientInfo(string xml)
        {
            return HisOperations.Call("QueryInHospitalPatientInfo", xml);
        }

        /// <summary>
        /// 住院押金充值 (5002)
        /// </summary>
        [WebMethod]
        public string DoPrePayInHospital(string xml)
        {
            return HisOperations.Call("DoPrePayInHospital", xml);
        }

        /// <summary>
        /// 押金明细查询 (5003)
        /// </summary>
        [WebMethod]
        public string QueryInHospitalPrePayRecord(string xml)
        {
            return HisOperations.Call("QueryInHospitalPrePayRecord", xml);
        }

        /// <summary>
        /// 住院结算信息查询 (5004)
        /// </summary>
        [WebMethod]
        public string QueryInHospitalPayRecord(string xml)
        {
            return HisOperations.Call("QueryInHospitalPayRecord", xml);
        }

        /// <summary>
        /// 住院结算 (5005)
        /// </summary>
        [WebMethod]
        public string DoPayInHospital(string xml)
        {
            return HisOperations.Call("DoPayInHospital", xml);
        }

        /// <summary>
        /// 住院费用信息列表 (5006)
        /// </summary>
        [WebMethod]
        public string QueryInHospitalPayRecordList(string xml)
        {
            return HisOperations.Call("QueryInHospitalPayRecordList", xml);
        }

        /// <summary>
        /// 住院费用信息详细 (5007)
        /// </summary>
        [WebMethod]
        public string QueryInHospitalPayRecordDetail(string xml)
        {
            return HisOperations.Call("QueryInHospitalPayRecordDetail", xml);
        }

        /// <summary>
        /// 住院申请查询 (5009)
        /// </summary>
        [WebMethod]
        public string hisQueryInHospitalAdmissionInfo(string xml)
        {
            return HisOperations.Call("hisQueryInHospitalAdmissionInfo", xml);
        }

        /// <summary>
        /// 住院申请 (5010)
        /// </summary>
        [WebMethod]
        public string hisDoApplyInHospitalAdmission(string xml)
        {
            return HisOperations.Call("hisDoApplyInHospitalAdmission", xml);
        }

        /// <summary>
        /// 按床位查询住院患者 (5011)
        /// </summary>
        [WebMethod]
        public string QueryInHospitalPatientInfoByBedCode(string xml)
        {
            return HisOperations.Call("QueryInHospitalPatientInfoByBedCode", xml);
        }

        /// <summary>
        /// 检验报告列表 (6001)
        /// </summary>
        [WebMethod]
        public string QueryLaboratoryRecordList(string xml)
        {
            return HisOperations.Call("QueryLaboratoryRecordList", xml);
        }

        /// <summary>
        /// 检验报告详细 (6002)
        /// </summary>
        [WebMethod]
        public string QueryLaboratoryDetail(string xml)
        {
            return HisOperations.Call("QueryLaboratoryDetail", xml);
        }

        /// <summary>
        /// 更新检验报告打印状态 (6003)
        /// </summary>
        [WebMethod]
        public string UpdateLaboratoryPrintStatus(string xml)
        {
            return HisOperations.Call("UpdateLaboratoryPrintStatus", xml);
        }

        /// <summary>
        /// 检查报告列表 (6004)
        /// </summary>
        [WebMethod]
        public string QueryExaminationRecordList(string xml)
        {
            return HisOperations.Call("QueryExaminationRecordList", xml);
        }

        /// <summary>
        /// 检查报告详细 (6005)
        /// </summary>
        [WebMethod]
        public string QueryExaminationDetail(string xml)
        {
            return HisOperations.Call("QueryExaminationDetail", xml);
        }

        /// <summary>
        /// 更新检查报告打印状态 (6006)
        /// </summary>
        [WebMethod]
        public string UpdateExaminationPrintStatus(string xml)
        {
            return HisOperations.Call("UpdateExaminationPrintStatus", xml);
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
