namespace MedicalManage.Service.His.ServiceReference_OnlineYB {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="THDiagnosisDetail", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class THDiagnosisDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diagTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diagSrtNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diagCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diagNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diagDeptField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diseDorNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diseDorNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diagTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string valiFlagField;
        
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
        public string diagType {
            get {
                return this.diagTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.diagTypeField, value) != true)) {
                    this.diagTypeField = value;
                    this.RaisePropertyChanged("diagType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string diagSrtNo {
            get {
                return this.diagSrtNoField;
            }
            set {
                if ((object.ReferenceEquals(this.diagSrtNoField, value) != true)) {
                    this.diagSrtNoField = value;
                    this.RaisePropertyChanged("diagSrtNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string diagCode {
            get {
                return this.diagCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.diagCodeField, value) != true)) {
                    this.diagCodeField = value;
                    this.RaisePropertyChanged("diagCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string diagName {
            get {
                return this.diagNameField;
            }
            set {
                if ((object.ReferenceEquals(this.diagNameField, value) != true)) {
                    this.diagNameField = value;
                    this.RaisePropertyChanged("diagName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string diagDept {
            get {
                return this.diagDeptField;
            }
            set {
                if ((object.ReferenceEquals(this.diagDeptField, value) != true)) {
                    this.diagDeptField = value;
                    this.RaisePropertyChanged("diagDept");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string diseDorNo {
            get {
                return this.diseDorNoField;
            }
            set {
                if ((object.ReferenceEquals(this.diseDorNoField, value) != true)) {
                    this.diseDorNoField = value;
                    this.RaisePropertyChanged("diseDorNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string diseDorName {
            get {
                return this.diseDorNameField;
            }
            set {
                if ((object.ReferenceEquals(this.diseDorNameField, value) != true)) {
                    this.diseDorNameField = value;
                    this.RaisePropertyChanged("diseDorName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string diagTime {
            get {
                return this.diagTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.diagTimeField, value) != true)) {
                    this.diagTimeField = value;
                    this.RaisePropertyChanged("diagTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string valiFlag {
            get {
                return this.valiFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.valiFlagField, value) != true)) {
                    this.valiFlagField = value;
                    this.RaisePropertyChanged("valiFlag");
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
