/*
 * Entity class for an item row in the DortalixDbModelCommon model. ItemId is the key; name and
 * unit are nullable strings, and rate and tax id are nullable value types, so an item may exist
 * with no price or tax id. Setters report each write to the change tracker so that edits reach the
 * database on save.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LanraVan
{
    /// <summary>
    /// An item for sale: its unit (a UnitMst name), rate and tax.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DortalixDbModelCommon", Name="ItemMst")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ItemMst : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ItemId
        {
            get { return _ItemId; }
            set
            {
                // The change is reported only when the id actually changes.
                if (_ItemId != value)
                {
                    ReportPropertyChanging("ItemId");
                    _ItemId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ItemId");
                }
            }
        }
        private Int32 _ItemId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String ItemName
        {
            get { return _ItemName; }
            set
            {
                ReportPropertyChanging("ItemName");
                _ItemName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ItemName");
            }
        }
        private String _ItemName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Unit
        {
            get { return _Unit; }
            set
            {
                // Unit is free text; nothing here checks it against any unit list.
                ReportPropertyChanging("Unit");
                _Unit = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Unit");
            }
        }
        private String _Unit;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> Rate
        {
            // Rate is Nullable<Decimal>, so a missing rate stays null instead of 0, and readers
            // must handle HasValue.
            get { return _Rate; }
            set
            {
                // SetValidValue for a nullable decimal returns it as it is, with no rounding and
                // no range check.
                ReportPropertyChanging("Rate");
                _Rate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Rate");
            }
        }
        private Nullable<Decimal> _Rate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> TaxId
        {
            get { return _TaxId; }
            set
            {
                // TaxId may be null for an item with no tax id; any integer is accepted.
                ReportPropertyChanging("TaxId");
                _TaxId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TaxId");
            }
        }
        private Nullable<Int32> _TaxId;
    }
}
