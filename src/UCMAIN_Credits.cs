/*
 * Shows the submissions left and the purchase codes held in LocalData.Store, and redraws that view
 * through ShowCodes after each change. Adding splits the typed text into codes and passes them to
 * Codes.AddNewCodes, but only once MTDSAPI.ServiceTest succeeds. Removing drops the selected code
 * and saves the store. Buying opens the credit URL, or shows it where it cannot be opened.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace VATBridge123
{
    /// <summary>
    /// The submissions left, the purchase codes held, adding and removing codes, and where to buy
    /// more.
    /// </summary>
    public partial class UCMAIN_Credits : UserControl
    {
        public UCMAIN_Credits()
        {
            InitializeComponent();
            // The column order must match the order of the values in each row built in ShowCodes.
            foreach (string c in new[] { "Code", "Status", "Expiry", "Used" }) codesList.Columns.Add(c, 150);
            buyLabel.Text = MTDSAPI.BuyCreditsURL;
            ShowCodes();
        }

        private void ShowCodes()
        {
            remainingLabel.Text = "Submissions left: " + Codes.NumValidCodes() + (LocalData.Store.SFA == 1 ? " (including the free credit)" : "");
            codesList.Items.Clear();
            foreach (SUCode code in LocalData.Store.Codes)
            {
                // A code without an expiry or use date shows an empty cell.
                codesList.Items.Add(new ListViewItem(new[] { code.Code, code.Status, code.Expiry?.ToString("dd/MM/yyyy") ?? "", code.UseDate?.ToString("dd/MM/yyyy") ?? "" }));
            }
        }

        /// <summary>
        /// Adds the codes in the text and gives the change in the submissions left, or null where
        /// the credit service cannot be reached.
        /// </summary>
        public int? AddCodes(string text)
        {
            if (!MTDSAPI.ServiceTest()) return null;
            // Example: "AB12-CD34, EF56-GH78" followed by a line break splits into two codes, with
            // the comma, space and line break leaving no empty entries.
            int change = Codes.AddNewCodes(text.Split(new[] { ' ', ',', ';', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries));
            ShowCodes();
            return change;
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            int? change = AddCodes(newCodes.Text);
            if (change == null)
            {
                MessageBox.Show("The credit service is unavailable. Please try again later.", "VatBridge123", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The text is cleared only after the service was reached; otherwise it stays, so the
            // codes can be added again.
            newCodes.Text = "";
            MessageBox.Show($"Submissions added: {change}", "VatBridge123");
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            if (codesList.SelectedItems.Count == 0) return;
            // The item's Text is its first column, the code.
            Codes.RemoveCode(codesList.SelectedItems[0].Text);
            LocalData.Save();
            ShowCodes();
        }

        private void buyButton_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(MTDSAPI.BuyCreditsURL);
            }
            catch
            {
                MessageBox.Show("Buy submission credits at " + MTDSAPI.BuyCreditsURL, "VatBridge123");
            }
        }
    }
}
