namespace MedicalManage.Service.His.ServiceReference_OnlineYB {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="extDataOut_preSetl", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class extDataOut_preSetl : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string acct_mulaid_payField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string acct_payField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string act_pay_dedcField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ageField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string balcField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string brdyField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string certnoField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string clr_optinsField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string clr_typeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string clr_wayField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cvlserv_flagField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cvlserv_payField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fulamt_ownpay_amtField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fund_pay_sumamtField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string gendField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hifdm_payField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hifes_payField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hifmi_payField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hifob_payField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hifp_payField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hosp_part_amtField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string inscp_scp_amtField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string insutypeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string maf_payField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mdtrt_cert_typeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mdtrt_idField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string med_typeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string medfee_sumamtField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string medins_setl_idField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string natyField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string oth_payField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string overlmt_selfpayField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pool_prop_selfpayField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string preselfpay_amtField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string psn_cash_payField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string psn_cert_typeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string psn_nameField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string psn_noField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string psn_part_amtField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string psn_typeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string setl_timeField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ChargeDetailRefundRequest6203Input", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class ChargeDetailRefundRequest6203Input : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string outTradeNoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string payOrdIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string appRefdSnField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string appRefdTimeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string totlRefdAmtField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string psnAcctRefdAmtField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fundRefdAmtField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cashRefdAmtField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ecTokenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string refdTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string expContentField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string payAuthNoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string orgCodgField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string outTradeNo {
            get {
                return this.outTradeNoField;
            }
            set {
                if ((object.ReferenceEquals(this.outTradeNoField, value) != true)) {
                    this.outTradeNoField = value;
                    this.RaisePropertyChanged("outTradeNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string payOrdId {
            get {
                return this.payOrdIdField;
            }
            set {
                if ((object.ReferenceEquals(this.payOrdIdField, value) != true)) {
                    this.payOrdIdField = value;
                    this.RaisePropertyChanged("payOrdId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string appRefdSn {
            get {
                return this.appRefdSnField;
            }
            set {
                if ((object.ReferenceEquals(this.appRefdSnField, value) != true)) {
                    this.appRefdSnField = value;
                    this.RaisePropertyChanged("appRefdSn");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string appRefdTime {
            get {
                return this.appRefdTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.appRefdTimeField, value) != true)) {
                    this.appRefdTimeField = value;
                    this.RaisePropertyChanged("appRefdTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string totlRefdAmt {
            get {
                return this.totlRefdAmtField;
            }
            set {
                if ((object.ReferenceEquals(this.totlRefdAmtField, value) != true)) {
                    this.totlRefdAmtField = value;
                    this.RaisePropertyChanged("totlRefdAmt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string psnAcctRefdAmt {
            get {
                return this.psnAcctRefdAmtField;
            }
            set {
                if ((object.ReferenceEquals(this.psnAcctRefdAmtField, value) != true)) {
                    this.psnAcctRefdAmtField = value;
                    this.RaisePropertyChanged("psnAcctRefdAmt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string fundRefdAmt {
            get {
                return this.fundRefdAmtField;
            }
            set {
                if ((object.ReferenceEquals(this.fundRefdAmtField, value) != true)) {
                    this.fundRefdAmtField = value;
                    this.RaisePropertyChanged("fundRefdAmt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string cashRefdAmt {
            get {
                return this.cashRefdAmtField;
            }
            set {
                if ((object.ReferenceEquals(this.cashRefdAmtField, value) != true)) {
                    this.cashRefdAmtField = value;
                    this.RaisePropertyChanged("cashRefdAmt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string ecToken {
            get {
                return this.ecTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.ecTokenField, value) != true)) {
                    this.ecTokenField = value;
                    this.RaisePropertyChanged("ecToken");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string refdType {
            get {
                return this.refdTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.refdTypeField, value) != true)) {
                    this.refdTypeField = value;
                    this.RaisePropertyChanged("refdType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string expContent {
            get {
                return this.expContentField;
            }
            set {
                if ((object.ReferenceEquals(this.expContentField, value) != true)) {
                    this.expContentField = value;
                    this.RaisePropertyChanged("expContent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string payAuthNo {
            get {
                return this.payAuthNoField;
            }
            set {
                if ((object.ReferenceEquals(this.payAuthNoField, value) != true)) {
                    this.payAuthNoField = value;
                    this.RaisePropertyChanged("payAuthNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string orgCodg {
            get {
                return this.orgCodgField;
            }
            set {
                if ((object.ReferenceEquals(this.orgCodgField, value) != true)) {
                    this.orgCodgField = value;
                    this.RaisePropertyChanged("orgCodg");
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
