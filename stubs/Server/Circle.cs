// Stands in for the ResourceServer's teaching-circle calls: chat groups (Lb: 1 city, 2 county, 3 school, 4 a teacher's
// class, 5 the school's own), their members and managers, the organisations a user manages, friends, and the IM
// registration the app reports (the IM service itself is reached only through the device SDK).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace Server
{
    public static class Circle
    {
        /// <summary>(city, county, school) keys of a user, from the user's school.</summary>
        static (string City, string County, string School) UserPlace(Store db, JsonObject user)
        {
            var v = db.UserView(user);
            return (v?.S("CityKey"), v?.S("CountyKey"), v?.S("SchoolKey"));
        }

        /// <summary>(city, county, school) keys of a group's owning unit (a teacher's class: the teacher's school).</summary>
        static (string City, string County, string School) GroupPlace(Store db, JsonObject g)
        {
            var key = g.S("OwnKey") ?? "";
            switch (g.I("Lb"))
            {
                case 1: return (key, null, null);
                case 2: return (db.Find("Counties", "CountyKey", key)?.S("CityKey"), key, null);
                case 4: return UserPlace(db, db.Find("Users", "UserId", long.TryParse(key, out var id) ? id : 0));
                default:
                    var county = db.Find("Schools", "SchoolKey", key)?.S("CountyKey");
                    return (db.Find("Counties", "CountyKey", county ?? "")?.S("CityKey"), county, key);
            }
        }

        /// <summary>True when a place lies within the organiser node keyLb (0 root, 1 city, 2 county, 3 school) keyCode.</summary>
        static bool In((string City, string County, string School) p, Req r) =>
            !r.Has("keyCode") || r.L("keyLb") switch { 1 => p.City == r["keyCode"], 2 => p.County == r["keyCode"], 3 => p.School == r["keyCode"], _ => true };

        static string OwnName(Store db, JsonObject g)
        {
            var key = g.S("OwnKey") ?? "";
            switch (g.I("Lb"))
            {
                case 1: return db.Find("Cities", "CityKey", key)?.S("CityName");
                case 2: return db.Find("Counties", "CountyKey", key)?.S("CountyName");
                case 4: return db.Find("Users", "UserId", long.TryParse(key, out var id) ? id : 0)?.S("Name");
                default: return db.Find("Schools", "SchoolKey", key)?.S("SchoolName");
            }
        }

        static IEnumerable<JsonObject> Members(Store db, long groupId) => db.Rows("GroupMembers").Where(m => m.I("GroupId") == groupId && m.B("IsAgreed"));

        /// <summary>A group as View_Chat_Group reads it.</summary>
        static JsonObject Group(Store db, JsonObject g)
        {
            var v = g.Copy();
            var place = GroupPlace(db, g);
            v["Title"] = g.S("GroupName");
            v["OwnName"] = OwnName(db, g);
            v["HeadUrl"] = "";
            v["MemberCount"] = Members(db, g.I("GroupId")).Count();
            v["CityKey"] = place.City;
            v["CityName"] = db.Find("Cities", "CityKey", place.City ?? "")?.S("CityName");
            v["CountyKey"] = place.County;
            v["CountyName"] = db.Find("Counties", "CountyKey", place.County ?? "")?.S("CountyName");
            v["SchoolKey"] = place.School;
            v["SchoolName"] = db.Find("Schools", "SchoolKey", place.School ?? "")?.S("SchoolName");
            return v;
        }

        /// <summary>A membership as View_Chat_UserInGroup reads it.</summary>
        static JsonObject Membership(Store db, JsonObject m)
        {
            var g = Group(db, db.Find("ChatGroups", "GroupId", m.I("GroupId")));
            var v = m.Copy();
            foreach (var key in new[] { "JiguangGroupId", "GroupName", "Title", "Description", "Lb", "OwnKey", "OwnName", "MemberCount", "HeadUrl" })
                v[key] = g[key]?.DeepClone();
            v["OwnUserId"] = g.I("UserId");
            return v;
        }

        /// <summary>A member as view_Chat_UserInGroup_User reads it: the user and the membership.</summary>
        static JsonObject MemberUser(Store db, JsonObject m)
        {
            var v = db.UserView(db.Find("Users", "UserId", m.I("UserId")));
            var g = db.Find("ChatGroups", "GroupId", m.I("GroupId"));
            foreach (var key in new[] { "UserInGroupId", "GroupId", "IsAgreed", "IsManager", "CreateDate" })
                v[key] = m[key]?.DeepClone();
            v["JiguangGroupId"] = g?.I("JiguangGroupId") ?? 0;
            v["GroupName"] = g?.S("GroupName");
            v["HeadUrl"] = "";
            return v;
        }

        /// <summary>The group named by groupId, else by jiguangGroupId.</summary>
        public static JsonObject FindGroup(Req r) => r.L("groupId") > 0 ? r.Db.Find("ChatGroups", "GroupId", r.L("groupId")) :
            r.L("jiguangGroupId") > 0 ? r.Db.Find("ChatGroups", "JiguangGroupId", r.L("jiguangGroupId")) : null;

        static bool IsManager(Req r, JsonObject g) => g != null && (g.I("UserId") == r.UserId || Members(r.Db, g.I("GroupId")).Any(m => m.I("UserId") == r.UserId && m.B("IsManager")));

        /// <summary>Adds a user to a group (agreed), or returns the membership the user has.</summary>
        public static JsonObject Join(Store db, JsonObject g, long userId, bool manager = false)
        {
            var m = db.Rows("GroupMembers").FirstOrDefault(x => x.I("GroupId") == g.I("GroupId") && x.I("UserId") == userId);
            if (m != null)
            {
                m["IsAgreed"] = true;
                return m;
            }
            m = new JsonObject { ["GroupId"] = g.I("GroupId"), ["UserId"] = userId, ["IsAgreed"] = true, ["IsManager"] = manager, ["CreateDate"] = Store.Now };
            db.Add("GroupMembers", "UserInGroupId", m);
            return m;
        }

        /// <summary>The units the caller manages, by role: city, county, school (manager roles) and the teacher's own classes.</summary>
        static List<JsonObject> Organizations(Req r)
        {
            var v = r.Db.UserView(r.User);
            var list = new List<JsonObject>();
            void Add(string role, int lb, string key, string title)
            {
                if (r.User.InRole(role) && !string.IsNullOrEmpty(key)) list.Add(new JsonObject { ["Lb"] = lb, ["KeyCode"] = key, ["Title"] = title });
            }
            Add("CityManager", 1, v.S("CityKey"), v.S("CityName"));
            Add("CountyManager", 2, v.S("CountyKey"), v.S("CountyName"));
            Add("SchoolManager", 3, v.S("SchoolKey"), v.S("SchoolName"));
            Add("Teacher", 4, r.UserId.ToString(), v.S("Name"));
            return list;
        }

        /// <summary>Users by organiser node, user kind (Lb, or 0 student / 1 teacher) and name.</summary>
        static IEnumerable<JsonObject> Users(Req r, string lbKey) => r.Db.Rows("Users").Where(u => In(UserPlace(r.Db, u), r) &&
            (!r.Has(lbKey) || u.S("Lb") == (r[lbKey] == "0" ? "学生" : r[lbKey] == "1" ? "老师" : r[lbKey])) && (u.S("Name") ?? "").Contains(r["nameLike"] ?? ""));

        static JsonObject Ext(Store db, JsonObject u)
        {
            var v = db.UserView(u);
            v["IsSelected"] = false;
            return v;
        }

        public static void Map(Api api)
        {
            api.Map("ChatGroup/GroupInfo", r => FindGroup(r) is JsonObject g ? Group(r.Db, g) : null);
            api.Map("ChatGroup/GroupBase", r => FindGroup(r)?.Copy());
            // the caller's memberships (of one group when groupId / jiguangGroupId is given)
            api.Map("ChatGroup/GetUserInGroups", r =>
            {
                var g = FindGroup(r);
                if (g == null && (r.Has("groupId") && r.L("groupId") > 0 || r.Has("jiguangGroupId") && r.L("jiguangGroupId") > 0)) return new JsonArray();
                return Store.Array(r.Db.Rows("GroupMembers").Where(m => m.I("UserId") == r.UserId && m.B("IsAgreed") && (g == null || m.I("GroupId") == g.I("GroupId")))
                    .Where(m => !r.Has("isVisible") || r.Db.Find("ChatGroups", "GroupId", m.I("GroupId")).B("IsVisible") == r.B("isVisible"))
                    .Select(m => Membership(r.Db, m)));
            });
            api.Map("ChatGroup/GetGroupUsers", r =>
            {
                var g = FindGroup(r);
                if (g == null || !Members(r.Db, g.I("GroupId")).Any(m => m.I("UserId") == r.UserId)) return new JsonArray();
                return r.Page(Members(r.Db, g.I("GroupId")).Select(m => MemberUser(r.Db, m)).Where(u => (u.S("Name") ?? "").Contains(r["nameLike"] ?? "")));
            });
            api.Map("ChatGroup/GetGroupUserInfo", r =>
            {
                var u = r.Db.Find("Users", "UserId", r.L("userId"));
                if (u == null) return null;
                var v = r.Db.UserView(u);
                foreach (var key in new[] { "UserInGroupId", "GroupId", "JiguangGroupId" }) v[key] = 0;
                v["IsAgreed"] = false;
                v["IsManager"] = false;
                v["CreateDate"] = Store.Now;
                v["HeadUrl"] = "";
                return v;
            });
            api.Map("ChatGroup/AddUserInGroup", r =>
            {
                var g = FindGroup(r);
                if (!IsManager(r, g) || r.Db.Find("Users", "UserId", r.L("userId")) == null) return null;
                return MemberUser(r.Db, Join(r.Db, g, r.L("userId")));
            });
            // a manager removes a member, or a member leaves; the owner stays
            api.Map("ChatGroup/RemoveUserInGroup", r =>
            {
                var g = FindGroup(r);
                if (g == null || g.I("UserId") == r.L("userId") || r.L("userId") != r.UserId && !IsManager(r, g)) return 0;
                return r.Db.Remove("GroupMembers", m => m.I("GroupId") == g.I("GroupId") && m.I("UserId") == r.L("userId"));
            });
            api.Map("ChatGroup/SetIsManager", r =>
            {
                var g = FindGroup(r);
                var m = g == null ? null : Members(r.Db, g.I("GroupId")).FirstOrDefault(x => x.I("UserId") == r.L("userId"));
                if (m == null || !IsManager(r, g)) return 0;
                m["IsManager"] = r.B("isManager");
                return 1;
            });
            api.Map("ChatGroup/GetManagerInOrganization", r => Store.Array(Organizations(r)));
            api.Map("ChatGroup/Add", r =>
            {
                if (string.IsNullOrWhiteSpace(r["groupName"]) || !Organizations(r).Any(o => o.I("Lb") == r.L("lb") && o.S("KeyCode") == r["keyCode"])) return null;
                var g = new JsonObject
                {
                    ["GroupName"] = r["groupName"], ["Description"] = r["description"] ?? "", ["Lb"] = r.L("lb"), ["OwnKey"] = r["keyCode"], ["UserId"] = r.UserId,
                    ["CreateDate"] = Store.Now, ["IsVisible"] = true, ["IsNotAudit"] = r.B("isNotAudit")
                };
                long id = r.Db.Add("ChatGroups", "GroupId", g);
                g["JiguangGroupId"] = 20000000 + id;
                Join(r.Db, g, r.UserId, true);
                return Group(r.Db, g);
            });
            api.Map("ChatGroup/Edit", r =>
            {
                var g = FindGroup(r);
                if (!IsManager(r, g) || string.IsNullOrWhiteSpace(r["groupName"])) return null;
                g["GroupName"] = r["groupName"];
                g["Description"] = r["description"] ?? "";
                g["IsNotAudit"] = r.B("isNotAudit");
                return Group(r.Db, g);
            });
            api.Map("ChatGroup/Delete", r =>
            {
                var g = FindGroup(r);
                if (g == null || g.I("UserId") != r.UserId) return 0;
                r.Db.Remove("GroupMembers", m => m.I("GroupId") == g.I("GroupId"));
                return r.Db.Remove("ChatGroups", x => x == g);
            });
            // users not yet in group notInGroupId, for its managers to add
            api.Map("ChatGroup/ChatUserSearch", r =>
            {
                var g = r.Db.Find("ChatGroups", "GroupId", r.L("notInGroupId"));
                if (!IsManager(r, g)) return new JsonArray();
                var inGroup = r.Db.Rows("GroupMembers").Where(m => m.I("GroupId") == g.I("GroupId")).Select(m => m.I("UserId")).ToList();
                return r.Page(Users(r, "lb").Where(u => !inGroup.Contains(u.I("UserId"))).Select(u => Ext(r.Db, u)));
            });
            // inform recipients: the members of groupId, or (groupId 0) users by organiser node and kind
            api.Map("ChatGroup/GetGroupUsersSearch", r =>
            {
                if (r.L("groupId") == 0) return r.Page(Users(r, "userLb").Where(u => u.I("UserId") != r.UserId).Select(u => Ext(r.Db, u)));
                var g = r.Db.Find("ChatGroups", "GroupId", r.L("groupId"));
                if (g == null || !Members(r.Db, g.I("GroupId")).Any(m => m.I("UserId") == r.UserId)) return new JsonArray();
                return r.Page(Members(r.Db, g.I("GroupId")).Where(m => m.I("UserId") != r.UserId).Select(m => r.Db.Find("Users", "UserId", m.I("UserId")))
                    .Where(u => (u.S("Name") ?? "").Contains(r["nameLike"] ?? "")).Select(u => Ext(r.Db, u)));
            });
            // visible groups to join, by kind (lb 0: all) and organiser node
            api.Map("ChatGroup/GroupsSearch", r => r.Page(r.Db.Rows("ChatGroups")
                .Where(g => g.B("IsVisible") && (r.L("lb") == 0 || g.I("Lb") == r.L("lb")) && In(GroupPlace(r.Db, g), r) && (g.S("GroupName") ?? "").Contains(r["nameLike"] ?? ""))
                .Select(g => Group(r.Db, g))));
            api.Map("ChatGroup/ApplyforAddGroup", r => Informs.Add(r, 0));

            api.Map("Circle/FriendsSearch", r => r.Page(r.Db.Rows("Friends").Where(f => f.I("UserId") == r.UserId)
                .Select(f => (Friend: f, User: r.Db.UserView(r.Db.Find("Users", "UserId", f.I("FriendUserId")))))
                .Where(x => x.User != null && (x.User.S("Name") ?? "").Contains(r["name"] ?? "") && (!r.Has("lb") || x.User.S("Lb") == r["lb"]))
                .Select(x =>
                {
                    var v = x.User.Copy();
                    v["FriendUserId"] = x.User.I("UserId");
                    v["IsAgreed"] = x.Friend.B("IsAgreed");
                    v["ReCount"] = r.Db.Rows("Friends").Count(f => f.I("UserId") == r.UserId);
                    return v;
                })));
            api.Map("Circle/AddFriend", r =>
            {
                if (r.L("friendUserId") == r.UserId || r.Db.Find("Users", "UserId", r.L("friendUserId")) == null) return 0L;
                var f = r.Db.Rows("Friends").FirstOrDefault(x => x.I("UserId") == r.UserId && x.I("FriendUserId") == r.L("friendUserId"));
                if (f != null)
                {
                    f["IsAgreed"] = r.B("isAgreed");
                    return f.I("FriendId");
                }
                return r.Db.Add("Friends", "FriendId", new JsonObject { ["UserId"] = r.UserId, ["FriendUserId"] = r.L("friendUserId"), ["IsAgreed"] = r.B("isAgreed") });
            });
            // messaging users for the friend pages: with no keyword the caller's friends, with one the other users whose name holds
            // it; skip rows, then a page of pagesize
            api.Map("Circle/FriendJiguangUserList", r =>
            {
                var users = (r.Has("keyword") ? r.Db.Rows("Users").Where(u => u.I("UserId") != r.UserId && (u.S("Name") ?? "").Contains(r["keyword"])) :
                    r.Db.Rows("Friends").Where(f => f.I("UserId") == r.UserId).Select(f => r.Db.Find("Users", "UserId", f.I("FriendUserId"))).Where(u => u != null)).ToList();
                return Store.Array(users.Skip(r.I("skip")).Take(r.I("pagesize", 20)).Select(u =>
                {
                    var v = r.Db.UserView(u);
                    v["ReCount"] = users.Count;
                    return v;
                }));
            });
            api.Map("Circle/DelFriend", r => r.Db.Remove("Friends", f => f.I("UserId") == r.UserId && f.I("FriendUserId") == r.L("friendUserId")));

            api.Map("Jiguang/SetRegistrationID", r =>
            {
                r.User["RegistrationID"] = r["registrationID"];
                r.User["Os"] = r.L("os");
                return 1;
            });
            api.Map("Jiguang/RegisterUser", r =>
            {
                r.User["JiguangUser"] = r["juserid"];
                return 1;
            });
            // the push tags of the caller: one per group it is in
            api.Map("Jiguang/GetJiguangTags", r => string.Join(",", r.Db.Rows("GroupMembers").Where(m => m.I("UserId") == r.UserId && m.B("IsAgreed"))
                .Select(m => "group_" + r.Db.Find("ChatGroups", "GroupId", m.I("GroupId"))?.I("JiguangGroupId"))));
            api.Map("Inform/PublicSetting", r =>
            {
                var setting = r.Db.Data["PublicSetting"]?.Copy() ?? new JsonObject();
                setting["CurrentDateTimeTicks"] = DateTime.UtcNow.Ticks;
                return setting.ToJsonString();
            });
        }
    }
}
