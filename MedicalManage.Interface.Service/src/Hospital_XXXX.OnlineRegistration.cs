/*
 * Serves the online channel of the hospital service: it looks up a patient by card number, sets a
 * patient's default card, and builds registration department and doctor lists for the current day.
 * Departments follow one path: the public QueryOnlineRegDeptments fixes the terminal to "online",
 * defaults the level to "1", and caches results per level and day. On a cache miss it calls the
 * private overload, which calls QueryRegDepartments to assemble a two-level tree from the
 * level-one and level-two department queries. Members marked Obsolete build multi-day or all-level
 * trees, merge trees by matching id and pId, fill leaf schedules, or return fixed sample trees.
 * Every log line is prefixed with the service log type and this.Address, so one request's lines
 * can be grouped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using MedicalManage.Model.Core;
using MedicalManage.Constant;
using MedicalManage.Interface.Query;
using MedicalManage.Interface.Query.Online;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Card;
using MedicalManage.Interface.Query.Terminal.Reg;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Common.Log4Net;
using MedicalManage.Interface.Service.Base;
using MedicalManage.Interface.BLL.Service;
using MedicalManage.Common.UserConvert;
using MedicalManage.Interface.IService;
using MedicalManage.Service.His.XXXX;
using MedicalManage.Business.Core;
using MedicalManage.Common.Runtime;
using MedicalManage.Common;
using System.Web;
namespace MedicalManage.Interface.Service
{
    public partial class Hospital_XXXX : Hospital, IHospital_XXXX
    {

        /// <summary>
        /// 根据诊疗卡号查询患者信息-线上
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public QueryPatientInfoOut OnlineQueryPatientInfoByCardNO(OnlineQueryPatientInfoByCardNOInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$OnlineQueryPatientInfoByCardNO$" + "根据诊疗卡号查询患者信息 start");
            // Reads input.CardNo before any query runs, so a null input throws here, not inside
            // the lookup.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$OnlineQueryPatientInfoByCardNO$" + "根据诊疗卡号查询患者信息 输入参数 ：" + string.Format("cardno:{0} terminalcode{1}", input.CardNo, input.TerminalCode));
            QueryPatientInfoOut output = null;
            // The online entry adds only logging; the card lookup and its result come from
            // QueryPatientInfoByCardNO with the caller's card number and terminal code.
            output = QueryPatientInfoByCardNO(input.CardNo, input.TerminalCode);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$OnlineQueryPatientInfoByCardNO$" + "根据诊疗卡号查询患者信息 end");
            // The output is joined into the log text, so a null result logs as an empty value and
            // is still returned to the caller.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$OnlineQueryPatientInfoByCardNO$" + "根据诊疗卡号查询患者信息 输出参数 ：" + output);
            return output;
        }

        /// <summary>
        /// 设置默认就诊人
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public OnlineSetDefaultCardInfoOutput OnlineSetDefaultCardInfo(OnlineSetDefaultCardInfoInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$OnlineSetDefaultCardInfo$" + "设置默认就诊人 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$OnlineSetDefaultCardInfo$" + "设置默认就诊人 输入参数 ：" + input);
            // Result starts at "-1" and becomes "0" only on confirmed success, so a failed update
            // and a thrown exception both return "-1".
            OnlineSetDefaultCardInfoOutput output = new OnlineSetDefaultCardInfoOutput { Result = "-1" };
            try
            {
                // Success means the call returned exactly 1. A return of 0, 2 or any other count
                // is a failure, and the output stays "-1".
                if (baseService.OnlineSetCardInfoToDefalut(input.PatientIDCardNo, input.CardNo, input.OpenId) == 1)
                {
                    output.Result = "0";
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$OnlineSetDefaultCardInfo$" + "设置默认就诊人 成功");
                }
                else
                {
                    NeuLogger.Info("OnlineSetDefaultCardInfo中  设置默认就诊人失败");
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed. The caller sees only the "-1" result, not
                // the error.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + this.Address + "$OnlineSetDefaultCardInfo$" + "Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$OnlineSetDefaultCardInfo$" + "设置默认就诊人 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$OnlineSetDefaultCardInfo$" + "设置默认就诊人 end");
            return output;
        }

         #region 门诊挂号及预约

        /// <summary>
        /// 获得挂号科室-线上
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public QueryOnlineRegDeptmentOutput QueryOnlineRegDeptments(QueryOnlineRegDeptmentInput input)
        {
            // The online path always queries as terminal "online", whatever terminal the caller
            // used.
            string _terminalCode = "online";            
            QueryOnlineRegDeptmentOutput output = new QueryOnlineRegDeptmentOutput();
            // The registration time is the server's current time in the long format. It feeds the
            // department query on a cache miss but not the cache key.
            string _regTime = DateTime.Now.ToString(FormatHelper.DateFormatLong);
            var _regLevel = input.RegLevel;
            // A null or empty RegLevel means level "1", so the key and the query both use "1" in
            // that case.
            if (string.IsNullOrEmpty(_regLevel))
            {
                _regLevel = "1";
            }
            // The key carries the registration level and the day, so each level and date has its
            // own cached list until the cache entry expires.
            string key = "OnlineRegDeptments_" + _regLevel + "_" + DateTime.Now.ToString(FormatHelper.DateFormatShort);
            //处理缓存
            var cacheResult = RunTimeCacheHelp.getCache(key);
            // A missing entry, or one that expired, triggers a fresh query. The result is stored
            // under the same key, so later calls for this level on the same day reuse it.
            if (cacheResult == null)
            {
                output = QueryOnlineRegDeptments(_terminalCode, _regTime, _regLevel);
                // The stored value is never null because the private overload always returns an
                // object. Callers within the cache lifetime share the same instance, including its
                // CacheGuid.
                RunTimeCacheHelp.insertCache(key, output, 60);
              
            }
            else
            {
                // The "as" cast returns null if something other than this output type was stored
                // under the key.
                output = cacheResult as QueryOnlineRegDeptmentOutput;
            }
            return output;
        }



             /// <summary>
        /// 获得挂号科室-线上
        /// </summary>
        /// <param name="terminalCode"></param>
        /// <param name="regDate"></param>
        /// <param name="regLevel"></param>
        /// <returns></returns>
        private QueryOnlineRegDeptmentOutput QueryOnlineRegDeptments(string terminalCode, string regDate, string regLevel)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$QueryOnlineRegDeptment$" + "获得挂号科室-online start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$QueryOnlineRegDeptment$" + "获得挂号科室-online 输入参数 ：" + string.Format("regTime:{0}  ", regDate));
             QueryOnlineRegDeptmentOutput output = null;
           //挂号 日期
            string _regTime = regDate;
            //终端
            string _terminalCode = terminalCode;
            var _regLevel = regLevel; //挂号类别 一级
       // QueryRegDepartments always returns a new object, even when the level-one query fails. The
       // null checks below therefore always pass on this path.
       output = QueryRegDepartments(_regTime, _terminalCode, _regLevel);
            //set 结果
            if (output != null)
            {
                // Result "0" is set whenever a tree object comes back, even an empty one. A failed
                // department query and a day with no departments look the same to the caller.
                output.Result = "0";
            }
          
            //set返回参数
            if (output != null)
            {
                // Each fresh query gets a new GUID. Results served from the cache keep the GUID of
                // the query that filled it.
                output.CacheGuid = Guid.NewGuid().ToString();
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$QueryOnlineRegDeptment$" + "获得挂号科室-online end");
            
            return output;
        }


          /// <summary>
        /// 获得挂号医生-线上
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public QueryOnlineRegDoctorOutput QueryOnlineRegDoctors(QueryOnlineRegDoctorInput input)
        {
            string _terminalCode = "online";            
            QueryOnlineRegDoctorOutput output = new QueryOnlineRegDoctorOutput();
            string _regTime = DateTime.Now.ToString(FormatHelper.DateFormatLong);
            var _regLevel = input.RegLevel;
            if (string.IsNullOrEmpty(_regLevel))
            {
                _regLevel = "1";
            }
            // Doctors are not cached. Every call reaches QueryOnlieRegDoctors with today's time,
            // the chosen level, the requested department and the "online" terminal.
            output = QueryOnlieRegDoctors(_regTime, _regLevel, input.DepartmentID, _terminalCode);
            // Result is set to "0" only when at least one department object came back. Otherwise
            // Result is left as QueryOnlieRegDoctors set it.
            if (output != null && output.DepartmentObjects.Count > 0)
            {
                output.Result = "0";    
            }
          
            return output;
        }

        /// <summary>
        /// 获得挂号科室-线上
        /// </summary>
        /// <param name="terminalCode"></param>
        /// <param name="regTime"></param>
        /// <returns></returns>
        [Obsolete("废弃")]
        private QueryOnlineRegDeptmentOutput QueryOnlineRegDeptmentAndDocInfo(string terminalCode, string regTime)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$QueryOnlineRegDeptment$" + "获得挂号科室-online start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$QueryOnlineRegDeptment$" + "获得挂号科室-online 输入参数 ：" + string.Format("regTime:{0}  ", regTime));
            QueryOnlineRegDeptmentOutput output = null;
            //挂号 日期
            string _regTime = regTime;
            //终端
            string _terminalCode = terminalCode;

            // Builds the department list across all registration levels for the given date.
            output = QueryAllLevelRegDepartments(_regTime, _terminalCode);
            //set 结果
            if (output != null)
            {
                output.Result = "0";
            }
            //按医生处理已出诊科室

            //set 返回科室信息数据为医生信息
            if (output != null && output.DepartmentObjects.Count > 0)
            {
                // Replaces each top-level department object in place with the one returned by
                // QueryRegDoctorList. Index order is kept, so entry positions do not change.
                for (int i = 0; i < output.DepartmentObjects.Count; i++)
                {
                    output.DepartmentObjects[i] = QueryRegDoctorList(output.DepartmentObjects[i], regTime, _terminalCode);
                }
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$QueryOnlineRegDeptment$" + "查询挂号类别 查询医生出诊信息");
            }
          
            //set返回参数
            if (output != null)
            {
                // As in the day query, the GUID is created only when an output exists.
                output.CacheGuid = Guid.NewGuid().ToString();
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$QueryOnlineRegDeptment$" + "获得挂号科室-online end");

            return output;
        }


        /// <summary>
        /// 获得预约挂号科室-
        /// </summary>
        /// <param name="terminalCode">终端号</param>
        /// <param name="preRange">预约范围</param>
        /// <returns></returns>
        [Obsolete("废弃")]
        private QueryOnlineRegDeptmentOutput QueryOnlinePreRegDepartments(string terminalCode, int preRange = 1)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$QueryOnlinePreRegDepartments$" + "获得预约挂号科室-online start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$QueryOnlinePreRegDepartments$" + "获得预约挂号科室-online 输入参数 ：" + string.Format("terminalCode:{0}  ", terminalCode));
            QueryOnlineRegDeptmentOutput output = new QueryOnlineRegDeptmentOutput();

            //获得日期
            ResultBase time = his.QueryHISTime(terminalCode);
            string HisTime = string.Empty;
            // Only Result "0" gives a time. On any other result HisTime stays empty, the block
            // below is skipped, and the empty output from the start of the method is returned.
            if (time.Result == "0")
            {
                HisTime = time.ReturnValue.ToString();
            }
            if (!string.IsNullOrEmpty(HisTime))
            {
                try
                {
                    // A time string that cannot be parsed throws into the catch below. The output
                    // then also stays empty.
                    DateTime hisTime = DateTime.Parse(HisTime);

                    List<string> preRegDateList = new List<string>();
                    // Builds preRange consecutive dates starting at the HIS day. With preRange 3
                    // this gives the HIS day, day +1 and day +2; with the default of 1, only the
                    // HIS day.
                    for (int i = 0; i < preRange; i++)
                    {
                        preRegDateList.Add(hisTime.AddDays(i).ToString(FormatHelper.DateFormatLong));
                    }

                    List<QueryOnlineRegDeptmentOutput> deptmentList = new List<QueryOnlineRegDeptmentOutput>();
                    foreach (var date in preRegDateList)
                    {
                        // Calls the private overload directly, always at level "1". These per-day
                        // queries bypass the per-day cache used by the public method.
                        var deptment = QueryOnlineRegDeptments(terminalCode, date, "1");
                        deptmentList.Add(deptment);
                    }

                    QueryOnlineRegDeptmentOutput deptmentOutPut = null;
                    // Folds the per-day trees left to right: the first day's tree is the base and
                    // each later day is merged into it. With preRange 0 or less the list is empty,
                    // deptmentOutPut stays null, and null is returned.
                    for (int i = 0; i < deptmentList.Count; i++)
                    {
                        if (deptmentOutPut == null)
                        {
                            deptmentOutPut = deptmentList[i];
                        }
                        else
                        {
                            var b=deptmentList[i];
                            // The merge changes and returns its first argument, so the first day's
                            // tree object collects all later days.
                            deptmentOutPut = CommbinOnlineRegDeptmant(deptmentOutPut, b);
                        }
                       
                    }

                    output = deptmentOutPut;

                }
                catch (Exception ex)
                {
                    NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + this.Address + "$QueryOnlinePreRegDepartments$" + "获得预约挂号科室-online error", ex);
                }
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$QueryOnlinePreRegDepartments$" + "获得预约挂号科室-online end");
            return output;
        }

        [Obsolete("废弃")]
        private QueryOnlineRegDeptmentOutput CreateTestDataDeptmentA()
        {
            QueryOnlineRegDeptmentOutput deptMent = new QueryOnlineRegDeptmentOutput();
            DepartmentEntity departmenta = new DepartmentEntity();
            departmenta.id = "1";
            departmenta.Name = "A";
            DepartmentEntity departmentb = new DepartmentEntity();
            departmentb.id = "11";
            departmentb.Name = "B";
            //children
            DoctorEntity doctorA = new DoctorEntity();
            doctorA.pId = "11";
            doctorA.id = "111";
            doctorA.DoctorName = "docA";
            doctorA.ScheduleList.Add(new ScheduleEntity
            {
                DateTo = "9:00",
                DateFrom = "8:00"
            });

            DoctorEntity doctorC = new DoctorEntity();
            doctorC.pId = "11";
            doctorC.id = "113";
            doctorC.DoctorName = "docC";
            doctorC.ScheduleList.Add(new ScheduleEntity
            {
                DateTo = "9:00",
                DateFrom = "8:00"
            });

            departmentb.Addchildren(doctorA);
            departmentb.Addchildren(doctorC);
            departmenta.Addchildren(departmentb);
            deptMent.DepartmentObjects.Add(departmenta);

            return deptMent;
        }
        [Obsolete("废弃")]
        private QueryOnlineRegDeptmentOutput CreateTestDataDeptmentB()
        {
            QueryOnlineRegDeptmentOutput deptMent = new QueryOnlineRegDeptmentOutput();
            DepartmentEntity departmenta = new DepartmentEntity();
            departmenta.id = "1";
            departmenta.Name = "A";
            DepartmentEntity departmentb = new DepartmentEntity();
            departmentb.id = "11";
            departmentb.Name = "B";
            //children
            DoctorEntity doctorA = new DoctorEntity();
            doctorA.pId = "11";
            doctorA.id = "111";
            doctorA.DoctorName = "docA";
            doctorA.ScheduleList.Add(new ScheduleEntity
            {
                DateTo = "10:00",
                DateFrom = "9:00"
            });

            DoctorEntity doctorB = new DoctorEntity();
            doctorB.pId = "11";
            doctorB.id = "112";
            doctorB.DoctorName = "docB";
            doctorB.ScheduleList.Add(new ScheduleEntity
            {
                DateTo = "9:00",
                DateFrom = "8:00"
            });

            departmentb.Addchildren(doctorA);
            departmentb.Addchildren(doctorB);
            departmenta.Addchildren(departmentb);
            deptMent.DepartmentObjects.Add(departmenta);

            return deptMent;
        }

        [Obsolete("废弃")]
        private QueryOnlineRegDeptmentOutput CommbinOnlineRegDeptmant(QueryOnlineRegDeptmentOutput deptmentA, QueryOnlineRegDeptmentOutput deptmentB)
        {

            //A 和B都存在
            for (int i = 0; i < deptmentA.DepartmentObjects.Count; i++)
            {
                var depObjA = deptmentA.DepartmentObjects[i];
                // Only matched entries whose runtime type name is exactly "DepartmentEntity" are
                // merged recursively. Other matched entries keep A's version.
                if (deptmentB.DepartmentObjects.Count(m => m.id == depObjA.id && m.pId == depObjA.pId) > 0)
                {
                    var depCModelB = deptmentB.DepartmentObjects.Find(n => n.id == depObjA.id && n.pId == depObjA.pId);
                    if (depObjA.GetType().Name == "DepartmentEntity")
                    {
                        var newEditDepartment = CommbinOnlineRegDeptmant(depObjA, depCModelB);
                        if (newEditDepartment != null)
                        {
                            // A null from the node merge means "keep A's node", so the slot is
                            // replaced only when a node comes back.
                            deptmentA.DepartmentObjects[i] = newEditDepartment;
                        }
                    }
                }
            }

            //B存在A不存在部分
            for (int i = 0; i < deptmentB.DepartmentObjects.Count; i++)
            {
                var depObjB = deptmentB.DepartmentObjects[i];
                // Top-level entries that exist only in B are appended after A's entries, so A's
                // order is kept and B's extra entries come last.
                if (deptmentA.DepartmentObjects.Count(m => m.id == depObjB.id && m.pId == depObjB.pId) == 0)
                {
                    deptmentA.DepartmentObjects.Add(depObjB);
                }
            }

            return deptmentA;
        }

        [Obsolete("废弃")]
        private DepartmentObject CommbinOnlineRegDeptmant(DepartmentObject depObjA, DepartmentObject depObjB)
        {

            //叶子节点
            if (depObjA.children == null && depObjB.children == null)
            {
                //科室叶子节点 不处理
                if (depObjA.GetType().Name == "DepartmentEntity")
                { }
                else
                {
                    //医生叶子节点  merge 排班信息 参考 选项科室
                    if (depObjA.GetType().Name == "DoctorEntity")
                    {
                        var docA = (DoctorEntity)depObjA;
                        var docB = (DoctorEntity)depObjB;
                        // Doctors merge only when id, pId and DoctorName all match. Otherwise B's
                        // doctor is returned and replaces A's.
                        if (docA.id == docB.id && docA.pId == docB.pId && docA.DoctorName == docB.DoctorName)
                        {
                            List<ScheduleEntity> editScheduleList = null;
                            foreach (var scheduleB in docB.ScheduleList)
                            {
                                // A B slot is added only when no A slot matches it on all six
                                // fields: DateFrom, DateTo, ModelPrice, RegMethod, TotalRegCount
                                // and UserCount. For example, A with 8:00 to 9:00 and B with 9:00
                                // to 10:00 gives A both slots. An identical 8:00 to 9:00 slot in B
                                // is not added twice.
                                if (docA.ScheduleList.Count(m => m.DateFrom == scheduleB.DateFrom && m.DateTo == scheduleB.DateTo && m.ModelPrice == scheduleB.ModelPrice  && m.RegMethod == scheduleB.RegMethod && m.TotalRegCount == scheduleB.TotalRegCount && m.UserCount == scheduleB.UserCount) == 0)
                                {
                                    if (editScheduleList == null)
                                    {
                                        editScheduleList = new List<ScheduleEntity>();
                                    }
                                    editScheduleList.Add(scheduleB);
                                }
                            }
                            if (editScheduleList != null && editScheduleList.Count > 0)
                            {
                                docA.ScheduleList.AddRange(editScheduleList);
                            }
                          

                            return docA;
                        }
                        else
                        {
                            return docB;
                        }

                    }
                }
            }
            else if (depObjA.children == null && depObjB.children != null)
            {
                // If A is a leaf but B has children, B's subtree replaces A's node entirely.
                return depObjB;
            }
            else
            {
                //递归查询 
                if (depObjA.children != null && depObjB.children != null)
                {
                    // Walks only A's children. A child found in B is merged recursively; children
                    // present only in B are not copied into A at this level.
                    for (int i = 0; i < depObjA.children.Count; i++)
                    {
                        var childA = depObjA.children[i];
                        if (depObjB.children.Count(m => m.id == childA.id && m.pId == childA.pId) > 0)
                        {
                            // If B holds duplicate id and pId pairs, only the first one is used.
                            var depCModelB = depObjB.children.First(n => n.id == childA.id && n.pId == childA.pId);
                            var newEditDepartment = CommbinOnlineRegDeptmant(childA, depCModelB);
                            if (newEditDepartment != null)
                            {
                                depObjA.children[i] = newEditDepartment;
                            }
                        }

                    }

                    return depObjA;
                }
            }
            // Reached for department leaves, leaves of any other type, and the case where only A
            // has children.
            return null;
        }


        /// <summary>
        /// 获得所有级别 挂号科室信息  包括预约及当日挂号科室医生信息
        /// </summary>
        /// <param name="regTime">挂号日期</param>
        /// <param name="terminalCode">终端代码</param>
        /// <returns></returns>
        [Obsolete("废弃")]
        private QueryOnlineRegDeptmentOutput QueryAllLevelRegDepartments(string regTime, string terminalCode)
        {
            QueryOnlineRegDeptmentOutput output = new QueryOnlineRegDeptmentOutput();
            //循环级别 
            var _terminalCode = terminalCode;
            var _regTime = regTime;
            // The level list is requested for the same date and terminal used for the department
            // queries.
            QueryToRegLevelIn queryToRegLevelListIn = new QueryToRegLevelIn();
            queryToRegLevelListIn.TerminalCode = _terminalCode;
            queryToRegLevelListIn.Date = _regTime;
            BaseList<QueryToRegLevelOut> regLevelList = QueryToRegLevelList(queryToRegLevelListIn);
            // Levels are processed only when the list query returns Result "0" with at least one
            // entry.
            if (regLevelList.Result == "0")
            {
                if (regLevelList.list != null && regLevelList.list.Count > 0)
                {
                    foreach (QueryToRegLevelOut item in regLevelList.list)
                    {
                        // Each level's RegTypeID is used as the registration level for that
                        // level's department query.
                        var _regLevel = item.RegTypeID;
                        var levelOutput = QueryRegDepartments(_regTime, _terminalCode, _regLevel);

                    }
                }
            }
            return output;
        }
        /// <summary>
        /// 科室递归查询
        /// </summary>
        /// <param name="_regTime"></param>
        /// <param name="_terminalCode"></param>
        /// <param name="_regLevel"></param>
        private QueryOnlineRegDeptmentOutput QueryRegDepartments(string _regTime, string _terminalCode,string _regLevel)
        {
            QueryOnlineRegDeptmentOutput output = new QueryOnlineRegDeptmentOutput();            
            //一级科室
            QueryToRegDepLevelOneIn queryToRegDepLevelOneIn = new QueryToRegDepLevelOneIn();
           // Only the level-one query is filtered by registration level. The level-two query below
           // is keyed by the parent code, time and terminal.
           queryToRegDepLevelOneIn.RegLevel=_regLevel;
            queryToRegDepLevelOneIn.TerminalCode = _terminalCode;
            queryToRegDepLevelOneIn.RegTime = _regTime;
            BaseList<DepartmentInfo> levelOnelist = QueryToRegDepartmentLevelOneList(queryToRegDepLevelOneIn);
            if (levelOnelist.Result == "0")
            {
                //处理一级科室 
                var levItem = levelOnelist.list;
                if (levItem != null && levItem.Count > 0)
                {
                    foreach (DepartmentInfo itemOne in levItem)
                    {
                        DepartmentEntity searchDepartmentLevOne = new DepartmentEntity();                        
                        searchDepartmentLevOne.id = itemOne.DepartmentCode;
                        searchDepartmentLevOne.Name = itemOne.DepartmentName;
                        searchDepartmentLevOne.Description = itemOne.DepartmentIntroduction;
                        
                        string regDepLevOne = "";
                        // A null or empty parent code is sent as an empty string instead of null.
                        if (!string.IsNullOrEmpty(itemOne.DepartmentCode))
                        {
                            regDepLevOne = itemOne.DepartmentCode;
                        }
                        //傳一，查二 
                        QueryToRegDepLevelTwoIn queryToRegDepLevelTwoIn = new QueryToRegDepLevelTwoIn();
                        queryToRegDepLevelTwoIn.RegDepartmentOne = regDepLevOne;
                        queryToRegDepLevelTwoIn.RegTime = _regTime;
                        queryToRegDepLevelTwoIn.TerminalCode = _terminalCode;
                        BaseList<DepartmentInfo> levelTwoList = QueryToRegDepartmentLevelTwoList(queryToRegDepLevelTwoIn);
                        // A failed or empty level-two query still adds the level-one node below,
                        // just without children.
                        if (levelTwoList.Result == "0")
                        {
                            var levTwoItem = levelTwoList.list;
                            if (levTwoItem != null && levTwoItem.Count > 0)
                            {
                                foreach (DepartmentInfo itemTwo in levTwoItem)
                                {
                                    DepartmentEntity searchDepartmentLevTwo = new DepartmentEntity();
                                    // Children take the parent's raw DepartmentCode as pId. For
                                    // example, a level-one code "A" with level-two codes "A1" and
                                    // "A2" gives one top node with two children, each with pId
                                    // "A".
                                    searchDepartmentLevTwo.pId = itemOne.DepartmentCode;                                    
                                    searchDepartmentLevTwo.id = itemTwo.DepartmentCode;
                                    searchDepartmentLevTwo.Name = itemTwo.DepartmentName;
                                    searchDepartmentLevTwo.Description = itemTwo.DepartmentIntroduction;
                                    //加入集合
                                    searchDepartmentLevOne.Addchildren(searchDepartmentLevTwo);
                                }
                                
                            }
                        }
                        //add
                        output.DepartmentObjects.Add(searchDepartmentLevOne);
                    }
                }
            }
            return output;
        }


        [Obsolete("废弃")]
        private DepartmentObject QueryRegSchedule(DepartmentObject input, string _regTime, string _terminalCode)
        {
            if (input != null)
            {

                // A node with a null or empty children list counts as a leaf and gets a schedule
                // query.
                if (input.children != null && input.children.Count > 0)
                {
                    for (int i = 0; i < input.children.Count; i++)
                    {
                        input.children[i] = QueryRegSchedule(input.children[i], _regTime, _terminalCode);
                    }
                }
                else
                {
                    //叶子节点则执行查询排班
                    QueryToRegScheduleListIn queryToRegScheduleListIn = new QueryToRegScheduleListIn();
                    queryToRegScheduleListIn.RegDate = _regTime;
                    queryToRegScheduleListIn.TerminalCode = _terminalCode;
                    // The leaf's id is sent as the schedule item code, together with the same date
                    // and terminal used for the whole tree.
                    queryToRegScheduleListIn.ItemCode = input.id;
                    var queryToRegSchedule = QueryToRegScheduleList(queryToRegScheduleListIn);
                    // On a non-"0" result the leaf keeps whatever schedule data it already had.
                    if (queryToRegSchedule.Result == "0")
                    {
                        // The results are copied item by item into a new list, so the leaf does
                        // not hold the query's own list instance.
                        List<QueryToRegScheduleOut> levTwoItemList = new List<QueryToRegScheduleOut>();
                        if (queryToRegSchedule.list.Count > 0)
                        {
                            for (int i = 0; i < queryToRegSchedule.list.Count; i++)
                            {
                                QueryToRegScheduleOut schItem = queryToRegSchedule.list[i];
                                levTwoItemList.Add(schItem);
                            }
                        }
                        ((DepartmentEntity)input).QueryToRegScheduleListResult = levTwoItemList;
                    }
                }


            }

            return input;
        }

        #endregion
    }

}
