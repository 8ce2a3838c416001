/*
 * Defines the user entity as an Entity Framework EntityObject whose key, e-mail, password and
 * active flag are all required. CreateUserMst takes all four, so a new object meets the non-null
 * rules from the start. Each setter then reports the change to the tracker before and after
 * writing the field. The two string setters pass false to SetValidValue, so assigning null throws
 * instead of storing it, and IsActive is a plain Int32 that can never be null.
 */
namespace LanraVan
{
    #region Contexts
    
    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DortalixDbModelCommon", Name="UserMst")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class UserMst : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new UserMst object.
        /// </summary>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="emailId">Initial value of the EmailId property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        public static UserMst CreateUserMst(global::System.Int32 userId, global::System.String emailId, global::System.String password, global::System.Int32 isActive)
        {
            // The constructor leaves EmailId and Password null and IsActive at 0. The assignments
            // below run through the validating setters, so a null emailId or password makes the
            // factory throw before it returns.
            UserMst userMst = new UserMst();
            userMst.UserId = userId;
            userMst.EmailId = emailId;
            userMst.Password = password;
            // isActive is stored as given, with no range enforced, so any Int32 such as 0, 1 or -1
            // is accepted.
            userMst.IsActive = isActive;
            return userMst;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // UserId is the key. The guard makes assigning the current id a no-op, since the
                // key of a tracked entity may not change.
                if (_UserId != value)
                {
                    ReportPropertyChanging("UserId");
                    _UserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UserId");
                }
            }
        }
        private global::System.Int32 _UserId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String EmailId
        {
            get
            {
                return _EmailId;
            }
            set
            {
                ReportPropertyChanging("EmailId");
                // Passing false marks EmailId as required: SetValidValue raises a
                // ConstraintException for null, while an empty string still passes.
                _EmailId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EmailId");
            }
        }
        private global::System.String _EmailId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                ReportPropertyChanging("Password");
                // Password keeps the exact string assigned. This setter applies no transformation
                // and, like EmailId, rejects only null.
                _Password = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Password");
            }
        }
        private global::System.String _Password;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                // Unlike the nullable flags on other entities, this is a non-nullable Int32. An
                // object made with new rather than CreateUserMst therefore reads 0 here until the
                // property is set.
                ReportPropertyChanging("IsActive");
                _IsActive = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
            }
        }
        private global::System.Int32 _IsActive;
    
        #endregion

    }
    
    #endregion
    
}
