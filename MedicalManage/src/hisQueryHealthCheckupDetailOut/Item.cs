/*
 * Describes one checkup item as five string properties: category, type, code, name and an
 * input-mode value. Each property only reads or writes its backing field. The values listed in the
 * comments for type and input mode are not enforced, so any string, including null, is accepted.
 */
using System;

namespace hisQueryHealthCheckupDetailOut
{
    /// <summary>
    /// 检查项目
    /// </summary>
    public class Item
    {
               /// <summary>
        /// 项目类别
        /// </summary>
        private string _Category;
        /// <summary>
        /// 项目类别:1大项,2分项
        /// </summary>
        private string _Type;
        /// <summary>
        /// 检查项目编码:当大项时填写体检病种编码(BingQianBianMa),当分项时填写检查项目编码(ItemCode)
        /// </summary>
        private string _Code;
        /// <summary>
        /// 检查项目名称
        /// </summary>
        private string _Name;
        /// <summary>
        /// 描述项目限制入口 :0输入,1单选,2多选,3不限
        /// </summary>
        private string _Desc;
        /// <summary>
        /// Needs no setup, since every field starts null until a setter runs.
        /// </summary>
        public Item()
        {


        }
        /// <summary>
        /// 项目类别
        /// </summary>
        public string Category
        {
            get
            {
                return _Category;
            }
            set
            {
                _Category = value;
            }
        }
         /// <summary>
        /// 项目类别:1大项,2分项
        /// </summary>
        public string Type
        {
            // Held as text, so " 1" and "01" are distinct from "1", and no check limits Type to
            // the two listed values.
            get
            {
                return _Type;
            }
            set
            {
                _Type = value;
            }
        }
         /// <summary>
        /// 检查项目编码:当大项时填写体检病种编码(BingQianBianMa),当分项时填写检查项目编码(ItemCode)
        /// </summary>
        public string Code
        {
            // Nothing here ties Code to Type; a caller must set both consistently.
            get
            {
                return _Code;
            }
            set
            {
                _Code = value;
            }
        }
         /// <summary>
        /// 检查项目名称
        /// </summary>
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }
         /// <summary>
        /// 描述项目限制入口 :0输入,1单选,2多选,3不限
        /// </summary>
        public string Desc
        {
            // Desc holds a mode code rather than free text, yet the setter takes any string.
            get
            {
                return _Desc;

            }
            set
            {
                _Desc = value;
            }
        }
    }
}
