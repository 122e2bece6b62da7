/*
 * Serves fixed reference lists (relationships, nationalities, ethnic groups, marital status,
 * contract unit types, wards and areas) that are built in memory rather than looked up, and adds
 * helpers for WeChat-related calls. Every list method follows the same path: log a start line,
 * create the result, fill it inside a try, set Result to "0" as the last step, log and swallow any
 * exception, then log the serialized output and an end line. Two list methods return trees, where
 * a parent entry's SubItems holds its children and a leaf has SubItems set to null. The helpers
 * build an MD5 signature, join parameters in sorted order, send a mini-program subscription
 * message, build a medical-insurance authorization URL and produce Unix timestamps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using MedicalManage.Common.Log4Net;
using MedicalManage.Interface.IService;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Common.Serialize;
using System.Security.Cryptography;
using MedicalManage.Interface.BLL;
using MedicalManage.Interface.Query.Terminal.Bill;
using MedicalManage.Interface.Query.Terminal.Other;
using PayLib.Entity.online.H5WeChat.TemplateMessage;
using PayLib.Entity.online.H5WeChat.TemplateMessage.Entity;
using PayLib.Entity.WeChatCityCare;
using PayLib.Entity.WeChatCityCare.Config;
using MedicalManage.Constant;
using MedicalManage.Service.His;
using MedicalManage.Interface.Service.Base;
using System.Net.NetworkInformation;

namespace MedicalManage.Interface.Service
{
    /// <summary>
    /// 医院信息服务
    /// </summary>
    public partial class Hospital_XXXX : Base.Hospital,IHospital_XXXX
    {
#region 【定制接口需转发给院内接口】

        #region 01 柜台/查询机—自助开卡相关接口
        #region 01.06 查询关系列表
        /// <summary>
        /// 查询关系列表
        /// </summary>
        /// <returns></returns>

        public BaseList<RelationshipInfo> GetRelationshipList()
        {
            // 日志记录
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetRelationshipList$查询关系列表 start");
            // Created before the try so that a list object is returned even when filling it
            // throws.
            BaseList<RelationshipInfo> resultList = new BaseList<RelationshipInfo>();
            try
            {
                // The single variable is reassigned to a new instance before each entry is filled;
                // reusing it without new would make every list slot point to the same object,
                // holding only the last values.
                RelationshipInfo item = new RelationshipInfo();
                item.RelationshipCode = "R001";
                item.RelationshipName = "本人";
                resultList.list.Add(item);
                item = new RelationshipInfo();
                item.RelationshipCode = "R002";
                item.RelationshipName = "父母";
                resultList.list.Add(item);
                item = new RelationshipInfo();
                item.RelationshipCode = "R003";
                item.RelationshipName = "兄弟姐妹";
                resultList.list.Add(item);

                // Set only after every entry is added, so a thrown exception leaves a possibly
                // partial list and a Result that keeps whatever BaseList starts with.
                resultList.Result = "0";
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so callers must check Result instead of
                // catching.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetRelationshipList$Exception： ", ex);
            }
            // 日志记录
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetRelationshipList$查询关系列表 输出参数 ：" + resultList.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetRelationshipList$查询关系列表 end");
            return resultList;
        }
        #endregion

        #region 01.07 查询国籍列表
        /// <summary>
        /// 查询国籍列表
        /// </summary>
        /// <returns></returns>
        public BaseList<CountryInfo> GetCountryList()
        {
            // 日志记录
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetCountryList$查询国籍列表 start");
            // Same fill pattern as the relationship list: three fixed entries coded C001 to C003,
            // with Result set last.
            BaseList<CountryInfo> resultList = new BaseList<CountryInfo>();
            try
            {
                CountryInfo item = new CountryInfo();
                item.CountryCode = "C001";
                item.CountryName = "中国";
                resultList.list.Add(item);
                item = new CountryInfo();
                item.CountryCode = "C002";
                item.CountryName = "俄罗斯";
                resultList.list.Add(item);
                item = new CountryInfo();
                item.CountryCode = "C003";
                item.CountryName = "美国";
                resultList.list.Add(item);

                resultList.Result = "0";
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetCountryList$Exception： ", ex);
            }
            // 日志记录
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetCountryList$查询国籍列表 输出参数 ：" + resultList.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetCountryList$查询国籍列表 end");
            return resultList;
        }
        #endregion

        #region 01.08 查询民族列表
        /// <summary>
        /// 查询民族列表
        /// </summary>
        /// <returns></returns>
        public BaseList<NationalitylInfo> GetNationalitylList()
        {
            // 日志记录
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetNationalitylList$查询民族列表 start");
            // Three fixed entries coded N001 to N003 are built in the same way.
            BaseList<NationalitylInfo> resultList = new BaseList<NationalitylInfo>();
            try
            {
                NationalitylInfo item = new NationalitylInfo();
                item.NationalitylCode = "N001";
                item.NationalitylName = "汉族";
                resultList.list.Add(item);
                item = new NationalitylInfo();
                item.NationalitylCode = "N002";
                item.NationalitylName = "回族";
                resultList.list.Add(item);
                item = new NationalitylInfo();
                item.NationalitylCode = "N003";
                item.NationalitylName = "布依族";
                resultList.list.Add(item);

                resultList.Result = "0";
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetNationalitylList$Exception： ", ex);
            }
            // 日志记录
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetNationalitylList$查询民族列表 输出参数 ：" + resultList.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetNationalitylList$查询民族列表 end");
            return resultList;
        }
        #endregion

        #region 01.09 查询婚姻关系列表
        /// <summary>
        /// 查询婚姻关系列表
        /// </summary>
        /// <returns></returns>
        public BaseList<MaritalStatusInfo> GetMaritalStatusList()
        {
            // 日志记录
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetNationalitylList$查询婚姻关系列表 start");
            // Only two entries, M001 and M002, are returned.
            BaseList<MaritalStatusInfo> resultList = new BaseList<MaritalStatusInfo>();
            try
            {
                MaritalStatusInfo item = new MaritalStatusInfo();
                item.MaritalStatusCode = "M001";
                item.MaritalStatusName = "未婚";
                resultList.list.Add(item);
                item = new MaritalStatusInfo();
                item.MaritalStatusCode = "M002";
                item.MaritalStatusName = "已婚";
                resultList.list.Add(item);

                resultList.Result = "0";
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetNationalitylList$Exception： ", ex);
            }
            // 日志记录
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetNationalitylList$查询婚姻关系列表 输出参数 ：" + resultList.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetNationalitylList$查询婚姻关系列表 end");
            return resultList;
        }
        #endregion
        #endregion

        #region 02接诊机挂号相关接口
        #region 02.11 查询合同单位类型
        /// <summary>
        /// 查询合同单位类型
        /// </summary>
        /// <returns></returns>
        public BaseList<ContractCodeInfo> GetPackList()
        {
            // 日志记录
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetPackList$查询合同单位类型 start");
            BaseList<ContractCodeInfo> resultList = new BaseList<ContractCodeInfo>();
            try
            {
                // Builds a two-level tree: the first parent P001 holds one child PA001, and the
                // second parent P002 holds three children.
                ContractCodeInfo itemParent = new ContractCodeInfo();
                itemParent.PactCode = "P001";
                itemParent.PactName = "自费";

                ContractCodeInfo itemChild = new ContractCodeInfo();
                itemChild.PactCode = "PA001";
                itemChild.PactName = "自费";
                // Null SubItems marks a child as a leaf, which is distinct from a parent whose
                // list exists but may be empty.
                itemChild.SubItems = null;
                // Calling Add on a freshly constructed parent needs SubItems to already be
                // non-null. If it were null, the NullReferenceException would be caught below and
                // Result would stay unset.
                itemParent.SubItems.Add(itemChild);

                resultList.list.Add(itemParent);

                // The first parent has already been added, so assigning a new instance here leaves
                // that entry unchanged while the second parent is built.
                itemParent = new ContractCodeInfo();
                itemParent.PactCode = "P002";
                itemParent.PactName = "医保";

                ContractCodeInfo itemChild1 = new ContractCodeInfo();
                itemChild1.PactCode = "PB001";
                itemChild1.PactName = "省医保";
                itemChild1.SubItems = null;
                itemParent.SubItems.Add(itemChild1);

                ContractCodeInfo itemChild2 = new ContractCodeInfo();
                itemChild2.PactCode = "PB002";
                itemChild2.PactName = "市省医保";
                itemChild2.SubItems = null;
                itemParent.SubItems.Add(itemChild2);

                ContractCodeInfo itemChild3 = new ContractCodeInfo();
                itemChild3.PactCode = "PC002";
                itemChild3.PactName = "异地医保";
                itemChild3.SubItems = null;
                itemParent.SubItems.Add(itemChild3);

                resultList.list.Add(itemParent);
                
                resultList.Result = "0";
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetPackList$Exception： ", ex);
            }
            // 日志记录
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetPackList$查询合同单位类型 输出参数 ：" + resultList.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetPackList$查询合同单位类型 end");
            return resultList;
        }
        #endregion
        #endregion

        #region 03公共信息公共接口
        #region 01.08 查询病区列表
        /// <summary>
        /// 查询病区列表
        /// </summary>
        /// <returns></returns>
        public BaseList<WardInfo> GetWardList()
        {
            // 日志记录
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetWardList$查询病区信息 start");
            BaseList<WardInfo> resultList = new BaseList<WardInfo>();
            try
            {
                // Three flat ward entries are built; the variable gets a new instance before each
                // entry, as in the lists above.
                WardInfo item = new WardInfo();
               
                item.WardCode = "Q004";
                item.WardName = "四病区";
                resultList.list.Add(item);
                item = new WardInfo();
                item.WardCode = "Q005";
                item.WardName = "十病区";
                resultList.list.Add(item);
                item = new WardInfo();
                
                item.WardCode = "Q009";
                item.WardName = "老年病区";
                resultList.list.Add(item);
                resultList.Result = "0";
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetPackList$Exception： ", ex);
            }
            // 日志记录
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetWardList$查询病区信息 输出参数 ：" + resultList.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetWardList$查询病区信息 end");
            return resultList;
        }
        #endregion

        #region 01.09 查询地区列表
        /// <summary>
        /// 查询地区列表
        /// </summary>
        /// <returns></returns>
        public BaseList<AreaInfo> GetAreaList()
        {
            // 日志记录
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetAreaList$查询地区信息 start");
            BaseList<AreaInfo> resultList = new BaseList<AreaInfo>();
            try
            {
                // The area tree has three levels. For example, top-level Q001 has one child,
                // Q00101, and Q00101 holds the districts Q0010101 to Q0010103, whose SubItems are
                // null.
                AreaInfo item = new AreaInfo();
              
                item.AreaCode = "Q00101";
                item.AreaName = "北京市";
                AreaInfo itemChild = new AreaInfo();
                
                itemChild.AreaCode = "Q0010101";
                itemChild.AreaName = "东城区";
                itemChild.SubItems = null;
                item.SubItems.Add(itemChild);
                AreaInfo itemChild1 = new AreaInfo();
               
                itemChild1.AreaCode = "Q0010102";
                itemChild1.AreaName = "西城区";
                itemChild1.SubItems = null;
                item.SubItems.Add(itemChild1);
                AreaInfo itemChild2 = new AreaInfo();
               
                itemChild2.AreaCode = "Q0010103";
                itemChild2.AreaName = "朝阳区";
                itemChild2.SubItems = null;
                item.SubItems.Add(itemChild2);
                // Wraps the second-level entry in its own list so that it becomes the only child
                // of the top-level entry added next.
                List<AreaInfo> list = new List<AreaInfo>();
                list.Add(item);
                resultList.list.Add(new AreaInfo()
                {
                    AreaCode = "Q001",
                    AreaName = "北京市",
                    SubItems = list
                });
                // A new instance is created before reuse, so the Q00101 node, which is already
                // referenced by the first list, is not overwritten.
                item = new AreaInfo();
            
                item.AreaCode = "Q00201";
                item.AreaName = "天津市";
                itemChild = new AreaInfo();
               
                itemChild.AreaCode = "Q0020101";
                itemChild.AreaName = "和平区";
                itemChild.SubItems = null;
                item.SubItems.Add(itemChild);
                itemChild1 = new AreaInfo();
                
                itemChild1.AreaCode = "Q0020102";
                itemChild1.AreaName = "河东区";
                itemChild1.SubItems = null;
                item.SubItems.Add(itemChild1);
                itemChild2 = new AreaInfo();
                
                itemChild2.AreaCode = "Q0020103";
                itemChild2.AreaName = "河西区";
                itemChild2.SubItems = null;
                item.SubItems.Add(itemChild2);
                AreaInfo itemChild3 = new AreaInfo();
              
                itemChild3.AreaCode = "Q0020104";
                itemChild3.AreaName = "南开区";
                itemChild3.SubItems = null;
                item.SubItems.Add(itemChild3); 
                // A fresh list is needed here; adding to the previous list would attach the second
                // city to the first top-level entry as well.
                list = new List<AreaInfo>();
                list.Add(item);
                resultList.list.Add(new AreaInfo()
                {
                    AreaCode = "Q002",
                    AreaName = "天津市",
                    SubItems = list
                });
 
                 // Reached only when both top-level entries, with four districts under the second,
                 // have been added.
                 resultList.Result = "0";
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetPackList$Exception： ", ex);
            }
            // 日志记录
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetAreaList$查询地区信息 输出参数 ：" + resultList.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetAreaList$查询地区信息 end");
            return resultList;
        }
        #endregion
        #endregion

        #region 31.21 查询陪同人的关系列表
        /// <summary>
        /// 查询陪同人的关系列表
        /// </summary>
        /// <returns></returns>
        public BaseList<RelationshipInfo> GetRelationshipOfAccompanyList()
        {
            // 日志记录
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetRelationshipOfAccompanyList$查询关系列表 start");
            BaseList<RelationshipInfo> resultList = new BaseList<RelationshipInfo>();
            try
            {
                // The codes repeat those of GetRelationshipList, but R001 has a different name
                // here, so a code must be resolved against the list it came from.
                RelationshipInfo item = new RelationshipInfo();
                item.RelationshipCode = "R001";
                item.RelationshipName = "夫妻";
                resultList.list.Add(item);
                item = new RelationshipInfo();
                item.RelationshipCode = "R002";
                item.RelationshipName = "父母";
                resultList.list.Add(item);
                item = new RelationshipInfo();
                item.RelationshipCode = "R003";
                item.RelationshipName = "兄弟姐妹";
                resultList.list.Add(item);

                resultList.Result = "0";
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetRelationshipOfAccompanyList$Exception： ", ex);
            }
            // 日志记录
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetRelationshipOfAccompanyList$查询关系列表 输出参数 ：" + resultList.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetRelationshipOfAccompanyList$查询关系列表 end");
            return resultList;
        }
     


        #endregion
#endregion
        #region 自定义方法
        /// <summary>
        /// 微信支付签名加密
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string Md5Sign(string input)
        {
            string sResult = "";
            #region 方法一
            // Hashes the UTF-8 bytes of the input; a null input fails inside GetBytes with an
            // ArgumentNullException.
            MD5 md5 = MD5.Create();
            byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(input));
            StringBuilder sb = new StringBuilder();
            // MD5 yields 16 bytes, so the loop produces 32 hex characters.
            foreach (byte b in hash)
            {
                // "x2" pads each byte to two lowercase hex digits; for example, 0x0A becomes "0a"
                // rather than "a".
                sb.Append(b.ToString("x2"));
            }
            // Uppercasing turns the digest into the form the method returns, for example "0a1f"
            // becomes "0A1F".
            sResult = sb.ToString().ToUpper();
            #endregion
            return sResult;
        }

        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public string GetSignContent(IDictionary<string, string> parameters)
        {
            // Copying into a SortedDictionary orders the pairs by key with the default string
            // comparer. The constructor throws if parameters is null.
            IDictionary<string, string> sortedParams = new SortedDictionary<string, string>(parameters);
            IEnumerator<KeyValuePair<string, string>> dem = sortedParams.GetEnumerator();

            StringBuilder query = new StringBuilder("");
            while (dem.MoveNext())
            {
                string key = dem.Current.Key;
                string value = dem.Current.Value;
                // Pairs whose key or value is null or empty are left out of the joined content
                // entirely.
                if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(value))
                {
                    // Keys and values are appended as they are, without URL encoding.
                    query.Append(key).Append("=").Append(value).Append("&");
                }
            }
            // Drops the trailing "&". For example, {b:"2", a:"1", c:""} gives "a=1&b=2", and input
            // with no usable pairs gives an empty string.
            string content = query.Length > 0 ? query.ToString().Substring(0, query.Length - 1) : "";

            return content;
        }
        /// <summary>
        /// 30.36 发送订阅消息
        /// </summary>
        /// <returns></returns>
        public ResultBase OnlineMiniSendTemplateMsg(ParameterKeywordInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineMiniSendTemplateMsg$发送订阅消息 start");
            ResultBase resultBase = new ResultBase();
            try
            {
                // Without a token the WeChat call is skipped and the failure is reported with
                // Result "-1".
                string token = weChatUtils.GetWeChatTokenFromSession();
                if (!string.IsNullOrEmpty(token))
                {
                    // The input is passed through unchanged, together with the session token.
                    SendTemplateMsgRsp rsp = TemplateMessageApi.MiniSendTemplateMessage_Deal(token, input);
                    // An errcode of 0 is the only outcome that counts as success; any other code
                    // is returned as "-1" with the errmsg passed through.
                    if (rsp.errcode == 0)
                    {
                        resultBase.Result = "0";
                    }
                    else
                    {
                        resultBase.Result = "-1";
                        resultBase.Message = rsp.errmsg;
                    }
                }
                else
                {
                    // Result "-1" covers both a missing token and a WeChat error code, and Message
                    // tells the two apart.
                    resultBase.Message = "获取token失败";
                    resultBase.Result = "-1";
                }

            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineMiniSendTemplateMsg$发送订阅消息：" + ex);
                // "-2" separates thrown exceptions, including a null response object, from the
                // "-1" business failures.
                resultBase.Result = "-2";
                resultBase.Message = "发送订阅消息异常";
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineMiniSendTemplateMsg$发送订阅消息 输出参数 ：" + resultBase);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineMiniSendTemplateMsg$发送订阅消息 end");
            return resultBase;
        }
        /// <summary>
        /// 获取微信医保支付授权url链接
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResultBase GetWeChatCityCareOpenAuthUrl(WeChatCityCareAuthInput input)
        {
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$GetWeChatCityCareOpenAuthUrl$获取微信医保支付授权url链接 start");
            // Logs the input as formatted serialized text before any work is done.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetWeChatCityCarePayAuthNo$获取微信医保支付授权url链接  入参" + NewTownJsonHelper.SerializeWithFormat(input));
            ResultBase resultBase = new ResultBase();
            StringBuilder sb = new StringBuilder();
            #region 执行
            string checkCode = "";
            // The configuration comes back from the session-based lookup; a null result takes the
            // error branch below.
            WeChatCityCareAuthConfig cfg = new WeChatCityCareUtils().GetWeChatCityCareAuthSession(checkCode);
            if (cfg != null)
            {
                // The callback address puts input.returnUrl into the orderid parameter and appends
                // terminalCode, for example "R/?orderid=O&terminalCode=T" when cfg.redirectUrl is
                // R.
                string redirectUrl = string.Format("{0}/?orderid={1}&terminalCode={2}", cfg.redirectUrl, input.returnUrl, input.terminalCode);
                // Placeholder {10}, serverPayUrl, forms the base before the "?". Only
                // orgChnlCrtfCodg and the whole redirect address are URL-encoded, so the
                // redirect's own "?" and "&" do not split the outer query, while the other values
                // are inserted raw.
                sb.AppendFormat("{10}?authType={0}&isDepart={1}&appid={2}&cityCode={3}&channel={4}&orgChnlCrtfCodg={5}&orgCodg={6}&bizType={7}&orgAppId={8}&redirectUrl={9}",
                    cfg.authType, cfg.isDepart, cfg.appid, cfg.cityCode, cfg.channel, HttpUtility.UrlEncode(cfg.orgChnlCrtfCodg), cfg.orgCodg, cfg.bizType, cfg.orgAppId, HttpUtility.UrlEncode(redirectUrl),cfg.serverPayUrl);
               
                resultBase.Result = "0";
                // The finished URL is returned in ReturnValue and not in Message.
                resultBase.ReturnValue = sb.ToString();
            }
            else
            {
                // This method has no try/catch, so an exception, for example a null input when cfg
                // is present, reaches the caller instead of becoming a Result code.
                resultBase.Result = "-1";
                resultBase.Message = "获取微信医保支付授权url链接发生错误！";
            }
            #endregion
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$GetWeChatCityCareOpenAuthUrl$获取微信医保支付授权url链接：" + resultBase.ReturnValue);
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$GetWeChatCityCareOpenAuthUrl$获取微信医保支付授权url链接 end");
            return resultBase;
        }

        /// <summary>
        /// 微信13位时间戳
        /// </summary>
        /// <returns></returns>
        public long getTime13()
        {
            // Subtracting the Unix epoch from the current UTC time gives elapsed milliseconds, and
            // the cast truncates the fraction. Current dates produce 13 digits.
            TimeSpan ts = DateTime.Now.ToUniversalTime() - new DateTime(1970, 1, 1);
            long time13 = (long)ts.TotalMilliseconds;
            return time13;
        }
        /// <summary>
        /// 微信10位时间戳
        /// </summary>
        /// <returns></returns>
        public long getTime10()
        {
            // Same calculation in whole seconds, which gives 10 digits for current dates. Each
            // method reads the clock on its own, so the two values may not come from the same
            // instant.
            TimeSpan ts = DateTime.Now.ToUniversalTime() - new DateTime(1970, 1, 1);
            long time10 = (long)ts.TotalSeconds;
            return time10;
        }
        #endregion
    }
}
