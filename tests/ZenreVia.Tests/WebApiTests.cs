// Under every call the app makes to the servers: XamControls.Helpers.WebApi reports a refused call (a non-success status)
// and a failed one (an exception: no server) in its answer, and throws neither.
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Xunit;
using XamControls.Helpers;

namespace ZenreVia.Tests
{
    /// <summary>
    /// Makes the same call twice: once to the test server with a token it refuses, once to a
    /// loopback port nothing listens on. Both answers must come back without throwing, with IsError
    /// set; the refusal carries 401 and no exception, and the failure carries the exception and a
    /// default result of 0.
    /// </summary>
    [Collection("App")]
    public class WebApiTests
    {
        readonly AppFixture app;

        public WebApiTests(AppFixture app)
        {
            this.app = app;
        }

        [Theory]
        [InlineData("GET")]
        [InlineData("POST")]
        public void AFailedCallIsReportedNotThrown(string method)
        {
            // Port 0 lets the system pick a free port; stopping the listener right after leaves
            // that port closed, so connecting to it fails.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var nowhere = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}";
            listener.Stop();
            var (refused, failed) = app.Run(async () =>
            {
                async System.Threading.Tasks.Task<ApiResponse<int>> Call(string server)
                {
                    // Init runs before each call so each one uses its own server and the unknown
                    // token.
                    WebApi.Init("no-such-token", server);
                    return method == "GET" ? await WebApi.GetAsync<int>(server, "Cw/GetUserJe")
                        : await WebApi.PostAsync<int>(server, "Cw/GetUserJe", new Dictionary<string, object> { { "id", 1 } });
                }
                return (await Call(app.Url), await Call(nowhere));
            });
            Assert.True(refused.IsError);
            Assert.Equal(HttpStatusCode.Unauthorized, refused.StatusCode);
            Assert.Null(refused.Exception);
            Assert.True(failed.IsError);
            Assert.NotNull(failed.Exception);
            Assert.Equal(0, failed.ResponseResult);
        }
    }
}
