/*
 * Builds the data tables behind the report screens. Each method first shows the parameter dialog
 * modally and disposes of it. It then loads rows either through the entity context or by running a
 * SQL Compact query on the shared connection. Callers set the static strings before calling
 * ShowReports or CustomerOutStandingReport, and those values are handed to the dialog. ShowReports
 * logs failures and returns whatever table it has, which may be empty.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.SqlServerCe;
using System.Windows.Forms;

using System.Linq;
using LanraVan;
using System.Collections.Generic;

namespace BriraVex
{
    public class CommonReports
    {
        /// <summary>
        /// Shared, mutable state that every later call reads until a caller changes it.
        /// </summary>
        public static string lStrParameters = string.Empty;
        public static string lStrQuery = string.Empty;
        public static string lStrConditions= string.Empty;
        public static string lStrIsPivot = string.Empty;
        public static string lStrPivotScript = string.Empty;
        public static string lStrFilterString = string.Empty;
       
        public static DataTable SaleRegisterReport()
        {
            // This local shadows the static field, so the shared parameter list is left unchanged.
            string lStrParameters = "@Date_FromDate,@Date_ToDate,@Lkp_CustomerName,@Lkp_BookName";
            var ReportsByParameter = new  Forms.ReportsParametersForm{mParameterslist = lStrParameters};
            ReportsByParameter.ShowDialog();
            ReportsByParameter.Dispose();
            FrxDbEntities dbeEntity = new FrxDbEntities();
            // ToList reads all invoice master rows before the context is disposed on the next
            // line, so the conversion works on data already in memory.
            List<tblInvoiceMaster> lLstInvoiceMaster = dbeEntity.tblInvoiceMasters.ToList();
            dbeEntity.Dispose();
           
            return EntityFunctionCode.EntityToDataTable(lLstInvoiceMaster);

        }
        public static void LedgerStatementReport()
        {
            string lStrParameters = "@Date_FromDate,@Date_ToDate,@Lkp_CustomerName";
            var ReportsByParameter = new Forms.ReportsParametersForm { mParameterslist = lStrParameters };
                ReportsByParameter.ShowDialog();
                ReportsByParameter.Dispose();
           
        }
        public static DataTable ShowReports()
        {
            DataTable dt = new DataTable();
            try
            {
                // Cleared on every run so a filter from an earlier report does not carry over.
                lStrFilterString = string.Empty;
                // An empty parameter list skips the dialog and runs the query as it stands.
                if (lStrParameters.Length > 0)
                {
                     var ReportsByParameter = new Forms.ReportsParametersForm { mParameterslist = lStrParameters, mQuerystring = lStrQuery, mConditionsString = lStrConditions,mPivotScript = lStrPivotScript,mIsPivot = lStrIsPivot };
                    ReportsByParameter.ShowDialog();
                    ReportsByParameter.Dispose();
                    Console.Write(lStrFilterString);
                }

               
                SqlCeCommand Command = new SqlCeCommand(lStrQuery, CommonFunction.CommanSqlCeConnection);
                SqlCeDataAdapter DataAdp = new SqlCeDataAdapter(Command);
                // Fill opens the connection if it is closed and restores its previous state
                // afterwards.
                DataAdp.Fill(dt);
            }
            catch (Exception ex)
            {
                // After logging, the method returns the table as it stands, which may be empty or
                // partly filled.
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);     
            }
            return dt;
        }
        /// <summary>
        /// Works like ShowReports but passes no pivot settings, always shows the dialog, and has no
        /// try/catch, so query errors reach the caller.
        /// </summary>
        public static DataTable CustomerOutStandingReport()
        {
            var ReportsByParameter = new Forms.ReportsParametersForm { mParameterslist = lStrParameters, mQuerystring = lStrQuery, mConditionsString = lStrConditions };
            ReportsByParameter.ShowDialog();
            ReportsByParameter.Dispose();
            DataTable dt = new DataTable();
            SqlCeCommand Command = new SqlCeCommand(lStrQuery, CommonFunction.CommanSqlCeConnection);
            SqlCeDataAdapter DataAdp = new SqlCeDataAdapter(Command);
            DataAdp.Fill(dt);
            return dt;
        }        

        
    }
}
