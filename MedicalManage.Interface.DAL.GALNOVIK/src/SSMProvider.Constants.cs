namespace MedicalManage.Interface.DAL.GALNOVIK
{
    public partial class SSMProvider
    {
        /// <summary>
        /// 成功的结果代码
        /// </summary>
        private const string returnString0 = "0";
    }
}
