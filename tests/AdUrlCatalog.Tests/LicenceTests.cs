/*
 * Tests the licence check shown at start-up, and key validation, with the licence stored under a
 * separate registry key for this class. Each test swaps SecureManager.RegistryPath to that key and
 * clears it, and Dispose clears it again and restores the path. ValidateAndClick runs the blocking
 * Validate call while a timer waits for the licence dialog, reads it, and clicks one button to
 * close it. The tests cover a first start, an expired trial, keys that are refused, and the About
 * window for a trial licence.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using AdUrlCatalog.Classes;
using AdUrlCatalog.Forms;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using Xunit;

namespace AdUrlCatalog.Tests
{
    /// <summary>
    /// The licence is kept under a test registry key for these tests, so the user's own licence
    /// is never touched; the key is removed afterwards.
    /// </summary>
    public class LicenceTests : IDisposable
    {
        private const string TestPath = @"Software\Advanced URL Catalog Tests";
        private readonly string _savedPath;

        public LicenceTests()
        {
            _savedPath = SecureManager.RegistryPath;
            SecureManager.RegistryPath = TestPath;
            // The false argument lets a missing key pass without an exception, so each test starts
            // from an empty key.
            Registry.CurrentUser.DeleteSubKeyTree(TestPath, false);
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(TestPath, false);
            SecureManager.RegistryPath = _savedPath;
        }

        /// <summary>
        /// Runs the start-up Validate; once the licence dialog is shown and the named button is
        /// enabled, after at least waitMs, reads the dialog and clicks that button.
        /// </summary>
        private static LicenseKey ValidateAndClick(string button, int waitMs, Action<ctrl_Rec> read)
        {
            // MaxValue means the dialog has not been seen yet; the first tick that finds it
            // visible records the time.
            DateTime shown = DateTime.MaxValue;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                ctrl_Rec rec = Application.OpenForms.OfType<ctrl_Rec>().FirstOrDefault();
                if (rec == null || !rec.Visible)
                    return;
                if (shown == DateTime.MaxValue)
                    shown = DateTime.Now;
                SimpleButton btn = (SimpleButton)rec.Controls.Find(button, true)[0];
                // Waits both for the button to be enabled and for waitMs to pass since the dialog
                // first appeared, e.g. 6000 ms lets the 5-second countdown run out first.
                if (!btn.Enabled || (DateTime.Now - shown).TotalMilliseconds < waitMs)
                    return;
                // Stopped before clicking so that no later tick acts on the dialog again.
                timer.Stop();
                read(rec);
                btn.PerformClick();
            };
            timer.Start();
            try
            {
                // Blocks while the dialog is open; the timer's click is what lets it return.
                return SecureManager.Validate(null, true);
            }
            finally
            {
                // Disposed even when Validate throws, so no leftover timer drives a later test.
                timer.Dispose();
            }
        }

        [Fact]
        public void FirstStart_RecordsTrialOf30Days_AndTryOpens()
        {
            string remaining = null;
            // With no DateStart stored, a new trial begins; clicking Try returns a trial licence.
            LicenseKey license = ValidateAndClick("btnTry", 0, rec => remaining = rec.Controls.Find("TextRemaining", true)[0].Text);

            Assert.True(license.IsTrial);
            Assert.Equal(30, license.DaysRemaining);
            Assert.False(license.IsTrialExpired);
            Assert.False(license.UserCanceled);
            // The remaining-days text starts with the full count of 30 on the first day.
            Assert.StartsWith("30 ", remaining);
            // The start date has to be written so later runs count from it.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(TestPath))
                Assert.NotNull(key.GetValue("DateStart"));
        }

        [Fact]
        public void StoredStartOlderThan30Days_IsExpired_AndTryStaysDisabled()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(TestPath))
                key.SetValue("DateStart", DateTime.Now.AddDays(-31).ToString("s", CultureInfo.InvariantCulture));

            bool tryEnabled = true;
            // Waits past the 5-second countdown that enables Try for a running trial.
            LicenseKey license = ValidateAndClick("btnCancel", 6000, rec => tryEnabled = rec.Controls.Find("btnTry", true)[0].Enabled);

            Assert.True(license.IsTrialExpired);
            Assert.Equal(0, license.DaysRemaining);
            Assert.False(tryEnabled);
        }

        [Theory]
        [InlineData("")]
        [InlineData("0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF")]
        public void IsValidKey_RefusesMadeUpOrEmptyKey(string key)
        {
            // A trial licence started now, so any change made by an accepted key would show in the
            // asserts below.
            LicenseKey license = new LicenseKey { DateStart = DateTime.Now };

            // An empty key and a made-up one must both be refused.
            Assert.False(SecureManager.IsValidKey(license, "John Smith", key, "Example Ltd"));
            // A refused key leaves the user name empty and the licence still a trial.
            Assert.Equal("", license.UserName);
            Assert.True(license.IsTrial);
        }

        [Fact]
        public void About_ShowsEvaluationStateForTrial()
        {
            using (frmAbout about = new frmAbout())
            {
                // Set before Show, since the labels are read straight after it.
                about._license = new LicenseKey { DateStart = DateTime.Now };
                about.Show();

                // For a trial licence the state and user fields show the language's evaluation
                // texts.
                Assert.Equal(MySettings.Current.BaseLanguage.frmAbout_TXTEvalVersion, about.Controls.Find("labelState", true)[0].Text);
                Assert.Equal(MySettings.Current.BaseLanguage.frmAbout_TXTEvalUser, about.Controls.Find("txtUsername", true)[0].Text);
                about.Close();
            }
        }
    }
}
