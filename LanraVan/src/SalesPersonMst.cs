/*
 * Entity class for a sales person row: an integer key and a nullable name, each written through
 * setters that report the change to Entity Framework's tracker before and after the field is set.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LanraVan
{
    /// <summary>
    /// A sales person; invoices and quotations point at it by SalePersonId.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DortalixDbModelCommon", Name="SalesPersonMst")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SalesPersonMst : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 SalesPersonId
        {
            get { return _SalesPersonId; }
            set
            {
                // Only a changed id is reported; writing the current id does nothing.
                if (_SalesPersonId != value)
                {
                    ReportPropertyChanging("SalesPersonId");
                    _SalesPersonId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SalesPersonId");
                }
            }
        }
        private Int32 _SalesPersonId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String SalesPersonName
        {
            get { return _SalesPersonName; }
            set
            {
                // The name setter reports on every assignment and accepts null, since
                // SetValidValue is called with true.
                ReportPropertyChanging("SalesPersonName");
                _SalesPersonName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SalesPersonName");
            }
        }
        private String _SalesPersonName;
    }
}
