/*
 * Plain per-user settings: school paragraph id, current URL and an int resource type.
 */
namespace ZenreVia.Models
{
    public class User_Student_Config
    {
        public int UserId { get; set; }
        public int SchoolParagraphId { get; set; }

        public string CurrentUrl { get; set; }
        public int ResourceType { get; set; }
    }
}
