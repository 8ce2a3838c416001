/*
 * Entity class for the business row, mapped to the DortalixDbModelCommon CompanyMst type; each
 * setter brackets its write with change notifications so the owning context can track and save
 * edits.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LanraVan
{
    /// <summary>
    /// The business itself; the first row is the one the program shows and prints.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DortalixDbModelCommon", Name="CompanyMst")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CompanyMst : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 CompanyId
        {
            get { return _CompanyId; }
            set
            {
                // The key write is skipped when the value is unchanged, so no change is reported
                // for it.
                if (_CompanyId != value)
                {
                    ReportPropertyChanging("CompanyId");
                    _CompanyId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CompanyId");
                }
            }
        }
        private Int32 _CompanyId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CompanyName
        {
            get { return _CompanyName; }
            set
            {
                // ReportPropertyChanging has to come before the write and ReportPropertyChanged
                // after it; swapping or dropping one breaks the tracker's pairing of the two
                // calls.
                ReportPropertyChanging("CompanyName");
                _CompanyName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CompanyName");
            }
        }
        private String _CompanyName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String BankDetails
        {
            get { return _BankDetails; }
            set
            {
                ReportPropertyChanging("BankDetails");
                // BankDetails is a single nullable string; any layout inside it is left to whoever
                // reads it.
                _BankDetails = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BankDetails");
            }
        }
        private String _BankDetails;
    }
}
