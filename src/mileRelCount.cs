/*
 * Represents the mileRelCount entity of Ehr_VcModel: a Guid key, a required name string and a
 * 64-bit count. Writes flow through the same sequence of hook, change notification, validation,
 * notification and hook used by the other entities in this namespace, which lets the object
 * context track edits and save them.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace mileRel
{
    [EdmEntityTypeAttribute(NamespaceName="Ehr_VcModel", Name="mileRelCount")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class mileRelCount : EntityObject
    {
        /// <summary>
        /// All three parameters map to non-nullable columns, so the factory fills every required
        /// value. A null vaccineName throws from SetValidValue, while count has no range check
        /// here: any Int64, including zero or a negative number, is stored as given.
        /// </summary>
        public static mileRelCount CreatemileRelCount(global::System.Guid recNo, global::System.String vaccineName, global::System.Int64 count)
        {
            mileRelCount mileRelCount = new mileRelCount();
            mileRelCount.RecNo = recNo;
            mileRelCount.VaccineName = vaccineName;
            mileRelCount.Count = count;
            return mileRelCount;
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
                // The inequality check guards the key only; assigning the same Guid again raises
                // no hooks or events.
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
        partial void OnRecNoChanging(global::System.Guid value);
        partial void OnRecNoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VaccineName
        {
            get
            {
                return _VaccineName;
            }
            set
            {
                OnVaccineNameChanging(value);
                ReportPropertyChanging("VaccineName");
                _VaccineName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VaccineName");
                OnVaccineNameChanged();
            }
        }
        private global::System.String _VaccineName;
        partial void OnVaccineNameChanging(global::System.String value);
        partial void OnVaccineNameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Count
        {
            get
            {
                return _Count;
            }
            set
            {
                OnCountChanging(value);
                ReportPropertyChanging("Count");
                // Count uses the value-type overload of SetValidValue, which needs no null check
                // because an Int64 can't be null. The new value is reported as a change even when
                // it equals the old one.
                _Count = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Count");
                OnCountChanged();
            }
        }
        private global::System.Int64 _Count;
        partial void OnCountChanging(global::System.Int64 value);
        partial void OnCountChanged();

        #endregion

    
    }
}
