namespace mileRel
{
    /// <summary>
    /// There are no comments for Ehr_VcModel.talriraDct in the schema.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Ehr_VcModel", Name="talriraDct")]
    [global::System.Serializable()]
    public partial class talriraDct : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new talriraDct object.
        /// </summary>
        /// <param name="recNo">Initial value of the RecNo property.</param>
        /// <param name="dctId">Initial value of the DctId property.</param>
        public static talriraDct CreatexrxDct(global::System.Guid recNo, global::System.String dctId)
        {
            talriraDct talriraDct = new talriraDct();
            talriraDct.RecNo = recNo;
            talriraDct.DctId = dctId;
            return talriraDct;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for RecNo in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid RecNo
        {
            get
            {
                return _RecNo;
            }
            set
            {
                OnRecNoChanging(value);
                ReportPropertyChanging("RecNo");
                _RecNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecNo");
                OnRecNoChanged();
            }
        }
        private global::System.Guid _RecNo;
        partial void OnRecNoChanging(global::System.Guid value);
        partial void OnRecNoChanged();
    
        /// <summary>
        /// There are no comments for DctId in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String DctId
        {
            get
            {
                return _DctId;
            }
            set
            {
                if (_DctId != value)
                {
                    OnDctIdChanging(value);
                    ReportPropertyChanging("DctId");
                    _DctId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("DctId");
                    OnDctIdChanged();
                }
            }
        }
        private global::System.String _DctId;
        partial void OnDctIdChanging(global::System.String value);
        partial void OnDctIdChanged();
    
        /// <summary>
        /// There are no comments for ShortCode in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ShortCode
        {
            get
            {
                return _ShortCode;
            }
            set
            {
                OnShortCodeChanging(value);
                ReportPropertyChanging("ShortCode");
                _ShortCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ShortCode");
                OnShortCodeChanged();
            }
        }
        private global::System.String _ShortCode;
        partial void OnShortCodeChanging(global::System.String value);
        partial void OnShortCodeChanged();
    
        /// <summary>
        /// There are no comments for BllPrvId in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String BllPrvId
        {
            get
            {
                return _BllPrvId;
            }
            set
            {
                OnBllPrvIdChanging(value);
                ReportPropertyChanging("BllPrvId");
                _BllPrvId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BllPrvId");
                OnBllPrvIdChanged();
            }
        }
        private global::System.String _BllPrvId;
        partial void OnBllPrvIdChanging(global::System.String value);
        partial void OnBllPrvIdChanged();
    
        /// <summary>
        /// There are no comments for AppOrder in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String AppOrder
        {
            get
            {
                return _AppOrder;
            }
            set
            {
                OnAppOrderChanging(value);
                ReportPropertyChanging("AppOrder");
                _AppOrder = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AppOrder");
                OnAppOrderChanged();
            }
        }
        private global::System.String _AppOrder;
        partial void OnAppOrderChanging(global::System.String value);
        partial void OnAppOrderChanged();
    
        /// <summary>
        /// There are no comments for Remark in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Boolean> Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                _Remark = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _Remark;
        partial void OnRemarkChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnRemarkChanged();
    
        /// <summary>
        /// There are no comments for FirstName in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                OnFirstNameChanging(value);
                ReportPropertyChanging("FirstName");
                _FirstName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FirstName");
                OnFirstNameChanged();
            }
        }
        private global::System.String _FirstName;
        partial void OnFirstNameChanging(global::System.String value);
        partial void OnFirstNameChanged();
    
        /// <summary>
        /// There are no comments for LastName in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                OnLastNameChanging(value);
                ReportPropertyChanging("LastName");
                _LastName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastName");
                OnLastNameChanged();
            }
        }
        private global::System.String _LastName;
        partial void OnLastNameChanging(global::System.String value);
        partial void OnLastNameChanged();
    
        /// <summary>
        /// There are no comments for Mi in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Mi
        {
            get
            {
                return _Mi;
            }
            set
            {
                OnMiChanging(value);
                ReportPropertyChanging("Mi");
                _Mi = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Mi");
                OnMiChanged();
            }
        }
        private global::System.String _Mi;
        partial void OnMiChanging(global::System.String value);
        partial void OnMiChanged();
    
        /// <summary>
        /// There are no comments for Title in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                OnTitleChanging(value);
                ReportPropertyChanging("Title");
                _Title = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Title");
                OnTitleChanged();
            }
        }
        private global::System.String _Title;
        partial void OnTitleChanging(global::System.String value);
        partial void OnTitleChanged();
    
        /// <summary>
        /// There are no comments for Addr in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Addr
        {
            get
            {
                return _Addr;
            }
            set
            {
                OnAddrChanging(value);
                ReportPropertyChanging("Addr");
                _Addr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Addr");
                OnAddrChanged();
            }
        }
        private global::System.String _Addr;
        partial void OnAddrChanging(global::System.String value);
        partial void OnAddrChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.City in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String City
        {
            get
            {
                return _City;
            }
            set
            {
                OnCityChanging(value);
                ReportPropertyChanging("City");
                _City = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("City");
                OnCityChanged();
            }
        }
        private global::System.String _City;
        partial void OnCityChanging(global::System.String value);
        partial void OnCityChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.State in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String State
        {
            get
            {
                return _State;
            }
            set
            {
                OnStateChanging(value);
                ReportPropertyChanging("State");
                _State = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("State");
                OnStateChanged();
            }
        }
        private global::System.String _State;
        partial void OnStateChanging(global::System.String value);
        partial void OnStateChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.Zip in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Zip
        {
            get
            {
                return _Zip;
            }
            set
            {
                OnZipChanging(value);
                ReportPropertyChanging("Zip");
                _Zip = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Zip");
                OnZipChanged();
            }
        }
        private global::System.String _Zip;
        partial void OnZipChanging(global::System.String value);
        partial void OnZipChanged();
    
        /// <summary>
        /// There are no comments for Phone in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Phone
        {
            get
            {
                return _Phone;
            }
            set
            {
                OnPhoneChanging(value);
                ReportPropertyChanging("Phone");
                _Phone = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone");
                OnPhoneChanged();
            }
        }
        private global::System.String _Phone;
        partial void OnPhoneChanging(global::System.String value);
        partial void OnPhoneChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.CellPhone in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CellPhone
        {
            get
            {
                return _CellPhone;
            }
            set
            {
                OnCellPhoneChanging(value);
                ReportPropertyChanging("CellPhone");
                _CellPhone = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CellPhone");
                OnCellPhoneChanged();
            }
        }
        private global::System.String _CellPhone;
        partial void OnCellPhoneChanging(global::System.String value);
        partial void OnCellPhoneChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.PhoneExt in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PhoneExt
        {
            get
            {
                return _PhoneExt;
            }
            set
            {
                OnPhoneExtChanging(value);
                ReportPropertyChanging("PhoneExt");
                _PhoneExt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PhoneExt");
                OnPhoneExtChanged();
            }
        }
        private global::System.String _PhoneExt;
        partial void OnPhoneExtChanging(global::System.String value);
        partial void OnPhoneExtChanged();
    
        /// <summary>
        /// There are no comments for Fax in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Fax
        {
            get
            {
                return _Fax;
            }
            set
            {
                OnFaxChanging(value);
                ReportPropertyChanging("Fax");
                _Fax = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Fax");
                OnFaxChanged();
            }
        }
        private global::System.String _Fax;
        partial void OnFaxChanging(global::System.String value);
        partial void OnFaxChanged();
    
        /// <summary>
        /// There are no comments for Email in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                OnEmailChanging(value);
                ReportPropertyChanging("Email");
                _Email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email");
                OnEmailChanged();
            }
        }
        private global::System.String _Email;
        partial void OnEmailChanging(global::System.String value);
        partial void OnEmailChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.Specialty in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Specialty
        {
            get
            {
                return _Specialty;
            }
            set
            {
                OnSpecialtyChanging(value);
                ReportPropertyChanging("Specialty");
                _Specialty = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Specialty");
                OnSpecialtyChanged();
            }
        }
        private global::System.String _Specialty;
        partial void OnSpecialtyChanging(global::System.String value);
        partial void OnSpecialtyChanged();
    
        /// <summary>
        /// There are no comments for TypeQualifier in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TypeQualifier
        {
            get
            {
                return _TypeQualifier;
            }
            set
            {
                OnTypeQualifierChanging(value);
                ReportPropertyChanging("TypeQualifier");
                _TypeQualifier = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TypeQualifier");
                OnTypeQualifierChanged();
            }
        }
        private global::System.String _TypeQualifier;
        partial void OnTypeQualifierChanging(global::System.String value);
        partial void OnTypeQualifierChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.HcfaFirstName in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String HcfaFirstName
        {
            get
            {
                return _HcfaFirstName;
            }
            set
            {
                OnHcfaFirstNameChanging(value);
                ReportPropertyChanging("HcfaFirstName");
                _HcfaFirstName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HcfaFirstName");
                OnHcfaFirstNameChanged();
            }
        }
        private global::System.String _HcfaFirstName;
        partial void OnHcfaFirstNameChanging(global::System.String value);
        partial void OnHcfaFirstNameChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.HcfaLastName in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String HcfaLastName
        {
            get
            {
                return _HcfaLastName;
            }
            set
            {
                OnHcfaLastNameChanging(value);
                ReportPropertyChanging("HcfaLastName");
                _HcfaLastName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HcfaLastName");
                OnHcfaLastNameChanged();
            }
        }
        private global::System.String _HcfaLastName;
        partial void OnHcfaLastNameChanging(global::System.String value);
        partial void OnHcfaLastNameChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.HcfaMi in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String HcfaMi
        {
            get
            {
                return _HcfaMi;
            }
            set
            {
                OnHcfaMiChanging(value);
                ReportPropertyChanging("HcfaMi");
                _HcfaMi = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HcfaMi");
                OnHcfaMiChanged();
            }
        }
        private global::System.String _HcfaMi;
        partial void OnHcfaMiChanging(global::System.String value);
        partial void OnHcfaMiChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.HcfaTitle in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String HcfaTitle
        {
            get
            {
                return _HcfaTitle;
            }
            set
            {
                OnHcfaTitleChanging(value);
                ReportPropertyChanging("HcfaTitle");
                _HcfaTitle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HcfaTitle");
                OnHcfaTitleChanged();
            }
        }
        private global::System.String _HcfaTitle;
        partial void OnHcfaTitleChanging(global::System.String value);
        partial void OnHcfaTitleChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.JudPercent in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int16> JudPercent
        {
            get
            {
                return _JudPercent;
            }
            set
            {
                OnJudPercentChanging(value);
                ReportPropertyChanging("JudPercent");
                _JudPercent = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JudPercent");
                OnJudPercentChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _JudPercent;
        partial void OnJudPercentChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnJudPercentChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.DrgId in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DrgId
        {
            get
            {
                return _DrgId;
            }
            set
            {
                OnDrgIdChanging(value);
                ReportPropertyChanging("DrgId");
                _DrgId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DrgId");
                OnDrgIdChanged();
            }
        }
        private global::System.String _DrgId;
        partial void OnDrgIdChanging(global::System.String value);
        partial void OnDrgIdChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.DrgExDate in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DrgExDate
        {
            get
            {
                return _DrgExDate;
            }
            set
            {
                OnDrgExDateChanging(value);
                ReportPropertyChanging("DrgExDate");
                _DrgExDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DrgExDate");
                OnDrgExDateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DrgExDate;
        partial void OnDrgExDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDrgExDateChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.LicExDate in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> LicExDate
        {
            get
            {
                return _LicExDate;
            }
            set
            {
                OnLicExDateChanging(value);
                ReportPropertyChanging("LicExDate");
                _LicExDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LicExDate");
                OnLicExDateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _LicExDate;
        partial void OnLicExDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnLicExDateChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.MalPolicy in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MalPolicy
        {
            get
            {
                return _MalPolicy;
            }
            set
            {
                OnMalPolicyChanging(value);
                ReportPropertyChanging("MalPolicy");
                _MalPolicy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MalPolicy");
                OnMalPolicyChanged();
            }
        }
        private global::System.String _MalPolicy;
        partial void OnMalPolicyChanging(global::System.String value);
        partial void OnMalPolicyChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.MalExDate in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> MalExDate
        {
            get
            {
                return _MalExDate;
            }
            set
            {
                OnMalExDateChanging(value);
                ReportPropertyChanging("MalExDate");
                _MalExDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MalExDate");
                OnMalExDateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _MalExDate;
        partial void OnMalExDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMalExDateChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.FeeName in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String FeeName
        {
            get
            {
                return _FeeName;
            }
            set
            {
                OnFeeNameChanging(value);
                ReportPropertyChanging("FeeName");
                _FeeName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FeeName");
                OnFeeNameChanged();
            }
        }
        private global::System.String _FeeName;
        partial void OnFeeNameChanging(global::System.String value);
        partial void OnFeeNameChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.ClassCd in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ClassCd
        {
            get
            {
                return _ClassCd;
            }
            set
            {
                OnClassCdChanging(value);
                ReportPropertyChanging("ClassCd");
                _ClassCd = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ClassCd");
                OnClassCdChanged();
            }
        }
        private global::System.String _ClassCd;
        partial void OnClassCdChanging(global::System.String value);
        partial void OnClassCdChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.EnvoySiteId in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EnvoySiteId
        {
            get
            {
                return _EnvoySiteId;
            }
            set
            {
                OnEnvoySiteIdChanging(value);
                ReportPropertyChanging("EnvoySiteId");
                _EnvoySiteId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EnvoySiteId");
                OnEnvoySiteIdChanged();
            }
        }
        private global::System.String _EnvoySiteId;
        partial void OnEnvoySiteIdChanging(global::System.String value);
        partial void OnEnvoySiteIdChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.MonarchId in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MonarchId
        {
            get
            {
                return _MonarchId;
            }
            set
            {
                OnMonarchIdChanging(value);
                ReportPropertyChanging("MonarchId");
                _MonarchId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MonarchId");
                OnMonarchIdChanged();
            }
        }
        private global::System.String _MonarchId;
        partial void OnMonarchIdChanging(global::System.String value);
        partial void OnMonarchIdChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.EmployerIdNo in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EmployerIdNo
        {
            get
            {
                return _EmployerIdNo;
            }
            set
            {
                OnEmployerIdNoChanging(value);
                ReportPropertyChanging("EmployerIdNo");
                _EmployerIdNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EmployerIdNo");
                OnEmployerIdNoChanged();
            }
        }
        private global::System.String _EmployerIdNo;
        partial void OnEmployerIdNoChanging(global::System.String value);
        partial void OnEmployerIdNoChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.SocSecNo in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SocSecNo
        {
            get
            {
                return _SocSecNo;
            }
            set
            {
                OnSocSecNoChanging(value);
                ReportPropertyChanging("SocSecNo");
                _SocSecNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SocSecNo");
                OnSocSecNoChanged();
            }
        }
        private global::System.String _SocSecNo;
        partial void OnSocSecNoChanging(global::System.String value);
        partial void OnSocSecNoChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.NPI in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String NPI
        {
            get
            {
                return _NPI;
            }
            set
            {
                OnNPIChanging(value);
                ReportPropertyChanging("NPI");
                _NPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NPI");
                OnNPIChanged();
            }
        }
        private global::System.String _NPI;
        partial void OnNPIChanging(global::System.String value);
        partial void OnNPIChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.StateLicenseNo in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String StateLicenseNo
        {
            get
            {
                return _StateLicenseNo;
            }
            set
            {
                OnStateLicenseNoChanging(value);
                ReportPropertyChanging("StateLicenseNo");
                _StateLicenseNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StateLicenseNo");
                OnStateLicenseNoChanged();
            }
        }
        private global::System.String _StateLicenseNo;
        partial void OnStateLicenseNoChanging(global::System.String value);
        partial void OnStateLicenseNoChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.BlueShieldNo in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String BlueShieldNo
        {
            get
            {
                return _BlueShieldNo;
            }
            set
            {
                OnBlueShieldNoChanging(value);
                ReportPropertyChanging("BlueShieldNo");
                _BlueShieldNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BlueShieldNo");
                OnBlueShieldNoChanged();
            }
        }
        private global::System.String _BlueShieldNo;
        partial void OnBlueShieldNoChanging(global::System.String value);
        partial void OnBlueShieldNoChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.MedicareNo in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MedicareNo
        {
            get
            {
                return _MedicareNo;
            }
            set
            {
                OnMedicareNoChanging(value);
                ReportPropertyChanging("MedicareNo");
                _MedicareNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MedicareNo");
                OnMedicareNoChanged();
            }
        }
        private global::System.String _MedicareNo;
        partial void OnMedicareNoChanging(global::System.String value);
        partial void OnMedicareNoChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.MedicaidNo in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MedicaidNo
        {
            get
            {
                return _MedicaidNo;
            }
            set
            {
                OnMedicaidNoChanging(value);
                ReportPropertyChanging("MedicaidNo");
                _MedicaidNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MedicaidNo");
                OnMedicaidNoChanged();
            }
        }
        private global::System.String _MedicaidNo;
        partial void OnMedicaidNoChanging(global::System.String value);
        partial void OnMedicaidNoChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.UPINNo in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UPINNo
        {
            get
            {
                return _UPINNo;
            }
            set
            {
                OnUPINNoChanging(value);
                ReportPropertyChanging("UPINNo");
                _UPINNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UPINNo");
                OnUPINNoChanged();
            }
        }
        private global::System.String _UPINNo;
        partial void OnUPINNoChanging(global::System.String value);
        partial void OnUPINNoChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.CHAMPUSIdNo in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CHAMPUSIdNo
        {
            get
            {
                return _CHAMPUSIdNo;
            }
            set
            {
                OnCHAMPUSIdNoChanging(value);
                ReportPropertyChanging("CHAMPUSIdNo");
                _CHAMPUSIdNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHAMPUSIdNo");
                OnCHAMPUSIdNoChanged();
            }
        }
        private global::System.String _CHAMPUSIdNo;
        partial void OnCHAMPUSIdNoChanging(global::System.String value);
        partial void OnCHAMPUSIdNoChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.CommercialNo in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CommercialNo
        {
            get
            {
                return _CommercialNo;
            }
            set
            {
                OnCommercialNoChanging(value);
                ReportPropertyChanging("CommercialNo");
                _CommercialNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CommercialNo");
                OnCommercialNoChanged();
            }
        }
        private global::System.String _CommercialNo;
        partial void OnCommercialNoChanging(global::System.String value);
        partial void OnCommercialNoChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.LocationNo in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LocationNo
        {
            get
            {
                return _LocationNo;
            }
            set
            {
                OnLocationNoChanging(value);
                ReportPropertyChanging("LocationNo");
                _LocationNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LocationNo");
                OnLocationNoChanged();
            }
        }
        private global::System.String _LocationNo;
        partial void OnLocationNoChanging(global::System.String value);
        partial void OnLocationNoChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.PlanNetworkIdNo in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlanNetworkIdNo
        {
            get
            {
                return _PlanNetworkIdNo;
            }
            set
            {
                OnPlanNetworkIdNoChanging(value);
                ReportPropertyChanging("PlanNetworkIdNo");
                _PlanNetworkIdNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PlanNetworkIdNo");
                OnPlanNetworkIdNoChanged();
            }
        }
        private global::System.String _PlanNetworkIdNo;
        partial void OnPlanNetworkIdNoChanging(global::System.String value);
        partial void OnPlanNetworkIdNoChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.IndustrialAccidentNo in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String IndustrialAccidentNo
        {
            get
            {
                return _IndustrialAccidentNo;
            }
            set
            {
                OnIndustrialAccidentNoChanging(value);
                ReportPropertyChanging("IndustrialAccidentNo");
                _IndustrialAccidentNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IndustrialAccidentNo");
                OnIndustrialAccidentNoChanged();
            }
        }
        private global::System.String _IndustrialAccidentNo;
        partial void OnIndustrialAccidentNoChanging(global::System.String value);
        partial void OnIndustrialAccidentNoChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.AppShowInBook in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Boolean> AppShowInBook
        {
            get
            {
                return _AppShowInBook;
            }
            set
            {
                OnAppShowInBookChanging(value);
                ReportPropertyChanging("AppShowInBook");
                _AppShowInBook = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AppShowInBook");
                OnAppShowInBookChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _AppShowInBook;
        partial void OnAppShowInBookChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnAppShowInBookChanged();
    
        /// <summary>
        /// There are no comments for EntryDate in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> EntryDate
        {
            get
            {
                return _EntryDate;
            }
            set
            {
                OnEntryDateChanging(value);
                ReportPropertyChanging("EntryDate");
                _EntryDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EntryDate");
                OnEntryDateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _EntryDate;
        partial void OnEntryDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnEntryDateChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.UserId in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                OnUserIdChanging(value);
                ReportPropertyChanging("UserId");
                _UserId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserId");
                OnUserIdChanged();
            }
        }
        private global::System.String _UserId;
        partial void OnUserIdChanging(global::System.String value);
        partial void OnUserIdChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.TaxonomyCode in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaxonomyCode
        {
            get
            {
                return _TaxonomyCode;
            }
            set
            {
                OnTaxonomyCodeChanging(value);
                ReportPropertyChanging("TaxonomyCode");
                _TaxonomyCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TaxonomyCode");
                OnTaxonomyCodeChanged();
            }
        }
        private global::System.String _TaxonomyCode;
        partial void OnTaxonomyCodeChanging(global::System.String value);
        partial void OnTaxonomyCodeChanged();
    
        /// <summary>
        /// There are no comments for Signature_On_File in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Boolean> Signature_On_File
        {
            get
            {
                return _Signature_On_File;
            }
            set
            {
                OnSignature_On_FileChanging(value);
                ReportPropertyChanging("Signature_On_File");
                _Signature_On_File = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Signature_On_File");
                OnSignature_On_FileChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _Signature_On_File;
        partial void OnSignature_On_FileChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnSignature_On_FileChanged();
    
        /// <summary>
        /// There are no comments for NM108_Id_Code_Qual in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String NM108_Id_Code_Qual
        {
            get
            {
                return _NM108_Id_Code_Qual;
            }
            set
            {
                OnNM108_Id_Code_QualChanging(value);
                ReportPropertyChanging("NM108_Id_Code_Qual");
                _NM108_Id_Code_Qual = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NM108_Id_Code_Qual");
                OnNM108_Id_Code_QualChanged();
            }
        }
        private global::System.String _NM108_Id_Code_Qual;
        partial void OnNM108_Id_Code_QualChanging(global::System.String value);
        partial void OnNM108_Id_Code_QualChanged();
    
        /// <summary>
        /// There are no comments for NM109_Id_Code in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String NM109_Id_Code
        {
            get
            {
                return _NM109_Id_Code;
            }
            set
            {
                OnNM109_Id_CodeChanging(value);
                ReportPropertyChanging("NM109_Id_Code");
                _NM109_Id_Code = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NM109_Id_Code");
                OnNM109_Id_CodeChanged();
            }
        }
        private global::System.String _NM109_Id_Code;
        partial void OnNM109_Id_CodeChanging(global::System.String value);
        partial void OnNM109_Id_CodeChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.Accept_Assignment in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Accept_Assignment
        {
            get
            {
                return _Accept_Assignment;
            }
            set
            {
                OnAccept_AssignmentChanging(value);
                ReportPropertyChanging("Accept_Assignment");
                _Accept_Assignment = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Accept_Assignment");
                OnAccept_AssignmentChanged();
            }
        }
        private global::System.String _Accept_Assignment;
        partial void OnAccept_AssignmentChanging(global::System.String value);
        partial void OnAccept_AssignmentChanged();
    
        /// <summary>
        /// There are no comments for Benefits_Assignment in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Benefits_Assignment
        {
            get
            {
                return _Benefits_Assignment;
            }
            set
            {
                OnBenefits_AssignmentChanging(value);
                ReportPropertyChanging("Benefits_Assignment");
                _Benefits_Assignment = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Benefits_Assignment");
                OnBenefits_AssignmentChanged();
            }
        }
        private global::System.String _Benefits_Assignment;
        partial void OnBenefits_AssignmentChanging(global::System.String value);
        partial void OnBenefits_AssignmentChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.MedicareDMERCNo in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MedicareDMERCNo
        {
            get
            {
                return _MedicareDMERCNo;
            }
            set
            {
                OnMedicareDMERCNoChanging(value);
                ReportPropertyChanging("MedicareDMERCNo");
                _MedicareDMERCNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MedicareDMERCNo");
                OnMedicareDMERCNoChanged();
            }
        }
        private global::System.String _MedicareDMERCNo;
        partial void OnMedicareDMERCNoChanging(global::System.String value);
        partial void OnMedicareDMERCNoChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.MedicareRailroadNo in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MedicareRailroadNo
        {
            get
            {
                return _MedicareRailroadNo;
            }
            set
            {
                OnMedicareRailroadNoChanging(value);
                ReportPropertyChanging("MedicareRailroadNo");
                _MedicareRailroadNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MedicareRailroadNo");
                OnMedicareRailroadNoChanged();
            }
        }
        private global::System.String _MedicareRailroadNo;
        partial void OnMedicareRailroadNoChanging(global::System.String value);
        partial void OnMedicareRailroadNoChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.Color in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> Color
        {
            get
            {
                return _Color;
            }
            set
            {
                OnColorChanging(value);
                ReportPropertyChanging("Color");
                _Color = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Color");
                OnColorChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Color;
        partial void OnColorChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnColorChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.Opt in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Opt
        {
            get
            {
                return _Opt;
            }
            set
            {
                OnOptChanging(value);
                ReportPropertyChanging("Opt");
                _Opt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Opt");
                OnOptChanged();
            }
        }
        private global::System.String _Opt;
        partial void OnOptChanging(global::System.String value);
        partial void OnOptChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.FullName in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String FullName
        {
            get
            {
                return _FullName;
            }
            set
            {
                OnFullNameChanging(value);
                ReportPropertyChanging("FullName");
                _FullName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FullName");
                OnFullNameChanged();
            }
        }
        private global::System.String _FullName;
        partial void OnFullNameChanging(global::System.String value);
        partial void OnFullNameChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.County in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String County
        {
            get
            {
                return _County;
            }
            set
            {
                OnCountyChanging(value);
                ReportPropertyChanging("County");
                _County = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("County");
                OnCountyChanged();
            }
        }
        private global::System.String _County;
        partial void OnCountyChanging(global::System.String value);
        partial void OnCountyChanged();
    
        /// <summary>
        /// There are no comments for DctName in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DctName
        {
            get
            {
                return _DctName;
            }
            set
            {
                OnDctNameChanging(value);
                ReportPropertyChanging("DctName");
                _DctName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DctName");
                OnDctNameChanged();
            }
        }
        private global::System.String _DctName;
        partial void OnDctNameChanging(global::System.String value);
        partial void OnDctNameChanged();
    
        /// <summary>
        /// There are no comments for Signature in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Byte[] Signature
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_Signature);
            }
            set
            {
                OnSignatureChanging(value);
                ReportPropertyChanging("Signature");
                _Signature = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Signature");
                OnSignatureChanged();
            }
        }
        private global::System.Byte[] _Signature;
        partial void OnSignatureChanging(global::System.Byte[] value);
        partial void OnSignatureChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.SPI in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SPI
        {
            get
            {
                return _SPI;
            }
            set
            {
                OnSPIChanging(value);
                ReportPropertyChanging("SPI");
                _SPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SPI");
                OnSPIChanged();
            }
        }
        private global::System.String _SPI;
        partial void OnSPIChanging(global::System.String value);
        partial void OnSPIChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.SpecialtyCode in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SpecialtyCode
        {
            get
            {
                return _SpecialtyCode;
            }
            set
            {
                OnSpecialtyCodeChanging(value);
                ReportPropertyChanging("SpecialtyCode");
                _SpecialtyCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SpecialtyCode");
                OnSpecialtyCodeChanged();
            }
        }
        private global::System.String _SpecialtyCode;
        partial void OnSpecialtyCodeChanging(global::System.String value);
        partial void OnSpecialtyCodeChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.SpecialtyQualifier in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SpecialtyQualifier
        {
            get
            {
                return _SpecialtyQualifier;
            }
            set
            {
                OnSpecialtyQualifierChanging(value);
                ReportPropertyChanging("SpecialtyQualifier");
                _SpecialtyQualifier = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SpecialtyQualifier");
                OnSpecialtyQualifierChanged();
            }
        }
        private global::System.String _SpecialtyQualifier;
        partial void OnSpecialtyQualifierChanging(global::System.String value);
        partial void OnSpecialtyQualifierChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.Addr2 in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Addr2
        {
            get
            {
                return _Addr2;
            }
            set
            {
                OnAddr2Changing(value);
                ReportPropertyChanging("Addr2");
                _Addr2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Addr2");
                OnAddr2Changed();
            }
        }
        private global::System.String _Addr2;
        partial void OnAddr2Changing(global::System.String value);
        partial void OnAddr2Changed();
    
        /// <summary>
        /// There are no comments for talriraDct.LastModifiedDateTime in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> LastModifiedDateTime
        {
            get
            {
                return _LastModifiedDateTime;
            }
            set
            {
                OnLastModifiedDateTimeChanging(value);
                ReportPropertyChanging("LastModifiedDateTime");
                _LastModifiedDateTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastModifiedDateTime");
                OnLastModifiedDateTimeChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _LastModifiedDateTime;
        partial void OnLastModifiedDateTimeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnLastModifiedDateTimeChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.isElation in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Boolean> isElation
        {
            get
            {
                return _isElation;
            }
            set
            {
                OnisElationChanging(value);
                ReportPropertyChanging("isElation");
                _isElation = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isElation");
                OnisElationChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _isElation;
        partial void OnisElationChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnisElationChanged();
    
        /// <summary>
        /// There are no comments for ElationId in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ElationId
        {
            get
            {
                return _ElationId;
            }
            set
            {
                OnElationIdChanging(value);
                ReportPropertyChanging("ElationId");
                _ElationId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ElationId");
                OnElationIdChanged();
            }
        }
        private global::System.String _ElationId;
        partial void OnElationIdChanging(global::System.String value);
        partial void OnElationIdChanged();
    
        /// <summary>
        /// There are no comments for ElationUserId in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ElationUserId
        {
            get
            {
                return _ElationUserId;
            }
            set
            {
                OnElationUserIdChanging(value);
                ReportPropertyChanging("ElationUserId");
                _ElationUserId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ElationUserId");
                OnElationUserIdChanged();
            }
        }
        private global::System.String _ElationUserId;
        partial void OnElationUserIdChanging(global::System.String value);
        partial void OnElationUserIdChanged();
    
        /// <summary>
        /// There are no comments for ElationPassword in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ElationPassword
        {
            get
            {
                return _ElationPassword;
            }
            set
            {
                OnElationPasswordChanging(value);
                ReportPropertyChanging("ElationPassword");
                _ElationPassword = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ElationPassword");
                OnElationPasswordChanged();
            }
        }
        private global::System.String _ElationPassword;
        partial void OnElationPasswordChanging(global::System.String value);
        partial void OnElationPasswordChanged();
    
        /// <summary>
        /// There are no comments for EligibilityId in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EligibilityId
        {
            get
            {
                return _EligibilityId;
            }
            set
            {
                OnEligibilityIdChanging(value);
                ReportPropertyChanging("EligibilityId");
                _EligibilityId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EligibilityId");
                OnEligibilityIdChanged();
            }
        }
        private global::System.String _EligibilityId;
        partial void OnEligibilityIdChanging(global::System.String value);
        partial void OnEligibilityIdChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.ElationType in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ElationType
        {
            get
            {
                return _ElationType;
            }
            set
            {
                OnElationTypeChanging(value);
                ReportPropertyChanging("ElationType");
                _ElationType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ElationType");
                OnElationTypeChanged();
            }
        }
        private global::System.String _ElationType;
        partial void OnElationTypeChanging(global::System.String value);
        partial void OnElationTypeChanged();
    
        /// <summary>
        /// There are no comments for DirectAddr in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DirectAddr
        {
            get
            {
                return _DirectAddr;
            }
            set
            {
                OnDirectAddrChanging(value);
                ReportPropertyChanging("DirectAddr");
                _DirectAddr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DirectAddr");
                OnDirectAddrChanged();
            }
        }
        private global::System.String _DirectAddr;
        partial void OnDirectAddrChanging(global::System.String value);
        partial void OnDirectAddrChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.Logo in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Byte[] Logo
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_Logo);
            }
            set
            {
                OnLogoChanging(value);
                ReportPropertyChanging("Logo");
                _Logo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Logo");
                OnLogoChanged();
            }
        }
        private global::System.Byte[] _Logo;
        partial void OnLogoChanging(global::System.Byte[] value);
        partial void OnLogoChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.EMRNPI in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EMRNPI
        {
            get
            {
                return _EMRNPI;
            }
            set
            {
                OnEMRNPIChanging(value);
                ReportPropertyChanging("EMRNPI");
                _EMRNPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMRNPI");
                OnEMRNPIChanged();
            }
        }
        private global::System.String _EMRNPI;
        partial void OnEMRNPIChanging(global::System.String value);
        partial void OnEMRNPIChanged();
    
        /// <summary>
        /// There are no comments for ShowInPortal in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Boolean> ShowInPortal
        {
            get
            {
                return _ShowInPortal;
            }
            set
            {
                OnShowInPortalChanging(value);
                ReportPropertyChanging("ShowInPortal");
                _ShowInPortal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowInPortal");
                OnShowInPortalChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _ShowInPortal;
        partial void OnShowInPortalChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnShowInPortalChanged();
    
        /// <summary>
        /// There are no comments for talriraDct.NADEAN in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String NADEAN
        {
            get
            {
                return _NADEAN;
            }
            set
            {
                OnNADEANChanging(value);
                ReportPropertyChanging("NADEAN");
                _NADEAN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NADEAN");
                OnNADEANChanged();
            }
        }
        private global::System.String _NADEAN;
        partial void OnNADEANChanging(global::System.String value);
        partial void OnNADEANChanged();
    
        #endregion
    
        #region Complex Properties
        #endregion
    
    }
}
