namespace MedicalManage.Interface.Query.Terminal.HealthCard
{
    /// <summary>
    /// 健康卡预约上传图片DataInput
    /// </summary>
    public class RemoveHealthCardInfoUploadFolderIn
    {
        /// <summary>
        /// 身份证号
        /// </summary>
        private string _IDCardNo;
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IDCardNo
        {
            // This class has no base type and no QField attributes. Its ID card number and flow
            // number are plain properties.
            get { return _IDCardNo; }
            set { _IDCardNo = value; }
        }

        /// <summary>
        /// 流水号
        /// </summary>
        private string _Flow;
        /// <summary>
        /// 流水号
        /// </summary>
        public string Flow
        {
            get { return _Flow; }
            set { _Flow = value; }
        }


    }
}
