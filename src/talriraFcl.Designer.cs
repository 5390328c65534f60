namespace mileRel {
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Ehr_VcModel", Name="talriraFcl")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class talriraFcl : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new talriraFcl object.
        /// </summary>
        /// <param name="recNo">Initial value of the RecNo property.</param>
        /// <param name="fclId">Initial value of the FclId property.</param>
        public static talriraFcl CreatexrxFcl(global::System.Guid recNo, string fclId) {
            global::mileRel.talriraFcl talriraFcl = new global::mileRel.talriraFcl();
            talriraFcl.RecNo = recNo;
            talriraFcl.FclId = fclId;
            return talriraFcl;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid RecNo {
            get {
                return this._RecNo;
            }
            set {
                this.OnRecNoChanging(value);
                this.ReportPropertyChanging("RecNo");
                this._RecNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RecNo");
                this.OnRecNoChanged();
            }
        }
        private global::System.Guid _RecNo;
        partial void OnRecNoChanging(global::System.Guid value);
        partial void OnRecNoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FclId {
            get {
                return this._FclId;
            }
            set {
                if ((this._FclId != value)) {
                    this.OnFclIdChanging(value);
                    this.ReportPropertyChanging("FclId");
                    this._FclId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FclId");
                    this.OnFclIdChanged();
                }
            }
        }
        private string _FclId;
        partial void OnFclIdChanging(string value);
        partial void OnFclIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ShortCode {
            get {
                return this._ShortCode;
            }
            set {
                this.OnShortCodeChanging(value);
                this.ReportPropertyChanging("ShortCode");
                this._ShortCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ShortCode");
                this.OnShortCodeChanged();
            }
        }
        private string _ShortCode;
        partial void OnShortCodeChanging(string value);
        partial void OnShortCodeChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FclDesc {
            get {
                return this._FclDesc;
            }
            set {
                this.OnFclDescChanging(value);
                this.ReportPropertyChanging("FclDesc");
                this._FclDesc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FclDesc");
                this.OnFclDescChanged();
            }
        }
        private string _FclDesc;
        partial void OnFclDescChanging(string value);
        partial void OnFclDescChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BllPrvId {
            get {
                return this._BllPrvId;
            }
            set {
                this.OnBllPrvIdChanging(value);
                this.ReportPropertyChanging("BllPrvId");
                this._BllPrvId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BllPrvId");
                this.OnBllPrvIdChanged();
            }
        }
        private string _BllPrvId;
        partial void OnBllPrvIdChanging(string value);
        partial void OnBllPrvIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> Remark {
            get {
                return this._Remark;
            }
            set {
                this.OnRemarkChanging(value);
                this.ReportPropertyChanging("Remark");
                this._Remark = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Remark");
                this.OnRemarkChanged();
            }
        }
        private global::System.Nullable<bool> _Remark;
        partial void OnRemarkChanging(global::System.Nullable<bool> value);
        partial void OnRemarkChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Addr {
            get {
                return this._Addr;
            }
            set {
                this.OnAddrChanging(value);
                this.ReportPropertyChanging("Addr");
                this._Addr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Addr");
                this.OnAddrChanged();
            }
        }
        private string _Addr;
        partial void OnAddrChanging(string value);
        partial void OnAddrChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Addr2 {
            get {
                return this._Addr2;
            }
            set {
                this.OnAddr2Changing(value);
                this.ReportPropertyChanging("Addr2");
                this._Addr2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Addr2");
                this.OnAddr2Changed();
            }
        }
        private string _Addr2;
        partial void OnAddr2Changing(string value);
        partial void OnAddr2Changed();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this._City;
            }
            set {
                this.OnCityChanging(value);
                this.ReportPropertyChanging("City");
                this._City = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("City");
                this.OnCityChanged();
            }
        }
        private string _City;
        partial void OnCityChanging(string value);
        partial void OnCityChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string State {
            get {
                return this._State;
            }
            set {
                this.OnStateChanging(value);
                this.ReportPropertyChanging("State");
                this._State = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("State");
                this.OnStateChanged();
            }
        }
        private string _State;
        partial void OnStateChanging(string value);
        partial void OnStateChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Zip {
            get {
                return this._Zip;
            }
            set {
                this.OnZipChanging(value);
                this.ReportPropertyChanging("Zip");
                this._Zip = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Zip");
                this.OnZipChanged();
            }
        }
        private string _Zip;
        partial void OnZipChanging(string value);
        partial void OnZipChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone {
            get {
                return this._Phone;
            }
            set {
                this.OnPhoneChanging(value);
                this.ReportPropertyChanging("Phone");
                this._Phone = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Phone");
                this.OnPhoneChanged();
            }
        }
        private string _Phone;
        partial void OnPhoneChanging(string value);
        partial void OnPhoneChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fax {
            get {
                return this._Fax;
            }
            set {
                this.OnFaxChanging(value);
                this.ReportPropertyChanging("Fax");
                this._Fax = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Fax");
                this.OnFaxChanged();
            }
        }
        private string _Fax;
        partial void OnFaxChanging(string value);
        partial void OnFaxChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> Teaching {
            get {
                return this._Teaching;
            }
            set {
                this.OnTeachingChanging(value);
                this.ReportPropertyChanging("Teaching");
                this._Teaching = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Teaching");
                this.OnTeachingChanged();
            }
        }
        private global::System.Nullable<bool> _Teaching;
        partial void OnTeachingChanging(global::System.Nullable<bool> value);
        partial void OnTeachingChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Pos {
            get {
                return this._Pos;
            }
            set {
                this.OnPosChanging(value);
                this.ReportPropertyChanging("Pos");
                this._Pos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Pos");
                this.OnPosChanged();
            }
        }
        private string _Pos;
        partial void OnPosChanging(string value);
        partial void OnPosChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> InPat {
            get {
                return this._InPat;
            }
            set {
                this.OnInPatChanging(value);
                this.ReportPropertyChanging("InPat");
                this._InPat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("InPat");
                this.OnInPatChanged();
            }
        }
        private global::System.Nullable<bool> _InPat;
        partial void OnInPatChanging(global::System.Nullable<bool> value);
        partial void OnInPatChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> Office {
            get {
                return this._Office;
            }
            set {
                this.OnOfficeChanging(value);
                this.ReportPropertyChanging("Office");
                this._Office = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Office");
                this.OnOfficeChanged();
            }
        }
        private global::System.Nullable<bool> _Office;
        partial void OnOfficeChanging(global::System.Nullable<bool> value);
        partial void OnOfficeChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployerIdNo {
            get {
                return this._EmployerIdNo;
            }
            set {
                this.OnEmployerIdNoChanging(value);
                this.ReportPropertyChanging("EmployerIdNo");
                this._EmployerIdNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EmployerIdNo");
                this.OnEmployerIdNoChanged();
            }
        }
        private string _EmployerIdNo;
        partial void OnEmployerIdNoChanging(string value);
        partial void OnEmployerIdNoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SocSecNo {
            get {
                return this._SocSecNo;
            }
            set {
                this.OnSocSecNoChanging(value);
                this.ReportPropertyChanging("SocSecNo");
                this._SocSecNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SocSecNo");
                this.OnSocSecNoChanged();
            }
        }
        private string _SocSecNo;
        partial void OnSocSecNoChanging(string value);
        partial void OnSocSecNoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NPI {
            get {
                return this._NPI;
            }
            set {
                this.OnNPIChanging(value);
                this.ReportPropertyChanging("NPI");
                this._NPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NPI");
                this.OnNPIChanged();
            }
        }
        private string _NPI;
        partial void OnNPIChanging(string value);
        partial void OnNPIChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StateLicenseNo {
            get {
                return this._StateLicenseNo;
            }
            set {
                this.OnStateLicenseNoChanging(value);
                this.ReportPropertyChanging("StateLicenseNo");
                this._StateLicenseNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("StateLicenseNo");
                this.OnStateLicenseNoChanged();
            }
        }
        private string _StateLicenseNo;
        partial void OnStateLicenseNoChanging(string value);
        partial void OnStateLicenseNoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BlueShieldNo {
            get {
                return this._BlueShieldNo;
            }
            set {
                this.OnBlueShieldNoChanging(value);
                this.ReportPropertyChanging("BlueShieldNo");
                this._BlueShieldNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BlueShieldNo");
                this.OnBlueShieldNoChanged();
            }
        }
        private string _BlueShieldNo;
        partial void OnBlueShieldNoChanging(string value);
        partial void OnBlueShieldNoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MedicareNo {
            get {
                return this._MedicareNo;
            }
            set {
                this.OnMedicareNoChanging(value);
                this.ReportPropertyChanging("MedicareNo");
                this._MedicareNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MedicareNo");
                this.OnMedicareNoChanged();
            }
        }
        private string _MedicareNo;
        partial void OnMedicareNoChanging(string value);
        partial void OnMedicareNoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MedicaidNo {
            get {
                return this._MedicaidNo;
            }
            set {
                this.OnMedicaidNoChanging(value);
                this.ReportPropertyChanging("MedicaidNo");
                this._MedicaidNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MedicaidNo");
                this.OnMedicaidNoChanged();
            }
        }
        private string _MedicaidNo;
        partial void OnMedicaidNoChanging(string value);
        partial void OnMedicaidNoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UPINNo {
            get {
                return this._UPINNo;
            }
            set {
                this.OnUPINNoChanging(value);
                this.ReportPropertyChanging("UPINNo");
                this._UPINNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UPINNo");
                this.OnUPINNoChanged();
            }
        }
        private string _UPINNo;
        partial void OnUPINNoChanging(string value);
        partial void OnUPINNoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CHAMPUSIdNo {
            get {
                return this._CHAMPUSIdNo;
            }
            set {
                this.OnCHAMPUSIdNoChanging(value);
                this.ReportPropertyChanging("CHAMPUSIdNo");
                this._CHAMPUSIdNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CHAMPUSIdNo");
                this.OnCHAMPUSIdNoChanged();
            }
        }
        private string _CHAMPUSIdNo;
        partial void OnCHAMPUSIdNoChanging(string value);
        partial void OnCHAMPUSIdNoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CommercialNo {
            get {
                return this._CommercialNo;
            }
            set {
                this.OnCommercialNoChanging(value);
                this.ReportPropertyChanging("CommercialNo");
                this._CommercialNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CommercialNo");
                this.OnCommercialNoChanged();
            }
        }
        private string _CommercialNo;
        partial void OnCommercialNoChanging(string value);
        partial void OnCommercialNoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LocationNo {
            get {
                return this._LocationNo;
            }
            set {
                this.OnLocationNoChanging(value);
                this.ReportPropertyChanging("LocationNo");
                this._LocationNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LocationNo");
                this.OnLocationNoChanged();
            }
        }
        private string _LocationNo;
        partial void OnLocationNoChanging(string value);
        partial void OnLocationNoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ClinicNo {
            get {
                return this._ClinicNo;
            }
            set {
                this.OnClinicNoChanging(value);
                this.ReportPropertyChanging("ClinicNo");
                this._ClinicNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ClinicNo");
                this.OnClinicNoChanged();
            }
        }
        private string _ClinicNo;
        partial void OnClinicNoChanging(string value);
        partial void OnClinicNoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PlanNetworkIdNo {
            get {
                return this._PlanNetworkIdNo;
            }
            set {
                this.OnPlanNetworkIdNoChanging(value);
                this.ReportPropertyChanging("PlanNetworkIdNo");
                this._PlanNetworkIdNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PlanNetworkIdNo");
                this.OnPlanNetworkIdNoChanged();
            }
        }
        private string _PlanNetworkIdNo;
        partial void OnPlanNetworkIdNoChanging(string value);
        partial void OnPlanNetworkIdNoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IndustrialAccidentNo {
            get {
                return this._IndustrialAccidentNo;
            }
            set {
                this.OnIndustrialAccidentNoChanging(value);
                this.ReportPropertyChanging("IndustrialAccidentNo");
                this._IndustrialAccidentNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IndustrialAccidentNo");
                this.OnIndustrialAccidentNoChanged();
            }
        }
        private string _IndustrialAccidentNo;
        partial void OnIndustrialAccidentNoChanging(string value);
        partial void OnIndustrialAccidentNoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityIdCode {
            get {
                return this._EntityIdCode;
            }
            set {
                this.OnEntityIdCodeChanging(value);
                this.ReportPropertyChanging("EntityIdCode");
                this._EntityIdCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EntityIdCode");
                this.OnEntityIdCodeChanged();
            }
        }
        private string _EntityIdCode;
        partial void OnEntityIdCodeChanging(string value);
        partial void OnEntityIdCodeChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> AppShowInBook {
            get {
                return this._AppShowInBook;
            }
            set {
                this.OnAppShowInBookChanging(value);
                this.ReportPropertyChanging("AppShowInBook");
                this._AppShowInBook = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AppShowInBook");
                this.OnAppShowInBookChanged();
            }
        }
        private global::System.Nullable<bool> _AppShowInBook;
        partial void OnAppShowInBookChanging(global::System.Nullable<bool> value);
        partial void OnAppShowInBookChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Contact {
            get {
                return this._Contact;
            }
            set {
                this.OnContactChanging(value);
                this.ReportPropertyChanging("Contact");
                this._Contact = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Contact");
                this.OnContactChanged();
            }
        }
        private string _Contact;
        partial void OnContactChanging(string value);
        partial void OnContactChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EntryDate {
            get {
                return this._EntryDate;
            }
            set {
                this.OnEntryDateChanging(value);
                this.ReportPropertyChanging("EntryDate");
                this._EntryDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EntryDate");
                this.OnEntryDateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _EntryDate;
        partial void OnEntryDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnEntryDateChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserId {
            get {
                return this._UserId;
            }
            set {
                this.OnUserIdChanging(value);
                this.ReportPropertyChanging("UserId");
                this._UserId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UserId");
                this.OnUserIdChanged();
            }
        }
        private string _UserId;
        partial void OnUserIdChanging(string value);
        partial void OnUserIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CLIANo {
            get {
                return this._CLIANo;
            }
            set {
                this.OnCLIANoChanging(value);
                this.ReportPropertyChanging("CLIANo");
                this._CLIANo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CLIANo");
                this.OnCLIANoChanged();
            }
        }
        private string _CLIANo;
        partial void OnCLIANoChanging(string value);
        partial void OnCLIANoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NM108_Id_Code_Qual {
            get {
                return this._NM108_Id_Code_Qual;
            }
            set {
                this.OnNM108_Id_Code_QualChanging(value);
                this.ReportPropertyChanging("NM108_Id_Code_Qual");
                this._NM108_Id_Code_Qual = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NM108_Id_Code_Qual");
                this.OnNM108_Id_Code_QualChanged();
            }
        }
        private string _NM108_Id_Code_Qual;
        partial void OnNM108_Id_Code_QualChanging(string value);
        partial void OnNM108_Id_Code_QualChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NM109_Id_Code {
            get {
                return this._NM109_Id_Code;
            }
            set {
                this.OnNM109_Id_CodeChanging(value);
                this.ReportPropertyChanging("NM109_Id_Code");
                this._NM109_Id_Code = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NM109_Id_Code");
                this.OnNM109_Id_CodeChanged();
            }
        }
        private string _NM109_Id_Code;
        partial void OnNM109_Id_CodeChanging(string value);
        partial void OnNM109_Id_CodeChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MedicareDMERCNo {
            get {
                return this._MedicareDMERCNo;
            }
            set {
                this.OnMedicareDMERCNoChanging(value);
                this.ReportPropertyChanging("MedicareDMERCNo");
                this._MedicareDMERCNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MedicareDMERCNo");
                this.OnMedicareDMERCNoChanged();
            }
        }
        private string _MedicareDMERCNo;
        partial void OnMedicareDMERCNoChanging(string value);
        partial void OnMedicareDMERCNoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MedicareRailroadNo {
            get {
                return this._MedicareRailroadNo;
            }
            set {
                this.OnMedicareRailroadNoChanging(value);
                this.ReportPropertyChanging("MedicareRailroadNo");
                this._MedicareRailroadNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MedicareRailroadNo");
                this.OnMedicareRailroadNoChanged();
            }
        }
        private string _MedicareRailroadNo;
        partial void OnMedicareRailroadNoChanging(string value);
        partial void OnMedicareRailroadNoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FedTaxIdNo {
            get {
                return this._FedTaxIdNo;
            }
            set {
                this.OnFedTaxIdNoChanging(value);
                this.ReportPropertyChanging("FedTaxIdNo");
                this._FedTaxIdNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FedTaxIdNo");
                this.OnFedTaxIdNoChanged();
            }
        }
        private string _FedTaxIdNo;
        partial void OnFedTaxIdNoChanging(string value);
        partial void OnFedTaxIdNoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BlueCrossNo {
            get {
                return this._BlueCrossNo;
            }
            set {
                this.OnBlueCrossNoChanging(value);
                this.ReportPropertyChanging("BlueCrossNo");
                this._BlueCrossNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BlueCrossNo");
                this.OnBlueCrossNoChanged();
            }
        }
        private string _BlueCrossNo;
        partial void OnBlueCrossNoChanging(string value);
        partial void OnBlueCrossNoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> AppColor {
            get {
                return this._AppColor;
            }
            set {
                this.OnAppColorChanging(value);
                this.ReportPropertyChanging("AppColor");
                this._AppColor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AppColor");
                this.OnAppColorChanged();
            }
        }
        private global::System.Nullable<int> _AppColor;
        partial void OnAppColorChanging(global::System.Nullable<int> value);
        partial void OnAppColorChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ActualAddr {
            get {
                return this._ActualAddr;
            }
            set {
                this.OnActualAddrChanging(value);
                this.ReportPropertyChanging("ActualAddr");
                this._ActualAddr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ActualAddr");
                this.OnActualAddrChanged();
            }
        }
        private string _ActualAddr;
        partial void OnActualAddrChanging(string value);
        partial void OnActualAddrChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ActualAddr2 {
            get {
                return this._ActualAddr2;
            }
            set {
                this.OnActualAddr2Changing(value);
                this.ReportPropertyChanging("ActualAddr2");
                this._ActualAddr2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ActualAddr2");
                this.OnActualAddr2Changed();
            }
        }
        private string _ActualAddr2;
        partial void OnActualAddr2Changing(string value);
        partial void OnActualAddr2Changed();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ActualCity {
            get {
                return this._ActualCity;
            }
            set {
                this.OnActualCityChanging(value);
                this.ReportPropertyChanging("ActualCity");
                this._ActualCity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ActualCity");
                this.OnActualCityChanged();
            }
        }
        private string _ActualCity;
        partial void OnActualCityChanging(string value);
        partial void OnActualCityChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ActualState {
            get {
                return this._ActualState;
            }
            set {
                this.OnActualStateChanging(value);
                this.ReportPropertyChanging("ActualState");
                this._ActualState = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ActualState");
                this.OnActualStateChanged();
            }
        }
        private string _ActualState;
        partial void OnActualStateChanging(string value);
        partial void OnActualStateChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ActualZip {
            get {
                return this._ActualZip;
            }
            set {
                this.OnActualZipChanging(value);
                this.ReportPropertyChanging("ActualZip");
                this._ActualZip = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ActualZip");
                this.OnActualZipChanged();
            }
        }
        private string _ActualZip;
        partial void OnActualZipChanging(string value);
        partial void OnActualZipChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ActualPhone {
            get {
                return this._ActualPhone;
            }
            set {
                this.OnActualPhoneChanging(value);
                this.ReportPropertyChanging("ActualPhone");
                this._ActualPhone = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ActualPhone");
                this.OnActualPhoneChanged();
            }
        }
        private string _ActualPhone;
        partial void OnActualPhoneChanging(string value);
        partial void OnActualPhoneChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string County {
            get {
                return this._County;
            }
            set {
                this.OnCountyChanging(value);
                this.ReportPropertyChanging("County");
                this._County = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("County");
                this.OnCountyChanged();
            }
        }
        private string _County;
        partial void OnCountyChanging(string value);
        partial void OnCountyChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Mamography {
            get {
                return this._Mamography;
            }
            set {
                this.OnMamographyChanging(value);
                this.ReportPropertyChanging("Mamography");
                this._Mamography = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Mamography");
                this.OnMamographyChanged();
            }
        }
        private string _Mamography;
        partial void OnMamographyChanging(string value);
        partial void OnMamographyChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string POSI {
            get {
                return this._POSI;
            }
            set {
                this.OnPOSIChanging(value);
                this.ReportPropertyChanging("POSI");
                this._POSI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("POSI");
                this.OnPOSIChanged();
            }
        }
        private string _POSI;
        partial void OnPOSIChanging(string value);
        partial void OnPOSIChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TaxonomyCode {
            get {
                return this._TaxonomyCode;
            }
            set {
                this.OnTaxonomyCodeChanging(value);
                this.ReportPropertyChanging("TaxonomyCode");
                this._TaxonomyCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TaxonomyCode");
                this.OnTaxonomyCodeChanged();
            }
        }
        private string _TaxonomyCode;
        partial void OnTaxonomyCodeChanging(string value);
        partial void OnTaxonomyCodeChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SPI {
            get {
                return this._SPI;
            }
            set {
                this.OnSPIChanging(value);
                this.ReportPropertyChanging("SPI");
                this._SPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SPI");
                this.OnSPIChanged();
            }
        }
        private string _SPI;
        partial void OnSPIChanging(string value);
        partial void OnSPIChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string QuestId {
            get {
                return this._QuestId;
            }
            set {
                this.OnQuestIdChanging(value);
                this.ReportPropertyChanging("QuestId");
                this._QuestId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("QuestId");
                this.OnQuestIdChanged();
            }
        }
        private string _QuestId;
        partial void OnQuestIdChanging(string value);
        partial void OnQuestIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string QuestWSUserName {
            get {
                return this._QuestWSUserName;
            }
            set {
                this.OnQuestWSUserNameChanging(value);
                this.ReportPropertyChanging("QuestWSUserName");
                this._QuestWSUserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("QuestWSUserName");
                this.OnQuestWSUserNameChanged();
            }
        }
        private string _QuestWSUserName;
        partial void OnQuestWSUserNameChanging(string value);
        partial void OnQuestWSUserNameChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string QuestWSPassword {
            get {
                return this._QuestWSPassword;
            }
            set {
                this.OnQuestWSPasswordChanging(value);
                this.ReportPropertyChanging("QuestWSPassword");
                this._QuestWSPassword = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("QuestWSPassword");
                this.OnQuestWSPasswordChanged();
            }
        }
        private string _QuestWSPassword;
        partial void OnQuestWSPasswordChanging(string value);
        partial void OnQuestWSPasswordChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> QuestTest {
            get {
                return this._QuestTest;
            }
            set {
                this.OnQuestTestChanging(value);
                this.ReportPropertyChanging("QuestTest");
                this._QuestTest = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QuestTest");
                this.OnQuestTestChanged();
            }
        }
        private global::System.Nullable<bool> _QuestTest;
        partial void OnQuestTestChanging(global::System.Nullable<bool> value);
        partial void OnQuestTestChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DirectAddr {
            get {
                return this._DirectAddr;
            }
            set {
                this.OnDirectAddrChanging(value);
                this.ReportPropertyChanging("DirectAddr");
                this._DirectAddr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DirectAddr");
                this.OnDirectAddrChanged();
            }
        }
        private string _DirectAddr;
        partial void OnDirectAddrChanging(string value);
        partial void OnDirectAddrChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LcSendingFacilityId {
            get {
                return this._LcSendingFacilityId;
            }
            set {
                this.OnLcSendingFacilityIdChanging(value);
                this.ReportPropertyChanging("LcSendingFacilityId");
                this._LcSendingFacilityId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LcSendingFacilityId");
                this.OnLcSendingFacilityIdChanged();
            }
        }
        private string _LcSendingFacilityId;
        partial void OnLcSendingFacilityIdChanging(string value);
        partial void OnLcSendingFacilityIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LcReceivingFacilityId {
            get {
                return this._LcReceivingFacilityId;
            }
            set {
                this.OnLcReceivingFacilityIdChanging(value);
                this.ReportPropertyChanging("LcReceivingFacilityId");
                this._LcReceivingFacilityId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LcReceivingFacilityId");
                this.OnLcReceivingFacilityIdChanged();
            }
        }
        private string _LcReceivingFacilityId;
        partial void OnLcReceivingFacilityIdChanging(string value);
        partial void OnLcReceivingFacilityIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LcClientId {
            get {
                return this._LcClientId;
            }
            set {
                this.OnLcClientIdChanging(value);
                this.ReportPropertyChanging("LcClientId");
                this._LcClientId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LcClientId");
                this.OnLcClientIdChanged();
            }
        }
        private string _LcClientId;
        partial void OnLcClientIdChanging(string value);
        partial void OnLcClientIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> LcIsTest {
            get {
                return this._LcIsTest;
            }
            set {
                this.OnLcIsTestChanging(value);
                this.ReportPropertyChanging("LcIsTest");
                this._LcIsTest = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LcIsTest");
                this.OnLcIsTestChanged();
            }
        }
        private global::System.Nullable<bool> _LcIsTest;
        partial void OnLcIsTestChanging(global::System.Nullable<bool> value);
        partial void OnLcIsTestChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes {
            get {
                return this._Notes;
            }
            set {
                this.OnNotesChanging(value);
                this.ReportPropertyChanging("Notes");
                this._Notes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Notes");
                this.OnNotesChanged();
            }
        }
        private string _Notes;
        partial void OnNotesChanging(string value);
        partial void OnNotesChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FeeName {
            get {
                return this._FeeName;
            }
            set {
                this.OnFeeNameChanging(value);
                this.ReportPropertyChanging("FeeName");
                this._FeeName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FeeName");
                this.OnFeeNameChanged();
            }
        }
        private string _FeeName;
        partial void OnFeeNameChanging(string value);
        partial void OnFeeNameChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PosI1 {
            get {
                return this._PosI1;
            }
            set {
                this.OnPosI1Changing(value);
                this.ReportPropertyChanging("PosI1");
                this._PosI1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PosI1");
                this.OnPosI1Changed();
            }
        }
        private string _PosI1;
        partial void OnPosI1Changing(string value);
        partial void OnPosI1Changed();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PosIClinic {
            get {
                return this._PosIClinic;
            }
            set {
                this.OnPosIClinicChanging(value);
                this.ReportPropertyChanging("PosIClinic");
                this._PosIClinic = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PosIClinic");
                this.OnPosIClinicChanged();
            }
        }
        private string _PosIClinic;
        partial void OnPosIClinicChanging(string value);
        partial void OnPosIClinicChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PosINonClinic {
            get {
                return this._PosINonClinic;
            }
            set {
                this.OnPosINonClinicChanging(value);
                this.ReportPropertyChanging("PosINonClinic");
                this._PosINonClinic = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PosINonClinic");
                this.OnPosINonClinicChanged();
            }
        }
        private string _PosINonClinic;
        partial void OnPosINonClinicChanging(string value);
        partial void OnPosINonClinicChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PosISpecial {
            get {
                return this._PosISpecial;
            }
            set {
                this.OnPosISpecialChanging(value);
                this.ReportPropertyChanging("PosISpecial");
                this._PosISpecial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PosISpecial");
                this.OnPosISpecialChanged();
            }
        }
        private string _PosISpecial;
        partial void OnPosISpecialChanging(string value);
        partial void OnPosISpecialChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> ShowInPortal {
            get {
                return this._ShowInPortal;
            }
            set {
                this.OnShowInPortalChanging(value);
                this.ReportPropertyChanging("ShowInPortal");
                this._ShowInPortal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ShowInPortal");
                this.OnShowInPortalChanged();
            }
        }
        private global::System.Nullable<bool> _ShowInPortal;
        partial void OnShowInPortalChanging(global::System.Nullable<bool> value);
        partial void OnShowInPortalChanged();
        #endregion
    }
    #endregion
}
