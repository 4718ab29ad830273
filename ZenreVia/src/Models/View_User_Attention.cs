/*
 * Row for one attention link between UserId and Add_UserId, with the added user's names, the
 * course, and resource and learn counts. None of its own properties notify.
 */
namespace ZenreVia.Models
{
    public class View_User_Attention:BaseDataObject
    {
        public long AttentionId { set; get; }
        public int UserId { set; get; }
        public int Add_UserId { set; get; }
        public string Add_UserName { set; get; }
        public string Add_Name { set; get; }
        public int CourseId { set; get; }
        public int ResourceCount { set; get; }
        public int UserLearnCount { set; get; }
    }
}
