/*
 * Holds one tax summary line for an invoice as an Entity Framework EntityObject mapped to the
 * tblInvoiceTaxesSummary entity of the DortalixDbModelCommon model. The factory sets only the
 * InvoiceTaxesSummaryId key. Every setter runs the same sequence of Changing hook,
 * ReportPropertyChanging, SetValidValue write, ReportPropertyChanged and Changed hook, so any
 * tracking context sees each write. The key setter alone skips writes of an equal value. No member
 * computes FieldAmount from FieldPer or links the line to an invoice object.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;

namespace LanraVan
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DortalixDbModelCommon", Name="tblInvoiceTaxesSummary")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class tblInvoiceTaxesSummary : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tblInvoiceTaxesSummary object.
        /// </summary>
        /// <param name="invoiceTaxesSummaryId">Initial value of the InvoiceTaxesSummaryId property.</param>
        public static tblInvoiceTaxesSummary CreatetblInvoiceTaxesSummary(global::System.Int32 invoiceTaxesSummaryId)
        {
            // Creates a detached instance, so the key can be assigned without any tracker refusing
            // it; all other properties stay null.
            tblInvoiceTaxesSummary tblInvoiceTaxesSummary = new tblInvoiceTaxesSummary();
            // Goes through the setter, so with an argument of 0 the equality guard sees the field
            // already at 0, skips every hook and report, and the key stays 0.
            tblInvoiceTaxesSummary.InvoiceTaxesSummaryId = invoiceTaxesSummaryId;
            return tblInvoiceTaxesSummary;
        }

        #endregion

        #region Simple Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 InvoiceTaxesSummaryId
        {
            get
            {
                return _InvoiceTaxesSummaryId;
            }
            set
            {
                // Only this key setter compares first. Assigning the value it already holds, for
                // example 3 over 3, reports nothing, which keeps a tracked entity from raising a
                // key-change error on a no-op write.
                if (_InvoiceTaxesSummaryId != value)
                {
                    OnInvoiceTaxesSummaryIdChanging(value);
                    // The change is reported before the field write so the tracker still sees the
                    // old key. For an entity tracked in a state other than Added, the tracker
                    // refuses a key change here and throws.
                    ReportPropertyChanging("InvoiceTaxesSummaryId");
                    _InvoiceTaxesSummaryId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("InvoiceTaxesSummaryId");
                    OnInvoiceTaxesSummaryIdChanged();
                }
            }
        }
        private global::System.Int32 _InvoiceTaxesSummaryId;
        partial void OnInvoiceTaxesSummaryIdChanging(global::System.Int32 value);
        partial void OnInvoiceTaxesSummaryIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> InvoiceMasterId
        {
            get
            {
                return _InvoiceMasterId;
            }
            set
            {
                OnInvoiceMasterIdChanging(value);
                ReportPropertyChanging("InvoiceMasterId");
                // InvoiceMasterId is a nullable int with no navigation property in this class, so
                // a summary line can be saved with no invoice id, and assigning one loads nothing.
                _InvoiceMasterId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("InvoiceMasterId");
                OnInvoiceMasterIdChanged();
            }
        }
        /// <summary>
        /// Backing field that starts null on a new instance.
        /// </summary>
        private Nullable<global::System.Int32> _InvoiceMasterId;
        partial void OnInvoiceMasterIdChanging(Nullable<global::System.Int32> value);
        partial void OnInvoiceMasterIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> TaxSummarySrNo
        {
            get
            {
                return _TaxSummarySrNo;
            }
            set
            {
                OnTaxSummarySrNoChanging(value);
                ReportPropertyChanging("TaxSummarySrNo");
                // TaxSummarySrNo is stored as given; nothing here numbers lines or checks that two
                // lines of the same invoice carry different values.
                _TaxSummarySrNo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TaxSummarySrNo");
                OnTaxSummarySrNoChanged();
            }
        }
        private Nullable<global::System.Int32> _TaxSummarySrNo;
        partial void OnTaxSummarySrNoChanging(Nullable<global::System.Int32> value);
        partial void OnTaxSummarySrNoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FieldCode
        {
            get
            {
                return _FieldCode;
            }
            set
            {
                OnFieldCodeChanging(value);
                ReportPropertyChanging("FieldCode");
                // The true argument marks the string nullable, so null is stored rather than
                // rejected; FieldName and FieldPer pass the same flag.
                _FieldCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FieldCode");
                OnFieldCodeChanged();
            }
        }
        private global::System.String _FieldCode;
        partial void OnFieldCodeChanging(global::System.String value);
        partial void OnFieldCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FieldName
        {
            get
            {
                return _FieldName;
            }
            set
            {
                OnFieldNameChanging(value);
                ReportPropertyChanging("FieldName");
                _FieldName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FieldName");
                OnFieldNameChanged();
            }
        }
        private global::System.String _FieldName;
        partial void OnFieldNameChanging(global::System.String value);
        partial void OnFieldNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FieldPer
        {
            get
            {
                return _FieldPer;
            }
            set
            {
                OnFieldPerChanging(value);
                ReportPropertyChanging("FieldPer");
                // FieldPer is a string, not a number, so no rate is parsed or range-checked here.
                _FieldPer = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FieldPer");
                OnFieldPerChanged();
            }
        }
        private global::System.String _FieldPer;
        partial void OnFieldPerChanging(global::System.String value);
        partial void OnFieldPerChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> FieldAmount
        {
            get
            {
                return _FieldAmount;
            }
            set
            {
                OnFieldAmountChanging(value);
                ReportPropertyChanging("FieldAmount");
                // FieldAmount is written as given and is not derived from FieldPer. A FieldPer of
                // 18 with a taxable base of 1000 leaves FieldAmount at 180 only if a caller
                // assigns 180.
                _FieldAmount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FieldAmount");
                OnFieldAmountChanged();
            }
        }
        /// <summary>
        /// Backing field for FieldAmount; no setter in this class reads it, so no other field
        /// changes when it does.
        /// </summary>
        private Nullable<global::System.Decimal> _FieldAmount;
        partial void OnFieldAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnFieldAmountChanged();

        #endregion

    }

    #endregion

}
