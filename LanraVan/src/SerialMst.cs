/*
 * Entity class for a number-series row in the DortalixDbModelCommon model. SerialId is the key;
 * the mode, name, custom title, number mode, prefix and number are nullable strings, and IsActive
 * and IsDefault are nullable integers. Setters only store values and report them to the change
 * tracker. Nothing here works out the next number, joins Prefix and Number, or keeps a single
 * default per mode.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LanraVan
{
    /// <summary>
    /// A book (number series) of a transaction mode; NumberMode "A" numbers documents as Prefix + the next Number.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DortalixDbModelCommon", Name="SerialMst")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SerialMst : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 SerialId
        {
            get { return _SerialId; }
            set
            {
                // The key is reported only when it changes, so reassigning the same id leaves the
                // tracker untouched.
                if (_SerialId != value)
                {
                    ReportPropertyChanging("SerialId");
                    _SerialId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SerialId");
                }
            }
        }
        private Int32 _SerialId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TransactionMode
        {
            get { return _TransactionMode; }
            set
            {
                // TransactionMode is free text; nothing here ties it to DocList rows of the same
                // mode.
                ReportPropertyChanging("TransactionMode");
                _TransactionMode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TransactionMode");
            }
        }
        private String _TransactionMode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TransactionName
        {
            get { return _TransactionName; }
            set
            {
                // TransactionName and CustomBookTitle are separate strings; either may be null
                // while the other is set.
                ReportPropertyChanging("TransactionName");
                _TransactionName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TransactionName");
            }
        }
        private String _TransactionName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String CustomBookTitle
        {
            get { return _CustomBookTitle; }
            set
            {
                // Every string setter reports the change even when the value is unchanged.
                ReportPropertyChanging("CustomBookTitle");
                _CustomBookTitle = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CustomBookTitle");
            }
        }
        private String _CustomBookTitle;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String NumberMode
        {
            get { return _NumberMode; }
            set
            {
                // NumberMode can be any string; the setter does not restrict it to the mode named
                // in the summary.
                ReportPropertyChanging("NumberMode");
                _NumberMode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NumberMode");
            }
        }
        private String _NumberMode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Prefix
        {
            get { return _Prefix; }
            set
            {
                // Prefix may be null; the setter stores it as given, with no trimming.
                ReportPropertyChanging("Prefix");
                _Prefix = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Prefix");
            }
        }
        private String _Prefix;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Number
        {
            get { return _Number; }
            set
            {
                // Number is a String, not an integer, so leading zeros are kept and any arithmetic
                // on it needs a parse; for example, "0042" stays "0042" here.
                ReportPropertyChanging("Number");
                _Number = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Number");
            }
        }
        private String _Number;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> IsActive
        {
            get { return _IsActive; }
            set
            {
                // IsActive and IsDefault are Nullable<Int32>: null, 0, 1 or any other integer is
                // stored unchanged.
                ReportPropertyChanging("IsActive");
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
            }
        }
        private Nullable<Int32> _IsActive;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> IsDefault
        {
            get { return _IsDefault; }
            set
            {
                // Setting IsDefault on one row does not clear it on the others; the setter touches
                // only this entity.
                ReportPropertyChanging("IsDefault");
                _IsDefault = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsDefault");
            }
        }
        private Nullable<Int32> _IsDefault;
    }
}
