namespace MedicalManage.Service.His.ServiceReference_OnlineYB {
    using System.Runtime.Serialization;
    using System;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChargeDetailRequest6201Input", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class ChargeDetailRequest6201Input : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        private string atddrNoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string drNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string invonoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rxCircFlagField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string initRxOrdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string insuCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mainCondDscrField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string endtimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fulamtOwnpayAmtField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string overlmtSelfpayField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string preselfpayAmtField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string inscpScpAmtField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string oprnOprtCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string oprnOprtNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fpscNoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string latechbFlagField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string gesoValField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fetusCntField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pretFlagField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string birctrlTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string birctrlMatnDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string copFlagField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dscgDeptCodgField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dscgDeptNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dscgDedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dscgWayField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dieDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string matnTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string expContentField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string midSetlFlagField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string admDiagDscrField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string admDeptCodgField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string admDeptNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string admBedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private THDiagnosisDetail[] diseinfoListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private THFeedDetail[] feedetailListField;
        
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
        public string atddrNo {
            get {
                return this.atddrNoField;
            }
            set {
                if ((object.ReferenceEquals(this.atddrNoField, value) != true)) {
                    this.atddrNoField = value;
                    this.RaisePropertyChanged("atddrNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=30)]
        public string drName {
            get {
                return this.drNameField;
            }
            set {
                if ((object.ReferenceEquals(this.drNameField, value) != true)) {
                    this.drNameField = value;
                    this.RaisePropertyChanged("drName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=31)]
        public string invono {
            get {
                return this.invonoField;
            }
            set {
                if ((object.ReferenceEquals(this.invonoField, value) != true)) {
                    this.invonoField = value;
                    this.RaisePropertyChanged("invono");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=32)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=33)]
        public string initRxOrd {
            get {
                return this.initRxOrdField;
            }
            set {
                if ((object.ReferenceEquals(this.initRxOrdField, value) != true)) {
                    this.initRxOrdField = value;
                    this.RaisePropertyChanged("initRxOrd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=34)]
        public string insuCode {
            get {
                return this.insuCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.insuCodeField, value) != true)) {
                    this.insuCodeField = value;
                    this.RaisePropertyChanged("insuCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=35)]
        public string mainCondDscr {
            get {
                return this.mainCondDscrField;
            }
            set {
                if ((object.ReferenceEquals(this.mainCondDscrField, value) != true)) {
                    this.mainCondDscrField = value;
                    this.RaisePropertyChanged("mainCondDscr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=36)]
        public string endtime {
            get {
                return this.endtimeField;
            }
            set {
                if ((object.ReferenceEquals(this.endtimeField, value) != true)) {
                    this.endtimeField = value;
                    this.RaisePropertyChanged("endtime");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=39)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=40)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=41)]
        public string oprnOprtCode {
            get {
                return this.oprnOprtCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.oprnOprtCodeField, value) != true)) {
                    this.oprnOprtCodeField = value;
                    this.RaisePropertyChanged("oprnOprtCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=42)]
        public string oprnOprtName {
            get {
                return this.oprnOprtNameField;
            }
            set {
                if ((object.ReferenceEquals(this.oprnOprtNameField, value) != true)) {
                    this.oprnOprtNameField = value;
                    this.RaisePropertyChanged("oprnOprtName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=43)]
        public string fpscNo {
            get {
                return this.fpscNoField;
            }
            set {
                if ((object.ReferenceEquals(this.fpscNoField, value) != true)) {
                    this.fpscNoField = value;
                    this.RaisePropertyChanged("fpscNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=44)]
        public string latechbFlag {
            get {
                return this.latechbFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.latechbFlagField, value) != true)) {
                    this.latechbFlagField = value;
                    this.RaisePropertyChanged("latechbFlag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=45)]
        public string gesoVal {
            get {
                return this.gesoValField;
            }
            set {
                if ((object.ReferenceEquals(this.gesoValField, value) != true)) {
                    this.gesoValField = value;
                    this.RaisePropertyChanged("gesoVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=46)]
        public string fetusCnt {
            get {
                return this.fetusCntField;
            }
            set {
                if ((object.ReferenceEquals(this.fetusCntField, value) != true)) {
                    this.fetusCntField = value;
                    this.RaisePropertyChanged("fetusCnt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=47)]
        public string pretFlag {
            get {
                return this.pretFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.pretFlagField, value) != true)) {
                    this.pretFlagField = value;
                    this.RaisePropertyChanged("pretFlag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=48)]
        public string birctrlType {
            get {
                return this.birctrlTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.birctrlTypeField, value) != true)) {
                    this.birctrlTypeField = value;
                    this.RaisePropertyChanged("birctrlType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=49)]
        public string birctrlMatnDate {
            get {
                return this.birctrlMatnDateField;
            }
            set {
                if ((object.ReferenceEquals(this.birctrlMatnDateField, value) != true)) {
                    this.birctrlMatnDateField = value;
                    this.RaisePropertyChanged("birctrlMatnDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=50)]
        public string copFlag {
            get {
                return this.copFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.copFlagField, value) != true)) {
                    this.copFlagField = value;
                    this.RaisePropertyChanged("copFlag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=51)]
        public string dscgDeptCodg {
            get {
                return this.dscgDeptCodgField;
            }
            set {
                if ((object.ReferenceEquals(this.dscgDeptCodgField, value) != true)) {
                    this.dscgDeptCodgField = value;
                    this.RaisePropertyChanged("dscgDeptCodg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=52)]
        public string dscgDeptName {
            get {
                return this.dscgDeptNameField;
            }
            set {
                if ((object.ReferenceEquals(this.dscgDeptNameField, value) != true)) {
                    this.dscgDeptNameField = value;
                    this.RaisePropertyChanged("dscgDeptName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=53)]
        public string dscgDed {
            get {
                return this.dscgDedField;
            }
            set {
                if ((object.ReferenceEquals(this.dscgDedField, value) != true)) {
                    this.dscgDedField = value;
                    this.RaisePropertyChanged("dscgDed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=54)]
        public string dscgWay {
            get {
                return this.dscgWayField;
            }
            set {
                if ((object.ReferenceEquals(this.dscgWayField, value) != true)) {
                    this.dscgWayField = value;
                    this.RaisePropertyChanged("dscgWay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=55)]
        public string dieDate {
            get {
                return this.dieDateField;
            }
            set {
                if ((object.ReferenceEquals(this.dieDateField, value) != true)) {
                    this.dieDateField = value;
                    this.RaisePropertyChanged("dieDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=56)]
        public string matnType {
            get {
                return this.matnTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.matnTypeField, value) != true)) {
                    this.matnTypeField = value;
                    this.RaisePropertyChanged("matnType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=57)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=58)]
        public string midSetlFlag {
            get {
                return this.midSetlFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.midSetlFlagField, value) != true)) {
                    this.midSetlFlagField = value;
                    this.RaisePropertyChanged("midSetlFlag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=59)]
        public string admDiagDscr {
            get {
                return this.admDiagDscrField;
            }
            set {
                if ((object.ReferenceEquals(this.admDiagDscrField, value) != true)) {
                    this.admDiagDscrField = value;
                    this.RaisePropertyChanged("admDiagDscr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=60)]
        public string admDeptCodg {
            get {
                return this.admDeptCodgField;
            }
            set {
                if ((object.ReferenceEquals(this.admDeptCodgField, value) != true)) {
                    this.admDeptCodgField = value;
                    this.RaisePropertyChanged("admDeptCodg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=61)]
        public string admDeptName {
            get {
                return this.admDeptNameField;
            }
            set {
                if ((object.ReferenceEquals(this.admDeptNameField, value) != true)) {
                    this.admDeptNameField = value;
                    this.RaisePropertyChanged("admDeptName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=62)]
        public string admBed {
            get {
                return this.admBedField;
            }
            set {
                if ((object.ReferenceEquals(this.admBedField, value) != true)) {
                    this.admBedField = value;
                    this.RaisePropertyChanged("admBed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=63)]
        public THDiagnosisDetail[] diseinfoList {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=64)]
        public THFeedDetail[] feedetailList {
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
}
