// Stands in for the ResourceServer's learning calls: video resources by toc, learn resources, video lessons and
// thematic guides, with visits (the visit history), ratings and resource discussions.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace Server
{
    public static class Resources
    {
        /// <summary>A stored file's download URL on this server (the StoreServer role), as the app's players take it.</summary>
        public static string FileUrl(Req r, string file) =>
            string.IsNullOrEmpty(file) ? "" : $"{r.Http.Request.Scheme}://{r.Http.Request.Host}/api/AzureDown?id={Uri.EscapeDataString(file)}";

        public static bool Matches(JsonObject row, string text) => string.IsNullOrEmpty(text) ||
            new[] { "HeadTitle", "KeyWord", "Description" }.Any(k => (row.S(k) ?? "").Contains(text, StringComparison.OrdinalIgnoreCase));

        /// <summary>A resource as View_Resource reads it; its media only for a free resource or one the caller owns.</summary>
        static JsonObject Resource(Req r, JsonObject res, long total = 0)
        {
            var v = r.Db.WithUser(r.Db.WithToc(res));
            var rates = r.Db.Rows("Rates").Where(x => x.I("ResourceId") == res.I("ResourceId")).ToList();
            if (rates.Count > 0) v["Rating"] = (int)Math.Round(rates.Average(x => x.I("Rating")));
            bool open = res.D("Price") == 0 || r.Db.OwnsResource(r.UserId, res.I("ResourceId"));
            v["MediaFile"] = open ? FileUrl(r, res.S("ResName")) : "";
            v["MediaFile_water"] = "";
            v["MediaFile_water_Low"] = "";
            v["MediaImageUrl"] = "";
            v["ReCount"] = total;
            v["CommentsCount"] = Comments.Count(r.Db, 0, res.I("ResourceId"));
            v.Remove("ResName");
            return v;
        }

        static JsonObject Learn(Req r, JsonObject learn, long total = 0)
        {
            var v = r.Db.WithUser(r.Db.WithToc(learn));
            v["ReCount"] = total;
            v["CommentsCount"] = Comments.Count(r.Db, 1, learn.I("ResLearnId"));
            v["IsPurchase"] = r.Db.OwnsLearn(r.UserId, learn.I("ResLearnId"));
            return v;
        }

        static JsonObject Video(Req r, JsonObject video, long total = 0)
        {
            var v = video.Copy();
            var subject = r.Db.Find("Subjects", "SubjectId", video.I("SubjectId"));
            v["VideoCategoryName"] = r.Db.Find("VideoCategories", "VideoCategoryId", video.I("VideoCategoryId"))?.S("VideoCategoryName");
            v["SubjectName"] = subject?.S("SubjectName");
            v["SchoolParagraphId"] = subject?.I("SchoolParagraphId") ?? 0;
            v["SchoolParagraphName"] = r.Db.Find("SchoolParagraphs", "SchoolParagraphId", subject?.I("SchoolParagraphId") ?? 0)?.S("SchoolParagraphName");
            v["ResTotal"] = total;
            v["CommentsCount"] = Comments.Count(r.Db, 3, video.I("VideoId"));
            return v;
        }

        /// <summary>Records that the caller opened an item (Kind: Resource, Learn, Video, Thematic).</summary>
        public static void Visit(Req r, string kind, long id, JsonObject row)
        {
            row["VisitCount"] = row.I("VisitCount") + 1;
            r.Db.Remove("Visits", x => x.I("UserId") == r.UserId && x.S("Kind") == kind && x.I("ItemId") == id);
            r.Db.Table("Visits").Add(new JsonObject { ["UserId"] = r.UserId, ["Kind"] = kind, ["ItemId"] = id, ["VisitDate"] = Store.Now });
        }

        /// <summary>The caller's visited items of a kind, latest first, in a course (courseId 0: all).</summary>
        static IEnumerable<JsonObject> Visited(Req r, string kind, string table, string key) => r.Db.Rows("Visits")
            .Where(x => x.I("UserId") == r.UserId && x.S("Kind") == kind).OrderByDescending(x => x.S("VisitDate"))
            .Select(x => r.Db.Find(table, key, x.I("ItemId"))).Where(x => x != null && (r.L("id") == 0 || r.Db.WithToc(x).I("CourseId") == r.L("id")) && Matches(x, r["searchtext"]));

        static JsonArray VisitedCourses(Req r, string kind, string table, string key) => Store.Array(r.Db.Rows("Visits")
            .Where(x => x.I("UserId") == r.UserId && x.S("Kind") == kind).Select(x => r.Db.Find(table, key, x.I("ItemId"))).Where(x => x != null)
            .Select(x => r.Db.WithToc(x).I("CourseId")).Distinct().Select(id => r.Db.Find("Courses", "CourseId", id)).Where(c => c != null).Select(c => r.Db.Course(c)));

        static JsonObject Thematic(Req r, JsonObject version, long total)
        {
            var t = r.Db.Find("Thematics", "ThematicId", version.I("ThematicId"));
            var v = t.Copy();
            var subject = r.Db.Find("Subjects", "SubjectId", t.I("SubjectId"));
            foreach (var key in new[] { "ThematicVersionId", "Major", "Minor", "IsAudit", "IsOnline", "AllowAccess", "AudiResult", "AuditNote", "AuditName" })
                v[key] = version[key]?.DeepClone();
            v["VersionCreateDate"] = version.S("CreateDate");
            v["SubjectName"] = subject?.S("SubjectName");
            v["SchoolParagraphName"] = r.Db.Find("SchoolParagraphs", "SchoolParagraphId", subject?.I("SchoolParagraphId") ?? 0)?.S("SchoolParagraphName");
            v["ResTotal"] = total;
            v["CommentsCount"] = Comments.Count(r.Db, 2, version.I("ThematicVersionId"));
            return v;
        }

        /// <summary>The versions a caller may see: each guide's current one, audited, approved and online unless the caller is an
        /// Admin asking for all (isAudit -1).</summary>
        static IEnumerable<JsonObject> Versions(Req r) => r.Db.Rows("Thematics").Select(t => r.Db.Find("ThematicVersions", "ThematicVersionId", t.I("CurrentThematicVersionId")))
            .Where(v => v != null && (r.User.InRole("Admin") && r.I("isAudit") == -1 || v.B("IsAudit") && v.B("AudiResult") && v.B("IsOnline")));

        public static void Map(Api api)
        {
            // resources in a toc and below, by author (userid), appraisal and text
            api.Map("Resource/Search", r =>
            {
                var rows = r.Db.Rows("Resources").Where(x => r.Db.Under(x.I("TocId"), r.L("id")) && (!r.Has("userid") || x.I("UserId") == r.L("userid")) &&
                                                             (!r.Has("appraisalResult") || x.S("AppraisalResult") == r["appraisalResult"]) && Matches(x, r["searchtext"])).ToList();
                return r.Page(rows.Select(x => Resource(r, x, rows.Count)));
            });
            api.Map("Resource/ResourceInfo", r => r.Db.Find("Resources", "ResourceId", r.L("resourceId")) is JsonObject x ? Resource(r, x) : null);
            api.Map("Resource/AllowAccess", r => r.Db.Find("Resources", "ResourceId", r.L("resourceId")) is JsonObject x && (x.D("Price") == 0 || r.Db.OwnsResource(r.UserId, x.I("ResourceId"))) ? 1 : 0);
            api.Map("Resource/VisitResource", r =>
            {
                var x = r.Db.Find("Resources", "ResourceId", r.L("resourceId"));
                if (x == null) return null;
                Visit(r, "Resource", x.I("ResourceId"), x);
                return Resource(r, x);
            });
            api.Map("Resource/VisitResourceOther", r =>
            {
                var x = r.Db.Find("ResourceOthers", "ResourceOtherId", r.L("id"));
                if (x == null) return null;
                var v = x.Copy();
                if (x.I("Lb") == 1) v["Url"] = FileUrl(r, x.S("ResName")) + "&access_token=" + Uri.EscapeDataString(r["access_token"] ?? "");
                v.Remove("ResName");
                return v;
            });
            api.Map("Resource/ResourceRelevances", r =>
            {
                var x = r.Db.Find("Resources", "ResourceId", r.L("id"));
                if (x == null) return new JsonArray();
                long courseId = r.Db.WithToc(x).I("CourseId");
                return Store.Array(r.Db.Rows("Resources").Where(y => y != x && r.Db.WithToc(y).I("CourseId") == courseId).Take(r.I("num", 20)).Select(y => Resource(r, y)));
            });
            api.Map("Resource/MediaDurationTimes", r => Store.Array((r["resourceIds"] ?? "").Split(',').Select(s => r.Db.Find("Resources", "ResourceId", long.TryParse(s, out var id) ? id : 0))
                .Where(x => x != null).Select(x => new JsonObject
                {
                    ["ResourceId"] = x.I("ResourceId"), ["CourseId"] = r.Db.WithToc(x).I("CourseId"), ["MediaFile"] = Resource(r, x).S("MediaFile"), ["MediaFile_water"] = "", ["DurationTime"] = x.S("DurationTime")
                })));
            api.Map("Resource/GetDicusses", r =>
            {
                var rows = r.Db.Rows("Dicusses").Where(d => d.I("ResourceId") == r.L("id")).OrderByDescending(d => d.S("CreateDate")).ToList();
                return r.Page(rows.Select(d =>
                {
                    var v = r.Db.WithUser(d);
                    v["ReCount"] = rows.Count;
                    v["HeadUrl"] = "";
                    return v;
                }));
            });
            api.Map("Resource/SaveDicuss", r => string.IsNullOrWhiteSpace(r["text"]) || r.Db.Find("Resources", "ResourceId", r.L("id")) == null ? 0 :
                r.Db.Add("Dicusses", "DicussId", new JsonObject { ["ResourceId"] = r.L("id"), ["UserId"] = r.UserId, ["DicussText"] = r["text"], ["CreateDate"] = Store.Now }));
            api.Map("Course/GetRate", r => r.Db.Rows("Rates").FirstOrDefault(x => x.I("ResourceId") == r.L("id") && x.I("UserId") == r.UserId)?.I("Rating") ?? 0);
            api.Map("Course/SetRate", r =>
            {
                var x = r.Db.Find("Resources", "ResourceId", r.L("id"));
                if (x == null) return null;
                r.Db.Remove("Rates", y => y.I("ResourceId") == r.L("id") && y.I("UserId") == r.UserId);
                r.Db.Table("Rates").Add(new JsonObject { ["ResourceId"] = r.L("id"), ["UserId"] = r.UserId, ["Rating"] = Math.Clamp(r.L("rating"), 0, 5) });
                return Resource(r, x);
            });
            api.Map("Resource/SearchVisit", r =>
            {
                var rows = Visited(r, "Resource", "Resources", "ResourceId").ToList();
                return r.Page(rows.Select(x => Resource(r, x, rows.Count)));
            });
            api.Map("Resource/VisitCourse", r => VisitedCourses(r, "Resource", "Resources", "ResourceId"));

            api.Map("Learn/Search", r =>
            {
                var rows = r.Db.Rows("Learns").Where(x => r.Db.Under(x.I("TocId"), r.L("id")) && Matches(x, r["searchtext"])).ToList();
                return r.Page(rows.Select(x => Learn(r, x, rows.Count)));
            });
            api.Map("Learn/SearchVisit", r =>
            {
                var rows = Visited(r, "Learn", "Learns", "ResLearnId").ToList();
                return r.Page(rows.Select(x => Learn(r, x, rows.Count)));
            });
            api.Map("Learn/VisitCourse", r => VisitedCourses(r, "Learn", "Learns", "ResLearnId"));

            api.Map("Video/GetCategory", r => Store.Array(r.Db.Rows("VideoCategories")));
            api.Map("Video/Search", r =>
            {
                var rows = r.Db.Rows("Videos").Where(v => (r.L("id") == 0 || v.I("VideoCategoryId") == r.L("id")) && (r.L("subjectId") == 0 || v.I("SubjectId") == r.L("subjectId"))).ToList();
                return r.Page(rows.Select(v => Video(r, v, rows.Count)));
            });
            api.Map("Video/Visit", r =>
            {
                var v = r.Db.Find("Videos", "VideoId", r.L("id"));
                if (v == null) return null;
                Visit(r, "Video", v.I("VideoId"), v);
                return Video(r, v);
            });

            api.Map("Thematic/Subject", r => Subjects(r, Versions(r)));
            api.Map("Thematic/SubjectAll", r => r.User.InRole("Admin") ? Subjects(r, r.Db.Rows("ThematicVersions")) : Microsoft.AspNetCore.Http.Results.StatusCode(403));
            api.Map("Thematic/SearchAll", r =>
            {
                var rows = Versions(r).Where(v => r.L("id") == 0 || r.Db.Find("Thematics", "ThematicId", v.I("ThematicId"))?.I("SubjectId") == r.L("id")).ToList();
                return r.Page(rows.Select(v => Thematic(r, v, rows.Count)));
            });
            api.Map("Thematic/GetThematicTocs", r => Store.Array(r.Db.Rows("ThematicTocs").Where(t => t.I("ThematicVersionId") == r.L("thematicVersionId")).OrderBy(t => t.I("TocIndex"))));
            api.Map("Thematic/VisitVideo", r =>
            {
                var t = r.Db.Find("ThematicTocs", "ThematicTocId", r.L("id"));
                if (t == null || t.I("ResType") != 2) return null;
                Visit(r, "Thematic", t.I("ThematicTocId"), t);
                return t.Copy();
            });
        }

        /// <summary>The subjects that have guides among the versions given, with their stage and count (KcSubject).</summary>
        static JsonArray Subjects(Req r, IEnumerable<JsonObject> versions)
        {
            var subjects = versions.Select(v => r.Db.Find("Thematics", "ThematicId", v.I("ThematicId"))?.I("SubjectId") ?? 0).ToList();
            return Store.Array(r.Db.Rows("Subjects").Where(s => subjects.Contains(s.I("SubjectId"))).Select(s =>
            {
                var v = s.Copy();
                v["SchoolParagraphName"] = r.Db.Find("SchoolParagraphs", "SchoolParagraphId", s.I("SchoolParagraphId"))?.S("SchoolParagraphName");
                v["ResCount"] = subjects.Count(id => id == s.I("SubjectId"));
                return v;
            }));
        }
    }
}
