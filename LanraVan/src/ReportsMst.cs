/*
 * Entity class for a report definition row in the DortalixDbModelCommon model. ReportId is the
 * non-nullable key. Title, method name, query, parameters, conditions, the pivot flag and the
 * pivot script are all nullable strings, and IsActive is a nullable integer. Every setter brackets
 * its write with ReportPropertyChanging and ReportPropertyChanged so an attached context tracks
 * edits; nothing here parses, runs or validates the query text.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LanraVan
{
    /// <summary>
    /// A report of the report list: its query, parameters and conditions, and the pivot script when IsPivot is set.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DortalixDbModelCommon", Name="ReportsMst")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ReportsMst : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ReportId
        {
            get { return _ReportId; }
            set
            {
                // Comparing before reporting keeps a reassignment of the same key from touching
                // the tracker.
                if (_ReportId != value)
                {
                    ReportPropertyChanging("ReportId");
                    _ReportId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ReportId");
                }
            }
        }
        private Int32 _ReportId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String ReportTitle
        {
            get { return _ReportTitle; }
            set
            {
                // Every assignment is reported, even of the same title, so the property is marked
                // modified.
                ReportPropertyChanging("ReportTitle");
                _ReportTitle = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReportTitle");
            }
        }
        private String _ReportTitle;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String MethodName
        {
            get { return _MethodName; }
            set
            {
                // MethodName is stored as plain text, with no check that it names anything.
                ReportPropertyChanging("MethodName");
                _MethodName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MethodName");
            }
        }
        private String _MethodName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Query
        {
            get { return _Query; }
            set
            {
                // Query is kept verbatim; nothing here combines it with Parameters or Conditions.
                ReportPropertyChanging("Query");
                _Query = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Query");
            }
        }
        private String _Query;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Parameters
        {
            get { return _Parameters; }
            set
            {
                // Parameters and Conditions are each a single string, so any list format inside
                // them is up to the code that reads them.
                ReportPropertyChanging("Parameters");
                _Parameters = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Parameters");
            }
        }
        private String _Parameters;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Conditions
        {
            get { return _Conditions; }
            set
            {
                // Each string setter passes true to SetValidValue, so null is kept rather than
                // raising a constraint error.
                ReportPropertyChanging("Conditions");
                _Conditions = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Conditions");
            }
        }
        private String _Conditions;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String IsPivot
        {
            get { return _IsPivot; }
            set
            {
                // IsPivot is a string rather than an integer like IsActive, so it is stored as
                // whatever text is assigned, and null passes.
                ReportPropertyChanging("IsPivot");
                _IsPivot = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IsPivot");
            }
        }
        private String _IsPivot;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String PivotScript
        {
            get { return _PivotScript; }
            set
            {
                // PivotScript is stored independently of IsPivot; the setter neither requires it
                // nor clears it when the flag changes.
                ReportPropertyChanging("PivotScript");
                _PivotScript = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PivotScript");
            }
        }
        private String _PivotScript;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> IsActive
        {
            get { return _IsActive; }
            set
            {
                // IsActive is Nullable<Int32>; null and any integer are stored unchanged.
                ReportPropertyChanging("IsActive");
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
            }
        }
        private Nullable<Int32> _IsActive;
    }
}
