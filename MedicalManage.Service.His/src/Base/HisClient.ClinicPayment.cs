/*
 * These methods run five outpatient payment transactions against HIS: the unpaid-registration
 * list, the prescription list, the prescription fee details, the payment pre-settlement and the
 * payment itself. Every method follows the same path. It builds a request bean tagged with its
 * transaction code and serializes it with beanToXml. It sends that XML either to _hisServiceFake
 * or to HisResultXml, depending on the DataType app setting. It parses the reply with xmlToBean
 * and copies the fields into the caller's output type. Failures become Result "-2" with a short
 * message. Outputs carry fields such as RegFlow and RecipeNO that later inputs also carry.
 */
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Pay;
using MedicalManage.Service.His.HisServiceFake;

namespace MedicalManage.Service.His.Base
{
    /// <summary>
    /// his webservice调用类
    /// </summary>
    public partial class HisClient
    {
        #region 查询未缴费挂号列表信息
        /// <summary>
        /// 查询未缴费挂号列表信息
        /// </summary>
        /// <param name="input">输入参数</param>
        public BaseList<QueryToPayRegInfoOut> QueryToPayRegList(QueryToPayRegInfoIn input)
        {
            //交易代码
            const string transCode = "4001";
            // This start log runs before the try block. A null input, or anything thrown while
            // building the log text, reaches the caller as an exception and is not turned into a
            // "-2" result.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询未缴费挂号列表信息 start");
            //返回数据
            BaseList<QueryToPayRegInfoOut> outBase = new BaseList<QueryToPayRegInfoOut>();
            //入参 
            string inPutXml = "";
            // Everything from building the request to copying the reply is guarded here. The two
            // specific catches must stay ahead of the general catch, because C# rejects a specific
            // catch placed after a catch for System.Exception.
            try
            {
                //入参
                hisQueryToPayRegListIn.Request request = new hisQueryToPayRegListIn.Request()
                {
                    TransCode = transCode,
                    PatientID = input.PatientID,
                    UserID = input.TerminalCode
                };
                // inPutXml first holds the request XML and is then overwritten with the reply XML.
                // Parsing reads whatever text the chosen branch returned.
                inPutXml = request.beanToXml();
                //调用his  
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    // A missing DataType key also takes this branch, because AppSettings returns
                    // null and null is not equal to "1". Only this branch logs the raw input and
                    // output XML here; the "1" branch hands the request, terminal code and
                    // transaction code to HisResultXml.
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + inPutXml);
                    inPutXml = _hisServiceFake.QueryToPayRegList(inPutXml);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + inPutXml);
                }
                else
                    inPutXml = HisResultXml(inPutXml, input.TerminalCode, transCode);
                
                //his返回未缴费挂号列表
                hisQueryToPayRegListOut.Response response = new hisQueryToPayRegListOut.Response();
                // A reply that fails to parse, or a List that is null, throws and falls to the
                // general catch, which reports "his接口异常！".
                response.xmlToBean(inPutXml);
                // Each HIS item becomes one new output row. If an exception occurs partway
                // through, the rows already added stay in outBase.list, even though Result becomes
                // "-2".
                foreach (hisQueryToPayRegListOut.Item item in response.List)
                {
                    QueryToPayRegInfoOut temp = new QueryToPayRegInfoOut();
                    temp.RegFlow = item.RegFlow;
                    temp.PatientID = item.PatientID;
                    temp.PactCode = item.PactCode;
                    temp.DepartmentCode = item.DepartmentID;
                    temp.DepartmentName = item.DepartmentName;
                    // HIS RecipeNO fills ReceiptNO, while HIS RecipeSEQ fills RecipeNO. The
                    // caller's RecipeNO is therefore the HIS sequence number, which is the same
                    // value that transactions 4003 and 4004 send back as RecipeSEQ.
                    temp.ReceiptNO = item.RecipeNO;
                    temp.RecipeNO = item.RecipeSEQ;
                    // SeeTime becomes RegTime and TotalCost becomes Amount. Both are copied
                    // unchanged, with no conversion.
                    temp.RegTime = item.SeeTime;
                    temp.Amount = item.TotalCost;
                    temp.DoctorCode = item.DoctorID;
                    temp.DoctorName = item.DoctorName;
                    outBase.list.Add(temp);
                }
                // Result and Message are copied from HIS only on the success path. The value "-2"
                // is produced only by the catch blocks below.
                outBase.Result = response.ResultCode;
                outBase.Message = response.ErrorMsg;
            }
            catch (EndpointNotFoundException ex)
            {
                // EndpointNotFoundException is the WCF error for an unreachable endpoint, so it is
                // reported as a connection configuration error.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", ex);
                outBase.Result = "-2";
                outBase.Message = "his连接配置错误！";
            }
            catch (System.TimeoutException ex)
            {
                // A timeout gets its own message, but the same "-2" code. Callers can tell the
                // three failure kinds apart only by Message.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", ex);
                outBase.Result = "-2";
                outBase.Message = "his超时！";
            }
            catch (System.Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                outBase.Result = "-2";
                outBase.Message = "his接口异常！";
            }
            // This log and the end log run after both success and failure, so every returned
            // result is logged at Debug level.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询未缴费挂号列表信息 返回参数 ：" + outBase);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询未缴费挂号列表信息 end");
            //返回结果
            return outBase;
        }
        #endregion

        #region 查询处方列表信息
        /// <summary>
        /// 查询处方列表信息
        /// </summary>
        /// <param name="input">输入参数</param>
        /// <returns></returns>
        public BaseList<QueryToPayRecipeInfoOut> QueryToPayList(QueryToPayRecipeInfoIn input)
        {
            //交易代码
            const string transCode = "4002";
            // Transaction 4002 lists the prescriptions of one registration. It follows the same
            // build, send, parse and map sequence as 4001.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询处方列表信息 start");
            //返回数据
            BaseList<QueryToPayRecipeInfoOut> output = new BaseList<QueryToPayRecipeInfoOut>();
            //入参 
            string inPutXml = "";
            try
            {
                //入参
                hisQueryToPayListIn.Request inputRequest = new hisQueryToPayListIn.Request()
                {
                    TransCode = transCode,
                    RegisterNO = input.RegFlow,
                    PatientID = input.PatientID,
                    UserID = input.TerminalCode
                };
                // The request carries the caller's RegFlow as RegisterNO, along with PatientID and
                // the terminal code as UserID.
                inPutXml = inputRequest.beanToXml();
                //调用his  
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + inPutXml);
                    inPutXml = _hisServiceFake.QueryToPayList(inPutXml);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + inPutXml);
                }
                else
                    inPutXml = HisResultXml(inPutXml, input.TerminalCode, transCode);
                //his返回处方列表
                hisQueryToPayListOut.Response temp = new hisQueryToPayListOut.Response();
                // This parse shares the failure handling above: malformed XML or a null List ends
                // in the general catch.
                temp.xmlToBean(inPutXml);
                foreach (hisQueryToPayListOut.Item item in temp.List)
                {
                    QueryToPayRecipeInfoOut toPay = new QueryToPayRecipeInfoOut();
                    toPay.PatientName = item.PatientName;
                    // PatientSex receives the HIS sex ID exactly as sent, without any mapping to
                    // text.
                    toPay.PatientSex = item.PatientSexID;
                    toPay.PatientBirthday = item.Birthday;
                    // RecipeSEQ again becomes RecipeNO, matching the mapping used in transaction
                    // 4001.
                    toPay.RecipeNO = item.RecipeSEQ;
                    toPay.DoctorCode = item.DoctorID;
                    toPay.DoctorName = item.DoctorName;
                    // DeptID and DeptName fill DepartmentCode and DepartmentName.
                    toPay.DepartmentCode = item.DeptID;
                    toPay.DepartmentName = item.DeptName;
                    // SeeID, IDCardNO and TEL are passed straight through as SeeNo,
                    // PatientIDCardNO and PatientTelephone.
                    toPay.SeeNo = item.SeeID;
                    toPay.PatientIDCardNO = item.IDCardNO;
                    toPay.PatientTelephone = item.TEL;
                    toPay.RecipeTime = item.PresDate;
                    toPay.RegType = item.MedicalType;
                    toPay.Diagnosis = item.Diagnosis;
                    toPay.Amount = item.Fee;
                    output.list.Add(toPay);
                }
                // These values are set after the loop, so an empty HIS list still returns the HIS
                // code and message.
                output.Result = temp.ResultCode;
                output.Message = temp.ErrorMsg;
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", ex);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (System.TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", ex);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (System.Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询处方列表信息 返回参数 ：" + output);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询处方列表信息 end");
            //返回结果
            return output;
        }
        #endregion

        #region 查询处方费用明细
        /// <summary>
        /// 查询处方费用明细
        /// </summary>
        /// <param name="input">输入参数</param>
        /// <returns></returns>
        public BaseList<QueryToPayRecipeDetailInfoOut> QueryToPayDetail(QueryToPayRecipeDetailInfoIn input)
        {
            //交易代码
            const string transCode = "4003";
            // Transaction 4003 fetches the fee lines of a single prescription, identified by its
            // date and sequence number.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询处方费用明细 start");
            //返回数据
            BaseList<QueryToPayRecipeDetailInfoOut> output = new BaseList<QueryToPayRecipeDetailInfoOut>();
            //入参 
            string inPutXml = "";
            try
            {
                //入参
                hisQueryToPayDetailIn.Request inputRequest = new hisQueryToPayDetailIn.Request()
                {
                    TransCode = transCode,
                    RecipeDate = input.RecipeTime,
                    RecipeSEQ = input.RecipeNO,
                    UserID = input.TerminalCode
                };
                // The request sends the caller's RecipeTime as RecipeDate and RecipeNO as
                // RecipeSEQ, mirroring the names used in transaction 4002.
                inPutXml = inputRequest.beanToXml();
                //调用his  
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + inPutXml);
                    inPutXml = _hisServiceFake.QueryToPayDetail(inPutXml);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + inPutXml);
                }
                else
                    inPutXml = HisResultXml(inPutXml, input.TerminalCode, transCode);

                //his返回计费处方明细
                hisQueryToPayDetailOut.Response response = new hisQueryToPayDetailOut.Response();
                // xmlToBean fills the response bean; its List drives the loop below.
                response.xmlToBean(inPutXml);

                foreach (hisQueryToPayDetailOut.Item item in response.List)
                {
                    QueryToPayRecipeDetailInfoOut temp = new QueryToPayRecipeDetailInfoOut();
                    temp.RecipeNO = item.RecipeSEQ;
                    // Num, Code, Name, Unit and Spec become ItemNo, FeeCode, FeeName, ItemUnit and
                    // ItemSpecification.
                    temp.ItemNo = item.Num;
                    temp.FeeCode = item.Code;
                    temp.FeeName = item.Name;
                    temp.ItemUnit = item.Unit;
                    temp.ItemSpecification = item.Spec;
                    // Price, Quantity and Cost are copied unchanged into ItemPrice, ItemNumber and
                    // Amount; no arithmetic is done here.
                    temp.ItemPrice = item.Price;
                    temp.ItemNumber = item.Quantity;
                    temp.Amount = item.Cost;
                    temp.Remark = item.Remark;
                    output.list.Add(temp);
                }
                // The HIS result code and message are returned alongside the fee lines.
                output.Result = response.ResultCode;
                output.Message = response.ErrorMsg;
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", ex);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (System.TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", ex);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (System.Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询处方费用明细 返回参数 ：" + output);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询处方费用明细 end");
            //返回结果
            return output;
        }
        #endregion
        #region 自助缴费预结算
        /// <summary>
        /// 自助缴费预结算
        /// </summary>
        /// <param name="input">输入参数</param>
        /// <returns></returns>
        public QueryPrePaymentCostOut QueryPrePaymentCost(QueryPrePaymentCostIn input)
        {
            //交易代码
            const string transCode = "4004";
            // Transaction 4004 asks HIS to pre-settle the chosen prescriptions before payment. It
            // returns a single cost breakdown rather than a list.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$自助缴费预结算 start");
            //返回数据
            var respond = new QueryPrePaymentCostOut();
            //入参 
            string inPutXml = "";
            try
            {
                //入参
                hisQueryPrePaymentCostIn.Request request = new hisQueryPrePaymentCostIn.Request();
                request.TransCode = transCode;
                request.RegisterNO = input.RegFlow;
                // RecipeSEQ starts as an empty string so that the appends below build on text
                // rather than on null. An empty RecipeNO list sends "".
                request.RecipeSEQ = "";
                foreach (string str in input.RecipeNO)
                {
                    // Each prescription number is wrapped in brackets and concatenated. For
                    // example, RecipeNO {"A1","B2"} produces "[A1][B2]". A null RecipeNO list
                    // throws and is reported as "his接口异常！".
                    request.RecipeSEQ += "[" + str + "]";
                }
                request.UserID = input.TerminalCode;
                // Serialization happens only after RecipeSEQ is complete, so the sent XML holds
                // the full bracketed string.
                inPutXml = request.beanToXml();
                //调用his  
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + inPutXml);
                    inPutXml = _hisServiceFake.QueryPrePaymentCost(inPutXml);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + inPutXml);
                }
                else
                    inPutXml = HisResultXml(inPutXml, input.TerminalCode, transCode);

                //his返回预结算结果
                var response = new hisQueryPrePaymentCostOut.Response();
                response.xmlToBean(inPutXml);
                // HIS TotalCost, PubCost, Paycost and OwnCost fill PayAmount, PactFundAmount,
                // PactSelfAmount and SelfPayAmount respectively.
                respond.PayAmount = response.TotalCost;
                respond.PactFundAmount = response.PubCost;
                respond.PactSelfAmount = response.Paycost;
                respond.SelfPayAmount = response.OwnCost;
                respond.Message = response.ErrorMsg;
                respond.Result = response.ResultCode;
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", ex);
                respond.Result = "-2";
                respond.Message = "his连接配置错误！";
            }
            catch (System.TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", ex);
                respond.Result = "-2";
                respond.Message = "his超时！";
            }
            catch (System.Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                respond.Result = "-2";
                respond.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$自助缴费预结算 返回参数 ：" + respond);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$自助缴费预结算 end");
            //返回结果
            return respond;
        }
        #endregion
        #region 缴费
        /// <summary>
        /// 缴费
        /// </summary>
        /// <param name="input">输入参数</param>
        /// <returns></returns>
        public DoPayOut DoPay(DoPayIn input)
        {
            //交易代码
            const string transCode = "4005";
            // Transaction 4005 performs the payment. It combines card details, medical-insurance
            // fields and a list of payment parts into one request.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$缴费 start");
            //返回数据
            var respond = new DoPayOut();
            //入参 
            string inPutXml = "";
            try
            {
                //入参
                hisDoPayIn.Request request = new hisDoPayIn.Request();
                request.TransCode = transCode;
                request.CardTypeID = input.CardTypeID;
                request.CardNO = input.CardNO;
                // The real card password goes into the request. Only the logged copy below is
                // masked.
                request.Password = input.PatientCardPassword;
                request.PatientID = input.PatientID;
                request.UserID = input.TerminalCode;
                request.RegisterNO = input.RegFlow;
                //医保扩展字段
                hisDoPayIn.SITransInfo si = new hisDoPayIn.SITransInfo();
                si.SIPatientInfo = input.SIPatientInfo;
                si.SIInputInfo = input.SIInputInfo;
                si.SIOutput = input.SIOutput;
                request.SITransInfo = si;
                // The list must exist before the loop adds to it. A null input.list throws and
                // ends as "his接口异常！".
                request.List = new List<hisDoPayIn.Item>();
                //缴费列表
                foreach (var doPayInItem in input.list)
                {
                    var temp = new hisDoPayIn.Item();
                    temp.PayTypeID = doPayInItem.PayTypeID;
                    temp.PayModeName = doPayInItem.PayModeName;
                    temp.Amount = doPayInItem.PayAmount;
                    // PayNo, PayCardNO and PayNote are sent in the HIS fields OpenBank,
                    // OpenAccount and POSTransNO.
                    temp.OpenBank = doPayInItem.PayNo;
                    temp.OpenAccount = doPayInItem.PayCardNO;
                    temp.POSTransNO = doPayInItem.PayNote;
                    request.List.Add(temp);
                }
                // inPutXml is serialized here with the real password, before any masking. The XML
                // actually sent is not affected by the masking step.
                inPutXml = request.beanToXml();
                //调用his  
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    //日志中不记录密码
                    request.Password = "******";
                    // A second serialization with the password replaced by asterisks produces the
                    // text written to the log. The password is then restored, so the request bean
                    // is left holding the original value.
                    string logXml = request.beanToXml();
                    request.Password = input.PatientCardPassword;
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + logXml);
                    inPutXml = _hisServiceFake.DoPay(inPutXml);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + inPutXml);
                }
                else
                    inPutXml = HisResultXml(inPutXml, input.TerminalCode, transCode);

                //his返回缴费结果
                var response = new hisDoPayOut.Response();
                response.xmlToBean(inPutXml);
                // The HIS serial number, transaction time, dispensing window (SendWin) and balance
                // are returned as TranFlow, TranTime, DrugWindows and Balance.
                respond.TranFlow = response.TranSerialNO;
                respond.TranTime = response.TranTime;
                respond.DrugWindows = response.SendWin;
                respond.Balance = response.Balance;
                respond.Message = response.ErrorMsg;
                respond.Result = response.ResultCode;
            }
            catch (EndpointNotFoundException ex)
            {
                // These catches set only Result and Message, so after a failure TranFlow and the
                // other payment fields keep their default values.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", ex);
                respond.Result = "-2";
                respond.Message = "his连接配置错误！";
            }
            catch (System.TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", ex);
                respond.Result = "-2";
                respond.Message = "his超时！";
            }
            catch (System.Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                respond.Result = "-2";
                respond.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$缴费 返回参数 ：" + respond);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$缴费 end");
            //返回结果
            return respond;
        }
        #endregion
    }
}
