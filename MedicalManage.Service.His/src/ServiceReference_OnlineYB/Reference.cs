namespace MedicalManage.Service.His.ServiceReference_OnlineYB {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChargeDetailRefundResponse6203Output", Namespace="http://tempuri.org/")]
    public partial class ChargeDetailRefundResponse6203Output : ResultBase {
        
        [System.Runtime.Serialization.OptionalField()]
        private string refdSnField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string hiFefdSnField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string hiTrnsDateField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string hiTrnsTimeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string refStatusField;
        
        [System.Runtime.Serialization.OptionalField()]
        private ExtData extDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string refdSn {
            get {
                return this.refdSnField;
            }
            set {
                if ((object.ReferenceEquals(this.refdSnField, value) != true)) {
                    this.refdSnField = value;
                    this.RaisePropertyChanged("refdSn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string hiFefdSn {
            get {
                return this.hiFefdSnField;
            }
            set {
                if ((object.ReferenceEquals(this.hiFefdSnField, value) != true)) {
                    this.hiFefdSnField = value;
                    this.RaisePropertyChanged("hiFefdSn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string hiTrnsDate {
            get {
                return this.hiTrnsDateField;
            }
            set {
                if ((object.ReferenceEquals(this.hiTrnsDateField, value) != true)) {
                    this.hiTrnsDateField = value;
                    this.RaisePropertyChanged("hiTrnsDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string hiTrnsTime {
            get {
                return this.hiTrnsTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.hiTrnsTimeField, value) != true)) {
                    this.hiTrnsTimeField = value;
                    this.RaisePropertyChanged("hiTrnsTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string refStatus {
            get {
                return this.refStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.refStatusField, value) != true)) {
                    this.refStatusField = value;
                    this.RaisePropertyChanged("refStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public ExtData extData {
            get {
                return this.extDataField;
            }
            set {
                if ((object.ReferenceEquals(this.extDataField, value) != true)) {
                    this.extDataField = value;
                    this.RaisePropertyChanged("extData");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSetlID6301Output", Namespace="http://tempuri.org/")]
    public partial class GetSetlID6301Output : ResultBase {
        
        [System.Runtime.Serialization.OptionalField()]
        private string ordStasField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string payOrdIdField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string callTypeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string medOrgOrdField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string traceTimeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string orgCodgField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string setlTypeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string revsTokenField;
        
        [System.Runtime.Serialization.OptionalField()]
        private extData1 extDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string hiChrgTimeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string hiDocSnField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string hiRgstSnField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ecCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ordStas {
            get {
                return this.ordStasField;
            }
            set {
                if ((object.ReferenceEquals(this.ordStasField, value) != true)) {
                    this.ordStasField = value;
                    this.RaisePropertyChanged("ordStas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string callType {
            get {
                return this.callTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.callTypeField, value) != true)) {
                    this.callTypeField = value;
                    this.RaisePropertyChanged("callType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string medOrgOrd {
            get {
                return this.medOrgOrdField;
            }
            set {
                if ((object.ReferenceEquals(this.medOrgOrdField, value) != true)) {
                    this.medOrgOrdField = value;
                    this.RaisePropertyChanged("medOrgOrd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string traceTime {
            get {
                return this.traceTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.traceTimeField, value) != true)) {
                    this.traceTimeField = value;
                    this.RaisePropertyChanged("traceTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string setlType {
            get {
                return this.setlTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.setlTypeField, value) != true)) {
                    this.setlTypeField = value;
                    this.RaisePropertyChanged("setlType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string revsToken {
            get {
                return this.revsTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.revsTokenField, value) != true)) {
                    this.revsTokenField = value;
                    this.RaisePropertyChanged("revsToken");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public extData1 extData {
            get {
                return this.extDataField;
            }
            set {
                if ((object.ReferenceEquals(this.extDataField, value) != true)) {
                    this.extDataField = value;
                    this.RaisePropertyChanged("extData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string hiChrgTime {
            get {
                return this.hiChrgTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.hiChrgTimeField, value) != true)) {
                    this.hiChrgTimeField = value;
                    this.RaisePropertyChanged("hiChrgTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string hiDocSn {
            get {
                return this.hiDocSnField;
            }
            set {
                if ((object.ReferenceEquals(this.hiDocSnField, value) != true)) {
                    this.hiDocSnField = value;
                    this.RaisePropertyChanged("hiDocSn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string hiRgstSn {
            get {
                return this.hiRgstSnField;
            }
            set {
                if ((object.ReferenceEquals(this.hiRgstSnField, value) != true)) {
                    this.hiRgstSnField = value;
                    this.RaisePropertyChanged("hiRgstSn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string ecCode {
            get {
                return this.ecCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ecCodeField, value) != true)) {
                    this.ecCodeField = value;
                    this.RaisePropertyChanged("ecCode");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetCityCare1101And2201ParamOutput", Namespace="http://tempuri.org/")]
    public partial class GetCityCare1101And2201ParamOutput : ResultBase {
        
        [System.Runtime.Serialization.OptionalField()]
        private string _1101InputStrField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string _1101OutputStrField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string _2201OutpuStrField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string _1101InputStr {
            get {
                return this._1101InputStrField;
            }
            set {
                if ((object.ReferenceEquals(this._1101InputStrField, value) != true)) {
                    this._1101InputStrField = value;
                    this.RaisePropertyChanged("_1101InputStr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string _1101OutputStr {
            get {
                return this._1101OutputStrField;
            }
            set {
                if ((object.ReferenceEquals(this._1101OutputStrField, value) != true)) {
                    this._1101OutputStrField = value;
                    this.RaisePropertyChanged("_1101OutputStr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string _2201OutpuStr {
            get {
                return this._2201OutpuStrField;
            }
            set {
                if ((object.ReferenceEquals(this._2201OutpuStrField, value) != true)) {
                    this._2201OutpuStrField = value;
                    this.RaisePropertyChanged("_2201OutpuStr");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Get2208Output", Namespace="http://tempuri.org/")]
    public partial class Get2208Output : ResultBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChargeDetailPayOrderResponse6202Output", Namespace="http://tempuri.org/")]
    public partial class ChargeDetailPayOrderResponse6202Output : ResultBase {
        
        [System.Runtime.Serialization.OptionalField()]
        private string payOrdIdField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ordStasField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string feeSumamtField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ownPayAmtField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string psnAcctPayField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string fundPayField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string depositField;
        
        [System.Runtime.Serialization.OptionalField()]
        private extDataOut extDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ordStas {
            get {
                return this.ordStasField;
            }
            set {
                if ((object.ReferenceEquals(this.ordStasField, value) != true)) {
                    this.ordStasField = value;
                    this.RaisePropertyChanged("ordStas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string feeSumamt {
            get {
                return this.feeSumamtField;
            }
            set {
                if ((object.ReferenceEquals(this.feeSumamtField, value) != true)) {
                    this.feeSumamtField = value;
                    this.RaisePropertyChanged("feeSumamt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string ownPayAmt {
            get {
                return this.ownPayAmtField;
            }
            set {
                if ((object.ReferenceEquals(this.ownPayAmtField, value) != true)) {
                    this.ownPayAmtField = value;
                    this.RaisePropertyChanged("ownPayAmt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string psnAcctPay {
            get {
                return this.psnAcctPayField;
            }
            set {
                if ((object.ReferenceEquals(this.psnAcctPayField, value) != true)) {
                    this.psnAcctPayField = value;
                    this.RaisePropertyChanged("psnAcctPay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string fundPay {
            get {
                return this.fundPayField;
            }
            set {
                if ((object.ReferenceEquals(this.fundPayField, value) != true)) {
                    this.fundPayField = value;
                    this.RaisePropertyChanged("fundPay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string deposit {
            get {
                return this.depositField;
            }
            set {
                if ((object.ReferenceEquals(this.depositField, value) != true)) {
                    this.depositField = value;
                    this.RaisePropertyChanged("deposit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public extDataOut extData {
            get {
                return this.extDataField;
            }
            set {
                if ((object.ReferenceEquals(this.extDataField, value) != true)) {
                    this.extDataField = value;
                    this.RaisePropertyChanged("extData");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="extDataOut", Namespace="http://tempuri.org/")]
    public partial class extDataOut : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private extDataOut_preSetl preSetlField;
        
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
        public extDataOut_preSetl preSetl {
            get {
                return this.preSetlField;
            }
            set {
                if ((object.ReferenceEquals(this.preSetlField, value) != true)) {
                    this.preSetlField = value;
                    this.RaisePropertyChanged("preSetl");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExtData", Namespace="http://tempuri.org/")]
    public partial class ExtData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SetldetailItem[] setldetailField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SetlInfo setlInfoField;
        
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
        public SetldetailItem[] setldetail {
            get {
                return this.setldetailField;
            }
            set {
                if ((object.ReferenceEquals(this.setldetailField, value) != true)) {
                    this.setldetailField = value;
                    this.RaisePropertyChanged("setldetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public SetlInfo setlInfo {
            get {
                return this.setlInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.setlInfoField, value) != true)) {
                    this.setlInfoField = value;
                    this.RaisePropertyChanged("setlInfo");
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
