namespace MedicalManage.Service.His.HisServiceFake_XXXX
{
    using System.ServiceModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class HIS_XXXXSoapClient : System.ServiceModel.ClientBase<HIS_XXXXSoap>, HIS_XXXXSoap
    {

        public HIS_XXXXSoapClient()
        {
        }

        public HIS_XXXXSoapClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public HIS_XXXXSoapClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public HIS_XXXXSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public HIS_XXXXSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadBillsResponse HIS_XXXXSoap.UploadBills(UploadBillsRequest request)
        {
            return base.Channel.UploadBills(request);
        }

        public string UploadBills(string xml)
        {
            UploadBillsRequest inValue = new UploadBillsRequest();
            inValue.Body = new UploadBillsRequestBody();
            inValue.Body.xml = xml;
            UploadBillsResponse retVal = ((HIS_XXXXSoap)(this)).UploadBills(inValue);
            return retVal.Body.UploadBillsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetBillsResponse HIS_XXXXSoap.GetBills(GetBillsRequest request)
        {
            return base.Channel.GetBills(request);
        }

        public string GetBills(string xml)
        {
            GetBillsRequest inValue = new GetBillsRequest();
            inValue.Body = new GetBillsRequestBody();
            inValue.Body.xml = xml;
            GetBillsResponse retVal = ((HIS_XXXXSoap)(this)).GetBills(inValue);
            return retVal.Body.GetBillsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryRefundableListResponse HIS_XXXXSoap.QueryRefundableList(QueryRefundableListRequest request)
        {
            return base.Channel.QueryRefundableList(request);
        }

        public string QueryRefundableList(string xml)
        {
            QueryRefundableListRequest inValue = new QueryRefundableListRequest();
            inValue.Body = new QueryRefundableListRequestBody();
            inValue.Body.xml = xml;
            QueryRefundableListResponse retVal = ((HIS_XXXXSoap)(this)).QueryRefundableList(inValue);
            return retVal.Body.QueryRefundableListResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryHealthCheckupListResponse HIS_XXXXSoap.QueryHealthCheckupList(QueryHealthCheckupListRequest request)
        {
            return base.Channel.QueryHealthCheckupList(request);
        }

        public string QueryHealthCheckupList(string xml)
        {
            QueryHealthCheckupListRequest inValue = new QueryHealthCheckupListRequest();
            inValue.Body = new QueryHealthCheckupListRequestBody();
            inValue.Body.xml = xml;
            QueryHealthCheckupListResponse retVal = ((HIS_XXXXSoap)(this)).QueryHealthCheckupList(inValue);
            return retVal.Body.QueryHealthCheckupListResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryHealthCheckupDetailResponse HIS_XXXXSoap.QueryHealthCheckupDetail(QueryHealthCheckupDetailRequest request)
        {
            return base.Channel.QueryHealthCheckupDetail(request);
        }

        public string QueryHealthCheckupDetail(string xml)
        {
            QueryHealthCheckupDetailRequest inValue = new QueryHealthCheckupDetailRequest();
            inValue.Body = new QueryHealthCheckupDetailRequestBody();
            inValue.Body.xml = xml;
            QueryHealthCheckupDetailResponse retVal = ((HIS_XXXXSoap)(this)).QueryHealthCheckupDetail(inValue);
            return retVal.Body.QueryHealthCheckupDetailResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BuyHealthCheckupResponse HIS_XXXXSoap.BuyHealthCheckup(BuyHealthCheckupRequest request)
        {
            return base.Channel.BuyHealthCheckup(request);
        }

        public string BuyHealthCheckup(string xml)
        {
            BuyHealthCheckupRequest inValue = new BuyHealthCheckupRequest();
            inValue.Body = new BuyHealthCheckupRequestBody();
            inValue.Body.xml = xml;
            BuyHealthCheckupResponse retVal = ((HIS_XXXXSoap)(this)).BuyHealthCheckup(inValue);
            return retVal.Body.BuyHealthCheckupResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryBuyHealthCheckupRecordResponse HIS_XXXXSoap.QueryBuyHealthCheckupRecord(QueryBuyHealthCheckupRecordRequest request)
        {
            return base.Channel.QueryBuyHealthCheckupRecord(request);
        }

        public string QueryBuyHealthCheckupRecord(string xml)
        {
            QueryBuyHealthCheckupRecordRequest inValue = new QueryBuyHealthCheckupRecordRequest();
            inValue.Body = new QueryBuyHealthCheckupRecordRequestBody();
            inValue.Body.xml = xml;
            QueryBuyHealthCheckupRecordResponse retVal = ((HIS_XXXXSoap)(this)).QueryBuyHealthCheckupRecord(inValue);
            return retVal.Body.QueryBuyHealthCheckupRecordResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryHealthCheckupResultListResponse HIS_XXXXSoap.QueryHealthCheckupResultList(QueryHealthCheckupResultListRequest request)
        {
            return base.Channel.QueryHealthCheckupResultList(request);
        }

        public string QueryHealthCheckupResultList(string xml)
        {
            QueryHealthCheckupResultListRequest inValue = new QueryHealthCheckupResultListRequest();
            inValue.Body = new QueryHealthCheckupResultListRequestBody();
            inValue.Body.xml = xml;
            QueryHealthCheckupResultListResponse retVal = ((HIS_XXXXSoap)(this)).QueryHealthCheckupResultList(inValue);
            return retVal.Body.QueryHealthCheckupResultListResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryHealthCheckupResultDetailResponse HIS_XXXXSoap.QueryHealthCheckupResultDetail(QueryHealthCheckupResultDetailRequest request)
        {
            return base.Channel.QueryHealthCheckupResultDetail(request);
        }

        public string QueryHealthCheckupResultDetail(string xml)
        {
            QueryHealthCheckupResultDetailRequest inValue = new QueryHealthCheckupResultDetailRequest();
            inValue.Body = new QueryHealthCheckupResultDetailRequestBody();
            inValue.Body.xml = xml;
            QueryHealthCheckupResultDetailResponse retVal = ((HIS_XXXXSoap)(this)).QueryHealthCheckupResultDetail(inValue);
            return retVal.Body.QueryHealthCheckupResultDetailResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryHISTimeResponse HIS_XXXXSoap.QueryHISTime(QueryHISTimeRequest request)
        {
            return base.Channel.QueryHISTime(request);
        }

        public string QueryHISTime(string xml)
        {
            QueryHISTimeRequest inValue = new QueryHISTimeRequest();
            inValue.Body = new QueryHISTimeRequestBody();
            inValue.Body.xml = xml;
            QueryHISTimeResponse retVal = ((HIS_XXXXSoap)(this)).QueryHISTime(inValue);
            return retVal.Body.QueryHISTimeResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryCardInfoResponse HIS_XXXXSoap.QueryCardInfo(QueryCardInfoRequest request)
        {
            return base.Channel.QueryCardInfo(request);
        }

        public string QueryCardInfo(string xml)
        {
            QueryCardInfoRequest inValue = new QueryCardInfoRequest();
            inValue.Body = new QueryCardInfoRequestBody();
            inValue.Body.xml = xml;
            QueryCardInfoResponse retVal = ((HIS_XXXXSoap)(this)).QueryCardInfo(inValue);
            return retVal.Body.QueryCardInfoResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateCardInfoResponse HIS_XXXXSoap.CreateCardInfo(CreateCardInfoRequest request)
        {
            return base.Channel.CreateCardInfo(request);
        }

        public string CreateCardInfo(string xml)
        {
            CreateCardInfoRequest inValue = new CreateCardInfoRequest();
            inValue.Body = new CreateCardInfoRequestBody();
            inValue.Body.xml = xml;
            CreateCardInfoResponse retVal = ((HIS_XXXXSoap)(this)).CreateCardInfo(inValue);
            return retVal.Body.CreateCardInfoResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckCardPasswordResponse HIS_XXXXSoap.CheckCardPassword(CheckCardPasswordRequest request)
        {
            return base.Channel.CheckCardPassword(request);
        }

        public string CheckCardPassword(string xml)
        {
            CheckCardPasswordRequest inValue = new CheckCardPasswordRequest();
            inValue.Body = new CheckCardPasswordRequestBody();
            inValue.Body.xml = xml;
            CheckCardPasswordResponse retVal = ((HIS_XXXXSoap)(this)).CheckCardPassword(inValue);
            return retVal.Body.CheckCardPasswordResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DoCreateCardNoResponse HIS_XXXXSoap.DoCreateCardNo(DoCreateCardNoRequest request)
        {
            return base.Channel.DoCreateCardNo(request);
        }

        public string DoCreateCardNo(string xml)
        {
            DoCreateCardNoRequest inValue = new DoCreateCardNoRequest();
            inValue.Body = new DoCreateCardNoRequestBody();
            inValue.Body.xml = xml;
            DoCreateCardNoResponse retVal = ((HIS_XXXXSoap)(this)).DoCreateCardNo(inValue);
            return retVal.Body.DoCreateCardNoResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DoPrePayResponse HIS_XXXXSoap.DoPrePay(DoPrePayRequest request)
        {
            return base.Channel.DoPrePay(request);
        }

        public string DoPrePay(string xml)
        {
            DoPrePayRequest inValue = new DoPrePayRequest();
            inValue.Body = new DoPrePayRequestBody();
            inValue.Body.xml = xml;
            DoPrePayResponse retVal = ((HIS_XXXXSoap)(this)).DoPrePay(inValue);
            return retVal.Body.DoPrePayResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryPrePayRecordResponse HIS_XXXXSoap.QueryPrePayRecord(QueryPrePayRecordRequest request)
        {
            return base.Channel.QueryPrePayRecord(request);
        }

        public string QueryPrePayRecord(string xml)
        {
            QueryPrePayRecordRequest inValue = new QueryPrePayRecordRequest();
            inValue.Body = new QueryPrePayRecordRequestBody();
            inValue.Body.xml = xml;
            QueryPrePayRecordResponse retVal = ((HIS_XXXXSoap)(this)).QueryPrePayRecord(inValue);
            return retVal.Body.QueryPrePayRecordResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryRegTypeResponse HIS_XXXXSoap.QueryRegType(QueryRegTypeRequest request)
        {
            return base.Channel.QueryRegType(request);
        }

        public string QueryRegType(string xml)
        {
            QueryRegTypeRequest inValue = new QueryRegTypeRequest();
            inValue.Body = new QueryRegTypeRequestBody();
            inValue.Body.xml = xml;
            QueryRegTypeResponse retVal = ((HIS_XXXXSoap)(this)).QueryRegType(inValue);
            return retVal.Body.QueryRegTypeResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryDepartmentLevelOneListResponse HIS_XXXXSoap.QueryDepartmentLevelOneList(QueryDepartmentLevelOneListRequest request)
        {
            return base.Channel.QueryDepartmentLevelOneList(request);
        }

        public string QueryDepartmentLevelOneList(string xml)
        {
            QueryDepartmentLevelOneListRequest inValue = new QueryDepartmentLevelOneListRequest();
            inValue.Body = new QueryDepartmentLevelOneListRequestBody();
            inValue.Body.xml = xml;
            QueryDepartmentLevelOneListResponse retVal = ((HIS_XXXXSoap)(this)).QueryDepartmentLevelOneList(inValue);
            return retVal.Body.QueryDepartmentLevelOneListResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryDepartmentLevelTwoListResponse HIS_XXXXSoap.QueryDepartmentLevelTwoList(QueryDepartmentLevelTwoListRequest request)
        {
            return base.Channel.QueryDepartmentLevelTwoList(request);
        }

        public string QueryDepartmentLevelTwoList(string xml)
        {
            QueryDepartmentLevelTwoListRequest inValue = new QueryDepartmentLevelTwoListRequest();
            inValue.Body = new QueryDepartmentLevelTwoListRequestBody();
            inValue.Body.xml = xml;
            QueryDepartmentLevelTwoListResponse retVal = ((HIS_XXXXSoap)(this)).QueryDepartmentLevelTwoList(inValue);
            return retVal.Body.QueryDepartmentLevelTwoListResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryRegScheduleResponse HIS_XXXXSoap.QueryRegSchedule(QueryRegScheduleRequest request)
        {
            return base.Channel.QueryRegSchedule(request);
        }

        public string QueryRegSchedule(string xml)
        {
            QueryRegScheduleRequest inValue = new QueryRegScheduleRequest();
            inValue.Body = new QueryRegScheduleRequestBody();
            inValue.Body.xml = xml;
            QueryRegScheduleResponse retVal = ((HIS_XXXXSoap)(this)).QueryRegSchedule(inValue);
            return retVal.Body.QueryRegScheduleResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryDoctorListResponse HIS_XXXXSoap.QueryDoctorList(QueryDoctorListRequest request)
        {
            return base.Channel.QueryDoctorList(request);
        }

        public string QueryDoctorList(string xml)
        {
            QueryDoctorListRequest inValue = new QueryDoctorListRequest();
            inValue.Body = new QueryDoctorListRequestBody();
            inValue.Body.xml = xml;
            QueryDoctorListResponse retVal = ((HIS_XXXXSoap)(this)).QueryDoctorList(inValue);
            return retVal.Body.QueryDoctorListResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DoRegResponse HIS_XXXXSoap.DoReg(DoRegRequest request)
        {
            return base.Channel.DoReg(request);
        }

        public string DoReg(string xml)
        {
            DoRegRequest inValue = new DoRegRequest();
            inValue.Body = new DoRegRequestBody();
            inValue.Body.xml = xml;
            DoRegResponse retVal = ((HIS_XXXXSoap)(this)).DoReg(inValue);
            return retVal.Body.DoRegResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryRegRecordResponse HIS_XXXXSoap.QueryRegRecord(QueryRegRecordRequest request)
        {
            return base.Channel.QueryRegRecord(request);
        }

        public string QueryRegRecord(string xml)
        {
            QueryRegRecordRequest inValue = new QueryRegRecordRequest();
            inValue.Body = new QueryRegRecordRequestBody();
            inValue.Body.xml = xml;
            QueryRegRecordResponse retVal = ((HIS_XXXXSoap)(this)).QueryRegRecord(inValue);
            return retVal.Body.QueryRegRecordResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryPreRegDoctorListResponse HIS_XXXXSoap.QueryPreRegDoctorList(QueryPreRegDoctorListRequest request)
        {
            return base.Channel.QueryPreRegDoctorList(request);
        }

        public string QueryPreRegDoctorList(string xml)
        {
            QueryPreRegDoctorListRequest inValue = new QueryPreRegDoctorListRequest();
            inValue.Body = new QueryPreRegDoctorListRequestBody();
            inValue.Body.xml = xml;
            QueryPreRegDoctorListResponse retVal = ((HIS_XXXXSoap)(this)).QueryPreRegDoctorList(inValue);
            return retVal.Body.QueryPreRegDoctorListResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryPreRegRecordResponse HIS_XXXXSoap.QueryPreRegRecord(QueryPreRegRecordRequest request)
        {
            return base.Channel.QueryPreRegRecord(request);
        }

        public string QueryPreRegRecord(string xml)
        {
            QueryPreRegRecordRequest inValue = new QueryPreRegRecordRequest();
            inValue.Body = new QueryPreRegRecordRequestBody();
            inValue.Body.xml = xml;
            QueryPreRegRecordResponse retVal = ((HIS_XXXXSoap)(this)).QueryPreRegRecord(inValue);
            return retVal.Body.QueryPreRegRecordResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DoPreRegResponse HIS_XXXXSoap.DoPreReg(DoPreRegRequest request)
        {
            return base.Channel.DoPreReg(request);
        }

        public string DoPreReg(string xml)
        {
            DoPreRegRequest inValue = new DoPreRegRequest();
            inValue.Body = new DoPreRegRequestBody();
            inValue.Body.xml = xml;
            DoPreRegResponse retVal = ((HIS_XXXXSoap)(this)).DoPreReg(inValue);
            return retVal.Body.DoPreRegResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PayPreRegResponse HIS_XXXXSoap.PayPreReg(PayPreRegRequest request)
        {
            return base.Channel.PayPreReg(request);
        }

        public string PayPreReg(string xml)
        {
            PayPreRegRequest inValue = new PayPreRegRequest();
            inValue.Body = new PayPreRegRequestBody();
            inValue.Body.xml = xml;
            PayPreRegResponse retVal = ((HIS_XXXXSoap)(this)).PayPreReg(inValue);
            return retVal.Body.PayPreRegResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CancelOrderResponse HIS_XXXXSoap.CancelOrder(CancelOrderRequest request)
        {
            return base.Channel.CancelOrder(request);
        }

        public string CancelOrder(string xml)
        {
            CancelOrderRequest inValue = new CancelOrderRequest();
            inValue.Body = new CancelOrderRequestBody();
            inValue.Body.xml = xml;
            CancelOrderResponse retVal = ((HIS_XXXXSoap)(this)).CancelOrder(inValue);
            return retVal.Body.CancelOrderResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetHMDResponse HIS_XXXXSoap.GetHMD(GetHMDRequest request)
        {
            return base.Channel.GetHMD(request);
        }

        public string GetHMD(string xml)
        {
            GetHMDRequest inValue = new GetHMDRequest();
            inValue.Body = new GetHMDRequestBody();
            inValue.Body.xml = xml;
            GetHMDResponse retVal = ((HIS_XXXXSoap)(this)).GetHMD(inValue);
            return retVal.Body.GetHMDResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryToPayRegListResponse HIS_XXXXSoap.QueryToPayRegList(QueryToPayRegListRequest request)
        {
            return base.Channel.QueryToPayRegList(request);
        }

        public string QueryToPayRegList(string xml)
        {
            QueryToPayRegListRequest inValue = new QueryToPayRegListRequest();
            inValue.Body = new QueryToPayRegListRequestBody();
            inValue.Body.xml = xml;
            QueryToPayRegListResponse retVal = ((HIS_XXXXSoap)(this)).QueryToPayRegList(inValue);
            return retVal.Body.QueryToPayRegListResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryToPayListResponse HIS_XXXXSoap.QueryToPayList(QueryToPayListRequest request)
        {
            return base.Channel.QueryToPayList(request);
        }

        public string QueryToPayList(string xml)
        {
            QueryToPayListRequest inValue = new QueryToPayListRequest();
            inValue.Body = new QueryToPayListRequestBody();
            inValue.Body.xml = xml;
            QueryToPayListResponse retVal = ((HIS_XXXXSoap)(this)).QueryToPayList(inValue);
            return retVal.Body.QueryToPayListResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryToPayDetailResponse HIS_XXXXSoap.QueryToPayDetail(QueryToPayDetailRequest request)
        {
            return base.Channel.QueryToPayDetail(request);
        }

        public string QueryToPayDetail(string xml)
        {
            QueryToPayDetailRequest inValue = new QueryToPayDetailRequest();
            inValue.Body = new QueryToPayDetailRequestBody();
            inValue.Body.xml = xml;
            QueryToPayDetailResponse retVal = ((HIS_XXXXSoap)(this)).QueryToPayDetail(inValue);
            return retVal.Body.QueryToPayDetailResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryPrePaymentCostResponse HIS_XXXXSoap.QueryPrePaymentCost(QueryPrePaymentCostRequest request)
        {
            return base.Channel.QueryPrePaymentCost(request);
        }

        public string QueryPrePaymentCost(string xml)
        {
            QueryPrePaymentCostRequest inValue = new QueryPrePaymentCostRequest();
            inValue.Body = new QueryPrePaymentCostRequestBody();
            inValue.Body.xml = xml;
            QueryPrePaymentCostResponse retVal = ((HIS_XXXXSoap)(this)).QueryPrePaymentCost(inValue);
            return retVal.Body.QueryPrePaymentCostResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStaffDiscountResponse HIS_XXXXSoap.GetStaffDiscount(GetStaffDiscountRequest request)
        {
            return base.Channel.GetStaffDiscount(request);
        }

        public string GetStaffDiscount(string xml)
        {
            GetStaffDiscountRequest inValue = new GetStaffDiscountRequest();
            inValue.Body = new GetStaffDiscountRequestBody();
            inValue.Body.xml = xml;
            GetStaffDiscountResponse retVal = ((HIS_XXXXSoap)(this)).GetStaffDiscount(inValue);
            return retVal.Body.GetStaffDiscountResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DoPayResponse HIS_XXXXSoap.DoPay(DoPayRequest request)
        {
            return base.Channel.DoPay(request);
        }

        public string DoPay(string xml)
        {
            DoPayRequest inValue = new DoPayRequest();
            inValue.Body = new DoPayRequestBody();
            inValue.Body.xml = xml;
            DoPayResponse retVal = ((HIS_XXXXSoap)(this)).DoPay(inValue);
            return retVal.Body.DoPayResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryPayRecordListResponse HIS_XXXXSoap.QueryPayRecordList(QueryPayRecordListRequest request)
        {
            return base.Channel.QueryPayRecordList(request);
        }

        public string QueryPayRecordList(string xml)
        {
            QueryPayRecordListRequest inValue = new QueryPayRecordListRequest();
            inValue.Body = new QueryPayRecordListRequestBody();
            inValue.Body.xml = xml;
            QueryPayRecordListResponse retVal = ((HIS_XXXXSoap)(this)).QueryPayRecordList(inValue);
            return retVal.Body.QueryPayRecordListResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryPayRecordDetailResponse HIS_XXXXSoap.QueryPayRecordDetail(QueryPayRecordDetailRequest request)
        {
            return base.Channel.QueryPayRecordDetail(request);
        }

        public string QueryPayRecordDetail(string xml)
        {
            QueryPayRecordDetailRequest inValue = new QueryPayRecordDetailRequest();
            inValue.Body = new QueryPayRecordDetailRequestBody();
            inValue.Body.xml = xml;
            QueryPayRecordDetailResponse retVal = ((HIS_XXXXSoap)(this)).QueryPayRecordDetail(inValue);
            return retVal.Body.QueryPayRecordDetailResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryToPayDetailSIResponse HIS_XXXXSoap.QueryToPayDetailSI(QueryToPayDetailSIRequest request)
        {
            return base.Channel.QueryToPayDetailSI(request);
        }

        public string QueryToPayDetailSI(string xml)
        {
            QueryToPayDetailSIRequest inValue = new QueryToPayDetailSIRequest();
            inValue.Body = new QueryToPayDetailSIRequestBody();
            inValue.Body.xml = xml;
            QueryToPayDetailSIResponse retVal = ((HIS_XXXXSoap)(this)).QueryToPayDetailSI(inValue);
            return retVal.Body.QueryToPayDetailSIResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryInHospitalPatientInfoResponse HIS_XXXXSoap.QueryInHospitalPatientInfo(QueryInHospitalPatientInfoRequest request)
        {
            return base.Channel.QueryInHospitalPatientInfo(request);
        }

        public string QueryInHospitalPatientInfo(string xml)
        {
            QueryInHospitalPatientInfoRequest inValue = new QueryInHospitalPatientInfoRequest();
            inValue.Body = new QueryInHospitalPatientInfoRequestBody();
            inValue.Body.xml = xml;
            QueryInHospitalPatientInfoResponse retVal = ((HIS_XXXXSoap)(this)).QueryInHospitalPatientInfo(inValue);
            return retVal.Body.QueryInHospitalPatientInfoResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DoPrePayInHospitalResponse HIS_XXXXSoap.DoPrePayInHospital(DoPrePayInHospitalRequest request)
        {
            return base.Channel.DoPrePayInHospital(request);
        }

        public string DoPrePayInHospital(string xml)
        {
            DoPrePayInHospitalRequest inValue = new DoPrePayInHospitalRequest();
            inValue.Body = new DoPrePayInHospitalRequestBody();
            inValue.Body.xml = xml;
            DoPrePayInHospitalResponse retVal = ((HIS_XXXXSoap)(this)).DoPrePayInHospital(inValue);
            return retVal.Body.DoPrePayInHospitalResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryInHospitalPrePayRecordResponse HIS_XXXXSoap.QueryInHospitalPrePayRecord(QueryInHospitalPrePayRecordRequest request)
        {
            return base.Channel.QueryInHospitalPrePayRecord(request);
        }

        public string QueryInHospitalPrePayRecord(string xml)
        {
            QueryInHospitalPrePayRecordRequest inValue = new QueryInHospitalPrePayRecordRequest();
            inValue.Body = new QueryInHospitalPrePayRecordRequestBody();
            inValue.Body.xml = xml;
            QueryInHospitalPrePayRecordResponse retVal = ((HIS_XXXXSoap)(this)).QueryInHospitalPrePayRecord(inValue);
            return retVal.Body.QueryInHospitalPrePayRecordResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryInHospitalPayRecordResponse HIS_XXXXSoap.QueryInHospitalPayRecord(QueryInHospitalPayRecordRequest request)
        {
            return base.Channel.QueryInHospitalPayRecord(request);
        }

        public string QueryInHospitalPayRecord(string xml)
        {
            QueryInHospitalPayRecordRequest inValue = new QueryInHospitalPayRecordRequest();
            inValue.Body = new QueryInHospitalPayRecordRequestBody();
            inValue.Body.xml = xml;
            QueryInHospitalPayRecordResponse retVal = ((HIS_XXXXSoap)(this)).QueryInHospitalPayRecord(inValue);
            return retVal.Body.QueryInHospitalPayRecordResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DoPayInHospitalResponse HIS_XXXXSoap.DoPayInHospital(DoPayInHospitalRequest request)
        {
            return base.Channel.DoPayInHospital(request);
        }

        public string DoPayInHospital(string xml)
        {
            DoPayInHospitalRequest inValue = new DoPayInHospitalRequest();
            inValue.Body = new DoPayInHospitalRequestBody();
            inValue.Body.xml = xml;
            DoPayInHospitalResponse retVal = ((HIS_XXXXSoap)(this)).DoPayInHospital(inValue);
            return retVal.Body.DoPayInHospitalResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryInHospitalPayRecordListResponse HIS_XXXXSoap.QueryInHospitalPayRecordList(QueryInHospitalPayRecordListRequest request)
        {
            return base.Channel.QueryInHospitalPayRecordList(request);
        }

        public string QueryInHospitalPayRecordList(string xml)
        {
            QueryInHospitalPayRecordListRequest inValue = new QueryInHospitalPayRecordListRequest();
            inValue.Body = new QueryInHospitalPayRecordListRequestBody();
            inValue.Body.xml = xml;
            QueryInHospitalPayRecordListResponse retVal = ((HIS_XXXXSoap)(this)).QueryInHospitalPayRecordList(inValue);
            return retVal.Body.QueryInHospitalPayRecordListResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryInHospitalPayRecordDetailResponse HIS_XXXXSoap.QueryInHospitalPayRecordDetail(QueryInHospitalPayRecordDetailRequest request)
        {
            return base.Channel.QueryInHospitalPayRecordDetail(request);
        }

        public string QueryInHospitalPayRecordDetail(string xml)
        {
            QueryInHospitalPayRecordDetailRequest inValue = new QueryInHospitalPayRecordDetailRequest();
            inValue.Body = new QueryInHospitalPayRecordDetailRequestBody();
            inValue.Body.xml = xml;
            QueryInHospitalPayRecordDetailResponse retVal = ((HIS_XXXXSoap)(this)).QueryInHospitalPayRecordDetail(inValue);
            return retVal.Body.QueryInHospitalPayRecordDetailResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        hisQueryInHospitalAdmissionInfoResponse HIS_XXXXSoap.hisQueryInHospitalAdmissionInfo(hisQueryInHospitalAdmissionInfoRequest request)
        {
            return base.Channel.hisQueryInHospitalAdmissionInfo(request);
        }

        public string hisQueryInHospitalAdmissionInfo(string xml)
        {
            hisQueryInHospitalAdmissionInfoRequest inValue = new hisQueryInHospitalAdmissionInfoRequest();
            inValue.Body = new hisQueryInHospitalAdmissionInfoRequestBody();
            inValue.Body.xml = xml;
            hisQueryInHospitalAdmissionInfoResponse retVal = ((HIS_XXXXSoap)(this)).hisQueryInHospitalAdmissionInfo(inValue);
            return retVal.Body.hisQueryInHospitalAdmissionInfoResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        hisDoApplyInHospitalAdmissionResponse HIS_XXXXSoap.hisDoApplyInHospitalAdmission(hisDoApplyInHospitalAdmissionRequest request)
        {
            return base.Channel.hisDoApplyInHospitalAdmission(request);
        }
        
        public string hisDoApplyInHospitalAdmission(string xml)
        {
            hisDoApplyInHospitalAdmissionRequest inValue = new hisDoApplyInHospitalAdmissionRequest();
            inValue.Body = new hisDoApplyInHospitalAdmissionRequestBody();
            inValue.Body.xml = xml;
            hisDoApplyInHospitalAdmissionResponse retVal = ((HIS_XXXXSoap)(this)).hisDoApplyInHospitalAdmission(inValue);
            return retVal.Body.hisDoApplyInHospitalAdmissionResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryInHospitalPatientInfoByBedCodeResponse HIS_XXXXSoap.QueryInHospitalPatientInfoByBedCode(QueryInHospitalPatientInfoByBedCodeRequest request)
        {
            return base.Channel.QueryInHospitalPatientInfoByBedCode(request);
        }

        public string QueryInHospitalPatientInfoByBedCode(string xml)
        {
            QueryInHospitalPatientInfoByBedCodeRequest inValue = new QueryInHospitalPatientInfoByBedCodeRequest();
            inValue.Body = new QueryInHospitalPatientInfoByBedCodeRequestBody();
            inValue.Body.xml = xml;
            QueryInHospitalPatientInfoByBedCodeResponse retVal = ((HIS_XXXXSoap)(this)).QueryInHospitalPatientInfoByBedCode(inValue);
            return retVal.Body.QueryInHospitalPatientInfoByBedCodeResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryLeaveHospitalPayRecordInfoResponse HIS_XXXXSoap.QueryLeaveHospitalPayRecordInfo(QueryLeaveHospitalPayRecordInfoRequest request)
        {
            return base.Channel.QueryLeaveHospitalPayRecordInfo(request);
        }

        public string QueryLeaveHospitalPayRecordInfo(string xml)
        {
            QueryLeaveHospitalPayRecordInfoRequest inValue = new QueryLeaveHospitalPayRecordInfoRequest();
            inValue.Body = new QueryLeaveHospitalPayRecordInfoRequestBody();
            inValue.Body.xml = xml;
            QueryLeaveHospitalPayRecordInfoResponse retVal = ((HIS_XXXXSoap)(this)).QueryLeaveHospitalPayRecordInfo(inValue);
            return retVal.Body.QueryLeaveHospitalPayRecordInfoResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryLeaveHospitalPayRecordDetailResponse HIS_XXXXSoap.QueryLeaveHospitalPayRecordDetail(QueryLeaveHospitalPayRecordDetailRequest request)
        {
            return base.Channel.QueryLeaveHospitalPayRecordDetail(request);
        }

        public string QueryLeaveHospitalPayRecordDetail(string xml)
        {
            QueryLeaveHospitalPayRecordDetailRequest inValue = new QueryLeaveHospitalPayRecordDetailRequest();
            inValue.Body = new QueryLeaveHospitalPayRecordDetailRequestBody();
            inValue.Body.xml = xml;
            QueryLeaveHospitalPayRecordDetailResponse retVal = ((HIS_XXXXSoap)(this)).QueryLeaveHospitalPayRecordDetail(inValue);
            return retVal.Body.QueryLeaveHospitalPayRecordDetailResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLeaveHospitaPayRecordlPrintStatusResponse HIS_XXXXSoap.UpdateLeaveHospitaPayRecordlPrintStatus(UpdateLeaveHospitaPayRecordlPrintStatusRequest request)
        {
            return base.Channel.UpdateLeaveHospitaPayRecordlPrintStatus(request);
        }

        public string UpdateLeaveHospitaPayRecordlPrintStatus(string xml)
        {
            UpdateLeaveHospitaPayRecordlPrintStatusRequest inValue = new UpdateLeaveHospitaPayRecordlPrintStatusRequest();
            inValue.Body = new UpdateLeaveHospitaPayRecordlPrintStatusRequestBody();
            inValue.Body.xml = xml;
            UpdateLeaveHospitaPayRecordlPrintStatusResponse retVal = ((HIS_XXXXSoap)(this)).UpdateLeaveHospitaPayRecordlPrintStatus(inValue);
            return retVal.Body.UpdateLeaveHospitaPayRecordlPrintStatusResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryLeaveHospitalPaymentSettlementResponse HIS_XXXXSoap.QueryLeaveHospitalPaymentSettlement(QueryLeaveHospitalPaymentSettlementRequest request)
        {
            return base.Channel.QueryLeaveHospitalPaymentSettlement(request);
        }

        public string QueryLeaveHospitalPaymentSettlement(string xml)
        {
            QueryLeaveHospitalPaymentSettlementRequest inValue = new QueryLeaveHospitalPaymentSettlementRequest();
            inValue.Body = new QueryLeaveHospitalPaymentSettlementRequestBody();
            inValue.Body.xml = xml;
            QueryLeaveHospitalPaymentSettlementResponse retVal = ((HIS_XXXXSoap)(this)).QueryLeaveHospitalPaymentSettlement(inValue);
            return retVal.Body.QueryLeaveHospitalPaymentSettlementResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryLaboratoryRecordListResponse HIS_XXXXSoap.QueryLaboratoryRecordList(QueryLaboratoryRecordListRequest request)
        {
            return base.Channel.QueryLaboratoryRecordList(request);
        }

        public string QueryLaboratoryRecordList(string xml)
        {
            QueryLaboratoryRecordListRequest inValue = new QueryLaboratoryRecordListRequest();
            inValue.Body = new QueryLaboratoryRecordListRequestBody();
            inValue.Body.xml = xml;
            QueryLaboratoryRecordListResponse retVal = ((HIS_XXXXSoap)(this)).QueryLaboratoryRecordList(inValue);
            return retVal.Body.QueryLaboratoryRecordListResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryLaboratoryDetailResponse HIS_XXXXSoap.QueryLaboratoryDetail(QueryLaboratoryDetailRequest request)
        {
            return base.Channel.QueryLaboratoryDetail(request);
        }

        public string QueryLaboratoryDetail(string xml)
        {
            QueryLaboratoryDetailRequest inValue = new QueryLaboratoryDetailRequest();
            inValue.Body = new QueryLaboratoryDetailRequestBody();
            inValue.Body.xml = xml;
            QueryLaboratoryDetailResponse retVal = ((HIS_XXXXSoap)(this)).QueryLaboratoryDetail(inValue);
            return retVal.Body.QueryLaboratoryDetailResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLaboratoryPrintStatusResponse HIS_XXXXSoap.UpdateLaboratoryPrintStatus(UpdateLaboratoryPrintStatusRequest request)
        {
            return base.Channel.UpdateLaboratoryPrintStatus(request);
        }

        public string UpdateLaboratoryPrintStatus(string xml)
        {
            UpdateLaboratoryPrintStatusRequest inValue = new UpdateLaboratoryPrintStatusRequest();
            inValue.Body = new UpdateLaboratoryPrintStatusRequestBody();
            inValue.Body.xml = xml;
            UpdateLaboratoryPrintStatusResponse retVal = ((HIS_XXXXSoap)(this)).UpdateLaboratoryPrintStatus(inValue);
            return retVal.Body.UpdateLaboratoryPrintStatusResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryExaminationRecordListResponse HIS_XXXXSoap.QueryExaminationRecordList(QueryExaminationRecordListRequest request)
        {
            return base.Channel.QueryExaminationRecordList(request);
        }

        public string QueryExaminationRecordList(string xml)
        {
            QueryExaminationRecordListRequest inValue = new QueryExaminationRecordListRequest();
            inValue.Body = new QueryExaminationRecordListRequestBody();
            inValue.Body.xml = xml;
            QueryExaminationRecordListResponse retVal = ((HIS_XXXXSoap)(this)).QueryExaminationRecordList(inValue);
            return retVal.Body.QueryExaminationRecordListResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryExaminationDetailResponse HIS_XXXXSoap.QueryExaminationDetail(QueryExaminationDetailRequest request)
        {
            return base.Channel.QueryExaminationDetail(request);
        }

        public string QueryExaminationDetail(string xml)
        {
            QueryExaminationDetailRequest inValue = new QueryExaminationDetailRequest();
            inValue.Body = new QueryExaminationDetailRequestBody();
            inValue.Body.xml = xml;
            QueryExaminationDetailResponse retVal = ((HIS_XXXXSoap)(this)).QueryExaminationDetail(inValue);
            return retVal.Body.QueryExaminationDetailResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateExaminationPrintStatusResponse HIS_XXXXSoap.UpdateExaminationPrintStatus(UpdateExaminationPrintStatusRequest request)
        {
            return base.Channel.UpdateExaminationPrintStatus(request);
        }

        public string UpdateExaminationPrintStatus(string xml)
        {
            UpdateExaminationPrintStatusRequest inValue = new UpdateExaminationPrintStatusRequest();
            inValue.Body = new UpdateExaminationPrintStatusRequestBody();
            inValue.Body.xml = xml;
            UpdateExaminationPrintStatusResponse retVal = ((HIS_XXXXSoap)(this)).UpdateExaminationPrintStatus(inValue);
            return retVal.Body.UpdateExaminationPrintStatusResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadPrintDataResponse HIS_XXXXSoap.UploadPrintData(UploadPrintDataRequest request)
        {
            return base.Channel.UploadPrintData(request);
        }

        public string UploadPrintData(string xml)
        {
            UploadPrintDataRequest inValue = new UploadPrintDataRequest();
            inValue.Body = new UploadPrintDataRequestBody();
            inValue.Body.xml = xml;
            UploadPrintDataResponse retVal = ((HIS_XXXXSoap)(this)).UploadPrintData(inValue);
            return retVal.Body.UploadPrintDataResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdatePrintDataResponse HIS_XXXXSoap.UpdatePrintData(UpdatePrintDataRequest request)
        {
            return base.Channel.UpdatePrintData(request);
        }

        public string UpdatePrintData(string xml)
        {
            UpdatePrintDataRequest inValue = new UpdatePrintDataRequest();
            inValue.Body = new UpdatePrintDataRequestBody();
            inValue.Body.xml = xml;
            UpdatePrintDataResponse retVal = ((HIS_XXXXSoap)(this)).UpdatePrintData(inValue);
            return retVal.Body.UpdatePrintDataResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryDrugListResponse HIS_XXXXSoap.QueryDrugList(QueryDrugListRequest request)
        {
            return base.Channel.QueryDrugList(request);
        }

        public string QueryDrugList(string xml)
        {
            QueryDrugListRequest inValue = new QueryDrugListRequest();
            inValue.Body = new QueryDrugListRequestBody();
            inValue.Body.xml = xml;
            QueryDrugListResponse retVal = ((HIS_XXXXSoap)(this)).QueryDrugList(inValue);
            return retVal.Body.QueryDrugListResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DoPurchaseMedicalRecordNoteResponse HIS_XXXXSoap.DoPurchaseMedicalRecordNote(DoPurchaseMedicalRecordNoteRequest request)
        {
            return base.Channel.DoPurchaseMedicalRecordNote(request);
        }

        public string DoPurchaseMedicalRecordNote(string xml)
        {
            DoPurchaseMedicalRecordNoteRequest inValue = new DoPurchaseMedicalRecordNoteRequest();
            inValue.Body = new DoPurchaseMedicalRecordNoteRequestBody();
            inValue.Body.xml = xml;
            DoPurchaseMedicalRecordNoteResponse retVal = ((HIS_XXXXSoap)(this)).DoPurchaseMedicalRecordNote(inValue);
            return retVal.Body.DoPurchaseMedicalRecordNoteResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryIntegralInfoResponse HIS_XXXXSoap.QueryIntegralInfo(QueryIntegralInfoRequest request)
        {
            return base.Channel.QueryIntegralInfo(request);
        }

        public string QueryIntegralInfo(string xml)
        {
            QueryIntegralInfoRequest inValue = new QueryIntegralInfoRequest();
            inValue.Body = new QueryIntegralInfoRequestBody();
            inValue.Body.xml = xml;
            QueryIntegralInfoResponse retVal = ((HIS_XXXXSoap)(this)).QueryIntegralInfo(inValue);
            return retVal.Body.QueryIntegralInfoResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        pay_PrintResponse HIS_XXXXSoap.pay_Print(pay_PrintRequest request)
        {
            return base.Channel.pay_Print(request);
        }

        public string pay_Print(string xml)
        {
            pay_PrintRequest inValue = new pay_PrintRequest();
            inValue.Body = new pay_PrintRequestBody();
            inValue.Body.xml = xml;
            pay_PrintResponse retVal = ((HIS_XXXXSoap)(this)).pay_Print(inValue);
            return retVal.Body.pay_PrintResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryClinicPayRecordListResponse HIS_XXXXSoap.QueryClinicPayRecordList(QueryClinicPayRecordListRequest request)
        {
            return base.Channel.QueryClinicPayRecordList(request);
        }

        public string QueryClinicPayRecordList(string xml)
        {
            QueryClinicPayRecordListRequest inValue = new QueryClinicPayRecordListRequest();
            inValue.Body = new QueryClinicPayRecordListRequestBody();
            inValue.Body.xml = xml;
            QueryClinicPayRecordListResponse retVal = ((HIS_XXXXSoap)(this)).QueryClinicPayRecordList(inValue);
            return retVal.Body.QueryClinicPayRecordListResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryClinicPayRecordDetailResponse HIS_XXXXSoap.QueryClinicPayRecordDetail(QueryClinicPayRecordDetailRequest request)
        {
            return base.Channel.QueryClinicPayRecordDetail(request);
        }

        public string QueryClinicPayRecordDetail(string xml)
        {
            QueryClinicPayRecordDetailRequest inValue = new QueryClinicPayRecordDetailRequest();
            inValue.Body = new QueryClinicPayRecordDetailRequestBody();
            inValue.Body.xml = xml;
            QueryClinicPayRecordDetailResponse retVal = ((HIS_XXXXSoap)(this)).QueryClinicPayRecordDetail(inValue);
            return retVal.Body.QueryClinicPayRecordDetailResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryCliniCaseHistoryListResponse HIS_XXXXSoap.QueryCliniCaseHistoryList(QueryCliniCaseHistoryListRequest request)
        {
            return base.Channel.QueryCliniCaseHistoryList(request);
        }

        public string QueryCliniCaseHistoryList(string xml)
        {
            QueryCliniCaseHistoryListRequest inValue = new QueryCliniCaseHistoryListRequest();
            inValue.Body = new QueryCliniCaseHistoryListRequestBody();
            inValue.Body.xml = xml;
            QueryCliniCaseHistoryListResponse retVal = ((HIS_XXXXSoap)(this)).QueryCliniCaseHistoryList(inValue);
            return retVal.Body.QueryCliniCaseHistoryListResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryCliniCaseHistoryDetailResponse HIS_XXXXSoap.QueryCliniCaseHistoryDetail(QueryCliniCaseHistoryDetailRequest request)
        {
            return base.Channel.QueryCliniCaseHistoryDetail(request);
        }

        public string QueryCliniCaseHistoryDetail(string xml)
        {
            QueryCliniCaseHistoryDetailRequest inValue = new QueryCliniCaseHistoryDetailRequest();
            inValue.Body = new QueryCliniCaseHistoryDetailRequestBody();
            inValue.Body.xml = xml;
            QueryCliniCaseHistoryDetailResponse retVal = ((HIS_XXXXSoap)(this)).QueryCliniCaseHistoryDetail(inValue);
            return retVal.Body.QueryCliniCaseHistoryDetailResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllFeeForPosResponse HIS_XXXXSoap.GetAllFeeForPos(GetAllFeeForPosRequest request)
        {
            return base.Channel.GetAllFeeForPos(request);
        }

        public string GetAllFeeForPos(string xml)
        {
            GetAllFeeForPosRequest inValue = new GetAllFeeForPosRequest();
            inValue.Body = new GetAllFeeForPosRequestBody();
            inValue.Body.xml = xml;
            GetAllFeeForPosResponse retVal = ((HIS_XXXXSoap)(this)).GetAllFeeForPos(inValue);
            return retVal.Body.GetAllFeeForPosResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryInvoiceReportListResponse HIS_XXXXSoap.QueryInvoiceReportList(QueryInvoiceReportListRequest request)
        {
            return base.Channel.QueryInvoiceReportList(request);
        }

        public string QueryInvoiceReportList(string xml)
        {
            QueryInvoiceReportListRequest inValue = new QueryInvoiceReportListRequest();
            inValue.Body = new QueryInvoiceReportListRequestBody();
            inValue.Body.xml = xml;
            QueryInvoiceReportListResponse retVal = ((HIS_XXXXSoap)(this)).QueryInvoiceReportList(inValue);
            return retVal.Body.QueryInvoiceReportListResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryInvoiceDetailResponse HIS_XXXXSoap.QueryInvoiceDetail(QueryInvoiceDetailRequest request)
        {
            return base.Channel.QueryInvoiceDetail(request);
        }

        public string QueryInvoiceDetail(string xml)
        {
            QueryInvoiceDetailRequest inValue = new QueryInvoiceDetailRequest();
            inValue.Body = new QueryInvoiceDetailRequestBody();
            inValue.Body.xml = xml;
            QueryInvoiceDetailResponse retVal = ((HIS_XXXXSoap)(this)).QueryInvoiceDetail(inValue);
            return retVal.Body.QueryInvoiceDetailResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateInvoiceStatusResponse HIS_XXXXSoap.UpdateInvoiceStatus(UpdateInvoiceStatusRequest request)
        {
            return base.Channel.UpdateInvoiceStatus(request);
        }

        public string UpdateInvoiceStatus(string xml)
        {
            UpdateInvoiceStatusRequest inValue = new UpdateInvoiceStatusRequest();
            inValue.Body = new UpdateInvoiceStatusRequestBody();
            inValue.Body.xml = xml;
            UpdateInvoiceStatusResponse retVal = ((HIS_XXXXSoap)(this)).UpdateInvoiceStatus(inValue);
            return retVal.Body.UpdateInvoiceStatusResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryInvoiceNoResponse HIS_XXXXSoap.QueryInvoiceNo(QueryInvoiceNoRequest request)
        {
            return base.Channel.QueryInvoiceNo(request);
        }

        public string QueryInvoiceNo(string xml)
        {
            QueryInvoiceNoRequest inValue = new QueryInvoiceNoRequest();
            inValue.Body = new QueryInvoiceNoRequestBody();
            inValue.Body.xml = xml;
            QueryInvoiceNoResponse retVal = ((HIS_XXXXSoap)(this)).QueryInvoiceNo(inValue);
            return retVal.Body.QueryInvoiceNoResult;
        }
    }
}
