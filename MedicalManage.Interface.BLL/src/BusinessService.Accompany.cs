/*
 * Manages the accompany-card binding of an inpatient number in the accompanycard table through
 * BusinessServiceBaseDb. Binding first looks up an existing row and refuses a second one. Querying
 * maps the first matching row to an output object, or to a "-1" result when none matches. A state
 * change needs both the inpatient number and the card number to match. The online update rewrites
 * the holder's details and then reads the row back through QueryAccompanyCard, so its answer
 * reflects what is stored.
 */
using System.Linq;
using MedicalManage.Interface.Query.Online;

namespace MedicalManage.Interface.BLL.Service
{
    /// <summary>
    /// 陪护卡：每个住院号一条绑定记录（表 accompanycard）
    /// </summary>
    public partial class BusinessService
    {
        /// <summary>
        /// 绑定陪护卡；该住院号已有绑定时不再绑定
        /// </summary>
        /// <param name="input">住院号、陪护卡号与陪护人信息</param>
        /// <returns>Result "0" 成功，"-1" 已有绑定</returns>
        public BindAccompanyCardOutput BindAccompanyCard(BindAccompanyCardInput input)
        {
            BindAccompanyCardOutput output = new BindAccompanyCardOutput();
            // A non-null cardno for this inpatient counts as an existing binding and returns "-1"
            // without writing anything.
            if (BusinessServiceBaseDb.Scalar("select cardno from accompanycard where inpatientid = @inpatientid", "@inpatientid", input.InPatientID) != null)
            {
                output.Result = "-1";
                output.Message = "该住院号已绑定陪护卡";
                return output;
            }
            // New bindings start with state '1' and a bind time in the shared text timestamp
            // format produced by Now.
            BusinessServiceBaseDb.Execute(
                "insert into accompanycard(inpatientid, cardno, name, idcardno, phone, state, bindtime) values(@inpatientid, @cardno, @name, @idcardno, @phone, '1', @bindtime)",
                "@inpatientid", input.InPatientID, "@cardno", input.CardNO, "@name", input.Name, "@idcardno", input.IDCardNo,
                "@phone", input.Phone, "@bindtime", BusinessServiceBaseDb.Now());
            output.Result = "0";
            output.Message = "绑定成功";
            return output;
        }

        /// <summary>
        /// 查询住院号绑定的陪护卡
        /// </summary>
        /// <param name="inPatientId">住院号</param>
        /// <returns>Result "0" 找到，"-1" 未绑定</returns>
        public QueryAccompanyCardOutput QueryAccompanyCard(string inPatientId)
        {
            // Result "0" is set only on rows actually read, which tells a found record apart from
            // the fallback below.
            QueryAccompanyCardOutput output = BusinessServiceBaseDb.Query(
                "select inpatientid, cardno, name, idcardno, phone, state, bindtime from accompanycard where inpatientid = @inpatientid",
                r => new QueryAccompanyCardOutput
                {
                    InPatientID = BusinessServiceBaseDb.Text(r, "inpatientid"),
                    CardNO = BusinessServiceBaseDb.Text(r, "cardno"),
                    Name = BusinessServiceBaseDb.Text(r, "name"),
                    IDCardNo = BusinessServiceBaseDb.Text(r, "idcardno"),
                    Phone = BusinessServiceBaseDb.Text(r, "phone"),
                    State = BusinessServiceBaseDb.Text(r, "state"),
                    BindTime = BusinessServiceBaseDb.Text(r, "bindtime"),
                    Result = "0"
                },
                "@inpatientid", inPatientId).FirstOrDefault();
            // No row means no binding; the fallback object carries only Result and Message.
            return output ?? new QueryAccompanyCardOutput { Result = "-1", Message = "未绑定陪护卡" };
        }

        /// <summary>
        /// 修改陪护卡状态
        /// </summary>
        /// <param name="input">住院号、陪护卡号、状态</param>
        /// <returns>Result "0" 成功，"-1" 没有该绑定</returns>
        public ChangeStateAccompanyCardOutput ChangeStateAccompanyCard(ChangeStateAccompanyCardInput input)
        {
            int count = BusinessServiceBaseDb.Execute(
                "update accompanycard set state = @state where inpatientid = @inpatientid and cardno = @cardno",
                "@state", input.State, "@inpatientid", input.InPatientID, "@cardno", input.CardNO);
            // Zero affected rows means no row matched both the inpatient number and the card
            // number.
            return count > 0
                ? new ChangeStateAccompanyCardOutput { Result = "0", Message = "修改成功" }
                : new ChangeStateAccompanyCardOutput { Result = "-1", Message = "未绑定该陪护卡" };
        }

        /// <summary>
        /// 线上更新陪护绑定信息，返回更新后的绑定
        /// </summary>
        /// <param name="input">住院号、陪护卡号与陪护人信息</param>
        /// <returns>更新后的绑定；Result "-1" 未绑定</returns>
        public QueryAccompanyCardOutput OnlineUpdateAccompanyCard(BindAccompanyCardInput input)
        {
            // The affected-row count is not checked; when no binding exists, the follow-up query
            // returns the "-1" not-bound result.
            BusinessServiceBaseDb.Execute(
                "update accompanycard set cardno = @cardno, name = @name, idcardno = @idcardno, phone = @phone where inpatientid = @inpatientid",
                "@cardno", input.CardNO, "@name", input.Name, "@idcardno", input.IDCardNo, "@phone", input.Phone, "@inpatientid", input.InPatientID);
            // Rereading returns the stored values, including the state and bind time that this
            // update leaves untouched.
            return QueryAccompanyCard(input.InPatientID);
        }
    }
}
