/*
 * Captures one mileRelRegistryTransactions record for the Ehr_VcModel context: a Guid key, a
 * required PatId string, a required sent timestamp and two optional message strings. The factory
 * fills the three required values. Each property then follows the shared write sequence of
 * OnXChanging hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged and OnXChanged
 * hook, so the context tracks every edit.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace mileRel
{
    [EdmEntityTypeAttribute(NamespaceName="Ehr_VcModel", Name="mileRelRegistryTransactions")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class mileRelRegistryTransactions : EntityObject
    {
        /// <summary>
        /// Unlike the PatId of mileRelHistoryForecastTransactions, patId here is required, so
        /// passing null throws from SetValidValue. sentDateTime is a plain DateTime and cannot be
        /// null, though no range or time-zone handling is applied.
        /// </summary>
        public static mileRelRegistryTransactions CreatemileRelRegistryTransactions(global::System.Guid recNo, global::System.String patId, global::System.DateTime sentDateTime)
        {
            mileRelRegistryTransactions mileRelRegistryTransactions = new mileRelRegistryTransactions();
            mileRelRegistryTransactions.RecNo = recNo;
            mileRelRegistryTransactions.PatId = patId;
            mileRelRegistryTransactions.SentDateTime = sentDateTime;
            return mileRelRegistryTransactions;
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
                // The key setter alone compares first; assigning the current RecNo again raises
                // nothing.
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
        public global::System.String PatId
        {
            get
            {
                return _PatId;
            }
            set
            {
                OnPatIdChanging(value);
                ReportPropertyChanging("PatId");
                // False forbids null: PatId = null throws after ReportPropertyChanging has run,
                // leaving _PatId unchanged.
                _PatId = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PatId");
                OnPatIdChanged();
            }
        }
        private global::System.String _PatId;
        partial void OnPatIdChanging(global::System.String value);
        partial void OnPatIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime SentDateTime
        {
            get
            {
                return _SentDateTime;
            }
            set
            {
                OnSentDateTimeChanging(value);
                ReportPropertyChanging("SentDateTime");
                // SentDateTime is non-nullable, so an instance made with new rather than the
                // factory holds DateTime.MinValue until assigned; the value is stored as given.
                _SentDateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SentDateTime");
                OnSentDateTimeChanged();
            }
        }
        private global::System.DateTime _SentDateTime;
        partial void OnSentDateTimeChanging(global::System.DateTime value);
        partial void OnSentDateTimeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HL7Message
        {
            get
            {
                return _HL7Message;
            }
            set
            {
                OnHL7MessageChanging(value);
                ReportPropertyChanging("HL7Message");
                // HL7Message and MessageACK accept null and any string. Each is set on its own,
                // with no check that one matches the other.
                _HL7Message = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HL7Message");
                OnHL7MessageChanged();
            }
        }
        private global::System.String _HL7Message;
        partial void OnHL7MessageChanging(global::System.String value);
        partial void OnHL7MessageChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MessageACK
        {
            get
            {
                return _MessageACK;
            }
            set
            {
                OnMessageACKChanging(value);
                ReportPropertyChanging("MessageACK");
                _MessageACK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MessageACK");
                OnMessageACKChanged();
            }
        }
        /// <summary>
        /// Assigning this backing field directly would skip both notifications, so the context
        /// would not learn of the change.
        /// </summary>
        private global::System.String _MessageACK;
        partial void OnMessageACKChanging(global::System.String value);
        partial void OnMessageACKChanged();

        #endregion

    
    }
}
