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
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DortalixDbModelCommon", Name="tblReceiptExcessAmtDetail")]
    public class tblReceiptExcessAmtDetail : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new tblReceiptExcessAmtDetail object.
        /// </summary>
        /// <param name="receiptExcessDetailId">Initial value of the ReceiptExcessDetailId property.</param>
        public static tblReceiptExcessAmtDetail CreatetblReceiptExcessAmtDetail(global::System.Int32 receiptExcessDetailId)
        {
            tblReceiptExcessAmtDetail tblReceiptExcessAmtDetail = new tblReceiptExcessAmtDetail();
            tblReceiptExcessAmtDetail.ReceiptExcessDetailId = receiptExcessDetailId;
            return tblReceiptExcessAmtDetail;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ReceiptMasterId
        {
            get
            {
                return _ReceiptMasterId;
            }
            set
            {
                ReportPropertyChanging("ReceiptMasterId");
                _ReceiptMasterId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReceiptMasterId");
            }
        }
        private global::System.Nullable<global::System.Int32> _ReceiptMasterId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                ReportPropertyChanging("CustomerId");
                _CustomerId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CustomerId");
            }
        }
        private global::System.Nullable<global::System.Int32> _CustomerId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> ReceiveAmount
        {
            get
            {
                return _ReceiveAmount;
            }
            set
            {
                ReportPropertyChanging("ReceiveAmount");
                _ReceiveAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReceiveAmount");
            }
        }
        private global::System.Nullable<global::System.Decimal> _ReceiveAmount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> ReceivedAmount
        {
            get
            {
                return _ReceivedAmount;
            }
            set
            {
                ReportPropertyChanging("ReceivedAmount");
                _ReceivedAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReceivedAmount");
            }
        }
        private global::System.Nullable<global::System.Decimal> _ReceivedAmount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> ExcessAmount
        {
            get
            {
                return _ExcessAmount;
            }
            set
            {
                ReportPropertyChanging("ExcessAmount");
                _ExcessAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExcessAmount");
            }
        }
        private global::System.Nullable<global::System.Decimal> _ExcessAmount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Mode
        {
            get
            {
                return _Mode;
            }
            set
            {
                ReportPropertyChanging("Mode");
                _Mode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Mode");
            }
        }
        private global::System.String _Mode;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ReceiptExcessDetailId
        {
            get
            {
                return _ReceiptExcessDetailId;
            }
            set
            {
                if (_ReceiptExcessDetailId != value)
                {
                    ReportPropertyChanging("ReceiptExcessDetailId");
                    _ReceiptExcessDetailId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ReceiptExcessDetailId");
                }
            }
        }
        private global::System.Int32 _ReceiptExcessDetailId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> DrAmount
        {
            get
            {
                return _DrAmount;
            }
            set
            {
                ReportPropertyChanging("DrAmount");
                _DrAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DrAmount");
            }
        }
        private global::System.Nullable<global::System.Decimal> _DrAmount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> CrAmount
        {
            get
            {
                return _CrAmount;
            }
            set
            {
                ReportPropertyChanging("CrAmount");
                _CrAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CrAmount");
            }
        }
        private global::System.Nullable<global::System.Decimal> _CrAmount;
        #endregion

    }
    
    #endregion
    
}
