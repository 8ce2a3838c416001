/*
 * Holds one row that links two tax records as an Entity Framework EntityObject, with an integer
 * key, two nullable tax ids and an ordering number. Each setter reports the change to the tracker
 * before and after writing the field, so the context knows to update that column on save. There
 * are no navigation properties: the tax ids are plain integers, and nothing here checks that they
 * point at existing rows.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LanraVan
{
    /// <summary>
    /// One tax of a tax group: MainTaxId is the group's TaxId, ReferenceTaxId the tax's.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DortalixDbModelCommon", Name="TaxesGroupDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TaxesGroupDetail : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 TaxesGroupDetailId
        {
            get { return _TaxesGroupDetailId; }
            set
            {
                // Example: with the key at 7, assigning 7 again skips both reports. Assigning 8
                // reports a change, which the tracker refuses once the entity is attached.
                if (_TaxesGroupDetailId != value)
                {
                    ReportPropertyChanging("TaxesGroupDetailId");
                    _TaxesGroupDetailId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TaxesGroupDetailId");
                }
            }
        }
        private Int32 _TaxesGroupDetailId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> MainTaxId
        {
            get { return _MainTaxId; }
            set
            {
                // Non-key setters report on every assignment, even of an equal value, and they
                // accept null because the column is nullable.
                ReportPropertyChanging("MainTaxId");
                _MainTaxId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MainTaxId");
            }
        }
        private Nullable<Int32> _MainTaxId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ReferenceTaxId
        {
            get { return _ReferenceTaxId; }
            set
            {
                ReportPropertyChanging("ReferenceTaxId");
                _ReferenceTaxId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReferenceTaxId");
            }
        }
        private Nullable<Int32> _ReferenceTaxId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> SrNo
        {
            get { return _SrNo; }
            set
            {
                // SrNo is stored as given. This class neither numbers rows nor detects duplicate
                // values within a group.
                ReportPropertyChanging("SrNo");
                _SrNo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SrNo");
            }
        }
        private Nullable<Int32> _SrNo;
    }
}
