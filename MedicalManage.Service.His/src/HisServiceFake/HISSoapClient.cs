using System.ServiceModel;

namespace MedicalManage.Service.His.HisServiceFake
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class HISSoapClient : System.ServiceModel.ClientBase<HISSoap>, HISSoap
    {
        
        public HISSoapClient()
        {
        }
        
        public HISSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public HISSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public HISSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public HISSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryHISTimeResponse HISSoap.QueryHISTime(QueryHISTimeRequest request)
        {
            return base.Channel.QueryHISTime(request);
        }
        
        public string QueryHISTime(string xml)
        {
            QueryHISTimeRequest inValue = new QueryHISTimeRequest();
            inValue.Body = new QueryHISTimeRequestBody();
            inValue.Body.xml = xml;
            QueryHISTimeResponse retVal = ((HISSoap)(this)).QueryHISTime(inValue);
            return retVal.Body.QueryHISTimeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryCardInfoResponse HISSoap.QueryCardInfo(QueryCardInfoRequest request)
        {
            return base.Channel.QueryCardInfo(request);
        }
        
        public string QueryCardInfo(string xml)
        {
            QueryCardInfoRequest inValue = new QueryCardInfoRequest();
            inValue.Body = new QueryCardInfoRequestBody();
            inValue.Body.xml = xml;
            QueryCardInfoResponse retVal = ((HISSoap)(this)).QueryCardInfo(inValue);
            return retVal.Body.QueryCardInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateCardInfoResponse HISSoap.CreateCardInfo(CreateCardInfoRequest request)
        {
            return base.Channel.CreateCardInfo(request);
        }
        
        public string CreateCardInfo(string xml)
        {
            CreateCardInfoRequest inValue = new CreateCardInfoRequest();
            inValue.Body = new CreateCardInfoRequestBody();
            inValue.Body.xml = xml;
            CreateCardInfoResponse retVal = ((HISSoap)(this)).CreateCardInfo(inValue);
            return retVal.Body.CreateCardInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckCardPasswordResponse HISSoap.CheckCardPassword(CheckCardPasswordRequest request)
        {
            return base.Channel.CheckCardPassword(request);
        }
        
        public string CheckCardPassword(string xml)
        {
            CheckCardPasswordRequest inValue = new CheckCardPasswordRequest();
            inValue.Body = new CheckCardPasswordRequestBody();
            inValue.Body.xml = xml;
            CheckCardPasswordResponse retVal = ((HISSoap)(this)).CheckCardPassword(inValue);
            return retVal.Body.CheckCardPasswordResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DoCreateCardNoResponse HISSoap.DoCreateCardNo(DoCreateCardNoRequest request)
        {
            return base.Channel.DoCreateCardNo(request);
        }
        
        public string DoCreateCardNo(string xml)
        {
            DoCreateCardNoRequest inValue = new DoCreateCardNoRequest();
            inValue.Body = new DoCreateCardNoRequestBody();
            inValue.Body.xml = xml;
            DoCreateCardNoResponse retVal = ((HISSoap)(this)).DoCreateCardNo(inValue);
            return retVal.Body.DoCreateCardNoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DoPrePayResponse HISSoap.DoPrePay(DoPrePayRequest request)
        {
            return base.Channel.DoPrePay(request);
        }
        
        public string DoPrePay(string xml)
        {
            DoPrePayRequest inValue = new DoPrePayRequest();
            inValue.Body = new DoPrePayRequestBody();
            inValue.Body.xml = xml;
            DoPrePayResponse retVal = ((HISSoap)(this)).DoPrePay(inValue);
            return retVal.Body.DoPrePayResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryPrePayRecordResponse HISSoap.QueryPrePayRecord(QueryPrePayRecordRequest request)
        {
            return base.Channel.QueryPrePayRecord(request);
        }
        
        public string QueryPrePayRecord(string xml)
        {
            QueryPrePayRecordRequest inValue = new QueryPrePayRecordRequest();
            inValue.Body = new QueryPrePayRecordRequestBody();
            inValue.Body.xml = xml;
            QueryPrePayRecordResponse retVal = ((HISSoap)(this)).QueryPrePayRecord(inValue);
            return retVal.Body.QueryPrePayRecordResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryRegTypeResponse HISSoap.QueryRegType(QueryRegTypeRequest request)
        {
            return base.Channel.QueryRegType(request);
        }
        
        public string QueryRegType(string xml)
        {
            QueryRegTypeRequest inValue = new QueryRegTypeRequest();
            inValue.Body = new QueryRegTypeRequestBody();
            inValue.Body.xml = xml;
            QueryRegTypeResponse retVal = ((HISSoap)(this)).QueryRegType(inValue);
            return retVal.Body.QueryRegTypeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryDepartmentLevelOneListResponse HISSoap.QueryDepartmentLevelOneList(QueryDepartmentLevelOneListRequest request)
        {
            return base.Channel.QueryDepartmentLevelOneList(request);
        }
        
        public string QueryDepartmentLevelOneList(string xml)
        {
            QueryDepartmentLevelOneListRequest inValue = new QueryDepartmentLevelOneListRequest();
            inValue.Body = new QueryDepartmentLevelOneListRequestBody();
            inValue.Body.xml = xml;
            QueryDepartmentLevelOneListResponse retVal = ((HISSoap)(this)).QueryDepartmentLevelOneList(inValue);
            return retVal.Body.QueryDepartmentLevelOneListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryDepartmentLevelTwoListResponse HISSoap.QueryDepartmentLevelTwoList(QueryDepartmentLevelTwoListRequest request)
        {
            return base.Channel.QueryDepartmentLevelTwoList(request);
        }
        
        public string QueryDepartmentLevelTwoList(string xml)
        {
            QueryDepartmentLevelTwoListRequest inValue = new QueryDepartmentLevelTwoListRequest();
            inValue.Body = new QueryDepartmentLevelTwoListRequestBody();
            inValue.Body.xml = xml;
            QueryDepartmentLevelTwoListResponse retVal = ((HISSoap)(this)).QueryDepartmentLevelTwoList(inValue);
            return retVal.Body.QueryDepartmentLevelTwoListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryRegScheduleResponse HISSoap.QueryRegSchedule(QueryRegScheduleRequest request)
        {
            return base.Channel.QueryRegSchedule(request);
        }
        
        public string QueryRegSchedule(string xml)
        {
            QueryRegScheduleRequest inValue = new QueryRegScheduleRequest();
            inValue.Body = new QueryRegScheduleRequestBody();
            inValue.Body.xml = xml;
            QueryRegScheduleResponse retVal = ((HISSoap)(this)).QueryRegSchedule(inValue);
            return retVal.Body.QueryRegScheduleResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryDoctorListResponse HISSoap.QueryDoctorList(QueryDoctorListRequest request)
        {
            return base.Channel.QueryDoctorList(request);
        }
        
        public string QueryDoctorList(string xml)
        {
            QueryDoctorListRequest inValue = new QueryDoctorListRequest();
            inValue.Body = new QueryDoctorListRequestBody();
            inValue.Body.xml = xml;
            QueryDoctorListResponse retVal = ((HISSoap)(this)).QueryDoctorList(inValue);
            return retVal.Body.QueryDoctorListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DoRegResponse HISSoap.DoReg(DoRegRequest request)
        {
            return base.Channel.DoReg(request);
        }
        
        public string DoReg(string xml)
        {
            DoRegRequest inValue = new DoRegRequest();
            inValue.Body = new DoRegRequestBody();
            inValue.Body.xml = xml;
            DoRegResponse retVal = ((HISSoap)(this)).DoReg(inValue);
            return retVal.Body.DoRegResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryRegRecordResponse HISSoap.QueryRegRecord(QueryRegRecordRequest request)
        {
            return base.Channel.QueryRegRecord(request);
        }
        
        public string QueryRegRecord(string xml)
        {
            QueryRegRecordRequest inValue = new QueryRegRecordRequest();
            inValue.Body = new QueryRegRecordRequestBody();
            inValue.Body.xml = xml;
            QueryRegRecordResponse retVal = ((HISSoap)(this)).QueryRegRecord(inValue);
            return retVal.Body.QueryRegRecordResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryToPayRegListResponse HISSoap.QueryToPayRegList(QueryToPayRegListRequest request)
        {
            return base.Channel.QueryToPayRegList(request);
        }
        
        public string QueryToPayRegList(string xml)
        {
            QueryToPayRegListRequest inValue = new QueryToPayRegListRequest();
            inValue.Body = new QueryToPayRegListRequestBody();
            inValue.Body.xml = xml;
            QueryToPayRegListResponse retVal = ((HISSoap)(this)).QueryToPayRegList(inValue);
            return retVal.Body.QueryToPayRegListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryToPayListResponse HISSoap.QueryToPayList(QueryToPayListRequest request)
        {
            return base.Channel.QueryToPayList(request);
        }
        
        public string QueryToPayList(string xml)
        {
            QueryToPayListRequest inValue = new QueryToPayListRequest();
            inValue.Body = new QueryToPayListRequestBody();
            inValue.Body.xml = xml;
            QueryToPayListResponse retVal = ((HISSoap)(this)).QueryToPayList(inValue);
            return retVal.Body.QueryToPayListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryToPayDetailResponse HISSoap.QueryToPayDetail(QueryToPayDetailRequest request)
        {
            return base.Channel.QueryToPayDetail(request);
        }
        
        public string QueryToPayDetail(string xml)
        {
            QueryToPayDetailRequest inValue = new QueryToPayDetailRequest();
            inValue.Body = new QueryToPayDetailRequestBody();
            inValue.Body.xml = xml;
            QueryToPayDetailResponse retVal = ((HISSoap)(this)).QueryToPayDetail(inValue);
            return retVal.Body.QueryToPayDetailResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryPrePaymentCostResponse HISSoap.QueryPrePaymentCost(QueryPrePaymentCostRequest request)
        {
            return base.Channel.QueryPrePaymentCost(request);
        }
        
        public string QueryPrePaymentCost(string xml)
        {
            QueryPrePaymentCostRequest inValue = new QueryPrePaymentCostRequest();
            inValue.Body = new QueryPrePaymentCostRequestBody();
            inValue.Body.xml = xml;
            QueryPrePaymentCostResponse retVal = ((HISSoap)(this)).QueryPrePaymentCost(inValue);
            return retVal.Body.QueryPrePaymentCostResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DoPayResponse HISSoap.DoPay(DoPayRequest request)
        {
            return base.Channel.DoPay(request);
        }
        
        public string DoPay(string xml)
        {
            DoPayRequest inValue = new DoPayRequest();
            inValue.Body = new DoPayRequestBody();
            inValue.Body.xml = xml;
            DoPayResponse retVal = ((HISSoap)(this)).DoPay(inValue);
            return retVal.Body.DoPayResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryPayRecordListResponse HISSoap.QueryPayRecordList(QueryPayRecordListRequest request)
        {
            return base.Channel.QueryPayRecordList(request);
        }
        
        public string QueryPayRecordList(string xml)
        {
            QueryPayRecordListRequest inValue = new QueryPayRecordListRequest();
            inValue.Body = new QueryPayRecordListRequestBody();
            inValue.Body.xml = xml;
            QueryPayRecordListResponse retVal = ((HISSoap)(this)).QueryPayRecordList(inValue);
            return retVal.Body.QueryPayRecordListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryPayRecordDetailResponse HISSoap.QueryPayRecordDetail(QueryPayRecordDetailRequest request)
        {
            return base.Channel.QueryPayRecordDetail(request);
        }
        
        public string QueryPayRecordDetail(string xml)
        {
            QueryPayRecordDetailRequest inValue = new QueryPayRecordDetailRequest();
            inValue.Body = new QueryPayRecordDetailRequestBody();
            inValue.Body.xml = xml;
            QueryPayRecordDetailResponse retVal = ((HISSoap)(this)).QueryPayRecordDetail(inValue);
            return retVal.Body.QueryPayRecordDetailResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryInHospitalPatientInfoResponse HISSoap.QueryInHospitalPatientInfo(QueryInHospitalPatientInfoRequest request)
        {
            return base.Channel.QueryInHospitalPatientInfo(request);
        }
        
        public string QueryInHospitalPatientInfo(string xml)
        {
            QueryInHospitalPatientInfoRequest inValue = new QueryInHospitalPatientInfoRequest();
            inValue.Body = new QueryInHospitalPatientInfoRequestBody();
            inValue.Body.xml = xml;
            QueryInHospitalPatientInfoResponse retVal = ((HISSoap)(this)).QueryInHospitalPatientInfo(inValue);
            return retVal.Body.QueryInHospitalPatientInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DoPrePayInHospitalResponse HISSoap.DoPrePayInHospital(DoPrePayInHospitalRequest request)
        {
            return base.Channel.DoPrePayInHospital(request);
        }
        
        public string DoPrePayInHospital(string xml)
        {
            DoPrePayInHospitalRequest inValue = new DoPrePayInHospitalRequest();
            inValue.Body = new DoPrePayInHospitalRequestBody();
            inValue.Body.xml = xml;
            DoPrePayInHospitalResponse retVal = ((HISSoap)(this)).DoPrePayInHospital(inValue);
            return retVal.Body.DoPrePayInHospitalResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryInHospitalPrePayRecordResponse HISSoap.QueryInHospitalPrePayRecord(QueryInHospitalPrePayRecordRequest request)
        {
            return base.Channel.QueryInHospitalPrePayRecord(request);
        }
        
        public string QueryInHospitalPrePayRecord(string xml)
        {
            QueryInHospitalPrePayRecordRequest inValue = new QueryInHospitalPrePayRecordRequest();
            inValue.Body = new QueryInHospitalPrePayRecordRequestBody();
            inValue.Body.xml = xml;
            QueryInHospitalPrePayRecordResponse retVal = ((HISSoap)(this)).QueryInHospitalPrePayRecord(inValue);
            return retVal.Body.QueryInHospitalPrePayRecordResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryInHospitalPayRecordResponse HISSoap.QueryInHospitalPayRecord(QueryInHospitalPayRecordRequest request)
        {
            return base.Channel.QueryInHospitalPayRecord(request);
        }
        
        public string QueryInHospitalPayRecord(string xml)
        {
            QueryInHospitalPayRecordRequest inValue = new QueryInHospitalPayRecordRequest();
            inValue.Body = new QueryInHospitalPayRecordRequestBody();
            inValue.Body.xml = xml;
            QueryInHospitalPayRecordResponse retVal = ((HISSoap)(this)).QueryInHospitalPayRecord(inValue);
            return retVal.Body.QueryInHospitalPayRecordResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DoPayInHospitalResponse HISSoap.DoPayInHospital(DoPayInHospitalRequest request)
        {
            return base.Channel.DoPayInHospital(request);
        }
        
        public string DoPayInHospital(string xml)
        {
            DoPayInHospitalRequest inValue = new DoPayInHospitalRequest();
            inValue.Body = new DoPayInHospitalRequestBody();
            inValue.Body.xml = xml;
            DoPayInHospitalResponse retVal = ((HISSoap)(this)).DoPayInHospital(inValue);
            return retVal.Body.DoPayInHospitalResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryInHospitalPayRecordListResponse HISSoap.QueryInHospitalPayRecordList(QueryInHospitalPayRecordListRequest request)
        {
            return base.Channel.QueryInHospitalPayRecordList(request);
        }
        
        public string QueryInHospitalPayRecordList(string xml)
        {
            QueryInHospitalPayRecordListRequest inValue = new QueryInHospitalPayRecordListRequest();
            inValue.Body = new QueryInHospitalPayRecordListRequestBody();
            inValue.Body.xml = xml;
            QueryInHospitalPayRecordListResponse retVal = ((HISSoap)(this)).QueryInHospitalPayRecordList(inValue);
            return retVal.Body.QueryInHospitalPayRecordListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryInHospitalPayRecordDetailResponse HISSoap.QueryInHospitalPayRecordDetail(QueryInHospitalPayRecordDetailRequest request)
        {
            return base.Channel.QueryInHospitalPayRecordDetail(request);
        }
        
        public string QueryInHospitalPayRecordDetail(string xml)
        {
            QueryInHospitalPayRecordDetailRequest inValue = new QueryInHospitalPayRecordDetailRequest();
            inValue.Body = new QueryInHospitalPayRecordDetailRequestBody();
            inValue.Body.xml = xml;
            QueryInHospitalPayRecordDetailResponse retVal = ((HISSoap)(this)).QueryInHospitalPayRecordDetail(inValue);
            return retVal.Body.QueryInHospitalPayRecordDetailResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        hisQueryInHospitalAdmissionInfoResponse HISSoap.hisQueryInHospitalAdmissionInfo(hisQueryInHospitalAdmissionInfoRequest request)
        {
            return base.Channel.hisQueryInHospitalAdmissionInfo(request);
        }
        
        public string hisQueryInHospitalAdmissionInfo(string xml)
        {
            hisQueryInHospitalAdmissionInfoRequest inValue = new hisQueryInHospitalAdmissionInfoRequest();
            inValue.Body = new hisQueryInHospitalAdmissionInfoRequestBody();
            inValue.Body.xml = xml;
            hisQueryInHospitalAdmissionInfoResponse retVal = ((HISSoap)(this)).hisQueryInHospitalAdmissionInfo(inValue);
            return retVal.Body.hisQueryInHospitalAdmissionInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        hisDoApplyInHospitalAdmissionResponse HISSoap.hisDoApplyInHospitalAdmission(hisDoApplyInHospitalAdmissionRequest request)
        {
            return base.Channel.hisDoApplyInHospitalAdmission(request);
        }
        
        public string hisDoApplyInHospitalAdmission(string xml)
        {
            hisDoApplyInHospitalAdmissionRequest inValue = new hisDoApplyInHospitalAdmissionRequest();
            inValue.Body = new hisDoApplyInHospitalAdmissionRequestBody();
            inValue.Body.xml = xml;
            hisDoApplyInHospitalAdmissionResponse retVal = ((HISSoap)(this)).hisDoApplyInHospitalAdmission(inValue);
            return retVal.Body.hisDoApplyInHospitalAdmissionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryInHospitalPatientInfoByBedCodeResponse HISSoap.QueryInHospitalPatientInfoByBedCode(QueryInHospitalPatientInfoByBedCodeRequest request)
        {
            return base.Channel.QueryInHospitalPatientInfoByBedCode(request);
        }
        
        public string QueryInHospitalPatientInfoByBedCode(string xml)
        {
            QueryInHospitalPatientInfoByBedCodeRequest inValue = new QueryInHospitalPatientInfoByBedCodeRequest();
            inValue.Body = new QueryInHospitalPatientInfoByBedCodeRequestBody();
            inValue.Body.xml = xml;
            QueryInHospitalPatientInfoByBedCodeResponse retVal = ((HISSoap)(this)).QueryInHospitalPatientInfoByBedCode(inValue);
            return retVal.Body.QueryInHospitalPatientInfoByBedCodeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryLeaveHospitalPayRecordInfoResponse HISSoap.QueryLeaveHospitalPayRecordInfo(QueryLeaveHospitalPayRecordInfoRequest request)
        {
            return base.Channel.QueryLeaveHospitalPayRecordInfo(request);
        }
        
        public string QueryLeaveHospitalPayRecordInfo(string xml)
        {
            QueryLeaveHospitalPayRecordInfoRequest inValue = new QueryLeaveHospitalPayRecordInfoRequest();
            inValue.Body = new QueryLeaveHospitalPayRecordInfoRequestBody();
            inValue.Body.xml = xml;
            QueryLeaveHospitalPayRecordInfoResponse retVal = ((HISSoap)(this)).QueryLeaveHospitalPayRecordInfo(inValue);
            return retVal.Body.QueryLeaveHospitalPayRecordInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryLeaveHospitalPayRecordDetailResponse HISSoap.QueryLeaveHospitalPayRecordDetail(QueryLeaveHospitalPayRecordDetailRequest request)
        {
            return base.Channel.QueryLeaveHospitalPayRecordDetail(request);
        }
        
        public string QueryLeaveHospitalPayRecordDetail(string xml)
        {
            QueryLeaveHospitalPayRecordDetailRequest inValue = new QueryLeaveHospitalPayRecordDetailRequest();
            inValue.Body = new QueryLeaveHospitalPayRecordDetailRequestBody();
            inValue.Body.xml = xml;
            QueryLeaveHospitalPayRecordDetailResponse retVal = ((HISSoap)(this)).QueryLeaveHospitalPayRecordDetail(inValue);
            return retVal.Body.QueryLeaveHospitalPayRecordDetailResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLeaveHospitaPayRecordlPrintStatusResponse HISSoap.UpdateLeaveHospitaPayRecordlPrintStatus(UpdateLeaveHospitaPayRecordlPrintStatusRequest request)
        {
            return base.Channel.UpdateLeaveHospitaPayRecordlPrintStatus(request);
        }
        
        public string UpdateLeaveHospitaPayRecordlPrintStatus(string xml)
        {
            UpdateLeaveHospitaPayRecordlPrintStatusRequest inValue = new UpdateLeaveHospitaPayRecordlPrintStatusRequest();
            inValue.Body = new UpdateLeaveHospitaPayRecordlPrintStatusRequestBody();
            inValue.Body.xml = xml;
            UpdateLeaveHospitaPayRecordlPrintStatusResponse retVal = ((HISSoap)(this)).UpdateLeaveHospitaPayRecordlPrintStatus(inValue);
            return retVal.Body.UpdateLeaveHospitaPayRecordlPrintStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryLeaveHospitalPaymentSettlementResponse HISSoap.QueryLeaveHospitalPaymentSettlement(QueryLeaveHospitalPaymentSettlementRequest request)
        {
            return base.Channel.QueryLeaveHospitalPaymentSettlement(request);
        }
        
        public string QueryLeaveHospitalPaymentSettlement(string xml)
        {
            QueryLeaveHospitalPaymentSettlementRequest inValue = new QueryLeaveHospitalPaymentSettlementRequest();
            inValue.Body = new QueryLeaveHospitalPaymentSettlementRequestBody();
            inValue.Body.xml = xml;
            QueryLeaveHospitalPaymentSettlementResponse retVal = ((HISSoap)(this)).QueryLeaveHospitalPaymentSettlement(inValue);
            return retVal.Body.QueryLeaveHospitalPaymentSettlementResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryLaboratoryRecordListResponse HISSoap.QueryLaboratoryRecordList(QueryLaboratoryRecordListRequest request)
        {
            return base.Channel.QueryLaboratoryRecordList(request);
        }
        
        public string QueryLaboratoryRecordList(string xml)
        {
            QueryLaboratoryRecordListRequest inValue = new QueryLaboratoryRecordListRequest();
            inValue.Body = new QueryLaboratoryRecordListRequestBody();
            inValue.Body.xml = xml;
            QueryLaboratoryRecordListResponse retVal = ((HISSoap)(this)).QueryLaboratoryRecordList(inValue);
            return retVal.Body.QueryLaboratoryRecordListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryLaboratoryDetailResponse HISSoap.QueryLaboratoryDetail(QueryLaboratoryDetailRequest request)
        {
            return base.Channel.QueryLaboratoryDetail(request);
        }
        
        public string QueryLaboratoryDetail(string xml)
        {
            QueryLaboratoryDetailRequest inValue = new QueryLaboratoryDetailRequest();
            inValue.Body = new QueryLaboratoryDetailRequestBody();
            inValue.Body.xml = xml;
            QueryLaboratoryDetailResponse retVal = ((HISSoap)(this)).QueryLaboratoryDetail(inValue);
            return retVal.Body.QueryLaboratoryDetailResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLaboratoryPrintStatusResponse HISSoap.UpdateLaboratoryPrintStatus(UpdateLaboratoryPrintStatusRequest request)
        {
            return base.Channel.UpdateLaboratoryPrintStatus(request);
        }
        
        public string UpdateLaboratoryPrintStatus(string xml)
        {
            UpdateLaboratoryPrintStatusRequest inValue = new UpdateLaboratoryPrintStatusRequest();
            inValue.Body = new UpdateLaboratoryPrintStatusRequestBody();
            inValue.Body.xml = xml;
            UpdateLaboratoryPrintStatusResponse retVal = ((HISSoap)(this)).UpdateLaboratoryPrintStatus(inValue);
            return retVal.Body.UpdateLaboratoryPrintStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryExaminationRecordListResponse HISSoap.QueryExaminationRecordList(QueryExaminationRecordListRequest request)
        {
            return base.Channel.QueryExaminationRecordList(request);
        }
        
        public string QueryExaminationRecordList(string xml)
        {
            QueryExaminationRecordListRequest inValue = new QueryExaminationRecordListRequest();
            inValue.Body = new QueryExaminationRecordListRequestBody();
            inValue.Body.xml = xml;
            QueryExaminationRecordListResponse retVal = ((HISSoap)(this)).QueryExaminationRecordList(inValue);
            return retVal.Body.QueryExaminationRecordListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryExaminationDetailResponse HISSoap.QueryExaminationDetail(QueryExaminationDetailRequest request)
        {
            return base.Channel.QueryExaminationDetail(request);
        }
        
        public string QueryExaminationDetail(string xml)
        {
            QueryExaminationDetailRequest inValue = new QueryExaminationDetailRequest();
            inValue.Body = new QueryExaminationDetailRequestBody();
            inValue.Body.xml = xml;
            QueryExaminationDetailResponse retVal = ((HISSoap)(this)).QueryExaminationDetail(inValue);
            return retVal.Body.QueryExaminationDetailResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateExaminationPrintStatusResponse HISSoap.UpdateExaminationPrintStatus(UpdateExaminationPrintStatusRequest request)
        {
            return base.Channel.UpdateExaminationPrintStatus(request);
        }
        
        public string UpdateExaminationPrintStatus(string xml)
        {
            UpdateExaminationPrintStatusRequest inValue = new UpdateExaminationPrintStatusRequest();
            inValue.Body = new UpdateExaminationPrintStatusRequestBody();
            inValue.Body.xml = xml;
            UpdateExaminationPrintStatusResponse retVal = ((HISSoap)(this)).UpdateExaminationPrintStatus(inValue);
            return retVal.Body.UpdateExaminationPrintStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryDrugListResponse HISSoap.QueryDrugList(QueryDrugListRequest request)
        {
            return base.Channel.QueryDrugList(request);
        }
        
        public string QueryDrugList(string xml)
        {
            QueryDrugListRequest inValue = new QueryDrugListRequest();
            inValue.Body = new QueryDrugListRequestBody();
            inValue.Body.xml = xml;
            QueryDrugListResponse retVal = ((HISSoap)(this)).QueryDrugList(inValue);
            return retVal.Body.QueryDrugListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DoPurchaseMedicalRecordNoteResponse HISSoap.DoPurchaseMedicalRecordNote(DoPurchaseMedicalRecordNoteRequest request)
        {
            return base.Channel.DoPurchaseMedicalRecordNote(request);
        }
        
        public string DoPurchaseMedicalRecordNote(string xml)
        {
            DoPurchaseMedicalRecordNoteRequest inValue = new DoPurchaseMedicalRecordNoteRequest();
            inValue.Body = new DoPurchaseMedicalRecordNoteRequestBody();
            inValue.Body.xml = xml;
            DoPurchaseMedicalRecordNoteResponse retVal = ((HISSoap)(this)).DoPurchaseMedicalRecordNote(inValue);
            return retVal.Body.DoPurchaseMedicalRecordNoteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryIntegralInfoResponse HISSoap.QueryIntegralInfo(QueryIntegralInfoRequest request)
        {
            return base.Channel.QueryIntegralInfo(request);
        }
        
        public string QueryIntegralInfo(string xml)
        {
            QueryIntegralInfoRequest inValue = new QueryIntegralInfoRequest();
            inValue.Body = new QueryIntegralInfoRequestBody();
            inValue.Body.xml = xml;
            QueryIntegralInfoResponse retVal = ((HISSoap)(this)).QueryIntegralInfo(inValue);
            return retVal.Body.QueryIntegralInfoResult;
        }
    }
}
