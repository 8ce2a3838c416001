/*
 * Entity class for a print-template row in the DortalixDbModelCommon model, tracked by Entity
 * Framework through the change reports in each setter. DocListId is the only non-nullable field.
 * The mode, the title, the two file names, page size and orientation are free text, and IsActive
 * is a nullable integer, so each value is taken as stored, without checks. Reading a property has
 * no side effect; only setters notify the context.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace LanraVan
{
    /// <summary>
    /// A print template of a transaction mode: Reports\<DocREPXFileName>.repx, previewed by Reports\Doc\<DocPDFFileName>.pdf.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DortalixDbModelCommon", Name="DocList")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class DocList : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 DocListId
        {
            get { return _DocListId; }
            set
            {
                // The key setter compares before reporting, so writing the current id does
                // nothing.
                if (_DocListId != value)
                {
                    ReportPropertyChanging("DocListId");
                    _DocListId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DocListId");
                }
            }
        }
        private Int32 _DocListId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TransactionMode
        {
            get { return _TransactionMode; }
            set
            {
                // Every string setter reports even when the value is unchanged, so one assignment
                // is enough to mark the row modified.
                ReportPropertyChanging("TransactionMode");
                _TransactionMode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TransactionMode");
            }
        }
        private String _TransactionMode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String DocTitle
        {
            get { return _DocTitle; }
            set
            {
                // DocTitle passes through SetValidValue with isNullable true, so null is kept
                // rather than raising a constraint error.
                ReportPropertyChanging("DocTitle");
                _DocTitle = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DocTitle");
            }
        }
        private String _DocTitle;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String DocREPXFileName
        {
            get { return _DocREPXFileName; }
            set
            {
                // The file name is stored as given; nothing here adds the Reports folder or the
                // .repx extension, or checks that the file exists.
                ReportPropertyChanging("DocREPXFileName");
                _DocREPXFileName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DocREPXFileName");
            }
        }
        private String _DocREPXFileName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String DocPDFFileName
        {
            get { return _DocPDFFileName; }
            set
            {
                // The PDF name is also plain text and may be null.
                ReportPropertyChanging("DocPDFFileName");
                _DocPDFFileName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DocPDFFileName");
            }
        }
        private String _DocPDFFileName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String PageSize
        {
            get { return _PageSize; }
            set
            {
                // PageSize and PageOrientation are strings, not enums, so any value, including
                // null, passes through unchanged.
                ReportPropertyChanging("PageSize");
                _PageSize = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PageSize");
            }
        }
        private String _PageSize;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String PageOrientation
        {
            get { return _PageOrientation; }
            set
            {
                ReportPropertyChanging("PageOrientation");
                _PageOrientation = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PageOrientation");
            }
        }
        private String _PageOrientation;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> IsActive
        {
            get { return _IsActive; }
            set
            {
                // IsActive is Nullable<Int32>: null, 0, 1 or any other integer is stored, since
                // SetValidValue returns a nullable int as it is.
                ReportPropertyChanging("IsActive");
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
            }
        }
        private Nullable<Int32> _IsActive;
    }
}
