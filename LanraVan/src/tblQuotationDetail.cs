/*
 * Defines an Entity Framework entity object for one detail line of a quotation. It holds item,
 * quantity, rate, discount, tax and amount columns, all nullable, beside a non-null long key.
 * Every property setter runs the same ordered steps: its OnXChanging hook with the incoming value,
 * ReportPropertyChanging, the store through StructuralObject.SetValidValue, ReportPropertyChanged,
 * then its OnXChanged hook. The change tracker must see the Changing report while the field still
 * has the old value and the Changed report after the store, or original and current values fall
 * out of step. No value is computed from another here; amounts, per-quantity figures and discounts
 * are kept exactly as callers assign them.
 */
using System;

namespace LanraVan
{	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DortalixDbModelCommon", Name="tblQuotationDetail")]
	public partial class tblQuotationDetail : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new tblQuotationDetail object.
		/// </summary>
		/// <param name="quotationDetailId">Initial value of the QuotationDetailId property.</param>
		public static tblQuotationDetail CreatetblQuotationDetail(long quotationDetailId)
		{
			// The parameterless constructor leaves every nullable column and every string null, so
			// the key is the only value a factory-built line carries.
			tblQuotationDetail tblQuotationDetail = new tblQuotationDetail();
			// This assigns through the property, not the field, so the setter's guard applies:
			// with quotationDetailId 0 the field already holds 0 and nothing fires, while 42
			// passes the guard and raises both hooks and both reports.
			tblQuotationDetail.QuotationDetailId = quotationDetailId;
			// The instance is returned without being added to or attached to any context, so it is
			// not saved until a caller does that.
			return tblQuotationDetail;
		}

		#endregion

		#region Primitive Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public long QuotationDetailId
		{
			get
			{
				return _QuotationDetailId;
			}
			set
			{
				// Only the key setter compares first, so assigning the value it already holds
				// raises no hook, no notification and no key-change refusal from the tracker.
				if (_QuotationDetailId != value)
				{
					// The hook runs before ReportPropertyChanging, so an implementation sees the
					// new value while _QuotationDetailId still holds the old one; if it throws,
					// neither the tracker nor the field is touched.
					OnQuotationDetailIdChanging(value);
					// Once the entity is tracked in any state other than added, the change tracker
					// refuses a different key value at this call, before the field is written.
					ReportPropertyChanging("QuotationDetailId");
					// A long has nothing to validate, so SetValidValue returns the value unchanged
					// and every long, including zero and negatives, is stored.
					_QuotationDetailId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("QuotationDetailId");
					OnQuotationDetailIdChanged();
				}
			}
		}
		/// <summary>
		/// This is the backing field for the entity key and the column is marked non-nullable; here
		/// the key is a long, whereas tblQuotationMaster and tblQuotationTaxesSummary use int keys.
		/// </summary>
		private long _QuotationDetailId;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> QuotationMasterId
		{
			get
			{
				return _QuotationMasterId;
			}
			set
			{
				// Non-key setters have no equality check, so every assignment, even of the value
				// already held, runs both hooks and both change reports.
				OnQuotationMasterIdChanging(value);
				ReportPropertyChanging("QuotationMasterId");
				_QuotationMasterId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("QuotationMasterId");
				OnQuotationMasterIdChanged();
			}
		}
		/// <summary>
		/// This nullable int has no navigation property behind it; by type it can carry a
		/// tblQuotationMaster.QuotationId, but nothing in this class checks that such a row exists,
		/// and null is allowed.
		/// </summary>
		private Nullable<int> _QuotationMasterId;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.DateTime> Date
		{
			get
			{
				return _Date;
			}
			set
			{
				OnDateChanging(value);
				ReportPropertyChanging("Date");
				// This line-level Date is a separate column from tblQuotationMaster.Date, and
				// neither class copies one into the other.
				_Date = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Date");
				OnDateChanged();
			}
		}
		private Nullable<global::System.DateTime> _Date;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> SrNo
		{
			get
			{
				return _SrNo;
			}
			set
			{
				// No ordering or uniqueness rule is enforced, so two lines may share an SrNo, and
				// a null SrNo is accepted.
				OnSrNoChanging(value);
				ReportPropertyChanging("SrNo");
				_SrNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("SrNo");
				OnSrNoChanged();
			}
		}
		private Nullable<int> _SrNo;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> ItemId
		{
			get
			{
				return _ItemId;
			}
			set
			{
				OnItemIdChanging(value);
				ReportPropertyChanging("ItemId");
				// This is a nullable int with no lookup behind it; a null or unknown ItemId is
				// stored as given.
				_ItemId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ItemId");
				OnItemIdChanged();
			}
		}
		private Nullable<int> _ItemId;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> Qty
		{
			get
			{
				return _Qty;
			}
			set
			{
				OnQtyChanging(value);
				ReportPropertyChanging("Qty");
				// Zero, negative and null quantities are all stored as given, and assigning Qty
				// recalculates none of the amount or per-quantity columns.
				_Qty = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Qty");
				OnQtyChanged();
			}
		}
		private Nullable<decimal> _Qty;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> Rate
		{
			get
			{
				return _Rate;
			}
			set
			{
				OnRateChanging(value);
				ReportPropertyChanging("Rate");
				// Rate is stored independently of Qty and ItemAmount, so changing it leaves those
				// columns as they were until a caller sets them too.
				_Rate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Rate");
				OnRateChanged();
			}
		}
		private Nullable<decimal> _Rate;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Unit
		{
			get
			{
				return _Unit;
			}
			set
			{
				OnUnitChanging(value);
				ReportPropertyChanging("Unit");
				// For strings, SetValidValue takes an isNullable flag; passing true lets null
				// through, whereas false would make a null raise a ConstraintException. Empty
				// strings are stored either way.
				_Unit = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Unit");
				OnUnitChanged();
			}
		}
		private string _Unit;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> BeforeTaxDiscountPer
		{
			get
			{
				return _BeforeTaxDiscountPer;
			}
			set
			{
				OnBeforeTaxDiscountPerChanging(value);
				ReportPropertyChanging("BeforeTaxDiscountPer");
				// The before-tax discount has a percentage column and an amount column; setting
				// one updates nothing in the other, so the two can disagree.
				_BeforeTaxDiscountPer = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("BeforeTaxDiscountPer");
				OnBeforeTaxDiscountPerChanged();
			}
		}
		private Nullable<decimal> _BeforeTaxDiscountPer;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> BeforeTaxDiscountAmount
		{
			get
			{
				return _BeforeTaxDiscountAmount;
			}
			set
			{
				OnBeforeTaxDiscountAmountChanging(value);
				ReportPropertyChanging("BeforeTaxDiscountAmount");
				// This is stored as assigned, with no check against BeforeTaxDiscountPer, Rate or
				// Qty.
				_BeforeTaxDiscountAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("BeforeTaxDiscountAmount");
				OnBeforeTaxDiscountAmountChanged();
			}
		}
		private Nullable<decimal> _BeforeTaxDiscountAmount;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> AfterTaxDiscountPer
		{
			get
			{
				return _AfterTaxDiscountPer;
			}
			set
			{
				OnAfterTaxDiscountPerChanging(value);
				ReportPropertyChanging("AfterTaxDiscountPer");
				// The after-tax pair follows the same split: the percentage and the amount are
				// independent columns with no cross-check.
				_AfterTaxDiscountPer = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("AfterTaxDiscountPer");
				OnAfterTaxDiscountPerChanged();
			}
		}
		private Nullable<decimal> _AfterTaxDiscountPer;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> AfterTaxDiscountAmount
		{
			get
			{
				return _AfterTaxDiscountAmount;
			}
			set
			{
				OnAfterTaxDiscountAmountChanging(value);
				ReportPropertyChanging("AfterTaxDiscountAmount");
				// This is stored as assigned; nothing prevents both an after-tax and a before-tax
				// discount from being present on one line.
				_AfterTaxDiscountAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("AfterTaxDiscountAmount");
				OnAfterTaxDiscountAmountChanged();
			}
		}
		private Nullable<decimal> _AfterTaxDiscountAmount;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> TaxId
		{
			get
			{
				return _TaxId;
			}
			set
			{
				OnTaxIdChanging(value);
				ReportPropertyChanging("TaxId");
				// A null TaxId is accepted, and no rate is looked up from it in this class.
				_TaxId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("TaxId");
				OnTaxIdChanged();
			}
		}
		private Nullable<int> _TaxId;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> ItemAmount
		{
			get
			{
				return _ItemAmount;
			}
			set
			{
				OnItemAmountChanging(value);
				ReportPropertyChanging("ItemAmount");
				// ItemAmount is a stored figure, not derived from Qty times Rate on read, so it
				// changes only when assigned directly.
				_ItemAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ItemAmount");
				OnItemAmountChanged();
			}
		}
		private Nullable<decimal> _ItemAmount;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string IsAmountIncludeTax
		{
			get
			{
				return _IsAmountIncludeTax;
			}
			set
			{
				OnIsAmountIncludeTaxChanging(value);
				ReportPropertyChanging("IsAmountIncludeTax");
				// Though the name reads like a flag, the column is typed string, not bool, so any
				// test of it depends on the exact text writers use; null and empty are both
				// accepted.
				_IsAmountIncludeTax = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("IsAmountIncludeTax");
				OnIsAmountIncludeTaxChanged();
			}
		}
		private string _IsAmountIncludeTax;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Description
		{
			get
			{
				return _Description;
			}
			set
			{
				OnDescriptionChanging(value);
				ReportPropertyChanging("Description");
				// Free text stored as given; the true passed as isNullable lets null through.
				_Description = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Description");
				OnDescriptionChanged();
			}
		}
		private string _Description;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> TaxableAmount
		{
			get
			{
				return _TaxableAmount;
			}
			set
			{
				OnTaxableAmountChanging(value);
				ReportPropertyChanging("TaxableAmount");
				// This is stored independently of ItemAmount and the discount columns; no tax is
				// applied or removed here.
				_TaxableAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("TaxableAmount");
				OnTaxableAmountChanged();
			}
		}
		private Nullable<decimal> _TaxableAmount;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> ItemAmountPerQty
		{
			get
			{
				return _ItemAmountPerQty;
			}
			set
			{
				OnItemAmountPerQtyChanging(value);
				ReportPropertyChanging("ItemAmountPerQty");
				// Per-quantity values are stored rather than divided out on read, so a zero or
				// null Qty never causes a division here, and the stored figure is whatever was
				// last assigned.
				_ItemAmountPerQty = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ItemAmountPerQty");
				OnItemAmountPerQtyChanged();
			}
		}
		private Nullable<decimal> _ItemAmountPerQty;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> TaxableAmountPerQty
		{
			get
			{
				return _TaxableAmountPerQty;
			}
			set
			{
				OnTaxableAmountPerQtyChanging(value);
				ReportPropertyChanging("TaxableAmountPerQty");
				// Assigning TaxableAmount does not update this column, nor does this column update
				// TaxableAmount.
				_TaxableAmountPerQty = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("TaxableAmountPerQty");
				OnTaxableAmountPerQtyChanged();
			}
		}
		private Nullable<decimal> _TaxableAmountPerQty;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> BeforeTaxDiscountAmountPerQty
		{
			get
			{
				return _BeforeTaxDiscountAmountPerQty;
			}
			set
			{
				OnBeforeTaxDiscountAmountPerQtyChanging(value);
				ReportPropertyChanging("BeforeTaxDiscountAmountPerQty");
				// This is the third per-quantity column; like the others, it is kept apart from
				// its total counterpart BeforeTaxDiscountAmount.
				_BeforeTaxDiscountAmountPerQty = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("BeforeTaxDiscountAmountPerQty");
				OnBeforeTaxDiscountAmountPerQtyChanged();
			}
		}
		private Nullable<decimal> _BeforeTaxDiscountAmountPerQty;

        #endregion

		#region Partial Methods

		/// <summary>
		/// These hooks are declared with no body here; if no other part of the partial class
		/// implements one, the language removes every call to it along with its argument
		/// evaluation, so the setters pay nothing for unused hooks.
		/// </summary>
		partial void OnQuotationDetailIdChanging(long value);
		partial void OnQuotationDetailIdChanged();
		/// <summary>
		/// Changing hooks receive the incoming value, and Changed hooks run after
		/// ReportPropertyChanged, so in them the property already returns the stored value.
		/// </summary>
		partial void OnQuotationMasterIdChanging(Nullable<int> value);
		partial void OnQuotationMasterIdChanged();
		partial void OnDateChanging(Nullable<global::System.DateTime> value);
		partial void OnDateChanged();
		partial void OnSrNoChanging(Nullable<int> value);
		partial void OnSrNoChanged();
		partial void OnItemIdChanging(Nullable<int> value);
		partial void OnItemIdChanged();
		partial void OnQtyChanging(Nullable<decimal> value);
		partial void OnQtyChanged();
		partial void OnRateChanging(Nullable<decimal> value);
		partial void OnRateChanged();
		partial void OnUnitChanging(string value);
		partial void OnUnitChanged();
		partial void OnBeforeTaxDiscountPerChanging(Nullable<decimal> value);
		partial void OnBeforeTaxDiscountPerChanged();
		partial void OnBeforeTaxDiscountAmountChanging(Nullable<decimal> value);
		partial void OnBeforeTaxDiscountAmountChanged();
		partial void OnAfterTaxDiscountPerChanging(Nullable<decimal> value);
		partial void OnAfterTaxDiscountPerChanged();
		partial void OnAfterTaxDiscountAmountChanging(Nullable<decimal> value);
		partial void OnAfterTaxDiscountAmountChanged();
		partial void OnTaxIdChanging(Nullable<int> value);
		partial void OnTaxIdChanged();
		partial void OnItemAmountChanging(Nullable<decimal> value);
		partial void OnItemAmountChanged();
		partial void OnIsAmountIncludeTaxChanging(string value);
		partial void OnIsAmountIncludeTaxChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		partial void OnTaxableAmountChanging(Nullable<decimal> value);
		partial void OnTaxableAmountChanged();
		partial void OnItemAmountPerQtyChanging(Nullable<decimal> value);
		partial void OnItemAmountPerQtyChanged();
		partial void OnTaxableAmountPerQtyChanging(Nullable<decimal> value);
		partial void OnTaxableAmountPerQtyChanged();
		partial void OnBeforeTaxDiscountAmountPerQtyChanging(Nullable<decimal> value);
		partial void OnBeforeTaxDiscountAmountPerQtyChanged();

		#endregion

    }
	
}
