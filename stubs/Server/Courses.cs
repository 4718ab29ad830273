// Stands in for the ResourceServer's course calls: stages, publishers, courses and their tables of contents, the books
// with the caller's bag, cart and purchase state, the bags themselves, and the teachers a user follows.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace Server
{
    public static class Courses
    {
        /// <summary>A toc and its ancestors, the book (ParentId 0) last.</summary>
        public static List<JsonObject> Ancestry(this Store db, long tocId)
        {
            var list = new List<JsonObject>();
            for (var toc = db.Find("Tocs", "TocId", tocId); toc != null && list.Count < 20; toc = db.Find("Tocs", "TocId", toc.I("ParentId")))
                list.Add(toc);
            return list;
        }

        /// <summary>True when tocId is rootId or lies under it (rootId 0: anywhere).</summary>
        public static bool Under(this Store db, long tocId, long rootId) => rootId == 0 || db.Ancestry(tocId).Any(t => t.I("TocId") == rootId);

        /// <summary>A copy of row with the names of its toc (TocId field), course and stage, as the View_ models read them.</summary>
        public static JsonObject WithToc(this Store db, JsonObject row)
        {
            var v = row.Copy();
            var path = db.Ancestry(row.I("TocId"));
            var course = db.Find("Courses", "CourseId", path.Count > 0 ? path[0].I("CourseId") : row.I("CourseId"));
            if (path.Count > 0) v["TocTitle"] = path[0].S("TocTitle");
            v["TocPath"] = string.Join("/", path.AsEnumerable().Reverse().Select(t => t.S("TocTitle")));
            v["CourseId"] = course?.I("CourseId") ?? 0;
            v["CourseName"] = course?.S("CourseName");
            v["SchoolParagraphId"] = course?.I("SchoolParagraphId") ?? 0;
            v["SchoolParagraphName"] = db.Find("SchoolParagraphs", "SchoolParagraphId", course?.I("SchoolParagraphId") ?? 0)?.S("SchoolParagraphName");
            return v;
        }

        /// <summary>A copy of row with the Name and UserName of the user in its UserId field.</summary>
        public static JsonObject WithUser(this Store db, JsonObject row, string key = "UserId")
        {
            var v = row.Copy();
            var user = db.Find("Users", "UserId", row.I(key));
            v["Name"] = user?.S("Name");
            v["UserName"] = user?.S("UserName");
            return v;
        }

        public static JsonObject Course(this Store db, JsonObject course)
        {
            var v = course.Copy();
            v["SchoolParagraphName"] = db.Find("SchoolParagraphs", "SchoolParagraphId", course.I("SchoolParagraphId"))?.S("SchoolParagraphName");
            return v;
        }

        public static JsonObject Toc(this Store db, JsonObject toc)
        {
            var v = db.WithToc(toc);
            v["ParentId"] = toc.I("ParentId");
            v["Kid"] = db.Rows("Tocs").Any(t => t.I("ParentId") == toc.I("TocId"));
            return v;
        }

        /// <summary>A book as Course_Book (and CourseBookUser) reads it, with the caller's bag, cart and purchase ids.</summary>
        static JsonObject Book(Store db, JsonObject book, int userId)
        {
            var v = db.WithToc(book);
            long tocId = book.I("TocId");
            bool wk = book.B("Wk");
            int category = wk ? 3 : 1;
            var course = db.Find("Courses", "CourseId", book.I("CourseId"));
            v["TocIndex"] = book.I("TocIndex");
            v["Price"] = book.D("Price");
            v["BagId"] = db.Rows("Bags").FirstOrDefault(b => b.I("UserId") == userId && b.I("TocId") == tocId && b.B("Wk") == wk)?.I("BagId") ?? 0;
            v["ShopId"] = db.Rows("Carts").FirstOrDefault(c => c.I("UserId") == userId && c.I("Category") == category && c.I("ProductId") == tocId)?.I("ShopId") ?? 0;
            v["BuyId"] = db.Purchase(userId, category, tocId)?.I("BuyId") ?? 0;
            v["PublisherId"] = book.I("PublisherId");
            v["PublisherName"] = db.Find("Publishers", "PublisherId", book.I("PublisherId"))?.S("PublisherName");
            v["SubjectId"] = course?.I("SubjectId") ?? 0;
            v["SubjectName"] = db.Find("Subjects", "SubjectId", course?.I("SubjectId") ?? 0)?.S("SubjectName");
            v["LearnCount"] = db.Rows("Learns").Count(x => db.Under(x.I("TocId"), tocId));
            v["ResCount"] = db.Rows("Resources").Count(x => db.Under(x.I("TocId"), tocId));
            return v;
        }

        /// <summary>Course/Course_Book (opened books) or Course_BookWk (micro-lesson books): the caller's bag when
        /// isBag is 1, else the books of a course / stage / publisher (0: all).</summary>
        static JsonArray Books(Req r, bool wk)
        {
            var books = r.Db.Rows("Tocs").Where(t => t.I("ParentId") == 0 && t.B("Wk") == wk);
            if (r.I("isBag") == 1)
            {
                var bag = r.Db.Rows("Bags").Where(b => b.I("UserId") == r.UserId && b.B("Wk") == wk).Select(b => b.I("TocId")).ToList();
                books = books.Where(t => bag.Contains(t.I("TocId")));
            }
            else
            {
                books = books.Where(t => (r.L("courseId") == 0 || t.I("CourseId") == r.L("courseId")) &&
                                         (r.L("publishId") == 0 || t.I("PublisherId") == r.L("publishId")) &&
                                         (r.L("schoolParagraphId") == 0 || r.Db.Find("Courses", "CourseId", t.I("CourseId"))?.I("SchoolParagraphId") == r.L("schoolParagraphId")));
            }
            return Store.Array(books.Select(t => Book(r.Db, t, r.UserId)));
        }

        /// <summary>Puts a book into the caller's bag or takes it out: the new BagId, or -1 when taken out, 0 for no book.</summary>
        static long ToggleBag(Req r, bool wk)
        {
            var book = r.Db.Rows("Tocs").FirstOrDefault(t => t.I("TocId") == r.L("id") && t.I("ParentId") == 0 && t.B("Wk") == wk);
            if (book == null) return 0;
            if (r.Db.Remove("Bags", b => b.I("UserId") == r.UserId && b.I("TocId") == r.L("id") && b.B("Wk") == wk) > 0) return -1;
            return r.Db.Add("Bags", "BagId", new JsonObject { ["UserId"] = r.UserId, ["TocId"] = r.L("id"), ["Wk"] = wk, ["CreateDate"] = Store.Now });
        }

        public static void Map(Api api)
        {
            api.Map("Course/SchoolParagraphs", r => Store.Array(r.Db.Rows("SchoolParagraphs")));
            api.Map("Course/KcPublisher", r => Store.Array(r.Db.Rows("Publishers")));
            // the caller's book stage: id > 0 makes that stage the caller's; the answer is the stage now kept
            api.Map("Course/UserSchoolParagraphId", r =>
            {
                if (r.Db.Find("SchoolParagraphs", "SchoolParagraphId", r.L("id")) != null) r.User["BagSchoolParagraphId"] = r.L("id");
                var user = r.Db.UserView(r.User);
                long sp = r.User.I("BagSchoolParagraphId") > 0 ? r.User.I("BagSchoolParagraphId") : user.I("SchoolParagraphId");
                return new JsonObject { ["UserId"] = r.UserId, ["SchoolParagraphId"] = sp, ["CurrentUrl"] = "", ["ResourceType"] = 0 };
            });
            api.Map("Course/Courses", r => Store.Array(r.Db.Rows("Courses")
                .Where(c => r.L("schoolParagraphId") == 0 || c.I("SchoolParagraphId") == r.L("schoolParagraphId"))
                .Where(c => r.L("userId") == 0 || r.Db.Rows("Resources").Any(x => x.I("UserId") == r.L("userId") && r.Db.WithToc(x).I("CourseId") == c.I("CourseId")))
                .Select(c => r.Db.Course(c))));
            api.Map("Course/Tocs", r => Store.Array(r.Db.Rows("Tocs")
                .Where(t => t.I("ParentId") == r.L("parentId") && (r.L("courseId") == 0 || t.I("CourseId") == r.L("courseId")))
                .OrderBy(t => t.I("TocIndex")).Select(t => r.Db.Toc(t))));
            // the path down to a toc: its course first (tocId 0), then the book, then each level to the toc
            api.Map("Course/TocPathTable", r =>
            {
                var path = r.Db.Ancestry(r.L("tocId"));
                path.Reverse();
                if (path.Count == 0) return new JsonArray();
                var course = r.Db.Find("Courses", "CourseId", path[0].I("CourseId"));
                var rows = new List<JsonNode> { new JsonObject { ["Lb"] = 0, ["id"] = course?.I("CourseId") ?? 0, ["title"] = course?.S("CourseName"), ["tocId"] = 0, ["courseId"] = course?.I("CourseId") ?? 0, ["kid"] = true, ["tocpath"] = "" } };
                rows.AddRange(path.Select((t, i) => (JsonNode)new JsonObject
                {
                    ["Lb"] = i + 1, ["id"] = t.I("TocId"), ["title"] = t.S("TocTitle"), ["tocId"] = t.I("TocId"), ["courseId"] = t.I("CourseId"),
                    ["kid"] = r.Db.Rows("Tocs").Any(c => c.I("ParentId") == t.I("TocId")), ["tocpath"] = r.Db.WithToc(t).S("TocPath")
                }));
                return Store.Array(rows);
            });
            api.Map("Course/Course_Book", r => Books(r, false));
            api.Map("Course/Course_BookWk", r => Books(r, true));
            api.Map("Course/AddOrDelBag", r => ToggleBag(r, false));
            api.Map("Course/AddOrDelBagWk", r => ToggleBag(r, true));

            // teachers: those with resources, per course; the caller's follows
            api.Map("Course/TeacherResourceCount", r => r.Page(r.Db.Rows("Resources")
                .GroupBy(x => (x.I("UserId"), r.Db.WithToc(x).I("CourseId")))
                .Where(g => r.L("courseId") == 0 || g.Key.Item2 == r.L("courseId"))
                .Select(g => (User: r.Db.UserView(r.Db.Find("Users", "UserId", g.Key.Item1)), CourseId: g.Key.Item2, Count: g.Count()))
                .Where(t => t.User != null && (t.User.S("Name") ?? "").Contains(r["name"] ?? ""))
                .Select(t => (JsonNode)new JsonObject
                {
                    ["UserId"] = t.User.I("UserId"), ["CourseId"] = t.CourseId, ["ResourceCount"] = t.Count, ["UserName"] = t.User.S("UserName"),
                    ["Name"] = t.User.S("Name"), ["SchoolKey"] = t.User.S("SchoolKey"), ["SchoolName"] = t.User.S("SchoolName"),
                    ["CountyName"] = t.User.S("CountyName"), ["CountyKey"] = t.User.S("CountyKey")
                })));
            api.Map("Course/AddOrdelTeacher", r =>
            {
                if (r.Db.Remove("Attentions", a => a.I("UserId") == r.UserId && a.I("Add_UserId") == r.L("teacherId")) > 0) return 0L;
                var teacher = r.Db.Find("Users", "UserId", r.L("teacherId"));
                if (teacher == null || !teacher.InRole("Teacher")) return 0L;
                var course = r.Db.Rows("Resources").Where(x => x.I("UserId") == r.L("teacherId")).GroupBy(x => r.Db.WithToc(x).I("CourseId"))
                    .OrderByDescending(g => g.Count()).Select(g => g.Key).FirstOrDefault();
                return r.Db.Add("Attentions", "AttentionId", new JsonObject { ["UserId"] = r.UserId, ["Add_UserId"] = r.L("teacherId"), ["CourseId"] = course });
            });
            api.Map("Course/TeacherAttentionStatus", r => r.Db.Rows("Attentions").FirstOrDefault(a => a.I("UserId") == r.UserId && a.I("Add_UserId") == r.L("teacherId"))?.I("AttentionId") ?? 0);
            api.Map("Course/AttentionTeacher", r => Store.Array(r.Db.Rows("Attentions").Where(a => a.I("UserId") == r.UserId).Select(a =>
            {
                var v = a.Copy();
                var teacher = r.Db.Find("Users", "UserId", a.I("Add_UserId"));
                v["Add_UserName"] = teacher?.S("UserName");
                v["Add_Name"] = teacher?.S("Name");
                v["ResourceCount"] = r.Db.Rows("Resources").Count(x => x.I("UserId") == a.I("Add_UserId"));
                v["UserLearnCount"] = r.Db.Rows("Learns").Count(x => x.I("UserId") == a.I("Add_UserId"));
                return (JsonNode)v;
            })));
            // without userIds: the courses of the followed teachers; with userIds ("1,5"): those of them the caller follows
            api.Map("Course/AttentionTeacherCourse", r =>
            {
                var follows = r.Db.Rows("Attentions").Where(a => a.I("UserId") == r.UserId).ToList();
                if (r.Has("userIds"))
                {
                    var ids = r["userIds"].Split(',').Select(s => long.TryParse(s, out var id) ? id : 0).ToList();
                    return Store.Array(follows.Where(a => ids.Contains(a.I("Add_UserId"))).Select(a => (JsonNode)a.I("Add_UserId")));
                }
                return Store.Array(follows.Select(a => a.I("CourseId")).Distinct().Select(id => r.Db.Find("Courses", "CourseId", id)).Where(c => c != null)
                    .Select(c =>
                    {
                        var v = r.Db.Course(c);
                        v["UserId"] = r.UserId;
                        return (JsonNode)v;
                    }));
            });
        }
    }
}
