// Stands in for the web pages (RedirectUrl and ResourceServer) that the app opens in its web view, signed in
// by the access_token in their query: a learn resource, a thematic guide entry, the cart checkout, orders and
// balance, a teacher's question or learn task (students answer it here), a gathering's results, a
// resource's exercises from the question bank (and a teacher's pick of them), a resource's purchase page, a search, a
// learn resource's outside item and the sign-up agreement. Page scripts reach the app through the web view's bridge
// as Native(name, data).
using System;
using System.Collections.Generic;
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

        static string Token(Req r) => Uri.EscapeDataString(r["access_token"] ?? "");

        static string Letters(long answer) => string.Concat("ABCD".Where((c, i) => (answer & (1 << i)) != 0));

        /// <summary>The choices posted for question id, a bit for each of A-D.</summary>
        static long Posted(Req r, long id) => "ABCD".Select((c, i) => (r[$"q{id}"] ?? "").Contains(c) ? 1 << i : 0).Sum();

        /// <summary>A question's title and its choices A-D: as check boxes named q{id}, those of the bits of given checked, or as text when given is null.</summary>
        static string Question(long id, string title, JsonArray options, long? given) => $"<p>{H(title)}</p><p>" + string.Concat("ABCD".Select((c, i) =>
        {
            var text = c + (options?.Count > i ? ". " + H(options[i].GetValue<string>()) : "");
            return given is long g ? $"<label><input type=\"checkbox\" name=\"q{id}\" value=\"{c}\"{((g & (1 << i)) != 0 ? " checked" : "")}>{text}</label> " : text + " ";
        })) + "</p>";

        /// <summary>Questions of the bank as a form; posted, each is marked right or wrong with the right answer (nothing is stored).</summary>
        static IResult Quiz(Req r, string title, string head, List<JsonObject> questions, Func<JsonObject, string> after)
        {
            bool posted = HttpMethods.IsPost(r.Http.Request.Method);
            var body = new StringBuilder(head + "<form method=\"post\">");
            foreach (var q in questions)
            {
                long given = posted ? Posted(r, q.I("Qid")) : 0;
                body.Append(Question(q.I("Qid"), q.S("Title"), q["Options"] as JsonArray, given));
                if (posted) body.Append(given == q.I("Answer") ? "<p>正确</p>" : $"<p>错误，正确答案：{Letters(q.I("Answer"))}</p>");
                body.Append(after(q));
            }
            body.Append(questions.Count == 0 ? "</form><p>没有习题</p>" : "<p><button type=\"submit\">提交</button></p></form>");
            return Html(title, body.ToString());
        }

        static bool MayOpen(Req r, JsonObject res) => res.D("Price") == 0 || r.Db.OwnsResource(r.UserId, res.I("ResourceId"));

        /// <summary>A question or learn task as a form: each question's choices A-D; posting it stores the caller's answers.</summary>
        static IResult Task(Req r, string kind)
        {
            var task = r.Db.Rows("TeacherTasks").FirstOrDefault(t => t.I("TaskId") == Id(r) && t.S("Kind") == kind);
            if (task == null) return Results.NotFound();
            var questions = (task["Questions"] as JsonArray ?? new JsonArray()).Select(q => q.AsObject()).ToList();
            var mine = r.Db.Rows("TaskAnswers").FirstOrDefault(a => a.I("TaskId") == task.I("TaskId") && a.I("UserId") == r.UserId);
            if (HttpMethods.IsPost(r.Http.Request.Method) && task.I("UserId") != r.UserId && mine == null)
            {
                var answers = questions.Select(q => (JsonNode)new JsonObject { ["QuestionID"] = q.I("QuestionID"), ["AnswerTo"] = Posted(r, q.I("QuestionID")) });
                r.Db.Add("TaskAnswers", "AnswerId", mine = new JsonObject { ["TaskId"] = task.I("TaskId"), ["UserId"] = r.UserId, ["CreateDate"] = Store.Now, ["Answers"] = new JsonArray(answers.ToArray()) });
            }
            // a learn task's chapter, and its documents, which open through the app's store download
            var body = new StringBuilder((string.IsNullOrEmpty(task.S("Description")) ? "" : $"<p>{H(task.S("Description"))}</p>") + string.Concat((task["Files"] as JsonArray ?? new JsonArray()).Select(f =>
                $"<p><a href=\"#\" onclick=\"call('openChatstoreFile','{H(f.GetValue<string>())}')\">{H(System.IO.Path.GetFileName(f.GetValue<string>()))}</a></p>")) + "<form method=\"post\">");
            foreach (var q in questions)
                body.Append(Question(q.I("QuestionID"), q.S("Title"), q["Options"] as JsonArray,
                    (mine?["Answers"] as JsonArray)?.FirstOrDefault(a => a.I("QuestionID") == q.I("QuestionID"))?.I("AnswerTo") ?? 0));
            body.Append(mine == null && task.I("UserId") != r.UserId ? (questions.Count > 0 ? "<p><button type=\"submit\">提交</button></p></form>" : "</form>") : "</form><p>已提交</p>");
            return Html(task.S("HeadTitle"), body.ToString());
        }

        public static void Map(Api api)
        {
            // a learn resource: open, its outside items and the resources of its chapter; else its price and a form that puts it into
            // the cart or takes it out (the app then counts the cart again)
            api.Map("/App/LearnView/{id}", r =>
            {
                var learn = r.Db.Find("Learns", "ResLearnId", Id(r));
                if (learn == null) return Results.NotFound();
                long id = learn.I("ResLearnId");
                Resources.Visit(r, "Learn", id, learn);
                bool open = learn.D("Price") == 0 || r.Db.OwnsLearn(r.UserId, id);
                var body = $"<p>{H(learn.S("Description"))}</p><p>题目数：{learn.I("QuestionCount")}</p>";
                if (open)
                    return Html(learn.S("HeadTitle"), body + string.Concat(r.Db.Rows("ResourceOthers").Where(o => o.I("ResLearnId") == id)
                        .Select(o => $"<p><a href=\"#\" onclick=\"call('playOtherMedia','{o.I("ResourceOtherId")}')\">{H(o.S("HeadTitle"))}</a></p>")) +
                        string.Concat(r.Db.Rows("Resources").Where(x => r.Db.Under(x.I("TocId"), learn.I("TocId")))
                        .Select(x => $"<p><a href=\"#\" onclick=\"call('playResourceMedia','{x.I("ResourceId")}')\">{H(x.S("HeadTitle"))}</a></p>")));
                bool posted = HttpMethods.IsPost(r.Http.Request.Method);
                if (posted) Pay.ToggleCart(r, 2, id);
                return Html(learn.S("HeadTitle"), body + $"<p>价格：{Money(learn.D("Price"))}（尚未购买）</p><form method=\"post\"><button type=\"submit\">{(Pay.InCart(r, 2, id) ? "移出购物车" : "加入购物车")}</button></form>" +
                    (posted ? $"<script>call('addOrDelCart','{id}')</script>" : ""));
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
            // a resource's exercises (its video plays from here), and those of the other resources of its course that the caller may open
            api.Map("/App/ResourceQuestions/{id}", r =>
            {
                var res = r.Db.Find("Resources", "ResourceId", Id(r));
                if (res == null) return Results.NotFound();
                if (!MayOpen(r, res)) return Html(res.S("HeadTitle"), "<p>尚未购买</p>");
                return Quiz(r, res.S("HeadTitle"), $"<p><button onclick=\"call('playMedia','{res.I("ResourceId")}')\">观看视频</button></p>",
                    r.Db.Rows("Questions").Where(q => q.I("ResourceId") == res.I("ResourceId")).ToList(), q => "");
            });
            api.Map("/App/ResourceRelevantQuestions/{id}", r =>
            {
                var res = r.Db.Find("Resources", "ResourceId", Id(r));
                if (res == null) return Results.NotFound();
                long courseId = r.Db.WithToc(res).I("CourseId");
                var others = r.Db.Rows("Resources").Where(x => x != res && r.Db.WithToc(x).I("CourseId") == courseId && MayOpen(r, x)).ToList();
                return Quiz(r, "相关习题", "", r.Db.Rows("Questions").Where(q => others.Any(x => x.I("ResourceId") == q.I("ResourceId"))).Take(r.I("num", 5)).ToList(),
                    q => $"<p>{H(r.Db.Find("Resources", "ResourceId", q.I("ResourceId")).S("HeadTitle"))} <button type=\"button\" onclick=\"call('playMedia','{q.I("ResourceId")}')\">看讲解</button></p>");
            });
            // a page of the bank's questions of the resources in a chapter and below, for a teacher to pick (those of qIds are picked)
            api.Map("/Home/ResourceQuestionsPage/{id}", r =>
            {
                var picked = (r["qIds"] ?? "").Split(',');
                var page = r.Page(r.Db.Rows("Questions").Where(q => r.Db.Find("Resources", "ResourceId", q.I("ResourceId")) is JsonObject x && r.Db.Under(x.I("TocId"), Id(r)))).Select(q => q.AsObject()).ToList();
                return Html("挑选习题", "<script>function pick(b,id){var on=b.dataset.on=='1';call(on?'removeQuestion':'addQuestion',id);b.dataset.on=on?'0':'1';b.textContent=on?'选用':'移除';}</script>" +
                    string.Concat(page.Select(q => Question(q.I("Qid"), q.S("Title"), q["Options"] as JsonArray, null) +
                        $"<p><button onclick=\"pick(this,'{q.I("Qid")}')\" data-on=\"{(picked.Contains(q.S("Qid")) ? 1 : 0)}\">{(picked.Contains(q.S("Qid")) ? "移除" : "选用")}</button></p>")) +
                    (page.Count == 0 ? "<p>没有习题</p>" : "") + $"<script>call('questionCount','{page.Count}')</script>");
            });
            api.Map("/Home/QuestionPreView", r => r.Db.Find("Questions", "Qid", r.L("qid")) is JsonObject q ?
                Html("习题预览", Question(q.I("Qid"), q.S("Title"), q["Options"] as JsonArray, null)) : Results.NotFound(), Api.Open);
            // a resource the caller may not open yet: its price, and a form that puts it into the cart or takes it out for the checkout
            // (nothing here buys it); one it may open plays from here
            api.Map("/App/ResourceLearn_Res_Purchase/{id}", r =>
            {
                var res = r.Db.Find("Resources", "ResourceId", Id(r));
                if (res == null) return Results.NotFound();
                long id = res.I("ResourceId");
                if (MayOpen(r, res))
                    return Html(res.S("HeadTitle"), $"<p>{(res.D("Price") == 0 ? "免费" : "已购买")}</p><p><button onclick=\"call('playResourceMedia','{id}')\">观看</button></p>");
                if (HttpMethods.IsPost(r.Http.Request.Method)) Pay.ToggleCart(r, 0, id);
                bool inCart = Pay.InCart(r, 0, id);
                return Html(res.S("HeadTitle"), $"<p>{H(res.S("Description"))}</p><p>价格：{Money(res.D("Price"))}（尚未购买）</p>" +
                    $"<form method=\"post\"><button type=\"submit\">{(inCart ? "移出购物车" : "加入购物车")}</button></form>" + (inCart ? $"<p><a href=\"/App/ToCheckout?access_token={Token(r)}\">去结算</a></p>" : ""));
            });
            // a search of the resources (they open through the app, which checks the purchase) and the learn resources
            api.Map("/App/MyQuery", r =>
            {
                var q = r["q"] ?? "";
                var body = new StringBuilder($"<form><input type=\"hidden\" name=\"access_token\" value=\"{H(r["access_token"])}\"><input name=\"q\" value=\"{H(q)}\"> <button type=\"submit\">查询</button></form>");
                if (q.Length == 0) return Html("我要查询", body.ToString());
                var found = r.Db.Rows("Resources").Where(x => Resources.Matches(x, q)).Select(x => $"<p><a href=\"#\" onclick=\"call('playResourceMedia','{x.I("ResourceId")}')\">{H(x.S("HeadTitle"))}</a> {(x.D("Price") == 0 ? "免费" : Money(x.D("Price")))}</p>")
                    .Concat(r.Db.Rows("Learns").Where(x => Resources.Matches(x, q)).Select(x => $"<p><a href=\"/App/LearnView/{x.I("ResLearnId")}?access_token={Token(r)}\">{H(x.S("HeadTitle"))}</a> {(x.D("Price") == 0 ? "免费" : Money(x.D("Price")))}</p>")).ToList();
                return Html("我要查询", body.Append(found.Count == 0 ? "<p>没有找到</p>" : string.Concat(found)).ToString());
            });
            api.Map("/App/Torsavio_AddIn_ShowOther/{id}", r => r.Db.Find("ResourceOthers", "ResourceOtherId", Id(r)) is JsonObject o ? Html(o.S("HeadTitle"), $"<p>{H(o.S("Description"))}</p>" +
                (string.IsNullOrEmpty(o.S("Url")) ? "" : $"<p><a href=\"{H(o.S("Url"))}\">{H(o.S("Url"))}</a></p>")) : Results.NotFound());
            api.Map("/home/SignupAgreement", r => Html("用户注册协议", string.Concat((r.Db.Data["SignupAgreement"] as JsonArray ?? new JsonArray()).Select(p => $"<p>{H(p.GetValue<string>())}</p>"))), Api.Open);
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
