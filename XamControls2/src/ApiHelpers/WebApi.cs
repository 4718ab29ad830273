/*
 * Wraps HTTP calls to a resource server in static helpers that catch errors during sending and
 * parsing and record them in the returned ApiResponse. Init must run first: it stores the bearer
 * token and base address in static fields, and CreateHttpClient reads them for every request. Each
 * helper builds a new HttpClient over one shared handler and builds the URL from the API root and
 * method name with GetUrl. It then sends a GET, DELETE, PUT or POST and copies the body text and
 * status code into the result. It deserializes the JSON into T only when the status is a success.
 * The upload and download helpers send files as multipart parts or read them as streams, and the
 * binary database helpers add a fixed query and call PostAsync and GetAsync.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using XamControls2.ApiHelpers;

// ReSharper disable once CheckNamespace
namespace XamControls2.ApiHelpers
{
    /// <summary>
    /// Class WebApi.
    /// </summary>
    public class WebApi
    {
        /// <summary>
        /// The endpoint preffix
        /// </summary>
        private const string EndpointPreffix = "api/";

        /// <summary>
        /// The access token
        /// </summary>
        // ReSharper disable once InconsistentNaming
        static string _accessToken;

        /// <summary>
        /// The resource server
        /// </summary>
        // ReSharper disable once InconsistentNaming
        static string _resourceServer;

        /// <summary>
        /// Inits the specified access token.
        /// </summary>
        /// <param name="accessToken">The access token.</param>
        /// <param name="resourceServer">The resource server.</param>
        public static void Init(string accessToken, string resourceServer)
        {
            // Both values live in static fields, so calling Init again changes the token and
            // server for every request made after it, process-wide.
            _accessToken = accessToken;
            _resourceServer = resourceServer;
        }

        /// <summary>
        /// Class AuthenticationMessageHandler.
        /// </summary>
        /// <seealso cref="DelegatingHandler" />
        public class AuthenticationMessageHandler : DelegatingHandler
        {
            /// <summary>
            /// Sends an HTTP request to the inner handler to send to the server as an asynchronous operation.
            /// </summary>
            /// <param name="request">The HTTP request message to send to the server.</param>
            /// <param name="cancellationToken">A cancellation token to cancel operation.</param>
            /// <returns>The task object representing the asynchronous operation.</returns>
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                // The token is read when the request is sent, not when the handler is built, so a
                // later Init call reaches clients that already exist.
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", WebApi._accessToken);
                return base.SendAsync(request, cancellationToken);
            }
        }

        /// <summary>
        /// Gets the asynchronous.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="apiUrl">The API URL.</param>
        /// <param name="methodName">Name of the method.</param>
        /// <param name="query">The query.</param>
        /// <param name="cancelToken"></param>
        /// <returns>Task&lt;T&gt;.</returns>
        public static async Task<ApiResponse<T>> GetAsync<T>(string apiUrl, string methodName, IEnumerable<KeyValuePair<string, object>> query = null,
            CancellationToken cancelToken = default(CancellationToken))
        {
            // The result is created before the try so that one is returned on every path that gets
            // past CreateHttpClient and GetUrl.
            ApiResponse<T> result = new ApiResponse<T>();

            // CreateHttpClient and GetUrl run outside the try, so their exceptions reach the
            // caller instead of the result. For example, if Init has not run, _resourceServer is
            // null and new Uri throws ArgumentNullException.
            HttpClient httpClient = CreateHttpClient();
            var url = GetUrl(apiUrl, methodName, query);

            try
            {
                // Only this method and DownloadFileAsync pass a cancellation token. A cancellation
                // surfaces as an OperationCanceledException, which the catch below stores in
                // Exception.
                HttpResponseMessage response = await httpClient.GetAsync(url, cancelToken);
                // The body is read before the status is checked, so an error reply's text is still
                // kept in Content for the caller.
                result.Content = await response.Content.ReadAsStringAsync();

                result.StatusCode = response.StatusCode;

                // For a non-success status this method does not assign Success or ResponseResult,
                // but Content and StatusCode already hold the server's reply.
                if (response.IsSuccessStatusCode)
                {
                    // An empty body gives default(T), for example null for a class or 0 for int on
                    // a 204 reply. Deserialization uses default System.Text.Json options, so
                    // property names match case-sensitively. A JsonException is caught below after
                    // Content and StatusCode are already set.
                    result.ResponseResult = !string.IsNullOrEmpty(result.Content) ? JsonSerializer.Deserialize<T>(result.Content) : default(T);
                    result.Success = true;
                }
            }
            catch (Exception ex)
            {
                // Transport failures, cancellations and JSON errors all end here, with Exception
                // set and Success false.
                result.Exception = ex;
                result.Success = false;
            }

            return result;
        }

        /// <summary>
        /// Deletes the asynchronous.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="apiUrl">The API URL.</param>
        /// <param name="methodName">Name of the method.</param>
        /// <param name="query">The query.</param>
        /// <returns>Task&lt;T&gt;.</returns>
        public static async Task<ApiResponse<T>> DeleteAsync<T>(string apiUrl, string methodName, IEnumerable<KeyValuePair<string, object>> query = null)
        {
            ApiResponse<T> result = new ApiResponse<T>();

            HttpClient httpClient = CreateHttpClient();
            // As in GetAsync, the query goes into the URL and no body is sent.
            var url = GetUrl(apiUrl, methodName, query);

            try
            {
                // No cancellation token is passed, so the caller cannot cancel this request.
                HttpResponseMessage response = await httpClient.DeleteAsync(url);
                result.Content = await response.Content.ReadAsStringAsync();

                result.StatusCode = response.StatusCode;

                if (response.IsSuccessStatusCode)
                {
                    result.ResponseResult = !string.IsNullOrEmpty(result.Content) ? JsonSerializer.Deserialize<T>(result.Content) : default(T);
                    result.Success = true;
                }
            }
            catch (Exception ex)
            {
                result.Exception = ex;
                result.Success = false;
            }

            return result;
        }

        /// <summary>
        /// Puts the asynchronous.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="apiUrl">The API URL.</param>
        /// <param name="methodName">Name of the method.</param>
        /// <param name="query">The query.</param>
        /// <returns>Task&lt;T&gt;.</returns>
        public static async Task<ApiResponse<T>> PutAsync<T>(string apiUrl, string methodName, IEnumerable<KeyValuePair<string, object>> query = null)
        {
            ApiResponse<T> result = new ApiResponse<T>();


            HttpClient httpClient = CreateHttpClient();
            Dictionary<string, string> values = new Dictionary<string, string>();
            if (query != null)
            {
                // Entries with a null value, or with a value whose ToString is empty, are dropped.
                // For example {a:1, b:"", c:null} gives the body "a=1".
                foreach (KeyValuePair<string, object> keyValuePair in query.Where(x => x.Value != null && !string.IsNullOrEmpty(x.Value.ToString())))
                {
                    // Dictionary.Add throws ArgumentException on a repeated key, and since this
                    // runs before the try, the exception reaches the caller.
                    values.Add(keyValuePair.Key, keyValuePair.Value.ToString());
                }
            }

            // FormUrlEncodedContent URL-encodes the pairs and sets the
            // application/x-www-form-urlencoded content type.
            FormUrlEncodedContent content = new FormUrlEncodedContent(values);
            // GetUrl gets no query here, so the parameters travel only in the form body.
            var url = GetUrl(apiUrl, methodName);

            try
            {
                HttpResponseMessage response = await httpClient.PutAsync(url, content);
                result.Content = await response.Content.ReadAsStringAsync();

                result.StatusCode = response.StatusCode;

                if (response.IsSuccessStatusCode)
                {
                    result.ResponseResult = !string.IsNullOrEmpty(result.Content) ? JsonSerializer.Deserialize<T>(result.Content) : default(T);

                    result.Success = true;
                }
            }
            catch (Exception ex)
            {
                result.Exception = ex;
                result.Success = false;
            }

            return result;
        }

        /// <summary>
        /// Posts the asynchronous.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="apiUrl">The API URL.</param>
        /// <param name="methodName">Name of the method.</param>
        /// <param name="query">The query.</param>
        /// <returns>Task&lt;T&gt;.</returns>
        public static async Task<ApiResponse<T>> PostAsync<T>(string apiUrl, string methodName, IEnumerable<KeyValuePair<string, object>> query = null)
        {
            ApiResponse<T> result = new ApiResponse<T>();

            HttpClient httpClient = CreateHttpClient();
            Dictionary<string, string> values = new Dictionary<string, string>();
            if (query != null)
            {
                // The filtering, duplicate-key and form-encoding rules are the same as in
                // PutAsync, and again the query is not added to the URL.
                foreach (KeyValuePair<string, object> keyValuePair in query.Where(x => x.Value != null && !string.IsNullOrEmpty(x.Value.ToString())))
                {
                    values.Add(keyValuePair.Key, keyValuePair.Value.ToString());
                }
            }

            FormUrlEncodedContent content = new FormUrlEncodedContent(values);
            var url = GetUrl(apiUrl, methodName);

            try
            {
                HttpResponseMessage response = await httpClient.PostAsync(url, content);
                result.Content = await response.Content.ReadAsStringAsync();

                result.StatusCode = response.StatusCode;

                if (response.IsSuccessStatusCode)
                {
                    result.ResponseResult = !string.IsNullOrEmpty(result.Content) ? JsonSerializer.Deserialize<T>(result.Content) : default(T);
                    result.Success = true;
                }
            }
            catch (Exception ex)
            {
                result.Exception = ex;
                result.Success = false;
            }

            return result;
        }

        /// <summary>
        /// Posts the asynchronous.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="apiUrl">The API URL.</param>
        /// <param name="methodName">Name of the method.</param>
        /// <param name="data">The data.</param>
        /// <returns>Task&lt;T&gt;.</returns>
        public static async Task<ApiResponse<T>> PostAsync<T>(string apiUrl, string methodName, string data)
        {
            ApiResponse<T> result = new ApiResponse<T>();

            HttpClient httpClient = CreateHttpClient();
            // StringContent sends the text as text/plain in UTF-8, and a null data throws before
            // the try. A call with exactly three arguments binds to this overload, because C#
            // prefers the candidate that needs no default parameters filled in.
            StringContent content = new StringContent(data);
            var url = GetUrl(apiUrl, methodName);

            try
            {
                HttpResponseMessage response = await httpClient.PostAsync(url, content);
                result.Content = await response.Content.ReadAsStringAsync();

                result.StatusCode = response.StatusCode;

                if (response.IsSuccessStatusCode)
                {
                    result.ResponseResult = !string.IsNullOrEmpty(result.Content) ? JsonSerializer.Deserialize<T>(result.Content) : default(T);
                    result.Success = true;
                }
            }
            catch (Exception ex)
            {
                result.Exception = ex;
                result.Success = false;
            }

            return result;
        }

        /// <summary>
        /// Posts the asynchronous.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="apiUrl">The API URL.</param>
        /// <param name="methodName">Name of the method.</param>
        /// <param name="data">The data.</param>
        /// <param name="query">The query.</param>
        /// <returns>Task&lt;T&gt;.</returns>
        public static async Task<ApiResponse<T>> PostAsync<T>(string apiUrl, string methodName, string data, IEnumerable<KeyValuePair<string, object>> query = null)
        {
            ApiResponse<T> result = new ApiResponse<T>();

            HttpClient httpClient = CreateHttpClient();
            // Unlike the form overload, this one puts the query into the URL through GetUrl and
            // sends data as the plain-text body.
            var url = GetUrl(apiUrl, methodName, query);
            StringContent content = new StringContent(data);

            try
            {
                HttpResponseMessage response = await httpClient.PostAsync(url, content);
                result.Content = await response.Content.ReadAsStringAsync();

                result.StatusCode = response.StatusCode;

                if (response.IsSuccessStatusCode)
                {
                    result.ResponseResult = !string.IsNullOrEmpty(result.Content) ? JsonSerializer.Deserialize<T>(result.Content) : default(T);
                    result.Success = true;
                }
            }
            catch (Exception ex)
            {
                result.Exception = ex;
                result.Success = false;
            }

            return result;
        }

        /// <summary>
        /// Posts the asynchronous.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="apiUrl">The API URL.</param>
        /// <param name="methodName">Name of the method.</param>
        /// <param name="data">The data.</param>
        /// <param name="query">The query.</param>
        /// <returns>Task&lt;T&gt;.</returns>
        public static async Task<ApiResponse<T>> PostAsync<T>(string apiUrl, string methodName, byte[] data, IEnumerable<KeyValuePair<string, object>> query = null)
        {
            ApiResponse<T> result = new ApiResponse<T>();

            HttpClient httpClient = CreateHttpClient();
            // The query is not added to the URL; it travels in the "paras" part built below.
            var url = GetUrl(apiUrl, methodName);

            MultipartFormDataContent multipart = new MultipartFormDataContent();

            ByteArrayContent fileContent = new ByteArrayContent(data);
            fileContent.Headers.ContentType = MediaTypeHeaderValue.Parse("application/octet-stream");

            //添加参数
            string paraslist = "";
            if (query != null)
            {
                // Values are joined raw, without the URL encoding GetUrl applies. For example
                // {tableName:"Docs", offset:0} gives "tableName=Docs&offset=0", and the 0 is kept
                // because its text "0" is not empty.
                foreach (KeyValuePair<string, object> keyValuePair in query.Where(x => x.Value != null && !string.IsNullOrEmpty(x.Value.ToString())))
                {
                    if (string.IsNullOrEmpty(paraslist))
                    {
                        paraslist = string.Format("{0}={1}", keyValuePair.Key, keyValuePair.Value.ToString());
                    }
                    else
                    {
                        paraslist += string.Format("&{0}={1}", keyValuePair.Key, keyValuePair.Value.ToString());
                    }
                }
            }

            // When no parameters survive the filter, an empty "paras" part is still added.
            StringContent stringContent = new StringContent(paraslist);

            // The bytes go in a part named "data" typed application/octet-stream. A null data
            // array throws in the ByteArrayContent constructor before the try.
            multipart.Add(fileContent, "data");
            multipart.Add(stringContent, "paras");

            try
            {
                HttpResponseMessage response = await httpClient.PostAsync(url, multipart);
                result.Content = await response.Content.ReadAsStringAsync();

                result.StatusCode = response.StatusCode;

                if (response.IsSuccessStatusCode)
                {
                    result.ResponseResult = !string.IsNullOrEmpty(result.Content) ? JsonSerializer.Deserialize<T>(result.Content) : default(T);
                    result.Success = true;
                }
            }
            catch (Exception ex)
            {
                result.Exception = ex;
                result.Success = false;
            }

            return result;
        }

        /// <summary>
        /// Uploads the file part asynchronous.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="apiUrl">The API URL.</param>
        /// <param name="methodName">Name of the method.</param>
        /// <param name="stream">The stream.</param>
        /// <param name="partId">The part identifier.</param>
        /// <param name="uploadToken">The upload token.</param>
        /// <param name="storeSubDirectory"></param>
        /// <returns>Task&lt;T&gt;.</returns>
        public static async Task<ApiResponse<T>> UploadFilePartAsync<T>(string apiUrl, string methodName, Stream stream, FilePart partId, string uploadToken, string storeSubDirectory = "")
        {
            ApiResponse<T> result = new ApiResponse<T>();

            HttpClient httpClient = CreateHttpClient();

            var url = GetUrl(apiUrl, methodName);

            List<string> parms = new List<string>();
            // A null partId adds no resumable parameters here, but reading ResumableFilename below
            // then throws outside the try, so partId must be non-null.
            List<string> parmslist = LoadParmsFilePart(partId);
            if (parmslist != null)
            {
                parms.AddRange(parmslist);
            }

            // uploadToken is appended as given, while storeSubDirectory is URL-encoded. An empty
            // subdirectory is still sent as "storeSubDirectory=".
            parms.Add(string.Format("uploadToken={0}", uploadToken));
            parms.Add(string.Format("storeSubDirectory={0}", WebUtility.UrlEncode(storeSubDirectory)));

            // If the URL already contains "?", the parameters are joined with "&". For example
            // "svc/api/Upload?x=1" becomes "svc/api/Upload?x=1&ResumableChunkNumber=…".
            if (url.IndexOf("?", StringComparison.Ordinal) > 0)
            {
                url = url + "&" + string.Join("&", parms);
            }
            else
            {
                url = url + "?" + string.Join("&", parms);
            }

            // The boundary is ten dashes followed by the current UTC tick count in hexadecimal, so
            // it changes from call to call.
            MultipartFormDataContent multipart = new MultipartFormDataContent(new string('-', 10) + DateTime.UtcNow.Ticks.ToString("x", CultureInfo.InvariantCulture));

            StreamContent fileContent = new StreamContent(stream);
            fileContent.Headers.ContentType = MediaTypeHeaderValue.Parse("application/octet-stream");
            var value = "\"" + partId.ResumableFilename + "\"";
            // ResumableFilename serves as both the part name and the file name, and the file name
            // is wrapped in quotes before it is passed in.
            multipart.Add(fileContent, partId.ResumableFilename, value);

            try
            {
                HttpResponseMessage response = await httpClient.PostAsync(url, multipart);
                result.Content = await response.Content.ReadAsStringAsync();

                result.StatusCode = response.StatusCode;

                if (response.IsSuccessStatusCode)
                {
                    result.ResponseResult = !string.IsNullOrEmpty(result.Content) ? JsonSerializer.Deserialize<T>(result.Content) : default(T);
                    result.Success = true;
                }
            }
            catch (Exception ex)
            {
                result.Exception = ex;
                result.Success = false;
            }

            return result;
        }

        /// <summary>
        /// Downloads the file asynchronous.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="apiUrl">The API URL.</param>
        /// <param name="methodName">Name of the method.</param>
        /// <param name="query">The query.</param>
        /// <param name="cancelToken"></param>
        /// <param name="range"></param>
        /// <returns>Task&lt;T&gt;.</returns>
        public static async Task<ApiResponse<Stream>> DownloadFileAsync<T>(string apiUrl, string methodName, IEnumerable<KeyValuePair<string, object>> query = null,
            CancellationToken cancelToken = default(CancellationToken), RangeHeaderValue range = null)
        {
            ApiResponse<Stream> result = new ApiResponse<Stream>();

            HttpClient httpClient = CreateHttpClient();
            if (range != null)
            {
                // Setting Range on DefaultRequestHeaders affects only this call, because the
                // client is created for this request alone. A server that honors it answers 206,
                // which counts as a success status.
                httpClient.DefaultRequestHeaders.Range = range;
            }
            var url = GetUrl(apiUrl, methodName, query);

            try
            {
                HttpResponseMessage response = await httpClient.GetAsync(url, cancelToken);
                // GetAsync uses the default completion option, so the whole body is buffered
                // before the stream is handed back. The stream is stored even for an error status,
                // so read it only when Success is set.
                result.ResponseResult = await response.Content.ReadAsStreamAsync();

                result.StatusCode = response.StatusCode;

                if (response.IsSuccessStatusCode)
                {
                    result.Success = true;
                }
            }
            catch (Exception ex)
            {
                result.Exception = ex;
                result.Success = false;
            }

            return result;
        }

        /// <summary>
        /// Methods for blob array handling
        /// </summary>
        public static async Task<int> StoreBinaryToDatabase(string apiUrl, string methodName, string tableName, string keyFieldName, string keyFieldValue, string fieldName, long offset, long length, byte[] buffer)
        {
            // These pairs reach the server in the "paras" part through the byte[] PostAsync
            // overload, not in the URL. A zero offset or length is kept, while a null
            // keyFieldValue is dropped.
            Dictionary<string, object> query = new Dictionary<string, object>
            {
                { "tableName", tableName },
                { "keyFieldName", keyFieldName },
                { "keyFieldValue", keyFieldValue },
                { "fieldName", fieldName },
                { "offset", offset },
                { "length", length }
            };

            ApiResponse<int> response = await PostAsync<int>(apiUrl, methodName, buffer, query);

            // A failed request returns -1, as a refused write does, so callers checking -1 see it.
            if (!response.Success)
            {
                return -1;
            }
            return response.ResponseResult;
        }

        /// <summary>
        /// Reads the binary from database.
        /// </summary>
        /// <param name="apiUrl">The API URL.</param>
        /// <param name="methodName">Name of the method.</param>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="keyFieldName">Name of the key field.</param>
        /// <param name="keyFieldValue">The key field value.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="bufferSize">Size of the buffer.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="t"></param>
        /// <returns></returns>
        public static async Task<byte[]> ReadBinaryFromDatabase(string apiUrl, string methodName, string tableName, string keyFieldName, object keyFieldValue, string fieldName, int bufferSize,
            long offset = 0L, long t = 0L)
        {
            // Every entry, including t, goes into the query string. At their defaults, offset and
            // t are still sent as "offset=0" and "t=0".
            Dictionary<string, object> query = new Dictionary<string, object>
            {
                { "tableName", tableName },
                { "keyFieldName", keyFieldName },
                { "keyFieldValue", keyFieldValue },
                { "fieldName", fieldName },
                { "bufferSize", bufferSize },
                { "offset", offset },
                { "t", t }
            };

            // With T as byte[], System.Text.Json expects the reply to be a base64 JSON string and
            // decodes it into bytes.
            ApiResponse<byte[]> response = await GetAsync<byte[]>(apiUrl, methodName, query);
            // GetAsync does not assign ResponseResult on failure, so the caller gets the
            // ApiResponse's own initial value and no error detail.
            return response.ResponseResult;
        }

        /// <summary>
        /// Gets the URL.
        /// </summary>
        /// <param name="apiUrl">The API URL.</param>
        /// <param name="methodName">Name of the method.</param>
        /// <param name="query">The query.</param>
        /// <returns>System.String.</returns>
        private static string GetUrl(string apiUrl, string methodName, IEnumerable<KeyValuePair<string, object>> query = null)
        {
            // apiUrl must not be null, since EndsWith would throw; GetUrl runs before each try, so
            // that exception reaches the caller.
            if (!apiUrl.EndsWith("/"))
            {
                apiUrl = apiUrl + "/";
            }
            // EndpointPreffix ends with "/", so the separator is empty. For example apiUrl "svc"
            // and methodName "Items/List" give "svc/api/Items/List".
            string actionUrl = apiUrl + EndpointPreffix + (string.IsNullOrEmpty(EndpointPreffix) || EndpointPreffix.EndsWith("/") || methodName.StartsWith("/") ? string.Empty : "/") + methodName;

            if (query != null)
            {
                List<string> parms = new List<string>();
                foreach (KeyValuePair<string, object> keyValuePair in query)
                {
                    // Values are URL-encoded and keys are not, and null or empty values are
                    // dropped. For example {id:5, name:null} gives "id=5".
                    if (keyValuePair.Value != null && !string.IsNullOrEmpty(keyValuePair.Value.ToString()))
                    {
                        parms.Add(keyValuePair.Key + "=" + WebUtility.UrlEncode(keyValuePair.Value.ToString()));
                    }
                }

                // A "?" already present, such as one inside methodName, makes the parameters join
                // with "&". A non-null query whose entries are all dropped still ends the URL with
                // a bare "?" or "&".
                if (actionUrl.IndexOf("?", StringComparison.Ordinal) > 0)
                {
                    actionUrl = actionUrl + "&" + string.Join("&", parms);
                }
                else
                {
                    actionUrl = actionUrl + "?" + string.Join("&", parms);
                }
            }

            return actionUrl;
        }

        /// <summary>
        /// The handler shared by all clients, so connections are pooled and reused. It keeps no
        /// cookies, so no call sends what an earlier reply set.
        /// </summary>
        private static readonly HttpClientHandler SharedHandler = new HttpClientHandler
        {
            AutomaticDecompression = DecompressionMethods.GZip,
            UseCookies = false
        };

        /// <summary>
        /// Creates the HTTP client.
        /// </summary>
        /// <returns>HttpClient.</returns>
        private static HttpClient CreateHttpClient()
        {
            // Passing false for disposeHandler means disposing a client leaves SharedHandler open
            // for the other clients.
            HttpClient httpClient = new HttpClient(SharedHandler, false);
            // This copies the token at the moment the client is created, so an Init call
            // afterwards does not change a client that already exists.
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _accessToken);
            // A relative URL from GetUrl is resolved against this base address, while an absolute
            // apiUrl takes its place.
            httpClient.BaseAddress = new Uri(_resourceServer);
            // Every client asks for JSON, which matches the JsonSerializer calls made on success.
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            return httpClient;
        }

        /// <summary>
        /// Returns null for a null part. The four numeric fields are always sent, even when zero;
        /// the string fields only when non-empty, URL-encoded. Example: chunk 3 of 10
        /// gives "ResumableChunkNumber=3" and "ResumableTotalChunks=10".
        /// </summary>
        private static List<string> LoadParmsFilePart(FilePart part)
        {
            if (part == null)
                return null;
            // Parameters are listed in a fixed order: identifier, file name, the four numeric
            // fields, then the relative path.
            List<string> parms = new List<string>();

            var str = "";
            if (!String.IsNullOrEmpty(part.ResumableIdentifier))
            {
                // Only the string fields go through WebUtility.UrlEncode; the numbers are
                // formatted directly.
                str = "ResumableIdentifier=" + WebUtility.UrlEncode(part.ResumableIdentifier);
                parms.Add(str);
            }
            if (!string.IsNullOrEmpty(part.ResumableFilename))
            {
                str = "ResumableFilename=" + WebUtility.UrlEncode(part.ResumableFilename);
                parms.Add(str);
            }

            str = string.Format("{0}={1}", "ResumableChunkNumber", part.ResumableChunkNumber);
            parms.Add(str);
            str = string.Format("{0}={1}", "ResumableChunkSize", part.ResumableChunkSize);
            parms.Add(str);
            str = string.Format("{0}={1}", "ResumableTotalSize", part.ResumableTotalSize);
            parms.Add(str);
            str = string.Format("{0}={1}", "ResumableTotalChunks", part.ResumableTotalChunks);
            parms.Add(str);

            // The relative path is added last, and only when it is non-empty, like the identifier
            // and file name.
            if (!string.IsNullOrEmpty(part.ResumableRelativePath))
            {
                str = "ResumableRelativePath=" + WebUtility.UrlEncode(part.ResumableRelativePath);
                parms.Add(str);
            }

            return parms;
        }

    }
}
