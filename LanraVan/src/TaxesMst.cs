/*
 * Represents a tax master row as an Entity Framework EntityObject, holding an integer key,
 * descriptive text, a rate and two integer flags. Every setter wraps the field write in
 * ReportPropertyChanging and ReportPropertyChanged, so the context's change tracker sees the old
 * value before the new one lands. The rate and flags are nullable, so a row may carry no rate at
 * all, and nothing in this class derives or validates them.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LanraVan
{
    /// <summary>
    /// A tax, or a tax group when MainTaxId is 1 (its parts are TaxesGroupDetail rows).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DortalixDbModelCommon", Name="TaxesMst")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TaxesMst : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 TaxId
        {
            get { return _TaxId; }
            set
            {
                // TaxId is the key. The equality guard keeps an unchanged assignment from reaching
                // the tracker, which forbids key changes on entities it is tracking.
                if (_TaxId != value)
                {
                    ReportPropertyChanging("TaxId");
                    _TaxId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TaxId");
                }
            }
        }
        private Int32 _TaxId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TaxName
        {
            get { return _TaxName; }
            set
            {
                ReportPropertyChanging("TaxName");
                _TaxName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TaxName");
            }
        }
        private String _TaxName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> TaxPer
        {
            get { return _TaxPer; }
            set
            {
                // TaxPer is a nullable decimal, so null (no rate) and 0 are different states.
                // SetValidValue passes the value through unchanged, and this setter does no
                // rounding: 18.5 is stored as 18.5.
                ReportPropertyChanging("TaxPer");
                _TaxPer = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TaxPer");
            }
        }
        private Nullable<Decimal> _TaxPer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> MainTaxId
        {
            get { return _MainTaxId; }
            set
            {
                ReportPropertyChanging("MainTaxId");
                _MainTaxId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MainTaxId");
            }
        }
        private Nullable<Int32> _MainTaxId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> IsActive
        {
            get { return _IsActive; }
            set
            {
                // IsActive is a nullable integer rather than a bool, so callers must handle null
                // separately from any numeric value.
                ReportPropertyChanging("IsActive");
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
            }
        }
        private Nullable<Int32> _IsActive;
    }
}
