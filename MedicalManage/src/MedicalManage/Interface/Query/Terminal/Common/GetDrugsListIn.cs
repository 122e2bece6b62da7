using MedicalManage.Common;
using System.Xml.Serialization;
using System;
using MedicalManage.Interface.Query.Terminal.Base;


namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 获取药品列表接口Request
    ///</summary>
    public class GetDrugsListIn
    {
        /// <summary>
        /// 药品类型：0西药1中成药2中药材
        ///</summary>
        public string Type { get; set; }
        /// <summary>
        /// 助记码
        ///</summary>
        public string Initials { get; set; }
        /// <summary>
        /// 请求分页信息
        ///</summary>
        public CommonPageInfo PageInfo { get; set; }
    }

}
