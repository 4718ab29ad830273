// Stands in for the AuthServer's and ResourceServer's account calls: sign-in checks, SMS codes, register, user info
// and profile, password and phone binding, and the city / county / school / grade lookups.
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Server
{
    public static class Account
    {
        /// <summary>The user as UserInfo / UserAllInfo read it: the stored row without the password, with the names of
        /// its school, county, city, grade and stage.</summary>
        public static JsonObject UserView(this Store db, JsonObject user)
        {
            if (user == null) return null;
            var v = user.Copy();
            v.Remove("Password");
            var school = db.Find("Schools", "SchoolKey", user.S("SchoolKey") ?? "");
            var county = db.Find("Counties", "CountyKey", school?.S("CountyKey") ?? "");
            var city = db.Find("Cities", "CityKey", county?.S("CityKey") ?? "");
            v["SchoolName"] = school?.S("SchoolName");
            v["CountyKey"] = county?.S("CountyKey");
            v["CountyName"] = county?.S("CountyName");
            v["CityKey"] = city?.S("CityKey");
            v["CityName"] = city?.S("CityName");
            var grade = db.Find("Grades", "GradeId", user.I("GradeId"));
            if (grade != null) v["SchoolParagraphId"] = grade.I("SchoolParagraphId");
            v["GradeName"] = grade?.S("GradeName");
            v["SchoolParagraphName"] = db.Find("SchoolParagraphs", "SchoolParagraphId", v.I("SchoolParagraphId"))?.S("SchoolParagraphName");
            return v;
        }

        public static bool InRole(this JsonObject user, string role) => (user?.S("RoleNames") ?? "").Split(',').Contains(role);

        public static void Map(Api api)
        {
            // the phone number's user, 0 when none
            api.Map("User/IsBindPhoneNumber", r => r.Db.Find("Users", "PhoneNumber", r["phoneNumber"] ?? "")?.I("UserId") ?? 0, Api.Client);
            api.Map("User/PhoneNumberIsUsername", r => r.Db.Find("Users", "UserName", r["phoneNumber"] ?? "")?.I("UserId") ?? 0, Api.Client);
            // the reply is the encrypted JSON {msg_id}; the code goes out by "SMS" (standard output)
            api.Map("User/SendSmsCode", r => string.IsNullOrEmpty(r["phoneNumber"]) ? null : Store.Encrypt(JsonSerializer.Serialize(new { msg_id = r.Db.SendSms(r["phoneNumber"]) })), Api.Client);
            // body: encrypted "msgId,code"; reply: encrypted msgId + "1" when the code is right, + "0" when not
            api.Map("User/ValidSmsCode", r =>
            {
                var parts = (Store.Decrypt(r.Body) ?? "").Split(',');
                return parts.Length == 2 ? Store.Encrypt(parts[0] + (r.Db.CheckSms(parts[0], parts[1]) ? "1" : "0")) : Store.Encrypt("0");
            }, Api.Client);
            api.Map("User/RegisterForPhoneNumber", r =>
            {
                var phone = r["PhoneNumber"];
                if (!r.Db.PhoneChecked(phone) || string.IsNullOrEmpty(r["Password"]) || string.IsNullOrEmpty(r["Name"]) ||
                    r.Db.Find("Users", "PhoneNumber", phone) != null || r.Db.Find("Users", "UserName", phone) != null) return 0;
                bool teacher = r.I("UserLb") == 1;
                return r.Db.Add("Users", "UserId", new JsonObject
                {
                    ["UserName"] = phone, ["Password"] = r["Password"], ["Name"] = r["Name"], ["PhoneNumber"] = phone,
                    ["Lb"] = teacher ? "老师" : "学生", ["RoleNames"] = teacher ? "Teacher" : "Student", ["Email"] = "", ["SchoolKey"] = "",
                    ["IdentityCard"] = "", ["Sex"] = "", ["StudentCode"] = "", ["StudentNo"] = "", ["GradeId"] = 0, ["ClassId"] = 0,
                    ["AuditResult"] = 0, ["IsAllow"] = false
                });
            }, Api.Client);

            api.Map("User/userinfo", r => r.Db.UserView(r.User));
            // the Android app's current release (Version is its version code)
            api.Map("User/GetAndroidUpdaterInfo", r => r.Db.Data["AndroidUpdater"]?.DeepClone(), Api.Open);
            // pass: encrypted JSON {DateNow, Password}; 1 when the password (plain or encrypted) is the user's
            api.Map("User/CheckUserPassword", r =>
            {
                try
                {
                    var pass = JsonNode.Parse(Store.Decrypt(r["pass"] ?? "") ?? "null")?.S("Password");
                    return r.Db.PasswordOk(r.User, pass) ? 1 : 0;
                }
                catch (JsonException)
                {
                    return 0;
                }
            });
            api.Map("User/UserRoles", r => (r.Db.Find("Users", "UserId", r.L("userId"))?.S("RoleNames") ?? "").Split(',', System.StringSplitOptions.RemoveEmptyEntries));
            api.Map("User/BindPhoneNumber", r =>
            {
                var phone = r["phoneNumber"];
                if (r.L("userId") != r.UserId || !r.Db.PhoneChecked(phone)) return 0;
                var other = r.Db.Find("Users", "PhoneNumber", phone);
                if (other != null && other != r.User) return 0;
                r.User["PhoneNumber"] = phone;
                return 1;
            });
            api.Map("User/UnBindPhoneNumber", r =>
            {
                if (r.L("userId") != r.UserId || r.User.S("PhoneNumber") != r["phoneNumber"] || !r.Db.PhoneChecked(r["phoneNumber"])) return 0;
                r.User["PhoneNumber"] = "";
                return 1;
            });
            api.Map("User/ChangePassword", r =>
            {
                if (string.IsNullOrEmpty(r["newPassword"])) return 0;
                r.User["Password"] = r["newPassword"];
                return 1;
            });
            api.Map("User/UpdateUserInfo", r =>
            {
                foreach (var key in new[] { "Email", "SchoolKey", "Name", "IdentityCard", "Sex", "StudentCode", "StudentNo" })
                    if (r.Args.ContainsKey(key)) r.User[key] = r[key];
                foreach (var key in new[] { "GradeId", "ClassId", "AuditResult" })
                    if (r.Args.ContainsKey(key)) r.User[key] = r.L(key);
                var grade = r.Db.Find("Grades", "GradeId", r.User.I("GradeId"));
                if (grade != null) r.User["SchoolParagraphId"] = grade.I("SchoolParagraphId");
                return 1;
            });
            api.Map("User/GetUserAllInfo", r => r.Db.UserView(r.Has("userId") ? r.Db.Find("Users", "UserId", r.L("userId")) : r.User));

            api.Map("User/GetCities", r => Store.Array(r.Db.Rows("Cities")));
            api.Map("User/GetCounties", r => Store.Array(r.Db.Rows("Counties")
                .Where(c => r.Has("countykey") ? c.S("CountyKey") == r["countykey"] : c.S("CityKey") == r["citykey"])
                .Select(c => Named(r.Db, c))));
            api.Map("User/GetSchools", r => Store.Array(r.Db.Rows("Schools")
                .Where(s => r.Has("schoolkey") ? s.S("SchoolKey") == r["schoolkey"] : s.S("CountyKey") == r["countykey"])
                .Select(s => Named(r.Db, s))));
            api.Map("User/SchoolParagraphs", r => Store.Array(r.Db.Rows("SchoolParagraphs")));
            api.Map("User/GetSchoolGrades", r => Store.Array(r.Db.Rows("Grades").Where(g => g.I("SchoolParagraphId") == r.L("schoolParagraphId"))));
        }

        /// <summary>A county or school row with the names of the county and city it lies in.</summary>
        static JsonObject Named(Store db, JsonObject row)
        {
            var v = row.Copy();
            var county = db.Find("Counties", "CountyKey", row.S("CountyKey") ?? "");
            var city = db.Find("Cities", "CityKey", (county ?? row).S("CityKey") ?? "");
            if (county != null) v["CountyName"] = county.S("CountyName");
            v["CityKey"] = city?.S("CityKey");
            v["CityName"] = city?.S("CityName");
            return v;
        }
    }
}
