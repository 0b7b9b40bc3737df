/*
 * Hosts the main window: a side menu, a header naming the agent and current organisation, and a
 * panel holding one screen at a time. Every menu button goes through UserMainAction. It refreshes
 * the header and redirects to the organisation screen while none exists. It then puts the HMRC
 * screens behind authorisation and the agent relationship check before swapping in the new screen.
 * LocalData is read on every call, so changes made by a screen show on the next action.
 */
using System;
using System.Windows.Forms;

namespace VATBridge123
{
    public partial class FormMain : Form
    {
        public FormMain()
        {
            InitializeComponent();
            if (LocalData.IsAgent)
            {
                organisationButton.Text = "Clients";
                organisationButton.Image = Properties.Resources.icons8_department_32_white;
            }
            // On first display an empty store opens the organisation screen so one can be added;
            // otherwise obligations open.
            Shown += (sender, e) => UserMainAction(LocalData.Store.Organisations.Count == 0 ? "ORGANISATION" : "OBLIGATIONS", null);
        }

        /// <summary>
        /// Puts the screen for the action into the main area. A screen that reads the current
        /// organisation waits for one, and the HMRC screens for the authorisation (and, for an
        /// agent's obligations, the client relationship).
        /// </summary>
        public void UserMainAction(string action, object[] args)
        {
            ShowOrganisation();
            // Only ORGANISATION and CREDITS pass while the store is empty; any other action
            // becomes ORGANISATION after a message.
            if (LocalData.Store.Organisations.Count == 0 && action != "ORGANISATION" && action != "CREDITS")
            {
                MessageBox.Show("Please add an organisation first.", "VatBridge123");
                action = "ORGANISATION";
            }
            // Authorisation is checked before the relationship, so obligations need both;
            // declining either keeps the current screen.
            if ((action == "OBLIGATIONS" || action == "PAYMENTS" || action == "LIABILITIES") && !Authorise()) return;
            // This reads IsAgentRelationship without testing IsAgent, so it applies to every
            // installation type.
            if (action == "OBLIGATIONS" && !LocalData.IsAgentRelationship && !RequestAgentRelationship()) return;

            Control screen;
            switch (action)
            {
                case "OBLIGATIONS": screen = new UCMAIN_Obligations(); break;
                case "ORGANISATION": screen = new UCMAIN_Organisation(); break;
                case "CREDITS": screen = new UCMAIN_Credits(); break;
                case "PAYMENTS": screen = new UCMAIN_Payments(false); break;
                case "LIABILITIES": screen = new UCMAIN_Payments(true); break;
                // LINKDATA expects three strings in args and the return actions a VatReturn at
                // args[0]; other actions ignore args, so null suits them.
                case "LINKDATA": screen = new UCMAIN_LinkData((string)args[0], (string)args[1], (string)args[2]); break;
                case "VIEWRETURN": screen = new UCMAIN_ViewReturn((VatReturn)args[0], false); break;
                case "REVIEWRETURN": screen = new UCMAIN_ViewReturn((VatReturn)args[0], true); break;
                // An unknown action returns before the panel is touched.
                default: return;
            }
            // The new screen is built before the old ones go, so a constructor that throws leaves
            // the old screen showing.
            foreach (Control old in mainPanel.Controls) old.Dispose();
            mainPanel.Controls.Clear();
            screen.Dock = DockStyle.Fill;
            mainPanel.Controls.Add(screen);
        }

        public void ShowOrganisation()
        {
            string agent = LocalData.IsAgent ? $"Agent: {LocalData.Store.Agent.Name} ({LocalData.Store.Agent.AgentServicesAccountNumber})   " : "";
            // CurrentOrganisation is read only when at least one organisation exists.
            organisationLabel.Text = agent + (LocalData.Store.Organisations.Count == 0 ? "No organisation" : $"{CurrentOrganisation.OrganisationName} (VRN {CurrentOrganisation.VATNumber})");
        }

        private bool Authorise()
        {
            if (LocalData.IsAuthorised) return true;
            string who = LocalData.IsAgent ? "your agent account" : CurrentOrganisation.OrganisationName;
            if (MessageBox.Show($"VatBridge123 is not yet authorised with HMRC for {who}. Authorise it now?", "VatBridge123",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
            using (var dialog = new HMRCGrantAuthorityDialog())
            {
                // Cancelling the dialog returns false silently; only a refused access token shows
                // an error.
                if (dialog.ShowDialog(this) != DialogResult.OK) return false;
                if (HMRCAPI.GetAccessToken(dialog.AuthorisationCode)) return true;
            }
            MessageBox.Show("HMRC did not accept the authorisation.", "VatBridge123", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        private bool RequestAgentRelationship()
        {
            if (MessageBox.Show($"There is no agent relationship with {CurrentOrganisation.OrganisationName}. Request one from HMRC now?", "VatBridge123",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
            string error = HMRCAPI.RequestAgentRelationship();
            // An empty string means success; any other text is HMRC's error, shown to the user.
            if (error == "") return true;
            MessageBox.Show("HMRC: " + error, "VatBridge123", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        private void obligationsButton_Click(object sender, EventArgs e) { UserMainAction("OBLIGATIONS", null); }
        private void organisationButton_Click(object sender, EventArgs e) { UserMainAction("ORGANISATION", null); }
        private void creditsButton_Click(object sender, EventArgs e) { UserMainAction("CREDITS", null); }
        private void paymentsButton_Click(object sender, EventArgs e) { UserMainAction("PAYMENTS", null); }
        private void liabilitiesButton_Click(object sender, EventArgs e) { UserMainAction("LIABILITIES", null); }
        private void exitButton_Click(object sender, EventArgs e) { Close(); }
    }
}
