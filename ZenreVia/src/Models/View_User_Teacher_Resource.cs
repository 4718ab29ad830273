/*
 * Plain teacher record joining user, school and county fields with a course id and an int resource
 * count.
 */
namespace ZenreVia.Models
{
    public class View_User_Teacher_Resource
    {
        public int UserId { get; set; }
        //教师课程Id
        public int CourseId { get; set; }
        public int ResourceCount { get; set; }

        public string UserName { get; set; }

        public string SchoolKey { get; set; }

        public string Name { get; set; }

        public string SchoolName { get; set; }

        public string CountyName { get; set; }

        public string CountyKey { get; set; }
    }
}
