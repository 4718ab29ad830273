// Stands in for the app servers' database: tables of JSON rows (named as the app's models name their fields), seeded
// from ServerData.json and kept in memory, with the sign-in state (tokens, SMS codes) and the crypto the app shares.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Http;

namespace Server
{
    public static class JsonRow
    {
        /// <summary>A field as a number (numbers, numeric strings, true = 1); 0 when absent.</summary>
        public static long I(this JsonNode n, string key)
        {
            if (!(n?[key] is JsonValue v)) return 0;
            var t = v.ToJsonString().Trim('"');
            return t == "true" ? 1 : double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? (long)d : 0;
        }

        /// <summary>A value itself as a number (an array element).</summary>
        public static long N(this JsonNode n) => double.TryParse(n?.ToJsonString().Trim('"'), NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? (long)d : 0;

        public static decimal D(this JsonNode n, string key) => n?[key] is JsonValue v && decimal.TryParse(v.ToJsonString().Trim('"'), NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : 0;

        public static string S(this JsonNode n, string key) => n?[key] is JsonValue v ? (v.GetValueKind() == JsonValueKind.String ? v.GetValue<string>() : v.ToJsonString()) : null;

        public static bool B(this JsonNode n, string key) => n.I(key) != 0;

        public static JsonObject Copy(this JsonNode n) => n.DeepClone().AsObject();
    }

    public class Store
    {
        public class Grant
        {
            public string ClientId;
            public int UserId;
            public DateTime Expires;
        }

        public const int ExpiresIn = 3600;
        static readonly byte[] Key = new byte[16];
        static readonly TimeSpan SmsLife = TimeSpan.FromMinutes(10);
        public readonly JsonObject Data;
        readonly Dictionary<string, Grant> access = new Dictionary<string, Grant>();
        readonly Dictionary<string, Grant> refresh = new Dictionary<string, Grant>();
        readonly Dictionary<string, (string Phone, string Code, DateTime Sent)> sms = new Dictionary<string, (string, string, DateTime)>();
        readonly Dictionary<string, DateTime> phoneChecked = new Dictionary<string, DateTime>();
        /// <summary>The StoreServer's files by id ("dir/name"), and the binary fields ("table/key/field": avatars, group icons).</summary>
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>(), Binaries = new Dictionary<string, byte[]>();

        public Store(string dataFile)
        {
            Data = JsonNode.Parse(File.ReadAllText(dataFile)).AsObject();
            foreach (var f in Data["StoreFiles"]?.AsObject() ?? new JsonObject())
                Files[f.Key] = Convert.FromBase64String(f.Value.GetValue<string>());
        }

        public static string Now => DateTime.Now.ToString("s");

        public static JsonArray Array(IEnumerable<JsonNode> rows) => new JsonArray(rows.Select(x => x?.Parent == null ? x : x.DeepClone()).ToArray());

        public JsonArray Table(string name) => (Data[name] ??= new JsonArray()).AsArray();

        public IEnumerable<JsonObject> Rows(string name) => Table(name).Select(x => x.AsObject());

        public JsonObject Find(string table, string key, long id) => Rows(table).FirstOrDefault(x => x.I(key) == id);

        public JsonObject Find(string table, string key, string value) => Rows(table).FirstOrDefault(x => string.Equals(x.S(key), value, StringComparison.OrdinalIgnoreCase));

        /// <summary>Adds a row with the next id in its key field and returns the id.</summary>
        public long Add(string table, string key, JsonObject row)
        {
            long id = Rows(table).Select(x => x.I(key)).DefaultIfEmpty(0).Max() + 1;
            row[key] = id;
            Table(table).Add(row);
            return id;
        }

        public int Remove(string table, Func<JsonObject, bool> match)
        {
            var gone = Rows(table).Where(match).ToList();
            foreach (var x in gone) Table(table).Remove(x);
            return gone.Count;
        }

        // ---- the crypto the app's SymmetricEncrypt uses: AES-CBC, PKCS7, zero key and zero IV, base64 ----
        public static string Encrypt(string s)
        {
            using var aes = Aes.Create();
            aes.Key = Key;
            return Convert.ToBase64String(aes.EncryptCbc(Encoding.UTF8.GetBytes(s), new byte[16]));
        }

        public static string Decrypt(string s)
        {
            try
            {
                using var aes = Aes.Create();
                aes.Key = Key;
                return Encoding.UTF8.GetString(aes.DecryptCbc(Convert.FromBase64String(s), new byte[16]));
            }
            catch (Exception)
            {
                return null;
            }
        }

        // ---- tokens ----
        static string NewToken() => Convert.ToBase64String(RandomNumberGenerator.GetBytes(24)).Replace('+', '-').Replace('/', '_');

        public Grant CheckToken(string token)
        {
            lock (this)
            {
                return token != null && access.TryGetValue(token, out var g) && g.Expires > DateTime.UtcNow ? g : null;
            }
        }

        object Issue(string clientId, int userId)
        {
            var token = NewToken();
            access[token] = new Grant { ClientId = clientId, UserId = userId, Expires = DateTime.UtcNow.AddSeconds(ExpiresIn) };
            if (userId <= 0) return new { access_token = token, token_type = "bearer", expires_in = ExpiresIn };
            var rt = NewToken();
            refresh[rt] = new Grant { ClientId = clientId, UserId = userId, Expires = DateTime.UtcNow.AddDays(14) };
            return new { access_token = token, token_type = "bearer", expires_in = ExpiresIn, refresh_token = rt };
        }

        static IResult Error(string error, string description) => Results.Json(new { error, error_description = description }, statusCode: 400);

        /// <summary>
        /// POST /OAuth/Token: the client authenticates with Basic id:secret; grant_type password (user name or phone
        /// number, and the password, plain or as the app's SymmetricEncrypt text, or the SMS sign-in text), refresh_token
        /// or client_credentials.
        /// </summary>
        public object TokenRequest(string authorization, IFormCollection form)
        {
            lock (this)
            {
                string basic = null;
                try
                {
                    if (authorization != null && authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                        basic = Encoding.ASCII.GetString(Convert.FromBase64String(authorization.Substring(6).Trim()));
                }
                catch (FormatException) { }
                var client = Rows("Clients").FirstOrDefault(c => basic == c.S("ClientId") + ":" + c.S("ClientSecret"));
                if (client == null) return Error("invalid_client", "unknown client");
                var clientId = client.S("ClientId");
                switch (form["grant_type"].ToString())
                {
                    case "client_credentials":
                        return Issue(clientId, 0);
                    case "password":
                        var name = form["username"].ToString();
                        var user = Rows("Users").FirstOrDefault(u => string.Equals(u.S("UserName"), name, StringComparison.OrdinalIgnoreCase) ||
                                                                     !string.IsNullOrEmpty(name) && u.S("PhoneNumber") == name);
                        if (user == null || !PasswordOk(user, form["password"])) return Error("invalid_grant", "The user name or password is incorrect.");
                        return Issue(clientId, (int)user.I("UserId"));
                    case "refresh_token":
                        var rt = form["refresh_token"].ToString();
                        if (!refresh.TryGetValue(rt, out var g) || g.ClientId != clientId || g.Expires < DateTime.UtcNow || Find("Users", "UserId", g.UserId) == null)
                            return Error("invalid_grant", "invalid refresh token");
                        var token = NewToken();
                        access[token] = new Grant { ClientId = clientId, UserId = g.UserId, Expires = DateTime.UtcNow.AddSeconds(ExpiresIn) };
                        return new { access_token = token, token_type = "bearer", expires_in = ExpiresIn, refresh_token = rt };
                    default:
                        return Error("unsupported_grant_type", "unsupported grant type");
                }
            }
        }

        /// <summary>
        /// The stored password, sent plain or encrypted as the app keeps it; or the app's SMS sign-in text, the
        /// encrypted "{ticks},1" it sends for a phone number that has just passed an SMS code check.
        /// </summary>
        public bool PasswordOk(JsonObject user, string password)
        {
            if (string.IsNullOrEmpty(password)) return false;
            if (password == user.S("Password")) return true;
            var plain = Decrypt(password);
            if (plain == null) return false;
            if (plain == user.S("Password")) return true;
            var parts = plain.Split(',');
            return parts.Length == 2 && parts[1] == "1" && long.TryParse(parts[0], out var ticks) &&
                   (DateTime.UtcNow - new DateTime(ticks, DateTimeKind.Utc)).Duration() < SmsLife && PhoneChecked(user.S("PhoneNumber"));
        }

        // ---- SMS codes: "sent" by writing them to standard output, the stand-ins' screen ----
        public string SendSms(string phone)
        {
            var msgId = Guid.NewGuid().ToString("N");
            var code = RandomNumberGenerator.GetInt32(100000, 1000000).ToString();
            sms[msgId] = (phone, code, DateTime.UtcNow);
            Console.WriteLine($"SMS to {phone}: code {code}");
            return msgId;
        }

        public string LastSmsCode(string phone) => sms.Values.Where(x => x.Phone == phone).OrderBy(x => x.Sent).Select(x => x.Code).LastOrDefault();

        public bool CheckSms(string msgId, string code)
        {
            if (!sms.TryGetValue(msgId, out var s) || s.Code != code || DateTime.UtcNow - s.Sent > SmsLife) return false;
            phoneChecked[s.Phone] = DateTime.UtcNow;
            return true;
        }

        /// <summary>True when the phone number passed an SMS code check in the last ten minutes.</summary>
        public bool PhoneChecked(string phone) => !string.IsNullOrEmpty(phone) && phoneChecked.TryGetValue(phone, out var t) && DateTime.UtcNow - t < SmsLife;
    }
}
