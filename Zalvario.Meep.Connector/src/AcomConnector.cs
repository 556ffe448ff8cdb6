/*
 * Wraps each payment service endpoint in a method that builds a relative path and passes it to
 * Request. Request resolves the path under the company's segment of the service address and sends
 * it with one shared HttpClient. Get methods return the buffered reply, which the caller reads and
 * disposes. Posting methods dispose the reply at once, since only success matters to them. Any
 * non-success status throws, so a method that returns has succeeded.
 */
using System;
using System.IO;
using System.Net.Http;

namespace Zalvario.Meep.Connector
{
    /// <summary>
    /// The HTTP client of the payment service. Its base address is the MEEP_SERVICE_URL setting;
    /// every request names the company by its subdomain and carries the company's access key and
    /// the host's session. A refused request throws with the service's reason.
    /// </summary>
    internal static class AcomConnector
    {
        /// <summary>
        /// One client serves every request and every company. Details that differ per request go on
        /// each HttpRequestMessage, never on the client's default headers.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();

        internal static void SendVendorFile(CompanyConfiguration company, Stream stream, string fileName, out string errorMessage)
        {
            Request(company, HttpMethod.Post, "vendors/files/" + Uri.EscapeDataString(fileName), new StreamContent(stream)).Dispose();
            // Request throws when the service refuses, so reaching this line means the upload was
            // accepted.
            errorMessage = "";
        }

        internal static Stream GetVendorsEnrollment(CompanyConfiguration company, bool changesOnly)
        {
            // The flag goes in the query string as lowercase true or false.
            return Request(company, HttpMethod.Get, "vendors/enrollment?changesOnly=" + (changesOnly ? "true" : "false"), null);
        }

        internal static void SendQualification(CompanyConfiguration company, Stream stream, string fileName)
        {
            Request(company, HttpMethod.Post, "qualification/files/" + Uri.EscapeDataString(fileName), new StreamContent(stream)).Dispose();
        }

        internal static Stream GetCompanyProfile(CompanyConfiguration company, string companyId)
        {
            return Request(company, HttpMethod.Get, "profiles/" + Uri.EscapeDataString(companyId), null);
        }

        internal static void SendPaymentFile(CompanyConfiguration company, Stream stream, string fileName)
        {
            Request(company, HttpMethod.Post, "payments/files/" + Uri.EscapeDataString(fileName), new StreamContent(stream)).Dispose();
        }

        internal static Stream GetPaymentFileResponse(CompanyConfiguration company, int paymentFileId)
        {
            // The id is an int, so unlike the string ids in the other paths it needs no escaping.
            return Request(company, HttpMethod.Get, "payments/files/" + paymentFileId + "/response", null);
        }

        internal static Stream GetBankAccounts(CompanyConfiguration company)
        {
            return Request(company, HttpMethod.Get, "bankaccounts", null);
        }

        internal static void CancelVcard(CompanyConfiguration company, string transactionId)
        {
            Request(company, HttpMethod.Post, "vcards/" + Uri.EscapeDataString(transactionId) + "/cancel", null).Dispose();
        }

        internal static Stream GetVcardStatusChanges(CompanyConfiguration company)
        {
            return Request(company, HttpMethod.Get, "vcards/statuschanges", null);
        }

        /// <summary>
        /// The names of the pending files of one kind ("vcardinvoices" or "vcardoperations"), one
        /// per line.
        /// </summary>
        internal static Stream GetPendingFileNames(CompanyConfiguration company, string fileKind)
        {
            return Request(company, HttpMethod.Get, fileKind, null);
        }

        internal static Stream GetPendingFile(CompanyConfiguration company, string fileKind, string fileName)
        {
            return Request(company, HttpMethod.Get, fileKind + "/" + Uri.EscapeDataString(fileName), null);
        }

        /// <summary>
        /// Sends one request and returns the reply as a seekable stream positioned at its start.
        /// </summary>
        private static Stream Request(CompanyConfiguration company, HttpMethod method, string path, HttpContent content)
        {
            // The setting is read on every call, so a changed MEEP_SERVICE_URL applies to the next
            // request.
            var serviceUrl = Environment.GetEnvironmentVariable("MEEP_SERVICE_URL");
            if (string.IsNullOrWhiteSpace(serviceUrl))
                throw new Exception("The payment service address is not set (MEEP_SERVICE_URL).");
            // Trimming trailing slashes and adding exactly one makes the relative path land after
            // the base's last segment. With a base ending in /api, the request goes to
            // /api/companies/{subdomain}/{path}; without the slash, Uri resolution would replace
            // the api segment.
            var uri = new Uri(new Uri(serviceUrl.TrimEnd('/') + "/"), "companies/" + Uri.EscapeDataString(company.SubdomainName) + "/" + path);
            using (var request = new HttpRequestMessage(method, uri) { Content = content })
            {
                request.Headers.Add("X-Access-Key", company.AccessKey);
                // The session header is added only when ConcurrencyController.SessionId has a
                // value.
                if (!string.IsNullOrEmpty(ConcurrencyController.SessionId))
                    request.Headers.Add("X-Session-Id", ConcurrencyController.SessionId);
                using (var response = client.Send(request))
                {
                    // The body is copied into memory before the response is disposed, so the
                    // returned stream stays readable afterwards. The same copy supplies the text
                    // of the error message.
                    var reply = new MemoryStream();
                    response.Content.ReadAsStream().CopyTo(reply);
                    reply.Position = 0;
                    // The body is read before the status check so a refused request's reason can
                    // go into the exception along with the numeric status code.
                    if (!response.IsSuccessStatusCode)
                        throw new Exception(string.Format("The payment service refused {0} {1}: {2} {3}",
                            method, path, (int)response.StatusCode, new StreamReader(reply).ReadToEnd().Trim()));
                    return reply;
                }
            }
        }
    }
}
