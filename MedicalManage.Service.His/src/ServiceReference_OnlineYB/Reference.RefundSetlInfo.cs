namespace MedicalManage.Service.His.ServiceReference_OnlineYB {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetlInfo", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class SetlInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string setl_timeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cvlserv_payField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hifdm_payField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cvlserv_flagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string med_typeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string brdyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string natyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string psn_cash_payField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string certnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hifmi_payField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string psn_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string act_pay_dedcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mdtrt_cert_typeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string balcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string medins_setl_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string psn_cert_typeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string acct_mulaid_payField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string clr_wayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hifob_payField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string oth_payField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string medfee_sumamtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hifes_payField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string gendField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mdtrt_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string acct_payField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fund_pay_sumamtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fulamt_ownpay_amtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hosp_part_amtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string setl_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string inscp_scp_amtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string insutypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string maf_payField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string psn_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string psn_part_amtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string clr_optinsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pool_prop_selfpayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string psn_typeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hifp_payField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string overlmt_selfpayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string preselfpay_amtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string clr_typeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string setl_time {
            get {
                return this.setl_timeField;
            }
            set {
                if ((object.ReferenceEquals(this.setl_timeField, value) != true)) {
                    this.setl_timeField = value;
                    this.RaisePropertyChanged("setl_time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string cvlserv_pay {
            get {
                return this.cvlserv_payField;
            }
            set {
                if ((object.ReferenceEquals(this.cvlserv_payField, value) != true)) {
                    this.cvlserv_payField = value;
                    this.RaisePropertyChanged("cvlserv_pay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string hifdm_pay {
            get {
                return this.hifdm_payField;
            }
            set {
                if ((object.ReferenceEquals(this.hifdm_payField, value) != true)) {
                    this.hifdm_payField = value;
                    this.RaisePropertyChanged("hifdm_pay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string cvlserv_flag {
            get {
                return this.cvlserv_flagField;
            }
            set {
                if ((object.ReferenceEquals(this.cvlserv_flagField, value) != true)) {
                    this.cvlserv_flagField = value;
                    this.RaisePropertyChanged("cvlserv_flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string med_type {
            get {
                return this.med_typeField;
            }
            set {
                if ((object.ReferenceEquals(this.med_typeField, value) != true)) {
                    this.med_typeField = value;
                    this.RaisePropertyChanged("med_type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string brdy {
            get {
                return this.brdyField;
            }
            set {
                if ((object.ReferenceEquals(this.brdyField, value) != true)) {
                    this.brdyField = value;
                    this.RaisePropertyChanged("brdy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string naty {
            get {
                return this.natyField;
            }
            set {
                if ((object.ReferenceEquals(this.natyField, value) != true)) {
                    this.natyField = value;
                    this.RaisePropertyChanged("naty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string psn_cash_pay {
            get {
                return this.psn_cash_payField;
            }
            set {
                if ((object.ReferenceEquals(this.psn_cash_payField, value) != true)) {
                    this.psn_cash_payField = value;
                    this.RaisePropertyChanged("psn_cash_pay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string certno {
            get {
                return this.certnoField;
            }
            set {
                if ((object.ReferenceEquals(this.certnoField, value) != true)) {
                    this.certnoField = value;
                    this.RaisePropertyChanged("certno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string hifmi_pay {
            get {
                return this.hifmi_payField;
            }
            set {
                if ((object.ReferenceEquals(this.hifmi_payField, value) != true)) {
                    this.hifmi_payField = value;
                    this.RaisePropertyChanged("hifmi_pay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string psn_no {
            get {
                return this.psn_noField;
            }
            set {
                if ((object.ReferenceEquals(this.psn_noField, value) != true)) {
                    this.psn_noField = value;
                    this.RaisePropertyChanged("psn_no");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string act_pay_dedc {
            get {
                return this.act_pay_dedcField;
            }
            set {
                if ((object.ReferenceEquals(this.act_pay_dedcField, value) != true)) {
                    this.act_pay_dedcField = value;
                    this.RaisePropertyChanged("act_pay_dedc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string mdtrt_cert_type {
            get {
                return this.mdtrt_cert_typeField;
            }
            set {
                if ((object.ReferenceEquals(this.mdtrt_cert_typeField, value) != true)) {
                    this.mdtrt_cert_typeField = value;
                    this.RaisePropertyChanged("mdtrt_cert_type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string balc {
            get {
                return this.balcField;
            }
            set {
                if ((object.ReferenceEquals(this.balcField, value) != true)) {
                    this.balcField = value;
                    this.RaisePropertyChanged("balc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string medins_setl_id {
            get {
                return this.medins_setl_idField;
            }
            set {
                if ((object.ReferenceEquals(this.medins_setl_idField, value) != true)) {
                    this.medins_setl_idField = value;
                    this.RaisePropertyChanged("medins_setl_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string psn_cert_type {
            get {
                return this.psn_cert_typeField;
            }
            set {
                if ((object.ReferenceEquals(this.psn_cert_typeField, value) != true)) {
                    this.psn_cert_typeField = value;
                    this.RaisePropertyChanged("psn_cert_type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string acct_mulaid_pay {
            get {
                return this.acct_mulaid_payField;
            }
            set {
                if ((object.ReferenceEquals(this.acct_mulaid_payField, value) != true)) {
                    this.acct_mulaid_payField = value;
                    this.RaisePropertyChanged("acct_mulaid_pay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string clr_way {
            get {
                return this.clr_wayField;
            }
            set {
                if ((object.ReferenceEquals(this.clr_wayField, value) != true)) {
                    this.clr_wayField = value;
                    this.RaisePropertyChanged("clr_way");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string hifob_pay {
            get {
                return this.hifob_payField;
            }
            set {
                if ((object.ReferenceEquals(this.hifob_payField, value) != true)) {
                    this.hifob_payField = value;
                    this.RaisePropertyChanged("hifob_pay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string oth_pay {
            get {
                return this.oth_payField;
            }
            set {
                if ((object.ReferenceEquals(this.oth_payField, value) != true)) {
                    this.oth_payField = value;
                    this.RaisePropertyChanged("oth_pay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string medfee_sumamt {
            get {
                return this.medfee_sumamtField;
            }
            set {
                if ((object.ReferenceEquals(this.medfee_sumamtField, value) != true)) {
                    this.medfee_sumamtField = value;
                    this.RaisePropertyChanged("medfee_sumamt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string hifes_pay {
            get {
                return this.hifes_payField;
            }
            set {
                if ((object.ReferenceEquals(this.hifes_payField, value) != true)) {
                    this.hifes_payField = value;
                    this.RaisePropertyChanged("hifes_pay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string gend {
            get {
                return this.gendField;
            }
            set {
                if ((object.ReferenceEquals(this.gendField, value) != true)) {
                    this.gendField = value;
                    this.RaisePropertyChanged("gend");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string mdtrt_id {
            get {
                return this.mdtrt_idField;
            }
            set {
                if ((object.ReferenceEquals(this.mdtrt_idField, value) != true)) {
                    this.mdtrt_idField = value;
                    this.RaisePropertyChanged("mdtrt_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=24)]
        public string acct_pay {
            get {
                return this.acct_payField;
            }
            set {
                if ((object.ReferenceEquals(this.acct_payField, value) != true)) {
                    this.acct_payField = value;
                    this.RaisePropertyChanged("acct_pay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=25)]
        public string fund_pay_sumamt {
            get {
                return this.fund_pay_sumamtField;
            }
            set {
                if ((object.ReferenceEquals(this.fund_pay_sumamtField, value) != true)) {
                    this.fund_pay_sumamtField = value;
                    this.RaisePropertyChanged("fund_pay_sumamt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=26)]
        public string fulamt_ownpay_amt {
            get {
                return this.fulamt_ownpay_amtField;
            }
            set {
                if ((object.ReferenceEquals(this.fulamt_ownpay_amtField, value) != true)) {
                    this.fulamt_ownpay_amtField = value;
                    this.RaisePropertyChanged("fulamt_ownpay_amt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=27)]
        public string hosp_part_amt {
            get {
                return this.hosp_part_amtField;
            }
            set {
                if ((object.ReferenceEquals(this.hosp_part_amtField, value) != true)) {
                    this.hosp_part_amtField = value;
                    this.RaisePropertyChanged("hosp_part_amt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=28)]
        public string setl_id {
            get {
                return this.setl_idField;
            }
            set {
                if ((object.ReferenceEquals(this.setl_idField, value) != true)) {
                    this.setl_idField = value;
                    this.RaisePropertyChanged("setl_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=29)]
        public string inscp_scp_amt {
            get {
                return this.inscp_scp_amtField;
            }
            set {
                if ((object.ReferenceEquals(this.inscp_scp_amtField, value) != true)) {
                    this.inscp_scp_amtField = value;
                    this.RaisePropertyChanged("inscp_scp_amt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=30)]
        public string insutype {
            get {
                return this.insutypeField;
            }
            set {
                if ((object.ReferenceEquals(this.insutypeField, value) != true)) {
                    this.insutypeField = value;
                    this.RaisePropertyChanged("insutype");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=31)]
        public string maf_pay {
            get {
                return this.maf_payField;
            }
            set {
                if ((object.ReferenceEquals(this.maf_payField, value) != true)) {
                    this.maf_payField = value;
                    this.RaisePropertyChanged("maf_pay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=32)]
        public string psn_name {
            get {
                return this.psn_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.psn_nameField, value) != true)) {
                    this.psn_nameField = value;
                    this.RaisePropertyChanged("psn_name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=33)]
        public string psn_part_amt {
            get {
                return this.psn_part_amtField;
            }
            set {
                if ((object.ReferenceEquals(this.psn_part_amtField, value) != true)) {
                    this.psn_part_amtField = value;
                    this.RaisePropertyChanged("psn_part_amt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=34)]
        public string clr_optins {
            get {
                return this.clr_optinsField;
            }
            set {
                if ((object.ReferenceEquals(this.clr_optinsField, value) != true)) {
                    this.clr_optinsField = value;
                    this.RaisePropertyChanged("clr_optins");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=35)]
        public string pool_prop_selfpay {
            get {
                return this.pool_prop_selfpayField;
            }
            set {
                if ((object.ReferenceEquals(this.pool_prop_selfpayField, value) != true)) {
                    this.pool_prop_selfpayField = value;
                    this.RaisePropertyChanged("pool_prop_selfpay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=36)]
        public string psn_type {
            get {
                return this.psn_typeField;
            }
            set {
                if ((object.ReferenceEquals(this.psn_typeField, value) != true)) {
                    this.psn_typeField = value;
                    this.RaisePropertyChanged("psn_type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=37)]
        public string hifp_pay {
            get {
                return this.hifp_payField;
            }
            set {
                if ((object.ReferenceEquals(this.hifp_payField, value) != true)) {
                    this.hifp_payField = value;
                    this.RaisePropertyChanged("hifp_pay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=38)]
        public string overlmt_selfpay {
            get {
                return this.overlmt_selfpayField;
            }
            set {
                if ((object.ReferenceEquals(this.overlmt_selfpayField, value) != true)) {
                    this.overlmt_selfpayField = value;
                    this.RaisePropertyChanged("overlmt_selfpay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=39)]
        public string preselfpay_amt {
            get {
                return this.preselfpay_amtField;
            }
            set {
                if ((object.ReferenceEquals(this.preselfpay_amtField, value) != true)) {
                    this.preselfpay_amtField = value;
                    this.RaisePropertyChanged("preselfpay_amt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=40)]
        public string age {
            get {
                return this.ageField;
            }
            set {
                if ((object.ReferenceEquals(this.ageField, value) != true)) {
                    this.ageField = value;
                    this.RaisePropertyChanged("age");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=41)]
        public string clr_type {
            get {
                return this.clr_typeField;
            }
            set {
                if ((object.ReferenceEquals(this.clr_typeField, value) != true)) {
                    this.clr_typeField = value;
                    this.RaisePropertyChanged("clr_type");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetldetailItem", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class SetldetailItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fund_pay_typeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fund_payamtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string crt_payb_lmt_amtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string inscp_scp_amtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fund_pay_type_nameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string fund_pay_type {
            get {
                return this.fund_pay_typeField;
            }
            set {
                if ((object.ReferenceEquals(this.fund_pay_typeField, value) != true)) {
                    this.fund_pay_typeField = value;
                    this.RaisePropertyChanged("fund_pay_type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string fund_payamt {
            get {
                return this.fund_payamtField;
            }
            set {
                if ((object.ReferenceEquals(this.fund_payamtField, value) != true)) {
                    this.fund_payamtField = value;
                    this.RaisePropertyChanged("fund_payamt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string crt_payb_lmt_amt {
            get {
                return this.crt_payb_lmt_amtField;
            }
            set {
                if ((object.ReferenceEquals(this.crt_payb_lmt_amtField, value) != true)) {
                    this.crt_payb_lmt_amtField = value;
                    this.RaisePropertyChanged("crt_payb_lmt_amt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string inscp_scp_amt {
            get {
                return this.inscp_scp_amtField;
            }
            set {
                if ((object.ReferenceEquals(this.inscp_scp_amtField, value) != true)) {
                    this.inscp_scp_amtField = value;
                    this.RaisePropertyChanged("inscp_scp_amt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string fund_pay_type_name {
            get {
                return this.fund_pay_type_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.fund_pay_type_nameField, value) != true)) {
                    this.fund_pay_type_nameField = value;
                    this.RaisePropertyChanged("fund_pay_type_name");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
