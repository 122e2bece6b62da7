/*
 * Reads hospital, famous-doctor and card-issuing records through BusinessServiceBaseDb.Query,
 * mapping each row to an output object with BusinessServiceBaseDb.Text and setting
 * BaseResultSuccess on list results. GetDoctorsList and GetDoctorInfo share one column list and
 * the ReadDoctor mapper, so the aliases in both queries must match the names ReadDoctor reads.
 * Lookups that find nothing are handled differently: GetHospital returns an object carrying the
 * failure code, while GetDoctorInfo returns an empty DoctorInfo.
 */
using System.Collections.Generic;
using System.Linq;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Interface.Query.Terminal.HealthCard;

namespace MedicalManage.Interface.BLL.Service
{
    /// <summary>
    /// 基础业务：医院、名医、办卡记录
    /// </summary>
    public partial class BusinessService
    {
        /// <summary>
        /// 获取医院信息（hospital 表的一行；Image 中的 localhost 由调用方换成本机 socket 地址）
        /// </summary>
        /// <returns>找到时 Result 为 "0"</returns>
        public HospitalInfo GetHospital()
        {
            // The query orders by code and keeps one row, so when several hospital rows exist the
            // one with the lowest code is returned. Only Image is coalesced to empty, so Image is
            // never null in a returned object.
            HospitalInfo result = BusinessServiceBaseDb.Query(
                "select name, image, introduction, address, telephone from hospital order by code limit 1",
                r => new HospitalInfo()
                {
                    Name = BusinessServiceBaseDb.Text(r, "name"),
                    Image = BusinessServiceBaseDb.Text(r, "image") ?? string.Empty,
                    Introduction = BusinessServiceBaseDb.Text(r, "introduction"),
                    Address = BusinessServiceBaseDb.Text(r, "address"),
                    Telephone = BusinessServiceBaseDb.Text(r, "telephone")
                }).FirstOrDefault();
            // No row found: a new object carries the failure code and message, and Image is still
            // set to empty as on the success path.
            if (result == null)
            {
                return new HospitalInfo() { Image = string.Empty, Result = BaseResultFail, Message = "没有医院信息" };
            }
            result.Result = BaseResultSuccess;
            return result;
        }

        /// <summary>
        /// 获取名医列表（不包括医生特需和教授特需；科室代码为空时取全部科室）
        /// </summary>
        /// <param name="departmentCode">科室代码</param>
        /// <returns>名医列表</returns>
        public BaseList<DoctorInfo> GetDoctorsList(string departmentCode)
        {
            BaseList<DoctorInfo> result = new BaseList<DoctorInfo>();
            // A null departmentCode becomes empty, which makes the @deptcode = '' test true and
            // drops the department filter. For example, null returns famous doctors of every
            // department, ordered by department, then sort, then code. The left join keeps doctors
            // whose department row is missing.
            result.list.AddRange(BusinessServiceBaseDb.Query(
                @"select d.code, d.name, d.deptcode, p.name as deptname, d.title, d.introduction, d.photo from doctor d
                  left join department p on p.code = d.deptcode
                  where d.isfamous = 1 and d.regtype not in ('医生特需', '教授特需') and (@deptcode = '' or d.deptcode = @deptcode)
                  order by d.deptcode, d.sort, d.code",
                ReadDoctor, "@deptcode", departmentCode ?? string.Empty));
            result.Result = BaseResultSuccess;
            return result;
        }

        /// <summary>
        /// 获取医生详细
        /// </summary>
        /// <param name="doctorCode">医生编号</param>
        /// <returns>医生；没有时各项为空</returns>
        public DoctorInfo GetDoctorInfo(string doctorCode)
        {
            // No match yields a new DoctorInfo with no Result set, rather than null.
            return BusinessServiceBaseDb.Query(
                @"select d.code, d.name, d.deptcode, p.name as deptname, d.title, d.introduction, d.photo from doctor d
                  left join department p on p.code = d.deptcode where d.code = @code",
                ReadDoctor, "@code", doctorCode).FirstOrDefault() ?? new DoctorInfo();
        }

        /// <summary>
        /// 取某段时间的办卡记录
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="beginTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <returns>办卡记录</returns>
        public BaseList<HealthCardProcessInfoOut> HealthCardGetProcessRecord(string terminalCode, string beginTime, string endTime)
        {
            BaseList<HealthCardProcessInfoOut> result = new BaseList<HealthCardProcessInfoOut>();
            // Both time bounds are inclusive after BeginOf and EndOf convert the inputs. Ordering
            // by id after datetime keeps records with the same datetime in a fixed order.
            // terminalCode is passed as given, without the null-to-empty step the other queries
            // use.
            result.list.AddRange(BusinessServiceBaseDb.Query(
                @"select serial, patientname, idcardno, cardno, status, datetime from card
                  where terminalcode = @terminalcode and datetime >= @begin and datetime <= @end order by datetime, id",
                r => new HealthCardProcessInfoOut()
                {
                    Serial = BusinessServiceBaseDb.Text(r, "serial"),
                    PatientName = BusinessServiceBaseDb.Text(r, "patientname"),
                    IDCardNo = BusinessServiceBaseDb.Text(r, "idcardno"),
                    CardNo = BusinessServiceBaseDb.Text(r, "cardno"),
                    Status = BusinessServiceBaseDb.Text(r, "status"),
                    Datetime = BusinessServiceBaseDb.Text(r, "datetime")
                },
                "@terminalcode", terminalCode, "@begin", BusinessServiceBaseDb.BeginOf(beginTime), "@end", BusinessServiceBaseDb.EndOf(endTime)));
            result.Result = BaseResultSuccess;
            return result;
        }

        /// <summary>
        /// Maps one row from the shared doctor column list; deptname is the alias for the joined
        /// department name.
        /// </summary>
        private static DoctorInfo ReadDoctor(System.Data.IDataRecord r)
        {
            return new DoctorInfo()
            {
                DoctorCode = BusinessServiceBaseDb.Text(r, "code"),
                DoctorName = BusinessServiceBaseDb.Text(r, "name"),
                DepartmentCode = BusinessServiceBaseDb.Text(r, "deptcode"),
                DepartmentName = BusinessServiceBaseDb.Text(r, "deptname"),
                Title = BusinessServiceBaseDb.Text(r, "title"),
                Introduction = BusinessServiceBaseDb.Text(r, "introduction"),
                Photo = BusinessServiceBaseDb.Text(r, "photo")
            };
        }
    }
}
