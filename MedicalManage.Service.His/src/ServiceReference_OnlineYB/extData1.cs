namespace MedicalManage.Service.His.ServiceReference_OnlineYB {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="extData", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class extData1 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string acctFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PayChnlInfo payChnlInfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string begntimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Setlinfo1 setlinfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SetldetailItem1[] setldetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SETLINFO2 SETLINFO1Field;
        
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
        public string acctFlag {
            get {
                return this.acctFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.acctFlagField, value) != true)) {
                    this.acctFlagField = value;
                    this.RaisePropertyChanged("acctFlag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public PayChnlInfo payChnlInfo {
            get {
                return this.payChnlInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.payChnlInfoField, value) != true)) {
                    this.payChnlInfoField = value;
                    this.RaisePropertyChanged("payChnlInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string begntime {
            get {
                return this.begntimeField;
            }
            set {
                if ((object.ReferenceEquals(this.begntimeField, value) != true)) {
                    this.begntimeField = value;
                    this.RaisePropertyChanged("begntime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public Setlinfo1 setlinfo {
            get {
                return this.setlinfoField;
            }
            set {
                if ((object.ReferenceEquals(this.setlinfoField, value) != true)) {
                    this.setlinfoField = value;
                    this.RaisePropertyChanged("setlinfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public SetldetailItem1[] setldetail {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SETLINFO", EmitDefaultValue=false, Order=5)]
        public SETLINFO2 SETLINFO1 {
            get {
                return this.SETLINFO1Field;
            }
            set {
                if ((object.ReferenceEquals(this.SETLINFO1Field, value) != true)) {
                    this.SETLINFO1Field = value;
                    this.RaisePropertyChanged("SETLINFO1");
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
