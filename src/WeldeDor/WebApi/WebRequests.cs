/*
 * Sends JSON POSTs to the sync hosts and turns the replies into typed answers. PostRequest walks
 * the hosts not yet broken, in list order, and gives each attempt its own timeout and the shared
 * bearer token. PostObjectRequest then turns the fallback 503 into WebError and an unreadable or
 * empty body into Error. ProcessObjectState treats only Ok as success. The HttpClient and the
 * token are static, so every caller shares them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using WeldeDor.WebApi.ResponseInfo;
using WeldeDor.WebApi.ResponseInfo.Enums;

namespace WeldeDor.WebApi
{
    /// <summary>
    /// The web client of the TimeTracker service: each request goes to the first host that is not
    /// broken; a 5xx answer or no answer breaks that host and tries the next.
    /// </summary>
    public class WebRequests
    {
        /// <summary>
        /// One client serves every call. The per-host limit comes from timeoutMs, but the client's
        /// own Timeout (100 seconds unless changed) still caps any single attempt.
        /// </summary>
        private static readonly HttpClient client = new();
        /// <summary>
        /// This is null until SetAuthorizationToken is called, and while it is null no
        /// Authorization header is sent. Each attempt reads it afresh, so a new token applies from
        /// the next request on.
        /// </summary>
        private static string authorizationToken;

        /// <summary>
        /// The sync hosts: WELDEDOR_SYNC_HOSTS (comma-separated base URLs), else the service's host.
        /// </summary>
        public static List<WebHostInfo> SyncBuffer { get; } = (Environment.GetEnvironmentVariable("WELDEDOR_SYNC_HOSTS") ?? "https://timetracker-service.example/")
            .Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
            .Select(host => new WebHostInfo(host)).ToList();

        public static void SetAuthorizationToken(string token) => authorizationToken = token;

        public static Task<TResp> PostLoginRequest<TReq, TResp>(IEnumerable<WebHostInfo> hosts, string url, TReq body, int timeoutMs) where TResp : ViewResponseInfo, new()
            => PostObjectRequest<TReq, TResp>(hosts, url, body, timeoutMs);

        /// <summary>
        /// The company goes into the query string: url "TimeTracker/get_companies" with companyId 3
        /// becomes "TimeTracker/get_companies?companyId=3".
        /// </summary>
        public static Task<TResp> PostViewRequest<TReq, TResp>(IEnumerable<WebHostInfo> hosts, string url, TReq body, int timeoutMs, int companyId) where TResp : ViewResponseInfo, new()
            => PostObjectRequest<TReq, TResp>(hosts, $"{url}?companyId={companyId}", body, timeoutMs);

        private static async Task<TResp> PostObjectRequest<TReq, TResp>(IEnumerable<WebHostInfo> hosts, string url, TReq body, int timeoutMs) where TResp : ViewResponseInfo, new()
        {
            using var response = await PostRequest(hosts, url, body, timeoutMs);
            // PostRequest hands back a 5xx only as its own 503 after every host failed, so this
            // branch means no host gave an answer.
            if ((int)response.StatusCode >= 500)
                return new TResp { Result = LoginTaskStateEnum.WebError };
            // Bodies of 4xx answers are still parsed. A 401 with an empty body deserializes to
            // null and ends in the catch below.
            var text = await response.Content.ReadAsStringAsync();
            try
            {
                return JsonConvert.DeserializeObject<TResp>(text) ?? throw new JsonException("Empty answer");
            }
            catch (JsonException e)
            {
                Log.Warning($"{url}: {(int)response.StatusCode} {e.Message}");
                // Message then holds the status, such as "401 Unauthorized" when the server sends
                // that reason phrase.
                return new TResp { Result = LoginTaskStateEnum.Error, Message = $"{(int)response.StatusCode} {response.ReasonPhrase}" };
            }
        }

        /// <summary>
        /// When every host fails, the answer is a 503; never null.
        /// </summary>
        public static async Task<HttpResponseMessage> PostRequest<TReq>(IEnumerable<WebHostInfo> hosts, string url, TReq body, int timeoutMs)
        {
            // The unbroken hosts are picked once, before the first attempt, so a host broken by a
            // concurrent call afterwards is still tried here. With no hosts left, the loop is
            // skipped and the 503 below is returned.
            foreach (var host in hosts.Where(x => !x.IsBroken()).ToArray())
            {
                using var request = new HttpRequestMessage(HttpMethod.Post, $"{host.Host.TrimEnd('/')}/{url}")
                {
                    Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json")
                };
                if (authorizationToken != null)
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", authorizationToken);
                // Only these two exception types are caught. Any other one escapes to the caller
                // without breaking the host.
                try
                {
                    // The limit applies per host, so three hosts at 5000 ms can take up to 15
                    // seconds before the 503.
                    using var timeout = new CancellationTokenSource(timeoutMs);
                    var response = await client.SendAsync(request, timeout.Token);
                    // A 4xx counts as a real answer: the host stays unbroken, and the caller owns
                    // and disposes the response.
                    if ((int)response.StatusCode < 500)
                        return response;
                    Log.Warning($"{host.Host} answered {(int)response.StatusCode} to {url}");
                    response.Dispose();
                }
                catch (Exception e) when (e is HttpRequestException or OperationCanceledException)
                {
                    Log.Warning($"{host.Host} did not answer {url}: {e.Message}");
                }
                // This is reached only after a 5xx or a caught failure.
                host.Broke();
            }
            return new HttpResponseMessage(HttpStatusCode.ServiceUnavailable);
        }

        /// <summary>
        /// A null answer, or any state other than Ok, gives false.
        /// </summary>
        public static bool ProcessObjectState(ViewResponseInfo result) => result?.Result == LoginTaskStateEnum.Ok;
    }
}
