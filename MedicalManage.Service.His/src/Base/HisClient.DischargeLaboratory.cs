/*
 * Extends HisClient with five HIS transactions: updating the inpatient bill print status (14003),
 * querying the discharge payment settlement (14004), listing a patient's lab reports (6001),
 * reading one lab report's detail (6002) and updating a lab report's print status (6003). Each
 * method follows the same path: it builds a request object from the input, serializes it with
 * beanToXml, then sends it through _hisServiceFake or, when the DataType app setting is "1",
 * passes it to HisResultXml instead. The reply XML is parsed with xmlToBean into a response
 * object, and its fields are copied onto the caller's output type. Timeouts, unreachable endpoints
 * and any other exception thrown inside the try are logged and become Result "-2" with a fixed
 * message, so those failures reach the caller as a result object. Every log line shares a
 * dollar-separated prefix: log type, terminal code and the Dictionary.map entry for the
 * transaction code.
 */
using System;
using System.Collections.Generic;
using MedicalManage.Service.His.HisServiceFake;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Constant;
using MedicalManage.Common.Log4Net;
using System.Configuration;
using MedicalManage.Interface.Query.Terminal.Laboratory;
using MedicalManage.Interface.Query.Terminal.LeaveHospital;
namespace MedicalManage.Service.His.Base
{
    public partial class HisClient
    {

        /// <summary>
        /// 更新住院清单打印状态
        /// </summary>
        /// <param name="input">输入参数</param>
        /// <returns>输出结果</returns>
        public UpdateLeaveHospitalPayRecordlPrintStatusOut UpdateLeaveHospitaPayRecordlPrintStatus(UpdateLeaveHospitalPayRecordlPrintStatusIn input)
        {
            // 交易编码
            string transCode = "14003";
            // This start log runs before the try, so anything thrown here, such as a null input,
            // reaches the caller instead of becoming a "-2" result.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$更新住院清单打印状态 start");
            // 定义输出结果
            UpdateLeaveHospitalPayRecordlPrintStatusOut output = new UpdateLeaveHospitalPayRecordlPrintStatusOut();

            // From here on, the local xmlIn first holds the request XML and is then overwritten
            // with the reply XML, so the parse step below always reads whatever the chosen source
            // returned.
            try
            {
                // 输入参数转换为xml格式的字符串
                string xmlIn = new hisUpdateLeaveHospitaPayRecordlPrintStatusIn.Request()
                {
                    TransCode = transCode, // 交易编号
                    FeeDate = input.FeeDate, // 费用年月
                    InPatientID = input.InPatientID, // 患者住院号
                    UserID = input.TerminalCode // 操作员	
                }.beanToXml();

                // 数据源不为1时，数据调用his接口
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    // 输入参数日志

                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + xmlIn);

                    // 调用his
                    xmlIn = _hisServiceFake.UpdateLeaveHospitaPayRecordlPrintStatus(xmlIn);
                    // The raw reply is logged before parsing, so a reply that later fails in
                    // xmlToBean is still recorded.
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + xmlIn);
                    
                }
                // 从文件中获取his数据
                else
                {
                    // When DataType is exactly "1", the request XML, terminal code and transaction
                    // code go to HisResultXml, and its return value replaces xmlIn. No input or
                    // output log lines are written on this path. If the DataType key is missing,
                    // AppSettings returns null, null != "1" is true, and the HIS branch above
                    // runs.
                    xmlIn = HisResultXml(xmlIn, input.TerminalCode, transCode);
                }

               
                  // 解析his返回结果
                  hisUpdateLeaveHospitaPayRecordlPrintStatusOut.Response outresponse = new hisUpdateLeaveHospitaPayRecordlPrintStatusOut.Response();
                        // xmlToBean fills outresponse in place from the reply XML. If the XML
                        // cannot be parsed, the exception lands in the catch blocks below and
                        // Result becomes "-2".
                        outresponse.xmlToBean(xmlIn);
                        // "0" is the success code checked here. Both branches copy the same two
                        // fields, so the caller always receives the HIS ResultCode and ErrorMsg
                        // unchanged.
                        if ("0" == outresponse.ResultCode)
                        {
                            // 返回结果设置为成功
                            output.Message = outresponse.ErrorMsg;
                            // On success, ErrorMsg is still passed through as the message,
                            // whatever text HIS put there.
                            output.Result = outresponse.ResultCode;
                        }
                        else
                        {

                            // For any non-"0" code, the HIS code and message are forwarded as they
                            // are, not mapped to "-2". The caller tells HIS-reported failures
                            // apart from local exceptions by that value.
                            output.Message = outresponse.ErrorMsg;
                            // This copies the HIS failure code unchanged.
                            output.Result = outresponse.ResultCode;

                        }
            }
            catch (TimeoutException error)
            {
                // The catch order matters: C# rejects a catch for a base type placed before one
                // for a derived type, so the two specific exceptions must stay above the general
                // Exception handler.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", error);
                // 返回结果设置为失败
                //controller的判断值
                output.Result = "-2";
                // 错误信息是为his超时，具体看描述
                output.Message = "his超时！";
            }
            catch (System.ServiceModel.EndpointNotFoundException error)
            {
                // EndpointNotFoundException comes from WCF (System.ServiceModel) and is raised
                // when the service address cannot be reached. Here it is reported as a connection
                // configuration error, but with the same "-2" code as a timeout.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] +"$Exception：his连接配置错误！ ", error);
                // 返回结果设置为失败
                //controller的判断值
                output.Result = "-2";
                // 错误信息是为his连接配置错误，具体看描述
                output.Message = "his连接配置错误！";
            }
            catch (Exception error)
            {
                // Every other exception ends here, including parse failures. All three handlers
                // set "-2", so only Message tells the failure kinds apart.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] +"$Exception：his接口异常！ ", error);
                // 返回结果设置为失败
                //controller的判断值
                output.Result = "-2";
                // 错误信息是为his接口异常，具体看描述
                output.Message = "his接口异常！";                
            }

            // Debug logging concatenates output, so it records the output object's string form.
            // Both closing log lines run on success and on every caught failure.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$更新检验报告打印状态 返回参数 ：" + output);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$更新检验报告打印状态 end");
            // output is never null here. On a caught exception it carries "-2" and the fixed
            // message, with any fields set before the failure left as they were.
            return output;
        }

        /// <summary>
        /// 出院费用支付结算单查询
        /// </summary>
        /// <param name="input">输入参数</param>
        /// <returns>输出结果</returns>
        public QueryLeaveHospitalPaymentSettlementOut QueryLeaveHospitalPaymentSettlement(QueryLeaveHospitalPaymentSettlementIn input)
        {
            // 交易编码
            string transCode = "14004";
            // As in the other methods, this log call sits outside the try.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$出院费用支付结算单查询 start");
            // 定义输出结果
            QueryLeaveHospitalPaymentSettlementOut output = new QueryLeaveHospitalPaymentSettlementOut();

            // The request sends the inpatient number plus StartDate/EndDate as BeginDate/EndDate,
            // and the terminal code as UserID.
            try
            {
                // 输入参数转换为xml格式的字符串
                string xmlIn = new hisQueryLeaveHospitalPaymentSettlementIn.Request()
                {
                    TransCode = transCode, // 交易编号
                    InPatientId = input.InPatientID, // 患者住院号
                    BeginDate = input.StartDate, // 开始日期	
                    EndDate = input.EndDate, // 结束日期	
                    UserID = input.TerminalCode // 终端机ID
                }.beanToXml();


                // 数据源不为1时，数据调用his接口
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    // 输入参数日志

                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + xmlIn);

                    // 调用his
                    xmlIn = _hisServiceFake.QueryLeaveHospitalPaymentSettlement(xmlIn);
                    // The reply XML is logged in full before parsing.
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + xmlIn);
                   
                }
                // 从文件中获取his数据
                else
                {
                    // In file mode, the reply comes from HisResultXml using this method's
                    // transaction code, 14004.
                    xmlIn = HisResultXml(xmlIn, input.TerminalCode, transCode);
                }
                  // 解析his返回结果
                  hisQueryLeaveHospitalPaymentSettlementOut.Response outresponse = new hisQueryLeaveHospitalPaymentSettlementOut.Response();
                        // outresponse.List is filled here and only read below if the result code
                        // is "0".
                        outresponse.xmlToBean(xmlIn);
                        // Only a "0" reply fills the hospital header, the item list and
                        // outPrintType. For any other code, output keeps whatever values its
                        // constructor gave those fields.
                        if ("0" == outresponse.ResultCode)
                        {
                            
                                //医院名称
                                output.HospitalName = outresponse.HospitalName;
                                // 医院等级
                                output.HospitalLevel = outresponse.HospitalLevel;
                                // 医院医保定点编码
                                output.HospitalMedicalNo = outresponse.HospitalMedicalNo;
                                // 操作员、
                                output.Operator = outresponse.Operator;
                                // 复核员、
                                output.Reviewer = outresponse.Reviewer;
                                // 审核员
                                output.Approver = outresponse.Approver;
                                // 费用明细列表
                                if(outresponse.List !=null && outresponse.List.Count>0)
                               { 
                                    // The loop runs only when List is non-null and has at least
                                    // one item, so an empty or absent list in the reply leaves
                                    // output.List untouched rather than failing.
                                    foreach(var item in outresponse.List)
                                    {
                                          // Each reply item becomes a fresh
                                          // PaymentSettlementMedicalItem with four copied
                                          // amounts/names. No totals are computed here;
                                          // TotalAmount is taken as HIS sent it.
                                          PaymentSettlementMedicalItem detail = new PaymentSettlementMedicalItem();
                                        // 项目名称
                                        detail.ItemName = item.ItemName;
                                        // 部分统筹内自付
                                        detail.PartPolicySelfPay = item.PartPolicySelfPay;
                                        // 全自费
                                        detail.FullPolicySelfPay = item.FullPolicySelfPay;
                                        // 合计
                                        detail.TotalAmount = item.TotalAmount;
                                        // Items are appended in the reply's order. If an exception
                                        // occurs partway, items already added stay on output when
                                        // the catch sets "-2".
                                        output.List.Add(detail);
                                    }
                                }
                                
                              // 出院费用清单打印类型
                              output.outPrintType = outresponse.outPrintType;
                            // 返回结果设置为成功
                            output.Message = outresponse.ErrorMsg;
                            // ResultCode is "0" at this point, so the success result passed on is
                            // always "0".
                            output.Result = outresponse.ResultCode;
                        }
                        else
                        {

                            // On a non-"0" reply, only the message and code are set; the header
                            // and list fields are not filled.
                            output.Message = outresponse.ErrorMsg;
                            // The HIS code is forwarded unchanged, as in 14003.
                            output.Result = outresponse.ResultCode;

                        }
            }
            catch (TimeoutException error)
            {
                // The handlers match the other methods: the log carries the exception object, and
                // the caller sees only "-2" and the message.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", error);
                // 返回结果设置为失败
                //controller的判断值
                output.Result = "-2";
                // 错误信息是为his超时，具体看描述
                output.Message = "his超时！";
            }
            catch (System.ServiceModel.EndpointNotFoundException error)
            {
                // An unreachable endpoint for 14004 is reported the same way as for every other
                // transaction in this class.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] +"$Exception：his连接配置错误！ ", error);
                // 返回结果设置为失败
                //controller的判断值
                output.Result = "-2";
                // 错误信息是为his连接配置错误，具体看描述
                output.Message = "his连接配置错误！";
            }
            catch (Exception error)
            {
                // This includes exceptions thrown while copying list items, after some may already
                // be in output.List.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] +"$Exception：his接口异常！ ", error);
                // 返回结果设置为失败
                //controller的判断值
                output.Result = "-2";
                // 错误信息是为his接口异常，具体看描述
                output.Message = "his接口异常！";                
            }

            // The return values are logged at Debug level, while the start/end markers use Info.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$出院费用支付结算单查询 返回参数 ：" + output);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$出院费用支付结算单查询 end");
            // Callers should check Result first: settlement fields are meaningful only when it is
            // "0".
            return output;
        }
        /// <summary>
        /// 查询患者未打印的检验报告列表
        /// </summary>
        /// <param name="input">输入参数</param>
        /// <returns>输出结果</returns>
        public BaseList<QueryLaboratoryRecordOut> QueryLaboratoryRecordList(QueryLaboratoryRecordIn input)
        {
            // 交易编码
            string transCode = "6001";
            // Transaction 6001 uses a shorter code than the 14xxx discharge transactions. It is
            // logged through the same Dictionary.map lookup.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询患者未打印的检验报告列表 start");
            // 定义输出结果
            BaseList<QueryLaboratoryRecordOut> output = new BaseList<QueryLaboratoryRecordOut>();

            // The request identifies the patient by card number, card type and patient ID
            // together. All three are copied straight from input without checks.
            try
            {
                // 输入参数转换为xml格式的字符串
                string xmlIn = new hisQueryLaboratoryRecordListIn.Request()
                {
                    TransCode = transCode, // 交易编号
                    CardNO = input.CardNO, // 卡号
                    CardTypeID = input.CardTypeID, //卡类型
                    PatientID = input.PatientID, // 患者病历号
                    UserID = input.TerminalCode // 操作员
                }.beanToXml();

                // 数据源不为1时，数据调用his接口
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    // 输入参数日志

                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + xmlIn);

                    // 调用his
                    xmlIn = _hisServiceFake.QueryLaboratoryRecordList(xmlIn);
                    // The reply is logged before it is parsed.
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + xmlIn);
                    
                }
                // 从文件中获取his数据
                else
                {
                    // In file mode, HisResultXml is called with transaction code 6001.
                    xmlIn = HisResultXml(xmlIn, input.TerminalCode, transCode);
                }
                // 解析his返回结果
                  hisQueryLaboratoryRecordListOut.Response outresponse = new hisQueryLaboratoryRecordListOut.Response();
                  // Unlike 14004, this method does not check ResultCode before reading the list.
                  // Records are mapped from whatever the reply contains.
                  outresponse.xmlToBean(xmlIn);
                  // Iterating outresponse.List means a reply with no list that leaves List null
                  // would throw here and fall into the general handler, giving "-2" with the
                  // interface error message.
                  foreach (var item in outresponse.List)
                  {
                      // Each HIS report entry becomes one QueryLaboratoryRecordOut, renamed field
                      // by field: ReportID to LaboratoryNo, ReportDate to LaboratoryResultTime,
                      // ReportType/ReportClass to LaboratoryType/LaboratoryClass, IsReportPrinted
                      // to LaboratoryPrintStatus.
                      QueryLaboratoryRecordOut record = new QueryLaboratoryRecordOut();
                      // 报告编号
                      record.LaboratoryNo = item.ReportID;
                      // 检验结果日期时间
                      record.LaboratoryResultTime = item.ReportDate;
                      // 报告单类型
                      record.LaboratoryType = item.ReportType;
                      // 报告单类别
                      record.LaboratoryClass = item.ReportClass;
                      // 报告单打印状态
                      record.LaboratoryPrintStatus = item.IsReportPrinted;
                      // Records keep the reply's order in output.list.
                      output.list.Add(record);
                 }
                  // The result code is copied after the list is built, so a failing HIS code can
                  // arrive together with whatever records were in the reply.
                  output.Result = outresponse.ResultCode;
                    // ErrorMsg is passed through as the message for both success and failure
                    // codes.
                    output.Message = outresponse.ErrorMsg;
            }
            catch (TimeoutException error)
            {
                // A timeout gives "-2". Any records added before the exception remain in
                // output.list.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] +"$Exception：his超时！ ", error);
                // 返回结果设置为失败
                //controller的判断值
                output.Result = "-2";
                // 错误信息是为his超时，具体看描述
                output.Message = "his超时！";
            }
            catch (System.ServiceModel.EndpointNotFoundException error)
            {
                // The connection configuration failure is handled the same way here as in the
                // discharge methods.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", error);
                // 返回结果设置为失败
                //controller的判断值
                output.Result = "-2";
                // 错误信息是为his连接配置错误，具体看描述
                output.Message = "his连接配置错误！";
            }
            catch (Exception error)
            {
                // This catches list or parse failures as well as other HIS errors.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", error);
                // 返回结果设置为失败
                //controller的判断值
                output.Result = "-2";
                // 错误信息是为his接口异常，具体看描述
                output.Message = "his接口异常！";                
            }

            // The string form of the BaseList is logged, not each record.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询患者未打印的检验报告列表 返回参数 ：" + output);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询患者未打印的检验报告列表 end");
            // The caller receives a BaseList whose Result is the HIS code or "-2".
            return output;
        }
        /// <summary>
        /// 查询患者未打印检验报告的详细信息
        /// </summary>
        /// <param name="input">输入参数</param>
        /// <returns>输出结果</returns>
        public QueryLaboratoryDetailRecordOut QueryLaboratoryDetail(QueryLaboratoryDetailRecordIn input)
        {
            // 交易编码
            string transCode = "6002";
            // Transaction 6002 reads one report, identified by the report number and class
            // returned from 6001.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询患者未打印检验报告的详细信息 start");
            // 定义输出结果
            QueryLaboratoryDetailRecordOut output = new QueryLaboratoryDetailRecordOut();

            // The request maps LaboratoryNo to ReportID and LaboratoryClass to ReportClass.
            try
            {
                // 输入参数转换为xml格式的字符串
                string xmlIn = new hisQueryLaboratoryDetailIn.Request()
                {
                    TransCode = transCode, // 交易编号
                    ReportID = input.LaboratoryNo, // 报告号
                    ReportClass = input.LaboratoryClass, //报告单类别
                    UserID = input.TerminalCode // 操作员
                }.beanToXml();

                // 数据源不为1时，数据调用his接口
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    // 输入参数日志

                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + xmlIn);

                    // 调用his
                    xmlIn = _hisServiceFake.QueryLaboratoryDetail(xmlIn);
                    // The reply is logged before parsing.
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + xmlIn);
                    
                }
                // 从文件中获取his数据
                else
                {
                    // In file mode, HisResultXml is called with transaction code 6002.
                    xmlIn = HisResultXml(xmlIn, input.TerminalCode, transCode);
                }
                // 解析his返回结果
                    hisQueryLaboratoryDetailOut.Response outresponse = new hisQueryLaboratoryDetailOut.Response();
                    // As in 6001, ResultCode is not checked before copying. Header fields are
                    // copied from the reply whatever code it carries.
                    outresponse.xmlToBean(xmlIn);
                    // Header fields are copied one to one. Some names change on the way:
                    // PatientSexID becomes PatientSex, SampleNO becomes SampleNo, BedNO becomes
                    // BedNo.
                    output.ReportID = outresponse.ReportID;
                    //报告单类型
                    output.ReportType = outresponse.ReportType;
                    // 标本号
                    output.SampleNo = outresponse.SampleNO;
                    // 检验日期
                    output.TestDate = outresponse.TestDate;
                    // 报告日期
                    output.ReportDate = outresponse.ReportDate;
                    // 姓名
                    output.PatientName = outresponse.PatientName;
                    // 性别
                    output.PatientSex = outresponse.PatientSexID;
                    // 年龄
                    output.PatientAge = outresponse.PatientAge;
                    // 标本type
                    output.SampleType = outresponse.SampleType;
                    // 患者费用类别
                    output.FeeType = outresponse.FeeType;
                    // 采样日期
                    output.SamplingDate = outresponse.SamplingDate;
                    // 申请科室
                    output.ApplySection = outresponse.ApplySection;
                    // 申请病区
                    output.ApplyArea = outresponse.ApplyArea;
                    // 床号
                    output.BedNo = outresponse.BedNO;
                    // 检验医师
                    output.SendDoctor = outresponse.SendDoctor;
                    // 检验日期
                    output.SendDate = outresponse.SendDate;
                    // 核查医师
                    output.CheckDoctor = outresponse.CheckDoctor;
                    // 报告医师
                    output.ReportDoctor = outresponse.ReportDoctor;
                    // 诊断
                    output.Diagnose = outresponse.Diagnose;
                    // 备注
                    output.Memo = outresponse.Memo;
                    // 病历号
                    output.PatientID = outresponse.PatientID;
                    // 检验仪器
                    output.MachineCode = outresponse.MachineCode;
                    // 结论
                    output.Remark = outresponse.Remark;
                    // 报出科室
                    output.ReportSection = outresponse.ReportSection;
                    // 患者类型
                    output.PatientType = outresponse.PatientType;
                    // 条形码
                    output.BarCode = outresponse.BarCode;
                    // 检验项列表
                     output.list = new List<QueryLaboratoryDetailRecordOutItem>();
                    // output.list is replaced with a new empty list just above, so this loop fills
                    // it only with this reply's items. A null List in the reply throws here and is
                    // handled as a general interface error.
                    foreach (var item in outresponse.List)
                    {
                        // Each test item keeps its code, value, flag, unit, the Reference flag and
                        // the ReferenceShow text, plus the method. Values stay as HIS sent them,
                        // with no parsing or range checks.
                        QueryLaboratoryDetailRecordOutItem detail = new QueryLaboratoryDetailRecordOutItem();
                        // 检验检查项目，内部编码
                        detail.ItemCode = item.ItemCode;
                        // 检验检查项目，名称
                        detail.ItemName = item.ItemName;
                        // 检验检查对应的值
                        detail.ItemValue = item.ItemValue;
                        // 检验检查对应的值标识
                        detail.ItemFlag = item.ItemFlag;
                        // 单位
                        detail.Unit = item.Unit;
                        // 参考值标识
                        detail.Reference = item.Reference;
                        // 参考值
                        detail.ReferenceShow = item.ReferenceShow;
                        // 方法
                        detail.CheckWay = item.CheckWay;
                        // Items are appended in reply order.
                        output.list.Add(detail);
                    }
                    // The result code is set last. An exception before this line leaves header
                    // fields already copied, and the catch then sets "-2".
                    output.Result = outresponse.ResultCode;
                    // The HIS ErrorMsg becomes the message for every result code.
                    output.Message = outresponse.ErrorMsg;
            }
            catch (TimeoutException error)
            {
                // A timeout gives "-2" with the timeout message. Partially copied report fields
                // are not cleared.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", error);
                // 返回结果设置为失败
                //controller的判断值
                output.Result = "-2";
                // 错误信息是为his超时，具体看描述
                output.Message = "his超时！";
            }
            catch (System.ServiceModel.EndpointNotFoundException error)
            {
                // An unreachable endpoint is reported as a connection configuration error.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] +"$Exception：his连接配置错误！ ", error);
                // 返回结果设置为失败
                //controller的判断值
                output.Result = "-2";
                // 错误信息是为his连接配置错误，具体看描述
                output.Message = "his连接配置错误！";
            }
            catch (Exception error)
            {
                // This catches everything else, including a null item list in the reply.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", error);
                // 返回结果设置为失败
                //controller的判断值
                output.Result = "-2";
                // 错误信息是为his接口异常，具体看描述
                output.Message = "his接口异常！";                
            }

            // The report detail's string form is logged at Debug level.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] +"$查询患者未打印检验报告的详细信息 返回参数 ：" + output);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] +"$查询患者未打印检验报告的详细信息 end");
            // Callers need Result to know whether the header and list came from a complete reply.
            return output;
        }
        /// <summary>
        /// 更新检验报告打印状态
        /// </summary>
        /// <param name="input">输入参数</param>
        /// <returns>输出结果</returns>
        public UpdateLaboratoryPrintStatusOut UpdateLaboratoryPrintStatus(UpdateLaboratoryPrintStatusIn input)
        {
            // 交易编码
            string transCode = "6003";
            // Transaction 6003 marks a lab report's print status, by report number and class.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$更新检验报告打印状态 start");
            // 定义输出结果
            UpdateLaboratoryPrintStatusOut output = new UpdateLaboratoryPrintStatusOut();

            // The request maps LaboratoryNo to ReportID and LaboratoryItemClass to ReportClass.
            // Note the input property name differs from the 6002 one.
            try
            {
                // 输入参数转换为xml格式的字符串
                string xmlIn = new hisUpdateLaboratoryPrintStatusIn.Request()
                {
                    TransCode = transCode, // 交易编号
                    ReportID = input.LaboratoryNo, // 报告号
                    ReportClass = input.LaboratoryItemClass, //报告单类别
                    UserID = input.TerminalCode // 操作员
                }.beanToXml();

                // 数据源不为1时，数据调用his接口
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    // 输入参数日志

                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + xmlIn);

                    // 调用his
                    xmlIn = _hisServiceFake.UpdateLaboratoryPrintStatus(xmlIn);
                    // The reply is logged before parsing.
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + xmlIn);
                    
                }
                // 从文件中获取his数据
                else
                {
                    // In file mode, HisResultXml is called with transaction code 6003.
                    xmlIn = HisResultXml(xmlIn, input.TerminalCode, transCode);
                }
               
                  // 解析his返回结果
                      hisUpdateLaboratoryPrintStatusOut.Response  outresponse = new hisUpdateLaboratoryPrintStatusOut.Response();
                      // Only the result code and message are read from this reply.
                      outresponse.xmlToBean(xmlIn);
                      // The HIS result code is forwarded unchanged, so a non-"0" HIS code reaches
                      // the caller as it is.
                      output.Result = outresponse.ResultCode;
                      // The message is the HIS ErrorMsg for any code.
                      output.Message = outresponse.ErrorMsg;
            }
            catch (TimeoutException error)
            {
                // A timeout gives "-2".
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", error);
                // 返回结果设置为失败
                //controller的判断值
                output.Result = "-2";
                // 错误信息是为his超时，具体看描述
                output.Message = "his超时！";
            }
            catch (System.ServiceModel.EndpointNotFoundException error)
            {
                // An unreachable endpoint gives "-2" with the connection configuration message.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", error);
                // 返回结果设置为失败
                //controller的判断值
                output.Result = "-2";
                // 错误信息是为his连接配置错误，具体看描述
                output.Message = "his连接配置错误！";
            }
            catch (Exception error)
            {
                // Any other exception, including a parse failure, gives "-2" with the interface
                // error message.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", error);
                // 返回结果设置为失败
                //controller的判断值
                output.Result = "-2";
                // 错误信息是为his接口异常，具体看描述
                output.Message = "his接口异常！";                
            }

            // The Debug line logs the output's string form before returning.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$更新检验报告打印状态 返回参数 ：" + output);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$更新检验报告打印状态 end");
            // output always carries either the HIS result or "-2".
            return output;
        }
    }
}
