/*
 * Entity Framework ObjectContext for the ModelCommon model. One context opens the database named
 * by the FrxDbEntities connection string and hands out a typed ObjectSet for each entity class.
 * Queries, adds and deletes go through these sets, and the context's SaveChanges writes them back.
 * The assembly-level EdmSchema attribute lets the framework load the attribute-mapped entity
 * classes from this assembly.
 */
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;

[assembly: EdmSchemaAttribute()]

namespace LanraVan
{
    /// <summary>
    /// The context of the ModelCommon model (ModelCommon.csdl/.ssdl/.msl, embedded), on the connection string
    /// named FrxDbEntities, which MDI points at the chosen business's database.
    /// </summary>
    public class FrxDbEntities : ObjectContext
    {
        /// <summary>
        /// The first argument makes the framework read the connection string of that name from the
        /// application configuration. The second is the default container name, which lets each
        /// ObjectSet below be found by its bare set name.
        /// </summary>
        public FrxDbEntities() : base("name=FrxDbEntities", "FrxDbEntities") { }

        /// <summary>
        /// Each getter calls CreateObjectSet anew on every read. The string must match an entity
        /// set of the container, or the call fails at first use.
        /// </summary>
        public ObjectSet<AccountMaster> AccountMasters { get { return CreateObjectSet<AccountMaster>("AccountMasters"); } }
        public ObjectSet<ApplicationSetting> ApplicationSettings { get { return CreateObjectSet<ApplicationSetting>("ApplicationSettings"); } }
        public ObjectSet<CompanyMst> CompanyMsts { get { return CreateObjectSet<CompanyMst>("CompanyMsts"); } }
        public ObjectSet<CustomerMst> CustomerMsts { get { return CreateObjectSet<CustomerMst>("CustomerMsts"); } }
        public ObjectSet<DocList> DocLists { get { return CreateObjectSet<DocList>("DocLists"); } }
        public ObjectSet<ItemMst> ItemMsts { get { return CreateObjectSet<ItemMst>("ItemMsts"); } }
        public ObjectSet<ReportsMst> ReportsMsts { get { return CreateObjectSet<ReportsMst>("ReportsMsts"); } }
        public ObjectSet<SalesPersonMst> SalesPersonMsts { get { return CreateObjectSet<SalesPersonMst>("SalesPersonMsts"); } }
        public ObjectSet<SerialMst> SerialMsts { get { return CreateObjectSet<SerialMst>("SerialMsts"); } }
        public ObjectSet<SetupConfigration> SetupConfigrations { get { return CreateObjectSet<SetupConfigration>("SetupConfigrations"); } }
        public ObjectSet<TaxesGroupDetail> TaxesGroupDetails { get { return CreateObjectSet<TaxesGroupDetail>("TaxesGroupDetails"); } }
        public ObjectSet<TaxesMst> TaxesMsts { get { return CreateObjectSet<TaxesMst>("TaxesMsts"); } }
        /// <summary>
        /// Set names are plural forms that differ from the class names, such as
        /// tblInvoiceTaxesSummaries for tblInvoiceTaxesSummary, so each must be copied exactly from
        /// the model.
        /// </summary>
        public ObjectSet<tblInvoiceDetail> tblInvoiceDetails { get { return CreateObjectSet<tblInvoiceDetail>("tblInvoiceDetails"); } }
        public ObjectSet<tblInvoiceMaster> tblInvoiceMasters { get { return CreateObjectSet<tblInvoiceMaster>("tblInvoiceMasters"); } }
        public ObjectSet<tblInvoiceTaxesSummary> tblInvoiceTaxesSummaries { get { return CreateObjectSet<tblInvoiceTaxesSummary>("tblInvoiceTaxesSummaries"); } }
        public ObjectSet<tblQuotationDetail> tblQuotationDetails { get { return CreateObjectSet<tblQuotationDetail>("tblQuotationDetails"); } }
        public ObjectSet<tblQuotationMaster> tblQuotationMasters { get { return CreateObjectSet<tblQuotationMaster>("tblQuotationMasters"); } }
        public ObjectSet<tblQuotationTaxesSummary> tblQuotationTaxesSummaries { get { return CreateObjectSet<tblQuotationTaxesSummary>("tblQuotationTaxesSummaries"); } }
        public ObjectSet<tblReceiptDetail> tblReceiptDetails { get { return CreateObjectSet<tblReceiptDetail>("tblReceiptDetails"); } }
        public ObjectSet<tblReceiptExcessAmtDetail> tblReceiptExcessAmtDetails { get { return CreateObjectSet<tblReceiptExcessAmtDetail>("tblReceiptExcessAmtDetails"); } }
        public ObjectSet<tblReceiptMaster> tblReceiptMasters { get { return CreateObjectSet<tblReceiptMaster>("tblReceiptMasters"); } }
        public ObjectSet<UnitMst> UnitMsts { get { return CreateObjectSet<UnitMst>("UnitMsts"); } }
        /// <summary>
        /// Every property reads from the same context, so objects loaded from different sets share
        /// one change tracker and one SaveChanges.
        /// </summary>
        public ObjectSet<UserMst> UserMsts { get { return CreateObjectSet<UserMst>("UserMsts"); } }
    }

    /// <summary>
    /// The same context under its second name, so both names reach the database MDI chose.
    /// </summary>
    public class DortalixDbEntities : FrxDbEntities
    {
    }
}
