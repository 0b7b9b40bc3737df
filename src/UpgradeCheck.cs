/*
 * Fetches the served version record once, in the constructor, and publishes the result through
 * public fields that callers read after construction. A reply other than 200 OK, or any exception,
 * leaves the defaults in place: no upgrade, not critical, empty message.
 */
using System.Net;

using RestSharp;
using Newtonsoft.Json;

namespace VATBridge123
{
    class UpgradeCheck
    {
        static string endpoint = Properties.Settings.Default.UpgradeEndpoint;
        static string checkfile = "/upgrade.json";

        public bool UpgradeAvailable = false;
        public bool UpgradeCritical;

        public string Message = "";
        public string DownloadURL = "https://www.software-vendor.example";
                
        public UpgradeCheck()
        {
            try
            {
                var client = new RestClient(endpoint);
                var request = new RestRequest(checkfile, Method.GET);

                // get response
                IRestResponse response = client.Execute(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    currentversion served = JsonConvert.DeserializeObject<currentversion>(response.Content);

                    // A served version that differs from the local one counts as an upgrade,
                    // whether it is higher or lower. A missing version means no upgrade.
                    UpgradeAvailable = (served.version != null && served.version != LocalData.ProgramVersion);

                    UpgradeCritical = served.critical;
                    Message = served.message;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Target shape for the served JSON. Newtonsoft matches the public fields to JSON
        /// properties by name.
        /// </summary>
        private class currentversion
        {
            public string version;
            public bool critical;
            public string message;
        }
    }
}
