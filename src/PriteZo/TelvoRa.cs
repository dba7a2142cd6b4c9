/*
 * Wraps each endpoint of the face service in an async method that only picks the HTTP verb, the
 * path and the JSON body, then hands them to SendAsync, which does all sending, header handling,
 * status checking and deserialization. A caller first calls ReturnbearertokenAsync, which posts
 * the login given to the constructor. It then passes "Bearer " plus the returned Access_token as
 * the authorization argument of every other call. Most calls come as a pair, the shorter overload
 * passing CancellationToken.None to the longer one. The base URL, HttpClient and login are fixed
 * at construction and shared by every request.
 */
using Solrotia.Cognitec.Core.Models;
using PriteZo.Models;

namespace PriteZo
{
    /// <summary>
    /// HTTP client of the face recognition service: JSON through Newtonsoft.Json, images as base64
    /// under "portrait", and an ApiException for every answer outside 2xx.
    /// </summary>
    public partial class TelvoRa : ITelvoRa
    {
        /// <summary>
        /// Base address with its trailing slashes removed; SendAsync joins it to each path with a
        /// single "/".
        /// </summary>
        private string _baseUrl;
        /// <summary>
        /// Supplied by the caller and never disposed here, so one HttpClient can serve many TelvoRa
        /// instances and outlive them.
        /// </summary>
        private System.Net.Http.HttpClient _httpClient;
        /// <summary>
        /// Sent as the JSON body of the token request only; no other call reads it.
        /// </summary>
        private NdscanFaceUserLogin _login;

        public TelvoRa(string baseUrl, System.Net.Http.HttpClient httpClient, NdscanFaceUserLogin login)
        {
            _baseUrl = baseUrl.TrimEnd('/');
            _httpClient = httpClient;
            _login = login;
        }

        /// <summary>
        /// Passes null authorization, so no Authorization header is sent, since this is the call
        /// that obtains the token. It has no overload taking a cancellation token.
        /// </summary>
        public System.Threading.Tasks.Task<ExampleBearerTokenResponse> ReturnbearertokenAsync()
        {
            return SendAsync<ExampleBearerTokenResponse>(System.Net.Http.HttpMethod.Post, "token", null, _login, System.Threading.CancellationToken.None);
        }

        public System.Threading.Tasks.Task<CasePropertiesResultsExample> CasePropertiesAsync(string authorization)
        {
            return CasePropertiesAsync(authorization, System.Threading.CancellationToken.None);
        }

        public System.Threading.Tasks.Task<CasePropertiesResultsExample> CasePropertiesAsync(string authorization, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<CasePropertiesResultsExample>(System.Net.Http.HttpMethod.Get, "cases/properties", authorization, null, cancellationToken);
        }

        public System.Threading.Tasks.Task CaseEnrollmentAsync(string case_id, string authorization)
        {
            return CaseEnrollmentAsync(case_id, authorization, System.Threading.CancellationToken.None);
        }

        public System.Threading.Tasks.Task CaseEnrollmentAsync(string case_id, string authorization, System.Threading.CancellationToken cancellationToken)
        {
            // Returns only a Task: the answer body is deserialized as object and dropped, so
            // success means a 2xx status.
            return SendAsync<object>(System.Net.Http.HttpMethod.Post, "cases/" + System.Uri.EscapeDataString(case_id) + "/enrollment", authorization, null, cancellationToken);
        }

        public System.Threading.Tasks.Task<AddPortrtaitToCaseModel> AddPortrtaitToCaseAsync(string case_id, byte[] image, face face, string authorization)
        {
            return AddPortrtaitToCaseAsync(case_id, image, face, authorization, System.Threading.CancellationToken.None);
        }

        public System.Threading.Tasks.Task<AddPortrtaitToCaseModel> AddPortrtaitToCaseAsync(string case_id, byte[] image, face face, string authorization, System.Threading.CancellationToken cancellationToken)
        {
            // The image goes as a base64 string under "portrait"; a null face is still written, as
            // "face": null, because Newtonsoft.Json keeps null members by default.
            var body = new { portrait = System.Convert.ToBase64String(image), face = face };
            // The case id is escaped so characters such as "/" or "?" stay inside one path segment
            // instead of changing the route.
            return SendAsync<AddPortrtaitToCaseModel>(System.Net.Http.HttpMethod.Post, "cases/" + System.Uri.EscapeDataString(case_id) + "/portraits", authorization, body, cancellationToken);
        }

        public System.Threading.Tasks.Task<ExamplePortraitIdsOfACaseResponse> RetrievePortraitIdsOfACaseAsync(string case_id, string authorization)
        {
            return RetrievePortraitIdsOfACaseAsync(case_id, authorization, System.Threading.CancellationToken.None);
        }

        public System.Threading.Tasks.Task<ExamplePortraitIdsOfACaseResponse> RetrievePortraitIdsOfACaseAsync(string case_id, string authorization, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<ExamplePortraitIdsOfACaseResponse>(System.Net.Http.HttpMethod.Get, "cases/" + System.Uri.EscapeDataString(case_id) + "/portraits", authorization, null, cancellationToken);
        }

        public System.Threading.Tasks.Task CreateFIRFromACaseAsync(string case_id, string authorisation)
        {
            return CreateFIRFromACaseAsync(case_id, authorisation, System.Threading.CancellationToken.None);
        }

        public System.Threading.Tasks.Task CreateFIRFromACaseAsync(string case_id, string authorisation, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>(System.Net.Http.HttpMethod.Post, "cases/" + System.Uri.EscapeDataString(case_id) + "/fir", authorisation, null, cancellationToken);
        }

        public System.Threading.Tasks.Task<IdentifyReturnModel> IdentifyAsync(string authorization, byte[] image)
        {
            return IdentifyAsync(authorization, image, System.Threading.CancellationToken.None);
        }

        public System.Threading.Tasks.Task<IdentifyReturnModel> IdentifyAsync(string authorization, byte[] image, System.Threading.CancellationToken cancellationToken)
        {
            // The body is a PortraitFile holding the base64 image; the SQL identify and the
            // assessment calls build theirs the same way.
            return SendAsync<IdentifyReturnModel>(System.Net.Http.HttpMethod.Post, "identify", authorization, ToPortraitFile(image), cancellationToken);
        }

        public System.Threading.Tasks.Task<PortraitAssessmentResult> AssessPortraitCharacteristicsOfaPortraitAsync(string authorization, byte[] image)
        {
            return AssessPortraitCharacteristicsOfaPortraitAsync(authorization, image, System.Threading.CancellationToken.None);
        }

        public System.Threading.Tasks.Task<PortraitAssessmentResult> AssessPortraitCharacteristicsOfaPortraitAsync(string authorization, byte[] image, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<PortraitAssessmentResult>(System.Net.Http.HttpMethod.Post, "portraits/assess", authorization, ToPortraitFile(image), cancellationToken);
        }

        public System.Threading.Tasks.Task<OneToOneMatchModel> OneToOneMatchAsync(byte[] image1, byte[] image2, string authorisation)
        {
            return OneToOneMatchAsync(image1, image2, authorisation, System.Threading.CancellationToken.None);
        }

        public System.Threading.Tasks.Task<OneToOneMatchModel> OneToOneMatchAsync(byte[] image1, byte[] image2, string authorisation, System.Threading.CancellationToken cancellationToken)
        {
            // A JSON array of two portrait objects in argument order, so image1 is element 0 and
            // image2 element 1.
            var body = new[] { ToPortraitFile(image1), ToPortraitFile(image2) };
            return SendAsync<OneToOneMatchModel>(System.Net.Http.HttpMethod.Post, "verify", authorisation, body, cancellationToken);
        }

        public System.Threading.Tasks.Task<GetRecentCaseSuccessfullResponse> GetRecentCaseAsync(string authorization, GetRecentCase GetRecentCase)
        {
            return GetRecentCaseAsync(authorization, GetRecentCase, System.Threading.CancellationToken.None);
        }

        public System.Threading.Tasks.Task<GetRecentCaseSuccessfullResponse> GetRecentCaseAsync(string authorization, GetRecentCase GetRecentCase, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<GetRecentCaseSuccessfullResponse>(System.Net.Http.HttpMethod.Post, "cases/recent", authorization, GetRecentCase, cancellationToken);
        }

        public System.Threading.Tasks.Task VerifyportraitagainstacaseAsync(string authorization, object body)
        {
            return VerifyportraitagainstacaseAsync(authorization, body, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Whatever object the caller passes is serialized unchanged, so its member names must be
        /// the ones the service reads; a null body sends no content.
        /// </summary>
        public System.Threading.Tasks.Task VerifyportraitagainstacaseAsync(string authorization, object body, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>(System.Net.Http.HttpMethod.Post, "cases/verify", authorization, body, cancellationToken);
        }

        public System.Threading.Tasks.Task CaseSyncAsync(string authorization)
        {
            return CaseSyncAsync(authorization, System.Threading.CancellationToken.None);
        }

        public System.Threading.Tasks.Task CaseSyncAsync(string authorization, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<object>(System.Net.Http.HttpMethod.Post, "cases/sync", authorization, null, cancellationToken);
        }

        public System.Threading.Tasks.Task<AddCaseReturnModel> AddCaseAsync(string authorization, InsertCaseModel model)
        {
            return AddCaseAsync(authorization, model, System.Threading.CancellationToken.None);
        }

        public System.Threading.Tasks.Task<AddCaseReturnModel> AddCaseAsync(string authorization, InsertCaseModel model, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<AddCaseReturnModel>(System.Net.Http.HttpMethod.Post, "cases", authorization, model, cancellationToken);
        }

        /// <summary>
        /// Unlike AddCaseAsync this puts the chosen id in the path; it has no cancellation
        /// overload.
        /// </summary>
        public System.Threading.Tasks.Task<AddCaseReturnModel> AddCasewithIDAsync(string authorization, InsertCaseModel model, string caseid)
        {
            return SendAsync<AddCaseReturnModel>(System.Net.Http.HttpMethod.Post, "cases/" + System.Uri.EscapeDataString(caseid), authorization, model, System.Threading.CancellationToken.None);
        }

        public System.Threading.Tasks.Task<IdentifyReturnModel> IdentifyOneToManySqlConditionAsync(string authorization, string sql, byte[] image)
        {
            return IdentifyOneToManySqlConditionAsync(authorization, sql, image, System.Threading.CancellationToken.None);
        }

        public System.Threading.Tasks.Task<IdentifyReturnModel> IdentifyOneToManySqlConditionAsync(string authorization, string sql, byte[] image, System.Threading.CancellationToken cancellationToken)
        {
            // The SQL condition travels escaped in the query string, e.g. "customername <>
            // 'Other'" becomes "customername%20%3C%3E%20%27Other%27".
            return SendAsync<IdentifyReturnModel>(System.Net.Http.HttpMethod.Post, "identify?sql=" + System.Uri.EscapeDataString(sql), authorization, ToPortraitFile(image), cancellationToken);
        }

        public System.Threading.Tasks.Task UpdateCaseAsync(string case_id, string authorization)
        {
            return UpdateCaseAsync(case_id, authorization, System.Threading.CancellationToken.None);
        }

        public System.Threading.Tasks.Task UpdateCaseAsync(string case_id, string authorization, System.Threading.CancellationToken cancellationToken)
        {
            // PUT without a body: only the case id in the path is sent.
            return SendAsync<object>(System.Net.Http.HttpMethod.Put, "cases/" + System.Uri.EscapeDataString(case_id), authorization, null, cancellationToken);
        }

        public System.Threading.Tasks.Task<ExampleCasePropertiesOfCase_id> RetrieveCasePropertiesAsync(string case_id, string authorization)
        {
            return RetrieveCasePropertiesAsync(case_id, authorization, System.Threading.CancellationToken.None);
        }

        public System.Threading.Tasks.Task<ExampleCasePropertiesOfCase_id> RetrieveCasePropertiesAsync(string case_id, string authorization, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<ExampleCasePropertiesOfCase_id>(System.Net.Http.HttpMethod.Get, "cases/" + System.Uri.EscapeDataString(case_id), authorization, null, cancellationToken);
        }

        public System.Threading.Tasks.Task<PortraitResult> GetPortraitByCaseIDAsync(string case_id, string portrait_id, string authorization)
        {
            return GetPortraitByCaseIDAsync(case_id, portrait_id, authorization, System.Threading.CancellationToken.None);
        }

        public System.Threading.Tasks.Task<PortraitResult> GetPortraitByCaseIDAsync(string case_id, string portrait_id, string authorization, System.Threading.CancellationToken cancellationToken)
        {
            // Both ids are escaped separately so each stays a single path segment.
            return SendAsync<PortraitResult>(System.Net.Http.HttpMethod.Get, "cases/" + System.Uri.EscapeDataString(case_id) + "/portraits/" + System.Uri.EscapeDataString(portrait_id), authorization, null, cancellationToken);
        }

        public System.Threading.Tasks.Task<RecordReturnModel> InsertRecordAsync(InsertRecordModel model, string authorization)
        {
            return InsertRecordAsync(model, authorization, System.Threading.CancellationToken.None);
        }

        public System.Threading.Tasks.Task<RecordReturnModel> InsertRecordAsync(InsertRecordModel model, string authorization, System.Threading.CancellationToken cancellationToken)
        {
            // Insert and update use the same "records" path, told apart only by POST here and PUT
            // in UpdateRecordAsync.
            return SendAsync<RecordReturnModel>(System.Net.Http.HttpMethod.Post, "records", authorization, model, cancellationToken);
        }

        public System.Threading.Tasks.Task<RecordReturnModel> UpdateRecordAsync(UpdateRecordModel model, string authorization)
        {
            return UpdateRecordAsync(model, authorization, System.Threading.CancellationToken.None);
        }

        public System.Threading.Tasks.Task<RecordReturnModel> UpdateRecordAsync(UpdateRecordModel model, string authorization, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<RecordReturnModel>(System.Net.Http.HttpMethod.Put, "records", authorization, model, cancellationToken);
        }

        public System.Threading.Tasks.Task<Record> CheckRecordAsync(string caseid, string authorization)
        {
            return CheckRecordAsync(caseid, authorization, System.Threading.CancellationToken.None);
        }

        public System.Threading.Tasks.Task<Record> CheckRecordAsync(string case_id, string authorization, System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<Record>(System.Net.Http.HttpMethod.Get, "records/" + System.Uri.EscapeDataString(case_id), authorization, null, cancellationToken);
        }

        /// <summary>
        /// Turns a 404 into false instead of an exception, so deleting a missing or already deleted
        /// case is not an error. Any other status outside 2xx still throws ApiException, and a 2xx
        /// gives true.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> DeleteCase(string authorization, string caseid)
        {
            try
            {
                await SendAsync<object>(System.Net.Http.HttpMethod.Delete, "cases/" + System.Uri.EscapeDataString(caseid), authorization, null, System.Threading.CancellationToken.None).ConfigureAwait(false);
                return true;
            }
            catch (ApiException exception) when (exception.StatusCode == 404)
            {
                return false;
            }
        }

        /// <summary>
        /// Shared by every call that sends one image as a PortraitFile; a null image makes
        /// Convert.ToBase64String throw ArgumentNullException.
        /// </summary>
        private static PortraitFile ToPortraitFile(byte[] image)
        {
            return new PortraitFile { Portrait = System.Convert.ToBase64String(image) };
        }

        /// <summary>
        /// Every request passes through here: the URL is base address + "/" + path, the response
        /// must be 2xx, and its text is deserialized into T with Newtonsoft.Json.
        /// </summary>
        private async System.Threading.Tasks.Task<T> SendAsync<T>(System.Net.Http.HttpMethod method, string path, string authorization, object body, System.Threading.CancellationToken cancellationToken)
        {
            // The request message is disposed when the call ends, whether it succeeds or throws.
            using (var request = new System.Net.Http.HttpRequestMessage(method, _baseUrl + "/" + path))
            {
                // A null authorization sends no header; TryAddWithoutValidation adds the string as
                // it stands, without parsing it into scheme and parameter.
                if (authorization != null)
                    request.Headers.TryAddWithoutValidation("Authorization", authorization);
                // Without a body no content is attached, so GETs, PUTs and bare POSTs go out
                // empty; otherwise the body is sent as UTF-8 JSON.
                if (body != null)
                    request.Content = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body), System.Text.Encoding.UTF8, "application/json");
                request.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

                // ResponseHeadersRead returns as soon as the headers arrive; the body is then read
                // in full below before the response is disposed.
                using (var response = await _httpClient.SendAsync(request, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    // Response and content headers are merged into one dictionary for
                    // ApiException; a content header whose key is already present replaces the
                    // earlier value.
                    var headers = System.Linq.Enumerable.ToDictionary(response.Headers, h => h.Key, h => h.Value);
                    foreach (var item in response.Content.Headers)
                        headers[item.Key] = item.Value;
                    // The body is read before the status check so that a failing answer still
                    // carries its text in the exception.
                    var responseText = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    var status = (int)response.StatusCode;
                    // Only 200 to 299 count as success, e.g. 204 passes while 199, 302 or 404
                    // throw.
                    if (status < 200 || status >= 300)
                        throw new ApiException("The HTTP status code of the response was not expected (" + status + ").", status, responseText, headers, null);
                    try
                    {
                        return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(responseText);
                    }
                    catch (Newtonsoft.Json.JsonException exception)
                    {
                        // A body that is not valid JSON for T is rethrown as ApiException with the
                        // status, the text and the original exception as inner one; errors from
                        // sending or reading propagate unchanged.
                        throw new ApiException("Could not deserialize the response body string as " + typeof(T).FullName + ".", status, responseText, headers, exception);
                    }
                }
            }
        }
    }
}
