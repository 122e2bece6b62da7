/*
 * Returns one schedule file name as a string, on top of whatever result data ResultBase carries.
 */
namespace MedicalManage.Interface.Query.Terminal.Common
{
    public class ScheduleResultInfo : ResultBase
    {
        /// <summary>
        /// 排班文件名
        /// </summary>
        private string m_scheduleFileName;

        public string scheduleFileName
        {
            get { return m_scheduleFileName; }
            set { m_scheduleFileName = value; }
        }
    }
}
