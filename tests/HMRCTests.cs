/*
 * Exercises the HMRC side of the program: authorisation and token storage, the grant-authority
 * dialog's progress bar, listing obligations, refused and expired credentials, and viewing a
 * submitted return. Each test starts from a fresh store. Tests that call HMRC first run
 * Stand.Authorise, which fetches the authorisation page and exchanges its code for tokens the way
 * the dialog does.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VATBridge123.Tests
{
    public class HMRCTests
    {
        public HMRCTests()
        {
            Stand.NewStore();
        }

        [Fact]
        public void AuthorisationSavesTheExchangedTokensEncrypted()
        {
            // The URL is built on the HMRCLiveURL setting, which the test setup points at the
            // server's /hmrc path.
            Assert.StartsWith(Stand.Server.Address + "/hmrc/oauth/authorize?response_type=code&client_id=", HMRCAPI.GetAuthorisationURL());
            Assert.False(LocalData.IsAuthorised);
            Assert.True(Stand.Authorise());

            string token = LocalData.Access_Token;
            Assert.True(LocalData.IsAuthorised);
            // The token must not appear in plain text in the saved settings file. Reloading into
            // an empty DataStore then shows that Load turns the stored form back into the same
            // token.
            Assert.DoesNotContain(token, File.ReadAllText(Stand.StoreFile));
            LocalData.Store = new DataStore();
            LocalData.Load();
            Assert.Equal(token, LocalData.Access_Token);
        }

        [Fact]
        public void TheDialogsProgressBarTakesALoadReportingMoreThanItsMaximum()
        {
            using (var dialog = new HMRCGrantAuthorityDialog())
            {
                // The handler is private, so it is called by reflection with a progress of 2048
                // against a maximum of 1024, which is 200%. The bar is expected to stop at 100.
                typeof(HMRCGrantAuthorityDialog).GetMethod("WebBrowser_ProgressChanged", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(dialog, new object[] { null, new WebBrowserProgressChangedEventArgs(2048, 1024) });
                var bar = (ToolStripProgressBar)typeof(HMRCGrantAuthorityDialog).GetField("toolStripProgressBar", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                Assert.Equal(100, bar.Value);
            }
        }

        [Fact]
        public void ObligationsAreListedAsRowsUnderAHeader()
        {
            Stand.Authorise();
            var screen = Stand.Open("OBLIGATIONS").Screen<UCMAIN_Obligations>();
            screen.Find<DateTimePicker>("fromDate").Value = new DateTime(2026, 1, 1);
            screen.Find<DateTimePicker>("toDate").Value = new DateTime(2026, 12, 31);
            screen.ShowObligations();

            var rows = screen.Find<FlowLayoutPanel>("obligationsPanel").Controls.Cast<uc_Obligation>().ToList();
            // Five rows: a header row first, then four obligations for 2026. rows[2] is the second
            // obligation, period 26A2, which starts on 01/04/2026.
            Assert.Equal(5, rows.Count);
            Assert.Equal("Period Start", rows[0].Find<Label>("dtfrom").Text);
            Assert.Equal("01/04/2026", rows[2].Find<Label>("dtfrom").Text);
            Assert.Equal("26A2", rows[2].Find<Label>("periodkey").Text);
        }

        [Fact]
        public void ARefusedCodeOrTokenGivesNoAccess()
        {
            // A code the server never issued gives no tokens. A token it never issued makes
            // GetObligations return INVALID_CREDENTIALS with an empty, non-null list.
            Assert.False(HMRCAPI.GetAccessToken("not-a-code-it-issued"));
            LocalData.Access_Token = "not-a-token-it-issued";
            var list = HMRCAPI.GetObligations(new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
            Assert.Equal("INVALID_CREDENTIALS", list.Status);
            Assert.Empty(list.Obligations);
        }

        [Fact]
        public void AnExpiredTokenIsRefreshedOnceAndTheCallMadeAgain()
        {
            Stand.Authorise();
            string token = LocalData.Access_Token;
            // After every token expires, GetObligations is expected to refresh and try again, so
            // it reports OK and the stored access token changes.
            Stand.Server.ExpireAccessTokens();

            var list = HMRCAPI.GetObligations(new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
            Assert.Equal("OK", list.Status);
            Assert.NotEqual(token, LocalData.Access_Token);
        }

        [Fact]
        public void ASubmittedReturnIsViewedAndOneNotHeldIsNotFound()
        {
            Stand.Authorise();
            var submitted = new VatReturn { periodKey = "26A2" };
            // Index 0 is unused, so Box[n] holds box n. Box 5 is box 3 minus box 4: 100.5 - 20 =
            // 80.5.
            submitted.Box = new[] { "", "100.5", "0", "100.5", "20", "80.5", "500", "100", "0", "0" };
            HMRCAPI.SubmitVatReturn(submitted.GetHMRCFormat());

            var form = Stand.Open("OBLIGATIONS");
            var screen = form.Screen<UCMAIN_Obligations>();
            screen.Find<DateTimePicker>("fromDate").Value = new DateTime(2026, 1, 1);
            // Only fromDate is set; toDate keeps the screen's default, which must still cover
            // period 26A2.
            screen.ShowObligations();
            var row = screen.Find<FlowLayoutPanel>("obligationsPanel").Controls.Cast<uc_Obligation>().Single(r => r.Find<Label>("periodkey").Text == "26A2");
            Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy"), row.Find<Label>("dtreceived").Text);
            // The link handler is private and is called by reflection. It opens the view-return
            // screen in the same form, and that screen's private vatReturn field holds the return
            // it shows.
            row.GetType().GetMethod("viewreturn_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(row, new object[] { null, null });
            var view = form.Screen<UCMAIN_ViewReturn>();
            var held = (VatReturn)typeof(UCMAIN_ViewReturn).GetField("vatReturn", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
            Assert.Equal(80.5, held.GetBoxValue(5));
            Assert.Equal(500, held.GetBoxValue(6));

            // A period never submitted comes back as a VatReturn with NOT_FOUND status and an
            // error message, not as null.
            VatReturn missing = HMRCAPI.GetVatReturn("18A1");
            Assert.Equal("NOT_FOUND", missing.Status);
            Assert.Contains("no associated data found", missing.ErrorMessage);
        }
    }
}
