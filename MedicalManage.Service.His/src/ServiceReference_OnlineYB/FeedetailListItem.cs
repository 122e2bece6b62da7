namespace MedicalManage.Service.His.ServiceReference_OnlineYB {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class FeedetailListItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string feedetlSnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string chrgBchnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rxCircFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string medListCodgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string medinsListCodgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string detItemFeeSumamtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cntField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pricField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string bilgDeptCodgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string bilgDeptNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string bilgDrCodgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string bilgDrNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hospApprFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string acordDeptCodgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string acordDeptNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string orderDrCodgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string orderDrNameField;
        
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
        public string feedetlSn {
            get {
                return this.feedetlSnField;
            }
            set {
                if ((object.ReferenceEquals(this.feedetlSnField, value) != true)) {
                    this.feedetlSnField = value;
                    this.RaisePropertyChanged("feedetlSn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string chrgBchno {
            get {
                return this.chrgBchnoField;
            }
            set {
                if ((object.ReferenceEquals(this.chrgBchnoField, value) != true)) {
                    this.chrgBchnoField = value;
                    this.RaisePropertyChanged("chrgBchno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string rxCircFlag {
            get {
                return this.rxCircFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.rxCircFlagField, value) != true)) {
                    this.rxCircFlagField = value;
                    this.RaisePropertyChanged("rxCircFlag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string medListCodg {
            get {
                return this.medListCodgField;
            }
            set {
                if ((object.ReferenceEquals(this.medListCodgField, value) != true)) {
                    this.medListCodgField = value;
                    this.RaisePropertyChanged("medListCodg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string medinsListCodg {
            get {
                return this.medinsListCodgField;
            }
            set {
                if ((object.ReferenceEquals(this.medinsListCodgField, value) != true)) {
                    this.medinsListCodgField = value;
                    this.RaisePropertyChanged("medinsListCodg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string detItemFeeSumamt {
            get {
                return this.detItemFeeSumamtField;
            }
            set {
                if ((object.ReferenceEquals(this.detItemFeeSumamtField, value) != true)) {
                    this.detItemFeeSumamtField = value;
                    this.RaisePropertyChanged("detItemFeeSumamt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string cnt {
            get {
                return this.cntField;
            }
            set {
                if ((object.ReferenceEquals(this.cntField, value) != true)) {
                    this.cntField = value;
                    this.RaisePropertyChanged("cnt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string pric {
            get {
                return this.pricField;
            }
            set {
                if ((object.ReferenceEquals(this.pricField, value) != true)) {
                    this.pricField = value;
                    this.RaisePropertyChanged("pric");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string bilgDeptCodg {
            get {
                return this.bilgDeptCodgField;
            }
            set {
                if ((object.ReferenceEquals(this.bilgDeptCodgField, value) != true)) {
                    this.bilgDeptCodgField = value;
                    this.RaisePropertyChanged("bilgDeptCodg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string bilgDeptName {
            get {
                return this.bilgDeptNameField;
            }
            set {
                if ((object.ReferenceEquals(this.bilgDeptNameField, value) != true)) {
                    this.bilgDeptNameField = value;
                    this.RaisePropertyChanged("bilgDeptName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string bilgDrCodg {
            get {
                return this.bilgDrCodgField;
            }
            set {
                if ((object.ReferenceEquals(this.bilgDrCodgField, value) != true)) {
                    this.bilgDrCodgField = value;
                    this.RaisePropertyChanged("bilgDrCodg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string bilgDrName {
            get {
                return this.bilgDrNameField;
            }
            set {
                if ((object.ReferenceEquals(this.bilgDrNameField, value) != true)) {
                    this.bilgDrNameField = value;
                    this.RaisePropertyChanged("bilgDrName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string hospApprFlag {
            get {
                return this.hospApprFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.hospApprFlagField, value) != true)) {
                    this.hospApprFlagField = value;
                    this.RaisePropertyChanged("hospApprFlag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string acordDeptCodg {
            get {
                return this.acordDeptCodgField;
            }
            set {
                if ((object.ReferenceEquals(this.acordDeptCodgField, value) != true)) {
                    this.acordDeptCodgField = value;
                    this.RaisePropertyChanged("acordDeptCodg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string acordDeptName {
            get {
                return this.acordDeptNameField;
            }
            set {
                if ((object.ReferenceEquals(this.acordDeptNameField, value) != true)) {
                    this.acordDeptNameField = value;
                    this.RaisePropertyChanged("acordDeptName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string orderDrCodg {
            get {
                return this.orderDrCodgField;
            }
            set {
                if ((object.ReferenceEquals(this.orderDrCodgField, value) != true)) {
                    this.orderDrCodgField = value;
                    this.RaisePropertyChanged("orderDrCodg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string orderDrName {
            get {
                return this.orderDrNameField;
            }
            set {
                if ((object.ReferenceEquals(this.orderDrNameField, value) != true)) {
                    this.orderDrNameField = value;
                    this.RaisePropertyChanged("orderDrName");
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
