/*
 * Plain data holder for a user's account and profile fields, with public getters and setters and
 * no logic; every string property starts as null, UserId as 0 and IsAllow as false.
 */
namespace ZenreVia.Helpers
{
    public class UserInfo
    {
        public int UserId { get; set; }

        public string UserName { get; set; }

        public string Email { get; set; }

        public string SchoolKey { get; set; }

        public string Name { get; set; }

        public string IdentityCard { get; set; }

        public string Sex { get; set; }

        public string CountyKey { get; set; }

        public string CountyName { get; set; }

        public string SchoolName { get; set; }
        public string RoleNames { get; set; }

        public bool IsAllow { get; set; }

        public string Lb { get; set; }

        public string PhoneNumber { get; set; }
    }
}
