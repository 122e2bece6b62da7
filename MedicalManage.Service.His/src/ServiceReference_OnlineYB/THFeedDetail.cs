namespace MedicalManage.Service.His.ServiceReference_OnlineYB {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="THFeedDetail", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class THFeedDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string feedetlSnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mdtrtIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string psnNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string chrgBchnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rxCircFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string feeOcurTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diseCodgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rxNoField;
        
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
        private string medTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string medListNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string medListSpcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sinDosDscrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string combNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string usedFrquDscrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string prdDaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string medcWayDscrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string acordDeptCodgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string acordDeptNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tcmdrugUsedWayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string etipFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string etipHospCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dscgTkdrugFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string matnFeeFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string initFeedetlSnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string drordNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string memoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string expContentField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string feeOcurTime {
            get {
                return this.feeOcurTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.feeOcurTimeField, value) != true)) {
                    this.feeOcurTimeField = value;
                    this.RaisePropertyChanged("feeOcurTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string rxNo {
            get {
                return this.rxNoField;
            }
            set {
                if ((object.ReferenceEquals(this.rxNoField, value) != true)) {
                    this.rxNoField = value;
                    this.RaisePropertyChanged("rxNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string medListName {
            get {
                return this.medListNameField;
            }
            set {
                if ((object.ReferenceEquals(this.medListNameField, value) != true)) {
                    this.medListNameField = value;
                    this.RaisePropertyChanged("medListName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string medListSpc {
            get {
                return this.medListSpcField;
            }
            set {
                if ((object.ReferenceEquals(this.medListSpcField, value) != true)) {
                    this.medListSpcField = value;
                    this.RaisePropertyChanged("medListSpc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string sinDosDscr {
            get {
                return this.sinDosDscrField;
            }
            set {
                if ((object.ReferenceEquals(this.sinDosDscrField, value) != true)) {
                    this.sinDosDscrField = value;
                    this.RaisePropertyChanged("sinDosDscr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string combNo {
            get {
                return this.combNoField;
            }
            set {
                if ((object.ReferenceEquals(this.combNoField, value) != true)) {
                    this.combNoField = value;
                    this.RaisePropertyChanged("combNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string usedFrquDscr {
            get {
                return this.usedFrquDscrField;
            }
            set {
                if ((object.ReferenceEquals(this.usedFrquDscrField, value) != true)) {
                    this.usedFrquDscrField = value;
                    this.RaisePropertyChanged("usedFrquDscr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=24)]
        public string prdDays {
            get {
                return this.prdDaysField;
            }
            set {
                if ((object.ReferenceEquals(this.prdDaysField, value) != true)) {
                    this.prdDaysField = value;
                    this.RaisePropertyChanged("prdDays");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=25)]
        public string medcWayDscr {
            get {
                return this.medcWayDscrField;
            }
            set {
                if ((object.ReferenceEquals(this.medcWayDscrField, value) != true)) {
                    this.medcWayDscrField = value;
                    this.RaisePropertyChanged("medcWayDscr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=26)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=27)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=28)]
        public string tcmdrugUsedWay {
            get {
                return this.tcmdrugUsedWayField;
            }
            set {
                if ((object.ReferenceEquals(this.tcmdrugUsedWayField, value) != true)) {
                    this.tcmdrugUsedWayField = value;
                    this.RaisePropertyChanged("tcmdrugUsedWay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=29)]
        public string etipFlag {
            get {
                return this.etipFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.etipFlagField, value) != true)) {
                    this.etipFlagField = value;
                    this.RaisePropertyChanged("etipFlag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=30)]
        public string etipHospCode {
            get {
                return this.etipHospCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.etipHospCodeField, value) != true)) {
                    this.etipHospCodeField = value;
                    this.RaisePropertyChanged("etipHospCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=31)]
        public string dscgTkdrugFlag {
            get {
                return this.dscgTkdrugFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.dscgTkdrugFlagField, value) != true)) {
                    this.dscgTkdrugFlagField = value;
                    this.RaisePropertyChanged("dscgTkdrugFlag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=32)]
        public string matnFeeFlag {
            get {
                return this.matnFeeFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.matnFeeFlagField, value) != true)) {
                    this.matnFeeFlagField = value;
                    this.RaisePropertyChanged("matnFeeFlag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=33)]
        public string initFeedetlSn {
            get {
                return this.initFeedetlSnField;
            }
            set {
                if ((object.ReferenceEquals(this.initFeedetlSnField, value) != true)) {
                    this.initFeedetlSnField = value;
                    this.RaisePropertyChanged("initFeedetlSn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=34)]
        public string drordNo {
            get {
                return this.drordNoField;
            }
            set {
                if ((object.ReferenceEquals(this.drordNoField, value) != true)) {
                    this.drordNoField = value;
                    this.RaisePropertyChanged("drordNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=35)]
        public string memo {
            get {
                return this.memoField;
            }
            set {
                if ((object.ReferenceEquals(this.memoField, value) != true)) {
                    this.memoField = value;
                    this.RaisePropertyChanged("memo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=36)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=37)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=38)]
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
