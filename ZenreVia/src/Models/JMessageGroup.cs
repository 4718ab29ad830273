/*
 * Holds a group's id, owner user name, name, description and maximum member count.
 */
namespace ZenreVia.Models
{
    public class JMessageGroup
    {
        public long gid { get; set; }
        public string owner_username { get; set; }
        public string name { get; set; }
        public string desc { get; set; }
        public int max_member_count { get; set; }
    }

}
