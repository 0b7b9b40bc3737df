/*
 * Shows the VAT obligations between two chosen dates. The range is checked locally before HMRCAPI
 * is asked for obligations, and the rows then fill obligationsPanel: one header uc_Obligation
 * followed by one row per obligation. The constructor and the Show button take this same path.
 * Each run clears the panel and the red message first, so old rows never stay beside a new error.
 */
using System;
using System.Windows.Forms;

namespace VATBridge123
{
    /// <summary>
    /// The current organisation's VAT obligations over a date range, as uc_Obligation rows under a
    /// header row.
    /// </summary>
    public partial class UCMAIN_Obligations : UserControl
    {
        public UCMAIN_Obligations()
        {
            InitializeComponent();
            toDate.Value = DateTime.Today;
            // Going back 365 days keeps the default range inside the 366-day limit.
            fromDate.Value = DateTime.Today.AddDays(-365);
            ShowObligations();
        }

        public void ShowObligations()
        {
            // Because the panel is cleared first, a failed check or HMRC error leaves it empty.
            obligationsPanel.Controls.Clear();
            messageLabel.Text = "";
            // HMRC allows at most 366 days between the two dates.
            if (fromDate.Value.Date > toDate.Value.Date || (toDate.Value.Date - fromDate.Value.Date).TotalDays > 366)
            {
                messageLabel.Text = "The dates must be in order and at most 366 days apart.";
                return;
            }
            ObligationList list = HMRCAPI.GetObligations(fromDate.Value.Date, toDate.Value.Date);
            if (list.Status != "OK")
            {
                messageLabel.Text = "HMRC: " + list.ErrorMessage;
                return;
            }
            // The header row passes true and a blank status, unlike data rows.
            obligationsPanel.Controls.Add(new uc_Obligation("Period Start", "Period End", "Due Date", "Received", "Period Key", "", true));
            foreach (Obligation o in list.Obligations)
            {
                obligationsPanel.Controls.Add(new uc_Obligation(o.start, o.end, o.due, o.received, o.periodkey, o.status, false));
            }
            // The header row stays visible even when no obligations come back.
            if (list.Obligations.Count == 0) messageLabel.Text = "No obligations in this range.";
        }

        private void showButton_Click(object sender, EventArgs e)
        {
            ShowObligations();
        }
    }
}
