/*
 * Carries a hospital's name, picture address, introduction, street address and telephone back as a
 * ResultBase-derived output. Each is a private string behind a plain get/set property, so values
 * pass through unchanged and unset ones stay null. The QField attribute on each property gives its
 * field name and a Chinese label.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 医院信息
    /// 输出类
    /// </summary>
    public class HospitalInfo : ResultBase
    {
        /// <summary>
        /// 医院名称
        /// </summary>
        private string _name;
        [QField(QFieldName = "name", QFieldCNName = "医院名称")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 医院图片地址
        /// </summary>
        private string _image;
        [QField(QFieldName = "image", QFieldCNName = "医院图片地址")]
        public string Image
        {
            get { return _image; }
            set { _image = value; }
        }

        /// <summary>
        /// 医院简介
        /// </summary>
        private string _introduction;
        /// <summary>
        /// This attribute name is the same as the one on DoctorInfo.Introduction, but the two
        /// classes are separate and share nothing.
        /// </summary>
        [QField(QFieldName = "introduction", QFieldCNName = "医院简介")]
        public string Introduction
        {
            get { return _introduction; }
            set { _introduction = value; }
        }

        /// <summary>
        /// 医院地址
        /// </summary>
        private string _address;
        [QField(QFieldName = "address", QFieldCNName = "医院地址")]
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        /// <summary>
        /// 联系电话
        /// </summary>
        private string _telephone;
        /// <summary>
        /// Telephone is stored as text rather than as a number, so leading zeros, separators and
        /// extensions survive exactly as entered.
        /// </summary>
        [QField(QFieldName = "telephone", QFieldCNName = "联系电话")]
        public string Telephone
        {
            get { return _telephone; }
            set { _telephone = value; }
        }
    }
}
