/*
 * Describes a mileRelList row in the Ehr_VcModel context. Its identity is the composite key
 * VaccineType, OrderNo and VaccineName rather than RecNo, which here is an ordinary required Guid
 * column. The factory fills those four non-nullable values; the remaining columns are optional
 * strings or nullable dates. Every setter follows the shared sequence of OnXChanging hook,
 * ReportPropertyChanging, SetValidValue, ReportPropertyChanged and OnXChanged hook. Only the three
 * key setters skip that sequence when the new value equals the current one.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace mileRel
{
    [EdmEntityTypeAttribute(NamespaceName="Ehr_VcModel", Name="mileRelList")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class mileRelList : EntityObject
    {
        /// <summary>
        /// Parameters follow the setter order RecNo, VaccineType, OrderNo, VaccineName, and null
        /// for either string throws from SetValidValue. Because the three key parts are set here,
        /// two instances built with the same vaccineType, orderNo and vaccineName have equal keys
        /// even if their recNo values differ, so one context can track only one of them.
        /// </summary>
        public static mileRelList CreatemileRelList(global::System.Guid recNo, global::System.String vaccineType, global::System.Int16 orderNo, global::System.String vaccineName)
        {
            mileRelList mileRelList = new mileRelList();
            mileRelList.RecNo = recNo;
            mileRelList.VaccineType = vaccineType;
            mileRelList.OrderNo = orderNo;
            mileRelList.VaccineName = vaccineName;
            // The returned object is detached; it becomes tracked only when a context adds or
            // attaches it.
            return mileRelList;
        }
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty is false on RecNo, so, unlike in the other entities of this namespace,
        /// it is not part of identity and its setter has no equality guard.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RecNo
        {
            get
            {
                return _RecNo;
            }
            set
            {
                // With no guard, assigning the same Guid still runs both hooks and raises both
                // change notifications.
                OnRecNoChanging(value);
                ReportPropertyChanging("RecNo");
                _RecNo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecNo");
                OnRecNoChanged();
            }
        }
        private global::System.Guid _RecNo;
        partial void OnRecNoChanging(global::System.Guid value);
        partial void OnRecNoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VaccineType
        {
            get
            {
                return _VaccineType;
            }
            set
            {
                // The != operator on System.String compares ordinally, so a value differing only
                // in case, such as abc versus ABC, counts as a change.
                if (_VaccineType != value)
                {
                    OnVaccineTypeChanging(value);
                    ReportPropertyChanging("VaccineType");
                    // False rejects null, so a key part can never be cleared through this setter;
                    // the exception comes after ReportPropertyChanging has already run.
                    _VaccineType = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("VaccineType");
                    OnVaccineTypeChanged();
                }
            }
        }
        private global::System.String _VaccineType;
        partial void OnVaccineTypeChanging(global::System.String value);
        partial void OnVaccineTypeChanged();
    
        /// <summary>
        /// OrderNo is an Int16 key part, so callers holding an int must cast, and values outside
        /// -32768 to 32767 do not fit.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 OrderNo
        {
            get
            {
                return _OrderNo;
            }
            set
            {
                // For example, if OrderNo is 2, assigning 2 again raises nothing, while assigning
                // 3 runs the hooks and both notifications.
                if (_OrderNo != value)
                {
                    OnOrderNoChanging(value);
                    ReportPropertyChanging("OrderNo");
                    _OrderNo = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("OrderNo");
                    OnOrderNoChanged();
                }
            }
        }
        /// <summary>
        /// The getters return backing fields like this one. Assigning them directly skips the hooks
        /// and notifications, so changes must go through the properties.
        /// </summary>
        private global::System.Int16 _OrderNo;
        partial void OnOrderNoChanging(global::System.Int16 value);
        partial void OnOrderNoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VaccineName
        {
            get
            {
                return _VaccineName;
            }
            set
            {
                // VaccineName is a key part here but a plain required column in mileRelCount;
                // nothing in these classes links the two.
                if (_VaccineName != value)
                {
                    OnVaccineNameChanging(value);
                    ReportPropertyChanging("VaccineName");
                    _VaccineName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("VaccineName");
                    OnVaccineNameChanged();
                }
            }
        }
        private global::System.String _VaccineName;
        partial void OnVaccineNameChanging(global::System.String value);
        partial void OnVaccineNameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CVXCode
        {
            get
            {
                return _CVXCode;
            }
            set
            {
                OnCVXCodeChanging(value);
                ReportPropertyChanging("CVXCode");
                // CVXCode and the following code columns accept null and any string content; no
                // format is checked here.
                _CVXCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CVXCode");
                OnCVXCodeChanged();
            }
        }
        private global::System.String _CVXCode;
        partial void OnCVXCodeChanging(global::System.String value);
        partial void OnCVXCodeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ProcedureCode
        {
            get
            {
                return _ProcedureCode;
            }
            set
            {
                OnProcedureCodeChanging(value);
                ReportPropertyChanging("ProcedureCode");
                _ProcedureCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProcedureCode");
                OnProcedureCodeChanged();
            }
        }
        private global::System.String _ProcedureCode;
        partial void OnProcedureCodeChanging(global::System.String value);
        partial void OnProcedureCodeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VaccineManufacturer
        {
            get
            {
                return _VaccineManufacturer;
            }
            set
            {
                OnVaccineManufacturerChanging(value);
                ReportPropertyChanging("VaccineManufacturer");
                // VaccineManufacturer and ManufacturerCode are set independently, so nothing here
                // keeps them in agreement.
                _VaccineManufacturer = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VaccineManufacturer");
                OnVaccineManufacturerChanged();
            }
        }
        private global::System.String _VaccineManufacturer;
        partial void OnVaccineManufacturerChanging(global::System.String value);
        partial void OnVaccineManufacturerChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VaccineLotNumber
        {
            get
            {
                return _VaccineLotNumber;
            }
            set
            {
                OnVaccineLotNumberChanging(value);
                ReportPropertyChanging("VaccineLotNumber");
                _VaccineLotNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VaccineLotNumber");
                OnVaccineLotNumberChanged();
            }
        }
        private global::System.String _VaccineLotNumber;
        partial void OnVaccineLotNumberChanging(global::System.String value);
        partial void OnVaccineLotNumberChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ExpirationDate
        {
            get
            {
                return _ExpirationDate;
            }
            set
            {
                OnExpirationDateChanging(value);
                ReportPropertyChanging("ExpirationDate");
                // ExpirationDate and PublishedDate are independent nullable dates; the code
                // neither compares them nor requires one before the other.
                _ExpirationDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExpirationDate");
                OnExpirationDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _ExpirationDate;
        partial void OnExpirationDateChanging(Nullable<global::System.DateTime> value);
        partial void OnExpirationDateChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PublishedDate
        {
            get
            {
                return _PublishedDate;
            }
            set
            {
                OnPublishedDateChanging(value);
                ReportPropertyChanging("PublishedDate");
                _PublishedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PublishedDate");
                OnPublishedDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _PublishedDate;
        partial void OnPublishedDateChanging(Nullable<global::System.DateTime> value);
        partial void OnPublishedDateChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ManufacturerCode
        {
            get
            {
                return _ManufacturerCode;
            }
            set
            {
                OnManufacturerCodeChanging(value);
                ReportPropertyChanging("ManufacturerCode");
                // ManufacturerCode is a plain optional string; no navigation property in this
                // class connects it to mileRelManufacturer.
                _ManufacturerCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ManufacturerCode");
                OnManufacturerCodeChanged();
            }
        }
        private global::System.String _ManufacturerCode;
        partial void OnManufacturerCodeChanging(global::System.String value);
        partial void OnManufacturerCodeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Route
        {
            get
            {
                return _Route;
            }
            set
            {
                OnRouteChanging(value);
                ReportPropertyChanging("Route");
                _Route = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Route");
                OnRouteChanged();
            }
        }
        private global::System.String _Route;
        partial void OnRouteChanging(global::System.String value);
        partial void OnRouteChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NDCCode
        {
            get
            {
                return _NDCCode;
            }
            set
            {
                OnNDCCodeChanging(value);
                ReportPropertyChanging("NDCCode");
                // This is the last optional column. Like the others, it is reported as changed on
                // every assignment, even of an equal or null value.
                _NDCCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NDCCode");
                OnNDCCodeChanged();
            }
        }
        private global::System.String _NDCCode;
        partial void OnNDCCodeChanging(global::System.String value);
        partial void OnNDCCodeChanged();

        #endregion

    
    }
}
