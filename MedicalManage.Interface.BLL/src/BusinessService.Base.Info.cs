/*
 * Serves the hospital's reference data (departments, body-part guidance, codes, drug items and
 * ward-door room data) as parameterized queries over BusinessServiceBaseDb, plus a delete and a
 * transactional bulk insert for the info_drug table. The six public guide methods are thin
 * wrappers: each pair passes either GuideSourceLocal or GuideSourceZalribex to one private helper.
 * Both data sets therefore live in the same tables and differ only by the source column. The
 * optional filters (part name, sex, type name) follow one pattern: a null argument becomes
 * string.Empty, and an empty parameter turns its SQL condition off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Interface.Query.Terminal.System;

namespace MedicalManage.Interface.BLL.Service
{
    /// <summary>
    /// 基础业务：医院基础信息（科室、智能导诊、编码、药品、病房）
    /// </summary>
    public partial class BusinessService
    {
        /// <summary>
        /// 智能导诊数据来源：本院
        /// </summary>
        private const string GuideSourceLocal = "";

        /// <summary>
        /// 智能导诊数据来源：Zalribex
        /// </summary>
        private const string GuideSourceZalribex = "Zalribex";

        #region 科室

        /// <summary>
        /// 获取科室列表（按排序号）
        /// </summary>
        /// <returns>科室列表</returns>
        public BaseList<DepartmentInfo> GetDepartmentsList()
        {
            BaseList<DepartmentInfo> result = new BaseList<DepartmentInfo>();
            // Rows are ordered by sort, then code, so departments with the same sort number keep a
            // fixed order. ReadDepartment maps the columns and GetDepartmentInfo uses it too, so
            // both select lists must stay the same.
            result.list.AddRange(BusinessServiceBaseDb.Query(
                @"select code, name, introduction, amount, isendpoint, issupportchoosedoctor from department order by sort, code",
                ReadDepartment));
            result.Result = BaseResultSuccess;
            return result;
        }

        /// <summary>
        /// 获取科室详细
        /// </summary>
        /// <param name="departmentCode">科室代码</param>
        /// <returns>科室；没有该科室时各项为空</returns>
        public DepartmentInfo GetDepartmentInfo(string departmentCode)
        {
            List<DepartmentInfo> rows = BusinessServiceBaseDb.Query(
                @"select code, name, introduction, amount, isendpoint, issupportchoosedoctor from department where code = @code",
                ReadDepartment, "@code", departmentCode);
            // An unknown code gives an empty DepartmentInfo, not null; Result is not set on either
            // path.
            return rows.Count == 0 ? new DepartmentInfo() : rows[0];
        }

        /// <summary>
        /// Every field, including amount and the two flags, is read as text through
        /// BusinessServiceBaseDb.Text, so callers receive all column values as strings.
        /// </summary>
        private static DepartmentInfo ReadDepartment(System.Data.IDataRecord r)
        {
            return new DepartmentInfo()
            {
                DepartmentCode = BusinessServiceBaseDb.Text(r, "code"),
                DepartmentName = BusinessServiceBaseDb.Text(r, "name"),
                DepartmentIntroduction = BusinessServiceBaseDb.Text(r, "introduction"),
                Amount = BusinessServiceBaseDb.Text(r, "amount"),
                IsEndPoint = BusinessServiceBaseDb.Text(r, "isendpoint"),
                IsSupportChooseDoctor = BusinessServiceBaseDb.Text(r, "issupportchoosedoctor")
            };
        }

        #endregion

        #region 智能导诊

        /// <summary>
        /// 获取智能导诊部位信息（一级部位；部位名称为空时取全部，按名称模糊匹配）
        /// </summary>
        /// <param name="partName">部位名称</param>
        /// <param name="sex">性别（部位不分性别时都取）</param>
        /// <returns>Name 部位名称，Value 部位编号</returns>
        public BaseList<NameValue> GetGuideBody(string partName, string sex)
        {
            // GuideSourceLocal selects the hospital's own guide rows; the _Zalribex methods below
            // call the same helpers with GuideSourceZalribex instead.
            return GuideBody(partName, sex, GuideSourceLocal);
        }

        /// <summary>
        /// 获取智能导诊部位下级信息
        /// </summary>
        /// <param name="fatherPartNo">上级部位编号</param>
        /// <param name="sex">性别</param>
        /// <returns>Name 部位名称，Value 部位编号</returns>
        public BaseList<NameValue> GetGuideBodyDetail(string fatherPartNo, string sex)
        {
            return GuideBodyDetail(fatherPartNo, sex, GuideSourceLocal);
        }

        /// <summary>
        /// 获取智能导诊科室信息
        /// </summary>
        /// <param name="partNo">部位编号</param>
        /// <returns>Name 科室名称，Value 科室代码</returns>
        public BaseList<NameValue> GetGuideBodyDepartmentInfo(string partNo)
        {
            return GuideBodyDepartment(partNo, GuideSourceLocal);
        }

        /// <summary>
        /// 获取智能导诊部位信息（Zalribex 数据）
        /// </summary>
        /// <param name="partName">部位名称</param>
        /// <param name="sex">性别</param>
        /// <returns>Name 部位名称，Value 部位编号</returns>
        public BaseList<NameValue> GetGuideBody_Zalribex(string partName, string sex)
        {
            return GuideBody(partName, sex, GuideSourceZalribex);
        }

        /// <summary>
        /// 获取智能导诊部位下级信息（Zalribex 数据）
        /// </summary>
        /// <param name="fatherPartNo">上级部位编号</param>
        /// <param name="sex">性别</param>
        /// <returns>Name 部位名称，Value 部位编号</returns>
        public BaseList<NameValue> GetGuideBodyDetail_Zalribex(string fatherPartNo, string sex)
        {
            return GuideBodyDetail(fatherPartNo, sex, GuideSourceZalribex);
        }

        /// <summary>
        /// 获取智能导诊科室信息（Zalribex 数据）
        /// </summary>
        /// <param name="partNo">部位编号</param>
        /// <returns>Name 科室名称，Value 科室代码</returns>
        public BaseList<NameValue> GetGuideBodyDepartmentInfo_Zalribex(string partNo)
        {
            return GuideBodyDepartment(partNo, GuideSourceZalribex);
        }

        /// <summary>
        /// Top-level parts are the rows with no parent, meaning fatherpartno is null or empty. The
        /// name filter is a substring match, so a partName of "head" also matches "forehead". Under
        /// the sex rule, rows with no sex value match every request, and an empty sex argument
        /// returns rows of every sex. A request for one sex value returns rows with that value and
        /// rows with none, and leaves out rows with a different value.
        /// </summary>
        private static BaseList<NameValue> GuideBody(string partName, string sex, string source)
        {
            BaseList<NameValue> result = new BaseList<NameValue>();
            // partName and sex are coalesced, so null behaves like empty and disables its filter.
            result.list.AddRange(BusinessServiceBaseDb.Query(
                @"select partno, partname from guidebody
                  where source = @source and (fatherpartno is null or fatherpartno = '')
                    and (@partname = '' or partname like concat('%', @partname, '%'))
                    and (@sex = '' or sex is null or sex = '' or sex = @sex)
                  order by sort, partno",
                r => new NameValue() { Name = BusinessServiceBaseDb.Text(r, "partname"), Value = BusinessServiceBaseDb.Text(r, "partno") },
                "@source", source, "@partname", partName ?? string.Empty, "@sex", sex ?? string.Empty));
            result.Result = BaseResultSuccess;
            return result;
        }

        /// <summary>
        /// Children are matched on an exact fatherpartno, with the same sex rule as GuideBody and
        /// no name filter. fatherPartNo is passed as given, without coalescing.
        /// </summary>
        private static BaseList<NameValue> GuideBodyDetail(string fatherPartNo, string sex, string source)
        {
            BaseList<NameValue> result = new BaseList<NameValue>();
            result.list.AddRange(BusinessServiceBaseDb.Query(
                @"select partno, partname from guidebody
                  where source = @source and fatherpartno = @fatherpartno
                    and (@sex = '' or sex is null or sex = '' or sex = @sex)
                  order by sort, partno",
                r => new NameValue() { Name = BusinessServiceBaseDb.Text(r, "partname"), Value = BusinessServiceBaseDb.Text(r, "partno") },
                "@source", source, "@fatherpartno", fatherPartNo, "@sex", sex ?? string.Empty));
            result.Result = BaseResultSuccess;
            return result;
        }

        private static BaseList<NameValue> GuideBodyDepartment(string partNo, string source)
        {
            BaseList<NameValue> result = new BaseList<NameValue>();
            // Lists the departments linked to one part for one source, ordered by department code.
            // The name and code come from guidebodydept itself, not from the department table.
            result.list.AddRange(BusinessServiceBaseDb.Query(
                "select deptcode, deptname from guidebodydept where source = @source and partno = @partno order by deptcode",
                r => new NameValue() { Name = BusinessServiceBaseDb.Text(r, "deptname"), Value = BusinessServiceBaseDb.Text(r, "deptcode") },
                "@source", source, "@partno", partNo));
            result.Result = BaseResultSuccess;
            return result;
        }

        #endregion

        #region 编码

        /// <summary>
        /// 获取编码（类型名称为空时取全部）
        /// </summary>
        /// <param name="typeName">编码类型名称（如 终端类型、ZFLX）</param>
        /// <returns>编码列表</returns>
        public BaseList<Code> GetCodes(string typeName)
        {
            BaseList<Code> result = new BaseList<Code>();
            // An empty type name returns every code. Rows are ordered by type first, so the codes
            // of one type stay together, then by sort and id within the type.
            result.list.AddRange(BusinessServiceBaseDb.Query(
                "select id, name from codes where @typename = '' or typename = @typename order by typename, sort, id",
                r => new Code() { Id = BusinessServiceBaseDb.Text(r, "id"), Name = BusinessServiceBaseDb.Text(r, "name") },
                "@typename", typeName ?? string.Empty));
            result.Result = BaseResultSuccess;
            return result;
        }

        #endregion

        #region 药品

        /// <summary>
        /// 删除某类药品非药品信息
        /// </summary>
        /// <param name="itemClass">类型（1 药品，0 非药品）</param>
        /// <returns>删除的行数</returns>
        public int DeleteInfo_DrugTable(string itemClass)
        {
            // Removes every info_drug row of the given drugtype and returns the affected-row count
            // from Execute. It runs as a separate statement, not inside the transaction used by
            // InsertDataToInfo_DrugTable.
            return BusinessServiceBaseDb.Execute("delete from info_drug where drugtype = @drugtype", "@drugtype", itemClass);
        }

        /// <summary>
        /// 写入药品非药品信息（一个事务）
        /// </summary>
        /// <param name="status">状态</param>
        /// <param name="drugs">药品非药品列表</param>
        /// <returns>写入的行数</returns>
        public int InsertDataToInfo_DrugTable(string status, BaseList<DrugInfo> drugs)
        {
            int count = 0;
            // A null wrapper, a null list or an empty list returns 0 without opening a
            // transaction.
            if (drugs == null || drugs.list == null || drugs.list.Count == 0)
            {
                return count;
            }
            // Taken once before the loop, so every row written by one call shares the same
            // datetime, just as it shares the status argument.
            string now = BusinessServiceBaseDb.Now();
            BusinessServiceBaseDb.InTransaction(command =>
            {
                foreach (DrugInfo drug in drugs.list)
                {
                    // Each insert's affected-row count is added to the total. Parameters are
                    // passed as alternating name and value entries. The command delegate comes
                    // from InTransaction, so all inserts of one call run in a single transaction.
                    count += command(
                        @"insert into info_drug(drugcode, drugname, price, specification, factory, iput, drugtype, unit, status, datetime)
                          values(@drugcode, @drugname, @price, @specification, @factory, @iput, @drugtype, @unit, @status, @datetime)",
                        new object[]
                        {
                            "@drugcode", drug.DrugCode, "@drugname", drug.DrugName, "@price", drug.Price,
                            "@specification", drug.Specification, "@factory", drug.Factory, "@iput", drug.Iput,
                            "@drugtype", drug.DrugType, "@unit", drug.Unit, "@status", status, "@datetime", now
                        }).ExecuteNonQuery();
                }
            });
            return count;
        }

        #endregion

        #region 病房门口屏

        /// <summary>
        /// 通过终端编号取病房
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <returns>病房；没有时为 null</returns>
        public RoomInfo GetRoomInfoByTerminalCode(string terminalCode)
        {
            // FirstOrDefault yields null when no room has this terminal code. If several rooms
            // match, the first row returned wins, because the query has no order by.
            return BusinessServiceBaseDb.Query(
                "select roomcode, roomname from room where terminalcode = @terminalcode",
                r => new RoomInfo() { RoomCode = BusinessServiceBaseDb.Text(r, "roomcode"), RoomName = BusinessServiceBaseDb.Text(r, "roomname") },
                "@terminalcode", terminalCode).FirstOrDefault();
        }

        /// <summary>
        /// 取病房的病床（按床号）
        /// </summary>
        /// <param name="roomCode">病房代码</param>
        /// <returns>病床列表</returns>
        public List<BedInfo> GetBedInfoByRoomCode(string roomCode)
        {
            // Returns the query's list directly, without a BaseList wrapper or Result code, so an
            // unknown room gives an empty list.
            return BusinessServiceBaseDb.Query(
                "select id, bedcode from bed where roomcode = @roomcode order by bedcode",
                r => new BedInfo() { id = BusinessServiceBaseDb.Text(r, "id"), BedCode = BusinessServiceBaseDb.Text(r, "bedcode") },
                "@roomcode", roomCode);
        }

        /// <summary>
        /// 取负责病床的护士
        /// </summary>
        /// <param name="bedId">病床ID</param>
        /// <returns>护士列表</returns>
        public List<NurseInfo> GetNurseInfoByBed(string bedId)
        {
            // The inner join returns only nurses linked to the bed through nursebed, so a bed with
            // no link gives an empty list.
            return BusinessServiceBaseDb.Query(
                @"select n.id, n.deptcode from nurse n inner join nursebed nb on nb.nurseid = n.id
                  where nb.bedid = @bedid order by n.id",
                r => new NurseInfo() { id = BusinessServiceBaseDb.Text(r, "id"), DeptCode = BusinessServiceBaseDb.Text(r, "deptcode") },
                "@bedid", bedId);
        }

        #endregion
    }
}
