// Stands in for the web pages (RedirectUrl and ResourceServer) that the app's jobs open in its web view, signed in
// by the access_token in their query: the web sign-in, a learn resource, a thematic guide entry, the cart checkout, orders and balance,
// a teacher's question or learn task (students answer it here), and a gathering's results. Page scripts reach the
// app through the web view's bridge as Native(name, data).
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Http;

namespace Server
{
    public static class Pages
    {
        static string H(string s) => WebUtility.HtmlEncode(s ?? "");

        static IResult Html(string title, string body) => Results.Content(
            $"<!DOCTYPE html><html><head><meta charset=\"utf-8\"><meta name=\"viewport\" content=\"width=device-width\"><title>{H(title)}</title>" +
            "<script>function call(n,d){if(window.Native)Native(n,d);}</script></head>" +
            $"<body><h3>{H(title)}</h3>{body}</body></html>", "text/html; charset=utf-8");

        static long Id(Req r) => long.TryParse(r.Http.Request.RouteValues["id"]?.ToString(), out var id) ? id : 0;

        static string Money(decimal d) => "¥" + d.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>A question or learn task as a form: each question's choices A-D; posting it stores the caller's answers.</summary>
        static IResult Task(Req r, string kind)
        {
            var task = r.Db.Rows("TeacherTasks").FirstOrDefault(t => t.I("TaskId") == Id(r) && t.S("Kind") == kind);
            if (task == null) return Results.NotFound();
            var questions = (task["Questions"] as JsonArray ?? new JsonArray()).Select(q => q.AsObject()).ToList();
            var mine = r.Db.Rows("TaskAnswers").FirstOrDefault(a => a.I("TaskId") == task.I("TaskId") && a.I("UserId") == r.UserId);
            if (HttpMethods.IsPost(r.Http.Request.Method) && task.I("UserId") != r.UserId && mine == null)
            {
                var answers = questions.Select(q => (JsonNode)new JsonObject
                {
                    ["QuestionID"] = q.I("QuestionID"),
                    ["AnswerTo"] = "ABCD".Select((c, i) => r.Http.Request.Form[$"q{q.I("QuestionID")}"].Contains(c.ToString()) ? 1 << i : 0).Sum()
                });
                r.Db.Add("TaskAnswers", "AnswerId", mine = new JsonObject { ["TaskId"] = task.I("TaskId"), ["UserId"] = r.UserId, ["CreateDate"] = Store.Now, ["Answers"] = new JsonArray(answers.ToArray()) });
            }
            var body = new StringBuilder($"<form method=\"post\" action=\"?access_token={Uri.EscapeDataString(r["access_token"] ?? "")}\">");
            foreach (var q in questions)
            {
                body.Append($"<p>{H(q.S("Title"))}</p>");
                foreach (var (c, i) in "ABCD".Select((c, i) => (c, i)))
                {
                    var given = (mine?["Answers"] as JsonArray)?.FirstOrDefault(a => a.I("QuestionID") == q.I("QuestionID"))?.I("AnswerTo") ?? 0;
                    body.Append($"<label><input type=\"checkbox\" name=\"q{q.I("QuestionID")}\" value=\"{c}\"{((given & (1 << i)) != 0 ? " checked" : "")}>{c}</label> ");
                }
            }
            body.Append(mine == null && task.I("UserId") != r.UserId ? "<p><button type=\"submit\">提交</button></p></form>" : "</form><p>已提交</p>");
            return Html(task.S("HeadTitle"), body.ToString());
        }

        public static void Map(Api api)
        {
            // the web sign-in: a right user name and password get the app's client a token, which the page hands the app
            // encrypted as its SymmetricEncrypt reads it (loginSuccess)
            api.Map("/Account/Login", r =>
            {
                const string form = "<form method=\"post\"><p><input name=\"username\"></p><p><input name=\"password\" type=\"password\"></p><p><button type=\"submit\">登录</button></p></form>";
                if (!HttpMethods.IsPost(r.Http.Request.Method)) return Html("登录", form);
                var client = r.Db.Rows("Clients").First();
                var grant = r.Db.TokenRequest("Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(client.S("ClientId") + ":" + client.S("ClientSecret"))),
                    new FormCollection(new() { ["grant_type"] = "password", ["username"] = r["username"], ["password"] = r["password"] }));
                if (grant is IResult) return Html("登录", "<p>用户名或密码不正确</p>" + form);
                var token = System.Text.Json.JsonSerializer.SerializeToNode(grant);
                var handed = Store.Encrypt(System.Text.Json.JsonSerializer.Serialize(new { accessToken = token.S("access_token"), refreshToken = token.S("refresh_token"), expiresIn = token.I("expires_in") }));
                return Html("登录", $"<p>已登录</p><script>call('loginSuccess','{handed}');</script>");
            }, Api.Open);
            api.Map("/App/LearnView/{id}", r =>
            {
                var learn = r.Db.Find("Learns", "ResLearnId", Id(r));
                if (learn == null) return Results.NotFound();
                Resources.Visit(r, "Learn", learn.I("ResLearnId"), learn);
                bool open = learn.D("Price") == 0 || r.Db.OwnsLearn(r.UserId, learn.I("ResLearnId"));
                return Html(learn.S("HeadTitle"), $"<p>{H(learn.S("Description"))}</p><p>题目数：{learn.I("QuestionCount")}</p>" + (open ? "" :
                    $"<p>价格：{Money(learn.D("Price"))}（尚未购买）</p><p><button onclick=\"call('addOrDelCart','{learn.I("ResLearnId")}')\">加入购物车</button></p>"));
            });
            api.Map("/App/ThematicDocView/{id}", r => r.Db.Find("ThematicTocs", "ThematicTocId", Id(r)) is JsonObject t ? Html(t.S("Title"), $"<p>{H(t.S("Description"))}</p>") : Results.NotFound());
            api.Map("/App/ThematicQuestionView/{id}", r => r.Db.Find("ThematicTocs", "ThematicTocId", Id(r)) is JsonObject t ? Html(t.S("Title"), $"<p>{H(t.S("Description"))}</p>") : Results.NotFound());
            // the cart: its lines and total; paying hands the total to the app's checkstand
            api.Map("/App/ToCheckout", r =>
            {
                var lines = r.Db.Rows("Carts").Where(c => c.I("UserId") == r.UserId).Select(c =>
                {
                    var row = c.I("Category") == 0 ? r.Db.Find("Resources", "ResourceId", c.I("ProductId")) : c.I("Category") == 2 ? r.Db.Find("Learns", "ResLearnId", c.I("ProductId")) :
                        r.Db.Find("Tocs", "TocId", c.I("ProductId"));
                    return (Title: row?.S("HeadTitle") ?? row?.S("TocTitle"), Price: row?.D("Price") ?? 0);
                }).ToList();
                var total = lines.Sum(x => x.Price);
                return Html("结算", string.Concat(lines.Select(x => $"<p>{H(x.Title)} {Money(x.Price)}</p>")) + $"<p>合计：{Money(total)}</p>" +
                    (lines.Count > 0 ? $"<p><button onclick=\"call('toCheckstand','{total.ToString(System.Globalization.CultureInfo.InvariantCulture)}')\">去支付</button></p>" : "<p>购物车是空的</p>"));
            });
            api.Map("/App/OrderList/{id}", r => Html("订单", string.Concat(r.Db.Rows("Orders").Where(o => o.I("UserId") == r.UserId).OrderByDescending(o => o.S("CreateDate"))
                .Select(o => $"<p>{H(o.S("OrderNo"))} {Money(o.D("Je"))} {(o.B("JsF") ? "已支付" : "未支付")}</p>"))));
            api.Map("/App/UserJeM", r => Html("账单详情", $"<p>余额：{Money(r.User.D("Je"))}</p>"));
            api.Map("/App/CardActivate", r => Html("激活卡/充值卡", "<p>此处不能激活卡或充值。</p>"));
            api.Map("/App/TeacherResourceQuestions/{id}", r => Task(r, "Question"));
            api.Map("/App/TeacherLearnView/{id}", r => Task(r, "Learn"));
            // a gathering's results for its gatherer, with the spreadsheet download
            api.Map("/Home/GatherDataResultPage/{id}", r =>
            {
                var gather = r.Db.Rows("GatherDatas").FirstOrDefault(x => x.I("GatherDataId") == Id(r) && x.I("UserId") == r.UserId);
                if (gather == null) return Results.NotFound();
                var users = r.Db.Rows("GatherDataUsers").Where(u => u.I("GatherDataId") == gather.I("GatherDataId")).ToList();
                return Html(gather.S("HeadTitle"), $"<p>已填写：{users.Count}人{(gather.B("IsEnd") ? "（已停止采集）" : "")}</p>" +
                    string.Concat(users.Select(u => $"<p><a href=\"#\" onclick=\"call('readGatherDataDetail','{u.I("GatherDataUserId")}')\">{H(r.Db.Find("Users", "UserId", u.I("UserId"))?.S("Name"))}</a></p>")) +
                    $"<p><button onclick=\"call('downloadGatherData','{gather.I("GatherDataId")}')\">下载</button></p>");
            });
        }
    }
}
