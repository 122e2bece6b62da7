using MedicalManage.Common.Log4Net;
using MedicalManage.Interface.BLL.Service;
using MedicalManage.Interface.IService;
using MedicalManage.Interface.Query;
using MedicalManage.Interface.Query.Terminal;
using MedicalManage.Interface.Query.Terminal.Card;
using MedicalManage.Interface.Query.Terminal.Other;
using MedicalManage.Interface.Query.Terminal.System;
using MedicalManage.Service.His.XXXX;
using PayLib.Entity;
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Web;


namespace MedicalManage.Interface.Service
{
    /// <summary>
    /// 医院服务 接口实现类
    /// </summary>
    public partial class Hospital_XXXX : Base.Hospital, IHospital_XXXX
    {
        /// <summary>
        /// 事件:HIS操作日志事件
        /// </summary>
        public event HisLogEventHandler HisLogEvent;
        protected virtual void OnHisLogEvent(HisLogEventSource.HisLogEventArgs e)
        {
            if (HisLogEvent != null)
                HisLogEvent(this, e);
        }

        //引发事件
        public void RaiseEvent(string messager, string logType, string UserID)
        {
            HisLogEventSource.HisLogEventArgs e = new HisLogEventSource.HisLogEventArgs(messager, logType, UserID);
            OnHisLogEvent(e);//引发事件
        }

        private void LoadLog4netConfig()
        {
            string log4netconfig = HttpRuntime.AppDomainAppPath + "\\Log4net.config";
            FileInfo configFile = new FileInfo(log4netconfig);
            log4net.Config.XmlConfigurator.ConfigureAndWatch(configFile);
        }

        PayLib.Entity.online.H5WeChat.WeChatUtils weChatUtils = new PayLib.Entity.online.H5WeChat.WeChatUtils();
        string signKey = "YOUR_SIGN_KEY";

        /// <summary>
        /// 业务服务 
        /// </summary>
        private readonly BusinessService _baseService;

        /// <summary>
        /// HIS服务
        /// </summary>
        private readonly HisClient_XXXX _his;

        /// <summary>
        /// 建行session标识
        /// </summary>
        private const string sessionCCBKey = "MOBILE_PAY_CCB_KEY";
        /// <summary>
        /// 建行sesionvalue标识
        /// </summary>
        private const string sessionCCBValue = "MOBILE_PAY_CCB_KEY_VALUE";

        /// <summary>
        /// 构造函数
        /// </summary>
        public Hospital_XXXX()
        {
            _baseService = new BusinessService();
            _his = new HisClient_XXXX();
            _his.HisLogEvent += new HisClient_XXXX.HisLogEventHandler(_his_HisLogEvent);
            LoadLog4netConfig();//加载log4net配置文件
         }

        void _his_HisLogEvent(object sender, HisClient_XXXX.HisLogEventSource.HisLogEventArgs e)
        {
            RaiseEvent(e.Messager, e.LogType, e.UserID);
        }

        /// <summary>
        /// 获取业务方法
        /// </summary>
        private BusinessService baseService
        {
            get { return _baseService; }
        }

        /// <summary>
        /// 获取HIS方法
        /// </summary>
        private HisClient_XXXX his
        {
            get { return _his; }
        }

        /// <summary>
        /// 系统时间获取（终端使用）
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="version">版本号</param>
        /// <returns></returns>
        public ResultBase QueryHISTime(string terminalCode, string version)
        {
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryHISTime$获取系统时间 start");

            ResultBase output = new ResultBase();

            //输入参数记录日志
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryHISTime$获取系统时间 输入参数 终端编号 ：" + terminalCode);
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryHISTime$获取系统时间 输入参数 版本号 ：" + version);

            output = new ResultBase();
            try
            {
                //记录软件版本号
                baseService.UpdateTerminalVersion(terminalCode, version);
                NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryHISTime$获取系统时间 更新软件版本号 成功");

                output = his.QueryHISTime(terminalCode);
                if (ConfigurationManager.AppSettings["DataType"] == "1")
                {
                    TimeSpan sound = DateTime.Now.Subtract(Convert.ToDateTime(output.ReturnValue));
                    if (sound.TotalSeconds > 5 || sound.TotalSeconds < -5)
                    {
                        syncServerTime(output.ReturnValue.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                NeuLogger.Error(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryHISTime$Exception： ", ex);
            }
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryHISTime$获取系统时间 输出参数 ：" + output);
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryHISTime$获取系统时间 end");
            return output;
        }

        [System.Runtime.InteropServices.DllImport("Kernel32.dll")]
        public static extern bool SetLocalTime(ref SystemTime sysTime);

        /// <summary>
        /// 自动同步系统时间
        /// </summary>
        /// <param name="serverTime">待转换时间</param>
        private int syncServerTime(string serverTime)
        {
            if (!String.IsNullOrEmpty(serverTime))
            {
                DateTime dt = DateTime.Parse(serverTime);
                SystemTime st = new SystemTime();
                st.wYear = (ushort)dt.Year;
                st.wMonth = (ushort)dt.Month;
                st.wDay = (ushort)dt.Day;
                st.wHour = (ushort)dt.Hour;
                st.wMinute = (ushort)dt.Minute;
                st.wSecond = (ushort)dt.Second;
                st.wMiliseconds = (ushort)dt.Millisecond;
                bool ret = SetLocalTime(ref st);
                if (ret)
                {
                    NeuLogger.Info("同步系统时间--成功");
                    return 0;
                }
            }
            NeuLogger.Info("同步系统时间--失败");
            return -1;
        }

        /// <summary>
        /// 通用就诊卡查询公共方法，查询方法
        /// </summary>
        public QueryPatientInfoOut QueryPatientInfoCommon(QueryPatientInfoIn input)
        {
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoCommon$获取患者信息-通用 start");
            QueryPatientInfoOut output;

            //入参记录日志
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoCommon$获取患者信息-通用 输入参数 ：" + input);

            output = new QueryPatientInfoOut();
            output.InHospitalInfo = new QueryPatientInfoOutInHospital();
            try
            {
                if (input.CardTypeID != "6")//判断是否是住院号
                {
                    NeuLogger.Info(Common.Serialize.SerializerJson.ObjectToJson<QueryPatientInfoIn>(input));
                    output = his.QueryCardInfo(input);
                    NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoCommon$获取患者信息 成功");

                    output.InHospitalInfo = his.QueryInHospitalPatientInfo(input);
                    NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoCommon$获取住院信息 成功");

                }
                else
                {

                    NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoCommon$获取患者信息 成功");
                    output.InHospitalInfo = his.QueryInHospitalPatientInfo(input);

                    if (output.InHospitalInfo.Result != "0")
                    {
                        output.Result = "-1";
                    }
                    else
                    {
                        output.Result = "0";
                        output.PatientName = output.InHospitalInfo.PatientName;
                        output.PatientSex = output.InHospitalInfo.PatientSex;
                        output.PatientAge = output.InHospitalInfo.PatientAge;
                        output.PatientIDCardNO = output.InHospitalInfo.IDCardNO;
                    }



                    NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoCommon$获取住院信息 成功");

                }


            }
            catch (Exception ex)
            {
                NeuLogger.Error(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$Exception： ", ex);
            }


            //出参记录日志
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoCommon$获取患者信息-通用 输出参数 ：" + output);
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoCommon$获取患者信息-通用 end");

            return output;

        }

        /// <summary>
        /// 通过身份证号查询患者信息
        /// </summary>
        public QueryPatientInfoOut QueryPatientInfoByIdNO(string patientIDCardNo, string terminalCode)
        {
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$通过身份证获取患者信息 start");


            //入参记录日志
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$通过身份证获取患者信息 输入参数 身份证号 ：" + patientIDCardNo);
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$通过身份证获取患者信息 输入参数 终端编号 ：" + terminalCode);


            QueryPatientInfoOut output;
            output = new QueryPatientInfoOut();
            output.InHospitalInfo = new QueryPatientInfoOutInHospital();

            QueryPatientInfoIn input;
            input = new QueryPatientInfoIn();
            input.TerminalCode = terminalCode;
            input.CardTypeID = stdCardTypeID.身份证.GetHashCode().ToString();//身份证类型
            input.CardNO = patientIDCardNo;
            input.PatientCardPassword = "";

            try
            {
                NeuLogger.Info(Common.Serialize.SerializerJson.ObjectToJson<QueryPatientInfoIn>(input));
                output = his.QueryCardInfo(input);
                NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$获取门诊信息 成功");

                output.InHospitalInfo = his.QueryInHospitalPatientInfo(input);
                NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$获取住院信息 成功");

            }
            catch (Exception ex)
            {
                NeuLogger.Error(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$Exception： ", ex);
            }

            //出参记录日志
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$通过身份证获取患者信息 输出参数 ：" + output);
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$通过身份证获取患者信息 end");


            return output;
        }

        /// <summary>
        /// 通过门诊号查询患者信息
        /// </summary>
        public QueryPatientInfoOut QueryPatientInfoByPatientNO(string patientNO, string terminalCode)
        {
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByPatientNO$通过患者编号获取患者信息 start");

            //入参记录日志
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByPatientNO$通过患者编号获取患者信息 输入参数 患者编号 ：" + patientNO);
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByPatientNO$通过患者编号获取患者信息 输入参数 终端编号 ：" + terminalCode);

            QueryPatientInfoOut output;
            output = new QueryPatientInfoOut();

            QueryPatientInfoIn input;
            input = new QueryPatientInfoIn();
            input.TerminalCode = terminalCode;
            input.CardTypeID = stdCardTypeID.病人ID.GetHashCode().ToString();
            input.CardNO = patientNO;
            input.PatientCardPassword = "";

            try
            {
                output = his.QueryCardInfo(input);
                NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByPatientNO$获取门诊信息 成功");

                output.InHospitalInfo = his.QueryInHospitalPatientInfo(input);
                NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByPatientNO$获取住院信息 成功");

            }
            catch (Exception ex)
            {
                NeuLogger.Error(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$Exception： ", ex);

            }

            //出参记录日志
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByPatientNO$通过患者编号获取患者信息 输出参数 ：" + output);
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByPatientNO$通过患者编号获取患者信息 end");

            return output;
        }

        /// <summary>
        /// 根据手机号查询就诊信息
        /// </summary>
        /// <param name="telNo"></param>
        /// <param name="picBase64"></param>
        /// <param name="termianalCode"></param>
        /// <returns></returns>
        public QueryPatientInfoOut QueryPatientInfoByTelNo(string telNo, string picBase64, string termianalCode)
        {
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByTelNo通过患者电话查找患者信息 start");
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByTelNo通过患者电话查找患者信息 tel:" + telNo + "termianalCode:" + termianalCode + "picBase64:" + picBase64);
            QueryPatientInfoOut output = new QueryPatientInfoOut();

            try
            {
                if (!String.IsNullOrEmpty(telNo))
                {
                    var faceList = baseService.GetpersonIdByTel(telNo);
                    if (faceList != null && faceList.Count > 0)
                    {
                        GetPersonfileInfoOut outPut = faceList.Where<GetPersonfileInfoOut>(w => string.IsNullOrEmpty(w.PicBase64) == false
                            && FaceDetect_DetectPicture(new FaceDetectDetectPictureIn() { PicBase64A = picBase64, PicBase64B = w.PicBase64 }).IsSamePerson).FirstOrDefault();

                        if (outPut != null)
                        {
                            output = QueryPatientInfoByIdNO(outPut.IdCardNo, termianalCode);
                        }
                        else
                        {
                            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByTelNo通过患者电话查找患者信息 :人脸匹配无结果。");
                            output.Result = "-1";
                        }
                    }
                    else
                    {
                        output.Message = "没有找到您留存的照片，此功能仅对办卡时留存照片资源用户有效。";
                        output.Result = "-1";
                        NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByTelNo通过患者电话查找患者信息 :未查到电话号对应的身份证。");
                    }
                }
                else
                {
                    FaceDetectFindPersonOut detectout = FaceDetect_FindPerson(new FaceDetectFindPersonIn() { PicBase64 = picBase64 });
                    if (detectout.Result == "0")
                    {
                        NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$人脸比对接口通过照片查人 查找结果:" + string.Format("姓名：{0} 身份证号：{1}", detectout.name, detectout.personId));
                        //如果有身份证号就直接进行查询门诊号查找
                        if (detectout != null && !string.IsNullOrEmpty(detectout.personId))
                        {
                            //门诊查询输入项
                            var deliverPatientInfoIn = new QueryPatientInfoIn
                            {
                                CardNO = detectout.personId,//身份证号
                                CardTypeID = "7"//身份C证类型 7
                            };
                            output = QueryPatientInfoCommon(deliverPatientInfoIn);
                            output.PatientName = detectout.name;
                            output.PatientIDCardNO = detectout.personId;
                        }
                        else
                        {
                            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$人脸比对接口通过照片查人 :人脸匹配无结果,或者没有身份证号。");
                            output.Result = "-1";
                        }


                    }
                    else
                    {
                        output.Message = "没有找到您留存的照片，此功能仅对办卡时留存照片资源用户有效。";
                        output.Result = "-1";
                        NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByTelNo通过患者电话查找患者信息 :未查到照片对应的个人信息。");
                    }




                }
            }
            catch (Exception ex)
            {
                NeuLogger.Error(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByTelNo通过患者电话查找患者信息 ", ex);
            }
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByTelNo通过患者电话查找患者信息 end");
            return output;
        }


        /// <summary>
        /// 创建就诊卡
        /// </summary>
        public DoCreatCardInfoOut DoCreatCardInfo(DoCreatCardInfoIn input)
        {
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$DoCreatCardInfo$建档 start");

            //入参记录日志
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$DoCreatCardInfo$建档 输入参数 ：" + input);
            //输出参数
            DoCreatCardInfoOut output = new DoCreatCardInfoOut();

            try
            {
                #region 建档前记录预交金信息

                DoPrepayIn prepayIn = new DoPrepayIn();
                prepayIn.PayMode = input.PayMode;
                prepayIn.Amount = input.Amount;
                prepayIn.CashCount = input.CashCount;

                string ReturnString = "1";
                if (!String.IsNullOrEmpty(input.Status))
                {
                    ReturnString = input.Status;
                }

                string chargedate = DateTime.Now.ToString();

                baseService.RecordCard(input, "", chargedate, "0", "0");
                NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$DoCreatCardInfo$建档 记录发卡 成功");

                baseService.StartDeposit(input.Serial, "办卡", input.TerminalCode, input.PatientName, input.CardNO,
                    prepayIn, input.PatientIDCardNO, "1", input.PatientIDCardNO, "0", chargedate);
                NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$CreateCardPatInfo$办卡 记录充值 成功");




                string FacePicBase64Path = input.PatientIDCardNO.Trim() + "_" + input.Serial.Trim();


                if (!String.IsNullOrEmpty(input.PicBase64))
                {
                    var FaceoutPut = FaceDetect_Upload(new FaceDetectUploadIn()
                    {
                        IdCardNo = input.PatientIDCardNO,
                        IdCardName = input.PatientName,
                        PicBase64 = input.PicBase64,
                        Mobile = input.PatientTelephone
                    });
                    if (FaceoutPut.Result == "0")
                    {
                        NeuLogger.Info("照片信息 留存成功");
                    }
                    else
                    {
                        NeuLogger.Info("照片信息 留存失败,退出建档流程 err:" + FaceoutPut.Message);
                        output.Message = FaceoutPut.Message;
                        output.Result = FaceoutPut.Result;
                        return output;
                    }
                }
                else
                {
                    NeuLogger.Info("办卡信息中没有照片 未留存");
                }

                if (baseService.RecordPersonDirecInfo(input.TerminalCode, input.CardNO, input.PatientName, "0", input.PatientTelephone, input.PicBase64, input.CardNO, input.SecrityNo) != 1)
                {
                    NeuLogger.Info("CreateCardAddPosit中 RecordPersonDirecInfo 记录资料信息失败");
                }

                #endregion

                output = his.CreateCardInfo(input);
                NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$DoCreatCardInfo$建档 成功");

                #region 建档成功后更新预交金信息

                if (output.Success)
                {
                    string change = (Convert.ToDouble(input.Amount) - Convert.ToDouble(output.Balance)).ToString();
                    baseService.EndDeposit(input.Serial, "1", input.Serial, input.PatientIDCardNO, prepayIn.PayMode, input.Amount);

                    //更新发卡记录为建档成功状态
                    baseService.RecordCard(input, output.PatientID, chargedate, ReturnString, change);

                    NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$DoCreatCardInfo$建档 更新办卡 成功");
                }

                #endregion

            }
            catch (Exception ex)
            {
                NeuLogger.Error(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$DoCreatCardInfo$Exception： ", ex);
                if (string.IsNullOrEmpty(output.Result))
                {
                    output.Result = "-2";
                    output.Message = "建档异常";
                }
            }
            finally
            {
                //出参记录日志
                NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$DoCreatCardInfo$建档 输出参数 ：" + output);
                NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$DoCreatCardInfo$建档 end");
            }

            return output;

        }

        /// <summary>
        /// 更新患者信息，实名认证
        /// </summary>
        public ResultBase UpdateCardInfo(DoCreatCardInfoIn input)
        {
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$UpdateCardInfo$实名认证/更新患者信息  start");

            //入参记录日志
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$UpdateCardInfo$实名认证/更新患者信息  输入参数 ：" + input);

            DoCreatCardInfoOut output;
            output = new DoCreatCardInfoOut();

            try
            {
                output = his.UpdateCardInfo(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$UpdateCardInfo$Exception： ", ex);
            }
            //出参记录日志
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$UpdateCardInfo$实名认证/更新患者信息  输出参数 ：" + output);
            NeuLogger.Info(Constant.LogTypeConstant.LogTypeService + "$" + Address + "$UpdateCardInfo$实名认证/更新患者信息  end");


            return output;
        }
    }
}
