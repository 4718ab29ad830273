// Stands in for the ResourceServer's comment calls: comments and replies on a content item (category 0 resource,
// 1 learn resource, 2 thematic guide version, 3 video lesson), likes and comment counts.
using System.Linq;
using System.Text.Json.Nodes;

namespace Server
{
    public static class Comments
    {
        public static int Count(Store db, long categoryId, long contentId) =>
            db.Rows("Comments").Count(c => c.I("CategoryId") == categoryId && c.I("ContentId") == contentId);

        /// <summary>A comment as CommentDetail reads it.</summary>
        static JsonObject Detail(Req r, JsonObject c, long total)
        {
            var v = r.Db.WithUser(c);
            v["Email"] = r.Db.Find("Users", "UserId", c.I("UserId"))?.S("Email");
            v["ChildCount"] = r.Db.Rows("Comments").Count(x => x.I("ParentId") == c.I("CommentId"));
            v["LikeCount"] = r.Db.Rows("Likes").Count(x => x.I("CommentId") == c.I("CommentId"));
            v["ResTotal"] = total;
            v["HeadUrl"] = "";
            return v;
        }

        public static void Map(Api api)
        {
            // one page of the comments under commentId (0: the item's top level), each followed by its replies
            api.Map("Comment/Search", r =>
            {
                var rows = r.Db.Rows("Comments").Where(c => c.I("CategoryId") == r.L("categoryId") && c.I("ContentId") == r.L("contentId")).ToList();
                var top = rows.Where(c => c.I("ParentId") == r.L("commentId")).OrderByDescending(c => c.S("CreateDate")).ToList();
                int size = r.I("pagesize", 20), page = System.Math.Max(1, r.I("page", 1));
                return Store.Array(top.Skip((page - 1) * size).Take(size)
                    .SelectMany(c => new[] { c }.Concat(rows.Where(x => x.I("ParentId") == c.I("CommentId")).OrderBy(x => x.S("CreateDate"))))
                    .Select(c => Detail(r, c, top.Count)));
            });
            api.Map("Comment/One", r => r.Db.Find("Comments", "CommentId", r.L("commentId")) is JsonObject c ? Detail(r, c, 1) : null);
            api.Map("Comment/Add", r =>
            {
                if (string.IsNullOrWhiteSpace(r["commentText"])) return null;
                var parent = r.Db.Find("Comments", "CommentId", r.L("commentId"));
                var c = new JsonObject
                {
                    ["ParentId"] = parent?.I("CommentId") ?? 0, ["CategoryId"] = parent?.I("CategoryId") ?? r.L("categoryId"),
                    ["ContentId"] = parent?.I("ContentId") ?? r.L("contentId"), ["UserId"] = r.UserId, ["CommentText"] = r["commentText"], ["CreateDate"] = Store.Now
                };
                r.Db.Add("Comments", "CommentId", c);
                return Detail(r, c, 1);
            });
            api.Map("Comment/Delete", r => r.Db.Remove("Comments", c => c.I("CommentId") == r.L("commentId") && c.I("UserId") == r.UserId));
            // likes or unlikes a comment: 1 when done
            api.Map("Comment/AddLike", r =>
            {
                if (r.Db.Find("Comments", "CommentId", r.L("commentId")) == null) return 0;
                if (r.Db.Remove("Likes", x => x.I("CommentId") == r.L("commentId") && x.I("UserId") == r.UserId) == 0)
                    r.Db.Table("Likes").Add(new JsonObject { ["CommentId"] = r.L("commentId"), ["UserId"] = r.UserId });
                return 1;
            });
            // body "1,2,3": those of the comments the caller likes
            api.Map("Comment/GetLikes", r => Store.Array(r.Body.Split(',').Select(s => long.TryParse(s.Trim(), out var id) ? id : 0)
                .Where(id => r.Db.Rows("Likes").Any(x => x.I("CommentId") == id && x.I("UserId") == r.UserId)).Select(id => (JsonNode)id)));
            api.Map("Comment/GetComments", r => Store.Array((r["ids"] ?? "").Split(',').Select(s => long.TryParse(s, out var id) ? id : -1).Where(id => id >= 0)
                .Select(id => new JsonObject { ["CategoryId"] = r.L("categoryId"), ["ContentId"] = id, ["CommentsCount"] = Count(r.Db, r.L("categoryId"), id) })));
        }
    }
}
