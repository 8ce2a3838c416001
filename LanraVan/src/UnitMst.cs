/*
 * Defines the unit entity as an Entity Framework EntityObject with an integer key and an optional
 * name. CreateUnitMst builds a new instance with its key already set. From then on, each setter
 * routes every change through ReportPropertyChanging and ReportPropertyChanged, so a context
 * tracking the object records the old value and marks the member modified.
 */
namespace LanraVan
{
    #region Contexts
    
    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DortalixDbModelCommon", Name="UnitMst")]
    public class UnitMst : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new UnitMst object.
        /// </summary>
        /// <param name="unitId">Initial value of the UnitId property.</param>
        public static UnitMst CreateUnitMst(global::System.Int32 unitId)
        {
            // Only the key is set here; UnitName stays null until assigned, which the nullable
            // column allows.
            UnitMst unitMst = new UnitMst();
            unitMst.UnitId = unitId;
            return unitMst;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 UnitId
        {
            get
            {
                return _UnitId;
            }
            set
            {
                // Assigning the same UnitId skips both notifications, so re-setting the key of a
                // tracked unit does not trip the tracker's ban on key changes.
                if (_UnitId != value)
                {
                    ReportPropertyChanging("UnitId");
                    _UnitId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UnitId");
                }
            }
        }
        private global::System.Int32 _UnitId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UnitName
        {
            get
            {
                return _UnitName;
            }
            set
            {
                // Changing must be reported before the field write so the tracker can capture the
                // old name. Reversing the order would leave the new value recorded as the
                // original.
                ReportPropertyChanging("UnitName");
                _UnitName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UnitName");
            }
        }
        private global::System.String _UnitName;
        #endregion

    }
    
    #endregion
    
}
