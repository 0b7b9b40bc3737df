/*
 * Starts the application by loading the local store or, on first start, asking for the
 * installation type and agent details and saving a new store. It then reports any upgrade before
 * opening the main form.
 */
using System;
using System.Windows.Forms;

namespace VATBridge123
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // No store yet: first start, so the installation type is asked and a new store saved.
            if (!LocalData.Load())
            {
                using (var setup = new FormInstallationType())
                {
                    // Cancelling setup ends the program without a store, so the next start asks
                    // again.
                    if (setup.ShowDialog() != DialogResult.OK) return;
                    LocalData.InitDataStore(setup.InstallationType);
                    LocalData.Store.Agent.Name = setup.AgentName;
                    LocalData.Store.Agent.AgentServicesAccountNumber = setup.AgentServicesAccountNumber;
                    LocalData.Save();
                }
            }

            var upgrade = new UpgradeCheck();
            // A critical upgrade only changes the wording and icon; the main form opens either
            // way.
            if (upgrade.UpgradeAvailable)
            {
                MessageBox.Show((upgrade.UpgradeCritical ? "A critical upgrade is available. " : "An upgrade is available. ") + upgrade.Message + "\n\nDownload it from " + upgrade.DownloadURL,
                    "VatBridge123", MessageBoxButtons.OK, upgrade.UpgradeCritical ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
            }

            Application.Run(new FormMain());
        }
    }
}
