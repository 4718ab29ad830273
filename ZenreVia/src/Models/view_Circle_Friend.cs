/*
 * Plain friend record: the friend's user id, profile and school strings, an IsAgreed flag and a
 * long ReCount. Its profile fields match view_Jiguang_User, but it keys on FriendUserId.
 */
namespace ZenreVia.Models
{
    public class view_Circle_Friend
    {
        public int FriendUserId { get; set; }

        public string UserName { get; set; }
        public string Email { get; set; }
        public string SchoolKey { get; set; }

        public string Name { get; set; }

        public string Sex { get; set; }

        public string CountyKey { get; set; }

        public string CountyName { get; set; }

        public string SchoolName { get; set; }

        public string Lb { get; set; }
        public bool IsAgreed { get; set; }
        public long ReCount { get; set; }
    }
}
