/*
 * Covers submission credits: codes entered on the credits screen, the free credit check, and
 * syncing local code status with the credit server. Each test starts from a fresh store with the
 * default organisation.
 */
using System.Linq;
using Xunit;

namespace VATBridge123.Tests
{
    public class CreditTests
    {
        public CreditTests()
        {
            Stand.NewStore();
        }

        [Fact]
        public void OnlyAPaidCodeIsKeptFromThoseEntered()
        {
            Stand.Server.MarkCodePaid("PAID-CODE");
            var screen = Stand.Open("CREDITS").Screen<UCMAIN_Credits>();

            // AddCodes returns how many codes it kept. The lower-case entry is matched and stored
            // as PAID-CODE, and the entries the server has not marked paid are dropped.
            Assert.Equal(1, screen.AddCodes("paid-code\nUNKNOWNX, AB-12"));
            Assert.Equal(new[] { "PAID-CODE" }, LocalData.Store.Codes.Select(c => c.Code));
            Assert.Equal("valid", LocalData.Store.Codes[0].Status);
            Assert.Equal(2, Codes.NumValidCodes());
            // Without the hyphen the entry does not match the paid code, so nothing is added.
            Assert.Equal(0, screen.AddCodes("paidcode"));
        }

        [Fact]
        public void TheFreeCreditIsUsableOnlyWhenTheServiceGrantsIt()
        {
            // For this VRN CheckCanSubmit returns NONE, and after the check the store's SFA is 0.
            Stand.NewStore("555555555");
            Assert.Equal("NONE", Codes.CheckCanSubmit());
            Assert.Equal(0, LocalData.Store.SFA);

            // Setting SFA back to 1 is not enough on its own; the server must also grant the free
            // credit for this VAT number before SFA is returned.
            LocalData.Store.SFA = 1;
            Stand.Server.GrantFreeCredit(CurrentOrganisation.VATNumber);
            Assert.Equal("SFA", Codes.CheckCanSubmit());
        }

        [Fact]
        public void ACodeUsedElsewhereIsReportedUsedAfterASync()
        {
            Stand.Server.MarkCodePaid("USED-ELSE");
            Codes.AddNewCodes(new[] { "USED-ELSE" });
            MTDSAPI.UseCode("123456789", "26A1", "USED-ELSE");

            // The code was spent through MTDSAPI and not through a local submission, so only the
            // sync brings the used status and use date into the store.
            Codes.SyncLocalWithServer();
            Assert.Equal("used", LocalData.Store.Codes.Single().Status);
            Assert.NotNull(LocalData.Store.Codes.Single().UseDate);
        }
    }
}
