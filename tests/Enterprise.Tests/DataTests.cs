/*
 * Gives each database test class its own copy of the built .sdf files by pointing |DataDirectory|
 * at a temp folder. It then tests the settings store over that copy and the conversion of an
 * entity list to a DataTable. Classes in the "Database" collection share static settings and the
 * config file, so they are kept from running in parallel. The settings tests in one class share
 * one copy, so a row one test writes is seen by later tests in that class.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using BriraVex;
using LanraVan;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// A test class's own copy of the built databases: |DataDirectory|, which every connection string of
    /// App.config names, points at a temp folder holding copies of the output folder's .sdf files.
    /// Classes using it join the "Database" collection, which runs alone.
    /// </summary>
    public class DbCopy : IDisposable
    {
        /// <summary>
        /// The Guid suffix keeps each fixture's folder apart from earlier runs.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "BriraVexDb" + Guid.NewGuid().ToString("N"));

        public DbCopy()
        {
            Directory.CreateDirectory(Folder);
            foreach (string name in new[] { "DortalixDb.sdf", "FrxDb.sdf" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), Path.Combine(Folder, name));
            // |DataDirectory| in a connection string resolves through this AppDomain data value,
            // so every connection opened from now on reaches the copies.
            AppDomain.CurrentDomain.SetData("DataDirectory", Folder);
        }

        public void Dispose()
        {
            // Pooled SQLite connections can keep the copied files open, and that would stop the
            // folder delete below.
            SQLiteConnection.ClearAllPools();
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            Directory.Delete(Folder, true);
        }
    }

    [CollectionDefinition("Database", DisableParallelization = true)]
    public class DatabaseCollection { }

    [Collection("Database")]
    public class SettingsDataTests : IClassFixture<DbCopy>
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so this object is new every time, while
        /// the DbCopy database is shared by the whole class.
        /// </summary>
        private readonly CommanSettings settings = new CommanSettings();

        [Fact]
        public void UpdateApplicationSettingsInsertsThenUpdatesTheSameRow()
        {
            settings.UpdateApplicationSettings("BackupPath", "/tmp/a");
            // Writing the same code twice must leave one row holding the second value, not two
            // rows.
            settings.UpdateApplicationSettings("BackupPath", "/tmp/b");

            using (var db = new DortalixDbEntities())
            {
                var rows = db.ApplicationSettings.Where(s => s.SettingCode == "BackupPath").ToList();
                Assert.Single(rows);
                Assert.Equal("/tmp/b", rows[0].SettingValue);
            }
        }

        [Fact]
        public void CheckBoxSettingIsTrueOnlyForOne()
        {
            settings.UpdateApplicationSettings("EnableRoundOff", "1");
            Assert.True(settings.GetCheckBoxOrRaddioApplicationSettings("EnableRoundOff"));
            settings.UpdateApplicationSettings("EnableRoundOff", "0");
            Assert.False(settings.GetCheckBoxOrRaddioApplicationSettings("EnableRoundOff"));
            // Only the stored text "1" reads as checked; "True" and a code that is missing both
            // read as unchecked.
            settings.UpdateApplicationSettings("EnableRoundOff", "True");
            Assert.False(settings.GetCheckBoxOrRaddioApplicationSettings("EnableRoundOff"));
            Assert.False(settings.GetCheckBoxOrRaddioApplicationSettings("NoSuchCode"));
        }

        [Fact]
        public void TextBoxSettingOfMissingCodeIsEmpty()
        {
            // A code with no row comes back as an empty string, not null.
            Assert.Equal("", settings.GetTextBoxApplicationSettings("NoSuchCode"));
        }

        [Fact]
        public void SetGlobalVariableLoadsSettingsAndCompanyName()
        {
            // Fills the static CommanSettings fields from the seeded rows of the copied database;
            // the expected strings are those rows exactly as stored.
            settings.SetGlobalVariable();

            Assert.Equal("Invoice", CommanSettings.gDefaultInvoiceTemplate);
            Assert.Equal("A4", CommanSettings.gDefaultInvoiceTemplatePageSize);
            Assert.Equal("Protrait", CommanSettings.gDefaultQuoationTemplatePageOrientation);
            Assert.Equal("Receipt", CommanSettings.gDefaultReceiptTemplate);
            Assert.Equal("1", CommanSettings.gDashboardEnable);
            Assert.Equal("Demo Traders", CommanSettings.gCompanyName);
        }
    }

    public class EntityToDataTableTests
    {
        [Fact]
        public void EmptyListKeepsColumnsAndNullsBecomeDBNull()
        {
            var empty = EntityFunctionCode.EntityToDataTable(new List<tblInvoiceMaster>());
            Assert.Empty(empty.Rows);
            // Columns come from the entity's properties even when there are no rows. BillAmount
            // holds null in the next case, so its column is typed decimal and not the nullable
            // form.
            Assert.Equal(typeof(decimal), empty.Columns["BillAmount"].DataType);

            var table = EntityFunctionCode.EntityToDataTable(new List<tblInvoiceMaster> { new tblInvoiceMaster { InvoiceNo = "INV-1" } });
            Assert.Equal("INV-1", table.Rows[0]["InvoiceNo"]);
            // A null property value is stored as DBNull.Value, not as a null reference.
            Assert.Equal(DBNull.Value, table.Rows[0]["BillAmount"]);
        }
    }
}
