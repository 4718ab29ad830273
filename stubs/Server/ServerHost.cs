// Stands in for the app's three web servers (AuthServer, ResourceServer, StoreServer): one ASP.NET Core app on a
// loopback URL that serves the paths the app's WebApi calls, from a small store seeded by ServerData.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Net.Http.Headers;

namespace Server
{
    public static class ServerHost
    {
        /// <summary>
        /// Builds and starts the server on url (e.g. http://127.0.0.1:5080) with a fresh store read from dataFile
        /// (ServerData.json beside the assembly when null). The store is app.Services.GetRequiredService&lt;Store&gt;().
        /// </summary>
        public static WebApplication Start(string url, string dataFile = null)
        {
            var builder = WebApplication.CreateSlimBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            builder.WebHost.UseUrls(url);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            var store = new Store(dataFile ?? Path.Combine(AppContext.BaseDirectory, "ServerData.json"));
            builder.Services.AddSingleton(store);
            var app = builder.Build();
            var api = new Api(app, store);
            app.MapPost("/OAuth/Token", async ctx => await api.Write(ctx, store.TokenRequest(ctx.Request.Headers.Authorization, await ctx.Request.ReadFormAsync())));
            Account.Map(api);
            Courses.Map(api);
            Resources.Map(api);
            Comments.Map(api);
            Circle.Map(api);
            Informs.Map(api);
            Excel.Map(api);
            Pages.Map(api);
            Pay.Map(api);
            Files.Map(api);
            Tests.Map(api);
            app.Start();
            return app;
        }

        /// <summary>Command line: a URL, or a port on 127.0.0.1 (5080 when none is given).</summary>
        public static void Main(string[] args)
        {
            var url = args.Length == 0 ? "http://127.0.0.1:5080" : args[0].Contains("://") ? args[0] : $"http://127.0.0.1:{args[0]}";
            var app = Start(url);
            Console.WriteLine($"Server listening on {url}");
            app.WaitForShutdown();
        }
    }

    /// <summary>One call: its query, form and multipart values (names case-insensitive), text body, files, and the caller.</summary>
    public class Req
    {
        public HttpContext Http;
        public Store Db;
        public JsonObject User;
        public string Body = "";
        public Dictionary<string, string> Args = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, byte[]> Parts = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);

        public string this[string key] => Args.TryGetValue(key, out var v) ? v : null;
        public long L(string key, long none = 0) => long.TryParse(this[key], out var v) ? v : double.TryParse(this[key], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var d) ? (long)d : none;
        public int I(string key, int none = 0) => (int)L(key, none);
        public bool B(string key) => bool.TryParse(this[key], out var v) ? v : L(key) != 0;
        public int UserId => User == null ? 0 : (int)User.I("UserId");
        public bool Has(string key) => !string.IsNullOrEmpty(this[key]);

        /// <summary>One page of rows by the call's page (from 1) and pagesize (20 when absent).</summary>
        public JsonArray Page(IEnumerable<JsonNode> rows)
        {
            int size = I("pagesize", 20), page = Math.Max(1, I("page", 1));
            return Store.Array(rows.Skip((page - 1) * size).Take(size));
        }
    }

    public class Api
    {
        public const int Open = 0, Client = 1, Signed = 2;
        static readonly JsonSerializerOptions Json = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
        readonly WebApplication app;
        readonly Store db;

        public Api(WebApplication app, Store db)
        {
            this.app = app;
            this.db = db;
        }

        /// <summary>
        /// Serves {server}/api/{path} (or an absolute path) on GET and POST. Signed calls need a user's token, Client calls any valid token
        /// (the client-credentials one too), Open calls none; a missing or unknown token gets 401.
        /// </summary>
        public void Map(string path, Func<Req, object> handler, int access = Signed)
        {
            app.MapMethods(path.StartsWith("/") ? path : "/api/" + path, new[] { "GET", "POST" }, async (HttpContext ctx) =>
            {
                var r = new Req { Http = ctx, Db = db };
                foreach (var q in ctx.Request.Query) r.Args[q.Key] = q.Value.ToString();
                await ReadBody(ctx.Request, r);
                string auth = ctx.Request.Headers.Authorization;
                var token = auth != null && auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? auth.Substring(7).Trim() : r["access_token"];
                var grant = db.CheckToken(token);
                if (access != Open && (grant == null || access == Signed && grant.UserId <= 0))
                {
                    ctx.Response.StatusCode = StatusCodes.Status401Unauthorized;
                    return;
                }
                object result;
                lock (db)
                {
                    r.User = grant == null ? null : db.Find("Users", "UserId", grant.UserId);
                    result = handler(r);
                }
                await Write(ctx, result);
            });
        }

        public async Task Write(HttpContext ctx, object result)
        {
            if (result is IResult ir)
            {
                await ir.ExecuteAsync(ctx);
                return;
            }
            var text = result is JsonNode n ? n.ToJsonString(Json) : JsonSerializer.Serialize(result, Json);
            ctx.Response.ContentType = "application/json; charset=utf-8";
            await ctx.Response.WriteAsync(text);
        }

        /// <summary>
        /// Form fields join Args; a multipart body is read part by part (WebApi's "data" part has no file name, so the
        /// framework's form reader would take it for text): each part's bytes go to Parts, text parts to Args, and the
        /// "paras" part ("k=v&amp;k=v") is split into Args. Any other body is kept as text.
        /// </summary>
        static async Task ReadBody(HttpRequest request, Req r)
        {
            if (!HttpMethods.IsPost(request.Method)) return;
            var type = request.ContentType ?? "";
            if (type.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase))
            {
                var boundary = HeaderUtilities.RemoveQuotes(MediaTypeHeaderValue.Parse(type).Boundary).Value;
                var reader = new MultipartReader(boundary, request.Body);
                for (var section = await reader.ReadNextSectionAsync(); section != null; section = await reader.ReadNextSectionAsync())
                {
                    ContentDispositionHeaderValue.TryParse(section.ContentDisposition, out var cd);
                    var name = HeaderUtilities.RemoveQuotes(cd?.Name ?? "").Value ?? "";
                    var ms = new MemoryStream();
                    await section.Body.CopyToAsync(ms);
                    r.Parts[name] = ms.ToArray();
                    if (section.ContentType != null && section.ContentType.StartsWith("text/", StringComparison.OrdinalIgnoreCase))
                    {
                        var text = Encoding.UTF8.GetString(ms.ToArray());
                        r.Args[name] = text;
                        if (name == "paras")
                        {
                            foreach (var pair in text.Split('&', StringSplitOptions.RemoveEmptyEntries))
                            {
                                var kv = pair.Split('=', 2);
                                r.Args[kv[0]] = kv.Length > 1 ? kv[1] : "";
                            }
                        }
                    }
                }
            }
            else if (request.HasFormContentType)
            {
                foreach (var f in await request.ReadFormAsync()) r.Args[f.Key] = f.Value.ToString();
            }
            else
            {
                r.Body = await new StreamReader(request.Body, Encoding.UTF8).ReadToEndAsync();
            }
        }
    }
}
