/*
 * Maps one detail row of an invoice onto an Entity Framework EntityObject. The row holds a long
 * key, the owning invoice id, an ordering number, the item and quantity, pricing, discount and tax
 * figures, and text fields. All of it is plain storage: no property computes or cross-checks
 * another, so whatever fills the row must keep quantity, rate, discounts and amounts consistent.
 * Every setter brackets its write with ReportPropertyChanging and ReportPropertyChanged, so a
 * tracking context records the old value and marks the column modified. All non-key columns accept
 * null.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LanraVan
{
    /// <summary>
    /// One item line of an invoice; the same shape as tblQuotationDetail, tied to its invoice by InvoiceMasterId.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DortalixDbModelCommon", Name="tblInvoiceDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tblInvoiceDetail : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int64 InvoiceDetailId
        {
            get { return _InvoiceDetailId; }
            set
            {
                // InvoiceDetailId is an Int64 key. With the key at 100, assigning 100 again sends
                // no notifications, whereas 101 would, and the tracker rejects a key change on an
                // attached row.
                if (_InvoiceDetailId != value)
                {
                    ReportPropertyChanging("InvoiceDetailId");
                    _InvoiceDetailId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("InvoiceDetailId");
                }
            }
        }
        private Int64 _InvoiceDetailId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> InvoiceMasterId
        {
            get { return _InvoiceMasterId; }
            set
            {
                // InvoiceMasterId is an Int32, while this row's own key is an Int64. It is a plain
                // value with no navigation property, so nothing here checks that the invoice
                // exists.
                ReportPropertyChanging("InvoiceMasterId");
                _InvoiceMasterId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("InvoiceMasterId");
            }
        }
        private Nullable<Int32> _InvoiceMasterId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> Date
        {
            get { return _Date; }
            set
            {
                // Date is a nullable DateTime stored as assigned, with no conversion of its kind
                // or time of day.
                ReportPropertyChanging("Date");
                _Date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Date");
            }
        }
        private Nullable<DateTime> _Date;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> SrNo
        {
            get { return _SrNo; }
            set
            {
                // SrNo is stored as given; duplicates and null are both accepted.
                ReportPropertyChanging("SrNo");
                _SrNo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SrNo");
            }
        }
        private Nullable<Int32> _SrNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ItemId
        {
            get { return _ItemId; }
            set
            {
                // ItemId is a bare integer reference; null leaves the line without an item.
                ReportPropertyChanging("ItemId");
                _ItemId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ItemId");
            }
        }
        private Nullable<Int32> _ItemId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> Qty
        {
            get { return _Qty; }
            set
            {
                // Qty and Rate are nullable decimals, so null and 0 differ. A line with Qty 2 and
                // Rate 50 stores exactly those values, and this class never writes a product such
                // as 100 into ItemAmount.
                ReportPropertyChanging("Qty");
                _Qty = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Qty");
            }
        }
        private Nullable<Decimal> _Qty;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> Rate
        {
            get { return _Rate; }
            set
            {
                ReportPropertyChanging("Rate");
                _Rate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Rate");
            }
        }
        private Nullable<Decimal> _Rate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Unit
        {
            get { return _Unit; }
            set
            {
                // Unit is free text stored as given, not the Int32 key of a unit row.
                ReportPropertyChanging("Unit");
                _Unit = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Unit");
            }
        }
        private String _Unit;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> BeforeTaxDiscountPer
        {
            get { return _BeforeTaxDiscountPer; }
            set
            {
                // The before-tax discount is held both as a percentage and as an amount. The
                // setters keep the two independent, so updating one leaves the other stale until
                // the caller updates it too.
                ReportPropertyChanging("BeforeTaxDiscountPer");
                _BeforeTaxDiscountPer = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BeforeTaxDiscountPer");
            }
        }
        private Nullable<Decimal> _BeforeTaxDiscountPer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> BeforeTaxDiscountAmount
        {
            get { return _BeforeTaxDiscountAmount; }
            set
            {
                ReportPropertyChanging("BeforeTaxDiscountAmount");
                _BeforeTaxDiscountAmount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BeforeTaxDiscountAmount");
            }
        }
        private Nullable<Decimal> _BeforeTaxDiscountAmount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> AfterTaxDiscountPer
        {
            get { return _AfterTaxDiscountPer; }
            set
            {
                // The after-tax pair works the same way. Beyond what the caller computes, nothing
                // here decides how before-tax and after-tax discounts combine.
                ReportPropertyChanging("AfterTaxDiscountPer");
                _AfterTaxDiscountPer = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AfterTaxDiscountPer");
            }
        }
        private Nullable<Decimal> _AfterTaxDiscountPer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> AfterTaxDiscountAmount
        {
            get { return _AfterTaxDiscountAmount; }
            set
            {
                // AfterTaxDiscountAmount is not checked against AfterTaxDiscountPer; a 10 percent
                // rate with an amount of 25 is stored as is.
                ReportPropertyChanging("AfterTaxDiscountAmount");
                _AfterTaxDiscountAmount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AfterTaxDiscountAmount");
            }
        }
        private Nullable<Decimal> _AfterTaxDiscountAmount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> TaxId
        {
            get { return _TaxId; }
            set
            {
                // TaxId is an integer reference stored as given; assigning it triggers no rate
                // lookup or tax calculation.
                ReportPropertyChanging("TaxId");
                _TaxId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TaxId");
            }
        }
        private Nullable<Int32> _TaxId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> ItemAmount
        {
            get { return _ItemAmount; }
            set
            {
                // ItemAmount is stored independently of Qty, Rate and the discounts. Reading it
                // returns the last assigned value, not a recomputed total.
                ReportPropertyChanging("ItemAmount");
                _ItemAmount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ItemAmount");
            }
        }
        private Nullable<Decimal> _ItemAmount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String IsAmountIncludeTax
        {
            get { return _IsAmountIncludeTax; }
            set
            {
                // IsAmountIncludeTax is a string rather than a bool, so callers must agree on its
                // text values; the setter accepts any string or null.
                ReportPropertyChanging("IsAmountIncludeTax");
                _IsAmountIncludeTax = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IsAmountIncludeTax");
            }
        }
        private String _IsAmountIncludeTax;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Description
        {
            get { return _Description; }
            set
            {
                // Description is optional free text; SetValidValue with true accepts null, and the
                // setter neither trims nor limits its length.
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private String _Description;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> TaxableAmount
        {
            get { return _TaxableAmount; }
            set
            {
                // TaxableAmount is not derived from ItemAmount or the discounts here: setting
                // ItemAmount to 118 leaves TaxableAmount unchanged.
                ReportPropertyChanging("TaxableAmount");
                _TaxableAmount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TaxableAmount");
            }
        }
        private Nullable<Decimal> _TaxableAmount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> ItemAmountPerQty
        {
            get { return _ItemAmountPerQty; }
            set
            {
                // The per-quantity amounts are separate stored columns. Dividing ItemAmount by Qty
                // is left to the caller, so a Qty of 0 or null never reaches any arithmetic in
                // this class.
                ReportPropertyChanging("ItemAmountPerQty");
                _ItemAmountPerQty = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ItemAmountPerQty");
            }
        }
        private Nullable<Decimal> _ItemAmountPerQty;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> TaxableAmountPerQty
        {
            get { return _TaxableAmountPerQty; }
            set
            {
                // TaxableAmountPerQty likewise holds whatever was assigned, with no link to
                // TaxableAmount.
                ReportPropertyChanging("TaxableAmountPerQty");
                _TaxableAmountPerQty = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TaxableAmountPerQty");
            }
        }
        private Nullable<Decimal> _TaxableAmountPerQty;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> BeforeTaxDiscountAmountPerQty
        {
            get { return _BeforeTaxDiscountAmountPerQty; }
            set
            {
                // Like every non-key setter here, this one raises both notifications on each
                // assignment, even when the new value equals the old.
                ReportPropertyChanging("BeforeTaxDiscountAmountPerQty");
                _BeforeTaxDiscountAmountPerQty = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BeforeTaxDiscountAmountPerQty");
            }
        }
        private Nullable<Decimal> _BeforeTaxDiscountAmountPerQty;
    }
}
