/*
 * Plain account record holding an id, login and contact fields, school and county keys and names,
 * role names, an IsAllow flag and Lb.
 */
namespace ZenreVia.Models
{
    public class UserInfo
    {
        public int UserId { set; get; }
        public string UserName { set; get; }
        public string Email { set; get; }
        public string SchoolKey { set; get; }
        public string Name { set; get; }
        public string IdentityCard { set; get; }
        public string Sex { set; get; }
        public string CountyKey { set; get; }
        public string CountyName { set; get; }
        public string SchoolName { set; get; }
        public string RoleNames { set; get; }
        public bool IsAllow { set; get; }
        /// <summary>
        /// Lb is a string here, while other models type their Lb as int.
        /// </summary>
        public string Lb { set; get; }
        public string PhoneNumber { set; get; }
    }
}
