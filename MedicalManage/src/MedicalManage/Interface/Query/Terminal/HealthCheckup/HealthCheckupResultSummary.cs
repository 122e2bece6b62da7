/*
 * Plain holder, with no base class or attributes, for the overall checkup outcome. Its three
 * strings default to null and are set independently, so a summary may exist without a suggestion
 * or a doctor.
 */
namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    /// <summary>
    /// 体检总检结果：总检结论、建议和总检医生。
    /// </summary>
    public class HealthCheckupResultSummary
    {
        /// <summary>
        /// 总检结论
        /// </summary>
        private string _summary;
        public string Summary
        {
            get { return _summary; }
            set { _summary = value; }
        }

        /// <summary>
        /// 建议
        /// </summary>
        private string _suggestion;
        public string Suggestion
        {
            get { return _suggestion; }
            set { _suggestion = value; }
        }

        /// <summary>
        /// 总检医生
        /// </summary>
        private string _totCheckDoc;
        public string TotCheckDoc
        {
            get { return _totCheckDoc; }
            set { _totCheckDoc = value; }
        }
    }
}
