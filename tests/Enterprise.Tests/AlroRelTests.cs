/*
 * Tests the licence check in AlroRel.InitializeCharts by letting FormDriver.Answering's timer work
 * the Register dialog that the check opens, through the dialog's own buttons and text boxes. Each
 * test runs in a new temp folder set as the current directory, so the files the dialog writes
 * under relative names land there. The folder is deleted afterwards.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AlroRel;
using Xunit;
using static Enterprise.Tests.FormDriver;

namespace Enterprise.Tests
{
    public class AlroRelTests : IDisposable
    {
        readonly string oldDir = Environment.CurrentDirectory;
        readonly CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// The Guid's "N" format gives 32 hex digits with no hyphens, so each test instance gets a
        /// folder name no other run uses.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public AlroRelTests() { Directory.CreateDirectory(dir); Environment.CurrentDirectory = dir; }

        public void Dispose()
        {
            Environment.CurrentDirectory = oldDir;
            // Puts back the culture captured when the instance was built, so a culture change made
            // during a test does not carry over into later tests.
            Thread.CurrentThread.CurrentCulture = oldCulture;
            Directory.Delete(dir, true);
        }

        // Runs the licence check; a timer answers the Register dialog through its own controls.
        static bool CheckAnswering(Action<Register> answer, out DialogResult result)
        {
            bool ok = false;
            DialogResult shown = DialogResult.None;
            // C# lambdas cannot capture an out parameter, so the dialog's result is caught in a
            // local here and copied to result once Answering returns.
            Answering(() => ok = global::AlroRel.AlroRel.InitializeCharts(), reg => { answer((Register)reg); shown = reg.DialogResult; });
            result = shown;
            return ok;
        }

        [Fact]
        public void InitializeCharts_Refuses_WhenRegisterIsCancelledAndNoLicenceFiles()
        {
            DialogResult result;
            Assert.False(CheckAnswering(reg => Field<Button>(reg, "btnCancel").PerformClick(), out result));
            Assert.Equal(DialogResult.Cancel, result);
            Assert.Empty(Directory.GetFiles(dir));
        }

        [Fact]
        public void InitializeCharts_Refuses_FilesRegisterWroteThatDoNotValidate()
        {
            DialogResult result;
            Assert.False(CheckAnswering(reg =>
            {
                Field<TextBox>(reg, "txtLicenceKey").Text = "not a licence key";
                Field<TextBox>(reg, "txtActivationCode").Text = "not an activation code";
                Field<Button>(reg, "btnOK").PerformClick();
            }, out result));
            Assert.Equal(DialogResult.OK, result);
            // The relative names resolve against the temp folder made current in the constructor,
            // which is where the dialog wrote the typed text.
            Assert.Equal("not a licence key", File.ReadAllText("lkl.dll"));
            Assert.Equal("not an activation code", File.ReadAllText("soldafen.dll"));
        }
    }
}
