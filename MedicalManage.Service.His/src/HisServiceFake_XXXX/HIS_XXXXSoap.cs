namespace MedicalManage.Service.His.HisServiceFake_XXXX {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="HisServiceFake_XXXX.HIS_XXXXSoap")]
    public interface HIS_XXXXSoap {
        
        // CODEGEN: 正在生成消息协定，因为操作“UploadBills”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadBills", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.UploadBillsResponse UploadBills(MedicalManage.Service.His.HisServiceFake_XXXX.UploadBillsRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“GetBills”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetBills", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.GetBillsResponse GetBills(MedicalManage.Service.His.HisServiceFake_XXXX.GetBillsRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryRefundableList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryRefundableList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryRefundableListResponse QueryRefundableList(MedicalManage.Service.His.HisServiceFake_XXXX.QueryRefundableListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryHealthCheckupList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryHealthCheckupList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryHealthCheckupListResponse QueryHealthCheckupList(MedicalManage.Service.His.HisServiceFake_XXXX.QueryHealthCheckupListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryHealthCheckupDetail”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryHealthCheckupDetail", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryHealthCheckupDetailResponse QueryHealthCheckupDetail(MedicalManage.Service.His.HisServiceFake_XXXX.QueryHealthCheckupDetailRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“BuyHealthCheckup”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BuyHealthCheckup", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.BuyHealthCheckupResponse BuyHealthCheckup(MedicalManage.Service.His.HisServiceFake_XXXX.BuyHealthCheckupRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryBuyHealthCheckupRecord”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryBuyHealthCheckupRecord", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryBuyHealthCheckupRecordResponse QueryBuyHealthCheckupRecord(MedicalManage.Service.His.HisServiceFake_XXXX.QueryBuyHealthCheckupRecordRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryHealthCheckupResultList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryHealthCheckupResultList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryHealthCheckupResultListResponse QueryHealthCheckupResultList(MedicalManage.Service.His.HisServiceFake_XXXX.QueryHealthCheckupResultListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryHealthCheckupResultDetail”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryHealthCheckupResultDetail", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryHealthCheckupResultDetailResponse QueryHealthCheckupResultDetail(MedicalManage.Service.His.HisServiceFake_XXXX.QueryHealthCheckupResultDetailRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryHISTime”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryHISTime", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryHISTimeResponse QueryHISTime(MedicalManage.Service.His.HisServiceFake_XXXX.QueryHISTimeRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryCardInfo”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryCardInfo", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryCardInfoResponse QueryCardInfo(MedicalManage.Service.His.HisServiceFake_XXXX.QueryCardInfoRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“CreateCardInfo”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateCardInfo", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.CreateCardInfoResponse CreateCardInfo(MedicalManage.Service.His.HisServiceFake_XXXX.CreateCardInfoRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“CheckCardPassword”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckCardPassword", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.CheckCardPasswordResponse CheckCardPassword(MedicalManage.Service.His.HisServiceFake_XXXX.CheckCardPasswordRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“DoCreateCardNo”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DoCreateCardNo", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.DoCreateCardNoResponse DoCreateCardNo(MedicalManage.Service.His.HisServiceFake_XXXX.DoCreateCardNoRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“DoPrePay”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DoPrePay", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.DoPrePayResponse DoPrePay(MedicalManage.Service.His.HisServiceFake_XXXX.DoPrePayRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryPrePayRecord”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryPrePayRecord", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryPrePayRecordResponse QueryPrePayRecord(MedicalManage.Service.His.HisServiceFake_XXXX.QueryPrePayRecordRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryRegType”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryRegType", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryRegTypeResponse QueryRegType(MedicalManage.Service.His.HisServiceFake_XXXX.QueryRegTypeRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryDepartmentLevelOneList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryDepartmentLevelOneList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryDepartmentLevelOneListResponse QueryDepartmentLevelOneList(MedicalManage.Service.His.HisServiceFake_XXXX.QueryDepartmentLevelOneListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryDepartmentLevelTwoList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryDepartmentLevelTwoList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryDepartmentLevelTwoListResponse QueryDepartmentLevelTwoList(MedicalManage.Service.His.HisServiceFake_XXXX.QueryDepartmentLevelTwoListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryRegSchedule”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryRegSchedule", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryRegScheduleResponse QueryRegSchedule(MedicalManage.Service.His.HisServiceFake_XXXX.QueryRegScheduleRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryDoctorList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryDoctorList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryDoctorListResponse QueryDoctorList(MedicalManage.Service.His.HisServiceFake_XXXX.QueryDoctorListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“DoReg”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DoReg", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.DoRegResponse DoReg(MedicalManage.Service.His.HisServiceFake_XXXX.DoRegRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryRegRecord”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryRegRecord", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryRegRecordResponse QueryRegRecord(MedicalManage.Service.His.HisServiceFake_XXXX.QueryRegRecordRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryPreRegDoctorList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryPreRegDoctorList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryPreRegDoctorListResponse QueryPreRegDoctorList(MedicalManage.Service.His.HisServiceFake_XXXX.QueryPreRegDoctorListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryPreRegRecord”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryPreRegRecord", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryPreRegRecordResponse QueryPreRegRecord(MedicalManage.Service.His.HisServiceFake_XXXX.QueryPreRegRecordRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“DoPreReg”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DoPreReg", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.DoPreRegResponse DoPreReg(MedicalManage.Service.His.HisServiceFake_XXXX.DoPreRegRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“PayPreReg”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PayPreReg", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.PayPreRegResponse PayPreReg(MedicalManage.Service.His.HisServiceFake_XXXX.PayPreRegRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“CancelOrder”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelOrder", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.CancelOrderResponse CancelOrder(MedicalManage.Service.His.HisServiceFake_XXXX.CancelOrderRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“GetHMD”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetHMD", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.GetHMDResponse GetHMD(MedicalManage.Service.His.HisServiceFake_XXXX.GetHMDRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryToPayRegList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryToPayRegList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryToPayRegListResponse QueryToPayRegList(MedicalManage.Service.His.HisServiceFake_XXXX.QueryToPayRegListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryToPayList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryToPayList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryToPayListResponse QueryToPayList(MedicalManage.Service.His.HisServiceFake_XXXX.QueryToPayListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryToPayDetail”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryToPayDetail", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryToPayDetailResponse QueryToPayDetail(MedicalManage.Service.His.HisServiceFake_XXXX.QueryToPayDetailRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryPrePaymentCost”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryPrePaymentCost", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryPrePaymentCostResponse QueryPrePaymentCost(MedicalManage.Service.His.HisServiceFake_XXXX.QueryPrePaymentCostRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“GetStaffDiscount”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetStaffDiscount", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.GetStaffDiscountResponse GetStaffDiscount(MedicalManage.Service.His.HisServiceFake_XXXX.GetStaffDiscountRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“DoPay”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DoPay", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.DoPayResponse DoPay(MedicalManage.Service.His.HisServiceFake_XXXX.DoPayRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryPayRecordList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryPayRecordList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryPayRecordListResponse QueryPayRecordList(MedicalManage.Service.His.HisServiceFake_XXXX.QueryPayRecordListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryPayRecordDetail”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryPayRecordDetail", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryPayRecordDetailResponse QueryPayRecordDetail(MedicalManage.Service.His.HisServiceFake_XXXX.QueryPayRecordDetailRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryToPayDetailSI”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryToPayDetailSI", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryToPayDetailSIResponse QueryToPayDetailSI(MedicalManage.Service.His.HisServiceFake_XXXX.QueryToPayDetailSIRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryInHospitalPatientInfo”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryInHospitalPatientInfo", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryInHospitalPatientInfoResponse QueryInHospitalPatientInfo(MedicalManage.Service.His.HisServiceFake_XXXX.QueryInHospitalPatientInfoRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“DoPrePayInHospital”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DoPrePayInHospital", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.DoPrePayInHospitalResponse DoPrePayInHospital(MedicalManage.Service.His.HisServiceFake_XXXX.DoPrePayInHospitalRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryInHospitalPrePayRecord”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryInHospitalPrePayRecord", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryInHospitalPrePayRecordResponse QueryInHospitalPrePayRecord(MedicalManage.Service.His.HisServiceFake_XXXX.QueryInHospitalPrePayRecordRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryInHospitalPayRecord”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryInHospitalPayRecord", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryInHospitalPayRecordResponse QueryInHospitalPayRecord(MedicalManage.Service.His.HisServiceFake_XXXX.QueryInHospitalPayRecordRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“DoPayInHospital”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DoPayInHospital", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.DoPayInHospitalResponse DoPayInHospital(MedicalManage.Service.His.HisServiceFake_XXXX.DoPayInHospitalRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryInHospitalPayRecordList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryInHospitalPayRecordList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryInHospitalPayRecordListResponse QueryInHospitalPayRecordList(MedicalManage.Service.His.HisServiceFake_XXXX.QueryInHospitalPayRecordListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryInHospitalPayRecordDetail”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryInHospitalPayRecordDetail", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryInHospitalPayRecordDetailResponse QueryInHospitalPayRecordDetail(MedicalManage.Service.His.HisServiceFake_XXXX.QueryInHospitalPayRecordDetailRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“hisQueryInHospitalAdmissionInfo”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/hisQueryInHospitalAdmissionInfo", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.hisQueryInHospitalAdmissionInfoResponse hisQueryInHospitalAdmissionInfo(MedicalManage.Service.His.HisServiceFake_XXXX.hisQueryInHospitalAdmissionInfoRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“hisDoApplyInHospitalAdmission”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/hisDoApplyInHospitalAdmission", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.hisDoApplyInHospitalAdmissionResponse hisDoApplyInHospitalAdmission(MedicalManage.Service.His.HisServiceFake_XXXX.hisDoApplyInHospitalAdmissionRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryInHospitalPatientInfoByBedCode”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryInHospitalPatientInfoByBedCode", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryInHospitalPatientInfoByBedCodeResponse QueryInHospitalPatientInfoByBedCode(MedicalManage.Service.His.HisServiceFake_XXXX.QueryInHospitalPatientInfoByBedCodeRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryLeaveHospitalPayRecordInfo”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryLeaveHospitalPayRecordInfo", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryLeaveHospitalPayRecordInfoResponse QueryLeaveHospitalPayRecordInfo(MedicalManage.Service.His.HisServiceFake_XXXX.QueryLeaveHospitalPayRecordInfoRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryLeaveHospitalPayRecordDetail”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryLeaveHospitalPayRecordDetail", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryLeaveHospitalPayRecordDetailResponse QueryLeaveHospitalPayRecordDetail(MedicalManage.Service.His.HisServiceFake_XXXX.QueryLeaveHospitalPayRecordDetailRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“UpdateLeaveHospitaPayRecordlPrintStatus”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateLeaveHospitaPayRecordlPrintStatus", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.UpdateLeaveHospitaPayRecordlPrintStatusResponse UpdateLeaveHospitaPayRecordlPrintStatus(MedicalManage.Service.His.HisServiceFake_XXXX.UpdateLeaveHospitaPayRecordlPrintStatusRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryLeaveHospitalPaymentSettlement”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryLeaveHospitalPaymentSettlement", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryLeaveHospitalPaymentSettlementResponse QueryLeaveHospitalPaymentSettlement(MedicalManage.Service.His.HisServiceFake_XXXX.QueryLeaveHospitalPaymentSettlementRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryLaboratoryRecordList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryLaboratoryRecordList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryLaboratoryRecordListResponse QueryLaboratoryRecordList(MedicalManage.Service.His.HisServiceFake_XXXX.QueryLaboratoryRecordListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryLaboratoryDetail”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryLaboratoryDetail", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryLaboratoryDetailResponse QueryLaboratoryDetail(MedicalManage.Service.His.HisServiceFake_XXXX.QueryLaboratoryDetailRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“UpdateLaboratoryPrintStatus”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateLaboratoryPrintStatus", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.UpdateLaboratoryPrintStatusResponse UpdateLaboratoryPrintStatus(MedicalManage.Service.His.HisServiceFake_XXXX.UpdateLaboratoryPrintStatusRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryExaminationRecordList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryExaminationRecordList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryExaminationRecordListResponse QueryExaminationRecordList(MedicalManage.Service.His.HisServiceFake_XXXX.QueryExaminationRecordListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryExaminationDetail”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryExaminationDetail", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryExaminationDetailResponse QueryExaminationDetail(MedicalManage.Service.His.HisServiceFake_XXXX.QueryExaminationDetailRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“UpdateExaminationPrintStatus”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateExaminationPrintStatus", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.UpdateExaminationPrintStatusResponse UpdateExaminationPrintStatus(MedicalManage.Service.His.HisServiceFake_XXXX.UpdateExaminationPrintStatusRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“UploadPrintData”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadPrintData", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.UploadPrintDataResponse UploadPrintData(MedicalManage.Service.His.HisServiceFake_XXXX.UploadPrintDataRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“UpdatePrintData”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdatePrintData", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.UpdatePrintDataResponse UpdatePrintData(MedicalManage.Service.His.HisServiceFake_XXXX.UpdatePrintDataRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryDrugList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryDrugList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryDrugListResponse QueryDrugList(MedicalManage.Service.His.HisServiceFake_XXXX.QueryDrugListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“DoPurchaseMedicalRecordNote”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DoPurchaseMedicalRecordNote", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.DoPurchaseMedicalRecordNoteResponse DoPurchaseMedicalRecordNote(MedicalManage.Service.His.HisServiceFake_XXXX.DoPurchaseMedicalRecordNoteRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryIntegralInfo”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryIntegralInfo", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryIntegralInfoResponse QueryIntegralInfo(MedicalManage.Service.His.HisServiceFake_XXXX.QueryIntegralInfoRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“pay_Print”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/pay_Print", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.pay_PrintResponse pay_Print(MedicalManage.Service.His.HisServiceFake_XXXX.pay_PrintRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryClinicPayRecordList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryClinicPayRecordList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryClinicPayRecordListResponse QueryClinicPayRecordList(MedicalManage.Service.His.HisServiceFake_XXXX.QueryClinicPayRecordListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryClinicPayRecordDetail”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryClinicPayRecordDetail", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryClinicPayRecordDetailResponse QueryClinicPayRecordDetail(MedicalManage.Service.His.HisServiceFake_XXXX.QueryClinicPayRecordDetailRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryCliniCaseHistoryList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryCliniCaseHistoryList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryCliniCaseHistoryListResponse QueryCliniCaseHistoryList(MedicalManage.Service.His.HisServiceFake_XXXX.QueryCliniCaseHistoryListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryCliniCaseHistoryDetail”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryCliniCaseHistoryDetail", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryCliniCaseHistoryDetailResponse QueryCliniCaseHistoryDetail(MedicalManage.Service.His.HisServiceFake_XXXX.QueryCliniCaseHistoryDetailRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“GetAllFeeForPos”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllFeeForPos", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.GetAllFeeForPosResponse GetAllFeeForPos(MedicalManage.Service.His.HisServiceFake_XXXX.GetAllFeeForPosRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryInvoiceReportList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryInvoiceReportList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryInvoiceReportListResponse QueryInvoiceReportList(MedicalManage.Service.His.HisServiceFake_XXXX.QueryInvoiceReportListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryInvoiceDetail”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryInvoiceDetail", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryInvoiceDetailResponse QueryInvoiceDetail(MedicalManage.Service.His.HisServiceFake_XXXX.QueryInvoiceDetailRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“UpdateInvoiceStatus”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateInvoiceStatus", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.UpdateInvoiceStatusResponse UpdateInvoiceStatus(MedicalManage.Service.His.HisServiceFake_XXXX.UpdateInvoiceStatusRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryInvoiceNo”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryInvoiceNo", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake_XXXX.QueryInvoiceNoResponse QueryInvoiceNo(MedicalManage.Service.His.HisServiceFake_XXXX.QueryInvoiceNoRequest request);
    }
}
