/*
 * Keeps the stored OAuth access token usable. Reading AccessToken checks how long ago the token
 * was refreshed and, when under 100 seconds of its lifetime remain and the device is online, calls
 * ExecRefreshToken synchronously. A successful refresh writes the new tokens and time to Settings,
 * then starts one password check on the main thread that clears both tokens if the server rejects
 * the saved password. The isRefreshToken flag stops a second check from starting while one is
 * pending.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;
using Plugin.Connectivity;
using ZenreVia.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using XamControls.Helpers;

namespace ZenreVia.Helpers
{
    public class Token
    {
        private bool isRefreshToken;

        public Token()
        {
            this.isRefreshToken = false;
        }

        public string AccessToken
        {
            get
            {
                string inAccessToken = Settings.AccessToken;
                if (!string.IsNullOrEmpty(Settings.RefreshToken))
                {
                    TimeSpan otherTime = new TimeSpan(Settings.LastRefreshTimeTicks);
                    TimeSpan nowTime = new TimeSpan(DateTime.UtcNow.Ticks);
                    // Duration makes the gap positive, so a stored time ahead of now still counts
                    // as elapsed. Example: ExpiresIn 3600 and a refresh 3550 seconds ago give 50,
                    // which is under 100, so a refresh runs.
                    TimeSpan diff = otherTime.Subtract(nowTime).Duration();
                    if (Settings.ExpiresIn - diff.TotalSeconds < 100 &&
                        CrossConnectivity.Current.IsConnected)
                    {
                        // A failed refresh returns empty, so the getter then returns empty instead
                        // of the old token.
                        inAccessToken = ExecRefreshToken(Settings.RefreshToken);
                    }
                }

                return inAccessToken;

            }

        }

        public string ExecRefreshToken(string inRefreshToken)
        {
            string resultToken = "";

            try
            {
                HttpClient httpClient = new HttpClient();

                Dictionary<string, string> formContent = new Dictionary<string, string>
                {
                    {"refresh_token", inRefreshToken},
                    {"grant_type", "refresh_token"}
                };
                FormUrlEncodedContent refreshTokenContent = new FormUrlEncodedContent(formContent);
                // Client credentials go as HTTP Basic auth, the base64 of ClientId:ClientSecret in
                // ASCII, while the refresh token goes in the form body.
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic",
                    Convert.ToBase64String(Encoding.GetEncoding("ASCII").GetBytes(
                        string.Format("{0}:{1}", App.DataModel.AuthHelper.ClientId, App.DataModel.AuthHelper.ClientSecret))));
                // The leading slash makes this path replace any path already on the AuthServer
                // base URI.
                Uri refreshTokenUri = new Uri(new Uri(App.DataModel.AuthHelper.AuthServer), "/OAuth/Token");
                // Blocks the calling thread on the request and the response read; any network or
                // parse failure lands in the catch and yields empty.
                HttpResponseMessage responseMessage = httpClient.PostAsync(refreshTokenUri, refreshTokenContent).Result;
                string strResponse = responseMessage.Content.ReadAsStringAsync().Result;

                // Any body that contains a quoted error key counts as failure, whatever the HTTP
                // status.
                if (strResponse.IndexOf("\"error\"") >= 0)
                {
                    return "";
                }
                else
                {
                    var tokenResponse = JsonConvert.DeserializeObject<TokenResponse>(strResponse);
                    if (tokenResponse != null)
                    {
                        resultToken = tokenResponse.access_token;
                        Settings.AccessToken = resultToken;
                        Settings.RefreshToken = tokenResponse.refresh_token;
                        Settings.LastRefreshTimeTicks = DateTime.UtcNow.Ticks;
                    }

                    // Runs after the new tokens are saved, so WebApi.Init inside the check picks
                    // up the fresh access token; it also runs when the body deserialized to null.
                    if (!this.isRefreshToken)
                    {
                        this.isRefreshToken = true;
                        CheckUserPassword();
                    }


                    return resultToken;

                }
            }
            catch (Exception )
            {
                return "";
            }
        }

        private void CheckUserPassword()
        {
            if (string.IsNullOrEmpty(Settings.Password)) return;

            Device.BeginInvokeOnMainThread(async () =>
            {
                var nowPasswordStr = JsonConvert.SerializeObject(new { DateNow = DateTime.UtcNow, Password = Settings.Password });

                var symmetricEncrypt = new SymmetricEncrypt();
                string encryptedString = symmetricEncrypt.EncryptString(nowPasswordStr);

                WebApi.Init(Settings.AccessToken, App.DataModel.AuthHelper.AuthServer);
                var dataToPost = new Dictionary<string, object>
                {
                    { "pass", encryptedString }
                };
                var result = await WebApi.GetAsync<int>(App.DataModel.AuthHelper.AuthServer, "User/CheckUserPassword", dataToPost);

                // A result of zero or less clears both tokens, so later AccessToken reads skip
                // refreshing and return empty.
                if (result.ResponseResult <= 0)
                {
                    Settings.AccessToken = "";
                    Settings.RefreshToken = "";
                }

                // Reset only after the check completes, so the next refresh can start a new check.
                this.isRefreshToken = false;
            });

        }

    }
}
