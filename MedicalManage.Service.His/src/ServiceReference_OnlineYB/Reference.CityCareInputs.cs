namespace MedicalManage.Service.His.ServiceReference_OnlineYB {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetSetlID6301Input : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string payOrdIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string orgCodgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string payTokenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string userNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string expContentField;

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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string payToken {
            get {
                return this.payTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.payTokenField, value) != true)) {
                    this.payTokenField = value;
                    this.RaisePropertyChanged("payToken");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string idNo {
            get {
                return this.idNoField;
            }
            set {
                if ((object.ReferenceEquals(this.idNoField, value) != true)) {
                    this.idNoField = value;
                    this.RaisePropertyChanged("idNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                if ((object.ReferenceEquals(this.userNameField, value) != true)) {
                    this.userNameField = value;
                    this.RaisePropertyChanged("userName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string idType {
            get {
                return this.idTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.idTypeField, value) != true)) {
                    this.idTypeField = value;
                    this.RaisePropertyChanged("idType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class OnlineCityCareEntity : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string configIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string payAuthNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string uldLatlntField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mdtrtCertTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string orgCodgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string orgIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string psnNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string insutypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string medOrgOrdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string begntimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string userNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ecTokenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string iptOtpNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string deptCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string deptNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string catyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mdtrtIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string medTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string feeTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string medfeeSumamtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string acctUsedFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diseCodgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diseNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string psnSetlwayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string chrgBchnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pubHospRfomFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fettsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MedicalManage.Service.His.ServiceReference_OnlineYB.DiseinfoListItem[] diseinfoListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MedicalManage.Service.His.ServiceReference_OnlineYB.FeedetailListItem[] feedetailListField;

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
        public string configId {
            get {
                return this.configIdField;
            }
            set {
                if ((object.ReferenceEquals(this.configIdField, value) != true)) {
                    this.configIdField = value;
                    this.RaisePropertyChanged("configId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string uldLatlnt {
            get {
                return this.uldLatlntField;
            }
            set {
                if ((object.ReferenceEquals(this.uldLatlntField, value) != true)) {
                    this.uldLatlntField = value;
                    this.RaisePropertyChanged("uldLatlnt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string idType {
            get {
                return this.idTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.idTypeField, value) != true)) {
                    this.idTypeField = value;
                    this.RaisePropertyChanged("idType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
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
        public string orgId {
            get {
                return this.orgIdField;
            }
            set {
                if ((object.ReferenceEquals(this.orgIdField, value) != true)) {
                    this.orgIdField = value;
                    this.RaisePropertyChanged("orgId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string idNo {
            get {
                return this.idNoField;
            }
            set {
                if ((object.ReferenceEquals(this.idNoField, value) != true)) {
                    this.idNoField = value;
                    this.RaisePropertyChanged("idNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                if ((object.ReferenceEquals(this.userNameField, value) != true)) {
                    this.userNameField = value;
                    this.RaisePropertyChanged("userName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string iptOtpNo {
            get {
                return this.iptOtpNoField;
            }
            set {
                if ((object.ReferenceEquals(this.iptOtpNoField, value) != true)) {
                    this.iptOtpNoField = value;
                    this.RaisePropertyChanged("iptOtpNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string deptCode {
            get {
                return this.deptCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.deptCodeField, value) != true)) {
                    this.deptCodeField = value;
                    this.RaisePropertyChanged("deptCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string deptName {
            get {
                return this.deptNameField;
            }
            set {
                if ((object.ReferenceEquals(this.deptNameField, value) != true)) {
                    this.deptNameField = value;
                    this.RaisePropertyChanged("deptName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string caty {
            get {
                return this.catyField;
            }
            set {
                if ((object.ReferenceEquals(this.catyField, value) != true)) {
                    this.catyField = value;
                    this.RaisePropertyChanged("caty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string feeType {
            get {
                return this.feeTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.feeTypeField, value) != true)) {
                    this.feeTypeField = value;
                    this.RaisePropertyChanged("feeType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string acctUsedFlag {
            get {
                return this.acctUsedFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.acctUsedFlagField, value) != true)) {
                    this.acctUsedFlagField = value;
                    this.RaisePropertyChanged("acctUsedFlag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string diseCodg {
            get {
                return this.diseCodgField;
            }
            set {
                if ((object.ReferenceEquals(this.diseCodgField, value) != true)) {
                    this.diseCodgField = value;
                    this.RaisePropertyChanged("diseCodg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=24)]
        public string diseName {
            get {
                return this.diseNameField;
            }
            set {
                if ((object.ReferenceEquals(this.diseNameField, value) != true)) {
                    this.diseNameField = value;
                    this.RaisePropertyChanged("diseName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=25)]
        public string psnSetlway {
            get {
                return this.psnSetlwayField;
            }
            set {
                if ((object.ReferenceEquals(this.psnSetlwayField, value) != true)) {
                    this.psnSetlwayField = value;
                    this.RaisePropertyChanged("psnSetlway");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=26)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=27)]
        public string pubHospRfomFlag {
            get {
                return this.pubHospRfomFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.pubHospRfomFlagField, value) != true)) {
                    this.pubHospRfomFlagField = value;
                    this.RaisePropertyChanged("pubHospRfomFlag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=28)]
        public string fetts {
            get {
                return this.fettsField;
            }
            set {
                if ((object.ReferenceEquals(this.fettsField, value) != true)) {
                    this.fettsField = value;
                    this.RaisePropertyChanged("fetts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=29)]
        public MedicalManage.Service.His.ServiceReference_OnlineYB.DiseinfoListItem[] diseinfoList {
            get {
                return this.diseinfoListField;
            }
            set {
                if ((object.ReferenceEquals(this.diseinfoListField, value) != true)) {
                    this.diseinfoListField = value;
                    this.RaisePropertyChanged("diseinfoList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=30)]
        public MedicalManage.Service.His.ServiceReference_OnlineYB.FeedetailListItem[] feedetailList {
            get {
                return this.feedetailListField;
            }
            set {
                if ((object.ReferenceEquals(this.feedetailListField, value) != true)) {
                    this.feedetailListField = value;
                    this.RaisePropertyChanged("feedetailList");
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class DiseinfoListItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
