using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 广告信息实体类
    /// </summary>
    public class AdvertisementInfo : Serialize
    {
        /// <summary>
        /// 广告序号
        /// </summary>
        private string _sn;
        /// <summary>
        /// 广告文件
        /// </summary>
        private string _fileName;
        /// <summary>
        /// 广告路径
        /// </summary>
        private string _path;
        /// <summary>
        /// 切换时间间隔
        /// </summary>
        private string _time;

        /// <summary>
        /// 广告序号
        /// </summary>
        public string SN
        {
            get { return _sn; }
            set { _sn = value; }
        }
        /// <summary>
        /// 广告文件
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }
        /// <summary>
        /// 广告路径
        /// </summary>
        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }

        /// <summary>
        /// 切换时间间隔
        /// </summary>
        public string time
        {
            // The lowercase property name time is part of the public shape, so renaming it changes
            // the member name that name-based serializers read and write. The interval is a string
            // and no unit is stated here.
            get { return _time; }
            set { _time = value; }
        }
    }
}
