/*
 * Returns the ward floors, the beds and one room for a room-info query, on top of ResultBase. Both
 * lists and the room start as null until they are set, so readers must handle null as well as
 * empty.
 */
using System.Collections.Generic;
using MedicalManage.Interface.Query.Terminal.System;

namespace MedicalManage.Interface.Query.Terminal.InHospital
{
    public class GetHospitalRoomInfoOut : ResultBase
    {
        /// <summary>
        /// 病区楼层列表
        /// </summary>
        private List<NurseInfo> m_NurseInfo;
        public List<NurseInfo> NurseInfo
        {
            get { return m_NurseInfo; }
            set { m_NurseInfo = value; }
        }

        /// <summary>
        /// 病床列表
        /// </summary>
        private List<BedInfo> m_BedInfo;
        public List<BedInfo> BedInfo
        {
            get { return m_BedInfo; }
            set { m_BedInfo = value; }
        }
        
        /// <summary>
        /// 病房信息
        /// </summary>
        private RoomInfo m_RoomInfo;
        public RoomInfo RoomInfo
        {
            get { return m_RoomInfo; }
            set { m_RoomInfo = value; }
        }
    }

}
