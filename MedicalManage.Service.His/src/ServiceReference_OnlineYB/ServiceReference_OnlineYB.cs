#pragma warning disable 1591

namespace MedicalManage.Service.His.ServiceReference_OnlineYB {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PayChnlInfo", Namespace="http://tempuri.org/")]
    public class PayChnlInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string payChnlIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string payChnlNameField;
        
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
        public string payChnlId {
            get {
                return this.payChnlIdField;
            }
            set {
                if ((object.ReferenceEquals(this.payChnlIdField, value) != true)) {
                    this.payChnlIdField = value;
                    this.RaisePropertyChanged("payChnlId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string payChnlName {
            get {
                return this.payChnlNameField;
            }
            set {
                if ((object.ReferenceEquals(this.payChnlNameField, value) != true)) {
                    this.payChnlNameField = value;
                    this.RaisePropertyChanged("payChnlName");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Setlinfo", Namespace="http://tempuri.org/")]
    public class Setlinfo1 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mdtrtCertTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string acctPayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string clrTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string actPayDedcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fundPaySumamtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string setlIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string psnCashPayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string psnTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string natyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string brdyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string psnNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cvlservPayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hifesPayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string clrOptinsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hifdmPayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string acctMulaidPayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string clrWayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string certnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string overlmtSelfpayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string balcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string poolPropSelfpayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hifpPayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string psnNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string psnPartAmtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hifmiPayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string preselfpayAmtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string psnCertTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string gendField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hospPartAmtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string insutypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string medTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hifobPayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mafPayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string inscpScpAmtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string medinsSetlIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string medfeeSumamtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cvlservFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fulamtOwnpayAmtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string othPayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mdtrtIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string setlTimeField;
        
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
        public string mdtrtCertType {
            get {
                return this.mdtrtCertTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.mdtrtCertTypeField, value) != true)) {
                    this.mdtrtCertTypeField = value;
                    this.RaisePropertyChanged("mdtrtCertType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string acctPay {
            get {
                return this.acctPayField;
            }
            set {
                if ((object.ReferenceEquals(this.acctPayField, value) != true)) {
                    this.acctPayField = value;
                    this.RaisePropertyChanged("acctPay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string clrType {
            get {
                return this.clrTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.clrTypeField, value) != true)) {
                    this.clrTypeField = value;
                    this.RaisePropertyChanged("clrType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string actPayDedc {
            get {
                return this.actPayDedcField;
            }
            set {
                if ((object.ReferenceEquals(this.actPayDedcField, value) != true)) {
                    this.actPayDedcField = value;
                    this.RaisePropertyChanged("actPayDedc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string fundPaySumamt {
            get {
                return this.fundPaySumamtField;
            }
            set {
                if ((object.ReferenceEquals(this.fundPaySumamtField, value) != true)) {
                    this.fundPaySumamtField = value;
                    this.RaisePropertyChanged("fundPaySumamt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string setlId {
            get {
                return this.setlIdField;
            }
            set {
                if ((object.ReferenceEquals(this.setlIdField, value) != true)) {
                    this.setlIdField = value;
                    this.RaisePropertyChanged("setlId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string psnCashPay {
            get {
                return this.psnCashPayField;
            }
            set {
                if ((object.ReferenceEquals(this.psnCashPayField, value) != true)) {
                    this.psnCashPayField = value;
                    this.RaisePropertyChanged("psnCashPay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string psnType {
            get {
                return this.psnTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.psnTypeField, value) != true)) {
                    this.psnTypeField = value;
                    this.RaisePropertyChanged("psnType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string psnNo {
            get {
                return this.psnNoField;
            }
            set {
                if ((object.ReferenceEquals(this.psnNoField, value) != true)) {
                    this.psnNoField = value;
                    this.RaisePropertyChanged("psnNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string cvlservPay {
            get {
                return this.cvlservPayField;
            }
            set {
                if ((object.ReferenceEquals(this.cvlservPayField, value) != true)) {
                    this.cvlservPayField = value;
                    this.RaisePropertyChanged("cvlservPay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string hifesPay {
            get {
                return this.hifesPayField;
            }
            set {
                if ((object.ReferenceEquals(this.hifesPayField, value) != true)) {
                    this.hifesPayField = value;
                    this.RaisePropertyChanged("hifesPay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string clrOptins {
            get {
                return this.clrOptinsField;
            }
            set {
                if ((object.ReferenceEquals(this.clrOptinsField, value) != true)) {
                    this.clrOptinsField = value;
                    this.RaisePropertyChanged("clrOptins");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string hifdmPay {
            get {
                return this.hifdmPayField;
            }
            set {
                if ((object.ReferenceEquals(this.hifdmPayField, value) != true)) {
                    this.hifdmPayField = value;
                    this.RaisePropertyChanged("hifdmPay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string acctMulaidPay {
            get {
                return this.acctMulaidPayField;
            }
            set {
                if ((object.ReferenceEquals(this.acctMulaidPayField, value) != true)) {
                    this.acctMulaidPayField = value;
                    this.RaisePropertyChanged("acctMulaidPay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string clrWay {
            get {
                return this.clrWayField;
            }
            set {
                if ((object.ReferenceEquals(this.clrWayField, value) != true)) {
                    this.clrWayField = value;
                    this.RaisePropertyChanged("clrWay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string overlmtSelfpay {
            get {
                return this.overlmtSelfpayField;
            }
            set {
                if ((object.ReferenceEquals(this.overlmtSelfpayField, value) != true)) {
                    this.overlmtSelfpayField = value;
                    this.RaisePropertyChanged("overlmtSelfpay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string poolPropSelfpay {
            get {
                return this.poolPropSelfpayField;
            }
            set {
                if ((object.ReferenceEquals(this.poolPropSelfpayField, value) != true)) {
                    this.poolPropSelfpayField = value;
                    this.RaisePropertyChanged("poolPropSelfpay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string hifpPay {
            get {
                return this.hifpPayField;
            }
            set {
                if ((object.ReferenceEquals(this.hifpPayField, value) != true)) {
                    this.hifpPayField = value;
                    this.RaisePropertyChanged("hifpPay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string psnName {
            get {
                return this.psnNameField;
            }
            set {
                if ((object.ReferenceEquals(this.psnNameField, value) != true)) {
                    this.psnNameField = value;
                    this.RaisePropertyChanged("psnName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string psnPartAmt {
            get {
                return this.psnPartAmtField;
            }
            set {
                if ((object.ReferenceEquals(this.psnPartAmtField, value) != true)) {
                    this.psnPartAmtField = value;
                    this.RaisePropertyChanged("psnPartAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=24)]
        public string hifmiPay {
            get {
                return this.hifmiPayField;
            }
            set {
                if ((object.ReferenceEquals(this.hifmiPayField, value) != true)) {
                    this.hifmiPayField = value;
                    this.RaisePropertyChanged("hifmiPay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=25)]
        public string preselfpayAmt {
            get {
                return this.preselfpayAmtField;
            }
            set {
                if ((object.ReferenceEquals(this.preselfpayAmtField, value) != true)) {
                    this.preselfpayAmtField = value;
                    this.RaisePropertyChanged("preselfpayAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=26)]
        public string psnCertType {
            get {
                return this.psnCertTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.psnCertTypeField, value) != true)) {
                    this.psnCertTypeField = value;
                    this.RaisePropertyChanged("psnCertType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=27)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=28)]
        public string hospPartAmt {
            get {
                return this.hospPartAmtField;
            }
            set {
                if ((object.ReferenceEquals(this.hospPartAmtField, value) != true)) {
                    this.hospPartAmtField = value;
                    this.RaisePropertyChanged("hospPartAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=29)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=30)]
        public string medType {
            get {
                return this.medTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.medTypeField, value) != true)) {
                    this.medTypeField = value;
                    this.RaisePropertyChanged("medType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=31)]
        public string hifobPay {
            get {
                return this.hifobPayField;
            }
            set {
                if ((object.ReferenceEquals(this.hifobPayField, value) != true)) {
                    this.hifobPayField = value;
                    this.RaisePropertyChanged("hifobPay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=32)]
        public string mafPay {
            get {
                return this.mafPayField;
            }
            set {
                if ((object.ReferenceEquals(this.mafPayField, value) != true)) {
                    this.mafPayField = value;
                    this.RaisePropertyChanged("mafPay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=33)]
        public string inscpScpAmt {
            get {
                return this.inscpScpAmtField;
            }
            set {
                if ((object.ReferenceEquals(this.inscpScpAmtField, value) != true)) {
                    this.inscpScpAmtField = value;
                    this.RaisePropertyChanged("inscpScpAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=34)]
        public string medinsSetlId {
            get {
                return this.medinsSetlIdField;
            }
            set {
                if ((object.ReferenceEquals(this.medinsSetlIdField, value) != true)) {
                    this.medinsSetlIdField = value;
                    this.RaisePropertyChanged("medinsSetlId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=35)]
        public string medfeeSumamt {
            get {
                return this.medfeeSumamtField;
            }
            set {
                if ((object.ReferenceEquals(this.medfeeSumamtField, value) != true)) {
                    this.medfeeSumamtField = value;
                    this.RaisePropertyChanged("medfeeSumamt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=36)]
        public string cvlservFlag {
            get {
                return this.cvlservFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.cvlservFlagField, value) != true)) {
                    this.cvlservFlagField = value;
                    this.RaisePropertyChanged("cvlservFlag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=37)]
        public string fulamtOwnpayAmt {
            get {
                return this.fulamtOwnpayAmtField;
            }
            set {
                if ((object.ReferenceEquals(this.fulamtOwnpayAmtField, value) != true)) {
                    this.fulamtOwnpayAmtField = value;
                    this.RaisePropertyChanged("fulamtOwnpayAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=38)]
        public string othPay {
            get {
                return this.othPayField;
            }
            set {
                if ((object.ReferenceEquals(this.othPayField, value) != true)) {
                    this.othPayField = value;
                    this.RaisePropertyChanged("othPay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=39)]
        public string mdtrtId {
            get {
                return this.mdtrtIdField;
            }
            set {
                if ((object.ReferenceEquals(this.mdtrtIdField, value) != true)) {
                    this.mdtrtIdField = value;
                    this.RaisePropertyChanged("mdtrtId");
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
        public string setlTime {
            get {
                return this.setlTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.setlTimeField, value) != true)) {
                    this.setlTimeField = value;
                    this.RaisePropertyChanged("setlTime");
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

#pragma warning restore 1591
