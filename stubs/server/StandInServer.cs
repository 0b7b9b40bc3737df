// Stand-in server for the outside services that VATBridge123 calls and that cannot be had here: HMRC's
// sign-in and MTD VAT API, the vendor's credit service and the vendor's download site. It listens
// on 127.0.0.1 only and works from its own store: the data files in data/ and what it is sent.
// The credit service is a billing stand-in: it answers unpaid, and only a test's own call
// (MarkCodePaid, GrantFreeCredit) makes a code paid or the free credit usable.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;

namespace StandIn
{
    public class StandInServer : IDisposable
    {
        private class CreditCode { public string Status = "valid"; public DateTime Expiry = DateTime.Today.AddYears(1); public DateTime? UseDate; }

        private readonly HttpListener listener = new HttpListener();
        private readonly string dataFolder;
        private readonly JObject hmrcData;
        private readonly object sync = new object();
        private readonly Random random = new Random();

        private readonly HashSet<string> authorisationCodes = new HashSet<string>();
        private readonly HashSet<string> accessTokens = new HashSet<string>();
        private readonly HashSet<string> refreshTokens = new HashSet<string>();
        private readonly Dictionary<string, JObject> returns = new Dictionary<string, JObject>();
        private readonly Dictionary<string, DateTime> received = new Dictionary<string, DateTime>();
        private readonly Dictionary<string, CreditCode> codes = new Dictionary<string, CreditCode>();
        private readonly HashSet<string> freeCreditVrns = new HashSet<string>();

        public int Port { get; private set; }
        public string Address { get { return $"http://127.0.0.1:{Port}"; } }

        public StandInServer(int port = 0, string dataFolder = null)
        {
            this.dataFolder = dataFolder ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            hmrcData = JObject.Parse(File.ReadAllText(Path.Combine(this.dataFolder, "hmrc.json")));
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Port = port;
            listener.Prefixes.Add(Address + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public static void Main(string[] args)
        {
            using (var server = new StandInServer(args.Length > 0 ? int.Parse(args[0]) : 0))
            {
                Console.WriteLine($"Stand-in server on {server.Address}: HMRC {server.Address}/hmrc, credit service {server.Address}/credits, downloads {server.Address}/download");
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public void Dispose()
        {
            listener.Close();
        }

        #region a test's own calls

        /// <summary>Makes a purchase code paid, as a purchase would.</summary>
        public void MarkCodePaid(string code)
        {
            lock (sync) codes[code] = new CreditCode();
        }

        /// <summary>Lets the free credit be used for this VRN.</summary>
        public void GrantFreeCredit(string vrn)
        {
            lock (sync) freeCreditVrns.Add(vrn);
        }

        /// <summary>Makes every access token issued so far expire, as time would.</summary>
        public void ExpireAccessTokens()
        {
            lock (sync) accessTokens.Clear();
        }

        #endregion

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch { return; }
                try
                {
                    lock (sync) Handle(context.Request, context.Response);
                }
                catch (Exception e)
                {
                    Send(context.Response, 500, new JObject { ["code"] = "SERVER_ERROR", ["message"] = e.Message });
                }
            }
        }

        private void Handle(HttpListenerRequest request, HttpListenerResponse response)
        {
            string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            string[] path = request.Url.AbsolutePath.Trim('/').Split('/');
            NameValueCollection query = request.QueryString;
            string route = request.HttpMethod + " " + string.Join("/", path.Take(2));

            if (route == "GET download/upgrade.json")
            {
                Send(response, 200, File.ReadAllText(Path.Combine(dataFolder, "upgrade.json")));
            }
            else if (path[0] == "credits")
            {
                HandleCredits(request.HttpMethod + " " + string.Join("/", path.Skip(1)), query, HttpUtility.ParseQueryString(body), response);
            }
            else if (route == "GET hmrc/oauth" && path[2] == "authorize")
            {
                // Issues a code for any request without reading a parameter, whereas HMRC's
                // authorize endpoint checks client_id, scope and redirect_uri and has the user
                // sign in first.
                string code = NewId();
                authorisationCodes.Add(code);
                Send(response, 200, $"<html><head><title>Success code={code}</title></head><body>Success code={code}</body></html>", "text/html");
            }
            else if (route == "POST hmrc/oauth" && path[2] == "token")
            {
                // Neither client_id nor client_secret is checked here, though HMRC's token
                // endpoint requires both.
                var form = HttpUtility.ParseQueryString(body);
                var issued = form["grant_type"] == "refresh_token" ? refreshTokens : authorisationCodes;
                string given = form["grant_type"] == "refresh_token" ? form["refresh_token"] : form["code"];
                if (given == null || !issued.Remove(given))
                {
                    Send(response, 400, new JObject { ["error"] = "invalid_grant", ["error_description"] = "code or refresh token not issued here" });
                    return;
                }
                string access = NewId(), refresh = NewId();
                accessTokens.Add(access);
                refreshTokens.Add(refresh);
                // expires_in says four hours, yet access tokens here never lapse on their own;
                // only ExpireAccessTokens removes them.
                Send(response, 200, new JObject { ["access_token"] = access, ["refresh_token"] = refresh, ["expires_in"] = 14400, ["scope"] = "read:vat write:vat", ["token_type"] = "bearer" });
            }
            else if (path[0] == "hmrc")
            {
                // Only the bearer token is checked here; HMRC also requires an Accept header
                // naming the API version and rejects a request without it.
                string auth = request.Headers["Authorization"] ?? "";
                if (!auth.StartsWith("Bearer ") || !accessTokens.Contains(auth.Substring(7)))
                {
                    Send(response, 401, Error("INVALID_CREDENTIALS", "Invalid Authentication information provided"));
                    return;
                }
                // path[2] is not checked, so any segment in place of vat reaches the VAT handler,
                // and any path under agents reaches HandleInvitation, unlike HMRC's fixed routes.
                if (route == "GET hmrc/organisations" || route == "POST hmrc/organisations") HandleVat(request.HttpMethod, path[3], string.Join("/", path.Skip(4)), query, body, response);
                else if (route == "POST hmrc/agents") HandleInvitation(path[2], body, response);
                else Send(response, 404, Error("MATCHING_RESOURCE_NOT_FOUND", "A resource with the name in the request can not be found in the API"));
            }
            else
            {
                Send(response, 404, Error("MATCHING_RESOURCE_NOT_FOUND", "A resource with the name in the request can not be found in the API"));
            }
        }

        #region credit service

        private void HandleCredits(string route, NameValueCollection query, NameValueCollection form, HttpListenerResponse response)
        {
            switch (route)
            {
                case "GET service-test":
                    Send(response, 200, new JObject { ["success"] = true });
                    break;
                case "GET free-credit/can-use":
                    var vrns = (query["vrns"] ?? "").Split(',');
                    Send(response, 200, new JObject { ["success"] = true, ["data"] = vrns.All(freeCreditVrns.Contains), ["message"] = "" });
                    break;
                case "GET credit/status":
                    var data = new JArray();
                    foreach (string code in (query["codes"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        codes.TryGetValue(code, out CreditCode held);
                        data.Add(new JObject { ["Code"] = code, ["Status"] = held?.Status ?? "invalid", ["Expiry"] = held?.Expiry, ["UseDate"] = held?.UseDate });
                    }
                    Send(response, 200, new JObject { ["success"] = true, ["data"] = data, ["message"] = "" });
                    break;
                case "POST credit":
                    string used = form["code"];
                    if (used != null && (!codes.ContainsKey(used) || codes[used].Status != "valid"))
                    {
                        Send(response, 400, new JObject { ["success"] = false, ["message"] = "The code is not valid" });
                        return;
                    }
                    if (used != null)
                    {
                        codes[used].Status = "used";
                        codes[used].UseDate = DateTime.Now;
                    }
                    else freeCreditVrns.Remove(form["vrn"]);
                    Send(response, 200, new JObject { ["success"] = true, ["message"] = "" });
                    break;
                default:
                    Send(response, 404, new JObject { ["success"] = false, ["message"] = "Not found" });
                    break;
            }
        }

        #endregion

        #region HMRC VAT API

        private void HandleVat(string method, string vrn, string resource, NameValueCollection query, string body, HttpListenerResponse response)
        {
            // An unknown or badly formed VRN just yields no data here, whereas HMRC rejects a
            // malformed VRN with a 400 error.
            JObject organisation = hmrcData[vrn] as JObject;
            var obligations = organisation == null ? new List<JObject>() : organisation["obligations"].Cast<JObject>().ToList();
            // A missing from or to means an open range here, and no status query is read; HMRC
            // requires both dates for liabilities and payments, and for obligations unless status
            // is given.
            DateTime from = query["from"] == null ? DateTime.MinValue : DateTime.Parse(query["from"]);
            DateTime to = query["to"] == null ? DateTime.MaxValue : DateTime.Parse(query["to"]);
            Func<DateTime, bool> inRange = date => date >= from && date <= to;
            var result = new JArray();

            if (method == "GET" && resource == "obligations")
            {
                foreach (var o in obligations.Where(o => (DateTime)o["start"] <= to && (DateTime)o["end"] >= from))
                {
                    var obligation = (JObject)o.DeepClone();
                    string key = vrn + "/" + o["periodKey"];
                    obligation["status"] = received.ContainsKey(key) ? "F" : "O";
                    if (received.ContainsKey(key)) obligation["received"] = received[key].ToString("yyyy-MM-dd");
                    result.Add(obligation);
                }
                SendList(response, "obligations", result);
            }
            else if (method == "GET" && resource.StartsWith("returns/"))
            {
                if (returns.TryGetValue(vrn + "/" + resource.Substring(8), out JObject submitted)) Send(response, 200, submitted);
                else Send(response, 404, Error("NOT_FOUND", "The remote endpoint has indicated that no associated data found"));
            }
            else if (method == "POST" && resource == "returns")
            {
                var vatReturn = JObject.Parse(body);
                string key = vrn + "/" + vatReturn["periodKey"];
                // Only finalised and the period key are checked here; HMRC also validates each box
                // value and rejects a malformed return with a 400 error.
                if (vatReturn["finalised"]?.Type != JTokenType.Boolean || !(bool)vatReturn["finalised"])
                    Send(response, 403, Error("NOT_FINALISED", "User has not declared VAT return as final"));
                else if (!obligations.Any(o => (string)o["periodKey"] == (string)vatReturn["periodKey"]))
                    Send(response, 404, Error("NOT_FOUND", "The remote endpoint has indicated that no associated data found"));
                else if (returns.ContainsKey(key))
                    Send(response, 403, Error("DUPLICATE_SUBMISSION", "The VAT return was already submitted for the given period."));
                else
                {
                    vatReturn.Remove("finalised");
                    returns[key] = vatReturn;
                    received[key] = DateTime.Today;
                    response.AddHeader("Receipt-ID", Guid.NewGuid().ToString());
                    Send(response, 201, new JObject
                    {
                        ["processingDate"] = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"),
                        ["formBundleNumber"] = random.Next(100000, 999999).ToString() + random.Next(100000, 999999),
                        ["paymentIndicator"] = "BANK",
                        ["chargeRefNumber"] = "XM00" + random.Next(10000000, 99999999)
                    });
                }
            }
            else if (method == "GET" && resource == "liabilities")
            {
                // A return with more VAT due than reclaimed gives a liability of its net VAT, due
                // on its obligation's due date.
                foreach (var o in obligations.Where(o => returns.ContainsKey(vrn + "/" + o["periodKey"]) && inRange((DateTime)o["end"])))
                {
                    var r = returns[vrn + "/" + o["periodKey"]];
                    if ((double)r["totalVatDue"] <= (double)r["vatReclaimedCurrPeriod"]) continue;
                    result.Add(new JObject
                    {
                        ["taxPeriod"] = new JObject { ["from"] = o["start"], ["to"] = o["end"] },
                        ["type"] = "VAT Return Debit Charge",
                        ["originalAmount"] = r["netVatDue"],
                        ["outstandingAmount"] = r["netVatDue"],
                        ["due"] = o["due"]
                    });
                }
                SendList(response, "liabilities", result);
            }
            else if (method == "GET" && resource == "payments")
            {
                foreach (var p in organisation?["payments"] ?? new JArray())
                {
                    if (inRange((DateTime)p["received"])) result.Add(p);
                }
                SendList(response, "payments", result);
            }
            else
            {
                Send(response, 404, Error("MATCHING_RESOURCE_NOT_FOUND", "A resource with the name in the request can not be found in the API"));
            }
        }

        private void HandleInvitation(string arn, string body, HttpListenerResponse response)
        {
            var invitation = JObject.Parse(body);
            // Only clientId and knownFact are read here; HMRC's invitation API also requires
            // service, clientType and clientIdType in the body.
            var organisation = hmrcData[(string)invitation["clientId"] ?? ""];
            if (organisation == null)
                Send(response, 403, Error("CLIENT_REGISTRATION_NOT_FOUND", "The details provided for this client do not match HMRC's records."));
            else if ((string)invitation["knownFact"] != organisation["registrationDate"].ToString())
                Send(response, 403, Error("VAT_REG_DATE_DOES_NOT_MATCH", "The VAT registration date provided does not match HMRC's records."));
            else
            {
                response.AddHeader("Location", $"/agents/{arn}/invitations/{NewId().Substring(0, 13).ToUpper()}");
                Send(response, 204, null);
            }
        }

        #endregion

        private string NewId()
        {
            return Guid.NewGuid().ToString("N");
        }

        private static JObject Error(string code, string message)
        {
            return new JObject { ["code"] = code, ["message"] = message };
        }

        private static void SendList(HttpListenerResponse response, string name, JArray list)
        {
            if (list.Count == 0) Send(response, 404, Error("NOT_FOUND", "The remote endpoint has indicated that no associated data found"));
            else Send(response, 200, new JObject { [name] = list });
        }

        private static void Send(HttpListenerResponse response, int status, object body, string contentType = "application/json")
        {
            response.StatusCode = status;
            if (body != null)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(body is JToken token ? token.ToString(Formatting.None) : body.ToString());
                response.ContentType = contentType;
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            response.Close();
        }
    }
}
