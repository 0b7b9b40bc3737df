/*
 * Static client for a remote credit service, with its base address read from application settings
 * and one shared RestClient used for every call. Each method builds a GET or POST request and runs
 * it synchronously. The service test checks only the HTTP status, the two lookups deserialize the
 * JSON body into a private response class and return its data field, and the credit call sends
 * form parameters and ignores the reply.
 */
using Newtonsoft.Json;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace VATBridge123
{
    public class MTDSAPI
    {

        #region endpoint

        private static string endpoint = Properties.Settings.Default.MTDSAPIEndpoint;
        /// <summary>
        /// Static initializers run in textual order, so endpoint must be declared above this line
        /// or the client would be built with null.
        /// </summary>
        private static RestClient client = new RestClient(endpoint);

        public static string BuyCreditsURL = "https://www.creditservice.example/vatbridge123/buy-credits";

        #endregion

        #region service requests

        #region service-test

        // /service-test/?
        public static bool ServiceTest()
        {
            var request = new RestRequest("/service-test/", Method.GET);
            var res = client.Execute(request);
            // Any status other than 200 yields false.
            return res.StatusCode == System.Net.HttpStatusCode.OK;
        }

        #endregion

        #region free-credit

        private class FreeCreditCanUseResponse
        {
            public bool data = false;
            public bool success = false;

            public string message = "";
        }

        //	/free-credit/can-use/?vrns=
        public static bool FreeCreditCanUse(string vrnlist)
        {
            var request = new RestRequest("/free-credit/can-use/", Method.GET);
            request.AddParameter("vrns", vrnlist);
            var res = client.Execute(request);

            // success and message are not consulted, and a body without a data field leaves the
            // default false.
            return JsonConvert.DeserializeObject<FreeCreditCanUseResponse>(res.Content).data;
        }

        #endregion 

        #region credit

        private class CreditStatusResponse
        {
            public bool success = false;
            public List<SUCode> data = new List<SUCode>();
            public string message = "";
        }

        //  /credit/status/?codes=CSV
        //returns list of codes with flags
        public static List<SUCode> CreditStatus(string codelist)
        {
            var request = new RestRequest("/credit/status/", Method.GET);
            request.AddParameter("codes", codelist);
            var res = client.Execute(request);

            // If the body has no data field, the initializer's empty list is returned.
            return JsonConvert.DeserializeObject<CreditStatusResponse>(res.Content).data;
        }

        //  POST /credit
        public static void UseCode(string vrn, string periodkey, string code)
        {
            var request = new RestRequest("/credit/", Method.POST);
            if (code != "SFA") // do not send code or api will try to consume
            {
                request.AddParameter("code", code);
            }
            request.AddParameter("vrn", vrn);
            request.AddParameter("period", periodkey);
            request.AddParameter("appVersion", WebUtility.UrlEncode(LocalData.Store.ProgramVersion));
            // The response is discarded, so the caller learns nothing about the outcome.
            client.Execute(request);
        }

        #endregion 

        #endregion

    }
}
