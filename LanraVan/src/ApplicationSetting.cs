/*
 * Entity class for one stored setting row, tracked by Entity Framework through the
 * ReportPropertyChanging/ReportPropertyChanged pair in each setter. SettingId is the key; code and
 * value are free nullable strings, so nothing here checks that a code is known or that a switch
 * holds "1" or "0".
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LanraVan
{
    /// <summary>
    /// One stored setting: SettingCode is a CommanSettings.ApplicationSettingsCode name, SettingValue its text ("1"/"0" for switches).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DortalixDbModelCommon", Name="ApplicationSetting")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ApplicationSetting : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 SettingId
        {
            get { return _SettingId; }
            set
            {
                // Only a different id is reported, so setting the key to its current value causes
                // no tracking event.
                if (_SettingId != value)
                {
                    ReportPropertyChanging("SettingId");
                    _SettingId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SettingId");
                }
            }
        }
        private Int32 _SettingId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String SettingCode
        {
            get { return _SettingCode; }
            set
            {
                ReportPropertyChanging("SettingCode");
                _SettingCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SettingCode");
            }
        }
        private String _SettingCode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String SettingValue
        {
            get { return _SettingValue; }
            set
            {
                // Every assignment is reported, even of an unchanged value, which marks the
                // property modified for the next save.
                ReportPropertyChanging("SettingValue");
                _SettingValue = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SettingValue");
            }
        }
        private String _SettingValue;
    }
}
