/*
 * Supplies the OAuth access token stored in SecureStorage, refreshing it with the refresh_token
 * grant when the saved lifetime is nearly used up. The AccessToken getter blocks on async work
 * through AsyncContext.Run, and ExecRefreshTokenAsync holds an AsyncLock so refreshes on the
 * shared instance run one at a time. After a refresh response without an error,
 * CheckUserPasswordAsync may re-check the saved password with the server and clears both stored
 * tokens if the result is 0 or less. Timing lives in Settings; tokens live in SecureStorage.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Nito.AsyncEx;
using XamControls2.ApiHelpers;
using Xamarin.Essentials;

namespace ZenreVia.Helpers
{
    public class Token
    {
        /// <summary>
        /// One lock per instance; because ShareData.Token hands out a single instance, refreshes
        /// across the app share it.
        /// </summary>
        readonly AsyncLock _mutex = new AsyncLock();

        /// <summary>
        /// When true, the password check is skipped after a refresh. CheckUserPasswordAsync resets
        /// it only when a password is stored and the check completes, so with no stored password
        /// the check runs once per instance.
        /// </summary>
        private bool isRefreshToken;

        public Token()
        {
            isRefreshToken = false;
        }

        public string AccessToken
        {
            get
            {
                // AsyncContext.Run blocks the calling thread until the SecureStorage read
                // completes, so reading this property blocks whatever thread reads it.
                var accessToken = AsyncContext.Run(() =>
                {
                    return SecureStorage.GetAsync("AccessToken");
                });
                var refreshToken = AsyncContext.Run(() =>
                  {
                      return SecureStorage.GetAsync("RefreshToken");
                  });

                // A refresh is considered only when a refresh token exists; otherwise the stored
                // access token is returned as is, possibly null or empty.
                if (!string.IsNullOrEmpty(refreshToken))
                {
                    var timeSpanA = new TimeSpan(Settings.LastRefreshTimeTicks);
                    var timeSpanB = new TimeSpan(DateTime.UtcNow.Ticks);
                    var difference = timeSpanA.Subtract(timeSpanB).Duration();

                    // Refreshes when fewer than 10 seconds of lifetime remain and more than 5
                    // seconds have passed. Example: ExpiresIn 7200 with 7195 seconds elapsed gives
                    // 5 < 10 and 7195 > 5, so it refreshes. Within 5 seconds of the last refresh,
                    // no new refresh happens, even when ExpiresIn is small.
                    if (Settings.ExpiresIn - difference.TotalSeconds < 10 && difference.TotalSeconds > 5)
                    {
                        // The refresh result replaces the value returned. On failure
                        // ExecRefreshTokenAsync returns "", so the getter then returns an empty
                        // string rather than the previous token.
                        accessToken = AsyncContext.Run(() =>
                        {
                            return ExecRefreshTokenAsync(refreshToken);
                        });
                    }
                }
                return accessToken;
            }
        }


        /// <summary>
        /// Posts the refresh token to AuthServer's token endpoint with Basic client credentials. On
        /// success it stores the new tokens and timing, and may re-check the password. Any
        /// exception is swallowed, and the method then returns "".
        /// </summary>
        async Task<string> ExecRefreshTokenAsync(string inRefreshToken)
        {
            string newToken = "";
            try
            {
                // Waits at most 3 seconds for the lock. If another refresh holds it longer,
                // LockAsync is cancelled, the exception is swallowed and "" is returned.
                var source = new CancellationTokenSource(TimeSpan.FromSeconds(3));
                using (await _mutex.LockAsync(source.Token))
                {
                    using (var client = new HttpClient())
                    {
                        FormUrlEncodedContent content = new FormUrlEncodedContent(new Dictionary<string, string>
                        {
                            { "refresh_token", inRefreshToken },
                            { "grant_type", "refresh_token" }
                        });
                        //HttpClient HTTP基本认证
                        //HttpClient所有请求的默认头部添加Authorization头部，调用基本认证编码的用户名和密码
                        client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.GetEncoding("ASCII").GetBytes(ShareData.AuthHelper.ClientId + ":" + ShareData.AuthHelper.ClientSecret)));

                        // Combining with an absolute path that starts with a slash keeps only the
                        // scheme, host and port of AuthServer, so any path on AuthServer is
                        // dropped.
                        Uri tokenRefreshAddress = new Uri(new Uri(ShareData.AuthHelper.AuthServer), "/OAuth/Token");
                        // .Result waits synchronously inside the async method; a network failure
                        // arrives as an exception in the outer catch.
                        var response = client.PostAsync(tokenRefreshAddress, content).Result;
                        var JsonResponse = response.Content.ReadAsStringAsync().Result;
                        // Any body containing the quoted word error, in any letter case, counts as
                        // failure and nothing is stored; the HTTP status code is not checked.
                        if (JsonResponse.IndexOf("\"error\"", StringComparison.OrdinalIgnoreCase) < 0)
                        {
                            TokenResponse tokenResponse = null;
                            if (!string.IsNullOrEmpty(JsonResponse))
                            {
                                tokenResponse = JsonConvert.DeserializeObject<TokenResponse>(JsonResponse);
                            }
                            if (tokenResponse != null)
                            {
                                newToken = tokenResponse.access_token;
                                // The timestamp and lifetime are saved together, so the getter's
                                // next check measures elapsed time from this refresh.
                                Settings.LastRefreshTimeTicks = DateTime.UtcNow.Ticks;
                                Settings.ExpiresIn = tokenResponse.expires_in;
                                await SecureStorage.SetAsync("AccessToken", newToken);
                                await SecureStorage.SetAsync("RefreshToken", tokenResponse.refresh_token);
                                // Login user info is fetched only when a UserId above 0 is stored
                                // in Settings.
                                if (Settings.UserId > 0)
                                {
                                    await Utility.GetLoginUserInfoAsync();
                                }
                            }
                            // Set before the check so later refreshes skip it until
                            // CheckUserPasswordAsync resets the flag.
                            if (!isRefreshToken)
                            {
                                isRefreshToken = true;
                                await CheckUserPasswordAsync();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // "" unless a token response was deserialized; callers receive this value as the
            // access token.
            return newToken;
        }

        /// <summary>
        /// Sends the saved password, encrypted, to the auth server. A result of 0 or below clears
        /// both tokens in SecureStorage. After that, the next AccessToken read finds no refresh
        /// token, skips refreshing and returns "".
        /// </summary>
        private async Task CheckUserPasswordAsync()
        {
            try
            {
                if (!string.IsNullOrEmpty(Settings.Password))
                {
                    // The password is wrapped in JSON with the current UTC time as D and the
                    // password as P, then encrypted with the default-key SymmetricEncrypt and
                    // Base64-encoded.
                    var passJsonText = JsonConvert.SerializeObject(new { D = DateTime.UtcNow, P = Settings.Password });
                    SymmetricEncrypt symmetric = new SymmetricEncrypt(null);
                    var passJsonEncrypt = symmetric.EncryptString(passJsonText);

                    // Uses the access token stored just above in ExecRefreshTokenAsync.
                    WebApi.Init(await SecureStorage.GetAsync("AccessToken"), ShareData.AuthHelper.AuthServer);
                    var WebApiResult = await WebApi.GetAsync<int>(ShareData.AuthHelper.AuthServer, "User/CheckUserPassword", new Dictionary<string, object>() { { "pass", passJsonEncrypt } }, default(CancellationToken));
                    if (WebApiResult.ResponseResult <= 0)
                    {
                        try
                        {
                            await SecureStorage.SetAsync("AccessToken", "");
                            await SecureStorage.SetAsync("RefreshToken", "");
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex);
                        }
                    }
                    // Reached only when a password is stored and the server call did not throw,
                    // which allows the check to run again after the next refresh.
                    isRefreshToken = false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }
    }
}
