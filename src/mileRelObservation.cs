/*
 * Records one mileRelObservation for the Ehr_VcModel context. RecNo is its only required value;
 * the rest are a nullable Guid, several optional code strings and four nullable date-times, all of
 * which can be saved as null. Each setter runs the OnXChanging hook, ReportPropertyChanging,
 * SetValidValue, ReportPropertyChanged and the OnXChanged hook in that order. This gives
 * partial-class extensions a chance to react before and after the context is told of the change.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace mileRel
{
    [EdmEntityTypeAttribute(NamespaceName="Ehr_VcModel", Name="mileRelObservation")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class mileRelObservation : EntityObject
    {
        /// <summary>
        /// Returns a detached instance with only the key set; it must be added to or attached to a
        /// context before changes are tracked or saved.
        /// </summary>
        public static mileRelObservation CreatemileRelObservation(global::System.Guid recNo)
        {
            mileRelObservation mileRelObservation = new mileRelObservation();
            mileRelObservation.RecNo = recNo;
            return mileRelObservation;
        }
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RecNo
        {
            get
            {
                return _RecNo;
            }
            set
            {
                // Only this key setter compares first, so reassigning the current RecNo raises no
                // hooks or notifications. Every optional setter below fires them on every write.
                if (_RecNo != value)
                {
                    OnRecNoChanging(value);
                    ReportPropertyChanging("RecNo");
                    _RecNo = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RecNo");
                    OnRecNoChanged();
                }
            }
        }
        private global::System.Guid _RecNo;
        /// <summary>
        /// If no other part of the partial class implements these methods, the compiler drops their
        /// calls, so the hooks exist only as optional extension points.
        /// </summary>
        partial void OnRecNoChanging(global::System.Guid value);
        partial void OnRecNoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> VcRecNo
        {
            get
            {
                return _VcRecNo;
            }
            set
            {
                // VcRecNo is a nullable Guid. This class declares no navigation property or
                // constraint for it, so any Guid or null is stored as given.
                OnVcRecNoChanging(value);
                ReportPropertyChanging("VcRecNo");
                // The Nullable<Guid> overload of SetValidValue passes null through unchanged.
                _VcRecNo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VcRecNo");
                OnVcRecNoChanged();
            }
        }
        private Nullable<global::System.Guid> _VcRecNo;
        partial void OnVcRecNoChanging(Nullable<global::System.Guid> value);
        partial void OnVcRecNoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ObsLoincCode
        {
            get
            {
                return _ObsLoincCode;
            }
            set
            {
                OnObsLoincCodeChanging(value);
                ReportPropertyChanging("ObsLoincCode");
                // Strings here use isNullable true, so null is accepted, and any string is stored
                // without trimming or format checks.
                _ObsLoincCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ObsLoincCode");
                OnObsLoincCodeChanged();
            }
        }
        private global::System.String _ObsLoincCode;
        partial void OnObsLoincCodeChanging(global::System.String value);
        partial void OnObsLoincCodeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ObsValueCode
        {
            get
            {
                return _ObsValueCode;
            }
            set
            {
                OnObsValueCodeChanging(value);
                ReportPropertyChanging("ObsValueCode");
                _ObsValueCode = StructuralObject.SetValidValue(value, true);
                // ObsValueCode and ObsValueCodeType are separate columns set independently;
                // nothing here keeps them consistent, so setting one leaves the other as it was.
                ReportPropertyChanged("ObsValueCode");
                OnObsValueCodeChanged();
            }
        }
        private global::System.String _ObsValueCode;
        partial void OnObsValueCodeChanging(global::System.String value);
        partial void OnObsValueCodeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ObsValueCodeType
        {
            get
            {
                return _ObsValueCodeType;
            }
            set
            {
                OnObsValueCodeTypeChanging(value);
                ReportPropertyChanging("ObsValueCodeType");
                _ObsValueCodeType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ObsValueCodeType");
                OnObsValueCodeTypeChanged();
            }
        }
        private global::System.String _ObsValueCodeType;
        partial void OnObsValueCodeTypeChanging(global::System.String value);
        partial void OnObsValueCodeTypeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ObsDateTime
        {
            get
            {
                return _ObsDateTime;
            }
            set
            {
                // OnObsDateTimeChanging runs first and receives the incoming value while the field
                // still holds the old one, so an implementation can compare both.
                OnObsDateTimeChanging(value);
                ReportPropertyChanging("ObsDateTime");
                // Date-time columns accept null and any DateTime. No ordering is enforced among
                // this one, PublishedDateTime, PresentedDateTime and ObsPresentedDateTime.
                _ObsDateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ObsDateTime");
                OnObsDateTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _ObsDateTime;
        partial void OnObsDateTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnObsDateTimeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ObsMethodCode
        {
            get
            {
                return _ObsMethodCode;
            }
            set
            {
                OnObsMethodCodeChanging(value);
                ReportPropertyChanging("ObsMethodCode");
                // ObsMethodCode is optional like the other code columns; each assignment, even of
                // an equal value, reports a change.
                _ObsMethodCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ObsMethodCode");
                OnObsMethodCodeChanged();
            }
        }
        private global::System.String _ObsMethodCode;
        partial void OnObsMethodCodeChanging(global::System.String value);
        partial void OnObsMethodCodeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CVX
        {
            get
            {
                return _CVX;
            }
            set
            {
                OnCVXChanging(value);
                ReportPropertyChanging("CVX");
                // CVX here is an optional string; no link to mileRelList.CVXCode is declared.
                _CVX = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CVX");
                OnCVXChanged();
            }
        }
        private global::System.String _CVX;
        partial void OnCVXChanging(global::System.String value);
        partial void OnCVXChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PublishedDateTime
        {
            get
            {
                return _PublishedDateTime;
            }
            set
            {
                OnPublishedDateTimeChanging(value);
                ReportPropertyChanging("PublishedDateTime");
                _PublishedDateTime = StructuralObject.SetValidValue(value);
                // ReportPropertyChanged fires only after the field holds the new value, so
                // handlers reading PublishedDateTime see the update.
                ReportPropertyChanged("PublishedDateTime");
                OnPublishedDateTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _PublishedDateTime;
        partial void OnPublishedDateTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnPublishedDateTimeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PresentedDateTime
        {
            get
            {
                return _PresentedDateTime;
            }
            set
            {
                OnPresentedDateTimeChanging(value);
                ReportPropertyChanging("PresentedDateTime");
                // PresentedDateTime and ObsPresentedDateTime are distinct columns with separate
                // hooks; writing one does not touch the other.
                _PresentedDateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PresentedDateTime");
                OnPresentedDateTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _PresentedDateTime;
        partial void OnPresentedDateTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnPresentedDateTimeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ObsPresentedDateTime
        {
            get
            {
                return _ObsPresentedDateTime;
            }
            set
            {
                OnObsPresentedDateTimeChanging(value);
                ReportPropertyChanging("ObsPresentedDateTime");
                _ObsPresentedDateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ObsPresentedDateTime");
                OnObsPresentedDateTimeChanged();
            }
        }
        /// <summary>
        /// This is the backing field for the last property. Direct writes to it from other parts of
        /// this partial class would skip the hooks and change tracking.
        /// </summary>
        private Nullable<global::System.DateTime> _ObsPresentedDateTime;
        partial void OnObsPresentedDateTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnObsPresentedDateTimeChanged();

        #endregion

    
    }
}
