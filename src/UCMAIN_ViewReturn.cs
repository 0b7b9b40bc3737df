/*
 * Shows one VAT return in a web browser control, either as a draft with a Submit button or as a
 * return already submitted. Drawing goes through VATReturnDisplay.Activate, and any exception it
 * throws is shown in the red message label instead of being thrown on. After a confirmed Yes, the
 * button handler runs Submit, which works through the credit service, HMRC, the local store and a
 * redraw in a fixed order. The handler then reports either the receipt or the reason nothing was
 * sent.
 */
using System;
using System.Windows.Forms;

namespace VATBridge123
{
    /// <summary>
    /// Shows a VAT return: a draft for review, with Submit, or a return already submitted.
    /// </summary>
    public partial class UCMAIN_ViewReturn : UserControl
    {
        /// <summary>
        /// Set by the constructor and read by ShowReturn and Submit; Submit refreshes it with
        /// FindSubmission before redrawing.
        /// </summary>
        private VatReturn vatReturn;

        public UCMAIN_ViewReturn(VatReturn vatReturn, bool draft)
        {
            InitializeComponent();
            this.vatReturn = vatReturn;
            titleLabel.Text = draft ? "Review the Draft VAT Return" : "VAT Return";
            submitButton.Visible = draft;
            ShowReturn(draft);
        }

        private void ShowReturn(bool draft)
        {
            try
            {
                // Failures are caught so a return that cannot be drawn still leaves the control,
                // and its Submit button, usable.
                VATReturnDisplay.Activate(webBrowser, vatReturn, draft);
            }
            catch (Exception e)
            {
                messageLabel.Text = "The return cannot be shown: " + e.Message;
            }
        }

        /// <summary>
        /// Submits the return where a submission credit allows it, then uses the credit, records
        /// the receipt and shows the final return. Gives "" or why nothing was submitted.
        /// </summary>
        public string Submit()
        {
            if (!MTDSAPI.ServiceTest()) return "The credit service is unavailable, so the return cannot be submitted. Please try again later.";
            // "NONE" means no credit is held; any other value is passed on as the code spent once
            // HMRC accepts the return.
            string code = Codes.CheckCanSubmit();
            if (code == "NONE") return "You have no submission credits. Please buy more at " + MTDSAPI.BuyCreditsURL;

            VatReturnConfirmation confirmation = HMRCAPI.SubmitVatReturn(vatReturn.GetHMRCFormat());
            if (confirmation.Status != "OK") return "HMRC: " + confirmation.ErrorMessage;

            // Credits are spent only after HMRC returns OK, so a rejected or failed submission
            // keeps the user's credit.
            Codes.UseCode(code);
            MTDSAPI.UseCode(vatReturn.vrn, vatReturn.periodKey, code);
            LocalData.RecordSubmission(vatReturn.vrn, vatReturn.periodKey, confirmation.receiptID);
            LocalData.Save();

            // Runs after the receipt is recorded and saved; the button handler then reads
            // vatReturn.ReceiptID for its success message.
            vatReturn.FindSubmission();
            titleLabel.Text = "VAT Return Submitted";
            submitButton.Visible = false;
            ShowReturn(false);
            return "";
        }

        private void submitButton_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless the user answers Yes to the declaration.
            if (MessageBox.Show("When you submit this VAT information you are making a legal declaration that the information is true and complete. Submit it to HMRC?",
                "VatBridge123", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            string error = Submit();
            // An empty result from Submit means the return went through; anything else is the
            // message to show.
            if (error == "") MessageBox.Show("The return was submitted. Receipt ID: " + vatReturn.ReceiptID, "VatBridge123");
            else MessageBox.Show(error, "VatBridge123", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
