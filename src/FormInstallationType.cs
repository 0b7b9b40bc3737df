/*
 * Collects the installation type and, for an agent, its name and account number, which the caller
 * reads through the properties after an OK result.
 */
using System;
using System.Windows.Forms;

namespace VATBridge123
{
    /// <summary>
    /// First start: asks whether this is an ORGANISATION or an AGENT installation, and the agent's
    /// details for an agent.
    /// </summary>
    public partial class FormInstallationType : Form
    {
        public string InstallationType { get { return agentRadio.Checked ? "AGENT" : "ORGANISATION"; } }
        /// <summary>
        /// For an organisation both agent properties give an empty string whatever the boxes hold.
        /// </summary>
        public string AgentName { get { return agentRadio.Checked ? agentName.Text.Trim() : ""; } }
        public string AgentServicesAccountNumber { get { return agentRadio.Checked ? agentServicesAccountNumber.Text.Trim() : ""; } }

        public FormInstallationType()
        {
            InitializeComponent();
        }

        private void agentRadio_CheckedChanged(object sender, EventArgs e)
        {
            agentName.Enabled = agentRadio.Checked;
            agentServicesAccountNumber.Enabled = agentRadio.Checked;
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            // The check uses the trimmed properties, so text of only spaces counts as empty and
            // the form stays open.
            if (agentRadio.Checked && (AgentName == "" || AgentServicesAccountNumber == ""))
            {
                MessageBox.Show("Please enter the agent's name and Agent Services Account Number.", "VatBridge123");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
