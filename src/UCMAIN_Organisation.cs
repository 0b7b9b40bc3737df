/*
 * Edits the organisations held in LocalData.Store and picks the current one. The combo lists each
 * entry as "name (VAT number)" in store order, and the store's CurrentOrganisationID counts from 1
 * against the combo's 0-based index. Every add, save, delete or selection ends in Changed, which
 * reloads the view from the store and asks the containing FormMain to refresh. The registration
 * date is shown only for agents.
 */
using System;
using System.Windows.Forms;

namespace VATBridge123
{
    /// <summary>
    /// The current organisation's details: added, saved, deleted, and chosen among several.
    /// </summary>
    public partial class UCMAIN_Organisation : UserControl
    {
        public UCMAIN_Organisation()
        {
            InitializeComponent();
            // The date is hidden for non-agents but its value is still passed on add and save.
            registrationDateLabel.Visible = LocalData.IsAgent;
            registrationDate.Visible = LocalData.IsAgent;
            ShowOrganisations();
        }

        private void ShowOrganisations()
        {
            organisationsCombo.Items.Clear();
            foreach (Organisation org in LocalData.Store.Organisations)
            {
                organisationsCombo.Items.Add($"{org.OrganisationName} ({org.VATNumber})");
            }
            // With no organisations, Save and Delete are disabled and the fields keep whatever
            // they held.
            bool any = LocalData.Store.Organisations.Count > 0;
            saveButton.Enabled = any;
            deleteButton.Enabled = any;
            if (!any) return;

            // The ID counts from 1: an ID of 3 selects combo index 2.
            organisationsCombo.SelectedIndex = LocalData.Store.CurrentOrganisationID - 1;
            organisationName.Text = CurrentOrganisation.OrganisationName;
            vatNumber.Text = CurrentOrganisation.VATNumber;
            address1.Text = CurrentOrganisation.Address1;
            address2.Text = CurrentOrganisation.Address2;
            address3.Text = CurrentOrganisation.Address3;
            address4.Text = CurrentOrganisation.Address4;
            postcode.Text = CurrentOrganisation.Postcode;
            // A missing registration date shows as today.
            registrationDate.Value = CurrentOrganisation.VATRegistrationDate ?? DateTime.Today;
        }

        private void Changed()
        {
            ShowOrganisations();
            (FindForm() as FormMain)?.ShowOrganisation();
        }

        private bool Valid()
        {
            // Only the name and VAT number are required, and text of spaces alone counts as empty.
            if (organisationName.Text.Trim() != "" && vatNumber.Text.Trim() != "") return true;
            MessageBox.Show("Please enter the organisation's name and VAT number.", "VatBridge123");
            return false;
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            if (!Valid()) return;
            // Name and VAT number are trimmed; the address lines and postcode go in as typed.
            LocalData.AddOrganisation(organisationName.Text.Trim(), organisationType.Text, vatNumber.Text.Trim(), registrationDate.Value.Date,
                address1.Text, address2.Text, address3.Text, address4.Text, postcode.Text);
            Changed();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            if (!Valid()) return;
            LocalData.EditOrganisation(organisationName.Text.Trim(), organisationType.Text, vatNumber.Text.Trim(), registrationDate.Value.Date,
                address1.Text, address2.Text, address3.Text, address4.Text, postcode.Text);
            Changed();
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            // Any answer but Yes cancels the delete.
            if (MessageBox.Show($"Delete {CurrentOrganisation.OrganisationName}?", "VatBridge123", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            LocalData.DeleteOrganisation();
            Changed();
        }

        private void organisationsCombo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Turns the 0-based index back into the 1-based ID, then saves the store at once.
            LocalData.ChangeCurrentOrganisation(organisationsCombo.SelectedIndex + 1);
            LocalData.Save();
            Changed();
        }
    }
}
