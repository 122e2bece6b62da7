/*
 * Holds card and person data in classic properties, a large set of lowercase auto-properties, and
 * a list of disease entries built from a nested type. Unlike the input types, it derives from
 * nothing and carries no QField tags. Every member is a plain get/set with no validation, so
 * values are whatever a caller assigns and default to null, false or an empty list.
 */
using System.Collections.Generic;

namespace MedicalManage.Interface.Query.Terminal.WeChatCityCare
{
    public class SiCardInfoExtend
    {
        /// <summary>
        /// 读卡类型
        /// </summary>
        private string readType;
        /// <summary>
        /// The XML doc comments in this class sit on the private fields, not on the properties, so
        /// tooling that shows property docs shows none here.
        /// </summary>
        public string ReadType
        {
            get { return readType; }
            set { readType = value; }
        }
        /// <summary>
        /// 卡余额
        /// </summary>
        private string accountBalance;
        /// <summary>
        /// The balance is a string, so reading it as an amount needs parsing and a check for null
        /// or non-numeric text.
        /// </summary>
        public string AccountBalance
        {
            get { return accountBalance; }
            set { accountBalance = value; }
        }
        /// <summary>
        /// 日期
        /// </summary>
        private string birthDate;
        public string BirthDate
        {
            get { return birthDate; }
            set { birthDate = value; }
        }
        /// <summary>
        /// 性别（0为男，1为女，9未说明的性别）
        /// </summary>
        private string gendar;
        /// <summary>
        /// Per the field comment the code is 0, 1 or 9, but it is stored as free text and nothing
        /// rejects other values.
        /// </summary>
        public string Gendar
        {
            get { return gendar; }
            set { gendar = value; }
        }
        /// <summary>
        /// 险种类别 
        /// </summary>
        private string insuranceCategory;
        public string InsuranceCategory
        {
            get { return insuranceCategory; }
            set { insuranceCategory = value; }
        }
        /// <summary>
        /// 个人分类
        /// </summary>
        private string personalCategory;
        public string PersonalCategory
        {
            get { return personalCategory; }
            set { personalCategory = value; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// 所在地代码
        /// </summary>
        private string nation;
        public string Nation
        {
            get { return nation; }
            set { nation = value; }
        }
        /// <summary>
        /// 个人证件类型：20-军官证，40-身份证
        /// </summary>
        private string personalIDType;
        /// <summary>
        /// As with the gender, the listed codes 20 and 40 come only from the field comment; any
        /// string is accepted.
        /// </summary>
        public string PersonalIDType
        {
            get { return personalIDType; }
            set { personalIDType = value; }
        }
        /// <summary>
        /// 个人证件号码
        /// </summary>
        private string personalID;
        public string PersonalID
        {
            get { return personalID; }
            set { personalID = value; }
        }
        /// <summary>
        /// 个人编号
        /// </summary>
        private string personalNo;
        public string PersonalNo
        {
            get { return personalNo; }
            set { personalNo = value; }
        }
        /// <summary>
        /// 原始数据
        /// </summary>
        private string rawData;
        /// <summary>
        /// Keeps the raw source text beside the parsed fields; nothing here keeps the two
        /// consistent, so whoever sets one must also update the other if both are to agree.
        /// </summary>
        public string RawData
        {
            get { return rawData; }
            set { rawData = value; }
        }
        /// <summary>
        /// 社会保障卡号 卡面
        /// </summary>
        private string sICardNo;
        public string SICardNo
        {
            get { return sICardNo; }
            set { sICardNo = value; }
        }
        /// <summary>
        /// 卡识别码
        /// </summary>
        private string cardIdentifier;
        public string CardIdentifier
        {
            get { return cardIdentifier; }
            set { cardIdentifier = value; }
        }


        /// <summary>
        /// 社会保障区域代码
        /// </summary>
        private string sIAreaCode;
        public string SIAreaCode
        {
            get { return sIAreaCode; }
            set { sIAreaCode = value; }
        }
        /// <summary>
        /// 卡类型
        /// </summary>
        private string sICardType;
        public string SICardType
        {
            get { return sICardType; }
            set { sICardType = value; }
        }
        /// <summary>
        /// 是否是电子凭证
        /// </summary>
        private bool isHasEletronicCode;
        /// <summary>
        /// FlgElec is the public name for the isHasEletronicCode field; it is the only bool member
        /// and defaults to false, so an unset instance reads as not electronic.
        /// </summary>
        public bool FlgElec
        {
            get { return isHasEletronicCode; }
            set { isHasEletronicCode = value; }
        }
        /// <summary>
        /// The auto-properties from here on are strings with no explicit field, no doc comments and
        /// no checks; each is null until set.
        /// </summary>
        public string mdtrt_id { get; set; }
        public string psn_no { get; set; }
        public string psn_cert_type { get; set; }
        public string certno { get; set; }
        public string naty { get; set; }
        public string age { get; set; }
        public string insutype { get; set; }
        public string psn_type { get; set; }
        public string psn_name { get; set; }
        public string cvlserv_flag { get; set; }
        public string mdtrt_cert_type { get; set; }
        public string med_type { get; set; }
        public string setl_id { get; set; }
        public string setl_time { get; set; }
        /// <summary>
        /// Values in this group are also strings, so any arithmetic or comparison on them needs
        /// parsing and a null check first.
        /// </summary>
        public string medfee_sumamt { get; set; }
        public string fulamt_ownpay_amt { get; set; }
        public string overlmt_selfpay { get; set; }
        public string preselfpay_amt { get; set; }
        public string inscp_scp_amt { get; set; }
        public string act_pay_dedc { get; set; }
        public string hifp_pay { get; set; }
        public string pool_prop_selfpay { get; set; }
        public string cvlserv_pay { get; set; }
        public string hifes_pay { get; set; }
        public string hifmi_pay { get; set; }
        public string hifob_pay { get; set; }
        public string maf_pay { get; set; }
        public string oth_pay { get; set; }
        public string fund_pay_sumamt { get; set; }
        public string psn_part_amt { get; set; }
        public string acct_pay { get; set; }
        public string psn_cash_pay { get; set; }
        public string hosp_part_amt { get; set; }
        public string balc { get; set; }
        public string acct_mulaid_pay { get; set; }
        public string medins_setl_id { get; set; }
        public string clr_optins { get; set; }
        public string clr_way { get; set; }
        public string clr_type { get; set; }


        /// <summary>
        /// Nested type that pairs a disease code with a disease name, both unchecked strings. Its
        /// instances go into diseaseInfoList, a public field that starts as an empty list so a new
        /// object can be appended to without a null check; a caller can still set the list to null,
        /// and nothing blocks duplicates.
        /// </summary>
        public class DiseaseInfo
        {
            /// <summary>
            /// 病种编码
            /// </summary>
            private string diseaseCode;
            public string DiseaseCode
            {
                get { return diseaseCode; }
                set { diseaseCode = value; }
            }
            /// <summary>
            /// 病种名称
            /// </summary>
            private string diseaseName;
            public string DiseaseName
            {
                get { return diseaseName; }
                set { diseaseName = value; }
            }
        }

        /// <summary>
        /// 病种明细
        /// </summary>
        public List<DiseaseInfo> diseaseInfoList = new List<DiseaseInfo>();
    }
}
