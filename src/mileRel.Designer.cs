#region EDM Relationship Metadata

[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("Ehr_VcModel", "FK_mileRel_talriraPat", "talriraPat", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::mileRel.talriraPat), "mileRel", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::mileRel.Ehr_Vc))]

#endregion

namespace mileRel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Ehr_VcModel", Name="mileRel")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Ehr_Vc : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new mileRel object.
        /// </summary>
        /// <param name="recNo">Initial value of the RecNo property.</param>
        /// <param name="patId">Initial value of the PatId property.</param>
        /// <param name="vaccineName">Initial value of the VaccineName property.</param>
        public static Ehr_Vc CreatemileRel(global::System.Guid recNo, global::System.String patId, global::System.String vaccineName)
        {
            Ehr_Vc mileRel = new Ehr_Vc();
            mileRel.RecNo = recNo;
            mileRel.PatId = patId;
            mileRel.VaccineName = vaccineName;
            return mileRel;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid RecNo
        {
            get
            {
                return _RecNo;
            }
            set
            {
                if (_RecNo != value)
                {
                    ReportPropertyChanging("RecNo");
                    _RecNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RecNo");
                }
            }
        }
        private global::System.Guid _RecNo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PatId
        {
            get
            {
                return _PatId;
            }
            set
            {
                ReportPropertyChanging("PatId");
                _PatId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PatId");
            }
        }
        private global::System.String _PatId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> VaccineNo
        {
            get
            {
                return _VaccineNo;
            }
            set
            {
                ReportPropertyChanging("VaccineNo");
                _VaccineNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VaccineNo");
            }
        }
        private global::System.Nullable<global::System.Int16> _VaccineNo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VaccineName
        {
            get
            {
                return _VaccineName;
            }
            set
            {
                ReportPropertyChanging("VaccineName");
                _VaccineName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VaccineName");
            }
        }
        private global::System.String _VaccineName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> VaccineIsSelected
        {
            get
            {
                return _VaccineIsSelected;
            }
            set
            {
                ReportPropertyChanging("VaccineIsSelected");
                _VaccineIsSelected = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VaccineIsSelected");
            }
        }
        private global::System.Nullable<global::System.Boolean> _VaccineIsSelected;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> VaccinedDate
        {
            get
            {
                return _VaccinedDate;
            }
            set
            {
                ReportPropertyChanging("VaccinedDate");
                _VaccinedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VaccinedDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _VaccinedDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PatAge
        {
            get
            {
                return _PatAge;
            }
            set
            {
                ReportPropertyChanging("PatAge");
                _PatAge = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PatAge");
            }
        }
        private global::System.String _PatAge;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PatSite
        {
            get
            {
                return _PatSite;
            }
            set
            {
                ReportPropertyChanging("PatSite");
                _PatSite = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PatSite");
            }
        }
        private global::System.String _PatSite;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FundSource
        {
            get
            {
                return _FundSource;
            }
            set
            {
                ReportPropertyChanging("FundSource");
                _FundSource = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FundSource");
            }
        }
        private global::System.String _FundSource;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VaccineEligibility
        {
            get
            {
                return _VaccineEligibility;
            }
            set
            {
                ReportPropertyChanging("VaccineEligibility");
                _VaccineEligibility = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VaccineEligibility");
            }
        }
        private global::System.String _VaccineEligibility;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VaccineManufacturer
        {
            get
            {
                return _VaccineManufacturer;
            }
            set
            {
                ReportPropertyChanging("VaccineManufacturer");
                _VaccineManufacturer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VaccineManufacturer");
            }
        }
        private global::System.String _VaccineManufacturer;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VaccineLotNumber
        {
            get
            {
                return _VaccineLotNumber;
            }
            set
            {
                ReportPropertyChanging("VaccineLotNumber");
                _VaccineLotNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VaccineLotNumber");
            }
        }
        private global::System.String _VaccineLotNumber;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ExpirationDate
        {
            get
            {
                return _ExpirationDate;
            }
            set
            {
                ReportPropertyChanging("ExpirationDate");
                _ExpirationDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExpirationDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ExpirationDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> PublishedDate
        {
            get
            {
                return _PublishedDate;
            }
            set
            {
                ReportPropertyChanging("PublishedDate");
                _PublishedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PublishedDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _PublishedDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ProvidedDate
        {
            get
            {
                return _ProvidedDate;
            }
            set
            {
                ReportPropertyChanging("ProvidedDate");
                _ProvidedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProvidedDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ProvidedDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AdminInitials
        {
            get
            {
                return _AdminInitials;
            }
            set
            {
                ReportPropertyChanging("AdminInitials");
                _AdminInitials = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdminInitials");
            }
        }
        private global::System.String _AdminInitials;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ParentInitials
        {
            get
            {
                return _ParentInitials;
            }
            set
            {
                ReportPropertyChanging("ParentInitials");
                _ParentInitials = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ParentInitials");
            }
        }
        private global::System.String _ParentInitials;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                ReportPropertyChanging("UserId");
                _UserId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserId");
            }
        }
        private global::System.String _UserId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CVXCode
        {
            get
            {
                return _CVXCode;
            }
            set
            {
                ReportPropertyChanging("CVXCode");
                _CVXCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CVXCode");
            }
        }
        private global::System.String _CVXCode;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> VaccinedEndDate
        {
            get
            {
                return _VaccinedEndDate;
            }
            set
            {
                ReportPropertyChanging("VaccinedEndDate");
                _VaccinedEndDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VaccinedEndDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _VaccinedEndDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AdministeredAmount
        {
            get
            {
                return _AdministeredAmount;
            }
            set
            {
                ReportPropertyChanging("AdministeredAmount");
                _AdministeredAmount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdministeredAmount");
            }
        }
        private global::System.String _AdministeredAmount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AdministeredUnits
        {
            get
            {
                return _AdministeredUnits;
            }
            set
            {
                ReportPropertyChanging("AdministeredUnits");
                _AdministeredUnits = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdministeredUnits");
            }
        }
        private global::System.String _AdministeredUnits;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ManufacturerCode
        {
            get
            {
                return _ManufacturerCode;
            }
            set
            {
                ReportPropertyChanging("ManufacturerCode");
                _ManufacturerCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ManufacturerCode");
            }
        }
        private global::System.String _ManufacturerCode;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> Declined
        {
            get
            {
                return _Declined;
            }
            set
            {
                ReportPropertyChanging("Declined");
                _Declined = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Declined");
            }
        }
        private global::System.Nullable<global::System.Boolean> _Declined;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DeclinedReason
        {
            get
            {
                return _DeclinedReason;
            }
            set
            {
                ReportPropertyChanging("DeclinedReason");
                _DeclinedReason = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DeclinedReason");
            }
        }
        private global::System.String _DeclinedReason;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProcedureCode
        {
            get
            {
                return _ProcedureCode;
            }
            set
            {
                ReportPropertyChanging("ProcedureCode");
                _ProcedureCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProcedureCode");
            }
        }
        private global::System.String _ProcedureCode;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> ResultPositive
        {
            get
            {
                return _ResultPositive;
            }
            set
            {
                ReportPropertyChanging("ResultPositive");
                _ResultPositive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ResultPositive");
            }
        }
        private global::System.Nullable<global::System.Boolean> _ResultPositive;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ResultInduration
        {
            get
            {
                return _ResultInduration;
            }
            set
            {
                ReportPropertyChanging("ResultInduration");
                _ResultInduration = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ResultInduration");
            }
        }
        private global::System.String _ResultInduration;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ResultReader
        {
            get
            {
                return _ResultReader;
            }
            set
            {
                ReportPropertyChanging("ResultReader");
                _ResultReader = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ResultReader");
            }
        }
        private global::System.String _ResultReader;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ResultRemark
        {
            get
            {
                return _ResultRemark;
            }
            set
            {
                ReportPropertyChanging("ResultRemark");
                _ResultRemark = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ResultRemark");
            }
        }
        private global::System.String _ResultRemark;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Route
        {
            get
            {
                return _Route;
            }
            set
            {
                ReportPropertyChanging("Route");
                _Route = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Route");
            }
        }
        private global::System.String _Route;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AdministrationNotes
        {
            get
            {
                return _AdministrationNotes;
            }
            set
            {
                ReportPropertyChanging("AdministrationNotes");
                _AdministrationNotes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdministrationNotes");
            }
        }
        private global::System.String _AdministrationNotes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EnteredDate
        {
            get
            {
                return _EnteredDate;
            }
            set
            {
                ReportPropertyChanging("EnteredDate");
                _EnteredDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EnteredDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _EnteredDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> RemovedDate
        {
            get
            {
                return _RemovedDate;
            }
            set
            {
                ReportPropertyChanging("RemovedDate");
                _RemovedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RemovedDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _RemovedDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DctId
        {
            get
            {
                return _DctId;
            }
            set
            {
                ReportPropertyChanging("DctId");
                _DctId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DctId");
            }
        }
        private global::System.String _DctId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SNOMED
        {
            get
            {
                return _SNOMED;
            }
            set
            {
                ReportPropertyChanging("SNOMED");
                _SNOMED = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SNOMED");
            }
        }
        private global::System.String _SNOMED;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> IsIntolerant
        {
            get
            {
                return _IsIntolerant;
            }
            set
            {
                ReportPropertyChanging("IsIntolerant");
                _IsIntolerant = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsIntolerant");
            }
        }
        private global::System.Nullable<global::System.Boolean> _IsIntolerant;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AdminDctId
        {
            get
            {
                return _AdminDctId;
            }
            set
            {
                ReportPropertyChanging("AdminDctId");
                _AdminDctId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdminDctId");
            }
        }
        private global::System.String _AdminDctId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FclId
        {
            get
            {
                return _FclId;
            }
            set
            {
                ReportPropertyChanging("FclId");
                _FclId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FclId");
            }
        }
        private global::System.String _FclId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateOfVisit
        {
            get
            {
                return _DateOfVisit;
            }
            set
            {
                ReportPropertyChanging("DateOfVisit");
                _DateOfVisit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateOfVisit");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateOfVisit;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NDCCode
        {
            get
            {
                return _NDCCode;
            }
            set
            {
                ReportPropertyChanging("NDCCode");
                _NDCCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NDCCode");
            }
        }
        private global::System.String _NDCCode;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> RegistryTransactionRecNo
        {
            get
            {
                return _RegistryTransactionRecNo;
            }
            set
            {
                ReportPropertyChanging("RegistryTransactionRecNo");
                _RegistryTransactionRecNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RegistryTransactionRecNo");
            }
        }
        private global::System.Nullable<global::System.Guid> _RegistryTransactionRecNo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> IsSubmittedToRegistry
        {
            get
            {
                return _IsSubmittedToRegistry;
            }
            set
            {
                ReportPropertyChanging("IsSubmittedToRegistry");
                _IsSubmittedToRegistry = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsSubmittedToRegistry");
            }
        }
        private global::System.Nullable<global::System.Boolean> _IsSubmittedToRegistry;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> IsHistory
        {
            get
            {
                return _IsHistory;
            }
            set
            {
                ReportPropertyChanging("IsHistory");
                _IsHistory = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsHistory");
            }
        }
        private global::System.Nullable<global::System.Boolean> _IsHistory;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CompletionStatus
        {
            get
            {
                return _CompletionStatus;
            }
            set
            {
                ReportPropertyChanging("CompletionStatus");
                _CompletionStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CompletionStatus");
            }
        }
        private global::System.String _CompletionStatus;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ActionCode
        {
            get
            {
                return _ActionCode;
            }
            set
            {
                ReportPropertyChanging("ActionCode");
                _ActionCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ActionCode");
            }
        }
        private global::System.String _ActionCode;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VcStatus
        {
            get
            {
                return _VcStatus;
            }
            set
            {
                ReportPropertyChanging("VcStatus");
                _VcStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VcStatus");
            }
        }
        private global::System.String _VcStatus;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ValueSetId
        {
            get
            {
                return _ValueSetId;
            }
            set
            {
                ReportPropertyChanging("ValueSetId");
                _ValueSetId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ValueSetId");
            }
        }
        private global::System.String _ValueSetId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ReasonCodeValueSetId
        {
            get
            {
                return _ReasonCodeValueSetId;
            }
            set
            {
                ReportPropertyChanging("ReasonCodeValueSetId");
                _ReasonCodeValueSetId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReasonCodeValueSetId");
            }
        }
        private global::System.String _ReasonCodeValueSetId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NegationReasonCode
        {
            get
            {
                return _NegationReasonCode;
            }
            set
            {
                ReportPropertyChanging("NegationReasonCode");
                _NegationReasonCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NegationReasonCode");
            }
        }
        private global::System.String _NegationReasonCode;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> VisDate
        {
            get
            {
                return _VisDate;
            }
            set
            {
                ReportPropertyChanging("VisDate");
                _VisDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VisDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _VisDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> RegistrySentDate
        {
            get
            {
                return _RegistrySentDate;
            }
            set
            {
                ReportPropertyChanging("RegistrySentDate");
                _RegistrySentDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RegistrySentDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _RegistrySentDate;
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Ehr_VcModel", "FK_mileRel_talriraPat", "talriraPat")]
        public talriraPat talriraPat
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<talriraPat>("Ehr_VcModel.FK_mileRel_talriraPat", "talriraPat").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<talriraPat>("Ehr_VcModel.FK_mileRel_talriraPat", "talriraPat").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<talriraPat> talriraPatReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<talriraPat>("Ehr_VcModel.FK_mileRel_talriraPat", "talriraPat");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<talriraPat>("Ehr_VcModel.FK_mileRel_talriraPat", "talriraPat", value);
                }
            }
        }
        #endregion
    }

    #endregion
    
}
