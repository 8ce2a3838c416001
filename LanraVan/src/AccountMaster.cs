/*
 * Entity class mapped by Entity Framework's attribute-based ObjectContext model. Each property
 * keeps a private backing field, and every setter wraps the write in ReportPropertyChanging and
 * ReportPropertyChanged so the context's change tracker records the edit. The attributes, not the
 * CLR namespace, tie the class to the DortalixDbModelCommon type of the same name.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LanraVan
{
    /// <summary>
    /// A cash or bank account that receipts are received by; EntryMode is "Cash" or "Bank".
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DortalixDbModelCommon", Name="AccountMaster")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class AccountMaster : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 AccountId
        {
            get { return _AccountId; }
            set
            {
                // The key is reported only when it really changes, so reassigning the same id
                // leaves the tracked state untouched.
                if (_AccountId != value)
                {
                    ReportPropertyChanging("AccountId");
                    _AccountId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AccountId");
                }
            }
        }
        private Int32 _AccountId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String AccountName
        {
            get { return _AccountName; }
            set
            {
                ReportPropertyChanging("AccountName");
                // Passing true marks the string nullable, so null is stored as it is rather than
                // rejected; the setter accepts any text, not only the two modes.
                _AccountName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountName");
            }
        }
        private String _AccountName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String EntryMode
        {
            get { return _EntryMode; }
            set
            {
                ReportPropertyChanging("EntryMode");
                _EntryMode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EntryMode");
            }
        }
        private String _EntryMode;
    }
}
