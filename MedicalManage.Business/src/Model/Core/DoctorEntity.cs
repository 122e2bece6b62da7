using System.Collections.Generic;
using MedicalManage.Interface.Query.Online;

namespace MedicalManage.Model.Core
{
    /// <summary>
    /// 挂号科室树的医生节点（pId 为所属科室代码）
    /// </summary>
    public class DoctorEntity : DepartmentObject
    {
        /// <summary>
        /// 医生姓名
        /// </summary>
        private string _doctorName;
        public string DoctorName
        {
            get { return _doctorName; }
            set { _doctorName = value; }
        }

        /// <summary>
        /// 医生排班列表
        /// </summary>
        private List<ScheduleEntity> _scheduleList = new List<ScheduleEntity>();
        public List<ScheduleEntity> ScheduleList
        {
            get { return _scheduleList; }
            set { _scheduleList = value; }
        }
    }
}
