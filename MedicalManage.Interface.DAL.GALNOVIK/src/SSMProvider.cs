/*
 * Terminal and session records, serial numbers and advertisement lists are kept in the database
 * here, and each public method returns a result object for the service layer. Some methods work
 * through NhOperator, which queues Add, Update and Delete calls and writes them together on
 * SaveChanges. Others open a raw IDbConnection from DBClient and run parameterised SQL statements
 * in sequence. In both styles any exception is caught and logged, and the partly filled result is
 * returned. A caller detects failure because Result was never set to returnString0, or to one of
 * the negative codes.
 */
using System;
using System.Linq.Expressions;

namespace MedicalManage.Interface.DAL.GALNOVIK
{
    using MedicalManage.Common.Log4Net;
    using MedicalManage.Common.UserConvert;
    using MedicalManage.Constant;
    using MedicalManage.Interface.DAL.Entity;
    using MedicalManage.Interface.Query.Terminal.Base;
    using MedicalManage.Interface.Query.Terminal.Common;
    using MedicalManage.Interface.Query.Terminal.System;
    using System.Data;
    using System.Collections;
    using System.Linq;
    using MedicalManage.Common;

public partial class SSMProvider
{
    private const string DefaultPassword = "123456";

    /// <summary>
    /// Opens a session for an active terminal found by its code. The terminal's address, type and
    /// timestamp are refreshed in the same save. On success both SessionId and ReturnValue hold the
    /// new session id.
    /// </summary>
    public GetKeyByCodeOutput GetKeyByCode(string code, string type, string address)
    {
        GetKeyByCodeOutput result = new GetKeyByCodeOutput();
        try
        {
            NhOperator optr = new NhOperator();
            
            // A terminal counts as active only when its status, cast to int, equals 1. An unknown
            // or disabled code returns the empty result without touching any session rows.
            TableTerminal terminal = optr.Query<TableTerminal>().FirstOrDefault(t => t.code == code && (int)t.status == 1);
            if (terminal == null)
                return result;

            TableSession session = new TableSession(){ code = code};

            // Any earlier sessions for this code are queued for deletion first. After the save, a
            // code therefore has at most the one session added below.
            foreach (TableSession ss in optr.Query<TableSession>().Where(t => t.code == code))
            {
                optr.Delete(ss);
            }

            // The timeout is stored as formatted text five minutes ahead of now. A session created
            // at 10:00:00 gets a timeout string for 10:05:00.
            DateTime nowtime = DateTime.Now;
            nowtime = nowtime.AddMinutes(5);
            string intra = nowtime.ToString(FormatHelper.DateTimeFormatLong);

            session = new TableSession() { address = address, code = code, number = terminal.number, timeout = intra };
            session.datetime = DateTime.Now.ToString(FormatHelper.DateTimeFormatLong);
            optr.Add(session);

            terminal.address = address;
            terminal.type = type;
            terminal.code = code;
            terminal.datetime = DateTime.Now.ToString(FormatHelper.DateTimeFormatLong);
            optr.Update(terminal);

            // The deletes, the new session and the terminal update are written together here.
            // Before this call the new session has not been saved.
            optr.SaveChanges();

            // The session is read back after the save so that its id is available. Because older
            // sessions were deleted, this query finds the row just added.
            session = optr.Query<TableSession>().FirstOrDefault(t => t.code == code);
            if(session != null)
            {
                result.SessionId = result.ReturnValue = session.id.ToString();
                result.Result = returnString0;
            }
        }
        catch (Exception ex)
        {
            NeuLogger.Error(LogTypeConstant.LogTypeService + "$db$GetKeyByCode$Exception：", ex);
        }

        return result;
    }

    /// <summary>
    /// Does the same work as GetKeyByCode with raw SQL under one Serializable transaction. The
    /// session id is a GUID made here, and the database computes the timeout itself with dateadd on
    /// getdate().
    /// </summary>
    public ResultBase GetKeyByCode_old(string code, string type, string address)
    {
        ResultBase result = new ResultBase();
        try
        {
            using (IDbConnection conn = DBClient.GetDBConnection())
            {
                conn.Open();
                IDbTransaction tran = conn.BeginTransaction(IsolationLevel.Serializable);
                IDbCommand cmd = DBClient.GetDBCommand(conn, tran);

                cmd.Parameters.Add(DBClient.GetDBParameter("@code", code));
                cmd.CommandText = "select number from terminal where code = @code and status = 1";
                // ExecuteScalar returns null when no active terminal has this code. In that case
                // the method returns before any delete or insert runs.
                object numobj = cmd.ExecuteScalar();
                if (numobj == null)
                {
                    return result;
                }
                string num = (string)numobj;

                cmd.Parameters.Clear();
                cmd.Parameters.Add(DBClient.GetDBParameter("@code", code));
                cmd.CommandText = "delete from session where code = @code";
                cmd.ExecuteNonQuery();

                string id = Guid.NewGuid().ToString();
                cmd.Parameters.Clear();
                cmd.Parameters.Add(DBClient.GetDBParameter("@id", id));
                cmd.Parameters.Add(DBClient.GetDBParameter("@address", address));
                cmd.Parameters.Add(DBClient.GetDBParameter("@code", code));
                cmd.Parameters.Add(DBClient.GetDBParameter("@number", num));
                cmd.Parameters.Add(DBClient.GetDBParameter("@type", type));
                cmd.Parameters.Add(DBClient.GetDBParameter("@message", ""));
                cmd.Parameters.Add(DBClient.GetDBParameter("@minute", 5));

                cmd.CommandText = @"insert into session(id, address, code, number, type, message, timeout)
                            values(@id, @address, @code, @number, @type, @message, dateadd(minute, @minute, getdate()))";
                // The insert must report exactly one affected row. Any other count rolls back the
                // delete above and returns the empty result.
                if (cmd.ExecuteNonQuery() != 1)
                {
                    tran.Rollback();
                    return result;
                }

                cmd.Parameters.Clear();
                cmd.Parameters.Add(DBClient.GetDBParameter("@address", address));
                cmd.Parameters.Add(DBClient.GetDBParameter("@type", type));
                cmd.Parameters.Add(DBClient.GetDBParameter("@code", code));

                cmd.CommandText = @"update terminal set address = @address, type = @type where code = @code";
                cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                cmd.Parameters.Add(DBClient.GetDBParameter("@code", code));
                cmd.CommandText = @"select number from session where code = @code";
                // The session's number column is read back as a check that the row exists.
                // ReturnValue is set only if it is non-empty, and it holds the GUID created above,
                // not the number.
                object token = cmd.ExecuteScalar();
                string retToken = (string)token;
                if (!string.IsNullOrEmpty(retToken))
                {
                    result.ReturnValue = id;
                    result.Result = returnString0;
                }

                // The commit is the last step. The delete, insert and update only become visible
                // to other connections once it runs.
                tran.Commit();
            }
        }
        catch (Exception ex)
        {
            NeuLogger.Error(LogTypeConstant.LogTypeService + "$db$GetKeyByCode$Exception：", ex);
        }
        return result;
    }

    /// <summary>
    /// Registers a new terminal whose code and number are both the given serial, with status 启用 and
    /// the given type id. The code returns "-2" if a terminal with this code already has a number,
    /// and "-3" if a terminal already uses the serial as its number.
    /// </summary>
    public GetKeyByCodeOutput AutoAddTerminal(string serial, string typeCode, string _terminalTypeId, string address)
    {
        GetKeyByCodeOutput result = new GetKeyByCodeOutput();
        try
        {
            NhOperator optr = new NhOperator();
            TableTerminal terminal = optr.Query<TableTerminal>().FirstOrDefault(t => t.code == serial);
            if (terminal != null)
            {
                // A terminal that matches the code but has an empty number is not rejected. The
                // method goes on to the number check and then adds a new row.
                if (!string.IsNullOrEmpty(terminal.number))
                {
                    result.Result = "-2";
                    result.Message = "终端授权号已存在！";
                    return result;
                }
            }
            terminal = optr.Query<TableTerminal>().FirstOrDefault(t => t.number == serial);
            if (terminal != null)
            {
                if (!string.IsNullOrEmpty(terminal.number))
                {
                    result.Result = "-3";
                    result.Message = "终端编号已存在！";
                    return result;
                }
            }
            terminal = new TableTerminal()
            {
                address = address,
                code = serial,
                number = serial,
                type = typeCode,
                datetime = DateTime.Now.ToString(FormatHelper.DateTimeFormatLong),
                status = TableTerminalStatus.启用,
                terminalTypeId = _terminalTypeId,
            };
            optr.Add(terminal);
            optr.SaveChanges();

            result.Result = returnString0;
            result.Message = "自动注册终端成功！";
        }
        catch (Exception ex)
        {
            NeuLogger.Error(LogTypeConstant.LogTypeService + "$db$AutoAddTerminal$Exception：", ex);
            result.Message = "添加终端表失败！";
        }
        return result;
    }

    /// <summary>
    /// Registers a terminal with raw SQL on one connection without a transaction. It first writes a
    /// row to terminalcodehistory and then inserts the terminal row.
    /// </summary>
    public ResultBase AutoAddTerminal_old(string serial, string type, string address)
    {
        ResultBase result = new ResultBase();
        try
        {
            using (IDbConnection conn = DBClient.GetDBConnection())
            {
                conn.Open();

                IDbCommand cmd = DBClient.GetDBCommand(conn);
                cmd.CommandText = "select number from terminal where CODE = @serial ";
                cmd.Parameters.Add(DBClient.GetDBParameter("@serial", serial));
                // ExecuteScalar gives null when no row matches, and the cast to string then yields
                // null. A missing row therefore passes the IsNullOrEmpty check.
                string code = (string)cmd.ExecuteScalar();
                if (!string.IsNullOrEmpty(code))
                {
                    result.Result = "-2";
                    result.Message = "终端授权号已存在！";
                    return result;
                }

                IDbCommand cmd1 = DBClient.GetDBCommand(conn);
                cmd1.CommandText = "select number from terminal where number = @number";
                cmd1.Parameters.Add(DBClient.GetDBParameter("@number", serial));
                string number = (string)cmd1.ExecuteScalar();
                if (!string.IsNullOrEmpty(number))
                {
                    result.Result = "-3";
                    result.Message = "终端编号已存在！";
                    return result;
                }

                IDbCommand cmd2 = DBClient.GetDBCommand(conn);
                cmd2.Parameters.Add(DBClient.GetDBParameter("@serial", serial));
                cmd2.Parameters.Add(DBClient.GetDBParameter("@number", serial));
                cmd2.Parameters.Add(DBClient.GetDBParameter("@changenote", "添加终端"));
                cmd2.Parameters.Add(DBClient.GetDBParameter("@datetime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
                cmd2.CommandText =
                    "insert into terminalcodehistory(code, number, changenote, datetime) values (@serial,@number,@changenote,@datetime) ";
                int ret = cmd2.ExecuteNonQuery();
                // Both inserts are checked for a positive affected-row count. A zero count returns
                // "-1" with a message naming the table that failed.
                if (ret <= 0)
                {
                    result.Result = "-1";
                    result.Message = "终端编号变更记录表失败！";
                    return result;
                }

                IDbCommand cmd3 = DBClient.GetDBCommand(conn);
                cmd3.Parameters.Add(DBClient.GetDBParameter("@address", address));
                cmd3.Parameters.Add(DBClient.GetDBParameter("@serial", serial));
                cmd3.Parameters.Add(DBClient.GetDBParameter("@number", serial));
                cmd3.Parameters.Add(DBClient.GetDBParameter("@type", type));
                cmd3.Parameters.Add(DBClient.GetDBParameter("@position", ""));
                cmd3.Parameters.Add(DBClient.GetDBParameter("@status", "1"));
                cmd3.Parameters.Add(DBClient.GetDBParameter("@position_main", "总院"));
                cmd3.Parameters.Add(DBClient.GetDBParameter("@institutionID", "1"));
                cmd3.Parameters.Add(DBClient.GetDBParameter("@terminalType", "自助机"));


                // Each device status column starts at 0 with an empty info string. Status is "1",
                // and position_main, institutionID and terminalType take the fixed values passed
                // above.
                cmd3.CommandText = @"insert into terminal(address, CODE, number, position,type,idcard_status, idcard_status_info,
                        newcard_status,newcard_status_info,readcard_status, readcard_status_info, cashbox_status, cashbox_status_info,bankcard_status,
                        bankcard_status_info,keyboard_status, keyboard_status_info,tradeprinter_status, tradeprinter_status_info,docprinter_status,
                        docprinter_status_info, status,datetime,devicestatus,position_main,institutionID,terminalType) values (@address,@serial,@number,@position,@type, 0, '',0 ,'',0 ,'',0 ,'',0 ,'',0 ,'',0 ,'',0 ,'',@status,'','',@position_main,@institutionID,@terminalType) ";
                int ret1 = cmd3.ExecuteNonQuery();
                if (ret1 <= 0)
                {
                    result.Result = "-1";
                    result.Message = "添加终端表失败！";
                    return result;
                }

                conn.Close();
                result.Result = "0";
                result.Message = "自动注册终端成功！";
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$db$AutoAddTerminal$Exception：" + result);

            }
        }
        catch (Exception ex)
        {
            NeuLogger.Error(LogTypeConstant.LogTypeService + "$db$AutoAddTerminal$Exception：", ex);
        }
        return result;
    }

    /// <summary>
    /// Issues the next serial number from the identity column of serialNew. It inserts a row and
    /// formats the new identity value with FormatHelper.SerialFormat.
    /// </summary>
    public ResultBase GenerateSN()
    {
        ResultBase result = new ResultBase();
        try
        {
            using (IDbConnection conn = DBClient.GetDBConnection())
            {
                conn.Open();
                IDbCommand cmd = DBClient.GetDBCommand(conn);
                // Both statements run as one batch. The insert returns no rows, so ExecuteScalar
                // reads the value from the trailing select @@identity.
                cmd.CommandText = @"insert into serialNew(status) values(0) select @@identity";
                long num = Convert.ToInt64(cmd.ExecuteScalar());
                result.ReturnValue = num.ToString(FormatHelper.SerialFormat);
                if (!string.IsNullOrEmpty(result.ReturnValue.ToString()))
                {
                    result.Result = returnString0;
                }
                conn.Close();
            }
        }
        catch (Exception ex)
        {
            NeuLogger.Error(LogTypeConstant.LogTypeService + "$db$GenerateSN$Exception：", ex);
        }
        return result;
    }

    /// <summary>
    /// Issues a serial number that restarts each day. The result is today's date text from
    /// DateFormatShort followed by the identity value formatted with SerialNewFormat.
    /// </summary>
    public ResultBase GenerateSN_EveryDay()
    {
        ResultBase result = new ResultBase();
        try
        {
            using (IDbConnection conn = DBClient.GetDBConnection())
            {
                conn.Open();
                IDbCommand cmd = DBClient.GetDBCommand(conn);
                // Only the row with the highest sn is read, giving the datetime of the most
                // recently issued number. An empty table or a null datetime leaves oldTime empty.
                cmd.CommandText = @"select top 1 [datetime] from serialNew with(nolock) order by sn desc ";
                IDataReader reader = cmd.ExecuteReader();
                string oldTime = string.Empty;
                while (reader.Read())
                {
                    var dateObj = reader["datetime"];
                    if (dateObj != DBNull.Value)
                    {
                        oldTime = dateObj.ToString();
                    }
                }
                reader.Close();

                string nowDay = DateTime.Now.ToString(FormatHelper.DateFormatShort);
                // The table is truncated only when the last row's day differs from today.
                // Truncating resets the SQL Server identity seed, so the first number of a new day
                // starts again from the seed. When oldTime is empty, nothing is truncated.
                if (!string.IsNullOrEmpty(oldTime))
                {
                    oldTime = StringHelper.FormatShortDateString(oldTime);
                    if (nowDay != oldTime)
                    {
                        cmd.CommandText = @"truncate table serialNew";
                        cmd.ExecuteNonQuery();
                    }
                }
                cmd.CommandText = @"insert into serialNew(status) values(0) select @@identity";
                long num = Convert.ToInt64(cmd.ExecuteScalar());
                // If the identity comes back as 7, ReturnValue is nowDay followed by 7 formatted
                // with SerialNewFormat.
                result.ReturnValue = string.Format("{0}{1}", nowDay, num.ToString(FormatHelper.SerialNewFormat));
                if (!string.IsNullOrEmpty(result.ReturnValue.ToString()))
                {
                    result.Result = returnString0;
                }
                conn.Close();
            }
        }
        catch (Exception ex)
        {
            NeuLogger.Error(LogTypeConstant.LogTypeService + "$db$GenerateSN$Exception：", ex);
        }
        return result;
    }

    [Obsolete("未使用")]
    public BaseArrayList GetAdertisementInfo()
    {
        BaseArrayList result = new BaseArrayList();
        try
        {
            using (IDbConnection conn = DBClient.GetDBConnection())
            {
                conn.Open();
                IDbCommand cmd = DBClient.GetDBCommand(conn);
                cmd.CommandText = @"SELECT [sn],[filename],[path],[datetime] FROM advertisement order by [order]";
                IDataReader reader = cmd.ExecuteReader();
                ArrayList list = new ArrayList();
                while (reader.Read())
                {
                    AdvertisementInfo item = new AdvertisementInfo();
                    item.SN = Convert.ToString(reader["sn"]);
                    item.FileName = Convert.ToString(reader["filename"]);
                    item.Path = "UploadFiles/Advertisement/" + Convert.ToString(reader["path"]);
                    item.time = Convert.ToString(reader["datetime"]);
                    list.Add(item);
                }
                result.list = list;
                reader.Close();

                cmd.Parameters.Clear();
                cmd.CommandText = "select MAX(datetime) from advertisement";
                object time = cmd.ExecuteScalar();
                // On an empty table MAX returns NULL, which ExecuteScalar gives as DBNull.Value,
                // whose ToString is "". In that case Result stays unset even though the empty list
                // was assigned.
                if ("" != time.ToString())
                {
                    DateTime st = Convert.ToDateTime(time);
                    result.ReturnValue = st.ToString("yyyy-MM-dd HH:mm:ss");
                    result.Result = returnString0;
                }
            }
        }
        catch (Exception ex)
        {
            NeuLogger.Error(LogTypeConstant.LogTypeService + "$db$GetAdertisementInfo$Exception：", ex);
        }
        return result;
    }


    /// <summary>
    /// Reads the same rows as GetAdertisementInfo into a typed list. Here the path is returned
    /// exactly as stored, without the folder prefix.
    /// </summary>
    public BaseList<AdvertisementInfo> GetAdertisementInfoDB()
    {
        BaseList<AdvertisementInfo> result = new BaseList<AdvertisementInfo>();
        try
        {
            using (IDbConnection conn = DBClient.GetDBConnection())
            {
                conn.Open();
                IDbCommand cmd = DBClient.GetDBCommand(conn);
                cmd.CommandText = @"SELECT [sn],[filename],[path],[datetime] FROM advertisement order by [order]";
                IDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    AdvertisementInfo item = new AdvertisementInfo();
                    item.SN = Convert.ToString(reader["sn"]);
                    item.FileName = Convert.ToString(reader["filename"]);
                    item.Path = Convert.ToString(reader["path"]);
                    item.time = Convert.ToString(reader["datetime"]);
                    result.list.Add(item);
                }
                reader.Close();

                cmd.Parameters.Clear();
                cmd.CommandText = "select MAX(datetime) from advertisement";
                object time = cmd.ExecuteScalar();
                // The success code is set only when the table has at least one datetime. An empty
                // table returns an empty list with Result unset.
                if ("" != time.ToString())
                {
                    DateTime st = Convert.ToDateTime(time);
                    result.ReturnValue = st.ToString("yyyy-MM-dd HH:mm:ss");
                    result.Result = returnString0;
                }
            }
        }
        catch (Exception ex)
        {
            NeuLogger.Error(LogTypeConstant.LogTypeService + "$db$GetAdertisementInfo$Exception：", ex);
        }
        return result;
    }

    [Obsolete("terminal 表已经没有 devicestatus")]
    public ResultBase UpdateTerminalDeviceStatus(string terminalCode, string terminalStatus)
    {
        ResultBase result = new ResultBase();
        try
        {
            using (IDbConnection conn = DBClient.GetDBConnection())
            {
                conn.Open();
                IDbCommand cmd = DBClient.GetDBCommand(conn);
                cmd.CommandText = @"update terminal set devicestatus = @value where number = @number";
                cmd.Parameters.Add(DBClient.GetDBParameter("@value", terminalStatus));
                cmd.Parameters.Add(DBClient.GetDBParameter("@number", terminalCode));
                if (cmd.ExecuteNonQuery() > 0)
                {
                    result.Result = returnString0;
                }
            }
        }
        catch (Exception ex)
        {
            NeuLogger.Error(LogTypeConstant.LogTypeService + "$db$UpdateTerminalDeviceStatus$Exception：", ex);
        }
        return result;
    }

    /// <summary>
    /// Looks up an active terminal by code and copies its code, id, number and position into the
    /// result. An unknown or inactive code returns an empty TerminalInfo with Result unset.
    /// </summary>
    public TerminalInfo GetTerminalInfoByCode(string terminalCode)
    {
        TerminalInfo result = new TerminalInfo();
        try
        {
            NhOperator optr = new NhOperator();
            TableTerminal terminal = optr.Query<TableTerminal>().FirstOrDefault(t => t.code == terminalCode && (int)t.status == 1);
            if (terminal == null)
                return result;
            result.Result = returnString0;
            result.TerminalCode = terminal.code;
            result.TerminalId = terminal.id;
            result.TerminalNum = terminal.number;
            result.TerminalPosition = terminal.position;
        }
        catch (Exception ex)
        {
            NeuLogger.Error(LogTypeConstant.LogTypeService + "$db$GetNumberByCode$Exception：", ex);
        }
        return result;
    }
}
}
