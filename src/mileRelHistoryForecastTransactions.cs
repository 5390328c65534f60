/*
 * Holds one mileRelHistoryForecastTransactions record for the Ehr_VcModel context. RecNo is its
 * only required value; the other columns are optional strings plus one nullable timestamp. An
 * instance built by the factory with nothing else set passes the entity's own nullability checks.
 * As in the other entities, each setter calls its OnXChanging hook and ReportPropertyChanging
 * before SetValidValue stores the value, then ReportPropertyChanged and the OnXChanged hook, so
 * tracking and partial-class extensions see each write in that order.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace mileRel
{
    [EdmEntityTypeAttribute(NamespaceName="Ehr_VcModel", Name="mileRelHistoryForecastTransactions")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class mileRelHistoryForecastTransactions : EntityObject
    {
        /// <summary>
        /// Only the key is required, so the factory takes just recNo; every other property keeps
        /// its default null until set.
        /// </summary>
        public static mileRelHistoryForecastTransactions CreatemileRelHistoryForecastTransactions(global::System.Guid recNo)
        {
            mileRelHistoryForecastTransactions mileRelHistoryForecastTransactions = new mileRelHistoryForecastTransactions();
            mileRelHistoryForecastTransactions.RecNo = recNo;
            return mileRelHistoryForecastTransactions;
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
                // Comparing first keeps a repeated assignment of the same key from reporting a key
                // change; the other setters here have no such guard.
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
        /// These are partial method declarations. When no other part of the partial class
        /// implements them, the compiler removes their calls from the setter, arguments included,
        /// so they cost nothing.
        /// </summary>
        partial void OnRecNoChanging(global::System.Guid value);
        partial void OnRecNoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // The true argument lets PatId be null here, unlike the required PatId of
                // mileRelRegistryTransactions.
                _PatId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PatId");
                OnPatIdChanged();
            }
        }
        private global::System.String _PatId;
        partial void OnPatIdChanging(global::System.String value);
        partial void OnPatIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Query
        {
            get
            {
                return _Query;
            }
            set
            {
                OnQueryChanging(value);
                ReportPropertyChanging("Query");
                // Query and Response are stored as whatever string is given. SetValidValue with
                // true accepts null and, in this code, does no length or format check.
                _Query = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Query");
                OnQueryChanged();
            }
        }
        private global::System.String _Query;
        partial void OnQueryChanging(global::System.String value);
        partial void OnQueryChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Response
        {
            get
            {
                return _Response;
            }
            set
            {
                OnResponseChanging(value);
                ReportPropertyChanging("Response");
                _Response = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Response");
                OnResponseChanged();
            }
        }
        private global::System.String _Response;
        partial void OnResponseChanging(global::System.String value);
        partial void OnResponseChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DctId
        {
            get
            {
                return _DctId;
            }
            set
            {
                OnDctIdChanging(value);
                ReportPropertyChanging("DctId");
                _DctId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DctId");
                OnDctIdChanged();
            }
        }
        private global::System.String _DctId;
        partial void OnDctIdChanging(global::System.String value);
        partial void OnDctIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FclId
        {
            get
            {
                return _FclId;
            }
            set
            {
                OnFclIdChanging(value);
                ReportPropertyChanging("FclId");
                _FclId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FclId");
                OnFclIdChanged();
            }
        }
        private global::System.String _FclId;
        partial void OnFclIdChanging(global::System.String value);
        partial void OnFclIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // UserId, like DctId and FclId, is a free-form optional string; nothing in this
                // class ties it to another entity.
                _UserId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserId");
                OnUserIdChanged();
            }
        }
        private global::System.String _UserId;
        partial void OnUserIdChanging(global::System.String value);
        partial void OnUserIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> TransactionDateTime
        {
            get
            {
                return _TransactionDateTime;
            }
            set
            {
                OnTransactionDateTimeChanging(value);
                ReportPropertyChanging("TransactionDateTime");
                // The nullable DateTime overload passes null through, so clearing the transaction
                // time is allowed and is still reported as a change.
                _TransactionDateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TransactionDateTime");
                OnTransactionDateTimeChanged();
            }
        }
        /// <summary>
        /// The getter returns this backing field directly. Writing the field directly would bypass
        /// the hooks and change tracking, so other parts of this partial class should assign the
        /// property instead.
        /// </summary>
        private Nullable<global::System.DateTime> _TransactionDateTime;
        partial void OnTransactionDateTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnTransactionDateTimeChanged();

        #endregion

    
    }
}
