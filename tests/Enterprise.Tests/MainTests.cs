/*
 * Tests the main window MDI and its dialogs end to end over DbCopy's database: business picking,
 * first-start setup, login and logout, password change, navigation links, the dashboard switch and
 * backup. Open shows a window while FormDriver.Answering's timer answers each modal form in turn.
 * The constructor resets the static CommanSettings fields that the program reads, and Dispose
 * writes back the config file and List.xml, which picking a business rewrites, so every test
 * starts from the same state.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BriraVex;
using BriraVex.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using LanraVan;
using Xunit;
using static Enterprise.Tests.FormDriver;

namespace Enterprise.Tests
{
    [Collection("Database")]
    public class MainTests : IClassFixture<DbCopy>, IDisposable
    {
        /// <summary>
        /// This is the running test host's own config file; the program rewrites its connection
        /// strings when a business is picked.
        /// </summary>
        static readonly string configFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
        static readonly string listFile = Path.Combine(Application.StartupPath, "List.xml");
        /// <summary>
        /// Each test gets a new instance, so these snapshots are taken before every test and
        /// written back in Dispose.
        /// </summary>
        readonly string config = File.ReadAllText(configFile);
        readonly string list = File.ReadAllText(listFile);
        readonly List<Form> forms = new List<Form>();

        public MainTests()
        {
            // Static fields outlive a test. "0" is the user id the login test treats as nobody
            // logged in.
            CommanSettings.gUserId = "0";
            CommanSettings.gSuperAdmin = null;
            CommanSettings.gCompanyName = "";
            CommanSettings.gCurrentDatabase = "DortalixDb";
        }

        public void Dispose()
        {
            // Every window a test created is disposed, including ones left open after a failed
            // assert.
            foreach (Form f in forms) f.Dispose();
            File.WriteAllText(configFile, config);
            File.WriteAllText(listFile, list);
            // As MDI does after its rewrite: Mono reads the file again once its loaded copy is dropped.
            object configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            configSystem.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(configSystem, null);
        }

        // Picks the business card whose FILE is given, through the picker's own click handler.
        static void Pick(Form f, string file, bool doneTesting = false)
        {
            // FocusedRowHandle is set to the DataTable row index, which assumes the view shows the
            // rows unsorted and unfiltered. First throws if no row has that FILE.
            var view = Field<DevExpress.XtraGrid.Views.Layout.LayoutView>(f, "layoutViewDetail");
            var rows = ((DataTable)Field<DevExpress.XtraGrid.GridControl>(f, "xGridMain").DataSource).Rows;
            view.FocusedRowHandle = rows.IndexOf(rows.Cast<DataRow>().First(r => (string)r["FILE"] == file));
            // Checking this box drops the demo business from List.xml, as the picking test shows
            // by leaving only FrxDb in the list.
            Field<CheckEdit>(f, "ChkDemoCompeleted").Checked = doneTesting;
            Call(f, "layoutViewDetail_Click");
        }

        static void LogIn(Form f, string password)
        {
            Field<TextEdit>(f, "txtEmailId").Text = "admin@example.com";
            Field<TextEdit>(f, "txtPassword").Text = password;
            Field<SimpleButton>(f, "BtnLogin").PerformClick();
        }

        // Shows a new main window, answering the picker with that business, the login with the seeded
        // user, and closing every other dialog.
        MDI Open(string file, out List<string> shown, bool doneTesting = false)
        {
            // The window is recorded so Dispose frees it even when the test fails.
            var mdi = new MDI();
            forms.Add(mdi);
            // There is only one answer, so it is used for every modal form: the picker gets the
            // business, the login form gets the seeded admin, and all other forms are closed
            // unsaved.
            shown = Answering(mdi.Show, f =>
            {
                if (f is BusinessSelection) Pick(f, file, doneTesting);
                else if (f is Login) LogIn(f, "admin");
                else f.Close();
            });
            return mdi;
        }

        [Fact]
        public void LoadingOnANewBusinessRunsItsSetupDialogsOnceAndMarksThemDoneAndTheBusinessLeftAfterTheDemoOpensNext()
        {
            List<string> first, second;
            // The first start picks FrxDb, marks the demo done, and closes the window.
            Open("FrxDb", out first, true).Close();
            CommanSettings.gCurrentDatabase = "DortalixDb"; // as a new start has it
            MDI next = Open("FrxDb", out second);

            // Company Details is closed without saving, so after the login the program reports the
            // missing company and opens the form again.
            Assert.Equal(new[] { "BusinessSelection", "Company Details", "ItemEntry", "Login", "Your company detail not found.", "Company Details" }, first);
            // The second start shows no picker, no setup dialogs and no login, only the
            // missing-company message and its form.
            Assert.Equal(new[] { "Your company detail not found.", "Company Details" }, second);
            foreach (string name in new[] { "LanraVan.Properties.Settings.Database1ConnectionString", "MainCnn", "FrxDbEntities", "FrxDb" })
                Assert.Contains("|DataDirectory|\\FrxDb.sdf", ConfigurationManager.ConnectionStrings[name].ConnectionString);
            Assert.Equal("VelbeTo : ", next.Text);
            using (var db = new FrxDbEntities())
                Assert.All(db.SetupConfigrations.ToList(), s => Assert.Equal(1, s.IsConfig));
        }

        [Fact]
        public void AStartThatFailsBeforeTheLoginShowsWhyAndClosesTheWindow()
        {
            // Removing the business list makes the start fail before the login; Dispose writes the
            // file back.
            File.Delete(listFile);
            List<string> shown;
            MDI mdi = Open("DortalixDb", out shown);
            // Lets the window's pending close run, so it is disposed by the time it is checked.
            Application.DoEvents();

            // The only modal form shown is the failure message box.
            Assert.StartsWith("Application not started. ", shown.Single());
            Assert.True(mdi.IsDisposed);
        }

        [Fact]
        public void PickingABusinessRewritesTheFourConnectionStringsAndDoneTestingDropsTheDemo()
        {
            var mdi = new MDI();
            forms.Add(mdi);
            // Calls the window's private BusinessSelection method directly, without a full start
            // or a login.
            Answering(() => Call(mdi, "BusinessSelection"), f => Pick(f, "FrxDb", true));

            foreach (string name in new[] { "LanraVan.Properties.Settings.Database1ConnectionString", "MainCnn", "FrxDbEntities", "FrxDb" })
                Assert.Contains("|DataDirectory|\\FrxDb.sdf", ConfigurationManager.ConnectionStrings[name].ConnectionString);
            var left = new DataSet();
            left.ReadXml(listFile);
            // With the demo dropped, the rewritten list holds exactly one row, the picked
            // business.
            Assert.Equal("FrxDb", left.Tables[0].Rows.Cast<DataRow>().Single()["FILE"]);
        }

        [Fact]
        public void LoginRefusesAWrongPasswordThenAcceptsTheSeededUser()
        {
            var login = new Login();
            forms.Add(login);
            bool stayedOpen = false;
            // No inner Answering runs here, so the same timer also answers the wrong-password
            // message box, closing it because it is not a Login.
            var shown = Answering(() => login.ShowDialog(), f =>
            {
                if (!(f is Login)) { f.Close(); return; }
                LogIn(f, "wrong");
                // After the refused attempt, the dialog must still be showing and no user id may
                // have been set.
                stayedOpen = f.Visible && CommanSettings.gUserId == "0";
                LogIn(f, "admin");
            });

            Assert.Equal(new[] { "Login", "Email id or password is not correct." }, shown);
            Assert.True(stayedOpen);
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal("1", CommanSettings.gUserId);
            // The seeded admin logs in as user 1 with the super-admin flag "yes".
            Assert.Equal("yes", CommanSettings.gSuperAdmin);
        }

        [Fact]
        public void LoggingOutAndInShowsUtilitiesOnlyToTheSuperAdminWhoLoggedIn()
        {
            List<string> shown;
            MDI mdi = Open("DortalixDb", out shown);
            using (var db = new FrxDbEntities())
            {
                // A second, non-admin user is added to the shared copy and removed in the finally
                // block, so later tests in the class see only the seeded user.
                db.UserMsts.AddObject(new UserMst { UserId = 2, EmailId = "clerk@example.com", Password = "clerk", IsActive = 1 });
                db.SaveChanges();
            }
            var utilities = Field<ToolStripMenuItem>(mdi, "utilitiesToolStripMenuItem");
            try
            {
                // Logging out opens the login dialog again, and that dialog is answered with the
                // admin here.
                Answering(() => Call(mdi, "MenuLogOut_Click"), f => LogIn(f, "admin"));
                Assert.True(utilities.Visible);
                Answering(() => Call(mdi, "MenuLogOut_Click"), f =>
                {
                    Field<TextEdit>(f, "txtEmailId").Text = "clerk@example.com";
                    Field<TextEdit>(f, "txtPassword").Text = "clerk";
                    Field<SimpleButton>(f, "BtnLogin").PerformClick();
                });
                // Logging in as the clerk hides the Utilities menu again.
                Assert.False(utilities.Visible);
            }
            finally
            {
                using (var db = new FrxDbEntities())
                {
                    db.UserMsts.DeleteObject(db.UserMsts.Single(u => u.UserId == 2));
                    db.SaveChanges();
                }
            }
        }

        [Fact]
        public void ChangePasswordRefusesAWrongOldOrAnEmptyOrUnconfirmedNewOne()
        {
            // Stands in for a logged-in admin, since the form checks the old password of this user
            // id.
            CommanSettings.gUserId = "1";
            var form = new ChangePassword();
            forms.Add(form);
            var shown = Answering(() => form.ShowDialog(), f =>
            {
                if (!(f is ChangePassword)) { f.Close(); return; }
                // Four attempts in order: the first three each raise one message box, closed by
                // the same timer, and the fourth is valid and closes the dialog with OK.
                foreach (var entry in new[] { new[] { "wrong", "new", "new" }, new[] { "admin", "", "" }, new[] { "admin", "new", "other" }, new[] { "admin", "new", "new" } })
                {
                    Field<TextEdit>(f, "txtOldPassword").Text = entry[0];
                    Field<TextEdit>(f, "txtNewPassword").Text = entry[1];
                    Field<TextEdit>(f, "txtConfirmPassword").Text = entry[2];
                    Field<SimpleButton>(f, "BtnSave").PerformClick();
                }
            });

            Assert.Equal(new[] { "Change Password", "Old password is not correct.", "Enter the new password.", "New password and its confirmation do not match." }, shown);
            Assert.Equal(DialogResult.OK, form.DialogResult);
            using (var db = new FrxDbEntities())
            {
                UserMst user = db.UserMsts.Single(u => u.UserId == 1);
                // The new password is saved, then set back to "admin" so the later tests in the
                // class can still log in.
                Assert.Equal("new", user.Password);
                user.Password = "admin";
                db.SaveChanges();
            }
        }

        [Fact]
        public void EachNavLinkEmbedsItsScreenOnceOrOpensItsDialog()
        {
            List<string> shown;
            MDI mdi = Open("DortalixDb", out shown);
            Assert.DoesNotContain("Login", shown);

            var links = Field<NavBarControl>(mdi, "NavBar").Groups.SelectMany(g => g.ItemLinks).ToList();
            // Every link of every group is clicked twice to show that embedded screens are not
            // added again; the dialogs they open are closed.
            var dialogs = Answering(() => { foreach (var link in links.Concat(links)) link.PerformClick(); }, f => f.Close());

            var embedded = Field<SplitContainerControl>(mdi, "SplContainer").Panel2.Controls.OfType<Form>().Select(f => f.GetType().Name).OrderBy(n => n);
            // Seven embedded screens, one of each type after two clicks each, sorted by type name.
            Assert.Equal(new[] { "CashBankAccountsDetails", "CustomerDetails", "ItemDetails", "ReceiptDetails", "SalesDetails", "SalesQuotationDetails", "TaxDetails" }, embedded);
            var modal = new[] { "Company Details", "Discount Settings", "Quotation Printing Settings", "ItemEntry", "Email Settings", "Change Password" };
            // Dialog links open their dialog on every click, so the same six titles appear twice
            // in click order.
            Assert.Equal(modal.Concat(modal), dialogs);
        }

        [Fact]
        public void DashboardSwitchHidesTheDashboardAndStoresEnableDashboard()
        {
            List<string> shown;
            MDI mdi = Open("DortalixDb", out shown);
            var toggle = Field<ToggleSwitch>(mdi, "DashBoardToggel");
            var timer = Field<Timer>(mdi, "TimerDashboard");
            var settings = new CommanSettings();
            Assert.True(timer.Enabled);
            // 15000 ms is a 15-second refresh.
            Assert.Equal(15000, timer.Interval);

            toggle.Toggle();
            Assert.False(timer.Enabled);
            Assert.False(Field<SplitContainerControl>(mdi, "SplitContainerDash").Visible);
            // Turning the switch off stops the timer, hides the dashboard pane and stores "0"
            // under EnableDashboard.
            Assert.Equal("0", settings.GetTextBoxApplicationSettings("EnableDashboard"));

            toggle.Toggle();
            Assert.True(timer.Enabled);
            Assert.Equal("1", settings.GetTextBoxApplicationSettings("EnableDashboard"));
        }

        [Fact]
        public void BackupWritesAGzipOfTheCurrentBusinessDatabaseIntoTheChosenFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                var mdi = new MDI();
                forms.Add(mdi);
                Field<TextEdit>(mdi, "txtBackupRoot").Text = folder;
                // The file name keeps whole seconds only. If before were 10:00:00.700 and the
                // backup ran at 10:00:00.900, the name would read 10:00:00, which is earlier than
                // before; taking one second off keeps the name in range.
                DateTime before = DateTime.Now.AddSeconds(-1);
                // A backup that succeeds shows no message box or dialog.
                Assert.Empty(Answering(() => Call(mdi, "BtnBackUpTaken_Click")));

                string gz = Directory.GetFiles(folder).Single();
                Assert.Matches(@"FrxDb_\d{14}\.FRX\.gz$", gz);
                // A 24-hour clock: the name's time is the time of the backup, afternoon hours included.
                Assert.InRange(DateTime.ParseExact(Path.GetFileName(gz).Substring(6, 14), "yyyyMMddHHmmss", null), before, DateTime.Now);
                var unzipped = new MemoryStream();
                using (var zip = new GZipStream(File.OpenRead(gz), CompressionMode.Decompress))
                    zip.CopyTo(unzipped);
                // The business in use is the demo (DortalixDb), not the new business's FrxDb.sdf.
                Assert.Equal(File.ReadAllBytes(Path.Combine(Application.StartupPath, "DortalixDb.sdf")), unzipped.ToArray());
            }
            finally { Directory.Delete(folder, true); }
        }

        [Fact]
        public void BackupRefusesAMissingFolder()
        {
            var mdi = new MDI();
            forms.Add(mdi);
            Field<TextEdit>(mdi, "txtBackupRoot").Text = "/no/such/folder";
            // A folder that does not exist gives exactly one message box and no backup.
            Assert.Equal(new[] { "Backup path not a correct, Kindly check it." }, Answering(() => Call(mdi, "BtnBackUpTaken_Click")));
        }
    }
}
