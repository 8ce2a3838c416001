/*
 * Maps one row of a setup-configuration entity onto an Entity Framework EntityObject, so that a
 * context can track, save and serialize it. Each property pairs a private field with a setter. The
 * setter brackets the write between ReportPropertyChanging and ReportPropertyChanged, so the
 * change tracker records the old value first and marks the member modified afterwards.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LanraVan
{
    /// <summary>
    /// A first-run setup step: the BriraVex form FormObjectName is shown once while IsConfig is 0.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DortalixDbModelCommon", Name="SetupConfigration")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SetupConfigration : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 Uid
        {
            get { return _Uid; }
            set
            {
                // Uid is the entity key, and the tracker rejects any change to the key of an
                // entity it already tracks. This guard makes assigning the current value a no-op,
                // so it never reaches the tracker.
                if (_Uid != value)
                {
                    ReportPropertyChanging("Uid");
                    _Uid = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Uid");
                }
            }
        }
        private Int32 _Uid;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String FormObjectName
        {
            get { return _FormObjectName; }
            set
            {
                ReportPropertyChanging("FormObjectName");
                // Passing true lets SetValidValue accept null, matching IsNullable=true on the
                // attribute. Null and empty text stay distinct, because nothing converts one into
                // the other.
                _FormObjectName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FormObjectName");
            }
        }
        private String _FormObjectName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> IsConfig
        {
            get { return _IsConfig; }
            set
            {
                ReportPropertyChanging("IsConfig");
                _IsConfig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsConfig");
            }
        }
        private Nullable<Int32> _IsConfig;
    }
}
