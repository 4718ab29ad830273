// Stands in for the ResourceServer's inform calls: informs (InformLb 0 join request, 1 general, 2 custom from a sheet,
// 3 learn, 4 question, 5 gather data) sent to users, each user's copy with its read and reply state, replies, SMS
// reminders, question and learn results, and gathered data.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Server
{
    public static class Informs
    {
        static readonly string[] InformFields = { "InformId", "SendUserId", "GroupId", "InformLb", "OtherId", "ActionJson", "InformToJson", "InformContentJson", "CreateDate" };

        static JsonObject Parse(string body)
        {
            try
            {
                return JsonNode.Parse(body) as JsonObject;
            }
            catch (JsonException)
            {
                return null;
            }
        }

        /// <summary>The users an inform goes to: its Members, else by target (ToGroupType 1 city, 2 county, 3 school: users of that
        /// kind there; 4 a teacher's classes, 5 a chat group, or 0 with a ChatGroupId as a group's compose page sends: the members).</summary>
        static List<long> Recipients(Store db, JsonObject to)
        {
            var members = (to?["Members"] as JsonArray ?? new JsonArray()).Select(m => m.I("UserId")).Where(id => id > 0).ToList();
            if (members.Count > 0) return members;
            var key = to?.S("GroupKey") ?? "";
            var kind = to?.I("ToGroupType") ?? 0;
            if (kind == 4 || kind == 5 || kind == 0 && to.I("ChatGroupId") > 0)
            {
                var groups = db.Rows("ChatGroups").Where(g => kind != 4 ? g.I("GroupId") == to.I("ChatGroupId") : g.I("Lb") == 4 && g.S("OwnKey") == key).Select(g => g.I("GroupId")).ToList();
                return db.Rows("GroupMembers").Where(m => groups.Contains(m.I("GroupId")) && m.B("IsAgreed")).Select(m => m.I("UserId")).Distinct().ToList();
            }
            return db.Rows("Users").Select(u => db.UserView(u)).Where(u => (kind == 1 ? u.S("CityKey") : kind == 2 ? u.S("CountyKey") : kind == 3 ? u.S("SchoolKey") : null) == key &&
                                                                          (string.IsNullOrEmpty(to.S("UserLb")) || u.S("Lb") == to.S("UserLb"))).Select(u => u.I("UserId")).ToList();
        }

        /// <summary>Stores an inform from the caller and a copy for each recipient and the sender; the answer is its id (0 refused).</summary>
        public static long Send(Req r, JsonObject inform, List<long> recipients)
        {
            long groupId = inform.I("GroupId");
            if (groupId > 0 && !r.Db.Rows("GroupMembers").Any(m => m.I("GroupId") == groupId && m.I("UserId") == r.UserId && m.B("IsAgreed"))) return 0;
            var row = new JsonObject();
            foreach (var key in InformFields) row[key] = inform[key]?.DeepClone();
            row["SendUserId"] = r.UserId;
            row["CreateDate"] = DateTime.UtcNow.ToString("o");
            foreach (var key in new[] { "ActionJson", "InformToJson", "InformContentJson" }) row[key] ??= "";
            foreach (var key in new[] { "GroupId", "InformLb", "OtherId" }) row[key] = inform.I(key);
            long id = r.Db.Add("Informs", "InformId", row);
            foreach (var userId in recipients.Append(r.UserId).Distinct())
                if (r.Db.Find("Users", "UserId", userId) != null)
                    r.Db.Add("InformTos", "InformToId", new JsonObject
                    {
                        ["InformId"] = id, ["UserId"] = userId, ["IsRead"] = userId == r.UserId, ["ReadDate"] = null, ["IsReply"] = false, ["ReplyDate"] = null, ["ReplyResult"] = 0
                    });
            return id;
        }

        /// <summary>Inform/Add and ChatGroup/ApplyforAddGroup: the body is an Inform; a join request (lb 0) goes to the group's owner.</summary>
        public static object Add(Req r, int? lb)
        {
            var inform = Parse(r.Body);
            if (inform == null) return 0;
            var to = Parse(inform.S("InformToJson") ?? "");
            if (lb == 0)
            {
                var g = r.Db.Find("ChatGroups", "GroupId", to?.I("ChatGroupId") ?? 0);
                if (g == null) return 0;
                inform["InformLb"] = 0;
                inform["GroupId"] = 0;
                return Send(r, inform, new List<long> { g.I("UserId") });
            }
            var kind = to?.I("ToGroupType") ?? 0;
            if (inform.I("GroupId") == 0 && kind >= 1 && kind <= 3 && !r.User.InRole(new[] { "", "CityManager", "CountyManager", "SchoolManager" }[kind])) return 0;
            return Send(r, inform, Recipients(r.Db, to));
        }

        /// <summary>A user's copy as View_Circle_InformInUser reads it.</summary>
        static JsonObject InUser(Store db, JsonObject copy)
        {
            var v = copy.Copy();
            var inform = db.Find("Informs", "InformId", copy.I("InformId"));
            foreach (var key in InformFields) v[key] = inform[key]?.DeepClone();
            v["SendUserXm"] = db.Find("Users", "UserId", inform.I("SendUserId"))?.S("Name");
            return v;
        }

        static IEnumerable<JsonObject> Mine(Req r) => r.Db.Rows("InformTos").Where(t => t.I("UserId") == r.UserId);

        static IEnumerable<JsonObject> InGroup(Req r) => Mine(r).Where(t => r.Db.Find("Informs", "InformId", t.I("InformId"))?.I("GroupId") == r.L("groupId"))
            .OrderByDescending(t => r.Db.Find("Informs", "InformId", t.I("InformId")).S("CreateDate"));

        static DateTime Created(Store db, JsonObject copy) => DateTime.Parse(db.Find("Informs", "InformId", copy.I("InformId")).S("CreateDate"), null, System.Globalization.DateTimeStyles.AdjustToUniversal);

        /// <summary>An inform the caller sent, by informId / id.</summary>
        static JsonObject Sent(Req r, string key = "informId") => r.Db.Rows("Informs").FirstOrDefault(i => i.I("InformId") == r.L(key) && i.I("SendUserId") == r.UserId);

        static IEnumerable<JsonObject> Replies(Req r, JsonObject inform) => r.Db.Rows("InformTos")
            .Where(t => t.I("InformId") == inform.I("InformId") && t.I("UserId") != r.UserId && (!r.Has("isReply") || t.B("IsReply") == r.B("isReply")));

        static JsonObject ReplyUser(Store db, JsonObject copy)
        {
            var v = db.UserView(db.Find("Users", "UserId", copy.I("UserId")));
            v["ReplyLb"] = copy.I("ReplyResult");
            v["ReplyDate"] = copy["ReplyDate"]?.DeepClone();
            return v;
        }

        /// <summary>Keeps a generated download and answers its file name.</summary>
        static string Export(Req r, string name, IEnumerable<IEnumerable<string>> rows)
        {
            var id = $"export/{r.UserId}_{DateTime.UtcNow.Ticks}_{name}.xlsx";
            r.Db.Files[id] = Excel.Write(name, rows);
            return id;
        }

        // ---- question and learn tasks: {TaskId, Kind, UserId, GroupId, HeadTitle, Questions [{QuestionID, Title, Answer}], Members}, answers {AnswerId, TaskId, UserId, CreateDate, Answers [{QuestionID, AnswerTo}]} ----
        static JsonObject Task(Req r, string kind, string key) => r.Db.Rows("TeacherTasks").FirstOrDefault(t => t.I("TaskId") == r.L(key) && t.S("Kind") == kind && t.I("UserId") == r.UserId);

        static IEnumerable<JsonObject> Answers(Req r, JsonObject task) => task == null ? Enumerable.Empty<JsonObject>() : r.Db.Rows("TaskAnswers").Where(a => a.I("TaskId") == task.I("TaskId"));

        static long Given(JsonObject answer, long questionId) => (answer["Answers"] as JsonArray ?? new JsonArray()).FirstOrDefault(x => x.I("QuestionID") == questionId)?.I("AnswerTo") ?? 0;

        static IEnumerable<JsonObject> Questions(JsonObject task) => (task?["Questions"] as JsonArray ?? new JsonArray()).Select(q => q.AsObject());

        /// <summary>
        /// Inform/AddQuestion (body QuestionPush) and Inform/AddLearn (body LearnPush): a task of the pushed questions (Qid and
        /// answer; title, choices and an answer the push lacks from the question bank) and its inform (InformLb 4 / 3, OtherId the
        /// task) to the group or the chosen members. A learn task also keeps its chapter and the documents uploaded under
        /// learn/{UpGuid}.
        /// </summary>
        static long AddTask(Req r, string kind)
        {
            var push = Parse(r.Body);
            if (push == null) return 0;
            var to = new JsonObject { ["ToGroupType"] = 5, ["ChatGroupId"] = push.I("GroupId"), ["GroupName"] = push.S("GroupName"), ["Members"] = push["Members"]?.DeepClone() ?? new JsonArray() };
            var members = Recipients(r.Db, to).Where(id => id != r.UserId).ToList();
            var task = new JsonObject
            {
                ["Kind"] = kind, ["UserId"] = r.UserId, ["GroupId"] = push.I("GroupId"), ["HeadTitle"] = push.S("HeadTitle"), ["CreateDate"] = Store.Now,
                ["Questions"] = new JsonArray((push["Questions"] as JsonArray ?? new JsonArray()).Select((q, i) =>
                {
                    var bank = r.Db.Find("Questions", "Qid", q.I("Qid"));
                    return (JsonNode)new JsonObject { ["QuestionID"] = q.I("Qid") > 0 ? q.I("Qid") : i + 1, ["Title"] = bank?.S("Title") ?? q.S("Title"), ["Options"] = bank?["Options"]?.DeepClone(), ["Answer"] = q.I("Answer") > 0 ? q.I("Answer") : bank?.I("Answer") ?? 0 };
                }).ToArray()),
                ["Members"] = new JsonArray(members.Select(id => (JsonNode)id).ToArray())
            };
            if (kind == "Learn")
            {
                task["TocId"] = push.I("TocId");
                task["KeyWord"] = push.S("KeyWord");
                task["Description"] = push.S("Description");
                task["Files"] = new JsonArray(new[] { push.S("DocFileName"), push.S("ExerciseFileName") }.Where(f => !string.IsNullOrEmpty(f))
                    .Select(f => $"learn/{push.S("UpGuid")}/{f}").Where(r.Db.Files.ContainsKey).Select(f => (JsonNode)f).ToArray());
            }
            long taskId = r.Db.Add("TeacherTasks", "TaskId", task);
            var id = Send(r, new JsonObject
            {
                ["GroupId"] = push.I("GroupId"), ["InformLb"] = kind == "Learn" ? 3 : 4, ["OtherId"] = taskId,
                ["InformContentJson"] = new JsonObject { ["ContentText"] = push.S("HeadTitle") }.ToJsonString(), ["InformToJson"] = to.ToJsonString()
            }, members);
            if (id == 0) r.Db.Remove("TeacherTasks", t => t == task);
            return id;
        }

        static void MapTask(Api api, string kind)
        {
            string key = $"teacher{kind}Id";
            api.Map($"Inform/StudentTeacher{kind}Answers", r =>
            {
                var task = Task(r, kind, key);
                return r.Page(Answers(r, task).OrderByDescending(a => a.S("CreateDate")).Select(a => new JsonObject
                {
                    ["AnswerId"] = a.I("AnswerId"), ["UserId"] = a.I("UserId"), [$"Teacher{kind}Id"] = task.I("TaskId"), ["CreateDate"] = a.S("CreateDate"),
                    ["Name"] = r.Db.Find("Users", "UserId", a.I("UserId"))?.S("Name"), ["QuCount"] = Questions(task).Count(),
                    ["ErrCount"] = Questions(task).Count(q => Given(a, q.I("QuestionID")) != q.I("Answer"))
                }));
            });
            api.Map($"Inform/StudentTeacher{kind}AnswerGroupQuestions", r =>
            {
                var task = Task(r, kind, key);
                var answers = Answers(r, task).ToList();
                return Store.Array(Questions(task).Select((q, i) => new JsonObject
                {
                    ["Lb"] = 0, ["Id"] = i, ["QuestionID"] = q.I("QuestionID"), ["Title"] = q.S("Title"), ["StudentCount"] = answers.Count,
                    ["ErrCount"] = answers.Count(a => Given(a, q.I("QuestionID")) != q.I("Answer")), ["Answer"] = q.I("Answer"), ["AnswerString"] = ""
                }));
            });
            api.Map($"Inform/StudentTeacher{kind}NotDone", r =>
            {
                var task = Task(r, kind, key);
                var done = Answers(r, task).Select(a => a.I("UserId")).ToList();
                return r.Page((task?["Members"] as JsonArray ?? new JsonArray()).Select(m => m.N()).Where(id => !done.Contains(id))
                    .Select(id => r.Db.UserView(r.Db.Find("Users", "UserId", id))).Where(u => u != null));
            });
            // the students who answered question questionId wrongly, with their answer
            api.Map($"Inform/StudentTeacher{kind}AnswerQuestions", r =>
            {
                var task = Task(r, kind, key);
                var q = Questions(task).FirstOrDefault(x => x.I("QuestionID") == r.L("questionId"));
                if (q == null) return new JsonArray();
                return r.Page(Answers(r, task).Where(a => Given(a, q.I("QuestionID")) != q.I("Answer")).Select(a => new JsonObject
                {
                    ["UserId"] = a.I("UserId"), ["Name"] = r.Db.Find("Users", "UserId", a.I("UserId"))?.S("Name"), ["SAnswer"] = Given(a, q.I("QuestionID")), ["AnswerToString"] = "", ["IsError"] = true
                }));
            });
            api.Map($"TeacherLearn/Teacher{kind}QuestionIds", r => Store.Array(Questions(Task(r, kind, "id")).Select(q => (JsonNode)q.I("QuestionID"))));
            api.Map(kind == "Question" ? "TeacherLearn/TeacherQuestionAnswers" : "TeacherLearn/QuestionAnswers", r =>
            {
                var a = Answers(r, Task(r, kind, "id")).FirstOrDefault(x => x.I("UserId") == r.L("userId"));
                return a == null ? new JsonArray() : Store.Array(Questions(Task(r, kind, "id")).Select(q => new JsonObject { ["QuestionID"] = q.I("QuestionID"), ["AnswerTo"] = Given(a, q.I("QuestionID")), ["Answer"] = q.I("Answer") }));
            });
        }

        /// <summary>The caller's copies of the informs of gathering gatherDataId.</summary>
        static IEnumerable<JsonObject> GatherCopies(Req r, long gatherDataId) => Mine(r).Where(t => r.Db.Find("Informs", "InformId", t.I("InformId")) is JsonObject i && i.I("InformLb") == 5 && i.I("OtherId") == gatherDataId);

        /// <summary>A gathering for its gatherer or one who got its inform.</summary>
        static JsonObject Gathering(Req r, long gatherDataId) => r.Db.Find("GatherDatas", "GatherDataId", gatherDataId) is JsonObject g &&
            (g.I("UserId") == r.UserId || GatherCopies(r, gatherDataId).Any()) ? g : null;

        public static void Map(Api api)
        {
            api.Map("Inform/Add", r => Add(r, null));
            api.Map("Inform/CurrentDateTimeTicks", r => DateTime.UtcNow.Ticks);
            // the caller's copies in a group, newest first (readType 1 unread, 2 read, else all)
            api.Map("Inform/InformInUserSearch", r => r.Page(InGroup(r).Where(t => r.L("readType") == 0 || t.B("IsRead") == (r.L("readType") == 2)).Select(t => InUser(r.Db, t))));
            // the caller's copies created after (isNew) or before createDateTicks (UTC)
            api.Map("Inform/InformInUserForCreateDateSearch", r =>
            {
                var at = new DateTime(r.L("createDateTicks"), DateTimeKind.Utc);
                return r.Page(InGroup(r).Where(t => r.B("isNew") ? Created(r.Db, t) > at : Created(r.Db, t) < at).Select(t => InUser(r.Db, t)));
            });
            api.Map("Inform/InformInUserInfo", r =>
            {
                var copy = Mine(r).FirstOrDefault(t => t.I("InformId") == r.L("informId"));
                if (copy == null) return null;
                copy["IsRead"] = true;
                copy["ReadDate"] ??= DateTime.UtcNow.ToString("o");
                return InUser(r.Db, copy);
            });
            api.Map("Inform/UnReadCount", r => Store.Array(Mine(r).Where(t => !t.B("IsRead")).GroupBy(t => r.Db.Find("Informs", "InformId", t.I("InformId")).I("GroupId"))
                .Select(g => new JsonObject { ["GroupId"] = g.Key, ["UserId"] = r.UserId, ["UnReadCount"] = g.Count() })));
            // the caller replies to its copy (1 accept, 0 refuse); an accepted join request adds the sender to the group
            api.Map("Inform/Reply", r =>
            {
                var copy = Mine(r).FirstOrDefault(t => t.I("InformToId") == r.L("informToId"));
                if (copy == null) return 0;
                var inform = r.Db.Find("Informs", "InformId", copy.I("InformId"));
                var copies = new List<JsonObject> { copy };
                if (inform.I("InformLb") == 0)
                {
                    var g = r.Db.Find("ChatGroups", "GroupId", Parse(inform.S("InformToJson") ?? "")?.I("ChatGroupId") ?? 0);
                    if (g == null || g.I("UserId") != r.UserId) return 0;
                    if (r.I("replyResult") == 1) Circle.Join(r.Db, g, inform.I("SendUserId"));
                    copies.AddRange(r.Db.Rows("InformTos").Where(t => t.I("InformId") == inform.I("InformId") && t.I("UserId") == inform.I("SendUserId")));
                }
                foreach (var c in copies)
                {
                    c["IsRead"] = true;
                    c["IsReply"] = true;
                    c["ReplyDate"] = DateTime.UtcNow.ToString("o");
                    c["ReplyResult"] = r.I("replyResult");
                }
                copy["LatAndLng"] = r["latAndLng"] ?? "";
                return 1;
            });
            api.Map("Inform/ReplyUsers", r => Sent(r) is JsonObject i ? r.Page(Replies(r, i).Select(t => ReplyUser(r.Db, t))) : new JsonArray());
            api.Map("Inform/ReplyUsersExcel", r =>
            {
                var inform = Sent(r);
                if (inform == null) return "没有找到该通知！";
                var rows = Replies(r, inform).Select(t => (IEnumerable<string>)new[]
                {
                    r.Db.UserView(r.Db.Find("Users", "UserId", t.I("UserId"))).S("Name"), r.Db.UserView(r.Db.Find("Users", "UserId", t.I("UserId"))).S("SchoolName"),
                    t.B("IsReply") ? (t.I("ReplyResult") == 1 ? "同意 " : "拒绝 ") + t.S("ReplyDate") : "未回复"
                });
                return Export(r, "reply" + inform.I("InformId"), new[] { new[] { "姓名", "学校", "回复" } }.Concat(rows));
            });
            api.Map("Inform/GetLastSmsRemind", r => Sent(r) == null ? null : r.Db.Find("SmsReminds", "InformId", r.L("informId"))?.Copy());
            api.Map("Inform/SetLastSmsRemind", r =>
            {
                if (Sent(r) == null) return null;
                var remind = r.Db.Find("SmsReminds", "InformId", r.L("informId"));
                if (remind == null) r.Db.Table("SmsReminds").Add(remind = new JsonObject { ["InformId"] = r.L("informId"), ["RemindCount"] = 0 });
                remind["LastDateTimeTicks"] = DateTime.UtcNow.Ticks;
                remind["RemindCount"] = remind.I("RemindCount") + 1;
                return remind.Copy();
            });
            // body JiguangSmsSend: "sends" the text (to standard output) to those of ToUsers who got the inform and have a phone
            api.Map("User/SendSmsInform", r =>
            {
                var send = Parse(r.Body);
                var inform = r.Db.Rows("Informs").FirstOrDefault(i => i.I("InformId") == (send?.I("InformId") ?? 0) && i.I("SendUserId") == r.UserId);
                var ok = new List<string>();
                var bad = new List<string>();
                foreach (var id in (send?["ToUsers"] as JsonArray ?? new JsonArray()).Select(x => x.N()))
                {
                    var phone = r.Db.Find("Users", "UserId", id)?.S("PhoneNumber");
                    bool got = inform != null && r.Db.Rows("InformTos").Any(t => t.I("InformId") == inform.I("InformId") && t.I("UserId") == id);
                    if (got && !string.IsNullOrEmpty(phone))
                    {
                        Console.WriteLine($"SMS to {phone}: [{send.S("GroupName")}] {send.S("MessageText")}");
                        ok.Add(phone);
                    }
                    else if (!string.IsNullOrEmpty(phone)) bad.Add(phone);
                }
                return new { FailureCount = bad.Count, SuccessCount = ok.Count, ErrorMobiles = bad, SuccessMobiles = ok };
            }, Api.Signed);
            api.Map("User/SmsInformAllowCount", r => r.Db.Data["PublicSetting"]?.I("SmsAllowCount") ?? 0);

            // body ExcelPush: each matched user gets an inform of the text and their row's published columns
            api.Map("Inform/AddCustom", r =>
            {
                var push = Parse(r.Body);
                r.Args["fileUrl"] = push?.S("FileUrl");
                r.Args["tableName"] = push?.S("TableName");
                var rows = Excel.Sheet(r);
                if (rows == null || rows.Count == 0) return 0;
                int keyCol = rows[0].IndexOf(push.S("KeyTableFieldName") ?? "");
                long first = 0;
                foreach (var uk in push["UserIdKeyValues"] as JsonArray ?? new JsonArray())
                {
                    var row = rows.Skip(Math.Max(1, (int)push.I("StartRowNum")) - 1).FirstOrDefault(x => Excel.Cell(x, keyCol) == uk.S("KeyTableValue"));
                    if (row == null) continue;
                    var lines = (push["ExcelColumns"] as JsonArray ?? new JsonArray()).Select(c => $"{c.S("Description") ?? c.S("ColumnName")}：{Excel.Cell(row, rows[0].IndexOf(c.S("ColumnName") ?? ""))}");
                    var content = new JsonObject { ["ContentText"] = string.Join("\n", new[] { push.S("InformText") }.Concat(lines)), ["Files"] = new JsonArray() };
                    var to = new JsonObject { ["ToGroupType"] = 5, ["ChatGroupId"] = push.I("GroupId"), ["GroupName"] = push.S("GroupName"), ["Members"] = new JsonArray(new JsonObject { ["UserId"] = uk.I("UserId"), ["UserXm"] = "" }) };
                    var id = Send(r, new JsonObject { ["GroupId"] = push.I("GroupId"), ["InformLb"] = 2, ["InformContentJson"] = content.ToJsonString(), ["InformToJson"] = to.ToJsonString() }, new List<long> { uk.I("UserId") });
                    if (id == 0) return 0;
                    if (first == 0) first = id;
                }
                return first;
            });
            api.Map("Inform/AddQuestion", r => AddTask(r, "Question"));
            api.Map("Inform/AddLearn", r => AddTask(r, "Learn"));
            MapTask(api, "Question");
            MapTask(api, "Learn");

            // ---- gathered data: {GatherDataId, UserId, HeadTitle, IsEnd, GatherDataJson, CreateDate}, each user's {GatherDataUserId, GatherDataId, UserId, Comment, DataResultJson, CreateDate} ----
            api.Map("Inform/AddGatherData", r =>
            {
                var push = Parse(r.Body);
                if (push == null || string.IsNullOrWhiteSpace(push.S("HeadTitle"))) return 0;
                var gather = new JsonObject { ["UserId"] = r.UserId, ["HeadTitle"] = push.S("HeadTitle"), ["IsEnd"] = false, ["GatherDataJson"] = push["GatherDataList"]?.ToJsonString() ?? "[]", ["CreateDate"] = Store.Now };
                long gatherId = r.Db.Add("GatherDatas", "GatherDataId", gather);
                var to = new JsonObject { ["ToGroupType"] = 5, ["ChatGroupId"] = push.I("GroupId"), ["GroupName"] = push.S("GroupName"), ["Members"] = push["Members"]?.DeepClone() ?? new JsonArray() };
                var id = Send(r, new JsonObject
                {
                    ["GroupId"] = push.I("GroupId"), ["InformLb"] = 5, ["OtherId"] = gatherId, ["ActionJson"] = push.S("ActionJson"),
                    ["InformContentJson"] = new JsonObject { ["ContentText"] = push.S("HeadTitle") }.ToJsonString(), ["InformToJson"] = to.ToJsonString()
                }, Recipients(r.Db, to));
                if (id == 0) r.Db.Remove("GatherDatas", x => x == gather);
                return id;
            });
            api.Map("Inform/GatherDataInfo", r => Gathering(r, r.L("id"))?.Copy());
            // one user's data: the caller's own for gatherDataId, or by gatherDataUserId for that user or the gatherer
            api.Map("Inform/GatherDataDetail", r =>
            {
                var data = r.Has("gatherDataUserId") ? r.Db.Find("GatherDataUsers", "GatherDataUserId", r.L("gatherDataUserId")) :
                    r.Db.Rows("GatherDataUsers").FirstOrDefault(u => u.I("GatherDataId") == r.L("gatherDataId") && u.I("UserId") == r.UserId);
                if (data == null || data.I("UserId") != r.UserId && r.Db.Find("GatherDatas", "GatherDataId", data.I("GatherDataId"))?.I("UserId") != r.UserId) return null;
                var v = data.Copy();
                v["Name"] = r.Db.Find("Users", "UserId", data.I("UserId"))?.S("Name");
                return v;
            });
            // body GatherDataDetail: the caller fills in (or again) a gathering it got that is not stopped; its copy of the inform
            // shows it replied; the answer is the GatherDataUserId
            api.Map("Inform/AddGatherDataDetail", r =>
            {
                var detail = Parse(r.Body);
                var gather = Gathering(r, detail?.I("GatherDataId") ?? 0);
                if (gather == null || gather.B("IsEnd")) return 0;
                var data = r.Db.Rows("GatherDataUsers").FirstOrDefault(u => u.I("GatherDataId") == gather.I("GatherDataId") && u.I("UserId") == r.UserId);
                if (data == null) r.Db.Add("GatherDataUsers", "GatherDataUserId", data = new JsonObject { ["GatherDataId"] = gather.I("GatherDataId"), ["UserId"] = r.UserId, ["Comment"] = "" });
                data["DataResultJson"] = detail.S("DataResultJson") ?? "";
                data["CreateDate"] = Store.Now;
                foreach (var copy in GatherCopies(r, gather.I("GatherDataId")).Where(t => r.Db.Find("Informs", "InformId", t.I("InformId")).I("SendUserId") != r.UserId))
                {
                    copy["IsRead"] = true;
                    copy["IsReply"] = true;
                    copy["ReplyResult"] = 1;
                    copy["ReplyDate"] = DateTime.UtcNow.ToString("o");
                }
                return data.I("GatherDataUserId");
            });
            // the sender stops the gathering its copy informToId belongs to
            api.Map("Inform/GatherDataStop", r =>
            {
                var copy = Mine(r).FirstOrDefault(t => t.I("InformToId") == r.L("informToId"));
                var inform = copy == null ? null : r.Db.Find("Informs", "InformId", copy.I("InformId"));
                var gather = inform == null || inform.I("InformLb") != 5 || inform.I("SendUserId") != r.UserId ? null : r.Db.Find("GatherDatas", "GatherDataId", inform.I("OtherId"));
                if (gather == null) return 0;
                gather["IsEnd"] = true;
                copy["IsReply"] = true;
                copy["ReplyResult"] = 1;
                copy["ReplyDate"] = DateTime.UtcNow.ToString("o");
                return 1;
            });
            api.Map("Inform/GatherDataResultExcel", r =>
            {
                var gather = r.Db.Rows("GatherDatas").FirstOrDefault(x => x.I("GatherDataId") == r.L("id") && x.I("UserId") == r.UserId);
                if (gather == null) return "没有找到该信息采集！";
                var items = (Parse("{\"L\":" + (gather.S("GatherDataJson") ?? "[]") + "}")?["L"] as JsonArray ?? new JsonArray()).Select(x => x.AsObject()).ToList();
                var rows = r.Db.Rows("GatherDataUsers").Where(u => u.I("GatherDataId") == gather.I("GatherDataId")).Select(u =>
                {
                    var results = Parse(u.S("DataResultJson") ?? "")?["GatherDataItemResultList"] as JsonArray ?? new JsonArray();
                    return (IEnumerable<string>)new[] { r.Db.Find("Users", "UserId", u.I("UserId"))?.S("Name") }
                        .Concat(items.Select(item => results.FirstOrDefault(x => x.S("Id") == item.S("Id"))?.S("Text") ?? "")).Append(u.S("Comment") ?? "");
                });
                return Export(r, "gather" + gather.I("GatherDataId"), new[] { new[] { "姓名" }.Concat(items.Select(i => i.S("Name"))).Append("评语") }.Concat(rows));
            });
            // body GatherDataCommentPush: the gatherer comments on one user's data
            api.Map("Inform/AddGatherDataComment", r =>
            {
                var push = Parse(r.Body);
                var data = r.Db.Find("GatherDataUsers", "GatherDataUserId", push?.I("GatherDataUserId") ?? 0);
                if (data == null || r.Db.Find("GatherDatas", "GatherDataId", data.I("GatherDataId"))?.I("UserId") != r.UserId) return 0;
                data["Comment"] = push.S("CommentText");
                return 1;
            });
        }
    }
}
