/*
 * Entity class for a customer row under the DortalixDbModelCommon model. CustomerId is the
 * non-nullable entity key and the other three properties are nullable strings. Every setter
 * reports the change before and after writing its backing field, which is how an attached context
 * learns the entity was modified.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LanraVan
{
    /// <summary>
    /// A customer; invoices and quotations point at it by CustomerId.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DortalixDbModelCommon", Name="CustomerMst")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CustomerMst : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 CustomerId
        {
            get { return _CustomerId; }
            set
            {
                // Comparing first means only a real change of the key reaches the change tracker.
                if (_CustomerId != value)
                {
                    ReportPropertyChanging("CustomerId");
                    _CustomerId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CustomerId");
                }
            }
        }
        private Int32 _CustomerId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CustomerName
        {
            get { return _CustomerName; }
            set
            {
                // There is no comparison here: assigning the same name still reports a change.
                ReportPropertyChanging("CustomerName");
                _CustomerName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CustomerName");
            }
        }
        private String _CustomerName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Address
        {
            get { return _Address; }
            set
            {
                ReportPropertyChanging("Address");
                // Address is kept as one string, exactly as assigned.
                _Address = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address");
            }
        }
        private String _Address;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Email
        {
            get { return _Email; }
            set
            {
                // SetValidValue with true accepts null; nothing here checks the format of the
                // text.
                ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email");
            }
        }
        private String _Email;
    }
}
