/*
 * Defines the Entity Framework entity for one tax summary row of a quotation. The row has a code,
 * a name, a percentage held as text, an amount, a serial number and a nullable QuotationMasterId,
 * beside a non-null int key. Setters follow the same ordered sequence of hook,
 * ReportPropertyChanging, store, ReportPropertyChanged and hook, so the change tracker sees old
 * and new values. Only the key setter skips an assignment that repeats the current value.
 */
using System;

namespace LanraVan
{	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DortalixDbModelCommon", Name="tblQuotationTaxesSummary")]
	public partial class tblQuotationTaxesSummary : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new tblQuotationTaxesSummary object.
		/// </summary>
		/// <param name="quotaTaxesSummaryId">Initial value of the QuotaTaxesSummaryId property.</param>
		public static tblQuotationTaxesSummary CreatetblQuotationTaxesSummary(int quotaTaxesSummaryId)
		{
			// Every column but the key starts null.
			tblQuotationTaxesSummary tblQuotationTaxesSummary = new tblQuotationTaxesSummary();
			// With 0 the guard finds no change and nothing fires; any other value raises both
			// hooks and both reports on the still-unattached object.
			tblQuotationTaxesSummary.QuotaTaxesSummaryId = quotaTaxesSummaryId;
			return tblQuotationTaxesSummary;
		}

        #endregion

        #region Primitive Properties

        /// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<int> TaxSummarySrNo
		{
			get
			{
				return _TaxSummarySrNo;
			}
			set
			{
				// No uniqueness or ordering rule is enforced, so duplicate or null serial numbers
				// are accepted.
				OnTaxSummarySrNoChanging(value);
				ReportPropertyChanging("TaxSummarySrNo");
				_TaxSummarySrNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("TaxSummarySrNo");
				OnTaxSummarySrNoChanged();
			}
		}
		private Nullable<int> _TaxSummarySrNo;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int QuotaTaxesSummaryId
		{
			get
			{
				return _QuotaTaxesSummaryId;
			}
			set
			{
				// The equality guard makes repeating the current key do nothing; a different key
				// on an entity tracked as anything but added is refused by the tracker.
				if (_QuotaTaxesSummaryId != value)
				{
					OnQuotaTaxesSummaryIdChanging(value);
					ReportPropertyChanging("QuotaTaxesSummaryId");
					_QuotaTaxesSummaryId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("QuotaTaxesSummaryId");
					OnQuotaTaxesSummaryIdChanged();
				}
			}
		}
		private int _QuotaTaxesSummaryId;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string FieldCode
		{
			get
			{
				return _FieldCode;
			}
			set
			{
				OnFieldCodeChanging(value);
				ReportPropertyChanging("FieldCode");
				// The code is stored as given, with no lookup against any tax table here.
				_FieldCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("FieldCode");
				OnFieldCodeChanged();
			}
		}
		private string _FieldCode;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string FieldName
		{
			get
			{
				return _FieldName;
			}
			set
			{
				OnFieldNameChanging(value);
				ReportPropertyChanging("FieldName");
				_FieldName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("FieldName");
				OnFieldNameChanged();
			}
		}
		private string _FieldName;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string FieldPer
		{
			get
			{
				return _FieldPer;
			}
			set
			{
				OnFieldPerChanging(value);
				ReportPropertyChanging("FieldPer");
				// The percentage is a string while FieldAmount is a decimal, so no arithmetic ties
				// them; empty or non-numeric text is stored as given.
				_FieldPer = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("FieldPer");
				OnFieldPerChanged();
			}
		}
		private string _FieldPer;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<decimal> FieldAmount
		{
			get
			{
				return _FieldAmount;
			}
			set
			{
				OnFieldAmountChanging(value);
				ReportPropertyChanging("FieldAmount");
				// The amount is stored as assigned and is not derived from FieldPer or from any
				// detail line.
				_FieldAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("FieldAmount");
				OnFieldAmountChanged();
			}
		}
		private Nullable<decimal> _FieldAmount;
		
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
				OnQuotationMasterIdChanging(value);
				ReportPropertyChanging("QuotationMasterId");
				// This is the same kind of nullable int link as on tblQuotationDetail; nothing
				// here checks it against a tblQuotationMaster key.
				_QuotationMasterId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("QuotationMasterId");
				OnQuotationMasterIdChanged();
			}
		}
		private Nullable<int> _QuotationMasterId;

        #endregion

		#region Partial Methods

		/// <summary>
		/// These hooks are bodiless declarations; calls to any without an implementation elsewhere
		/// in the partial class are removed, so the setters pay nothing for them.
		/// </summary>
		partial void OnTaxSummarySrNoChanging(Nullable<int> value);
		partial void OnTaxSummarySrNoChanged();
		partial void OnQuotaTaxesSummaryIdChanging(int value);
		partial void OnQuotaTaxesSummaryIdChanged();
		partial void OnFieldCodeChanging(string value);
		partial void OnFieldCodeChanged();
		partial void OnFieldNameChanging(string value);
		partial void OnFieldNameChanged();
		partial void OnFieldPerChanging(string value);
		partial void OnFieldPerChanged();
		partial void OnFieldAmountChanging(Nullable<decimal> value);
		partial void OnFieldAmountChanged();
		partial void OnQuotationMasterIdChanging(Nullable<int> value);
		partial void OnQuotationMasterIdChanged();

		#endregion

    }
	
}
