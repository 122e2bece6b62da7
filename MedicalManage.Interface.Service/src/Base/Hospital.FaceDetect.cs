/*
 * Serves device requests for survey upload, face upload, lookup and comparison, code-table lookup,
 * action start and end records, card-count updates and clear uploads. Most methods follow one
 * shape: log the start and input tagged with the service log type and the caller's Address, then
 * delegate to baseService or to a newly configured FaceDetectHelper. Each outcome becomes a result
 * object, with "-1" in Result on a caught failure, and the output is logged. The face methods
 * record a CountEntity through BusinessCounter, either directly or through UploadCountEntity,
 * whenever the helper call returns. GetCodeId goes through GetCodes, so both share the runtime
 * cache keyed by code type name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Interface.Query.Terminal.Backend;
using MedicalManage.Common.Serialize;
using MedicalManage.Common.Log4Net;
using MedicalManage.Interface.IService.Base;
using MedicalManage.Interface.BLL.Service;
using System.Web;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common.Runtime;
using MedicalManage.Common.Configs;
using FaceDetect;
using MedicalManage.Interface.Query.Terminal.Other;
using MedicalManage.Business.Core;
using MedicalManage.Model.Core;

namespace MedicalManage.Interface.Service.Base
{
    /// <summary>
    /// 医院服务
    /// </summary>
    public partial class Hospital : IHospital
    {
        #region 答题设备 上传问卷

        /// <summary>
        /// 上传问卷
        /// </summary>
        public ResultBase UploadSurvey(string surveyJson)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UploadAnswer$上传答案 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UploadAnswer$上传答案 输入参数：" + SerializeHelper.Serialize(surveyJson));

            // o starts as an empty ResultBase so the catch blocks have an object to fill; when the
            // service call succeeds it is replaced by the service's own result.
            ResultBase o = new ResultBase();
            try
            {
                o = baseService.UploadSurvey(surveyJson);
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                // SqlException must be caught before the general Exception, because C# requires
                // the more specific catch first. Both paths set "-1", but the message differs, so
                // callers can tell a database failure from any other failure.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$UploadAnswer$Exception：", e);
                o.Result = "-1";
                o.Message = "操作数据库异常！";
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$UploadAnswer$Exception：", e);
                o.Result = "-1";
                o.Message = "异常";
            }
            // o is joined into the log text, so its ToString decides what the output line shows.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UploadAnswer$上传答案 输出参数：" + o);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UploadAnswer$上传答案 end");
            return o;
        }

        #endregion

        #region 设备人脸识别接口 人脸信息上传

        /// <summary>
        /// 人脸信息上传
        /// </summary>
        public ResultBase FaceDetect_Upload(Query.Terminal.Other.FaceDetectUploadIn input)
        {
            ResultBase exOut = new ResultBase();
            bool ret = false;
            string message = string.Empty;
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FaceDetect_Upload" + "人脸照片上传 start");
            try
            {
                // A new helper is built for each request. InitConfig must run before any helper
                // query, and it reads the configured face config file and web proxy.
                FaceDetectHelper detect = new FaceDetectHelper();
                detect.InitConfig(ServiceConfigHelper.FaceConfigConfigFile,ServiceConfigHelper.WebProxy);
                // The helper's integer code becomes Result as text, and the helper's message
                // becomes Message. Only 0 is treated as success when counting.
                int ban=detect.UploadImageInfo(input.IdCardNo, input.IdCardName, input.PicBase64, input.Mobile, ref message);
                // The call is counted as InterfaceCall. apiIsSuccessed is true only when ban is 0,
                // businessIsSuccessed is always false here, and the business text is fixed
                // whatever code came back.
                UploadCountEntity(Counter.InterfaceCall,message,"业务调用成功",ban==0,false);

                exOut.Result = ban.ToString();
                exOut.Message = message;
            }
            catch (Exception ex)
            {
                // On an exception Message stays empty and, if the helper threw, no count is
                // recorded.
                exOut.Result = "-1";
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FaceDetect_Upload" + "人脸照片上传 error", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FaceDetect_Upload" + "人脸照片上传 end" + " ,结果：" + exOut);
            return exOut;
        }


        #endregion

        #region 设备根据身份证号查找人员信息接口
        /// <summary>
        ///设备 根据身份证号查找人员信息
        /// </summary>
        public FaceDetectFindPersonOut FaceDetect_CheckPerson(Query.Terminal.Other.FaceDetectCheckPersonIn input)
        {
            FaceDetectFindPersonOut exOut = new FaceDetectFindPersonOut();
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FaceDetect_CheckPerson" + "根据身份证号码查找人员信息 start");
            try
            {
                FaceDetectHelper detect = new FaceDetectHelper();
                detect.InitConfig(ServiceConfigHelper.FaceConfigConfigFile, ServiceConfigHelper.WebProxy);
                string outParam = string.Empty;
                // The helper signals three outcomes. null means the call failed, an empty list
                // means no match, and a non-empty list holds the matches. outParam receives the
                // helper's detail text either way.
                List<PersonInfo> personInfo = detect.FindPersonInfoFromIDCardNO(input.IDCardNO, ref outParam);
                // The counter entry takes the caller's Address and the helper text. The three
                // outcomes below set its two flags and its business message.
                CountEntity model = new CountEntity() { Counter = Counter.Inquire, Ip = this.Address, ApiMessage = outParam };
                // Example: null gives api false and business false. Three matches give api true,
                // business true and "匹配人数：3。". An empty list gives api true, business false and
                // the not-found text.
                if (personInfo == null)
                {
                    model.ApiIsSuccessed = false;
                    model.BusinessIsSuccessed = false;
                    model.BusinessMessage = "接口调用失败。";
                }
                else
                {
                    model.ApiIsSuccessed = true;
                    if (personInfo.Count > 0)
                    {
                        model.BusinessIsSuccessed = true;
                        model.BusinessMessage = "匹配人数：" + personInfo.Count + "。";
                    }
                    else
                    {
                        model.BusinessIsSuccessed = false;
                        model.BusinessMessage = "未找到匹配的人员信息。";
                    }
                }

                // The count is written before the output is filled, so it is recorded even when no
                // person is returned.
                new BusinessCounter().Count(model);

                // Only the first match is copied into the output, and further matches show up only
                // in the counted total. Result is set to "0" only here, so on null or empty it
                // keeps the value the new output object was created with, while Message still
                // carries outParam.
                if (personInfo != null && personInfo.Count > 0)
                {
                    var result = personInfo[0];
                    exOut.personId = result.personId;
                    exOut.name = result.name;
                    exOut.base64Str = result.base64Str;
                    exOut.scores = result.scores;
                    exOut.Result = "0";
                }
                exOut.Message = outParam;
            }
            catch (Exception ex)
            {
                // If the helper throws, the method returns before the counter runs, so nothing is
                // counted for that request.
                exOut.Result = "-1";
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FaceDetect_CheckPerson" + "根据身份证号码查找人员信息 error", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FaceDetect_CheckPerson" + "根据身份证号码查找人员信息 end");
            return exOut;

        }

        #endregion

        #region 设备根据照片查找人员信息接⼝
        /// <summary>
        /// 设备根据照片查找人员信息接⼝
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public FaceDetectFindPersonOut FaceDetect_FindPerson(Query.Terminal.Other.FaceDetectFindPersonIn input)
        {
            FaceDetectFindPersonOut exOut = new FaceDetectFindPersonOut();
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FaceDetect_FindPerson" + "根据照片查找人员信息 start");
            try
            {
                // Same flow as FaceDetect_CheckPerson, except the lookup key is the uploaded
                // picture rather than the ID card number.
                FaceDetectHelper detect = new FaceDetectHelper();
                detect.InitConfig(ServiceConfigHelper.FaceConfigConfigFile, ServiceConfigHelper.WebProxy);
                string outParam = string.Empty;
                //调用查询方法
                List<PersonInfo> personInfo = detect.FindPersonInfoFromImag(input.PicBase64, ref outParam);
                // Counted under Counter.Inquire with the same three-state mapping: null is a
                // failed call, empty means no match, and any matches record their count.
                CountEntity model = new CountEntity() { Counter = Counter.Inquire, Ip = this.Address, ApiMessage = outParam };
                if (personInfo == null)
                {
                    model.ApiIsSuccessed = false;
                    model.BusinessIsSuccessed = false;
                    model.BusinessMessage = "接口调用失败。";
                }
                else
                {
                    model.ApiIsSuccessed = true;
                    if (personInfo.Count > 0)
                    {
                        model.BusinessIsSuccessed = true;
                        model.BusinessMessage = "匹配人数：" + personInfo.Count + "。";
                    }
                    else
                    {
                        model.BusinessIsSuccessed = false;
                        model.BusinessMessage = "未找到匹配的人员信息。";
                    }
                }

                new BusinessCounter().Count(model);

                // Only the first match is returned. Result becomes "0" only when at least one
                // person came back.
                if (personInfo != null && personInfo.Count > 0)
                {
                    var result = personInfo[0];
                    exOut.personId = result.personId;
                    exOut.name = result.name;
                    exOut.base64Str = result.base64Str;
                    exOut.scores = result.scores;
                    exOut.Result = "0";
                }
                exOut.Message = outParam;
            }
            catch (Exception ex)
            {
                exOut.Result = "-1";
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FaceDetect_FindPerson" + "根据照片查找人员信息 error", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FaceDetect_FindPerson" + "根据照片查找人员信息 end");
            return exOut;
        }
        #endregion

        #region 设备照片判断是否是一个人接口
        /// <summary>
        /// 照片判断是否是一个人
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public FaceDetectDetectPictureOut FaceDetect_DetectPicture(Query.Terminal.Other.FaceDetectDetectPictureIn input)
        {
            FaceDetectDetectPictureOut exOut = new FaceDetectDetectPictureOut();
            bool samePerson = false;
            string errMeg = string.Empty;//返回错误信息
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FaceDetect_DetectPicture" + "照片判断是否是一个人 start");
            // Only a marker is written at Info level; the two pictures themselves are not logged
            // here.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FaceDetect_DetectPicture" + "照片判断是否是一个人  入参 log4net debug模式输出");
            try
            {
                FaceDetectHelper detect = new FaceDetectHelper();

                detect.InitConfig(ServiceConfigHelper.FaceConfigConfigFile, ServiceConfigHelper.WebProxy);
                // Scores, samePerson and errMeg are all filled by the helper through ref
                // parameters, so they keep their initial values if the helper leaves them unset.
                int Scores = 0;//相似值
                // The boolean return tells whether the comparison call itself succeeded, while
                // samePerson carries the verdict. The outcome line below is logged before any
                // counting.
                bool result = detect.CompareFace(input.PicBase64A, input.PicBase64B, ref samePerson, ref errMeg, ref Scores);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FaceDetect_DetectPicture" + "照片判断是否是一个人  出参 " + string.Format("result:{0} scores:{1} errmsg:{2} samePerson:{3} ", result, Scores, errMeg, samePerson));

                // Example: result true, samePerson false and Scores 40 give "匹配值【40】过低。" under
                // Counter.Compare, with api true and business false.
                if (result)//成功
                {
                    string hostType = string.Empty;
                    bool isFlag = false;
                    if (samePerson)
                    {
                        isFlag = true;
                        hostType = "匹配值【" + Scores + "】通过。";
                    }
                    else
                    {
                        isFlag = false;
                        hostType = "匹配值【" + Scores + "】过低。";
                    }
                    UploadCountEntity(Counter.Compare, errMeg, hostType, true, isFlag);
                }
                else
                {
                    // A failed call is counted under Counter.Detect, not Compare, with both flags
                    // false.
                    UploadCountEntity(Counter.Detect, errMeg, "接口调用失败。", false, false);
                }
                // Result is the boolean's text, "True" or "False", not the "0" used by the lookup
                // methods.
                exOut.Result = result.ToString();
                exOut.IsSamePerson = samePerson;
                exOut.Scores = Scores;
                exOut.Message = errMeg;
            }
            catch (Exception ex)
            {
                // The exception path returns without the end log, and no count is recorded.
                exOut.Result = "-1";
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FaceDetect_DetectPicture" + "照片判断是否是一个人 error", ex);
            }
            return exOut;
        }
        #endregion



        #region 设备公安接口身份证识别
       /// <summary>
        /// 公安接口身份证识别
       /// </summary>
       /// <param name="input"></param>
        /// <returns></returns>
        public  FaceDetectCheckFaceOut FaceDetect_CheckFace(Query.Terminal.Other.FaceDetectCheckFaceIn input)
        {
          bool isSamePerson = false;//是否同一个人
          string message = String.Empty;
          FaceDetectCheckFaceOut result = new FaceDetectCheckFaceOut();
          NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FaceDetect_CheckFace" + "判断 start");
          try
          {
              FaceDetectHelper detect = new FaceDetectHelper();

              // The config file is a fixed relative path here, while the other face methods use
              // ServiceConfigHelper.FaceConfigConfigFile; the proxy still comes from
              // ServiceConfigHelper.
              var configFile = "ServiceConfig\\FaceConfig.xml";
              detect.InitConfig(configFile,ServiceConfigHelper.WebProxy);

              int DetectScores = 0;//相似值

              // The ID card number, name and picture go to the helper. The verdict, message and
              // score come back through ref parameters, and the return value tells whether the
              // call succeeded.
              bool submit = detect.PoliceCheckFace(input.IdCardNo, input.IdCardName, input.PicBase64, ref isSamePerson, ref message, ref DetectScores);
              if (submit)//成功
              {
                  string hostType = string.Empty;
                  bool isFlag = false;
                  // Example: submit true, isSamePerson true and DetectScores 85 give "匹配值【85】通过。"
                  // with both count flags true.
                  if (isSamePerson)
                  {
                      isFlag = true;
                      hostType = "匹配值【" + DetectScores + "】通过。";
                  }
                  else
                  {
                      isFlag = false;
                      hostType = "匹配值【" + DetectScores + "】过低。";
                  }
                  UploadCountEntity(Counter.Compare, message, hostType, true, isFlag);
              }
              else
              {
                  // Unlike FaceDetect_DetectPicture, a failed call here is still counted under
                  // Counter.Compare, with both flags false.
                  UploadCountEntity(Counter.Compare, message, "接口调用失败。", false, false);
              }
              // Result is "True" or "False" from the call outcome, and the score and verdict are
              // copied even when the call failed.
              result.Result = submit.ToString();
              result.IsSamePerson = isSamePerson;//是否同一个人
              result.Scores = DetectScores;//相似值
              result.Message = message;  //错误信息

              // The comparison outcome is written at Error level on every call that completes.
              NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FaceDetect_CheckFace" + " 公安接口 比对结果 相似值： " + DetectScores+ "是否是同一个人:"+ isSamePerson + "错误信息："+ message);

          }
          catch (Exception ex)
          {
              NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$" + "FaceDetect_CheckFace" + "判断 Error:", ex);
              result.Result = "-1";
              // Unlike the other methods, the exception is logged and then rethrown. The caller
              // gets the exception, and the "-1" set on result is never returned.
              throw ex;
          }

          return result;
        }
        #endregion



        #region 获取编码

        /// <summary>
        /// 获取编码
        /// </summary>
        public BaseList<Code> GetCodes(GetCodesIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetCodes$获取编码 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetCodes$查询问题 输入参数：" + SerializeHelper.Serialize(input));
            BaseList<Code> o = new BaseList<Code>();
            BaseList<Code> inO = new BaseList<Code>();
            // The key is the prefix plus TypeName, for example TypeName "A" gives
            // "CACHE_GETCODES_A". An empty TypeName leaves the bare prefix, which is looked up but
            // never written, because caching below requires a non-empty TypeName.
            string KeyName = "CACHE_GETCODES_";
            if (!string.IsNullOrEmpty(input.TypeName))
            {
                KeyName += input.TypeName;
            }
            object tempO = RunTimeCacheHelp.getCache(KeyName);
            if (tempO != null)
            {
                // The cached object is cast back, so only BaseList<Code> values may be stored
                // under these keys. A hit skips both the service and the copy.
                o = (BaseList<Code>)tempO;
            }
            else
            {
                // loaded is set only after the whole copy loop finishes, so a partial load is
                // never cached.
                bool loaded = false;
                try
                {
                    // On a miss, Result and Message are copied from the service result before its
                    // entries.
                    inO = baseService.GetCodes(input.TypeName);
                    o.Result = inO.Result;
                    o.Message = inO.Message;
                    // Entries are copied one by one into o. If inO.list is null, the exception is
                    // caught and nothing is cached.
                    foreach (Code temp in inO.list)
                    {
                        o.list.Add(temp);
                    }
                    loaded = true;
                }
                catch (Exception ex)
                {
                    // After an exception o is still returned, possibly with Result and Message
                    // already copied and a partly filled list, but it is not cached.
                    NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetCodes$Exception： ", ex);
                }
                finally
                {
                    if (loaded && !string.IsNullOrEmpty(input.TypeName))
                    {
                        // The finally block caches o only when the service call completed, so a
                        // failed load is not cached. It stays for 60 * 10 = 600 of the helper's
                        // time units before the service is asked again.
                        RunTimeCacheHelp.insertCache(KeyName, o, 60 * 10);
                    }
                }
            }
            // Cache hits and misses both reach this log and return.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetCodes$获取编码 输出参数 ：" + o);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetCodes$获取编码 end");
            return o;
        }

        #endregion

        #region 医院程序与服务器 记录当前请求

        /// <summary>
        /// 开始调用接口
        /// </summary>
        /// <param name="ip">ip</param>
        /// <returns>string</returns>
        public ResultBase BeginSaveAction(Query.Terminal.System.SaveActionIn ip)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$BeginSaveAction$查询问题 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$BeginSaveAction$查询问题 输入参数：" + SerializeHelper.Serialize(ip));
            ResultBase o = new ResultBase();
            try
            {
                // The service returns a string. Blank or whitespace is treated as a database
                // failure; anything else comes back in ReturnValue with Result "0".
                string hisResult = baseService.BeginSaveAction(ip);
                if (string.IsNullOrWhiteSpace(hisResult))
                {
                    o.Result = "-1";
                    o.Message = "操作数据库异常！";
                }
                else
                {
                    o.Result = "0";
                    o.ReturnValue = hisResult;
                }
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$BeginSaveAction$Exception：", e);
                o.Result = "-1";
                o.Message = "操作数据库异常！";
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$BeginSaveAction$Exception：", e);
                o.Result = "-1";
                o.Message = "异常";
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$BeginSaveAction$查询问题 输出参数：" + o);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$BeginSaveAction$查询问题 end");
            return o;
        }

        #endregion

        #region 医院程序与服务器 记录当前请求
        /// <summary>
        /// 调用接口完毕
        /// </summary>
        /// <param name="id">接口调用Id</param>
        /// <returns>string</returns>
        public ResultBase EndSaveAction(string id)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$EndSaveAction$查询问题 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$EndSaveAction$查询问题 输入参数：" + SerializeHelper.Serialize(id));
            ResultBase o = new ResultBase();
            try
            {
                // No value is checked, so success here means only that the service call did not
                // throw.
                baseService.EndSaveAction(id);
                o.Result = "0";
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$EndSaveAction$Exception：", e);
                o.Result = "-1";
                o.Message = "操作数据库异常！";
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$EndSaveAction$Exception：", e);
                o.Result = "-1";
                o.Message = "异常";
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$EndSaveAction$查询问题 输出参数：" + o);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$EndSaveAction$查询问题 end");
            return o;
        }

        #endregion

        /// <summary>
        /// Resolves a code's Id from its type name and code name through GetCodes, so it uses the
        /// same cache. It returns an empty string when the type has no codes, no name matches
        /// exactly, or any exception occurs. When several codes share a name, the first in list
        /// order wins.
        /// </summary>
        public string GetCodeId(string typeName, string codeName)
        {
            string o = string.Empty;
            try
            {
                GetCodesIn input = new GetCodesIn()
                {
                    TypeName = typeName
                };
                var temp = this.GetCodes(input);
                // The count check assumes list is not null; a null list throws, and the catch
                // turns that into an empty result.
                if (temp != null && temp.list.Count > 0)
                {
                    var code = temp.list.FirstOrDefault(t => t.Name == codeName);
                    if (code != null)
                    {
                        o = code.Id;
                    }
                }
            }
            catch (Exception ex)
            {
                var message = ex.Message;
            }
            return o;
        }


        #region 取卡机 更新卡计数

        /// <summary>
        /// 更新卡计数
        /// </summary>
        public ResultBase UpdateCardCount(UpdateCardCountIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ChangeCardCount$查询问题 start");
            // The input is logged as terminal code and card count joined by a comma, not
            // serialized like the other inputs.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "ChangeCardCount" + "$查询问题 输入参数：" + input.TerminalCode + "," + input.CardCount);
            ResultBase o = new ResultBase();
            try
            {
                // No return value is read; success means only that the update did not throw.
                baseService.UpdateCardCount(input.TerminalCode, input.CardCount);
                o.Result = "0";
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$ChangeCardCount$Exception：", e);
                o.Result = "-1";
                o.Message = "操作数据库异常！";
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$ChangeCardCount$Exception：", e);
                o.Result = "-1";
                o.Message = "异常";
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ChangeCardCount$查询问题 输出参数：" + o);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ChangeCardCount$查询问题 end");
            return o;
        }

        #endregion



        #region 设备 取卡机获取医院上传清仓(建档，监测，问卷)

        /// <summary>
        /// 上传清仓
        /// </summary>
        public ResultBase UploadClear(Query.Terminal.System.UploadClearIn ip)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UploadClear$上传清仓 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UploadClear$上传清仓 输入参数：" + SerializeHelper.Serialize(ip));
            ResultBase o = new ResultBase();
            try
            {
                // Same rule as BeginSaveAction: a blank string from the service means failure, and
                // a non-blank one is passed back in ReturnValue with Result "0".
                string hisResult = baseService.UploadClear(ip);
                if (string.IsNullOrWhiteSpace(hisResult))
                {
                    o.Result = "-1";
                    o.Message = "操作数据库异常！";
                }
                else
                {
                    o.Result = "0";
                    o.ReturnValue = hisResult;
                }
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$UploadClear$Exception：", e);
                o.Result = "-1";
                o.Message = "操作数据库异常！";
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$UploadClear$Exception：", e);
                o.Result = "-1";
                o.Message = "异常";
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UploadClear$上传清仓 输出参数：" + o);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UploadClear$上传清仓 end");
            return o;
        }

        #endregion



        #region 民警服务日志加载
        #region 增加计数
        /// <summary>
        /// 增加计数
        /// </summary>
        /// <param name="busType">日志计数类型</param>
        /// <param name="apiMessage">调用接口返回的详细信息</param>
        /// <param name="businessMessage">业务执行产生的信息</param>
        /// <param name="apiIsSuccessed">调用接口是否成功</param>
        /// <param name="businessIsSuccessed">业务执行是否成功</param>
        public void UploadCountEntity(Counter busType, string apiMessage, string businessMessage, bool apiIsSuccessed, bool businessIsSuccessed)
        {
            // Builds one counter record tagged with the caller's Address and hands it to a new
            // BusinessCounter. Callers pass the helper's detail text as apiMessage and their own
            // verdict text as businessMessage, so the argument order matters.
            CountEntity model = new CountEntity() { Counter = busType, Ip = Address };
            model.ApiIsSuccessed = apiIsSuccessed;
            model.BusinessIsSuccessed = businessIsSuccessed;
            model.BusinessMessage = businessMessage;
            model.ApiMessage = apiMessage;
            new BusinessCounter().Count(model);
        }

        #endregion
        #endregion
    }
}
