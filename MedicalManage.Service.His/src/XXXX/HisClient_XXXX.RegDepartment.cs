/*
 * Four query methods forward terminal requests to the hospital system and map the replies back:
 * prepayment records, registration levels, first-level departments and second-level departments.
 * Each method builds a request object with a fixed transaction code, serializes it with beanToXml,
 * and reports the XML through RaiseEvent. It then picks a transport from the DataType app setting:
 * _hisServiceFake for any value other than "1", HisResultXml for "1". The reply is loaded with
 * xmlToBean, and its items are copied into the BaseList only when ResultCode equals the shared
 * resultstring0 field; ResultCode and ErrorMsg are passed through either way. Once inside the try
 * block, timeouts, endpoint errors and any other exception are logged and become Result "-2" with
 * a fixed message.
 */
using System;
using System.Collections.Generic;
using MedicalManage.Interface.Query.Terminal.Base;
using System.ServiceModel;
using MedicalManage.Service.His.Base;
using MedicalManage;
using MedicalManage.Common.Log4Net;
using log4net;
using MedicalManage.Service.His.XXXX;
using MedicalManage.Service.His.HisService;
using MedicalManage.Interface.Query.Terminal;
using System.Configuration;
using MedicalManage.Service.His.HisServiceFake_XXXX;
using MedicalManage.Service.His.XXXX.Reg;
using MedicalManage.Interface.Query.Terminal.Reg;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Constant;
using Newtonsoft.Json.Linq;


namespace MedicalManage.Service.His.XXXX
{
    /// <summary>
    /// 与平台对接的类。 包括，接口转换，xml与实体转换，别的为接口做转发 。
    /// </summary>
    public partial class HisClient_XXXX
    {
        #region 预交记录


        /// <summary>
        /// 获取预交记录
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryPrepaymentRecordListOut> QueryPrepayRecord(QueryPrepaymentRecordListIn input)
        {
            //业务类型
            string transcodeyy = "2002";
            // The transaction code is sent as the request's TransCode and is also the key into
            // Dictionary.map for every log label in this method. This first log call runs before
            // the try block, so anything it throws reaches the caller instead of becoming a "-2"
            // result.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "查询预交记录 start");
            // This object is created before the try block so that every catch branch can still set
            // Result and Message on it, and the same object is returned on every path.
            BaseList<QueryPrepaymentRecordListOut> prepayRecordOut = new BaseList<QueryPrepaymentRecordListOut>();

            //交易请求内容
            string result = "";
            try
            {
                #region 参数转换
                // Only these five fields are sent, and the terminal code doubles as the UserID
                // seen by the hospital system.
                hisQueryPrePayRecordIn.Request request = new hisQueryPrePayRecordIn.Request
                {
                    TransCode = transcodeyy,
                    PatientID = input.PatientID,
                    StartDate = input.StartDate,
                    EndDate = input.EndDate,
                    UserID = input.TerminalCode
                };
                result = request.beanToXml();
                // The request XML is reported as input before the transport is chosen, so
                // listeners see it on both branches.
                RaiseEvent(result, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transcodeyy);
                #endregion

                #region his端接口调用
                // ConfigurationManager.AppSettings returns null for a missing key, and null is not
                // equal to "1". With DataType set to "0" or absent, the call goes to
                // _hisServiceFake; only an exact "1" selects HisResultXml.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    // Input and output XML are logged only on this branch. The other branch passes
                    // the terminal and transaction codes to HisResultXml instead.
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "输入：" + result);
                    result = _hisServiceFake.QueryPrePayRecord(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "输出：" + result);
                }
                else
                {
                    // HisResultXml receives the serialized request and returns the reply XML that
                    // is parsed below.
                    result = HisResultXml(result, input.TerminalCode, transcodeyy);
                }
                #endregion

                #region 输出结果
                // Whatever came back is reported as output before parsing, so a reply that later
                // fails to parse is still seen by listeners.
                RaiseEvent(result, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transcodeyy);

                hisQueryPrePayRecordOut.Response response = new hisQueryPrePayRecordOut.Response();
                // If xmlToBean throws on malformed XML, control falls to the general Exception
                // catch and the result becomes "-2".
                response.xmlToBean(result);
                // Success is decided by string equality with the shared resultstring0 field. Any
                // other code, including null, skips the item mapping and leaves the list empty.
                if (this.resultstring0 == response.ResultCode)
                {
                    // Each reply item yields one output record, in reply order. An exception
                    // partway through leaves the records already added in the list while Result
                    // becomes "-2".
                    foreach (hisQueryPrePayRecordOut.Item item in response.List)
                    {
                        QueryPrepaymentRecordListOut recordListItem = new QueryPrepaymentRecordListOut();
                        // The transaction serial number becomes TranFlow, the pay type name
                        // becomes PayMode, and the reply's UserID is exposed as TerminalCode.
                        recordListItem.TranFlow = item.TranSerialNO;
                        recordListItem.TranTime = item.TranTime;
                        recordListItem.PayMode = item.PayTypeName;
                        recordListItem.Amount = item.Amount;
                        recordListItem.TerminalCode = item.UserID;
                        prepayRecordOut.list.Add(recordListItem);
                    }
                    // ErrorMsg and ResultCode are copied on success too, so callers read the
                    // status from Result rather than from the list contents.
                    prepayRecordOut.Message = response.ErrorMsg;
                    prepayRecordOut.Result = response.ResultCode;
                }
                else
                {
                    // A failure reported by the hospital keeps the hospital's own code and message
                    // unchanged. The value "-2" is used only for exceptions caught here.
                    prepayRecordOut.Message = response.ErrorMsg;
                    prepayRecordOut.Result = response.ResultCode;
                }
                #endregion
            }
            catch (TimeoutException tex)
            {
                // The TimeoutException and EndpointNotFoundException catches must stay ahead of
                // the general Exception catch, because C# rejects a specific catch placed after
                // one that already covers it. All three catches set Result to "-2" and differ only
                // in message and log text.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "Exception：his超时！ ", tex);
                prepayRecordOut.Result = "-2";
                prepayRecordOut.Message = "his超时！";
            }
            catch (EndpointNotFoundException enfe)
            {
                // A missing or unreachable WCF endpoint is reported to the caller as a connection
                // configuration error.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "Exception：his连接配置错误！ ", enfe);
                prepayRecordOut.Result = "-2";
                prepayRecordOut.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                // This catch takes everything else, including XML parse failures and errors raised
                // by RaiseEvent or by either transport.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "Exception：his接口异常！ ", ex);
                prepayRecordOut.Result = "-2";
                prepayRecordOut.Message = "his接口异常！";
            }

            // This runs on success, on a hospital-side failure and after any caught exception,
            // logging the final object through its ToString.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "查询预交记录 返回参数 ：" + prepayRecordOut.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "查询预交记录 end");
            return prepayRecordOut;
        }
        #endregion

        #region 挂号业务
        /// <summary>
        /// 获取挂号级别
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryToRegLevelOut> QueryRegType(QueryToRegLevelIn input)
        {

            // Same flow as QueryPrepayRecord, under its own transaction code.
            string transcodeyy = "3001";


            // This log call is also outside the try block, so a failure in the label lookup
            // propagates to the caller.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "查询挂号类别 start");

            BaseList<QueryToRegLevelOut> regLevelOut = new BaseList<QueryToRegLevelOut>();

            string result = "";
            try
            {
                //参数转换
                hisQueryRegTypeIn.Request request = new hisQueryRegTypeIn.Request
                {
                    TransCode = transcodeyy,
                    UserID = input.TerminalCode,
                    Date = input.Date

                };


                result = request.beanToXml();
                RaiseEvent(result, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transcodeyy);
                // The same DataType rule applies: only an exact "1" uses HisResultXml, and a
                // missing setting goes to _hisServiceFake.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "输入：" + result);
                    result = _hisServiceFake.QueryRegType(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "输出：" + result);
                }
                else
                {
                    result = HisResultXml(result, input.TerminalCode, transcodeyy);
                }
                RaiseEvent(result, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transcodeyy);

                hisQueryRegTypeOut.Response response = new hisQueryRegTypeOut.Response();
                response.xmlToBean(result);
                // When the code matches resultstring0, each reply item becomes one
                // QueryToRegLevelOut. Otherwise the list stays empty and only the code and message
                // are returned.
                if (this.resultstring0 == response.ResultCode)
                {
                    foreach (hisQueryRegTypeOut.Item item in response.List)
                    {
                        QueryToRegLevelOut regLevel = new QueryToRegLevelOut();
                        regLevel.RegTypeID = item.TypeID;
                        regLevel.RegTypeName = item.TypeName;
                        // The reply's Cost is exposed as Amount, and ReglevlValid is copied under
                        // the same name without conversion.
                        regLevel.Amount = item.Cost;
                        regLevel.ReglevlValid = item.ReglevlValid;
                        regLevelOut.list.Add(regLevel);
                    }
                    regLevelOut.Message = response.ErrorMsg;
                    regLevelOut.Result = response.ResultCode;
                }
                else
                {
                    regLevelOut.Message = response.ErrorMsg;
                    regLevelOut.Result = response.ResultCode;
                }
            }
            catch (TimeoutException tex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "Exception：his超时！ ", tex);
                regLevelOut.Result = "-2";
                regLevelOut.Message = "his超时！";
            }
            catch (EndpointNotFoundException enfe)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "Exception：his连接配置错误！ ", enfe);
                regLevelOut.Result = "-2";
                regLevelOut.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "Exception：his接口异常！ ", ex);
                regLevelOut.Result = "-2";
                regLevelOut.Message = "his接口异常！";
            }

            // The final object is logged on every path, after any catch has set "-2".
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "查询挂号类别 返回参数 ：" + regLevelOut.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "查询挂号类别 end");
            return regLevelOut;
        }

        /// <summary>
        /// 获取挂号科室 一级挂号科室
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<DepartmentInfo> QueryDepartmentLevelOneList(QueryDepartmentListIn input)
        {

            // Same flow as the other queries. The input's Date and RegTypeID are forwarded as they
            // are.
            string transcodeyy = "3002";


            // This log call is outside the try block, so a failure in the label lookup propagates
            // to the caller.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "查询一级挂号科室 start");

            BaseList<DepartmentInfo> specialtyListOut = new BaseList<DepartmentInfo>();

            string result = "";
            try
            {

                hisQueryDepartmentListIn.Request request = new hisQueryDepartmentListIn.Request
                {
                    TransCode = transcodeyy,
                    Date = input.Date,
                    RegTypeID = input.RegTypeID,
                    UserID = input.TerminalCode
                };
                result = request.beanToXml();
                RaiseEvent(result, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transcodeyy);
                // The DataType setting selects between _hisServiceFake and HisResultXml exactly as
                // in the other methods.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "输入：" + result);
                    result = _hisServiceFake.QueryDepartmentLevelOneList(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "输出：" + result);
                }
                else
                {
                    result = HisResultXml(result, input.TerminalCode, transcodeyy);
                }
                RaiseEvent(result, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transcodeyy);

                // The reply type is written with its full namespace path, and the nested items
                // below use the same Item type.
                XXXX.Reg.hisQueryDepartmentLevelOneListOut.Response response = new XXXX.Reg.hisQueryDepartmentLevelOneListOut.Response();
                response.xmlToBean(result);
                // Department items are mapped only when the code matches resultstring0.
                if (this.resultstring0 == response.ResultCode)
                {
                    foreach (XXXX.Reg.hisQueryDepartmentLevelOneListOut.Item item in response.List)
                    {
                        DepartmentInfo departmentInfo = new DepartmentInfo();
                        // Besides code, name, cost and the two flags, the reply's doctor,
                        // department, billing, ordering and list code fields are copied one to one
                        // onto DepartmentInfo under the same names.
                        departmentInfo.DepartmentCode = item.DepartmentID;
                        departmentInfo.DepartmentName = item.DepartmentName;
                        departmentInfo.Amount = item.Cost;
                        // IsChooseDoctor from the reply is exposed as IsSupportChooseDoctor.
                        departmentInfo.IsEndPoint = item.IsEndPoint;
                        departmentInfo.IsSupportChooseDoctor = item.IsChooseDoctor;
                        departmentInfo.atddr_no = item.atddr_no;
                        departmentInfo.dr_name = item.dr_name;
                        departmentInfo.dept_code = item.dept_code;
                        departmentInfo.dept_name = item.dept_name;
                        departmentInfo.bilg_dept_codg = item.bilg_dept_codg;
                        departmentInfo.bilg_dept_name = item.bilg_dept_name;
                        departmentInfo.bilg_dr_codg = item.bilg_dr_codg;
                        departmentInfo.bilg_dr_name = item.bilg_dr_name;
                        departmentInfo.acord_dept_codg = item.acord_dept_codg;
                        departmentInfo.acord_dept_name = item.acord_dept_name;
                        departmentInfo.orders_dr_code = item.orders_dr_code;
                        departmentInfo.orders_dr_name = item.orders_dr_name;
                        departmentInfo.med_list_codg = item.med_list_codg;
                        departmentInfo.medins_list_codg = item.medins_list_codg;
                        // Nested second-level departments are copied into levelTwoDept with only
                        // their code and name. Cost, flags and the extra code fields of nested
                        // items are not carried over. An item whose nested list is empty is still
                        // added, with no children.
                        foreach (XXXX.Reg.hisQueryDepartmentLevelOneListOut.Item itemsup in item.levelTwoDeptList)
                        {
                            DepartmentInfo departmentInfosup = new DepartmentInfo();
                            departmentInfosup.DepartmentCode = itemsup.DepartmentID;
                            departmentInfosup.DepartmentName = itemsup.DepartmentName;
                            departmentInfo.levelTwoDept.Add(departmentInfosup);
                        }
                        // Each parent is added only after all of its children are attached, so a
                        // failure inside the nested loop leaves that parent out of the list.
                        specialtyListOut.list.Add(departmentInfo);
                    }
                    // ErrorMsg and ResultCode are passed through on success just as on failure.
                    specialtyListOut.Message = response.ErrorMsg;
                    specialtyListOut.Result = response.ResultCode;
                }
                else
                {
                    specialtyListOut.Message = response.ErrorMsg;
                    specialtyListOut.Result = response.ResultCode;
                }
            }
            catch (TimeoutException tex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "Exception：his超时！ ", tex);
                specialtyListOut.Result = "-2";
                specialtyListOut.Message = "his超时！";
            }
            catch (EndpointNotFoundException enfe)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "Exception：his连接配置错误！ ", enfe);
                specialtyListOut.Result = "-2";
                specialtyListOut.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "Exception：his接口异常！ ", ex);
                specialtyListOut.Result = "-2";
                specialtyListOut.Message = "his接口异常！";
            }

            // The final object, including nested children, is logged on every path.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "查询挂号科室 返回参数 ：" + specialtyListOut.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "查询挂号科室 end");
            return specialtyListOut;
        }

        /// <summary>
        /// 获取挂号科室 二级挂号科室
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<DepartmentInfo> QueryDepartmentLevelTwoList(QueryDepartmentListIn input)
        {

            // Same flow as the level-one query, under a different transaction code and reply type.
            string transcodeyy = "3012";


            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "查询二级挂号科室 start");

            BaseList<DepartmentInfo> specialtyListOut = new BaseList<DepartmentInfo>();

            string result = "";
            try
            {

                // The parent department code is read from input.RegTypeID and sent as
                // DepartmentCode1. Callers asking for second-level departments therefore put the
                // first-level code in RegTypeID of the shared input type.
                hisQueryDepartmentLevelTwoListIn.Request request = new hisQueryDepartmentLevelTwoListIn.Request
                {
                    TransCode = transcodeyy,
                    Date = input.Date,
                    DepartmentCode1 = input.RegTypeID,
                    UserID = input.TerminalCode
                };

                result = request.beanToXml();
                RaiseEvent(result, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transcodeyy);
                // The DataType setting selects the transport exactly as in the level-one query.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "输入：" + result);
                    result = _hisServiceFake.QueryDepartmentLevelTwoList(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "输出：" + result);
                }
                else
                {
                    result = HisResultXml(result, input.TerminalCode, transcodeyy);
                }
                RaiseEvent(result, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transcodeyy);

                XXXX.Reg.hisQueryDepartmentLevelTwoListOut.Response response = new XXXX.Reg.hisQueryDepartmentLevelTwoListOut.Response();
                response.xmlToBean(result);
                // Items are mapped only when ResultCode equals resultstring0; otherwise the empty
                // list is returned with the hospital's code and message.
                if (this.resultstring0 == response.ResultCode)
                {
                    foreach (XXXX.Reg.hisQueryDepartmentLevelTwoListOut.Item item in response.List)
                    {
                        // Second-level items set only code, name, cost and the two flags. The
                        // extra code fields and levelTwoDept, which the level-one method fills,
                        // are not assigned here.
                        DepartmentInfo departmentInfo = new DepartmentInfo();
                        departmentInfo.DepartmentCode = item.DepartmentID;
                        departmentInfo.DepartmentName = item.DepartmentName;
                        departmentInfo.Amount = item.Cost;
                        departmentInfo.IsEndPoint = item.IsEndPoint;
                        departmentInfo.IsSupportChooseDoctor = item.IsChooseDoctor;
                        specialtyListOut.list.Add(departmentInfo);
                    }
                    specialtyListOut.Message = response.ErrorMsg;
                    specialtyListOut.Result = response.ResultCode;
                }
                else
                {
                    specialtyListOut.Message = response.ErrorMsg;
                    specialtyListOut.Result = response.ResultCode;
                }
            }
            catch (TimeoutException tex)
            {
                // Every exception path sets Result to "-2", the same value the other queries use.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "Exception：his超时！ ", tex);
                specialtyListOut.Result = "-2";
                specialtyListOut.Message = "his超时！";
            }
            catch (EndpointNotFoundException enfe)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "Exception：his连接配置错误！ ", enfe);
                specialtyListOut.Result = "-2";
                specialtyListOut.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "Exception：his接口异常！ ", ex);
                specialtyListOut.Result = "-2";
                specialtyListOut.Message = "his接口异常！";
            }

            // The final object is logged on every path before the closing log entry and return.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "查询二级挂号科室 返回参数 ：" + specialtyListOut.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcodeyy] + "$" + "查询二级挂号科室 end");
            return specialtyListOut;
        }


        #endregion



    }
}
