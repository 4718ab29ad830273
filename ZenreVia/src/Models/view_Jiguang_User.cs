/*
 * Plain user record with profile and school strings and a long ReCount. It has the same fields as
 * view_Circle_Friend, except UserId in place of FriendUserId and no IsAgreed.
 */
namespace ZenreVia.Models
{
    public class view_Jiguang_User
    {

        public int UserId { get; set; }

        public string UserName { get; set; }
        public string Email { get; set; }
        public string SchoolKey { get; set; }

        public string Name { get; set; }

        public string Sex { get; set; }

        public string CountyKey { get; set; }

        public string CountyName { get; set; }

        public string SchoolName { get; set; }

        public string Lb { get; set; }

        public long ReCount { get; set; }
    }
}
