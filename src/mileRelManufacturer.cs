/*
 * Models the mileRelManufacturer entity of Ehr_VcModel with a Guid key, a required name and one
 * optional code string. Writes go through the shared sequence of partial hook,
 * ReportPropertyChanging, SetValidValue, ReportPropertyChanged and closing hook, so the object
 * context records each change.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace mileRel
{
    [EdmEntityTypeAttribute(NamespaceName="Ehr_VcModel", Name="mileRelManufacturer")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class mileRelManufacturer : EntityObject
    {
        /// <summary>
        /// Sets the two non-nullable values: a null manufacturer throws from SetValidValue, and
        /// MVXCode is left null.
        /// </summary>
        public static mileRelManufacturer CreatemileRelManufacturer(global::System.Guid recNo, global::System.String manufacturer)
        {
            mileRelManufacturer mileRelManufacturer = new mileRelManufacturer();
            mileRelManufacturer.RecNo = recNo;
            mileRelManufacturer.Manufacturer = manufacturer;
            return mileRelManufacturer;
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
                // RecNo is guarded because it is the entity key. An equal value causes no
                // notifications, while a different one is reported to the tracker as a key change.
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
        public global::System.String Manufacturer
        {
            get
            {
                return _Manufacturer;
            }
            set
            {
                OnManufacturerChanging(value);
                ReportPropertyChanging("Manufacturer");
                // False forbids null, so clearing Manufacturer throws. Because no equality check
                // comes first, even reassigning the same name raises both notifications.
                _Manufacturer = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Manufacturer");
                OnManufacturerChanged();
            }
        }
        private global::System.String _Manufacturer;
        partial void OnManufacturerChanging(global::System.String value);
        partial void OnManufacturerChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MVXCode
        {
            get
            {
                return _MVXCode;
            }
            set
            {
                OnMVXCodeChanging(value);
                ReportPropertyChanging("MVXCode");
                // MVXCode may be null or any string; this class enforces no lookup or uniqueness
                // for it.
                _MVXCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MVXCode");
                OnMVXCodeChanged();
            }
        }
        private global::System.String _MVXCode;
        partial void OnMVXCodeChanging(global::System.String value);
        partial void OnMVXCodeChanged();

        #endregion

    
    }
}
