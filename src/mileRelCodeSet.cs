/*
 * Maps the mileRelCodeSet entity of the Ehr_VcModel conceptual model onto an Entity Framework
 * EntityObject, with a Guid key RecNo, one required string and two optional strings. Every setter
 * runs the same sequence: the OnXChanging partial hook, ReportPropertyChanging, validation and
 * storage through StructuralObject.SetValidValue, ReportPropertyChanged, then the OnXChanged hook.
 * That order lets the object context's change tracker and any partial-class extension see each
 * write. The class is also marked for binary and data-contract serialization, and IsReference
 * keeps shared object references intact when a graph is serialized.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace mileRel
{
    [EdmEntityTypeAttribute(NamespaceName="Ehr_VcModel", Name="mileRelCodeSet")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class mileRelCodeSet : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with only the two non-nullable properties filled. It goes
        /// through the public setters, so the same validation applies: a null codeType makes
        /// SetValidValue throw before anything is returned. Code and CodeText stay null.
        /// </summary>
        public static mileRelCodeSet CreatemileRelCodeSet(global::System.Guid recNo, global::System.String codeType)
        {
            mileRelCodeSet mileRelCodeSet = new mileRelCodeSet();
            mileRelCodeSet.RecNo = recNo;
            mileRelCodeSet.CodeType = codeType;
            return mileRelCodeSet;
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
                // Only the key property skips the notifications when the value is unchanged, so
                // reassigning the current RecNo never reports a key change to the tracker. The
                // other setters report on every assignment, even of an equal value.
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
        public global::System.String CodeType
        {
            get
            {
                return _CodeType;
            }
            set
            {
                OnCodeTypeChanging(value);
                ReportPropertyChanging("CodeType");
                // Passing false rejects null, so CodeType = null throws after
                // ReportPropertyChanging has already fired; ReportPropertyChanged never runs and
                // the old value stays in the field.
                _CodeType = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CodeType");
                OnCodeTypeChanged();
            }
        }
        private global::System.String _CodeType;
        partial void OnCodeTypeChanging(global::System.String value);
        partial void OnCodeTypeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                OnCodeChanging(value);
                ReportPropertyChanging("Code");
                _Code = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Code");
                OnCodeChanged();
            }
        }
        private global::System.String _Code;
        partial void OnCodeChanging(global::System.String value);
        partial void OnCodeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodeText
        {
            get
            {
                return _CodeText;
            }
            set
            {
                OnCodeTextChanging(value);
                ReportPropertyChanging("CodeText");
                _CodeText = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodeText");
                OnCodeTextChanged();
            }
        }
        private global::System.String _CodeText;
        partial void OnCodeTextChanging(global::System.String value);
        partial void OnCodeTextChanged();

        #endregion

    
    }
}
