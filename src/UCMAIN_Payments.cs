/*
 * Shows HMRC payments or liabilities for a date range as rows in a list view. The constructor
 * fixes the mode, sets the pickers to the last 365 days, adds that mode's columns and loads once;
 * the Show button reloads with the pickers' current dates. Each load clears the rows and message,
 * fetches through HMRCAPI, and adds one row per entry, with amounts to two decimals and dates
 * reformatted by ShowDate. It then reports an HMRC error, or an empty result, in the message
 * label.
 */
using System;
using System.Windows.Forms;

namespace VATBridge123
{
    /// <summary>
    /// The current organisation's payments, or its liabilities, from HMRC over a date range.
    /// </summary>
    public partial class UCMAIN_Payments : UserControl
    {
        /// <summary>
        /// Set once in the constructor and never changed afterwards, so the columns added there
        /// always match the cells ShowList builds for each row.
        /// </summary>
        private bool liabilities;

        public UCMAIN_Payments(bool liabilities)
        {
            InitializeComponent();
            this.liabilities = liabilities;
            toDate.Value = DateTime.Today;
            fromDate.Value = DateTime.Today.AddDays(-365);
            if (liabilities)
            {
                titleLabel.Text = "Liabilities";
                foreach (string c in new[] { "Period From", "Period To", "Type", "Original Amount", "Outstanding Amount", "Due" }) listView.Columns.Add(c, 150);
            }
            else
            {
                foreach (string c in new[] { "Amount", "Received" }) listView.Columns.Add(c, 150);
            }
            ShowList();
        }

        public void ShowList()
        {
            listView.Items.Clear();
            messageLabel.Text = "";
            string status, error;
            if (liabilities)
            {
                // Date drops any time of day the pickers hold, so whole days are asked for.
                LiabilityList list = HMRCAPI.GetLiabilities(fromDate.Value.Date, toDate.Value.Date);
                status = list.Status;
                error = list.ErrorMessage;
                foreach (Liability l in list.Liabilities)
                {
                    // A liability with no tax period gives null through ?., and ShowDate turns
                    // that into an empty cell rather than throwing.
                    listView.Items.Add(new ListViewItem(new[] { ShowDate(l.TaxPeriod?.from), ShowDate(l.TaxPeriod?.to), l.Type,
                        l.OriginalAmount.ToString("F2"), l.OutstandingAmount.ToString("F2"), ShowDate(l.Due) }));
                }
            }
            else
            {
                PaymentList list = HMRCAPI.GetPayments(fromDate.Value.Date, toDate.Value.Date);
                status = list.Status;
                error = list.ErrorMessage;
                foreach (Payment p in list.Payments)
                {
                    listView.Items.Add(new ListViewItem(new[] { p.amount.ToString("F2"), ShowDate(p.received) }));
                }
            }
            // The error check comes first, so a failed call that returned no rows shows only the
            // HMRC message and not "None found.".
            if (status != "OK") messageLabel.Text = "HMRC: " + error;
            else if (listView.Items.Count == 0) messageLabel.Text = "None found.";
        }

        /// <summary>
        /// Gives "" for null or unparsable text. The "/" in the format is the current culture's
        /// date separator, so the output follows that culture.
        /// </summary>
        private static string ShowDate(string date)
        {
            DateTime d;
            return DateTime.TryParse(date, out d) ? d.ToString("dd/MM/yyyy") : "";
        }

        private void showButton_Click(object sender, EventArgs e)
        {
            ShowList();
        }
    }
}
