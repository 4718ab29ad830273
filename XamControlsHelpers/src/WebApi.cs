/*
 * Wraps calls to a web API behind static async methods that each return an ApiResponse. Init
 * stores a bearer token and a server address in static fields that CreateHttpClient reads, so Init
 * has to run before any request. Each request method builds its URL through GetUrl and sends
 * through a fresh HttpClient over one shared handler. It records the body and status and parses
 * the body with Json.NET only on a success status, and exceptions raised while sending are caught
 * into the result. The database helpers and the chunked upload pack parameters and hand them to
 * PostAsync, GetAsync or a multipart post.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Threading.Tasks;
using System.Threading;
using System.IO;

namespace XamControls.Helpers
{
    public class WebApi
    {        
        /// <summary>
        /// Inserted by GetUrl between the base URL and the method name.
        /// </summary>
        const string EndpointPreffix = "api/"; 

        private static string _accessToken;
        private static string _resourceServer;

        /// <summary>
        /// Replaces both values for all later calls; clients built earlier keep the header and base
        /// address they were created with.
        /// </summary>
        public static void Init(string accessToken, string resourceServer)
        {
            _accessToken = accessToken;
            _resourceServer = resourceServer;
        }

        /// <summary>
        /// Reads _accessToken at send time, so each request passing through it carries the token
        /// from the latest Init.
        /// </summary>
        public class AuthenticationMessageHandler : DelegatingHandler
        {
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _accessToken);                
                return base.SendAsync(request, cancellationToken);
            }
        }

        public static async Task<ApiResponse<T>> GetAsync<T>(string apiUrl, string methodName, IEnumerable<KeyValuePair<string, object>> query = null, CancellationToken cancelToken = default(CancellationToken))
        {
            var result = new ApiResponse<T>();
            // Runs before the try, so a missing Init value (a null server address makes new Uri
            // throw) reaches the caller as an exception and is not stored in the result.
            var client = CreateHttpClient();
            var requestUrl = GetUrl(apiUrl, methodName, query);
            try
            {
                var response = await client.GetAsync(requestUrl, cancelToken);
                // Body and status are kept for every status, so a failing call still exposes the
                // server's error text.
                result.Content = await response.Content.ReadAsStringAsync();
                result.StatusCode = response.StatusCode;

                // IsSuccessStatusCode covers 200 to 299. A Json.NET failure on that body is caught
                // below, leaving Content and StatusCode filled and Exception set.
                if (response.IsSuccessStatusCode)
                {
                    result.ResponseResult = JsonConvert.DeserializeObject<T>(result.Content);
                    result.Success = true;
                }
            }
            catch (Exception exception)
            {
                // Covers network errors and cancellation through cancelToken, which arrives as a
                // TaskCanceledException.
                result.Exception = exception;
                result.Success = false;
            }

            return result;
        }

        /// <summary>
        /// Same flow as GetAsync, but it sends a DELETE and takes no cancellation token.
        /// </summary>
        public static async Task<ApiResponse<T>> DeleteAsync<T>(string apiUrl, string methodName, IEnumerable<KeyValuePair<string, object>> query = null)
        {
            var result = new ApiResponse<T>();
            var client = CreateHttpClient();
            var requestUrl = GetUrl(apiUrl, methodName, query);
            try
            {
                var response = await client.DeleteAsync(requestUrl);
                result.Content = await response.Content.ReadAsStringAsync();
                result.StatusCode = response.StatusCode;

                if (response.IsSuccessStatusCode)
                {
                    result.ResponseResult = JsonConvert.DeserializeObject<T>(result.Content);
                    result.Success = true;
                }
            }
            catch (Exception exception)
            {
                result.Exception = exception;
                result.Success = false;
            }

            return result;
        }

        /// <summary>
        /// Sends the pairs in a form-encoded body, not in the URL; otherwise the flow matches
        /// GetAsync.
        /// </summary>
        public static async Task<ApiResponse<T>> PutAsync<T>(string apiUrl, string methodName, IEnumerable<KeyValuePair<string, object>> query = null)
        {
            var result = new ApiResponse<T>();
            var client = CreateHttpClient();

            var dicValues = new Dictionary<String, String>();
            if (query != null)
            {
                // Pairs whose value is null or prints as empty are dropped. A repeated key makes
                // Dictionary.Add throw here, outside the try, so it reaches the caller.
                foreach (var item in query.Where(x => ((x.Value != null) && (!String.IsNullOrEmpty(x.Value.ToString())))))
                {
                    dicValues.Add(item.Key, item.Value.ToString());
                }
            }
            // Sent as application/x-www-form-urlencoded; with no pairs left the body is empty.
            var content = new FormUrlEncodedContent(dicValues);
            // GetUrl gets a null query, so the URL carries no query string.
            var requestUrl = GetUrl(apiUrl, methodName, null);
            try
            {
                var response = await client.PutAsync(requestUrl, content);
                result.Content = await response.Content.ReadAsStringAsync();
                result.StatusCode = response.StatusCode;

                if (response.IsSuccessStatusCode)
                {
                    result.ResponseResult = JsonConvert.DeserializeObject<T>(result.Content);
                    result.Success = true;
                }
            }
            catch (Exception exception)
            {
                result.Exception = exception;
                result.Success = false;
            }

            return result;
        }

        /// <summary>
        /// POST counterpart of PutAsync: the same filtering, the same form-encoded body and no
        /// query string in the URL.
        /// </summary>
        public static async Task<ApiResponse<T>> PostAsync<T>(string apiUrl, string methodName, IEnumerable<KeyValuePair<string, object>> query = null)
        {
            var result = new ApiResponse<T>();
            var client = CreateHttpClient();

            var dicValues = new Dictionary<String, String>();
            if (query != null)
            {
                foreach (var item in query.Where(x => ((x.Value != null) && (!String.IsNullOrEmpty(x.Value.ToString())))))
                {
                    dicValues.Add(item.Key, item.Value.ToString());
                }
            }
            var content = new FormUrlEncodedContent(dicValues);
            var requestUrl = GetUrl(apiUrl, methodName, null);
            try
            {
                var response = await client.PostAsync(requestUrl, content);
                result.Content = await response.Content.ReadAsStringAsync();
                result.StatusCode = response.StatusCode;

                if (response.IsSuccessStatusCode)
                {
                    result.ResponseResult = JsonConvert.DeserializeObject<T>(result.Content);
                    result.Success = true;
                }
            }
            catch (Exception exception)
            {
                result.Exception = exception;
                result.Success = false;
            }

            return result;
        }

        /// <summary>
        /// Three-argument calls bind here and not to the next overload, since C# prefers the
        /// candidate that needs no default arguments.
        /// </summary>
        public static async Task<ApiResponse<T>> PostAsync<T>(string apiUrl, string methodName, string data)
        {
            var result = new ApiResponse<T>();
            var client = CreateHttpClient();
            // StringContent sends data as text/plain in UTF-8; a null data throws here, before the
            // try.
            var content = new StringContent(data);
            var requestUrl = GetUrl(apiUrl, methodName, null);
            try
            {
                var response = await client.PostAsync(requestUrl, content);
                result.Content = await response.Content.ReadAsStringAsync();
                result.StatusCode = response.StatusCode;

                if (response.IsSuccessStatusCode)
                {
                    result.ResponseResult = JsonConvert.DeserializeObject<T>(result.Content);
                    result.Success = true;
                }
            }
            catch (Exception exception)
            {
                result.Exception = exception;
                result.Success = false;
            }

            return result;
        }

        /// <summary>
        /// Reached only when a query is passed; the pairs go into the URL through GetUrl while data
        /// forms the body.
        /// </summary>
        public static async Task<ApiResponse<T>> PostAsync<T>(string apiUrl, string methodName, string data, IEnumerable<KeyValuePair<string, object>> query = null)
        {
            var result = new ApiResponse<T>();
            var client = CreateHttpClient();
            var requestUrl = GetUrl(apiUrl, methodName, query);

            var content = new StringContent(data);
            try
            {
                var response = await client.PostAsync(requestUrl, content);
                result.Content = await response.Content.ReadAsStringAsync();
                result.StatusCode = response.StatusCode;

                if (response.IsSuccessStatusCode)
                {
                    result.ResponseResult = JsonConvert.DeserializeObject<T>(result.Content);
                    result.Success = true;
                }
            }
            catch (Exception exception)
            {
                result.Exception = exception;
                result.Success = false;
            }

            return result;
        }

        /// <summary>
        /// Posts a multipart body with the bytes as part "data" and the pairs as part "paras"; the
        /// URL itself gets no query.
        /// </summary>
        public static async Task<ApiResponse<T>> PostAsync<T>(string apiUrl, string methodName, byte[] data, 
            IEnumerable<KeyValuePair<string, object>> query = null)
        {
            var result = new ApiResponse<T>();
            var client = CreateHttpClient();
            var requestUrl = GetUrl(apiUrl, methodName, null);

            var content = new MultipartFormDataContent();
            var dataPart = new ByteArrayContent(data);
            dataPart.Headers.ContentType = MediaTypeHeaderValue.Parse("application/octet-stream");
            string querystring = "";
            if (query != null)
            {
                // Same null-or-empty filter as GetUrl, but values are not URL-encoded here: {a=1,
                // b="x y"} yields "a=1&b=x y".
                foreach (var item in query.Where(x => ((x.Value != null) && (!String.IsNullOrEmpty(x.Value.ToString())))))
                {
                    if (String.IsNullOrEmpty(querystring))
                    {
                        querystring = String.Format("{0}={1}", item.Key, item.Value.ToString());
                    }
                    else
                    {
                        querystring += String.Format("&{0}={1}", item.Key, item.Value.ToString());
                    }
                }
            }
            // With no usable pairs this part holds an empty string and is still sent.
            var qryPart = new StringContent(querystring);

            content.Add(dataPart, "data");
            content.Add(qryPart, "paras");
            try
            {
                var response = await client.PostAsync(requestUrl, content);
                result.Content = await response.Content.ReadAsStringAsync();
                result.StatusCode = response.StatusCode;

                if (response.IsSuccessStatusCode)
                {
                    result.ResponseResult = JsonConvert.DeserializeObject<T>(result.Content);
                    result.Success = true;
                }
            }
            catch (Exception exception)
            {
                result.Exception = exception;
                result.Success = false;
            }

            return result;
        }

        /// <summary>
        /// Posts one chunk of a resumable upload as a multipart stream part, with the chunk's
        /// description, the upload token and the target subdirectory carried in the URL.
        /// </summary>
        public static async Task<ApiResponse<T>> UploadFilePartAsync<T>(string apiUrl, string methodName, Stream stream,
            FilePart partId, string uploadToken, string storeSubDirectory = "")
        {
            var result = new ApiResponse<T>();
            var client = CreateHttpClient();

            var requestUrl = GetUrl(apiUrl, methodName, null);
            var parmsList = new List<string>();
            // A null partId adds no resumable parameters, yet partId.ResumableFilename is read
            // below outside the try, so partId must not be null.
            var parmsStrs = LoadParmsFilePart(partId);
            if (parmsStrs != null) { parmsList.AddRange(parmsStrs); }
            // Always appended and URL-encoded; an empty storeSubDirectory gives
            // "storeSubDirectory=".
            parmsList.Add(string.Format("uploadToken={0}", WebUtility.UrlEncode(uploadToken)));
            parmsList.Add(string.Format("storeSubDirectory={0}", WebUtility.UrlEncode(storeSubDirectory)));
            // GetUrl was given no query, so a "?" is present only if methodName holds one. For
            // chunk 2 the URL ends like
            // "?ResumableIdentifier=...&ResumableChunkNumber=2&...&uploadToken=...&storeSubDirectory=".
            if (requestUrl.IndexOf("?") > 0)
            {
                requestUrl += "&" + String.Join("&", parmsList);
            }
            else
            {
                requestUrl += "?" + String.Join("&", parmsList);
            }

            // The boundary is ten dashes followed by the current UTC tick count in lowercase hex,
            // so it changes from call to call.
            var content = new MultipartFormDataContent( String.Format("{0}{1}", new string('-', 10), DateTime.UtcNow.Ticks.ToString("x", CultureInfo.InvariantCulture)));
            var dataPart = new StreamContent(stream);
            dataPart.Headers.ContentType = MediaTypeHeaderValue.Parse("application/octet-stream");
            // The file name serves as the form field name and, in quotes, as the part's file name.
            var contentDisposition = $"\"{partId.ResumableFilename}\"";
            content.Add(dataPart, partId.ResumableFilename, contentDisposition);

            try
            {
                var response = await client.PostAsync(requestUrl, content);
                result.Content = await response.Content.ReadAsStringAsync();
                result.StatusCode = response.StatusCode;

                if (response.IsSuccessStatusCode)
                {
                    result.ResponseResult = JsonConvert.DeserializeObject<T>(result.Content);
                    result.Success = true;
                }
            }
            catch (Exception exception)
            {
                result.Exception = exception;
                result.Success = false;
            }

            return result;
        }

        /// <summary>
        /// Returns the response stream as ResponseResult; nothing is deserialized.
        /// </summary>
        public static async Task<ApiResponse<Stream>> DownloadFileAsync<T>(string apiUrl, string methodName, IEnumerable<KeyValuePair<string, object>> query = null, CancellationToken cancelToken = default(CancellationToken),
            System.Net.Http.Headers.RangeHeaderValue range = null)
        {
            var result = new ApiResponse<Stream>();
            var client = CreateHttpClient();
            if (range != null)
            {
                // Set on this call's own client, so the Range header goes only with this request.
                client.DefaultRequestHeaders.Range = range;
            }
            var requestUrl = GetUrl(apiUrl, methodName, query);
            try
            {
                var response = await client.GetAsync(requestUrl, cancelToken);
                // The stream is taken before the status check, so on a failing status it holds the
                // error body while Success is not set.
                result.ResponseResult = await response.Content.ReadAsStreamAsync();
                result.StatusCode = response.StatusCode;

                if (response.IsSuccessStatusCode)
                {
                    // 206 Partial Content, the usual reply to a range request, counts as success.
                    result.Success = true;
                }
            }
            catch (Exception exception)
            {
                result.Exception = exception;
                result.Success = false;
            }

            return result;
        }

        /// <summary>
        /// Puts the target row, field and slice bounds into the "paras" part and the bytes into the
        /// "data" part of the byte[] PostAsync, then returns the server's integer reply. Offset
        /// 4096 with length 1024 travels as "...&amp;offset=4096&amp;length=1024".
        /// </summary>
        public static async Task<int> StoreBinaryToDatabase(string apiUrl, string methodName, string tableName, string keyFieldName, string keyFieldValue,
            string fieldName, long offset, long length, byte[] buffer)
        {
            var qryParms = new Dictionary<string, object>();
            qryParms.Add("tableName", tableName);
            qryParms.Add("keyFieldName", keyFieldName);
            qryParms.Add("keyFieldValue", keyFieldValue);
            qryParms.Add("fieldName", fieldName);
            qryParms.Add("offset", offset);
            qryParms.Add("length", length);
            var rtn = await WebApi.PostAsync<int>(apiUrl, methodName, buffer, qryParms);
            // A failed call yields -1, as a refused write does, so callers checking -1 see it.
            if (!rtn.Success)
            {
                return -1;
            }
            return (rtn.ResponseResult);
        }

        /// <summary>
        /// Sends the row, field, offset and buffer size as URL query pairs through GetAsync and
        /// returns ResponseResult as it is, without looking at Success. Json.NET reads a byte[]
        /// from a base64 JSON string.
        /// </summary>
        public static async Task<byte[]> ReadBinaryFromDatabase(string apiUrl, string methodName, string tableName, string keyFieldName, object keyFieldValue,
            string fieldName, int bufferSize, long offset = 0)
        {
            var qryParms = new Dictionary<string, object>();
            qryParms.Add("tableName", tableName);
            qryParms.Add("keyFieldName", keyFieldName);
            qryParms.Add("keyFieldValue", keyFieldValue);
            qryParms.Add("fieldName", fieldName);
            qryParms.Add("bufferSize", bufferSize);
            qryParms.Add("offset", offset);
            var rtn = await WebApi.GetAsync<byte[]>(apiUrl, methodName, qryParms);
            return (rtn.ResponseResult);
        }

        /// <summary>
        /// Joins the base URL, the "api/" prefix and the method name, then appends the query pairs;
        /// a null apiUrl or methodName throws.
        /// </summary>
        public static String GetUrl(string apiUrl, string methodName, IEnumerable<KeyValuePair<string, object>> query = null)
        {
            if (!apiUrl.EndsWith("/"))
            {
                apiUrl = apiUrl + "/";
            }
            string requestUrl = $"{apiUrl}{EndpointPreffix}{(String.IsNullOrEmpty(EndpointPreffix) || EndpointPreffix.EndsWith("/") || methodName.StartsWith("/") ? String.Empty : "/")}{methodName}";
            if (query != null)
            {
                var lstQueries = new List<String>();
                foreach (var item in query)
                {
                    // Keys are inserted as given and values are URL-encoded: {id=5, name="a b",
                    // tag=null} adds "?id=5&name=a+b".
                    if ((item.Value != null) && (!String.IsNullOrEmpty(item.Value.ToString()))) {
                        lstQueries.Add($"{item.Key}={WebUtility.UrlEncode(item.Value.ToString())}");
                    }
                }
                // A non-null query with nothing left after filtering still appends a bare "?".
                if (requestUrl.IndexOf("?") > 0)
                {
                    requestUrl += "&" + String.Join("&", lstQueries);
                }
                else
                {
                    requestUrl += "?" + String.Join("&", lstQueries);
                }
            }
            return (requestUrl);
        }

        // Shared by every client; it keeps no cookies, so no call sends what an earlier reply set.
        private static readonly HttpClientHandler _sharedHandler = new HttpClientHandler { AutomaticDecompression = DecompressionMethods.GZip, UseCookies = false };

        /// <summary>
        /// A new client over one shared handler is built for each call and never disposed; the
        /// bearer header is set here as well as in the handler.
        /// </summary>
        private static HttpClient CreateHttpClient()
        {
            // Passing false means that disposing this client leaves the shared handler open. An
            // absolute URL from GetUrl is used as is, and a relative one resolves against
            // BaseAddress.
            var client = new HttpClient(_sharedHandler, false)
            {
                DefaultRequestHeaders =
                                   {
                                        Authorization = new AuthenticationHeaderValue("Bearer", _accessToken)
                                   },
                BaseAddress = new Uri(_resourceServer)
            };
            // Asks for JSON replies, which the callers parse with Json.NET.
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            return client;
        }

        /// <summary>
        /// Turns a file part into query pairs. The four chunk counters are always added; the
        /// identifier, file name and relative path are added only when non-empty, URL-encoded.
        /// Chunk 3 of 10 gives "ResumableChunkNumber=3" and "ResumableTotalChunks=10". Returns null
        /// for a null part.
        /// </summary>
        static List<string> LoadParmsFilePart(FilePart part)
        {
            if (part == null)
            { return (null); }

            var lstParm = new List<string>();
            string parmsValue;
            if (!String.IsNullOrEmpty(part.ResumableIdentifier))
            {
                parmsValue = string.Format("{0}={1}", "ResumableIdentifier", WebUtility.UrlEncode(part.ResumableIdentifier));
                lstParm.Add(parmsValue);
            }
            if (!String.IsNullOrEmpty(part.ResumableFilename))
            {
                parmsValue = string.Format("{0}={1}", "ResumableFilename", WebUtility.UrlEncode(part.ResumableFilename));
                lstParm.Add(parmsValue);
            }
            parmsValue = string.Format("{0}={1}", "ResumableChunkNumber", part.ResumableChunkNumber);
            lstParm.Add(parmsValue);
            parmsValue = string.Format("{0}={1}", "ResumableChunkSize", part.ResumableChunkSize);
            lstParm.Add(parmsValue);
            parmsValue = string.Format("{0}={1}", "ResumableTotalSize", part.ResumableTotalSize);
            lstParm.Add(parmsValue);
            parmsValue = string.Format("{0}={1}", "ResumableTotalChunks", part.ResumableTotalChunks);
            lstParm.Add(parmsValue);
            if (!String.IsNullOrEmpty(part.ResumableRelativePath))
            {
                parmsValue = string.Format("{0}={1}", "ResumableRelativePath", WebUtility.UrlEncode(part.ResumableRelativePath));
                lstParm.Add(parmsValue);
            }
            return(lstParm);
        }

        /// <summary>
        /// Uses reflection to turn each public property of an object into an encoded name=value
        /// pair. Null values and values that encode to blank are skipped, and any exception yields
        /// null, not a partial list.
        /// </summary>
        static List<string> LoadParmsObj(dynamic parmsObj)
        {
            try {
                if (parmsObj == null) { return (null); }
                var lstParm = new List<string>();
                foreach (PropertyInfo prpItem in parmsObj.GetType().GetProperties()) 
                {
                    object cmValue = prpItem.GetValue(parmsObj);
                    string parmsValue = null;
                    if (cmValue != null) 
                    {
                        // Formatting with "{0}" and no provider uses the current culture for
                        // numbers and dates.
                        parmsValue = WebUtility.UrlEncode(string.Format("{0}", cmValue));
                        if (string.IsNullOrWhiteSpace(parmsValue))
                        {
                            continue;
                        }                        
                        parmsValue = string.Format("{0}={1}", WebUtility.UrlEncode(prpItem.Name), parmsValue);
                    }
                    
                    if (!string.IsNullOrEmpty(parmsValue))
                    {
                        lstParm.Add(parmsValue);
                    }
                }
                return(lstParm);
            }
            catch (Exception ) 
            {
                return (null);
            }
        }
    }
}
