/*
 * Defines the Entity Framework entity for a quotation header. It holds customer, sales person,
 * note, terms, discount-mode, total, numbering and status columns around a non-null int key. Every
 * setter runs the same ordered sequence: Changing hook, ReportPropertyChanging, store through
 * SetValidValue, ReportPropertyChanged, then Changed hook. The change tracker thus records the old
 * value before the field changes and the new one after. Only the QuotationId setter compares
 * before acting; the rest raise notifications on every assignment. Several facts are held twice in
 * different shapes, such as QuotationNo beside QuotationNumber and EntryDate beside EntryTime, and
 * nothing here keeps each pair consistent.
 */
using System;

namespace LanraVan
{	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DortalixDbModelCommon", Name="tblQuotationMaster")]
	public partial class tblQuotationMaster : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new tblQuotationMaster object.
		/// </summary>
		/// <param name="quotationId">Initial value of the QuotationId property.</param>
		public static tblQuotationMaster CreatetblQuotationMaster(int quotationId)
		{
			// Parameterless construction leaves every column null, so a quotation built here has
			// no number, date, customer, total or status until callers set them.
			tblQuotationMaster tblQuotationMaster = new tblQuotationMaster();
			// The key goes through its setter; a quotationId of 0 equals the field's default, so
			// the guard skips it and no hooks or change reports fire.
			tblQuotationMaster.QuotationId = quotationId;
			// The instance is returned unattached; it is not added to any context here.
			return tblQuotationMaster;
		}

        #endregion

        #region Primitive Properties

        /// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string QuotationNo
		{
			get
			{
				return _QuotationNo;
			}
			set
			{
				// The hook receives the incoming QuotationNo while _QuotationNo still holds the
				// previous text, so an implementation can compare the old and new values or reject
				// the new one by throwing.
				OnQuotationNoChanging(value);
				ReportPropertyChanging("QuotationNo");
				// Because isNullable is true, a null number is stored; no uniqueness or format
				// check is made on the text.
				_QuotationNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("QuotationNo");
				OnQuotationNoChanged();
			}
		}
		private string _QuotationNo;
		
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
				// This header Date is a separate column from each tblQuotationDetail.Date, and
				// setting it changes none of the lines.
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
		public string Referance
		{
			get
			{
				return _Referance;
			}
			set
			{
				OnReferanceChanging(value);
				ReportPropertyChanging("Referance");
				// The string passed to both change reports must match the mapped member name
				// Referance exactly; renaming the property without changing these strings and the
				// model breaks change tracking for it.
				_Referance = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Referance");
				OnReferanceChanged();
			}
		}
		private string _Referance;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> CustomerId
		{
			get
			{
				return _CustomerId;
			}
			set
			{
				OnCustomerIdChanging(value);
				ReportPropertyChanging("CustomerId");
				// A null is accepted, and no lookup or existence check is made on the id here.
				_CustomerId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("CustomerId");
				OnCustomerIdChanged();
			}
		}
		private Nullable<int> _CustomerId;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> SalePersonId
		{
			get
			{
				return _SalePersonId;
			}
			set
			{
				OnSalePersonIdChanging(value);
				ReportPropertyChanging("SalePersonId");
				// This is stored as given, with no check; null is allowed.
				_SalePersonId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("SalePersonId");
				OnSalePersonIdChanged();
			}
		}
		private Nullable<int> _SalePersonId;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string CustomerNote
		{
			get
			{
				return _CustomerNote;
			}
			set
			{
				OnCustomerNoteChanging(value);
				ReportPropertyChanging("CustomerNote");
				// Note text is stored independently of IsCustomerNote; setting one changes nothing
				// in the other.
				_CustomerNote = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("CustomerNote");
				OnCustomerNoteChanged();
			}
		}
		private string _CustomerNote;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string TermsAndConditions
		{
			get
			{
				return _TermsAndConditions;
			}
			set
			{
				OnTermsAndConditionsChanging(value);
				ReportPropertyChanging("TermsAndConditions");
				// The same split applies here: the terms text and the IsTermsAndConditions column
				// are set and stored separately.
				_TermsAndConditions = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TermsAndConditions");
				OnTermsAndConditionsChanged();
			}
		}
		private string _TermsAndConditions;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.DateTime> EntryDate
		{
			get
			{
				return _EntryDate;
			}
			set
			{
				OnEntryDateChanging(value);
				ReportPropertyChanging("EntryDate");
				// EntryDate is a DateTime? while EntryTime is a separate string, so any time part
				// inside EntryDate and the EntryTime text are not tied together.
				_EntryDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("EntryDate");
				OnEntryDateChanged();
			}
		}
		private Nullable<global::System.DateTime> _EntryDate;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string EntryTime
		{
			get
			{
				return _EntryTime;
			}
			set
			{
				OnEntryTimeChanging(value);
				ReportPropertyChanging("EntryTime");
				// This is free text with no parsing or format check, so any string, empty or null,
				// is stored.
				_EntryTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("EntryTime");
				OnEntryTimeChanged();
			}
		}
		private string _EntryTime;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string isDiscountItemLevel
		{
			get
			{
				return _isDiscountItemLevel;
			}
			set
			{
				OnisDiscountItemLevelChanging(value);
				ReportPropertyChanging("isDiscountItemLevel");
				// The four isDiscount columns are plain strings with no mutual exclusion;
				// item-level and total-level, or before-tax and after-tax, can both hold values at
				// once, and nothing in this class enforces one choice per pair.
				_isDiscountItemLevel = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("isDiscountItemLevel");
				OnisDiscountItemLevelChanged();
			}
		}
		private string _isDiscountItemLevel;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string isDiscountTotalLevel
		{
			get
			{
				return _isDiscountTotalLevel;
			}
			set
			{
				OnisDiscountTotalLevelChanging(value);
				ReportPropertyChanging("isDiscountTotalLevel");
				// Stored as given; assigning this does not clear or alter isDiscountItemLevel.
				_isDiscountTotalLevel = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("isDiscountTotalLevel");
				OnisDiscountTotalLevelChanged();
			}
		}
		private string _isDiscountTotalLevel;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string isDiscountBeforeTax
		{
			get
			{
				return _isDiscountBeforeTax;
			}
			set
			{
				OnisDiscountBeforeTaxChanging(value);
				ReportPropertyChanging("isDiscountBeforeTax");
				// Stored as given; its text is not compared with isDiscountAfterTax.
				_isDiscountBeforeTax = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("isDiscountBeforeTax");
				OnisDiscountBeforeTaxChanged();
			}
		}
		private string _isDiscountBeforeTax;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string isDiscountAfterTax
		{
			get
			{
				return _isDiscountAfterTax;
			}
			set
			{
				OnisDiscountAfterTaxChanging(value);
				ReportPropertyChanging("isDiscountAfterTax");
				// Stored as given; null and empty are both accepted because isNullable is true.
				_isDiscountAfterTax = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("isDiscountAfterTax");
				OnisDiscountAfterTaxChanged();
			}
		}
		private string _isDiscountAfterTax;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> UserId
		{
			get
			{
				return _UserId;
			}
			set
			{
				OnUserIdChanging(value);
				ReportPropertyChanging("UserId");
				// This is a nullable int recorded with no check.
				_UserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("UserId");
				OnUserIdChanged();
			}
		}
		private Nullable<int> _UserId;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Title
		{
			get
			{
				return _Title;
			}
			set
			{
				OnTitleChanging(value);
				ReportPropertyChanging("Title");
				// Title is stored as given, with null accepted.
				_Title = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Title");
				OnTitleChanged();
			}
		}
		private string _Title;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string IsCustomerNote
		{
			get
			{
				return _IsCustomerNote;
			}
			set
			{
				OnIsCustomerNoteChanging(value);
				ReportPropertyChanging("IsCustomerNote");
				// This is typed string rather than bool, so readers must compare against the exact
				// text writers store.
				_IsCustomerNote = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("IsCustomerNote");
				OnIsCustomerNoteChanged();
			}
		}
		private string _IsCustomerNote;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string IsTermsAndConditions
		{
			get
			{
				return _IsTermsAndConditions;
			}
			set
			{
				OnIsTermsAndConditionsChanging(value);
				ReportPropertyChanging("IsTermsAndConditions");
				// As with IsCustomerNote, this column is stored apart from the text it sits
				// beside.
				_IsTermsAndConditions = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("IsTermsAndConditions");
				OnIsTermsAndConditionsChanged();
			}
		}
		private string _IsTermsAndConditions;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> BillAmount
		{
			get
			{
				return _BillAmount;
			}
			set
			{
				OnBillAmountChanging(value);
				ReportPropertyChanging("BillAmount");
				// BillAmount is a stored total; it is not recalculated from detail lines or tax
				// summary rows, so it holds whatever was last assigned.
				_BillAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("BillAmount");
				OnBillAmountChanged();
			}
		}
		private Nullable<decimal> _BillAmount;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int QuotationId
		{
			get
			{
				return _QuotationId;
			}
			set
			{
				// This is the only setter with an equality guard: assigning the same QuotationId
				// does nothing, while a different value on an entity tracked as anything but added
				// is refused by the tracker during ReportPropertyChanging.
				if (_QuotationId != value)
				{
					OnQuotationIdChanging(value);
					ReportPropertyChanging("QuotationId");
					// For an int, SetValidValue returns the value unchanged, so zero and negative
					// keys pass; the guard above is the only comparison made.
					_QuotationId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("QuotationId");
					OnQuotationIdChanged();
				}
			}
		}
		/// <summary>
		/// This is the backing field for the entity key; the mapping comes from the property's
		/// attributes, not from where the member sits in the class.
		/// </summary>
		private int _QuotationId;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string SeriesMode
		{
			get
			{
				return _SeriesMode;
			}
			set
			{
				OnSeriesModeChanging(value);
				ReportPropertyChanging("SeriesMode");
				// Free text with no fixed set of values checked here.
				_SeriesMode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("SeriesMode");
				OnSeriesModeChanged();
			}
		}
		private string _SeriesMode;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<long> QuotationNumber
		{
			get
			{
				return _QuotationNumber;
			}
			set
			{
				OnQuotationNumberChanging(value);
				ReportPropertyChanging("QuotationNumber");
				// This nullable long is held beside the string QuotationNo; setting one does not
				// update the other, so code that reads both must keep them in step itself.
				_QuotationNumber = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("QuotationNumber");
				OnQuotationNumberChanged();
			}
		}
		private Nullable<long> _QuotationNumber;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Status
		{
			get
			{
				return _Status;
			}
			set
			{
				OnStatusChanging(value);
				ReportPropertyChanging("Status");
				// Status is free text; no allowed values and no transitions between them are
				// checked here.
				_Status = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Status");
				OnStatusChanged();
			}
		}
		private string _Status;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> Ref_InvoiceId
		{
			get
			{
				return _Ref_InvoiceId;
			}
			set
			{
				OnRef_InvoiceIdChanging(value);
				ReportPropertyChanging("Ref_InvoiceId");
				// Null is a valid stored value, and no lookup or existence check on the id happens
				// here.
				_Ref_InvoiceId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Ref_InvoiceId");
				OnRef_InvoiceIdChanged();
			}
		}
		private Nullable<int> _Ref_InvoiceId;

        #endregion

		#region Partial Methods

		/// <summary>
		/// These hooks are declared with no body; when no other part of the partial class supplies
		/// one, every call in the setters is removed along with its argument evaluation.
		/// </summary>
		partial void OnQuotationNoChanging(string value);
		partial void OnQuotationNoChanged();
		partial void OnDateChanging(Nullable<global::System.DateTime> value);
		partial void OnDateChanged();
		partial void OnReferanceChanging(string value);
		partial void OnReferanceChanged();
		partial void OnCustomerIdChanging(Nullable<int> value);
		partial void OnCustomerIdChanged();
		partial void OnSalePersonIdChanging(Nullable<int> value);
		partial void OnSalePersonIdChanged();
		partial void OnCustomerNoteChanging(string value);
		partial void OnCustomerNoteChanged();
		partial void OnTermsAndConditionsChanging(string value);
		partial void OnTermsAndConditionsChanged();
		partial void OnEntryDateChanging(Nullable<global::System.DateTime> value);
		partial void OnEntryDateChanged();
		partial void OnEntryTimeChanging(string value);
		partial void OnEntryTimeChanged();
		partial void OnisDiscountItemLevelChanging(string value);
		partial void OnisDiscountItemLevelChanged();
		partial void OnisDiscountTotalLevelChanging(string value);
		partial void OnisDiscountTotalLevelChanged();
		partial void OnisDiscountBeforeTaxChanging(string value);
		partial void OnisDiscountBeforeTaxChanged();
		partial void OnisDiscountAfterTaxChanging(string value);
		partial void OnisDiscountAfterTaxChanged();
		partial void OnUserIdChanging(Nullable<int> value);
		partial void OnUserIdChanged();
		partial void OnTitleChanging(string value);
		partial void OnTitleChanged();
		partial void OnIsCustomerNoteChanging(string value);
		partial void OnIsCustomerNoteChanged();
		partial void OnIsTermsAndConditionsChanging(string value);
		partial void OnIsTermsAndConditionsChanged();
		partial void OnBillAmountChanging(Nullable<decimal> value);
		partial void OnBillAmountChanged();
		/// <summary>
		/// The QuotationId hooks run only when the key setter's guard passes; every other pair here
		/// runs on each assignment.
		/// </summary>
		partial void OnQuotationIdChanging(int value);
		partial void OnQuotationIdChanged();
		partial void OnSeriesModeChanging(string value);
		partial void OnSeriesModeChanged();
		partial void OnQuotationNumberChanging(Nullable<long> value);
		partial void OnQuotationNumberChanged();
		partial void OnStatusChanging(string value);
		partial void OnStatusChanged();
		partial void OnRef_InvoiceIdChanging(Nullable<int> value);
		partial void OnRef_InvoiceIdChanged();

		#endregion

    }
	
}
