/*
 * Tests the payments screen in its liabilities and payments modes. Show opens it for an action,
 * sets the date range and lists the results. Rows reads each ListView item's subitem texts so that
 * rows compare as string arrays. Each test makes and authorises its own store, and the last one
 * uses a VRN expected to have no payments.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VATBridge123.Tests
{
    public class PaymentTests
    {
        private static UCMAIN_Payments Show(string action, DateTime from, DateTime to)
        {
            var screen = Stand.Open(action).Screen<UCMAIN_Payments>();
            screen.Find<DateTimePicker>("fromDate").Value = from;
            screen.Find<DateTimePicker>("toDate").Value = to;
            screen.ShowList();
            return screen;
        }

        private static string[][] Rows(UCMAIN_Payments screen)
        {
            return screen.Find<ListView>("listView").Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
        }

        [Fact]
        public void ASubmittedReturnWithVatDueIsListedAsALiability()
        {
            Stand.NewStore();
            Stand.Authorise();
            var vatReturn = new VatReturn { periodKey = "26A3" };
            // Box 5 is the net VAT due: 500 - 120.25 = 379.75.
            vatReturn.Box = new[] { "", "500", "0", "500", "120.25", "379.75", "2500", "600", "0", "0" };
            HMRCAPI.SubmitVatReturn(vatReturn.GetHMRCFormat());

            var rows = Rows(Show("LIABILITIES", new DateTime(2026, 7, 1), new DateTime(2026, 10, 31)));
            // The liability covers July to September. It shows 379.75 as both the original and the
            // outstanding amount, and it is due on 07/11/2026.
            Assert.Equal(new[] { "01/07/2026", "30/09/2026", "VAT Return Debit Charge", "379.75", "379.75", "07/11/2026" }, rows.Single());
        }

        [Fact]
        public void PaymentsAreListedWithinTheRangeAsked()
        {
            Stand.NewStore();
            Stand.Authorise();
            var rows = Rows(Show("PAYMENTS", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31)));
            // For the default VRN, two payments fall in 2026. Each row holds only the amount and
            // the received date.
            Assert.Equal(new[] { new[] { "1520.33", "05/02/2026" }, new[] { "845.10", "06/05/2026" } }, rows);
        }

        [Fact]
        public void NoneFoundIsShownAsNone()
        {
            Stand.NewStore("987654321");
            Stand.Authorise();
            var screen = Show("PAYMENTS", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
            Assert.Empty(Rows(screen));
            // An empty list is reported in the message label and not as rows.
            Assert.Equal("None found.", screen.Find<Label>("messageLabel").Text);
        }
    }
}
