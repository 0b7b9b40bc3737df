/*
 * Wraps HMRC's VAT REST API for the current organisation. RequestTokens gets tokens from an
 * authorisation code or a refresh token, stores them in LocalData and saves it. Every other call
 * goes through Execute, which adds the Accept, test-scenario and bearer headers and, on a 401,
 * refreshes the tokens once and resends. Each public request method turns a non-success answer
 * into Status and ErrorMessage on the object it gives back, through GetError, and sets Status to
 * "OK" otherwise, so callers check Status instead of catching exceptions. Each request reads the
 * base URL from settings according to environment.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace VATBridge123
{
    public static class HMRCAPI
    {

        #region endpoint

        /// <summary>
        /// Read from settings once, when the class is first used. BaseURL and the test-scenario
        /// header both read it on each request, so changing it switches later calls. Only "LIVE"
        /// picks the live URL; any other value uses the test URL.
        /// </summary>
        public static string environment = Properties.Settings.Default.HMRCEnvironment;
        /// <summary>
        /// Sent as the Gov-Test-Scenario header in the TEST environment when not empty.
        /// </summary>
        public static string TESTSCENARIO = "";

        /// <summary>
        /// Sent in the authorisation URL and again in the code exchange; OAuth requires the same
        /// value in both places, so the two must stay equal.
        /// </summary>
        private static string redirect_uri = "urn:ietf:wg:oauth:2.0:oob";

        private static string BaseURL
        {
            get { return environment == "LIVE" ? Properties.Settings.Default.HMRCLiveURL : Properties.Settings.Default.HMRCTestURL; }
        }

        #endregion

        #region authorisation

        private class TokenResponse
        {
            /// <summary>
            /// Field names match the JSON keys of the token answer; a missing key leaves its field
            /// null, and that null is what gets stored.
            /// </summary>
            public string access_token, refresh_token;
        }

        public static string GetAuthorisationURL()
        {
            return $"{BaseURL}/oauth/authorize?response_type=code&client_id={Properties.Settings.Default.HMRCClientID}&scope=read:vat+write:vat&redirect_uri={redirect_uri}";
        }

        /// <summary>
        /// Exchanges the code that the authorisation page gave for tokens, which are stored and
        /// saved; false where HMRC refuses it.
        /// </summary>
        public static bool GetAccessToken(string code)
        {
            return RequestTokens("authorization_code", "code", code);
        }

        private static bool RefreshAccessToken()
        {
            // With no refresh token stored, no request is made and false comes back, so Execute
            // returns the original 401 answer.
            return LocalData.Refresh_Token != "" && RequestTokens("refresh_token", "refresh_token", LocalData.Refresh_Token);
        }

        private static bool RequestTokens(string grantType, string name, string value)
        {
            var request = new RestRequest("/oauth/token", Method.POST);
            request.AddParameter("grant_type", grantType);
            request.AddParameter(name, value);
            request.AddParameter("client_id", Properties.Settings.Default.HMRCClientID);
            request.AddParameter("client_secret", Properties.Settings.Default.HMRCClientSecret);
            // The redirect URI goes only with the code grant; a refresh request sends just the
            // token, client id and secret.
            if (grantType == "authorization_code") request.AddParameter("redirect_uri", redirect_uri);
            var res = new RestClient(BaseURL).Execute(request);
            // Any non-200 answer leaves the stored tokens as they were.
            if (res.StatusCode != HttpStatusCode.OK) return false;

            var tokens = JsonConvert.DeserializeObject<TokenResponse>(res.Content);
            LocalData.Access_Token = tokens.access_token;
            LocalData.Refresh_Token = tokens.refresh_token;
            LocalData.Save();
            return true;
        }

        #endregion

        #region requests

        /// <summary>
        /// Sends a request with HMRC's headers; a 401 answer gets new tokens once and the request
        /// is sent again.
        /// </summary>
        private static IRestResponse Execute(RestRequest request)
        {
            var client = new RestClient(BaseURL);
            request.AddHeader("Accept", "application/vnd.hmrc.1.0+json");
            if (environment == "TEST" && TESTSCENARIO != "") request.AddHeader("Gov-Test-Scenario", TESTSCENARIO);
            // AddOrUpdateParameter replaces instead of adding, so the header set again after a
            // refresh carries only the new token.
            request.AddOrUpdateParameter("Authorization", "Bearer " + LocalData.Access_Token, ParameterType.HttpHeader);
            var res = client.Execute(request);
            // There is only one retry: if the refresh fails, or the resent request also gets 401,
            // that answer goes back to the caller.
            if (res.StatusCode == HttpStatusCode.Unauthorized && RefreshAccessToken())
            {
                request.AddOrUpdateParameter("Authorization", "Bearer " + LocalData.Access_Token, ParameterType.HttpHeader);
                res = client.Execute(request);
            }
            return res;
        }

        private static RestRequest VatRequest(string resource, Method method, DateTime? from = null, DateTime? to = null)
        {
            var request = new RestRequest($"/organisations/vat/{CurrentOrganisation.VATNumber}/{resource}", method);
            // Both dates are sent or neither, in year-month-day form; a caller giving from must
            // also give to, or to.Value throws.
            if (from != null)
            {
                request.AddQueryParameter("from", from.Value.ToString("yyyy-MM-dd"));
                request.AddQueryParameter("to", to.Value.ToString("yyyy-MM-dd"));
            }
            return request;
        }

        /// <summary>
        /// Gives the code and message of HMRC's error body, its sub-errors' messages after it; an
        /// answer without one gives the HTTP status.
        /// </summary>
        private static HMRCError GetError(IRestResponse res)
        {
            HMRCError error = null;
            // A body that is not JSON, such as an empty or HTML answer, throws here and is
            // ignored, which leaves error null for the fallback below.
            try { error = JsonConvert.DeserializeObject<HMRCError>(res.Content); } catch { }
            if (error == null || error.code == null)
            {
                // The code becomes the status name, e.g. "Forbidden", and the message is the
                // transport error or, without one, the status description.
                return new HMRCError { code = res.StatusCode.ToString(), message = res.ErrorMessage ?? res.StatusDescription };
            }
            // Example: message "Invalid request" with sub-error messages "A" and "B" becomes
            // "Invalid request A B".
            if (error.errors != null) error.message = string.Join(" ", new[] { error.message }.Concat(error.errors.Select(x => x.message)));
            return error;
        }

        public static ObligationList GetObligations(DateTime from, DateTime to)
        {
            var res = Execute(VatRequest("obligations", Method.GET, from, to));
            if (res.StatusCode != HttpStatusCode.OK)
            {
                var error = GetError(res);
                // An empty list instead of null lets callers loop over Obligations without
                // checking Status first.
                return new ObligationList { Status = error.code, ErrorMessage = error.message, Obligations = new List<Obligation>() };
            }
            var list = JsonConvert.DeserializeObject<ObligationList>(res.Content);
            list.Status = "OK";
            return list;
        }

        public static VatReturn GetVatReturn(string periodKey)
        {
            var ret = new VatReturn();
            var res = Execute(VatRequest("returns/" + periodKey, Method.GET));
            if (res.StatusCode != HttpStatusCode.OK)
            {
                var error = GetError(res);
                ret.Status = error.code;
                ret.ErrorMessage = error.message;
                return ret;
            }
            ret.PopulateFromHMRC(JsonConvert.DeserializeObject<VatReturnHMRC>(res.Content));
            ret.Status = "OK";
            return ret;
        }

        public static VatReturnConfirmation SubmitVatReturn(VatReturnHMRC vatReturn)
        {
            var request = VatRequest("returns", Method.POST);
            request.AddParameter("application/json", JsonConvert.SerializeObject(vatReturn), ParameterType.RequestBody);
            var res = Execute(request);
            // A successful submission is answered with 201 Created, not 200.
            if (res.StatusCode != HttpStatusCode.Created)
            {
                var error = GetError(res);
                return new VatReturnConfirmation { Status = error.code, ErrorMessage = error.message };
            }
            var confirmation = JsonConvert.DeserializeObject<VatReturnConfirmation>(res.Content);
            // The receipt id comes from the Receipt-ID header, matched without regard to case; it
            // stays null when the header is missing.
            confirmation.receiptID = res.Headers.FirstOrDefault(x => x.Name.Equals("Receipt-ID", StringComparison.OrdinalIgnoreCase))?.Value?.ToString();
            confirmation.Status = "OK";
            return confirmation;
        }

        public static PaymentList GetPayments(DateTime from, DateTime to)
        {
            var res = Execute(VatRequest("payments", Method.GET, from, to));
            // On failure an empty list object is made so SetListStatus has somewhere to write the
            // status. The null check below also covers an OK answer whose body has no payments.
            var list = res.StatusCode == HttpStatusCode.OK ? JsonConvert.DeserializeObject<PaymentList>(res.Content) : new PaymentList();
            SetListStatus(res, out list.Status, out list.ErrorMessage);
            if (list.Payments == null) list.Payments = new List<Payment>();
            return list;
        }

        public static LiabilityList GetLiabilities(DateTime from, DateTime to)
        {
            var res = Execute(VatRequest("liabilities", Method.GET, from, to));
            var list = res.StatusCode == HttpStatusCode.OK ? JsonConvert.DeserializeObject<LiabilityList>(res.Content) : new LiabilityList();
            SetListStatus(res, out list.Status, out list.ErrorMessage);
            if (list.Liabilities == null) list.Liabilities = new List<Liability>();
            return list;
        }

        /// <summary>
        /// HMRC answers NOT_FOUND where there is nothing in the range, which is an empty list.
        /// </summary>
        private static void SetListStatus(IRestResponse res, out string status, out string errorMessage)
        {
            status = "OK";
            errorMessage = "";
            if (res.StatusCode == HttpStatusCode.OK) return;
            var error = GetError(res);
            // NOT_FOUND leaves the status "OK" with an empty message, so an empty range reads as
            // success.
            if (error.code == "NOT_FOUND") return;
            status = error.code;
            errorMessage = error.message;
        }

        /// <summary>
        /// Asks HMRC for an agent relationship with the current organisation; the invitation id is
        /// stored as its AgentRelationshipID. Gives "" or HMRC's message.
        /// </summary>
        public static string RequestAgentRelationship()
        {
            var request = new RestRequest($"/agents/{LocalData.Store.Agent.AgentServicesAccountNumber}/invitations", Method.POST);
            request.AddParameter("application/json", JsonConvert.SerializeObject(new
            {
                service = new[] { "MTD-VAT" },
                clientType = "business",
                clientIdType = "vrn",
                clientId = CurrentOrganisation.VATNumber,
                knownFact = CurrentOrganisation.VATRegistrationDate?.ToString("yyyy-MM-dd")
            }), ParameterType.RequestBody);
            var res = Execute(request);
            // Success here is 204 No Content; any other answer gives HMRC's message and stores
            // nothing.
            if (res.StatusCode != HttpStatusCode.NoContent) return GetError(res).message;

            string location = res.Headers.FirstOrDefault(x => x.Name.Equals("Location", StringComparison.OrdinalIgnoreCase))?.Value?.ToString() ?? "";
            // The id is the part after the last slash, e.g. ".../invitations/ABC" gives "ABC".
            // Without a Location header, location is "", LastIndexOf gives -1, and "" is stored.
            CurrentOrganisation.AgentRelationshipID = location.Substring(location.LastIndexOf('/') + 1);
            LocalData.Save();
            return "";
        }

        #endregion

    }
}
