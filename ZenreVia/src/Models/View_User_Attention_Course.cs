/*
 * Plain record pairing a user and a course with the school paragraph id and the two names.
 */
namespace ZenreVia.Models
{
    public class View_User_Attention_Course
    {
        public int CourseId { set; get; }
        public int UserId { set; get; }
        public int SchoolParagraphId { set; get; }
        public string SchoolParagraphName { set; get; }
        public string CourseName { set; get; }
    }
}
