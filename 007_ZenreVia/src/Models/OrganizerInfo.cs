/*
 * Pairs a group id and a GroupInType value with a key code and its name.
 */
namespace ZenreVia.Models
{
    public class OrganizerInfo:BaseDataObject
    {
        public GroupInType GroupLb { get; set; }
        public string KeyCode { get; set; }
        public string KeyName { get; set; }
        public long GroupId { get; set; }
    }
}
