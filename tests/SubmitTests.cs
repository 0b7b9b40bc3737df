/*
 * Tests submitting a reviewed return. Review opens the review screen for a return with fixed box
 * values in a given period. PaidCode marks a code paid on the server and adds it to the store as a
 * credit. Each test starts from a fresh, authorised store.
 */
using System;
using System.Linq;
using System.Reflection;
using Xunit;

namespace VATBridge123.Tests
{
    public class SubmitTests
    {
        public SubmitTests()
        {
            Stand.NewStore();
            Stand.Authorise();
        }

        private static UCMAIN_ViewReturn Review(string periodKey)
        {
            var vatReturn = new VatReturn { vrn = CurrentOrganisation.VATNumber, periodKey = periodKey, StartDate = "01/01/2026", EndDate = "31/03/2026" };
            vatReturn.Box = new[] { "", "1520.33", "10.1", "1530.43", "200", "1330.43", "8000", "1000", "0", "0" };
            return Stand.Open("REVIEWRETURN", vatReturn).Screen<UCMAIN_ViewReturn>();
        }

        private static string PaidCode(string code)
        {
            Stand.Server.MarkCodePaid(code);
            Codes.AddNewCodes(new[] { code });
            return code;
        }

        [Fact]
        public void ASubmissionUsesTheCreditAndRecordsTheReceipt()
        {
            string code = PaidCode("SUBM-ITAA");
            // With SFA at 0 the paid code is the only credit, so the submission must spend it.
            LocalData.Store.SFA = 0;

            // An empty string from Submit means success. The code is then used both locally and on
            // the credit server, and a receipt is recorded for 26A1.
            Assert.Equal("", Review("26A1").Submit());

            Assert.Equal("used", LocalData.Store.Codes.Single(c => c.Code == code).Status);
            Assert.Equal("used", MTDSAPI.CreditStatus(code).Single().Status);
            Submission submission = LocalData.Store.Submissions.Single(s => s.periodkey == "26A1");
            Assert.False(string.IsNullOrEmpty(submission.receiptID));
            Assert.Equal("OK", HMRCAPI.GetVatReturn("26A1").Status);

            // The same period again: HMRC refuses it and the next credit stays unused.
            string second = PaidCode("SUBM-ITAB");
            // HMRC's refusal comes back prefixed with "HMRC:". The second code stays valid and
            // only one submission is recorded, so a credit is expected to be spent only when HMRC
            // accepts the return.
            Assert.Equal("HMRC: The VAT return was already submitted for the given period.", Review("26A1").Submit());
            Assert.Equal("valid", LocalData.Store.Codes.Single(c => c.Code == second).Status);
            Assert.Single(LocalData.Store.Submissions);
        }

        [Fact]
        public void NoCreditSendsNothing()
        {
            Assert.Equal(1, LocalData.Store.SFA);
            // Although SFA starts at 1, Submit reports no credits and sets SFA to 0. Nothing is
            // sent: HMRC has no return for 26A4 and no submission is recorded.
            Assert.StartsWith("You have no submission credits.", Review("26A4").Submit());
            Assert.Equal(0, LocalData.Store.SFA);
            Assert.Equal("NOT_FOUND", HMRCAPI.GetVatReturn("26A4").Status);
            Assert.Empty(LocalData.Store.Submissions);
        }

        [Fact]
        public void TheFinalReturnShowsItsReceiptDateAndAmounts()
        {
            var vatReturn = new VatReturn { vrn = CurrentOrganisation.VATNumber, periodKey = "26A1", StartDate = "01/01/2026", EndDate = "31/03/2026" };
            vatReturn.Box = new[] { "", "1520.33", "10.1", "1530.43", "200", "1330.43", "8000", "1000", "0", "0" };
            LocalData.RecordSubmission(vatReturn.vrn, "26A1", "RECEIPT-123");
            // FindSubmission is expected to pick up the recorded receipt and its submission date
            // for the page.
            vatReturn.FindSubmission();

            var getHtml = typeof(VATReturnDisplay).GetMethod("GetHTML", BindingFlags.NonPublic | BindingFlags.Static);
            string html = (string)getHtml.Invoke(null, new object[] { vatReturn, false });
            Assert.Contains("RECEIPT-123", html);
            Assert.Contains(vatReturn.SubmissionDate.ToString("dd/MM/yyyy HH:mm:ss"), html);
            // Money is shown with an HTML pound entity. Box 2 gets two decimals (10.1 as 10.10),
            // while box 6 stays whole, with 8000 followed directly by a tag.
            Assert.Contains("&#163;10.10", html);
            Assert.Contains("&#163;1330.43", html);
            Assert.Contains("&#163;8000<", html);
            Assert.Contains("Test Traders Ltd", html);
            // Apart from "[if" sequences, no "[" may remain in the page; the test uses this to
            // catch bracketed fields that were left unfilled.
            Assert.DoesNotContain("[", html.Replace("[if", ""));
        }
    }
}
