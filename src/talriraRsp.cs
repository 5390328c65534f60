/*
 * Entity Framework entity whose state lives in private backing fields, one per property, each read
 * directly by its getter. Every setter wraps its write in ReportPropertyChanging and
 * ReportPropertyChanged, so the change tracker captures the old value before the write and marks
 * the property modified after it. The key setter is the only one that skips unchanged values.
 * String setters pass values through StructuralObject.SetValidValue with null allowed. The static
 * factory assigns just the key and leaves every other property at its default until a caller sets
 * it.
 */
using System;
using System.Runtime.Serialization;
using System.Data.Objects.DataClasses;

namespace mileRel {
	/// <summary>
	/// Entity Framework entity for the person responsible for a patient's account; the attributes
	/// map it to talriraRsp in the Ehr_VcModel conceptual model, and IsReference keeps shared
	/// object references intact when the graph is serialized.
	/// </summary>
	[EdmEntityType(NamespaceName="Ehr_VcModel", Name="talriraRsp")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class talriraRsp : EntityObject {
        /// <summary>
        /// Builds a new instance with only the key assigned; every other property stays null, which
        /// all of them permit. The object is not tracked by any context until it is added to one,
        /// so the notifications raised by this assignment reach no tracker.
        /// </summary>
        public static talriraRsp CreatexrxRsp(System.Guid recNo) {
            talriraRsp xrxrsp = new talriraRsp();
            xrxrsp.RecNo = recNo;
            return xrxrsp;
        }
        /// <summary>
        /// Non-nullable entity key. The setter compares before notifying, so assigning the current
        /// value raises nothing. On a tracked entity this matters, because the context rejects a
        /// reported change to a key member.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid RecNo {
            get {
                return _RecNo;
            }
            set {
                if (_RecNo != value) {
                    // Changing must come before the write so the tracker can record the old key;
                    // Changed after it completes the change record.
                    ReportPropertyChanging("RecNo");
                    _RecNo = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RecNo");
                }
            }
        }
        private global::System.Guid _RecNo;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String LastName {
            get {
                return _LastName;
            }
            set {
                // The string must match the property name exactly, because the tracker looks the
                // member up by this name; a mismatch fails at runtime rather than at compile time.
                ReportPropertyChanging("LastName");
                // The true argument tells SetValidValue that null is acceptable, matching
                // IsNullable=true in the attribute above; with false, a null would be rejected
                // with an exception.
                _LastName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastName");
            }
        }
        private global::System.String _LastName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String FirstName {
            get {
                return _FirstName;
            }
            set {
                ReportPropertyChanging("FirstName");
                _FirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FirstName");
            }
        }
        private global::System.String _FirstName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Title {
            get {
                return _Title;
            }
            set {
                ReportPropertyChanging("Title");
                _Title = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Title");
            }
        }
        private global::System.String _Title;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Mi {
            get {
                return _Mi;
            }
            set {
                ReportPropertyChanging("Mi");
                _Mi = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Mi");
            }
        }
        private global::System.String _Mi;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Addr {
            get {
                return _Addr;
            }
            set {
                ReportPropertyChanging("Addr");
                _Addr = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Addr");
            }
        }
        private global::System.String _Addr;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String City {
            get {
                return _City;
            }
            set {
                ReportPropertyChanging("City");
                _City = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("City");
            }
        }
        private global::System.String _City;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String State {
            get {
                return _State;
            }
            set {
                ReportPropertyChanging("State");
                _State = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("State");
            }
        }
        private global::System.String _State;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Zip {
            get {
                return _Zip;
            }
            set {
                ReportPropertyChanging("Zip");
                _Zip = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Zip");
            }
        }
        private global::System.String _Zip;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Country {
            get {
                return _Country;
            }
            set {
                ReportPropertyChanging("Country");
                _Country = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Country");
            }
        }
        private global::System.String _Country;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Phone {
            get {
                return _Phone;
            }
            set {
                ReportPropertyChanging("Phone");
                _Phone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone");
            }
        }
        private global::System.String _Phone;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Ssn {
            // Serialized with everything else through DataMember. SetValidValue checks only for
            // null, which is allowed, so any string is stored exactly as given with no format
            // check.
            get {
                return _Ssn;
            }
            set {
                ReportPropertyChanging("Ssn");
                _Ssn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Ssn");
            }
        }
        private global::System.String _Ssn;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String DriverLicense {
            get {
                return _DriverLicense;
            }
            set {
                ReportPropertyChanging("DriverLicense");
                _DriverLicense = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DriverLicense");
            }
        }
        private global::System.String _DriverLicense;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Email {
            get {
                return _Email;
            }
            set {
                ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email");
            }
        }
        private global::System.String _Email;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Guid> EmpId {
            get {
                return _EmpId;
            }
            set {
                ReportPropertyChanging("EmpId");
                _EmpId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EmpId");
            }
        }
        private Nullable<global::System.Guid> _EmpId;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String EmpWorkPhone {
            get {
                return _EmpWorkPhone;
            }
            set {
                ReportPropertyChanging("EmpWorkPhone");
                _EmpWorkPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EmpWorkPhone");
            }
        }
        private global::System.String _EmpWorkPhone;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String EmpWorkPhoneExt {
            get {
                return _EmpWorkPhoneExt;
            }
            set {
                ReportPropertyChanging("EmpWorkPhoneExt");
                _EmpWorkPhoneExt = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EmpWorkPhoneExt");
            }
        }
        private global::System.String _EmpWorkPhoneExt;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Occupation {
            get {
                return _Occupation;
            }
            set {
                ReportPropertyChanging("Occupation");
                _Occupation = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Occupation");
            }
        }
        private global::System.String _Occupation;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String PatId {
            get {
                return _PatId;
            }
            set {
                ReportPropertyChanging("PatId");
                _PatId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PatId");
            }
        }
        private global::System.String _PatId;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Addr2 {
            get {
                return _Addr2;
            }
            set {
                ReportPropertyChanging("Addr2");
                _Addr2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Addr2");
            }
        }
        private global::System.String _Addr2;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CellPhone {
            get {
                return _CellPhone;
            }
            set {
                ReportPropertyChanging("CellPhone");
                _CellPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CellPhone");
            }
        }
        private global::System.String _CellPhone;
	}
}
