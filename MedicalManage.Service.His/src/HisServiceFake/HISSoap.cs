namespace MedicalManage.Service.His.HisServiceFake {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="HisServiceFake.HISSoap")]
    public interface HISSoap {
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryHISTime”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryHISTime", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryHISTimeResponse QueryHISTime(MedicalManage.Service.His.HisServiceFake.QueryHISTimeRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryCardInfo”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryCardInfo", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryCardInfoResponse QueryCardInfo(MedicalManage.Service.His.HisServiceFake.QueryCardInfoRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“CreateCardInfo”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateCardInfo", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.CreateCardInfoResponse CreateCardInfo(MedicalManage.Service.His.HisServiceFake.CreateCardInfoRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“CheckCardPassword”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckCardPassword", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.CheckCardPasswordResponse CheckCardPassword(MedicalManage.Service.His.HisServiceFake.CheckCardPasswordRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“DoCreateCardNo”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DoCreateCardNo", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.DoCreateCardNoResponse DoCreateCardNo(MedicalManage.Service.His.HisServiceFake.DoCreateCardNoRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“DoPrePay”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DoPrePay", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.DoPrePayResponse DoPrePay(MedicalManage.Service.His.HisServiceFake.DoPrePayRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryPrePayRecord”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryPrePayRecord", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryPrePayRecordResponse QueryPrePayRecord(MedicalManage.Service.His.HisServiceFake.QueryPrePayRecordRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryRegType”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryRegType", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryRegTypeResponse QueryRegType(MedicalManage.Service.His.HisServiceFake.QueryRegTypeRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryDepartmentLevelOneList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryDepartmentLevelOneList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryDepartmentLevelOneListResponse QueryDepartmentLevelOneList(MedicalManage.Service.His.HisServiceFake.QueryDepartmentLevelOneListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryDepartmentLevelTwoList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryDepartmentLevelTwoList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryDepartmentLevelTwoListResponse QueryDepartmentLevelTwoList(MedicalManage.Service.His.HisServiceFake.QueryDepartmentLevelTwoListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryRegSchedule”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryRegSchedule", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryRegScheduleResponse QueryRegSchedule(MedicalManage.Service.His.HisServiceFake.QueryRegScheduleRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryDoctorList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryDoctorList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryDoctorListResponse QueryDoctorList(MedicalManage.Service.His.HisServiceFake.QueryDoctorListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“DoReg”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DoReg", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.DoRegResponse DoReg(MedicalManage.Service.His.HisServiceFake.DoRegRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryRegRecord”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryRegRecord", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryRegRecordResponse QueryRegRecord(MedicalManage.Service.His.HisServiceFake.QueryRegRecordRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryToPayRegList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryToPayRegList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryToPayRegListResponse QueryToPayRegList(MedicalManage.Service.His.HisServiceFake.QueryToPayRegListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryToPayList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryToPayList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryToPayListResponse QueryToPayList(MedicalManage.Service.His.HisServiceFake.QueryToPayListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryToPayDetail”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryToPayDetail", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryToPayDetailResponse QueryToPayDetail(MedicalManage.Service.His.HisServiceFake.QueryToPayDetailRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryPrePaymentCost”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryPrePaymentCost", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryPrePaymentCostResponse QueryPrePaymentCost(MedicalManage.Service.His.HisServiceFake.QueryPrePaymentCostRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“DoPay”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DoPay", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.DoPayResponse DoPay(MedicalManage.Service.His.HisServiceFake.DoPayRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryPayRecordList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryPayRecordList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryPayRecordListResponse QueryPayRecordList(MedicalManage.Service.His.HisServiceFake.QueryPayRecordListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryPayRecordDetail”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryPayRecordDetail", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryPayRecordDetailResponse QueryPayRecordDetail(MedicalManage.Service.His.HisServiceFake.QueryPayRecordDetailRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryInHospitalPatientInfo”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryInHospitalPatientInfo", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryInHospitalPatientInfoResponse QueryInHospitalPatientInfo(MedicalManage.Service.His.HisServiceFake.QueryInHospitalPatientInfoRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“DoPrePayInHospital”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DoPrePayInHospital", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.DoPrePayInHospitalResponse DoPrePayInHospital(MedicalManage.Service.His.HisServiceFake.DoPrePayInHospitalRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryInHospitalPrePayRecord”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryInHospitalPrePayRecord", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryInHospitalPrePayRecordResponse QueryInHospitalPrePayRecord(MedicalManage.Service.His.HisServiceFake.QueryInHospitalPrePayRecordRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryInHospitalPayRecord”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryInHospitalPayRecord", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryInHospitalPayRecordResponse QueryInHospitalPayRecord(MedicalManage.Service.His.HisServiceFake.QueryInHospitalPayRecordRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“DoPayInHospital”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DoPayInHospital", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.DoPayInHospitalResponse DoPayInHospital(MedicalManage.Service.His.HisServiceFake.DoPayInHospitalRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryInHospitalPayRecordList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryInHospitalPayRecordList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryInHospitalPayRecordListResponse QueryInHospitalPayRecordList(MedicalManage.Service.His.HisServiceFake.QueryInHospitalPayRecordListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryInHospitalPayRecordDetail”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryInHospitalPayRecordDetail", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryInHospitalPayRecordDetailResponse QueryInHospitalPayRecordDetail(MedicalManage.Service.His.HisServiceFake.QueryInHospitalPayRecordDetailRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“hisQueryInHospitalAdmissionInfo”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/hisQueryInHospitalAdmissionInfo", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.hisQueryInHospitalAdmissionInfoResponse hisQueryInHospitalAdmissionInfo(MedicalManage.Service.His.HisServiceFake.hisQueryInHospitalAdmissionInfoRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“hisDoApplyInHospitalAdmission”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/hisDoApplyInHospitalAdmission", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.hisDoApplyInHospitalAdmissionResponse hisDoApplyInHospitalAdmission(MedicalManage.Service.His.HisServiceFake.hisDoApplyInHospitalAdmissionRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryInHospitalPatientInfoByBedCode”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryInHospitalPatientInfoByBedCode", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryInHospitalPatientInfoByBedCodeResponse QueryInHospitalPatientInfoByBedCode(MedicalManage.Service.His.HisServiceFake.QueryInHospitalPatientInfoByBedCodeRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryLeaveHospitalPayRecordInfo”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryLeaveHospitalPayRecordInfo", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryLeaveHospitalPayRecordInfoResponse QueryLeaveHospitalPayRecordInfo(MedicalManage.Service.His.HisServiceFake.QueryLeaveHospitalPayRecordInfoRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryLeaveHospitalPayRecordDetail”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryLeaveHospitalPayRecordDetail", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryLeaveHospitalPayRecordDetailResponse QueryLeaveHospitalPayRecordDetail(MedicalManage.Service.His.HisServiceFake.QueryLeaveHospitalPayRecordDetailRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“UpdateLeaveHospitaPayRecordlPrintStatus”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateLeaveHospitaPayRecordlPrintStatus", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.UpdateLeaveHospitaPayRecordlPrintStatusResponse UpdateLeaveHospitaPayRecordlPrintStatus(MedicalManage.Service.His.HisServiceFake.UpdateLeaveHospitaPayRecordlPrintStatusRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryLeaveHospitalPaymentSettlement”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryLeaveHospitalPaymentSettlement", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryLeaveHospitalPaymentSettlementResponse QueryLeaveHospitalPaymentSettlement(MedicalManage.Service.His.HisServiceFake.QueryLeaveHospitalPaymentSettlementRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryLaboratoryRecordList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryLaboratoryRecordList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryLaboratoryRecordListResponse QueryLaboratoryRecordList(MedicalManage.Service.His.HisServiceFake.QueryLaboratoryRecordListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryLaboratoryDetail”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryLaboratoryDetail", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryLaboratoryDetailResponse QueryLaboratoryDetail(MedicalManage.Service.His.HisServiceFake.QueryLaboratoryDetailRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“UpdateLaboratoryPrintStatus”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateLaboratoryPrintStatus", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.UpdateLaboratoryPrintStatusResponse UpdateLaboratoryPrintStatus(MedicalManage.Service.His.HisServiceFake.UpdateLaboratoryPrintStatusRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryExaminationRecordList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryExaminationRecordList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryExaminationRecordListResponse QueryExaminationRecordList(MedicalManage.Service.His.HisServiceFake.QueryExaminationRecordListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryExaminationDetail”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryExaminationDetail", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryExaminationDetailResponse QueryExaminationDetail(MedicalManage.Service.His.HisServiceFake.QueryExaminationDetailRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“UpdateExaminationPrintStatus”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateExaminationPrintStatus", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.UpdateExaminationPrintStatusResponse UpdateExaminationPrintStatus(MedicalManage.Service.His.HisServiceFake.UpdateExaminationPrintStatusRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryDrugList”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryDrugList", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryDrugListResponse QueryDrugList(MedicalManage.Service.His.HisServiceFake.QueryDrugListRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“DoPurchaseMedicalRecordNote”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DoPurchaseMedicalRecordNote", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.DoPurchaseMedicalRecordNoteResponse DoPurchaseMedicalRecordNote(MedicalManage.Service.His.HisServiceFake.DoPurchaseMedicalRecordNoteRequest request);
        
        // CODEGEN: 正在生成消息协定，因为操作“QueryIntegralInfo”没有封装样式的 SOAP 正文。
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryIntegralInfo", ReplyAction="*")]
        MedicalManage.Service.His.HisServiceFake.QueryIntegralInfoResponse QueryIntegralInfo(MedicalManage.Service.His.HisServiceFake.QueryIntegralInfoRequest request);
    }
}
