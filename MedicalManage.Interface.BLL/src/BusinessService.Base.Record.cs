/*
 * Keeps the terminal's local records in the database. Register, pay and deposit rows pair a Start
 * insert with an End update located by the same serial. Card issue and terminal card counts use
 * update-then-insert, so a repeated key rewrites one row, while print, survey and clearing data
 * are plain inserts and saveaction rows get their endtime later. All SQL goes through
 * BusinessServiceBaseDb with parameter names and values as one flat list of alternating pairs, and
 * multi-statement writes run inside InTransaction, whose callback gets a command factory taking
 * SQL and such an array. The datetime, enddatetime, begintime, endtime and printdatetime stamps
 * come from BusinessServiceBaseDb.Now(), except in the clearing tables, which store the values the
 * terminal sends.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MedicalManage.Common.Log4Net;
using MedicalManage.Common.Serialize;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Card;
using MedicalManage.Interface.Query.Terminal.System;

namespace MedicalManage.Interface.BLL.Service
{
    /// <summary>
    /// 基础业务：交易记录（挂号、缴费、住院押金、办卡、资料、打印凭条、接口调用、清仓）
    /// 每笔交易在调用HIS之前记下（status 0），HIS成功后以HIS流水号结束（status 1）
    /// </summary>
    public partial class BusinessService
    {
        /// <summary>
        /// 交易状态：已记录，未完成
        /// </summary>
        private const string RecordStatusStarted = "0";

        /// <summary>
        /// 交易状态：HIS已成功
        /// </summary>
        private const string RecordStatusEnded = "1";

        #region 挂号

        /// <summary>
        /// 记录挂号（调用HIS之前）
        /// </summary>
        /// <param name="serial">终端流水号</param>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="operatorCode">操作员（自助终端为终端编号）</param>
        /// <param name="patientName">患者姓名</param>
        /// <param name="idCardNo">身份证号</param>
        /// <param name="cardNo">卡号</param>
        /// <param name="cardTypeId">卡类型</param>
        /// <param name="patientId">患者ID</param>
        /// <param name="payAmount">支付金额</param>
        /// <param name="pactFundAmount">统筹金额</param>
        /// <param name="pactSelfAmount">账户金额</param>
        /// <param name="selfPayAmount">自费金额</param>
        /// <param name="status">状态（"0" 已记录）</param>
        /// <param name="regDate">挂号日期</param>
        /// <param name="regType">挂号类型</param>
        /// <param name="pactNo">合同单位</param>
        /// <returns>写入的行数</returns>
        public int StartRegister(string serial, string terminalCode, string operatorCode, string patientName, string idCardNo,
            string cardNo, string cardTypeId, string patientId, string payAmount,
            string pactFundAmount, string pactSelfAmount, string selfPayAmount,
            string status, string regDate, string regType, string pactNo)
        {
            // Status comes from the caller rather than being fixed to RecordStatusStarted, and
            // datetime comes from the database helper rather than from the caller. Amounts are
            // stored as the strings given, with no parsing or arithmetic here.
            return BusinessServiceBaseDb.Execute(
                @"insert into register(serial, terminalcode, operatorcode, patientname, idcardno, cardno, cardtypeid, patientid,
                    payamount, pactfundamount, pactselfamount, selfpayamount, status, regdate, regtype, pactno, datetime)
                  values(@serial, @terminalcode, @operatorcode, @patientname, @idcardno, @cardno, @cardtypeid, @patientid,
                    @payamount, @pactfundamount, @pactselfamount, @selfpayamount, @status, @regdate, @regtype, @pactno, @datetime)",
                "@serial", serial, "@terminalcode", terminalCode, "@operatorcode", operatorCode, "@patientname", patientName,
                "@idcardno", idCardNo, "@cardno", cardNo, "@cardtypeid", cardTypeId, "@patientid", patientId,
                "@payamount", payAmount, "@pactfundamount", pactFundAmount, "@pactselfamount", pactSelfAmount,
                "@selfpayamount", selfPayAmount, "@status", status, "@regdate", regDate, "@regtype", regType,
                "@pactno", pactNo, "@datetime", BusinessServiceBaseDb.Now());
        }

        /// <summary>
        /// 挂号成功后结束记录
        /// </summary>
        /// <param name="serial">终端流水号</param>
        /// <param name="regFlow">HIS挂号流水号</param>
        /// <param name="seeNo">看诊序号</param>
        /// <returns>更新的行数</returns>
        public int EndRegister(string serial, string regFlow, string seeNo)
        {
            // Matches on serial alone and returns 0 when no register row has that serial, and it
            // updates every row that shares the serial. Calling it twice overwrites regflow, seeno
            // and enddatetime with the later values.
            return BusinessServiceBaseDb.Execute(
                "update register set regflow = @regflow, seeno = @seeno, status = @status, enddatetime = @enddatetime where serial = @serial",
                "@regflow", regFlow, "@seeno", seeNo, "@status", RecordStatusEnded, "@enddatetime", BusinessServiceBaseDb.Now(),
                "@serial", serial);
        }

        #endregion

        #region 缴费

        /// <summary>
        /// 记录缴费（调用HIS之前）
        /// </summary>
        /// <param name="serial">终端流水号</param>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="operatorCode">操作员（自助终端为终端编号）</param>
        /// <param name="patientName">患者姓名</param>
        /// <param name="idCardNo">身份证号</param>
        /// <param name="cardNo">卡号</param>
        /// <param name="cardTypeId">卡类型</param>
        /// <param name="patientId">患者ID</param>
        /// <param name="payAmount">支付金额</param>
        /// <param name="pactFundAmount">统筹金额</param>
        /// <param name="pactSelfAmount">账户金额</param>
        /// <param name="selfPayAmount">自费金额</param>
        /// <param name="status">状态（"0" 已记录）</param>
        /// <param name="regFlow">所缴费用的挂号流水号（可为空）</param>
        /// <param name="pactNo">合同单位</param>
        /// <returns>写入的行数</returns>
        public int StartPay(string serial, string terminalCode, string operatorCode, string patientName, string idCardNo,
            string cardNo, string cardTypeId, string patientId, string payAmount,
            string pactFundAmount, string pactSelfAmount, string selfPayAmount,
            string status, string regFlow, string pactNo)
        {
            // Same pattern as StartRegister but on the pay table. regFlow ties the payment to a
            // register row's HIS flow and is stored as given, including an empty value.
            return BusinessServiceBaseDb.Execute(
                @"insert into pay(serial, terminalcode, operatorcode, patientname, idcardno, cardno, cardtypeid, patientid,
                    payamount, pactfundamount, pactselfamount, selfpayamount, status, regflow, pactno, datetime)
                  values(@serial, @terminalcode, @operatorcode, @patientname, @idcardno, @cardno, @cardtypeid, @patientid,
                    @payamount, @pactfundamount, @pactselfamount, @selfpayamount, @status, @regflow, @pactno, @datetime)",
                "@serial", serial, "@terminalcode", terminalCode, "@operatorcode", operatorCode, "@patientname", patientName,
                "@idcardno", idCardNo, "@cardno", cardNo, "@cardtypeid", cardTypeId, "@patientid", patientId,
                "@payamount", payAmount, "@pactfundamount", pactFundAmount, "@pactselfamount", pactSelfAmount,
                "@selfpayamount", selfPayAmount, "@status", status, "@regflow", regFlow,
                "@pactno", pactNo, "@datetime", BusinessServiceBaseDb.Now());
        }

        /// <summary>
        /// 缴费成功后结束记录
        /// </summary>
        /// <param name="serial">终端流水号</param>
        /// <param name="tranFlow">HIS交易流水号</param>
        /// <returns>更新的行数</returns>
        public int EndPay(string serial, string tranFlow)
        {
            // Finishes the row found by serial with the HIS trade flow, and returns 0 when no pay
            // row has that serial.
            return BusinessServiceBaseDb.Execute(
                "update pay set tranflow = @tranflow, status = @status, enddatetime = @enddatetime where serial = @serial",
                "@tranflow", tranFlow, "@status", RecordStatusEnded, "@enddatetime", BusinessServiceBaseDb.Now(), "@serial", serial);
        }

        #endregion

        #region 住院押金

        /// <summary>
        /// 记录住院押金充值（调用HIS之前）
        /// </summary>
        /// <param name="serial">终端流水号</param>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="inPatientFlow">住院流水号</param>
        /// <param name="inPatientId">住院号</param>
        /// <param name="idCardNo">身份证号</param>
        /// <param name="patientName">患者姓名</param>
        /// <param name="bankSerial">银行流水号（6位）</param>
        /// <param name="amount">充值金额</param>
        /// <param name="payModeName">支付方式</param>
        /// <param name="payBank">支付银行</param>
        /// <param name="cashCount">钞票数量</param>
        /// <returns>写入的行数</returns>
        public int StartInHospitalDeposit(string serial, string terminalCode, string inPatientFlow, string inPatientId,
            string idCardNo, string patientName, string bankSerial, string amount, string payModeName, string payBank, string cashCount)
        {
            // Unlike register and pay, the status here is fixed to RecordStatusStarted, so a new
            // deposit row begins unfinished no matter what the caller intends.
            return BusinessServiceBaseDb.Execute(
                @"insert into inhospitaldeposit(serial, terminalcode, inpatientflow, inpatientid, idcardno, patientname, bankserial,
                    amount, paymodename, paybank, cashcount, status, datetime)
                  values(@serial, @terminalcode, @inpatientflow, @inpatientid, @idcardno, @patientname, @bankserial,
                    @amount, @paymodename, @paybank, @cashcount, @status, @datetime)",
                "@serial", serial, "@terminalcode", terminalCode, "@inpatientflow", inPatientFlow, "@inpatientid", inPatientId,
                "@idcardno", idCardNo, "@patientname", patientName, "@bankserial", bankSerial, "@amount", amount,
                "@paymodename", payModeName, "@paybank", payBank, "@cashcount", cashCount, "@status", RecordStatusStarted,
                "@datetime", BusinessServiceBaseDb.Now());
        }

        /// <summary>
        /// 住院押金充值成功后结束记录
        /// </summary>
        /// <param name="serial">终端流水号</param>
        /// <param name="tranFlow">HIS交易流水号</param>
        /// <param name="inBalance">充值后的押金余额</param>
        /// <returns>更新的行数</returns>
        public int EndInHospitalDeposit(string serial, string tranFlow, string inBalance)
        {
            // Besides the HIS flow, it stores the deposit balance reported after the top-up. It
            // matches by serial and returns 0 when nothing matches.
            return BusinessServiceBaseDb.Execute(
                "update inhospitaldeposit set tranflow = @tranflow, inbalance = @inbalance, status = @status, enddatetime = @enddatetime where serial = @serial",
                "@tranflow", tranFlow, "@inbalance", inBalance, "@status", RecordStatusEnded,
                "@enddatetime", BusinessServiceBaseDb.Now(), "@serial", serial);
        }

        #endregion

        #region 办卡

        /// <summary>
        /// 记录办卡：同一流水号、同一办卡时间的记录已有则更新患者ID、状态、费用，否则新增
        /// </summary>
        /// <param name="input">建档入参</param>
        /// <param name="patientId">HIS患者ID（建档前为空）</param>
        /// <param name="chargeDate">办卡时间（同一次办卡的两次记录相同）</param>
        /// <param name="status">发卡状态（"0" 未成功）</param>
        /// <param name="charge">卡费</param>
        /// <returns>写入或更新的行数</returns>
        public int RecordCard(DoCreatCardInfoIn input, string patientId, string chargeDate, string status, string charge)
        {
            // The update runs first: a row with the same serial and chargedate is the earlier
            // record of this card issue, so only patientid, status, charge and datetime change and
            // the personal fields from the first insert stay. For example, a first call with an
            // empty patientId and status "0" inserts, and a second call with the same chargeDate
            // and the HIS patient ID updates that row.
            int count = BusinessServiceBaseDb.Execute(
                "update card set patientid = @patientid, status = @status, charge = @charge, datetime = @datetime where serial = @serial and chargedate = @chargedate",
                "@patientid", patientId, "@status", status, "@charge", charge, "@datetime", BusinessServiceBaseDb.Now(),
                "@serial", input.Serial, "@chargedate", chargeDate);
            // A positive count means the existing record was rewritten, so no second row is added.
            if (count > 0)
            {
                return count;
            }
            // This path runs for a new serial and chargedate pair, and a different chargeDate
            // under the same serial gives a separate row. Every new row gets uploadstatus 0,
            // whatever the input holds.
            return BusinessServiceBaseDb.Execute(
                @"insert into card(serial, terminalcode, patientid, patientname, idcardno, cardno, cardtypeid, telephone, sex, nation,
                    job, address, bankterminalno, amount, charge, paymode, operatorno, status, uploadstatus, chargedate, datetime)
                  values(@serial, @terminalcode, @patientid, @patientname, @idcardno, @cardno, @cardtypeid, @telephone, @sex, @nation,
                    @job, @address, @bankterminalno, @amount, @charge, @paymode, @operatorno, @status, 0, @chargedate, @datetime)",
                "@serial", input.Serial, "@terminalcode", input.TerminalCode, "@patientid", patientId,
                "@patientname", input.PatientName, "@idcardno", input.PatientIDCardNO, "@cardno", input.CardNO,
                "@cardtypeid", input.CardTypeID, "@telephone", input.PatientTelephone, "@sex", input.PatientSex,
                "@nation", input.PatientNation, "@job", input.PatientJob, "@address", input.PatientAddress,
                "@bankterminalno", input.BankTerminalNo, "@amount", input.Amount, "@charge", charge, "@paymode", input.PayMode,
                "@operatorno", input.OperatorNo, "@status", status, "@chargedate", chargeDate, "@datetime", BusinessServiceBaseDb.Now());
        }

        /// <summary>
        /// 记录办卡资料（照片等），上传状态由 status 给出
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="picName">照片名</param>
        /// <param name="name">姓名</param>
        /// <param name="status">上传状态（"0" 未上传）</param>
        /// <param name="telephone">手机号码</param>
        /// <param name="picBase64">照片（Base64）</param>
        /// <param name="cardNo">卡号</param>
        /// <param name="secrityNo">诊疗卡安全码</param>
        /// <returns>写入的行数（1 为成功）</returns>
        public int RecordPersonDirecInfo(string terminalCode, string picName, string name, string status, string telephone,
            string picBase64, string cardNo, string secrityNo)
        {
            // Plain insert with no lookup, so repeated calls add one row each. The caller supplies
            // the status that tells whether the picture has been uploaded.
            return BusinessServiceBaseDb.Execute(
                @"insert into persondirecinfo(terminalcode, picname, name, status, telephone, picbase64, cardno, secrityno, datetime)
                  values(@terminalcode, @picname, @name, @status, @telephone, @picbase64, @cardno, @secrityno, @datetime)",
                "@terminalcode", terminalCode, "@picname", picName, "@name", name, "@status", status, "@telephone", telephone,
                "@picbase64", picBase64, "@cardno", cardNo, "@secrityno", secrityNo, "@datetime", BusinessServiceBaseDb.Now());
        }

        #endregion

        #region 打印

        /// <summary>
        /// 记录打印凭条
        /// </summary>
        /// <param name="patientId">病人ID</param>
        /// <param name="idCardNo">身份证号</param>
        /// <param name="xml">凭条内容</param>
        /// <param name="type">凭条类型</param>
        /// <returns>写入成功时 Result 为 "0"，ReturnValue 为记录ID</returns>
        public ResultBase AddPrintResult(string patientId, string idCardNo, string xml, string type)
        {
            ResultBase result = new ResultBase();
            // A slip with both keys empty is refused. With only one key empty the slip is still
            // stored, and the empty key is written as given.
            if (string.IsNullOrEmpty(patientId) && string.IsNullOrEmpty(idCardNo))
            {
                result.Result = BaseResultFail;
                result.Message = "病人ID和身份证号不能同时为空";
                return result;
            }
            object id = null;
            BusinessServiceBaseDb.InTransaction(command =>
            {
                command(@"insert into printresult(patientid, idcardno, xml, type, printdatetime)
                          values(@patientid, @idcardno, @xml, @type, @printdatetime)",
                    new object[] { "@patientid", patientId, "@idcardno", idCardNo, "@xml", xml, "@type", type, "@printdatetime", BusinessServiceBaseDb.Now() })
                    .ExecuteNonQuery();
                // last_insert_id() is MySQL's per-connection value for the latest auto-increment
                // insert, so it is read through the same command callback immediately after this
                // insert and before any other insert.
                id = command("select last_insert_id()", null).ExecuteScalar();
            });
            result.Result = BaseResultSuccess;
            // Convert.ToString turns the boxed id into text and a null id into an empty string.
            result.ReturnValue = Convert.ToString(id);
            return result;
        }

        /// <summary>
        /// 获取凭条列表（按病人ID、身份证号筛选，空的条件不筛选；新的在前）
        /// </summary>
        /// <param name="patientId">病人ID</param>
        /// <param name="idCardNo">身份证号</param>
        /// <returns>凭条列表</returns>
        public BaseList<PrintResultItem> GetPrintResultList(string patientId, string idCardNo)
        {
            BaseList<PrintResultItem> result = new BaseList<PrintResultItem>();
            // Null arguments become empty strings so that the "@x = ''" clauses switch that filter
            // off. For example, patientId null and idCardNo "X" return every slip with idcardno X,
            // and both empty return all slips, highest id first.
            result.list.AddRange(BusinessServiceBaseDb.Query(
                @"select patientid, idcardno, xml, type, printdatetime from printresult
                  where (@patientid = '' or patientid = @patientid) and (@idcardno = '' or idcardno = @idcardno)
                  order by id desc",
                r => new PrintResultItem()
                {
                    PatientID = BusinessServiceBaseDb.Text(r, "patientid"),
                    IDCardNO = BusinessServiceBaseDb.Text(r, "idcardno"),
                    XML = BusinessServiceBaseDb.Text(r, "xml"),
                    Type = BusinessServiceBaseDb.Text(r, "type"),
                    PrintDateTime = BusinessServiceBaseDb.Text(r, "printdatetime")
                },
                "@patientid", patientId ?? string.Empty, "@idcardno", idCardNo ?? string.Empty));
            result.Result = BaseResultSuccess;
            return result;
        }

        /// <summary>
        /// 获取补打凭条信息列表（银行交易凭条，按身份证号和交易日期）
        /// </summary>
        /// <param name="idCardNo">患者身份证号</param>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <returns>凭条列表</returns>
        public BaseList<MedicalManage.Interface.Query.Terminal.ReprintSlip> GetReprintList(string idCardNo, string startTime, string endTime)
        {
            BaseList<MedicalManage.Interface.Query.Terminal.ReprintSlip> result = new BaseList<MedicalManage.Interface.Query.Terminal.ReprintSlip>();
            // Both bounds are inclusive and pass through BeginOf and EndOf before use. Rows come
            // back in ascending datetime order, unlike the newest-first print slip list.
            result.list.AddRange(BusinessServiceBaseDb.Query(
                @"select idcardno, patientname, terminalcode, bankserialno, bankrefno, bankaccount, bankpaytype, bankpaymoney,
                    bankbatchno, bankmerchantno, banktransdate, banktranstime
                  from bankslip where idcardno = @idcardno and datetime >= @begin and datetime <= @end order by datetime",
                r => new MedicalManage.Interface.Query.Terminal.ReprintSlip()
                {
                    cardIDCode = BusinessServiceBaseDb.Text(r, "idcardno"),
                    patientName = BusinessServiceBaseDb.Text(r, "patientname"),
                    comnTerminalCode = BusinessServiceBaseDb.Text(r, "terminalcode"),
                    bankSerialNo = BusinessServiceBaseDb.Text(r, "bankserialno"),
                    bankRefNo = BusinessServiceBaseDb.Text(r, "bankrefno"),
                    bankAccount = BusinessServiceBaseDb.Text(r, "bankaccount"),
                    bankPayType = BusinessServiceBaseDb.Text(r, "bankpaytype"),
                    bankPayMoney = BusinessServiceBaseDb.Text(r, "bankpaymoney"),
                    bankBatchNo = BusinessServiceBaseDb.Text(r, "bankbatchno"),
                    bankMerchantNo = BusinessServiceBaseDb.Text(r, "bankmerchantno"),
                    bankTransDate = BusinessServiceBaseDb.Text(r, "banktransdate"),
                    bankTransTime = BusinessServiceBaseDb.Text(r, "banktranstime")
                },
                "@idcardno", idCardNo, "@begin", BusinessServiceBaseDb.BeginOf(startTime), "@end", BusinessServiceBaseDb.EndOf(endTime)));
            result.Result = BaseResultSuccess;
            return result;
        }

        /// <summary>
        /// 记录报告打印
        /// </summary>
        /// <param name="idCardNo">身份证号</param>
        /// <param name="reportId">报告ID</param>
        /// <param name="type">报告类型</param>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="pages">页数</param>
        /// <returns>写入的行数</returns>
        public int LogPrintInfo(string idCardNo, string reportId, string type, string terminalCode, string pages)
        {
            // Each call adds one printinfo row, and pages is stored as the string given.
            return BusinessServiceBaseDb.Execute(
                @"insert into printinfo(idcardno, reportid, type, terminalcode, pages, datetime)
                  values(@idcardno, @reportid, @type, @terminalcode, @pages, @datetime)",
                "@idcardno", idCardNo, "@reportid", reportId, "@type", type, "@terminalcode", terminalCode, "@pages", pages,
                "@datetime", BusinessServiceBaseDb.Now());
        }

        /// <summary>
        /// 记录打印耗材信息
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="status">打印机状态</param>
        /// <param name="paper">纸张</param>
        /// <param name="ink">墨</param>
        /// <returns>写入成功时 Result 为 "0"</returns>
        public ResultBase LogPrintConsumableInfo(string terminalCode, string status, string paper, string ink)
        {
            ResultBase result = new ResultBase();
            int count = BusinessServiceBaseDb.Execute(
                @"insert into printconsumable(terminalcode, status, paper, ink, datetime)
                  values(@terminalcode, @status, @paper, @ink, @datetime)",
                "@terminalcode", terminalCode, "@status", status, "@paper", paper, "@ink", ink, "@datetime", BusinessServiceBaseDb.Now());
            // Result is set to fail only when the insert reports zero rows. A database exception
            // is not caught in this method.
            result.Result = count > 0 ? BaseResultSuccess : BaseResultFail;
            return result;
        }

        #endregion

        #region 接口调用记录

        /// <summary>
        /// 开始调用接口：记下请求（交易列表存为JSON），返回调用ID
        /// </summary>
        /// <param name="ip">请求</param>
        /// <returns>调用ID（供 EndSaveAction）</returns>
        public string BeginSaveAction(SaveActionIn ip)
        {
            // A new GUID in "N" form, 32 hexadecimal digits without hyphens, is made here rather
            // than by the database, so the id can be returned without reading it back.
            string id = Guid.NewGuid().ToString("N");
            // Trades are serialized to JSON with NewTownJsonHelper. A null list stores a database
            // null rather than a JSON literal.
            BusinessServiceBaseDb.Execute(
                @"insert into saveaction(id, terminalcode, patientid, patientname, idcardno, mobile, operationid, trades, begintime)
                  values(@id, @terminalcode, @patientid, @patientname, @idcardno, @mobile, @operationid, @trades, @begintime)",
                "@id", id, "@terminalcode", ip.TerminalCode, "@patientid", ip.PatientId, "@patientname", ip.PatientName,
                "@idcardno", ip.PatientIDCardNo, "@mobile", ip.PatientMobile, "@operationid", ip.OperationId,
                "@trades", ip.Trades == null ? null : NewTownJsonHelper.Serialize(ip.Trades), "@begintime", BusinessServiceBaseDb.Now());
            // The caller must keep this id and pass it to EndSaveAction, which finds the same row
            // by it.
            return id;
        }

        /// <summary>
        /// 调用接口完毕
        /// </summary>
        /// <param name="id">调用ID</param>
        /// <returns>更新的行数（ID不存在为 0）</returns>
        public int EndSaveAction(string id)
        {
            // Only endtime is set. A second call moves endtime to the later time, and an unknown
            // id changes nothing.
            return BusinessServiceBaseDb.Execute(
                "update saveaction set endtime = @endtime where id = @id",
                "@endtime", BusinessServiceBaseDb.Now(), "@id", id);
        }

        #endregion

        #region 清仓与卡计数

        /// <summary>
        /// 上传清仓（清仓单及明细在一个事务中写入）
        /// </summary>
        /// <param name="ip">清仓单</param>
        /// <returns>清仓单ID（入参没有ID时新生成）</returns>
        public string UploadClear(UploadClearIn ip)
        {
            // An id supplied in the request is reused so that repeated uploads keep the same
            // identifier. Only a null or empty id gets a new GUID.
            string id = string.IsNullOrEmpty(ip.Id) ? Guid.NewGuid().ToString("N") : ip.Id;
            BusinessServiceBaseDb.InTransaction(command =>
            {
                // The header is inserted before the details so that each detail's clearid refers
                // to a header written in the same callback.
                command(@"insert into uploadclear(id, sn, serial, terminal, operator, operatorname, depositcount, moneycount, amount,
                            begintime, endtime, datetime, seriallocal, cleartime)
                          values(@id, @sn, @serial, @terminal, @operator, @operatorname, @depositcount, @moneycount, @amount,
                            @begintime, @endtime, @datetime, @seriallocal, @cleartime)",
                    new object[]
                    {
                        "@id", id, "@sn", ip.Sn, "@serial", ip.Serial, "@terminal", ip.Terminal, "@operator", ip.Operator,
                        "@operatorname", ip.OperatorName, "@depositcount", ip.DepositCount, "@moneycount", ip.MoneyCount,
                        "@amount", ip.Amount, "@begintime", ip.BeginTime, "@endtime", ip.EndTime, "@datetime", ip.Datetime,
                        "@seriallocal", ip.SerialLocal, "@cleartime", ip.ClearTime
                    }).ExecuteNonQuery();
                // A null Items list writes only the header, and an empty list gives the same
                // result.
                if (ip.Items != null)
                {
                    foreach (UploadClearInDetail item in ip.Items)
                    {
                        // Each detail stores the header id as clearid, which links it to this
                        // clearing. item.Id is the detail's own id and is written as given.
                        command(@"insert into uploadcleardetail(clearid, id, sn, clearno, cleartime, operation, serial, terminal, userid,
                                    patient, card, idcard, cardtype, patientid, count, amount, status, datetime, transflow, seriallocal)
                                  values(@clearid, @id, @sn, @clearno, @cleartime, @operation, @serial, @terminal, @userid,
                                    @patient, @card, @idcard, @cardtype, @patientid, @count, @amount, @status, @datetime, @transflow, @seriallocal)",
                            new object[]
                            {
                                "@clearid", id, "@id", item.Id, "@sn", item.Sn, "@clearno", item.ClearNo, "@cleartime", item.ClearTime,
                                "@operation", item.Operation, "@serial", item.Serial, "@terminal", item.Terminal, "@userid", item.UserId,
                                "@patient", item.Patient, "@card", item.Card, "@idcard", item.IdCard, "@cardtype", item.CardType,
                                "@patientid", item.PatientId, "@count", item.Count, "@amount", item.Amount, "@status", item.Status,
                                "@datetime", item.Datetime, "@transflow", item.Transflow, "@seriallocal", item.SerialLocal
                            }).ExecuteNonQuery();
                    }
                }
            });
            // The log line is written after InTransaction returns and records the id that was
            // used, whether supplied or generated.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$db$UploadClear$上传清仓 清仓单ID：" + id);
            return id;
        }

        /// <summary>
        /// 更新终端的卡计数（终端内现有的卡数）
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="cardCount">卡数</param>
        /// <returns>写入的行数</returns>
        public int UpdateCardCount(string terminalCode, string cardCount)
        {
            int count;
            // TryParse rejects text that is not an integer or that exceeds the int range, and
            // negative values are refused too. For example, "12" passes as 12, while "-1", "abc"
            // or an empty string throw before any database work.
            if (!int.TryParse(cardCount, out count) || count < 0)
            {
                throw new ArgumentException("卡数须为非负整数：" + cardCount, "cardCount");
            }
            // Update-then-insert keyed on terminalcode: a terminal's first report inserts its row,
            // and later reports overwrite cardcount and datetime.
            int updated = BusinessServiceBaseDb.Execute(
                "update cardcount set cardcount = @cardcount, datetime = @datetime where terminalcode = @terminalcode",
                "@cardcount", count, "@datetime", BusinessServiceBaseDb.Now(), "@terminalcode", terminalCode);
            if (updated > 0)
            {
                return updated;
            }
            return BusinessServiceBaseDb.Execute(
                "insert into cardcount(terminalcode, cardcount, datetime) values(@terminalcode, @cardcount, @datetime)",
                "@terminalcode", terminalCode, "@cardcount", count, "@datetime", BusinessServiceBaseDb.Now());
        }

        #endregion

        #region 问卷

        /// <summary>
        /// 上传问卷答案
        /// </summary>
        /// <param name="surveyJson">问卷答案（JSON）</param>
        /// <returns>写入成功时 Result 为 "0"，ReturnValue 为记录ID</returns>
        public ResultBase UploadSurvey(string surveyJson)
        {
            ResultBase result = new ResultBase();
            // Whitespace-only text is refused as well as null and empty. The JSON content itself
            // is not parsed or validated.
            if (string.IsNullOrWhiteSpace(surveyJson))
            {
                result.Result = BaseResultFail;
                result.Message = "问卷为空";
                return result;
            }
            object id = null;
            BusinessServiceBaseDb.InTransaction(command =>
            {
                command("insert into survey(content, datetime) values(@content, @datetime)",
                    new object[] { "@content", surveyJson, "@datetime", BusinessServiceBaseDb.Now() }).ExecuteNonQuery();
                // Same last_insert_id() pattern as AddPrintResult: the id is read right after the
                // insert inside the same callback.
                id = command("select last_insert_id()", null).ExecuteScalar();
            });
            result.Result = BaseResultSuccess;
            result.ReturnValue = Convert.ToString(id);
            return result;
        }

        /// <summary>
        /// 查询问卷
        /// </summary>
        /// <param name="questionnaireName">问卷名称</param>
        /// <returns>找到时 Result 为 "0"，ReturnValue 为问卷内容（JSON）</returns>
        public ResultBase QueryQuestionnaire(string questionnaireName)
        {
            ResultBase result = new ResultBase();
            // Looks up an exact name match and returns the content as stored, without parsing the
            // JSON.
            object content = BusinessServiceBaseDb.Scalar(
                "select content from questionnaire where name = @name", "@name", questionnaireName);
            // A null result is treated as having no questionnaire by that name.
            if (content == null)
            {
                result.Result = BaseResultFail;
                result.Message = "没有该问卷";
                return result;
            }
            result.Result = BaseResultSuccess;
            result.ReturnValue = Convert.ToString(content);
            return result;
        }

        #endregion
    }
}
