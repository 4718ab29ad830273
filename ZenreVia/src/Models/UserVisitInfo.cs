/*
 * Plain record of a visitor's teacher details, identity-card flag, current URL and school
 * paragraph id; none of these fields notify.
 */
namespace ZenreVia.Models
{
    public class UserVisitInfo
    {
        public string TeacherName { get; set; }
        public bool HasTeacher { get; set; }

        public bool HasIdentityCard { get; set; }

        public bool IsTeacher { get; set; }

        public string CurrentUrl { get; set; }

        public int SchoolParagraphId { get; set; }
    }
    }
