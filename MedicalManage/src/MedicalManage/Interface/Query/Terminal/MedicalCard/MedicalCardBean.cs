using MedicalManage.Interface.Query.CityCare;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace MedicalManage.Interface.Query.Terminal.MedicalCard
{
    #region   个人信息认证

    /// <summary>
    /// 个人信息登记
    /// </summary>
    public class QuerySiOutpuParamOut : ResultBase
    {

        /// <summary>
        /// 就诊返回数据
        /// </summary>
        public string medicalInsuranceInfo { get; set; }

        /// <summary>
        /// 预就诊返回数据    
        /// </summary>
        public string medicalInsuranceMsg { get; set; }

        /// <summary>
        /// 实时发票openid
        /// </summary>
        public string openid { get; set; }   
        
        
        /// <summary>
        /// These three values are plain strings, passed on as given. Nothing here checks that they
        /// are numeric or that they relate to one another, so callers must parse and validate
        /// before using them in totals.
        /// </summary>
        public string zifei { get; set; }

        public string yibao { get; set; }

        public string total { get; set; }
    }
    /// <summary>
    /// Wraps a settlement result whose payload sits under an "output" key. Mapping that payload
    /// straight onto SettlementOut would leave setlinfo and setldetail unset, because the wrapper
    /// key would not match.
    /// </summary>
    public class GetSiOutputParamForOnlineResult_Do1
    {
        /// <summary>
        /// Null when the response carries no "output" member. Check it before reading setlinfo or
        /// setldetail.
        /// </summary>
        public SettlementOut output { get; set; }
    }


    #endregion


    #region 获取患者认证信息 类

    /// <summary>
    /// 明细-门诊挂号
    /// </summary>
    public class FeedetailOut
    {
        /// <summary>
        /// Null when the response has no result member. An empty list means the call returned no
        /// detail rows, so treat the two cases separately before iterating.
        /// </summary>
        public List<CityCare.extDataInfo_result> result { get; set; }
    }
  
    #endregion


    #region 患者结算
    /// <summary>
    /// Settlement header as received from the insurance side. Amounts, dates and codes are all kept
    /// as text, so any sum or comparison needs parsing first. A field the message omits stays null.
    /// Property names match the keys of the settlement message, so renaming one stops name-based
    /// mapping from filling it.
    /// </summary>
    public class Setlinfo
    {

        /// <summary>
        /// 结算时间
        /// </summary>
        public string setl_time { get; set; }
        /// <summary>
        /// 公务员医疗补助资金支出
        /// </summary>
        public string cvlserv_pay { get; set; }
        /// <summary>
        /// 是否公务员医疗补助
        /// </summary>
        public string cvlserv_flag { get; set; }
        /// <summary>
        /// 医疗类别
        /// </summary>
        public string med_type { get; set; }
        /// <summary>
        /// 出生日期
        /// </summary>
        public string brdy { get; set; }
        /// <summary>
        /// 民族
        /// </summary>
        public string naty { get; set; }
        /// <summary>
        /// 个人现金支付
        /// </summary>
        public string psn_cash_pay { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string certno { get; set; }
        /// <summary>
        /// 居民大病保险资金支出
        /// </summary>
        public string hifmi_pay { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 实际支付起付标准
        /// </summary>
        public string act_pay_dedc { get; set; }
        /// <summary>
        /// 就诊凭证类型
        /// </summary>
        public string mdtrt_cert_type { get; set; }
        /// <summary>
        /// 账户余额
        /// </summary>
        public string balc { get; set; }
        /// <summary>
        /// 结算流水号
        /// </summary>
        public string medins_setl_id { get; set; }
        /// <summary>
        /// 人员证件类型
        /// </summary>
        public string psn_cert_type { get; set; }
        /// <summary>
        /// 账户共济支付金额
        /// </summary>
        public string acct_mulaid_pay { get; set; }
        /// <summary>
        /// 结算清算方式
        /// </summary>
        public string clr_way { get; set; }
        /// <summary>
        /// 医保大病基金支出
        /// </summary>
        public string hifob_pay { get; set; }
        /// <summary>
        /// 其他支出
        /// </summary>
        public string oth_pay { get; set; }
        /// <summary>
        /// 医疗费总额
        /// </summary>
        public string medfee_sumamt { get; set; }
        /// <summary>
        /// 医保补充保险支出金额
        /// </summary>
        public string hifes_pay { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string gend { get; set; }
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 帐户支付
        /// </summary>
        public string acct_pay { get; set; }
        /// <summary>
        /// 基金支付总额
        /// </summary>
        public string fund_pay_sumamt { get; set; }
        /// <summary>
        /// 全自费金额
        /// </summary>
        public string fulamt_ownpay_amt { get; set; }
        /// <summary>
        /// 医院负担金额
        /// </summary>
        public string hosp_part_amt { get; set; }
        /// <summary>
        /// 结算ID
        /// </summary>
        public string setl_id { get; set; }
        /// <summary>
        /// 符合政策范围金额
        /// </summary>
        public string inscp_scp_amt { get; set; }
        /// <summary>
        /// 险种类型
        /// </summary>
        public string insutype { get; set; }
        /// <summary>
        /// 医疗救助基金支出
        /// </summary>
        public string maf_pay { get; set; }
         
        /// <summary>
        /// 人员姓名
        /// </summary>
        public string psn_name { get; set; }
        /// <summary>
        /// 个人负担总金额
        /// </summary>
        public string psn_part_amt { get; set; }
          
        /// <summary>
        /// 账户清算经办机构
        /// </summary>
        public string clr_optins { get; set; }
        /// <summary>
        /// 统筹基金支付比例
        /// </summary>
        public string pool_prop_selfpay { get; set; }
         
        /// <summary>
        /// 人员类别
        /// </summary>
        public string psn_type { get; set; }
        /// <summary>
        /// 统筹基金支出
        /// </summary>
        public string hifp_pay { get; set; }
        /// <summary>
        /// 超限价金额
        /// </summary>
        public string overlmt_selfpay { get; set; }
        /// <summary>
        /// 先行自付金额
        /// </summary>
        public string preselfpay_amt { get; set; }
        /// <summary>
        /// 年龄
        /// </summary>
        public string age { get; set; }

        /// <summary>
        /// 清算类别
        /// </summary>
        public string clr_type { get; set; }
    }

    /// <summary>
    /// 结算输出备案明细项
    /// </summary>
    public class SetldetailItem
    {

        /// <summary>
        ///支付类型
        /// </summary>
        public string fund_pay_type { get; set; }


        /// <summary>
        /// 基金支付金额
        /// </summary>
        public string fund_payamt { get; set; }


        /// <summary>
        /// 清算信息
        /// </summary>
        public string setl_proc_info { get; set; }


        /// <summary>
        /// 最高支付限额 
        /// </summary>
        public string crt_payb_lmt_amt { get; set; }


        /// <summary>
        /// 符合政策范围金额
        /// </summary>
        public string inscp_scp_amt { get; set; }


        /// <summary>
        /// 支付类型名称     
        /// </summary>
        public string fund_pay_type_name { get; set; }


    }

    /// <summary>
    /// 结算结果出参类
    /// </summary>
    public class SettlementOut
    {

        /// <summary>
        /// 结算信息
        /// </summary>
        public Setlinfo setlinfo { get; set; }


        /// <summary>
        /// 结算输出—备案明细项
        /// </summary>
        public List<SetldetailItem> setldetail { get; set; }

    }



    #endregion
}
