using StandIn;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using VATBridge123;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VATBridge123.Tests
{
    /// <summary>
    /// One stand-in server for the run, the program's settings pointed at it, and the data store
    /// kept in a folder of the test's own.
    /// </summary>
    static class Stand
    {
        public static readonly StandInServer Server = new StandInServer();
        public static readonly string StoreFolder = Path.Combine(Path.GetTempPath(), "vatbridge123-tests-" + Guid.NewGuid().ToString("N"));
        public static string StoreFile { get { return Path.Combine(StoreFolder, "settings.config"); } }

        static Stand()
        {
            var settings = Properties.Settings.Default;
            settings["MTDSAPIEndpoint"] = Server.Address + "/credits";
            settings["UpgradeEndpoint"] = Server.Address + "/download";
            settings["HMRCLiveURL"] = Server.Address + "/hmrc";
            settings["HMRCEnvironment"] = "LIVE";
            typeof(LocalData).GetField("directoryname", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, StoreFolder + "/");
        }

        /// <summary>A new saved store, as the first start makes it, with one organisation.</summary>
        public static void NewStore(string vrn = "123456789", string installationType = "ORGANISATION")
        {
            if (Directory.Exists(StoreFolder)) Directory.Delete(StoreFolder, true);
            LocalData.InitDataStore(installationType);
            LocalData.Save();
            if (vrn != null) LocalData.AddOrganisation("Test Traders Ltd", "BUSINESS", vrn, new DateTime(2018, 4, 1), "1 High Street", "", "", "Leeds", "LS1 1AA");
        }

        /// <summary>The authorisation page's code, exchanged as the dialog's code is.</summary>
        public static bool Authorise()
        {
            string page = new WebClient().DownloadString(HMRCAPI.GetAuthorisationURL());
            string code = Regex.Match(page, "<title>Success code=(.*?)</title>").Groups[1].Value;
            return HMRCAPI.GetAccessToken(code);
        }

        public static FormMain Open(string action, params object[] args)
        {
            var form = new FormMain();
            form.UserMainAction(action, args);
            return form;
        }

        public static T Screen<T>(this FormMain form) where T : Control
        {
            return (T)form.Controls.Find("mainPanel", true)[0].Controls[0];
        }

        /// <summary>Runs a button's click handler, as a click on the shown screen does.</summary>
        public static void ClickButton(this Control screen, string button)
        {
            screen.GetType().GetMethod(button + "_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { null, EventArgs.Empty });
        }

        public static T Find<T>(this Control control, string name) where T : Control
        {
            return (T)control.Controls.Find(name, true).Single();
        }
    }
}
