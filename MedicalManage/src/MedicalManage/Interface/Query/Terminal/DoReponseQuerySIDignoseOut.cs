/*
 * Defines a result carrying a list of diagnosis entries. Each Dignoses entry holds diagnosis and
 * disease codes and names, a main-diagnosis flag and a list of further diagnosis text. The outer
 * class exposes the list as IList while the entry uses a concrete List, and neither is created
 * here.
 */
using System;
using System.Collections.Generic;

namespace MedicalManage.Interface.Query.Terminal
{
    /// <summary>
    /// 回应查询病患信息
    /// </summary>
    public class DoReponseQuerySIDignoseOut:ResultBase
    {
        /// <summary>
        /// Starts null, so readers must check it before iterating.
        /// </summary>
        private IList<Dignoses> _Dignoses;
        /// <summary>
        /// 诊断
        /// </summary>
        public IList<Dignoses> Dignoses
        {
            get { return _Dignoses; }
            set { _Dignoses = value; }
        }
    }
    
    public class Dignoses
    {
        private string _DignoseCode;
        /// <summary>
        /// 诊断编码
        /// </summary>
        public string DignoseCode
        {
            get { return _DignoseCode; }
            set { _DignoseCode = value; }
        }

        private string _DignoseName;
        /// <summary>
        /// 诊断名称
        /// </summary>
        public string DignoseName
        {
            get { return _DignoseName; }
            set { _DignoseName = value; }
        }

        private string _DiseasesCode;
        /// <summary>
        /// 疾病编码
        /// </summary>
        public string DiseasesCode
        {
            get { return _DiseasesCode; }
            set { _DiseasesCode = value; }
        }

        private string _DiseasesName;
        /// <summary>
        /// 疾病名称
        /// </summary>
        public string DiseasesName
        {
            get { return _DiseasesName; }
            set { _DiseasesName = value; }
        }

        /// <summary>
        /// Kept as a string rather than a bool, so its values are whatever the producer writes.
        /// </summary>
        private string _MainFlag;
        /// <summary>
        /// 主诊断标识
        /// </summary>
        public string MainFlag
        {
            get { return _MainFlag; }
            set { _MainFlag = value; }
        }

        /// <summary>
        /// Also null until assigned, and it is separate from the outer diagnosis list.
        /// </summary>
        private List<String> _OtherDignoseInfos;
        /// <summary>
        /// 其他诊断信息
        /// </summary>
        public List<String> OtherDignoseInfos
        {
            get { return _OtherDignoseInfos; }
            set { _OtherDignoseInfos = value; }
        }
    }
}
