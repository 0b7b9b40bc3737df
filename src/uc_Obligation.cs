/*
 * Builds one row of an obligations list, or a bold header row when header is true, filling labels
 * from the constructor's strings. Data rows show dates as dd/MM/yyyy and use status to choose
 * between a link for viewing a filed return and a button for starting a submission. Both actions
 * read back the label texts and pass them to the hosting FormMain through UserMainAction, so the
 * labels also hold the row's state.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace VATBridge123
{
    public partial class uc_Obligation : UserControl
    {
        public uc_Obligation(string dtfrom, string dtto, string dtdue, string dtreceived, string periodkey, string status, bool header)
        {
            this.InitializeComponent();
            // Header rows hide both actions, so a header row never starts a submission or a return
            // lookup.
            if(header)
            {
                this.DoHeader(this.dtfrom, dtfrom);
                this.DoHeader(this.dtto, dtto);
                this.DoHeader(this.dtdue, dtdue);
                this.DoHeader(this.dtreceived, dtreceived);
                this.DoHeader(this.periodkey, periodkey);
                this.viewreturn.Visible = false;
                this.CreateSubmission.Visible = false;
            }
            else
            {
                try
                {
                    // Any value DateTime.Parse rejects, such as null or an empty string, is shown
                    // as "---".
                    this.dtfrom.Text = DateTime.Parse(dtfrom).ToString("dd/MM/yyyy");
                }catch
                {
                    this.dtfrom.Text = "---";
                }
                try
                {
                    this.dtto.Text = DateTime.Parse(dtto).ToString("dd/MM/yyyy");
                }
                catch
                {
                    this.dtto.Text = "---";
                }
                try
                {
                    this.dtdue.Text = DateTime.Parse(dtdue).ToString("dd/MM/yyyy");
                }
                catch
                {
                    this.dtdue.Text = "---";
                }
                try
                {
                    this.dtreceived.Text = DateTime.Parse(dtreceived).ToString("dd/MM/yyyy");
                }
                catch
                {
                    this.dtreceived.Text = "---";
                }
                try
                {
                    this.periodkey.Text = periodkey;
                }
                catch { }
                // Status values other than "F" or "O" leave the link and the button as the
                // designer set them, which is both visible.
                if (status == "F")
                {
                    this.viewreturn.Visible = true;
                    this.CreateSubmission.Visible = false;
                }
                else if(status == "O")
                {
                    this.viewreturn.Visible = false;
                    this.CreateSubmission.Visible = true;
                }
            }
        }
        void DoHeader(Label l, string text)
        {
            // A new Font is built from the existing one, so only the style changes and the family
            // and size stay the same.
            l.Font = new Font(l.Font, FontStyle.Bold);
            l.Text = text;
        }

        private void CreateSubmission_Click(object sender, EventArgs e)
        {
            DateTime tDate = DateTime.Parse(this.dtto.Text);
            // Compare returns zero or less when today is on or before the end date, so viewing on
            // the end date itself gives 0 and asks for confirmation.
            if (DateTime.Compare(DateTime.Today, tDate) <= 0)
            {
                if(MessageBox.Show("The period for this return has not yet ended. Do you wish to continue with this return?","VatBridge123",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) { return; }
            }
            FormMain f = (FormMain)this.FindForm();
            // Passes the displayed dd/MM/yyyy texts and the period key, not the strings given to
            // the constructor.
            f.UserMainAction("LINKDATA", new string[] { this.dtfrom.Text, this.dtto.Text, this.periodkey.Text });
        }

        private void viewreturn_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A non-empty TESTSCENARIO takes precedence over the row's period key, and the TEST
            // environment then replaces both with a fixed key.
            string pKey = HMRCAPI.TESTSCENARIO != "" ? HMRCAPI.TESTSCENARIO : this.periodkey.Text;
            if(HMRCAPI.environment == "TEST")
            {
                pKey = "18A2";
            }
            VatReturn ret = HMRCAPI.GetVatReturn(pKey);
            // Only a return with status "OK" gets the VAT number and the row's dates before
            // FindSubmission runs and the form shows it; any other status shows its error message.
            if (ret.Status == "OK")
            {
                ret.vrn = CurrentOrganisation.VATNumber;
                ret.StartDate = this.dtfrom.Text;
                ret.EndDate = this.dtto.Text;
                ret.FindSubmission();
                FormMain f = (FormMain)this.ParentForm;
                f.UserMainAction("VIEWRETURN", new object[] { ret });
            }
            else
            {
                MessageBox.Show("ERROR: " + ret.ErrorMessage);
            }
        }
    }
}
