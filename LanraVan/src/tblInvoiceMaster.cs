/*
 * Holds one invoice header record as an Entity Framework EntityObject mapped to the
 * tblInvoiceMaster entity of the DortalixDbModelCommon model, with numbering, customer,
 * discount-mode, date and payment fields for a single invoice. The factory sets only the InvoiceId
 * key and leaves every other property null. Each setter runs the same sequence: a partial Changing
 * hook, ReportPropertyChanging, the field write through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook, so the change tracker of any context holding
 * the object sees every write. No member computes one field from another, so amounts, dates and
 * flags are stored exactly as callers assign them.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;

namespace LanraVan
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="DortalixDbModelCommon", Name="tblInvoiceMaster")]
    public partial class tblInvoiceMaster : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tblInvoiceMaster object.
        /// </summary>
        /// <param name="invoiceId">Initial value of the InvoiceId property.</param>
        public static tblInvoiceMaster CreatetblInvoiceMaster(global::System.Int32 invoiceId)
        {
            // Builds a new instance with the parameterless constructor, so no context tracks it
            // yet and the key write below cannot be refused by a tracker. Every property except
            // the key keeps its default, which is null for all of them because each is a string or
            // a nullable type.
            tblInvoiceMaster tblInvoiceMaster = new tblInvoiceMaster();
            // Assigns through the property rather than the field, so the hooks and change reports
            // run. With invoiceId 0 the setter's equality guard finds the field already at 0 and
            // skips all of them, so the key stays 0 and nothing is reported.
            tblInvoiceMaster.InvoiceId = invoiceId;
            // The returned object is not attached to any context; this method touches none, so the
            // caller decides where it is added.
            return tblInvoiceMaster;
        }

        #endregion

        #region Simple Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 InvoiceId
        {
            get
            {
                return _InvoiceId;
            }
            // InvoiceId is the entity key (EntityKeyProperty=true, IsNullable=false), so it is a
            // plain int that cannot hold null; an instance whose key was never assigned carries 0.
            set
            {
                // Of all the setters in this class, only the key setter compares before writing.
                // Assigning the current value, for example 12 over 12, skips both hooks and both
                // reports, so nothing reaches the tracker. A different value goes through the full
                // sequence.
                if (_InvoiceId != value)
                {
                    OninvoiceIdChanging(value);
                    // ReportPropertyChanging runs before the field write so the tracker can still
                    // see the old key. Once the entity is tracked in a state other than Added, the
                    // tracker refuses a key change at this call and throws, so assign the key
                    // before the entity is attached or while it is still being added.
                    ReportPropertyChanging("InvoiceId");
                    // For a non-nullable int, SetValidValue returns the value as given, so the key
                    // is stored unchanged.
                    _InvoiceId = StructuralObject.SetValidValue(value);
                    // ReportPropertyChanged must pair with the preceding ReportPropertyChanging
                    // for the same name. The string must equal the mapped property name exactly,
                    // or the tracker rejects the call.
                    ReportPropertyChanged("InvoiceId");
                    // The Changed hook runs after the field and the tracker both hold the new
                    // value, so an implementation reads the updated InvoiceId.
                    OninvoiceIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key; it starts at 0, and that starting value is why the guard
        /// above treats a factory call with 0 as no change.
        /// </summary>
        private global::System.Int32 _InvoiceId;
        /// <summary>
        /// These are partial hooks with no body here. A call to an unimplemented partial method
        /// does nothing, and a Changing implementation receives the incoming value while the field
        /// still holds the old one.
        /// </summary>
        partial void OninvoiceIdChanging(global::System.Int32 value);
        partial void OninvoiceIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String InvoiceNo
        {
            get
            {
                return _InvoiceNo;
            }
            set
            {
                // Non-key setters have no equality guard. Assigning the same string again still
                // runs both hooks and both reports, so the tracker is told of a change even when
                // the value is identical.
                OninvoiceNoChanging(value);
                ReportPropertyChanging("InvoiceNo");
                // The true argument declares the property nullable, so assigning null stores null
                // instead of failing validation; every string property in this class passes true.
                _InvoiceNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("InvoiceNo");
                OninvoiceNoChanged();
            }
        }
        /// <summary>
        /// InvoiceNo is a string kept apart from InvoiceNumber and SeriesMode, and no member here
        /// builds one from the others, so keeping the three consistent falls to the code that sets
        /// them.
        /// </summary>
        private global::System.String _InvoiceNo;
        partial void OninvoiceNoChanging(global::System.String value);
        partial void OninvoiceNoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SeriesMode
        {
            get
            {
                return _SeriesMode;
            }
            set
            {
                OnSeriesModeChanging(value);
                ReportPropertyChanging("SeriesMode");
                // SeriesMode accepts any text or null; the class does not check it against a fixed
                // set of values.
                _SeriesMode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SeriesMode");
                OnSeriesModeChanged();
            }
        }
        private global::System.String _SeriesMode;
        partial void OnSeriesModeChanging(global::System.String value);
        partial void OnSeriesModeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> InvoiceNumber
        {
            get
            {
                return _InvoiceNumber;
            }
            set
            {
                OnInvoiceNumberChanging(value);
                ReportPropertyChanging("InvoiceNumber");
                // For a nullable long, SetValidValue returns the value as given, so null stays
                // null and any Int64 is stored unchanged.
                _InvoiceNumber = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("InvoiceNumber");
                OnInvoiceNumberChanged();
            }
        }
        /// <summary>
        /// InvoiceNumber is a nullable Int64 with no tie to InvoiceId in code: an invoice with
        /// InvoiceId 5 can carry any InvoiceNumber or none.
        /// </summary>
        private Nullable<global::System.Int64> _InvoiceNumber;
        partial void OnInvoiceNumberChanging(Nullable<global::System.Int64> value);
        partial void OnInvoiceNumberChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String InvoiceType
        {
            get
            {
                return _InvoiceType;
            }
            set
            {
                OnInvoiceTypeChanging(value);
                ReportPropertyChanging("InvoiceType");
                // InvoiceType is free text or null; nothing here branches on it.
                _InvoiceType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("InvoiceType");
                OnInvoiceTypeChanged();
            }
        }
        private global::System.String _InvoiceType;
        partial void OnInvoiceTypeChanging(global::System.String value);
        partial void OnInvoiceTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> BookId
        {
            get
            {
                return _BookId;
            }
            set
            {
                OnBookIdChanging(value);
                ReportPropertyChanging("BookId");
                // Setting BookId does not look up, fill or clear BookName; the two are written
                // independently.
                _BookId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BookId");
                OnBookIdChanged();
            }
        }
        /// <summary>
        /// BookId is a nullable int, and this class has no navigation property that loads a related
        /// object from it.
        /// </summary>
        private Nullable<global::System.Int32> _BookId;
        partial void OnBookIdChanging(Nullable<global::System.Int32> value);
        partial void OnBookIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BookName
        {
            get
            {
                return _BookName;
            }
            set
            {
                OnBookNameChanging(value);
                ReportPropertyChanging("BookName");
                _BookName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BookName");
                OnBookNameChanged();
            }
        }
        private global::System.String _BookName;
        partial void OnBookNameChanging(global::System.String value);
        partial void OnBookNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                OnTitleChanging(value);
                ReportPropertyChanging("Title");
                // Title is stored as given, null included, like the other string properties.
                _Title = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Title");
                OnTitleChanged();
            }
        }
        private global::System.String _Title;
        partial void OnTitleChanging(global::System.String value);
        partial void OnTitleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // Date is a nullable DateTime, so an invoice may be saved with no date at all.
                _Date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Date");
                OnDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _Date;
        partial void OnDateChanging(Nullable<global::System.DateTime> value);
        partial void OnDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DueDate
        {
            get
            {
                return _DueDate;
            }
            set
            {
                OnDueDateChanging(value);
                ReportPropertyChanging("DueDate");
                // DueDate is not derived from Date and DueDays. With DueDays set to 30, DueDate
                // keeps whatever was last assigned, or null, whatever Date holds.
                _DueDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DueDate");
                OnDueDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _DueDate;
        partial void OnDueDateChanging(Nullable<global::System.DateTime> value);
        partial void OnDueDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Referance
        {
            get
            {
                return _Referance;
            }
            set
            {
                OnReferanceChanging(value);
                // The reported name must match the mapped property name as it is spelled here,
                // Referance; a string that names no member of the entity is rejected by the
                // tracker.
                ReportPropertyChanging("Referance");
                _Referance = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Referance");
                OnReferanceChanged();
            }
        }
        private global::System.String _Referance;
        partial void OnReferanceChanging(global::System.String value);
        partial void OnReferanceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
                // CustomerId is a nullable int with no navigation property here; CustomerName,
                // CustomerAddress and CustomerContactNo are separate stored values that no code in
                // this class fills from it.
                _CustomerId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CustomerId");
                OnCustomerIdChanged();
            }
        }
        private Nullable<global::System.Int32> _CustomerId;
        partial void OnCustomerIdChanging(Nullable<global::System.Int32> value);
        partial void OnCustomerIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CustomerName
        {
            get
            {
                return _CustomerName;
            }
            set
            {
                OnCustomerNameChanging(value);
                ReportPropertyChanging("CustomerName");
                _CustomerName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CustomerName");
                OnCustomerNameChanged();
            }
        }
        /// <summary>
        /// CustomerName holds whatever text was assigned, so changing CustomerId later leaves the
        /// name as it was.
        /// </summary>
        private global::System.String _CustomerName;
        partial void OnCustomerNameChanging(global::System.String value);
        partial void OnCustomerNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CustomerAddress
        {
            get
            {
                return _CustomerAddress;
            }
            set
            {
                OnCustomerAddressChanging(value);
                ReportPropertyChanging("CustomerAddress");
                _CustomerAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CustomerAddress");
                OnCustomerAddressChanged();
            }
        }
        private global::System.String _CustomerAddress;
        partial void OnCustomerAddressChanging(global::System.String value);
        partial void OnCustomerAddressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CustomerContactNo
        {
            get
            {
                return _CustomerContactNo;
            }
            set
            {
                OnCustomerContactNoChanging(value);
                ReportPropertyChanging("CustomerContactNo");
                // CustomerContactNo is a string, so no numeric format or length is checked here.
                _CustomerContactNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CustomerContactNo");
                OnCustomerContactNoChanged();
            }
        }
        private global::System.String _CustomerContactNo;
        partial void OnCustomerContactNoChanging(global::System.String value);
        partial void OnCustomerContactNoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SalePersonId
        {
            get
            {
                return _SalePersonId;
            }
            set
            {
                OnSalePersonIdChanging(value);
                ReportPropertyChanging("SalePersonId");
                // SalePersonId is a nullable int, so an invoice may have no salesperson recorded.
                _SalePersonId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SalePersonId");
                OnSalePersonIdChanged();
            }
        }
        private Nullable<global::System.Int32> _SalePersonId;
        partial void OnSalePersonIdChanging(Nullable<global::System.Int32> value);
        partial void OnSalePersonIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CustomerNote
        {
            get
            {
                return _CustomerNote;
            }
            set
            {
                OnCustomerNoteChanging(value);
                ReportPropertyChanging("CustomerNote");
                _CustomerNote = StructuralObject.SetValidValue(value, true);
                // CustomerNote is stored whether or not IsCustomerNote is set; the two are never
                // checked against each other.
                ReportPropertyChanged("CustomerNote");
                OnCustomerNoteChanged();
            }
        }
        private global::System.String _CustomerNote;
        partial void OnCustomerNoteChanging(global::System.String value);
        partial void OnCustomerNoteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TermsAndConditions
        {
            get
            {
                return _TermsAndConditions;
            }
            set
            {
                OnTermsAndConditionsChanging(value);
                ReportPropertyChanging("TermsAndConditions");
                _TermsAndConditions = StructuralObject.SetValidValue(value, true);
                // TermsAndConditions is kept independent of IsTermsAndConditions in the same way
                // as the note and its flag.
                ReportPropertyChanged("TermsAndConditions");
                OnTermsAndConditionsChanged();
            }
        }
        private global::System.String _TermsAndConditions;
        partial void OnTermsAndConditionsChanging(global::System.String value);
        partial void OnTermsAndConditionsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // EntryDate is a nullable DateTime kept apart from Date, so the invoice date and
                // the entry date can differ.
                _EntryDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EntryDate");
                OnEntryDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _EntryDate;
        partial void OnEntryDateChanging(Nullable<global::System.DateTime> value);
        partial void OnEntryDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EntryTime
        {
            get
            {
                return _EntryTime;
            }
            set
            {
                OnEntryTimeChanging(value);
                ReportPropertyChanging("EntryTime");
                // EntryTime is a string separate from EntryDate. Nothing here parses or combines
                // them, so a time part inside EntryDate and the text in EntryTime can disagree.
                _EntryTime = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EntryTime");
                OnEntryTimeChanged();
            }
        }
        private global::System.String _EntryTime;
        partial void OnEntryTimeChanging(global::System.String value);
        partial void OnEntryTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String isDiscountItemLevel
        {
            get
            {
                return _isDiscountItemLevel;
            }
            set
            {
                OnisDiscountItemLevelChanging(value);
                ReportPropertyChanging("isDiscountItemLevel");
                // The discount flags are strings, not booleans, and accept any text or null; this
                // class gives no meaning to particular values.
                _isDiscountItemLevel = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("isDiscountItemLevel");
                OnisDiscountItemLevelChanged();
            }
        }
        /// <summary>
        /// The four discount flags are independent fields, so nothing stops isDiscountItemLevel and
        /// isDiscountTotalLevel from both holding a value at the same time.
        /// </summary>
        private global::System.String _isDiscountItemLevel;
        partial void OnisDiscountItemLevelChanging(global::System.String value);
        partial void OnisDiscountItemLevelChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String isDiscountTotalLevel
        {
            get
            {
                return _isDiscountTotalLevel;
            }
            set
            {
                OnisDiscountTotalLevelChanging(value);
                ReportPropertyChanging("isDiscountTotalLevel");
                _isDiscountTotalLevel = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("isDiscountTotalLevel");
                OnisDiscountTotalLevelChanged();
            }
        }
        private global::System.String _isDiscountTotalLevel;
        partial void OnisDiscountTotalLevelChanging(global::System.String value);
        partial void OnisDiscountTotalLevelChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String isDiscountBeforeTax
        {
            get
            {
                return _isDiscountBeforeTax;
            }
            set
            {
                OnisDiscountBeforeTaxChanging(value);
                ReportPropertyChanging("isDiscountBeforeTax");
                // isDiscountBeforeTax and isDiscountAfterTax are likewise not mutually exclusive
                // here; any combination, including both null, is stored.
                _isDiscountBeforeTax = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("isDiscountBeforeTax");
                OnisDiscountBeforeTaxChanged();
            }
        }
        private global::System.String _isDiscountBeforeTax;
        partial void OnisDiscountBeforeTaxChanging(global::System.String value);
        partial void OnisDiscountBeforeTaxChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String isDiscountAfterTax
        {
            get
            {
                return _isDiscountAfterTax;
            }
            set
            {
                OnisDiscountAfterTaxChanging(value);
                ReportPropertyChanging("isDiscountAfterTax");
                _isDiscountAfterTax = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("isDiscountAfterTax");
                OnisDiscountAfterTaxChanged();
            }
        }
        private global::System.String _isDiscountAfterTax;
        partial void OnisDiscountAfterTaxChanging(global::System.String value);
        partial void OnisDiscountAfterTaxChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                OnUserIdChanging(value);
                ReportPropertyChanging("UserId");
                // UserId is a nullable int written as given, with no lookup against any user
                // record.
                _UserId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserId");
                OnUserIdChanged();
            }
        }
        private Nullable<global::System.Int32> _UserId;
        partial void OnUserIdChanging(Nullable<global::System.Int32> value);
        partial void OnUserIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IsCustomerNote
        {
            get
            {
                return _IsCustomerNote;
            }
            set
            {
                OnIsCustomerNoteChanging(value);
                ReportPropertyChanging("IsCustomerNote");
                // IsCustomerNote is a string flag; whatever text it holds, CustomerNote is still
                // stored and serialized.
                _IsCustomerNote = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IsCustomerNote");
                OnIsCustomerNoteChanged();
            }
        }
        private global::System.String _IsCustomerNote;
        partial void OnIsCustomerNoteChanging(global::System.String value);
        partial void OnIsCustomerNoteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IsTermsAndConditions
        {
            get
            {
                return _IsTermsAndConditions;
            }
            set
            {
                OnIsTermsAndConditionsChanging(value);
                ReportPropertyChanging("IsTermsAndConditions");
                // IsTermsAndConditions is written independently of TermsAndConditions, so either
                // can hold a value while the other is null.
                _IsTermsAndConditions = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IsTermsAndConditions");
                OnIsTermsAndConditionsChanged();
            }
        }
        private global::System.String _IsTermsAndConditions;
        partial void OnIsTermsAndConditionsChanging(global::System.String value);
        partial void OnIsTermsAndConditionsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> BillAmount
        {
            get
            {
                return _BillAmount;
            }
            set
            {
                OnBillAmountChanging(value);
                ReportPropertyChanging("BillAmount");
                // BillAmount is a nullable decimal written as given. No rounding, sign check or
                // recalculation of the other amounts happens here.
                _BillAmount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BillAmount");
                OnBillAmountChanged();
            }
        }
        /// <summary>
        /// Nothing keeps DueAmount equal to BillAmount minus ReceivedAmount. With BillAmount 500
        /// and ReceivedAmount 200, DueAmount is 300 only if a caller assigns 300; otherwise it
        /// keeps its previous value or null.
        /// </summary>
        private Nullable<global::System.Decimal> _BillAmount;
        partial void OnBillAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnBillAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> Ref_QuotationId
        {
            get
            {
                return _Ref_QuotationId;
            }
            set
            {
                OnRef_QuotationIdChanging(value);
                ReportPropertyChanging("Ref_QuotationId");
                // Ref_QuotationId is a nullable int with no navigation property here, so assigning
                // it loads nothing.
                _Ref_QuotationId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ref_QuotationId");
                OnRef_QuotationIdChanged();
            }
        }
        private Nullable<global::System.Int32> _Ref_QuotationId;
        partial void OnRef_QuotationIdChanging(Nullable<global::System.Int32> value);
        partial void OnRef_QuotationIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ReceiptId
        {
            get
            {
                return _ReceiptId;
            }
            set
            {
                OnReceiptIdChanging(value);
                ReportPropertyChanging("ReceiptId");
                // ReceiptId is stored independently of ReceivedAmount: a ReceiptId can be set
                // while ReceivedAmount is null, and the reverse.
                _ReceiptId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReceiptId");
                OnReceiptIdChanged();
            }
        }
        private Nullable<global::System.Int32> _ReceiptId;
        partial void OnReceiptIdChanging(Nullable<global::System.Int32> value);
        partial void OnReceiptIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> ReceivedAmount
        {
            get
            {
                return _ReceivedAmount;
            }
            set
            {
                OnReceivedAmountChanging(value);
                ReportPropertyChanging("ReceivedAmount");
                // Setting ReceivedAmount does not touch DueAmount or ReceiveStatus; each needs its
                // own assignment to stay in step.
                _ReceivedAmount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReceivedAmount");
                OnReceivedAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _ReceivedAmount;
        partial void OnReceivedAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnReceivedAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> DueAmount
        {
            get
            {
                return _DueAmount;
            }
            set
            {
                OnDueAmountChanging(value);
                ReportPropertyChanging("DueAmount");
                // DueAmount accepts any decimal, negative values and null included, because
                // SetValidValue applies no range check to a nullable decimal.
                _DueAmount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DueAmount");
                OnDueAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _DueAmount;
        partial void OnDueAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnDueAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ReceiveStatus
        {
            get
            {
                return _ReceiveStatus;
            }
            set
            {
                OnReceiveStatusChanging(value);
                ReportPropertyChanging("ReceiveStatus");
                // ReceiveStatus is free text updated independently of the amounts. Setting
                // ReceivedAmount equal to BillAmount leaves it as it was.
                _ReceiveStatus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReceiveStatus");
                OnReceiveStatusChanged();
            }
        }
        private global::System.String _ReceiveStatus;
        partial void OnReceiveStatusChanging(global::System.String value);
        partial void OnReceiveStatusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> DueDays
        {
            get
            {
                return _DueDays;
            }
            set
            {
                OnDueDaysChanging(value);
                ReportPropertyChanging("DueDays");
                // DueDays is a nullable int count stored as given; negative values and zero are
                // accepted, and no date is computed from it.
                _DueDays = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DueDays");
                OnDueDaysChanged();
            }
        }
        /// <summary>
        /// Backing field for DueDays; it starts null on a new instance, as every nullable field in
        /// this class does.
        /// </summary>
        private Nullable<global::System.Int32> _DueDays;
        partial void OnDueDaysChanging(Nullable<global::System.Int32> value);
        partial void OnDueDaysChanged();

        #endregion

    }

    #endregion

}
