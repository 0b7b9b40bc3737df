/*
 * Covers start-up: the upgrade check against the served version file, the first saved store, and
 * organisation management across a save and reload. The upgrade test rewrites the shipped
 * upgrade.json and restores it in a finally block, so later tests see the original.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace VATBridge123.Tests
{
    public class StartTests
    {
        [Fact]
        public void UpgradeCheckComparesTheServedVersionWithTheProgram()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "upgrade.json");
            string shipped = File.ReadAllText(file);
            Stand.NewStore();
            try
            {
                // The served version equals LocalData.ProgramVersion, so no upgrade is offered.
                // Version 9.9.9 counts as newer, and its critical flag and message are passed
                // through.
                File.WriteAllText(file, "{\"version\":\"" + LocalData.ProgramVersion + "\",\"critical\":false,\"message\":\"\"}");
                Assert.False(new UpgradeCheck().UpgradeAvailable);

                File.WriteAllText(file, "{\"version\":\"9.9.9\",\"critical\":true,\"message\":\"Version 9.9.9 is out\"}");
                var check = new UpgradeCheck();
                Assert.True(check.UpgradeAvailable);
                Assert.True(check.UpgradeCritical);
                Assert.Equal("Version 9.9.9 is out", check.Message);
            }
            finally
            {
                File.WriteAllText(file, shipped);
            }
        }

        [Fact]
        public void FirstStartSavesANewStore()
        {
            // A null VRN leaves the store with no organisation. Reloading into an empty DataStore
            // shows the installation type, an SFA of 1 and the program version as they were saved.
            Stand.NewStore(null);
            Assert.True(File.Exists(Stand.StoreFile));
            LocalData.Store = new DataStore();

            Assert.True(LocalData.Load());
            Assert.Equal("ORGANISATION", LocalData.Store.InstallationType);
            Assert.Equal(1, LocalData.Store.SFA);
            Assert.Equal("1.0.0", LocalData.Store.ProgramVersion);
        }

        [Fact]
        public void OrganisationsAreAddedEditedDeletedAndSwitchedAcrossRestarts()
        {
            Stand.NewStore(null);
            var form = Stand.Open("ORGANISATION");
            var screen = form.Screen<UCMAIN_Organisation>();
            // Enter fills the two text boxes that the add and save buttons read.
            void Enter(string name, string vrn)
            {
                screen.Find<System.Windows.Forms.TextBox>("organisationName").Text = name;
                screen.Find<System.Windows.Forms.TextBox>("vatNumber").Text = vrn;
            }
            Enter("First Ltd", "111111111");
            screen.ClickButton("addButton");
            Enter("Second Ltd", "222222222");
            screen.ClickButton("addButton");
            // Saving with the same VAT number and a new name edits the second organisation instead
            // of adding a third, and it becomes current with ID 2.
            Enter("Second Trading Ltd", "222222222");
            screen.ClickButton("saveButton");
            Assert.Equal(2, LocalData.Store.CurrentOrganisationID);

            LocalData.ChangeCurrentOrganisation(1);
            LocalData.Access_Token = "token-that-must-not-show";
            LocalData.DeleteOrganisation();
            // After the delete, ID 1 selects the remaining organisation, whose VAT number is
            // 222222222.
            LocalData.ChangeCurrentOrganisation(1);
            LocalData.Access_Token = "second-token-that-must-not-show";
            LocalData.Save();

            // Neither token may appear in plain text in the file. After the reload, the token read
            // back is the one set after the delete.
            Assert.DoesNotContain("must-not-show", File.ReadAllText(Stand.StoreFile));
            LocalData.Store = new DataStore();
            Assert.True(LocalData.Load());
            Assert.Equal(new[] { "Second Trading Ltd" }, LocalData.Store.Organisations.Select(o => o.OrganisationName));
            Assert.Equal("222222222", CurrentOrganisation.VATNumber);
            Assert.Equal("second-token-that-must-not-show", LocalData.Access_Token);
        }
    }
}
