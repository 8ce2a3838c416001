/*
 * Maps one detail row of a receipt onto an Entity Framework EntityObject. The row ties a receipt
 * master to an invoice by id, number, line number and date, and carries the amounts billed,
 * received, discounted, due and outstanding. CreatetblReceiptDetail sets only the Int64 key, and
 * every other column is nullable and starts null. Each setter reports the change to the tracker
 * before and after storing the value. No property derives another, so the amount columns hold only
 * what the caller assigns, and the two EntryModule strings are never interpreted by this class.
 */
namespace LanraVan
{
    #region Contexts
    
    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DortalixDbModelCommon", Name="tblReceiptDetail")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class tblReceiptDetail : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new tblReceiptDetail object.
        /// </summary>
        /// <param name="receiptDetailId">Initial value of the ReceiptDetailId property.</param>
        public static tblReceiptDetail CreatetblReceiptDetail(global::System.Int64 receiptDetailId)
        {
            // The local variable shares the type's name, which C# allows. The next line binds
            // ReceiptDetailId to the variable, because it is an instance property.
            tblReceiptDetail tblReceiptDetail = new tblReceiptDetail();
            tblReceiptDetail.ReceiptDetailId = receiptDetailId;
            return tblReceiptDetail;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 ReceiptDetailId
        {
            get
            {
                return _ReceiptDetailId;
            }
            set
            {
                // ReceiptDetailId is the key, and a tracked entity cannot accept a key change. The
                // guard lets assigning the same value pass silently: 42 to 42 is a no-op, while 42
                // to 43 raises both notifications.
                if (_ReceiptDetailId != value)
                {
                    // The Changing report must come before the write, so the tracker records 42 as
                    // the original value before 43 replaces it.
                    ReportPropertyChanging("ReceiptDetailId");
                    _ReceiptDetailId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ReceiptDetailId");
                }
            }
        }
        private global::System.Int64 _ReceiptDetailId;
        /// <summary>
        /// Backing field for ReceiptMasterId, declared ahead of its property. Field order has no
        /// effect on mapping, which follows the attributed properties.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _ReceiptMasterId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ReceiptMasterId
        {
            get
            {
                // Getters return the field directly, so an unset column reads as null.
                return _ReceiptMasterId;
            }
            set
            {
                // ReceiptMasterId is a bare integer; no navigation property or check ties it to an
                // existing receipt.
                ReportPropertyChanging("ReceiptMasterId");
                _ReceiptMasterId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReceiptMasterId");
            }
        }
        /// <summary>
        /// Backing field for SrNo; null is a valid state for it.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _SrNo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> SrNo
        {
            get
            {
                return _SrNo;
            }
            set
            {
                // SrNo is stored as given, and duplicates within one receipt are not detected.
                ReportPropertyChanging("SrNo");
                _SrNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // ReportPropertyChanged comes last, so listeners and the tracker see the new SrNo
                // already stored.
                ReportPropertyChanged("SrNo");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String InvoiceNo
        {
            get
            {
                return _InvoiceNo;
            }
            set
            {
                ReportPropertyChanging("InvoiceNo");
                // InvoiceNo is optional text kept alongside InvoiceId. The two are never compared,
                // so they can disagree.
                _InvoiceNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("InvoiceNo");
            }
        }
        private global::System.String _InvoiceNo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> InvoiceId
        {
            get
            {
                return _InvoiceId;
            }
            set
            {
                ReportPropertyChanging("InvoiceId");
                // InvoiceId is a plain nullable integer; assigning it neither loads nor verifies
                // anything.
                _InvoiceId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("InvoiceId");
            }
        }
        private global::System.Nullable<global::System.Int32> _InvoiceId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> InvoiceDetailSrNo
        {
            get
            {
                return _InvoiceDetailSrNo;
            }
            set
            {
                ReportPropertyChanging("InvoiceDetailSrNo");
                // InvoiceDetailSrNo is a separate number from SrNo, and setting one never changes
                // the other.
                _InvoiceDetailSrNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("InvoiceDetailSrNo");
            }
        }
        private global::System.Nullable<global::System.Int32> _InvoiceDetailSrNo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> InvoiceDate
        {
            get
            {
                return _InvoiceDate;
            }
            set
            {
                ReportPropertyChanging("InvoiceDate");
                // InvoiceDate is a nullable DateTime stored as assigned, independent of any date
                // held on an invoice row.
                _InvoiceDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // The string passed to both reports must match the property name, because the
                // tracker looks the member up by that name.
                ReportPropertyChanged("InvoiceDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _InvoiceDate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> BillAmount
        {
            get
            {
                return _BillAmount;
            }
            set
            {
                ReportPropertyChanging("BillAmount");
                // BillAmount is a nullable decimal, so null and 0 are distinct. No other amount in
                // this row is recalculated when it changes.
                _BillAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BillAmount");
            }
        }
        private global::System.Nullable<global::System.Decimal> _BillAmount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> ReceiveAmount
        {
            get
            {
                return _ReceiveAmount;
            }
            set
            {
                ReportPropertyChanging("ReceiveAmount");
                // ReceiveAmount and ReceivedAmount are two separate columns, and each setter
                // writes only its own field. Setting ReceiveAmount to 500 leaves ReceivedAmount at
                // whatever it held before.
                _ReceiveAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReceiveAmount");
            }
        }
        private global::System.Nullable<global::System.Decimal> _ReceiveAmount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> DiscountAmount
        {
            get
            {
                return _DiscountAmount;
            }
            set
            {
                ReportPropertyChanging("DiscountAmount");
                // DiscountAmount is not subtracted from anything here: BillAmount 1000 with
                // DiscountAmount 50 leaves DueAmount and BalanceAmount untouched.
                _DiscountAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DiscountAmount");
            }
        }
        private global::System.Nullable<global::System.Decimal> _DiscountAmount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> ReceivedAmount
        {
            get
            {
                return _ReceivedAmount;
            }
            set
            {
                ReportPropertyChanging("ReceivedAmount");
                // ReceivedAmount follows the same pattern: both notifications fire on every
                // assignment, including one with an equal value.
                _ReceivedAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReceivedAmount");
            }
        }
        private global::System.Nullable<global::System.Decimal> _ReceivedAmount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> DueAmount
        {
            get
            {
                return _DueAmount;
            }
            set
            {
                ReportPropertyChanging("DueAmount");
                // This class never derives DueAmount from BillAmount minus the received and
                // discount amounts. A caller that changes those amounts must set DueAmount too.
                _DueAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DueAmount");
            }
        }
        private global::System.Nullable<global::System.Decimal> _DueAmount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> BalanceAmount
        {
            get
            {
                return _BalanceAmount;
            }
            set
            {
                ReportPropertyChanging("BalanceAmount");
                // BalanceAmount likewise holds only the assigned value, and SetValidValue does not
                // reject negative numbers.
                _BalanceAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BalanceAmount");
            }
        }
        private global::System.Nullable<global::System.Decimal> _BalanceAmount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryModule
        {
            get
            {
                return _EntryModule;
            }
            set
            {
                ReportPropertyChanging("EntryModule");
                // EntryModule is free text: passing true lets SetValidValue accept null, and the
                // string is not matched against any list.
                _EntryModule = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EntryModule");
            }
        }
        private global::System.String _EntryModule;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryModuleMode
        {
            get
            {
                return _EntryModuleMode;
            }
            set
            {
                ReportPropertyChanging("EntryModuleMode");
                // EntryModuleMode relates to EntryModule by name only; the two setters treat them
                // independently.
                _EntryModuleMode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EntryModuleMode");
            }
        }
        private global::System.String _EntryModuleMode;

        #endregion
    
    }
    
    #endregion
    
}
