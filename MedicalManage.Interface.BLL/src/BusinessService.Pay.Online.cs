/*
 * Keeps online bindings between an openid and a patient in persondirecinfo and looks up stored
 * person records by ID number or phone. It also stores online payment business records in bizinfo
 * and pending active-query records in bizinfotemp, and issues virtual cards in virtualcard. Every
 * statement goes through BusinessServicePayDb with positional @p parameters. Setting the default
 * and unbinding identify a binding by openid, ID number and card number, treating NULL and empty
 * card numbers as equal. UpdateBizInfo falls back to SaveOnlineBizInfo when no row matches; a
 * bizinfotemp row stays visible to QueryBizInfoTemp until DealBizInfoTemp marks it dealt;
 * CreateVirtualCard inserts and numbers a card in one transaction, then reads the number back
 * through VirtualCardNoOf.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using MedicalManage.Common.Log4Net;
using MedicalManage.Common.Serialize;
using MedicalManage.Common.UserConvert;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Online;
using MedicalManage.Interface.Query.Terminal;
using MedicalManage.Interface.Query.Terminal.System;

namespace MedicalManage.Interface.BLL.Service
{
    /// <summary>
    /// 线上业务
    /// 线上绑卡（表 persondirecinfo 中带 openid 的记录）、人员资料查询、线上支付业务存储（表 bizinfo、bizinfotemp）、虚拟卡（表 virtualcard）
    /// </summary>
    public partial class BusinessService
    {
        #region 线上绑卡

        /// <summary>
        /// 线上绑卡：记录人员资料与绑定的 openid
        /// </summary>
        /// <param name="terminalCode">终端编号（线上为 openid）</param>
        /// <param name="idCardNo">身份证号</param>
        /// <param name="name">姓名</param>
        /// <param name="telephone">电话</param>
        /// <param name="picBase64">照片</param>
        /// <param name="cardNo">卡号</param>
        /// <param name="openId">openid</param>
        /// <param name="personType">人员类型</param>
        /// <param name="info">绑卡入参（JSON）</param>
        /// <returns>1 成功；0 失败</returns>
        public int OnlineBindCardInfo(string terminalCode, string idCardNo, string name, string telephone, string picBase64,
            string cardNo, string openId, string personType, string info)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + terminalCode + "$OnlineBindCardInfo$绑卡 " + openId + " " + cardNo);
            // A new binding always starts with status '0' and the time from
            // BusinessServiceBaseDb.Now(). Nothing checks for an existing binding, so calling this
            // twice for the same person and openid stores two rows, and OnlineQueryCardInfo then
            // lists both.
            int rows = BusinessServicePayDb.Execute(
                "INSERT INTO persondirecinfo (terminalcode, name, status, telephone, picbase64, cardno, idcardno, openid, persontype, info, datetime) "
                + "VALUES (@p0, @p1, '0', @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                terminalCode, name, telephone, picBase64, cardNo, idCardNo, openId, personType, info, BusinessServiceBaseDb.Now());
            // Only exactly one inserted row counts as success.
            return rows == 1 ? 1 : 0;
        }

        /// <summary>
        /// 更新已绑定（同一 openid、身份证号）的人员资料
        /// </summary>
        /// <param name="terminalCode">终端编号（线上为 openid）</param>
        /// <param name="idCardNo">身份证号</param>
        /// <param name="name">姓名</param>
        /// <param name="telephone">电话</param>
        /// <param name="picBase64">照片</param>
        /// <param name="cardNo">卡号</param>
        /// <param name="openId">openid</param>
        /// <param name="personType">人员类型</param>
        /// <param name="info">绑卡入参（JSON）</param>
        /// <returns>1 成功；0 没有此绑定</returns>
        public int UpdatePersonDirecInfo(string terminalCode, string idCardNo, string name, string telephone, string picBase64,
            string cardNo, string openId, string personType, string info)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + terminalCode + "$UpdatePersonDirecInfo$更新绑卡资料 " + openId + " " + cardNo);
            // Rows are matched by openid and idcardno only, so every binding of that person under
            // the openid gets the same new card number and data; at least one changed row returns
            // 1.
            int rows = BusinessServicePayDb.Execute(
                "UPDATE persondirecinfo SET terminalcode = @p0, name = @p1, telephone = @p2, picbase64 = @p3, cardno = @p4, persontype = @p5, "
                + "info = @p6, datetime = @p7 WHERE openid = @p8 AND idcardno = @p9",
                terminalCode, name, telephone, picBase64, cardNo, personType, info, BusinessServiceBaseDb.Now(), openId, idCardNo);
            return rows > 0 ? 1 : 0;
        }

        /// <summary>
        /// 设为默认就诊人：该 openid 的其他绑定取消默认
        /// </summary>
        /// <param name="idCardNo">身份证号</param>
        /// <param name="cardNo">卡号</param>
        /// <param name="openId">openid</param>
        /// <returns>1 成功；0 没有此绑定（不改动）</returns>
        public int OnlineSetCardInfoToDefalut(string idCardNo, string cardNo, string openId)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$$OnlineSetCardInfoToDefalut$设置默认就诊人 " + openId + " " + cardNo);
            try
            {
                // Clearing every default for the openid and then setting one run in one
                // transaction. When the second statement matches no row, the thrown
                // InvalidOperationException rolls back the cleared defaults, so the earlier
                // default stays, and the catch below returns 0.
                BusinessServicePayDb.InTransaction(exec =>
                {
                    exec("UPDATE persondirecinfo SET isdefault = 0 WHERE openid = @p0", new object[] { openId });
                    // COALESCE on both sides makes a null or empty cardNo match a stored NULL or
                    // empty cardno.
                    if (exec("UPDATE persondirecinfo SET isdefault = 1 WHERE openid = @p0 AND idcardno = @p1 AND COALESCE(cardno, '') = COALESCE(@p2, '')",
                        new object[] { openId, idCardNo, cardNo }) == 0)
                    {
                        throw new InvalidOperationException("没有此绑定");
                    }
                });
                return 1;
            }
            catch (InvalidOperationException)
            {
                // Only this exception type becomes 0; other failures from the transaction
                // propagate to the caller.
                return 0;
            }
        }

        /// <summary>
        /// 解绑：删除该 openid 与此人此卡的绑定
        /// </summary>
        /// <param name="idCardNo">身份证号</param>
        /// <param name="cardNo">卡号</param>
        /// <param name="openId">openid</param>
        /// <returns>1 成功；0 没有此绑定</returns>
        public int OnlineUnBindCardInfo(string idCardNo, string cardNo, string openId)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$$OnlineUnBindCardInfo$解绑 " + openId + " " + cardNo);
            // Uses the same openid, ID number and COALESCE card match as setting the default;
            // duplicate bindings are all deleted, and the call still returns 1.
            int rows = BusinessServicePayDb.Execute(
                "DELETE FROM persondirecinfo WHERE openid = @p0 AND idcardno = @p1 AND COALESCE(cardno, '') = COALESCE(@p2, '')",
                openId, idCardNo, cardNo);
            return rows > 0 ? 1 : 0;
        }

        /// <summary>
        /// openid 绑定的全部就诊人（默认的在前）。身份证号不作筛选，由调用方筛选
        /// </summary>
        /// <param name="openId">openid</param>
        /// <param name="idCardNo">身份证号（不作筛选）</param>
        /// <returns>绑定列表</returns>
        public List<OnlineBindCardInfoOutput> OnlineQueryCardInfo(string openId, string idCardNo)
        {
            // idCardNo is not used; isdefault DESC puts the default patient first, and the rest
            // follow in insertion order by id.
            DataTable table = BusinessServicePayDb.Query(
                "SELECT openid, cardno, name, idcardno, telephone, persontype, picbase64, info, isdefault FROM persondirecinfo "
                + "WHERE openid = @p0 ORDER BY isdefault DESC, id",
                openId);
            List<OnlineBindCardInfoOutput> list = new List<OnlineBindCardInfoOutput>();
            foreach (DataRow row in table.Rows)
            {
                OnlineBindCardInfoInput bound = null;
                // info holds the JSON saved at binding time; fields that have no table column,
                // such as sex, birthday and relationship, are read from it.
                string info = BusinessServicePayDb.Text(row, "info");
                if (!string.IsNullOrEmpty(info))
                {
                    try
                    {
                        bound = NewTownJsonHelper.Convert<OnlineBindCardInfoInput>(info);
                    }
                    catch (Exception ex)
                    {
                        // A JSON that cannot be read is logged and replaced by an empty input
                        // below, so the binding is still listed, with sex and birthday derived
                        // from the ID number.
                        NeuLogger.Error(LogTypeConstant.LogTypeService + "$$OnlineQueryCardInfo$绑卡入参无法读取 " + openId, ex);
                    }
                }
                bound = bound ?? new OnlineBindCardInfoInput();
                string id = BusinessServicePayDb.Text(row, "idcardno");
                // A birthday saved in info wins; otherwise it is derived from the ID number, and
                // PatientAge below is computed from whichever was chosen.
                string birthday = string.IsNullOrEmpty(bound.PatientBirthday) ? ConvertHelper.GetBirthDateFromIdCardCode(id) : bound.PatientBirthday;
                // PatientSex likewise prefers info, and otherwise converts the sex derived from
                // the ID number through ConvertSexCode; + "" turns that value into a string.
                list.Add(new OnlineBindCardInfoOutput
                {
                    OpenId = BusinessServicePayDb.Text(row, "openid"),
                    CardNo = BusinessServicePayDb.Text(row, "cardno"),
                    PatientName = BusinessServicePayDb.Text(row, "name"),
                    PatientIDCardNo = id,
                    PatientTelephone = BusinessServicePayDb.Text(row, "telephone"),
                    PersonType = BusinessServicePayDb.Text(row, "persontype"),
                    PicBase64 = BusinessServicePayDb.Text(row, "picbase64"),
                    IsDefault = BusinessServicePayDb.Text(row, "isdefault"),
                    PatientSex = string.IsNullOrEmpty(bound.PatientSex)
                        ? ConvertHelper.ConvertSexCode(ConvertHelper.GetSexFromIdCardCode(id) + "") : bound.PatientSex,
                    PatientBirthday = birthday,
                    PatientAge = ConvertHelper.GetAgeFromBirthDate(birthday),
                    Relationship = bound.Relationship,
                    Country = bound.Country,
                    Nationality = bound.Nationality,
                    Career = bound.Career,
                    MaritalStatus = bound.MaritalStatus,
                    PatientTelephone1 = bound.PatientTelephone1,
                    HomeAddress = bound.HomeAddress,
                    SIPactCode = bound.SIPactCode,
                    PactCode = bound.PactCode,
                    SubPactCode = bound.SubPactCode,
                    Result = "0"
                });
            }
            return list;
        }

        #endregion

        #region 人员资料

        /// <summary>
        /// 由身份证号取最近记录的人员资料（含照片）
        /// </summary>
        /// <param name="idCardNo">身份证号</param>
        /// <returns>人员资料；没有时为 null</returns>
        public GetPersonfileInfoOut GetPersonPicBase64ByIdCardNo(string idCardNo)
        {
            // PersonFiles orders by id descending, so the first element is the most recently
            // stored record for this ID number.
            List<GetPersonfileInfoOut> list = PersonFiles("idcardno = @p0", idCardNo);
            return list.Count == 0 ? null : list[0];
        }

        /// <summary>
        /// 由电话号码取人员资料（最近记录的在前）
        /// </summary>
        /// <param name="telephone">电话号码</param>
        /// <returns>人员资料列表</returns>
        public List<GetPersonfileInfoOut> GetpersonIdByTel(string telephone)
        {
            // Several records can share one phone number; all of them are returned, newest first.
            return PersonFiles("telephone = @p0", telephone);
        }

        /// <summary>
        /// 由身份证号取绑定了此人的 openid
        /// </summary>
        /// <param name="idCardNo">身份证号</param>
        /// <returns>openid 列表（不重复）</returns>
        public List<string> GetPersonOpenidByIdCardNo(string idCardNo)
        {
            // DISTINCT removes repeats when one openid binds the person more than once, and the
            // COALESCE test drops rows whose openid is NULL or empty.
            DataTable table = BusinessServicePayDb.Query(
                "SELECT DISTINCT openid FROM persondirecinfo WHERE idcardno = @p0 AND COALESCE(openid, '') <> ''", idCardNo);
            List<string> list = new List<string>();
            foreach (DataRow row in table.Rows)
            {
                list.Add(BusinessServicePayDb.Text(row, "openid"));
            }
            return list;
        }

        private static List<GetPersonfileInfoOut> PersonFiles(string where, string value)
        {
            DataTable table = BusinessServicePayDb.Query(
                "SELECT idcardno, name, telephone, picbase64, cardno, secrityno FROM persondirecinfo WHERE " + where + " ORDER BY id DESC",
                value);
            List<GetPersonfileInfoOut> list = new List<GetPersonfileInfoOut>();
            foreach (DataRow row in table.Rows)
            {
                list.Add(new GetPersonfileInfoOut
                {
                    IdCardNo = BusinessServicePayDb.Text(row, "idcardno"),
                    Name = BusinessServicePayDb.Text(row, "name"),
                    TelNo = BusinessServicePayDb.Text(row, "telephone"),
                    PicBase64 = BusinessServicePayDb.Text(row, "picbase64"),
                    MCardNo = BusinessServicePayDb.Text(row, "cardno"),
                    SecrityNo = BusinessServicePayDb.Text(row, "secrityno"),
                    Result = "0"
                });
            }
            return list;
        }

        #endregion

        #region 线上支付业务存储

        /// <summary>
        /// 保存线上支付业务（BizId 为空时生成）
        /// </summary>
        /// <param name="input">业务</param>
        /// <returns>BizId；Result 0 成功</returns>
        public SaveBizInfoOutput SaveOnlineBizInfo(SaveBizInfoInput input)
        {
            // A generated BizId is a GUID in "N" form, 32 hex digits without hyphens; a given
            // BizId is used as it is.
            string bizId = string.IsNullOrEmpty(input.BizId) ? Guid.NewGuid().ToString("N") : input.BizId;
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$$SaveOnlineBizInfo$保存线上业务 " + bizId + " " + input.BizNo);
            // createat and updateat both come from the database clock at insert time.
            int rows = BusinessServicePayDb.Execute(
                "INSERT INTO bizinfo (bizid, bizno, body, paystatus, hisstatus, createat, updateat) VALUES (@p0, @p1, @p2, @p3, @p4, NOW(), NOW())",
                bizId, input.BizNo, input.Body, input.payStatus, input.hisStatus);
            // The BizId is returned even when the insert fails, with Result -1.
            return new SaveBizInfoOutput { BizId = bizId, Result = rows == 1 ? "0" : "-1" };
        }

        /// <summary>
        /// 查询线上支付业务：按 BizId；BizId 为空时按 BizNo 取最近保存的一条
        /// </summary>
        /// <param name="input">查询条件</param>
        /// <returns>Result 0 找到；-1 没有</returns>
        public QueryOnlineBizInfoOutput QueryOnlineBizInfo(QueryOnlineBizInfoInput input)
        {
            // BizId takes precedence. By BizNo several rows may match, and createat DESC puts the
            // latest first, which is the only row read.
            DataTable table = string.IsNullOrEmpty(input.BizId)
                ? BusinessServicePayDb.Query("SELECT * FROM bizinfo WHERE bizno = @p0 ORDER BY createat DESC", input.BizNo)
                : BusinessServicePayDb.Query("SELECT * FROM bizinfo WHERE bizid = @p0", input.BizId);
            QueryOnlineBizInfoOutput output = new QueryOnlineBizInfoOutput();
            if (table.Rows.Count == 0)
            {
                output.Result = "-1";
                output.Message = "没有此业务";
                return output;
            }
            DataRow row = table.Rows[0];
            output.BizId = BusinessServicePayDb.Text(row, "bizid");
            output.BizNo = BusinessServicePayDb.Text(row, "bizno");
            output.Body = BusinessServicePayDb.Text(row, "body");
            // The status columns are converted to int with the invariant culture.
            output.payStatus = Convert.ToInt32(row["paystatus"], CultureInfo.InvariantCulture);
            output.hisStatus = Convert.ToInt32(row["hisstatus"], CultureInfo.InvariantCulture);
            output.createAt = BusinessServicePayDb.Text(row, "createat");
            output.updateAt = BusinessServicePayDb.Text(row, "updateat");
            output.Result = "0";
            return output;
        }

        /// <summary>
        /// 更新线上支付业务（按 BizId，BizId 为空时按 BizNo）；没有时插入
        /// </summary>
        /// <param name="input">业务</param>
        /// <returns>写入的行数</returns>
        public int UpdateBizInfo(SaveBizInfoInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$$UpdateBizInfo$更新线上业务 " + input.BizId + " " + input.BizNo);
            // With no BizId, every row sharing the BizNo is updated; with a BizId, the row's bizno
            // is overwritten as well.
            int rows = string.IsNullOrEmpty(input.BizId)
                ? BusinessServicePayDb.Execute(
                    "UPDATE bizinfo SET body = @p0, paystatus = @p1, hisstatus = @p2, updateat = NOW() WHERE bizno = @p3",
                    input.Body, input.payStatus, input.hisStatus, input.BizNo)
                : BusinessServicePayDb.Execute(
                    "UPDATE bizinfo SET bizno = @p0, body = @p1, paystatus = @p2, hisstatus = @p3, updateat = NOW() WHERE bizid = @p4",
                    input.BizNo, input.Body, input.payStatus, input.hisStatus, input.BizId);
            // When nothing matched, the record is inserted instead. SaveOnlineBizInfo generates a
            // BizId if none was given, so an update by BizNo alone that finds no row creates a new
            // row under a fresh id; 1 is returned on success.
            if (rows == 0)
            {
                rows = SaveOnlineBizInfo(input).Result == "0" ? 1 : 0;
            }
            return rows;
        }

        /// <summary>
        /// 保存主动查询记录（未处理；BizId 为空时生成）
        /// </summary>
        /// <param name="input">记录</param>
        /// <returns>ReturnValue 为 BizId；Result 0 成功</returns>
        public ResultBase SaveBizInfoTemp(SaveBizInfoTempInput input)
        {
            string bizId = string.IsNullOrEmpty(input.BizId) ? Guid.NewGuid().ToString("N") : input.BizId;
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$$SaveBizInfoTemp$保存主动查询记录 " + bizId + " " + input.BizNo);
            // One timestamp serves both defaults, so createat and updateat are equal when neither
            // is given.
            string now = BusinessServiceBaseDb.Now();
            // dealstatus starts at 0, which keeps the row visible to QueryBizInfoTemp until
            // DealBizInfoTemp sets it to 1.
            int rows = BusinessServicePayDb.Execute(
                "INSERT INTO bizinfotemp (bizid, bizno, body, paystatus, hisstatus, createat, updateat, sw001, sw002, sw003, dealstatus) "
                + "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, 0)",
                bizId, input.BizNo, input.Body, input.payStatus, input.hisStatus,
                string.IsNullOrEmpty(input.createAt) ? now : input.createAt, string.IsNullOrEmpty(input.updateAt) ? now : input.updateAt,
                input.sw001, input.sw002, input.sw003);
            return new ResultBase { Result = rows == 1 ? "0" : "-1", ReturnValue = bizId };
        }

        /// <summary>
        /// 查询未处理的主动查询记录；BizId、BizNo、payStatus、hisStatus 中给出的作为条件
        /// </summary>
        /// <param name="input">查询条件</param>
        /// <returns>记录列表（按保存时间先后）；Result 0</returns>
        public QueryBizInfoTempOutput QueryBizInfoTemp(QueryBizInfoTempInput input)
        {
            // Each (@pN IS NULL OR column = @pN) test is switched off when its input is null or
            // empty. For example, with only BizNo given, @p0, @p2 and @p3 are NULL and rows are
            // filtered by bizno alone. Results come oldest first, with ties broken by bizid.
            DataTable table = BusinessServicePayDb.Query(
                "SELECT * FROM bizinfotemp WHERE dealstatus = 0 AND (@p0 IS NULL OR bizid = @p0) AND (@p1 IS NULL OR bizno = @p1) "
                + "AND (@p2 IS NULL OR paystatus = @p2) AND (@p3 IS NULL OR hisstatus = @p3) ORDER BY createat, bizid",
                EmptyToNull(input.BizId), EmptyToNull(input.BizNo), EmptyToNull(input.payStatus), EmptyToNull(input.hisStatus));
            QueryBizInfoTempOutput output = new QueryBizInfoTempOutput();
            foreach (DataRow row in table.Rows)
            {
                output.list.Add(new SaveBizInfoTempInput
                {
                    BizId = BusinessServicePayDb.Text(row, "bizid"),
                    BizNo = BusinessServicePayDb.Text(row, "bizno"),
                    Body = BusinessServicePayDb.Text(row, "body"),
                    payStatus = Convert.ToInt32(row["paystatus"], CultureInfo.InvariantCulture),
                    hisStatus = Convert.ToInt32(row["hisstatus"], CultureInfo.InvariantCulture),
                    createAt = BusinessServicePayDb.Text(row, "createat"),
                    updateAt = BusinessServicePayDb.Text(row, "updateat"),
                    sw001 = BusinessServicePayDb.Text(row, "sw001"),
                    sw002 = BusinessServicePayDb.Text(row, "sw002"),
                    sw003 = BusinessServicePayDb.Text(row, "sw003")
                });
            }
            output.Result = "0";
            return output;
        }

        /// <summary>
        /// 更新主动查询记录（按 BizId）：内容、支付与 HIS 状态、参数
        /// </summary>
        /// <param name="input">记录</param>
        /// <returns>更新的行数</returns>
        public int UpdateBizInfoTemp(SaveBizInfoTempInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$$UpdateBizInfoTemp$更新主动查询记录 " + input.BizId);
            // COALESCE keeps the stored bizno, body and sw001 to sw003 when the input is null or
            // empty, while paystatus and hisstatus are always overwritten; updateat defaults to
            // the current time. The returned count is 0 when no row has this BizId.
            return BusinessServicePayDb.Execute(
                "UPDATE bizinfotemp SET bizno = COALESCE(@p0, bizno), body = COALESCE(@p1, body), paystatus = @p2, hisstatus = @p3, "
                + "updateat = @p4, sw001 = COALESCE(@p5, sw001), sw002 = COALESCE(@p6, sw002), sw003 = COALESCE(@p7, sw003) WHERE bizid = @p8",
                EmptyToNull(input.BizNo), EmptyToNull(input.Body), input.payStatus, input.hisStatus,
                string.IsNullOrEmpty(input.updateAt) ? BusinessServiceBaseDb.Now() : input.updateAt,
                EmptyToNull(input.sw001), EmptyToNull(input.sw002), EmptyToNull(input.sw003), input.BizId);
        }

        /// <summary>
        /// 主动查询记录标为已处理（按 BizId）
        /// </summary>
        /// <param name="input">记录</param>
        /// <returns>Result 0 已处理；-1 没有此记录</returns>
        public ResultBase DealBizInfoTemp(SaveBizInfoTempInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$$DealBizInfoTemp$主动查询记录已处理 " + input.BizId);
            // Setting dealstatus to 1 removes the record from QueryBizInfoTemp results; updateat
            // is refreshed at the same time.
            int rows = BusinessServicePayDb.Execute(
                "UPDATE bizinfotemp SET dealstatus = 1, updateat = @p0 WHERE bizid = @p1", BusinessServiceBaseDb.Now(), input.BizId);
            return rows > 0 ? new ResultBase { Result = "0" } : new ResultBase { Result = "-1", Message = "没有此记录" };
        }

        private static string EmptyToNull(string value)
        {
            // Turns empty strings into null so the SQL NULL tests and COALESCE fallbacks above
            // treat them as not given.
            return string.IsNullOrEmpty(value) ? null : value;
        }

        #endregion

        #region 虚拟卡

        /// <summary>
        /// 建立虚拟卡：卡号已有有效的虚拟卡时返回它；否则新建（虚拟卡号为记录序号，按 FormatHelper.SerialFormat 补零）
        /// </summary>
        /// <param name="input">建卡入参</param>
        /// <returns>VirtualCardNO；Result 0 成功</returns>
        public CreateVirtualCardOutput CreateVirtualCard(CreateVirtualCardInput input)
        {
            CreateVirtualCardOutput output = new CreateVirtualCardOutput();
            // An active virtual card (status 1) already issued for this card number is returned
            // without inserting another.
            string existing = VirtualCardNoOf(input.CardNO);
            if (existing == null)
            {
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$$CreateVirtualCard$建立虚拟卡 " + input.CardNO);
                // The insert and the numbering run in one transaction, so LAST_INSERT_ID() in the
                // second statement refers to the row the first one inserted. The virtual number is
                // the new id left-padded with zeros to the length of FormatHelper.SerialFormat:
                // with an eight-character format, id 42 becomes "00000042", and LPAD cuts a longer
                // id to its leftmost characters.
                BusinessServicePayDb.InTransaction(exec =>
                {
                    exec("INSERT INTO virtualcard (cardno, idcardname, idcardno, telno, status, datetime) VALUES (@p0, @p1, @p2, @p3, 1, NOW())",
                        new object[] { input.CardNO, input.IDCardName, input.IDCardNO, input.TelNO });
                    exec("UPDATE virtualcard SET virtualcardno = LPAD(id, @p0, '0') WHERE id = LAST_INSERT_ID()",
                        new object[] { FormatHelper.SerialFormat.Length });
                });
                // The card number is read back from the table rather than computed here; if it is
                // still not found, Result is -1.
                existing = VirtualCardNoOf(input.CardNO);
            }
            output.VirtualCardNO = existing;
            output.Result = existing == null ? "-1" : "0";
            return output;
        }

        /// <summary>
        /// 查询虚拟卡：按虚拟卡号；虚拟卡号为空时按身份证号（最近建立的）
        /// </summary>
        /// <param name="input">查询条件</param>
        /// <returns>绑定的卡号与持卡人；Result 0 找到，-1 没有</returns>
        public QueryVirtualCardInfoOutput QueryVirtualCard(QueryVirtualCardInfoInput input)
        {
            // A virtual card number takes precedence; by ID number, the newest card is returned.
            // Status is not filtered, so inactive cards are found too and reported through Status.
            DataTable table = string.IsNullOrEmpty(input.VirtualCardNO)
                ? BusinessServicePayDb.Query("SELECT * FROM virtualcard WHERE idcardno = @p0 ORDER BY id DESC", input.IDCardNO)
                : BusinessServicePayDb.Query("SELECT * FROM virtualcard WHERE virtualcardno = @p0", input.VirtualCardNO);
            QueryVirtualCardInfoOutput output = new QueryVirtualCardInfoOutput();
            if (table.Rows.Count == 0)
            {
                output.Result = "-1";
                output.Message = "没有此虚拟卡";
                return output;
            }
            DataRow row = table.Rows[0];
            output.CardNO = BusinessServicePayDb.Text(row, "cardno");
            output.IDCardName = BusinessServicePayDb.Text(row, "idcardname");
            output.IDCardNO = BusinessServicePayDb.Text(row, "idcardno");
            output.TelNO = BusinessServicePayDb.Text(row, "telno");
            output.Status = Convert.ToInt32(row["status"], CultureInfo.InvariantCulture);
            output.Result = "0";
            return output;
        }

        private static string VirtualCardNoOf(string cardNo)
        {
            // Only active cards (status 1) count, newest first, and a NULL virtualcardno comes
            // back as null.
            DataTable table = BusinessServicePayDb.Query(
                "SELECT virtualcardno FROM virtualcard WHERE cardno = @p0 AND status = 1 ORDER BY id DESC", cardNo);
            return table.Rows.Count == 0 ? null : BusinessServicePayDb.Text(table.Rows[0], "virtualcardno");
        }

        #endregion
    }
}
