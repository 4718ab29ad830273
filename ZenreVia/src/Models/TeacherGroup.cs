/*
 * Observable section of View_User_Attention rows with a course and school paragraph header, built
 * the same way as BagGroup.
 */
using System.Collections.Generic;

namespace ZenreVia.Models
{
    public class TeacherGroup : System.Collections.ObjectModel.ObservableCollection<View_User_Attention>
    {
        public string GroupName { get; set; }
        public int CourseId { get; set; }
        public int SchoolParagraphId { get; set; }
        public string CourseName { get; set; }
        public string SchoolParagraphName { get; set; }
        public TeacherGroup() : base()
        {

        }
        public TeacherGroup(int courseId
            ,int schoolParagraphId
            , string courseName
            , string schoolParagraphName
            , IEnumerable<View_User_Attention> list) : base(list)
        {
            // GroupName joins school paragraph and course with " - ", so "S" and "C" give "S - C".
            // The items are copied from list, which must not be null.
            GroupName = schoolParagraphName + " - " + courseName;
            CourseId = courseId;
            SchoolParagraphId = schoolParagraphId;
            CourseName = courseName;
            SchoolParagraphName = schoolParagraphName;
        }
    }
}
