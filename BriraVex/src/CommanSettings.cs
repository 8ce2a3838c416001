/*
 * Stores application settings as rows of setting code and string value in an ApplicationSettings
 * table, and copies a chosen set of them into static fields for the rest of the program. Each read
 * or write opens its own database context, looks up rows by setting code, and disposes the context
 * before returning. SetGlobalVariable must run before other code reads the static fields. It loads
 * each setting through the text getter and then takes the company name from a company row.
 */
using LanraVan;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace BriraVex
{
    class CommanSettings
    {
        /// <summary>
        /// Host and port pairs for three mail providers, kept as instance strings; every port here
        /// is the text "587", not a number.
        /// </summary>
        public string smtp_gmailsmtpaddress = "smtp.gmail.com";
        public string smtp_gmailport = "587";

        public string smtp_yahoosmtpaddress = "smtp.mail.yahoo.com";
        public string smtp_yahooport = "587";

        public string smtp_hotmailsmtpaddress = "smtp.live.com";
        public string smtp_hotmailport = "587";
        /// <summary>
        /// SetGlobalVariable uses each member's name, through ToString, as the SettingCode key. For
        /// example, BackupPath.ToString() gives "BackupPath". Names must match stored codes
        /// exactly, so renaming a member changes which row is read.
        /// </summary>
        public enum ApplicationSettingsCode
        {
            ApplyDiscountPerItem,
            ApplyDiscountTotalAmount,
            ApplyDiscountBeforeTax,
            ApplyDiscountAfterTax,
            QuotPrinting_Title,
            QuotPrinting_ShowNotesRemarks,
            QuotPrinting_NotesRemarks,
            QuotPrinting_ShowTermsConditions,
            QuotPrinting_TermsConditions,
            QuotPrinting_ShowBankDetailOnQuotation,
            QuotPrinting_AutomaticPrintAfterQuotationSaved,
            QuotPrinting_EnablePrintPreview,
            InvoicePrinting_ShowNotesRemarks,
            InvoicePrinting_NotesRemarks,
            InvoicePrinting_ShowTermsConditions,
            InvoicePrinting_TermsConditions,
            InvoicePrinting_ShowBankDetailOnQuotation,
            InvoicePrinting_AutomaticPrintAfterInvoiceSaved,
            InvoicePrinting_EnablePrintPreview,
            EnableRoundOff,
            Email_accounttype,
            Email_mailid,
            Email_passowrd,
            Email_smtpaddress,
            Email_smtpport,
            EnableSendErrorEmailToSupport,
            BackupPath,
            DefaultInvoiceTemplate,
            DefaultInvoiceTemplatePageSize,
            DefaultInvoiceTemplatePageOrientation,
            DefaultQuotationTemplate,
            DefaultQuotationTemplatePageSize,
            DefaultQuotationTemplatePageOrientation,
            DefaultReceiptTemplate,
            DefaultReceiptTemplatePageSize,
            DefaultReceiptTemplatePageOrientation,
            EnableDashboard
        }

        #region "Propeties"

        /// <summary>
        /// Process-wide static state written by SetGlobalVariable. Until that runs, gUserId holds
        /// "0", gCompanyName holds "", and most of the others hold null. Yes/no settings such as
        /// gEnableRoundOff are kept as the raw stored string, not as bool.
        /// </summary>
        public static string gCurrentDatabase = "DortalixDb";
        public static string gClientCode;
        public static string gSID;
        public static string gUserId = "0";
        public static string gSuperAdmin;
        public static string gEmailId;
        public static string gEmailPassword;
        public static string gEmailSmtpHost;
        public static string gEmailSmtpPort;
        public static string gBackupPath;
        public static string gDefaultQuoationTemplate;
        public static string gDefaultQuoationTemplatePageSize;
        public static string gDefaultQuoationTemplatePageOrientation;
        public static string gDefaultInvoiceTemplate;
        public static string gDefaultInvoiceTemplatePageSize;
        public static string gDefaultInvoiceTemplatePageOrientation;
        public static string gDefaultReceiptTemplate;
        public static string gDefaultReceiptTemplatePageSize;
        public static string gDefaultReceiptTemplatePageOrientation;
        public static string gDashboardEnable;
        public static string gCompanyName = "";
        public static string gEnableRoundOff;
        public static string gEnablePrintInvoiceAfterSave;
        public static string gEnablePrintPreViewInvoiceAfterSave;
        public static string gEnablePrintQuotatonAfterSave;
        public static string gEnablePrintPreViewQuotatonAfterSave;

        public static string gEnableSendErrorEmailToSupport;

        /// <summary>
        /// Gives true only when a row for the code exists and its value is exactly "1". A missing
        /// row, "0" or any other text all give false.
        /// </summary>
        public bool GetCheckBoxOrRaddioApplicationSettings(string SettingCode)
        {
            bool bResult = false;
            using (DortalixDbEntities db = new DortalixDbEntities())
            {
                var q = db.ApplicationSettings.Where(_ => _.SettingCode == SettingCode);
                // Count runs one query and Single runs a second one. If two rows share the same
                // code, Count is 2 and Single throws InvalidOperationException instead of picking
                // a row.
                if (q.Count() > 0)
                {
                    ApplicationSetting applicationSetting = q.Single();
                    if (applicationSetting.SettingValue == "1")
                        bResult = true;
                    else if (applicationSetting.SettingValue == "0")
                        bResult = false;
                }
            }
            return bResult;
        }

        /// <summary>
        /// Returns the stored value unchanged, or string.Empty when no row has this code. Callers
        /// cannot tell a missing setting from one saved as empty text.
        /// </summary>
        public string GetTextBoxApplicationSettings(string SettingCode)
        {
            string sResult;
            using (DortalixDbEntities db = new DortalixDbEntities())
            {
                var q = db.ApplicationSettings.Where(_ => _.SettingCode == SettingCode);
                // Set before the lookup so the no-row case returns empty text.
                sResult = string.Empty;
                if (q.Count() > 0)
                {
                    ApplicationSetting applicationSetting = q.Single();
                    sResult = applicationSetting.SettingValue;
                }
            }
            return sResult;
        }

        /// <summary>
        /// Writes through: updates the matching row if one exists, otherwise inserts a new row.
        /// Either branch saves right away in its own context. As in the getters, Single throws when
        /// two rows share the code.
        /// </summary>
        public void UpdateApplicationSettings(string SettingCode, string Settingvalue)
        {
            using (DortalixDbEntities db = new DortalixDbEntities())
            {
                var q = db.ApplicationSettings.Where(_ => _.SettingCode == SettingCode);
                if (q.Count() > 0)
                {
                    ApplicationSetting applicationSetting = q.Single();
                    // Assigns the same code the row was matched on, so only SettingValue actually
                    // changes.
                    applicationSetting.SettingCode = SettingCode;
                    applicationSetting.SettingValue = Settingvalue;
                    db.SaveChanges();
                }
                else
                {
                    ApplicationSetting applicationSetting = new ApplicationSetting();
                    applicationSetting.SettingCode = SettingCode;
                    applicationSetting.SettingValue = Settingvalue;
                    // AddObject is the ObjectSet insert call used by Entity Framework object
                    // contexts. The row is only written when SaveChanges runs on the next line.
                    db.ApplicationSettings.AddObject(applicationSetting);
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Refreshes every static setting field from the database and overwrites earlier values.
        /// Each of the 21 getter calls opens a separate context and runs up to two queries. A
        /// setting with no row becomes string.Empty in its field.
        /// </summary>
        public void SetGlobalVariable()
        {
            gEmailId = GetTextBoxApplicationSettings(ApplicationSettingsCode.Email_mailid.ToString());
            gEmailPassword = GetTextBoxApplicationSettings(ApplicationSettingsCode.Email_passowrd.ToString());
            gEmailSmtpHost = GetTextBoxApplicationSettings(ApplicationSettingsCode.Email_smtpaddress.ToString());
            gEmailSmtpPort = GetTextBoxApplicationSettings(ApplicationSettingsCode.Email_smtpport.ToString());
            gBackupPath = GetTextBoxApplicationSettings(ApplicationSettingsCode.BackupPath.ToString());

            gDefaultQuoationTemplate = GetTextBoxApplicationSettings(ApplicationSettingsCode.DefaultQuotationTemplate.ToString());
            gDefaultQuoationTemplatePageSize = GetTextBoxApplicationSettings(ApplicationSettingsCode.DefaultQuotationTemplatePageSize.ToString());
            gDefaultQuoationTemplatePageOrientation = GetTextBoxApplicationSettings(ApplicationSettingsCode.DefaultQuotationTemplatePageOrientation.ToString());

            gDefaultInvoiceTemplate = GetTextBoxApplicationSettings(ApplicationSettingsCode.DefaultInvoiceTemplate.ToString());
            gDefaultInvoiceTemplatePageSize = GetTextBoxApplicationSettings(ApplicationSettingsCode.DefaultInvoiceTemplatePageSize.ToString());
            gDefaultInvoiceTemplatePageOrientation = GetTextBoxApplicationSettings(ApplicationSettingsCode.DefaultInvoiceTemplatePageOrientation.ToString());

            gDefaultReceiptTemplate = GetTextBoxApplicationSettings(ApplicationSettingsCode.DefaultReceiptTemplate.ToString());
            gDefaultReceiptTemplatePageSize = GetTextBoxApplicationSettings(ApplicationSettingsCode.DefaultReceiptTemplatePageSize.ToString());
            gDefaultReceiptTemplatePageOrientation = GetTextBoxApplicationSettings(ApplicationSettingsCode.DefaultReceiptTemplatePageOrientation.ToString());


            // Yes/no settings are read as text here, not through
            // GetCheckBoxOrRaddioApplicationSettings, so their fields hold the stored string such
            // as "1" rather than a bool.
            gDashboardEnable = GetTextBoxApplicationSettings(ApplicationSettingsCode.EnableDashboard.ToString());
            gEnableRoundOff = GetTextBoxApplicationSettings(ApplicationSettingsCode.EnableRoundOff.ToString());

            gEnablePrintQuotatonAfterSave = GetTextBoxApplicationSettings(ApplicationSettingsCode.QuotPrinting_AutomaticPrintAfterQuotationSaved.ToString());
            gEnablePrintPreViewQuotatonAfterSave = GetTextBoxApplicationSettings(ApplicationSettingsCode.QuotPrinting_EnablePrintPreview.ToString());
            
            gEnablePrintInvoiceAfterSave = GetTextBoxApplicationSettings(ApplicationSettingsCode.InvoicePrinting_AutomaticPrintAfterInvoiceSaved.ToString());
            gEnablePrintPreViewInvoiceAfterSave = GetTextBoxApplicationSettings(ApplicationSettingsCode.InvoicePrinting_EnablePrintPreview.ToString());
            gEnableSendErrorEmailToSupport = GetTextBoxApplicationSettings(ApplicationSettingsCode.EnableSendErrorEmailToSupport.ToString());
            // The company name comes last, from its own context, after all settings are loaded.
            using (DortalixDbEntities db = new DortalixDbEntities())
            {
                // FirstOrDefault with no ordering takes whichever company row the database returns
                // first.
                var q = (from c in db.CompanyMsts select c).FirstOrDefault();
                // With no company row, gCompanyName keeps its earlier value, which is "" on first
                // run.
                if (q != null)
                {
                    gCompanyName = q.CompanyName ;
                }
            }
        }

        #endregion "Properties"

    }
}
