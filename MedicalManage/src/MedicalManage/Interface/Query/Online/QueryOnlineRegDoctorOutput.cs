/*
 * Result carrying a cache identifier and a department list that comes back sorted by id on every
 * read.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace MedicalManage.Interface.Query.Online
{
    public class QueryOnlineRegDoctorOutput:ResultBase
    {
        private string _CacheGuid;

        public string CacheGuid
        {
            get { return _CacheGuid; }
            set { _CacheGuid = value; }
        }
        private List<DepartmentObject> _departmentObject =new List<DepartmentObject>();

        public List<DepartmentObject> DepartmentObjects
        {
            get
            {
                // Each read replaces the field with a new list ordered by id, so a list set to
                // null makes the next read throw from OrderBy.
                _departmentObject =
                _departmentObject.OrderBy(t => t.id).ToList();
                return _departmentObject;
            }
            set { _departmentObject = value; }
        }
    }
}
