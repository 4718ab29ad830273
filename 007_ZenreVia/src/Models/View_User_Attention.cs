/*
 * View_User_Attention records one attention entry, with Add_UserId's name fields and resource and
 * learning counts. TeacherGroup collects such records under a header built from school paragraph
 * and course, and TeacherGroupList holds the groups.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ZenreVia.Models
{
    public class View_User_Attention : BaseDataObject
    {
        public long AttentionId { get; set; }
        public int UserId { get; set; }
        public int Add_UserId { get; set; }
        public string Add_UserName { get; set; }
        public string Add_Name { get; set; }
        public int CourseId { get; set; }
        public int ResourceCount { get; set; }
        public int UserLearnCount { get; set; }
    }

    /// <summary>
    /// A plain pairing of course, school paragraph and user, with no grouping of its own.
    /// </summary>
    public class View_User_Attention_Course
    {
        public int CourseId { get; set; }
        public int UserId { get; set; }
        public int SchoolParagraphId { get; set; }
        public string SchoolParagraphName { get; set; }
        public string CourseName { get; set; }
    }

    public class TeacherGroup : ObservableCollection<View_User_Attention>
    {
        public string GroupName { get; set; }
        public int CourseId { get; set; }
        public int SchoolParagraphId { get; set; }
        public string CourseName { get; set; }
        public string SchoolParagraphName { get; set; }

        public TeacherGroup() : base()
        {

        }

        public TeacherGroup(int courseId, int schoolParagraphId, string courseName, string schoolParagraphName, IEnumerable<View_User_Attention> list) : base(list)
        {
            // The header joins the names with " - ", so "A" and "B" give "A - B", as in BagGroup.
            GroupName = schoolParagraphName + " - " + courseName;
            CourseId = courseId;
            SchoolParagraphId = schoolParagraphId;
            CourseName = courseName;
            SchoolParagraphName = schoolParagraphName;
        }
    }

    /// <summary>
    /// TeacherGroupList derives from ObservableCollection, not from ObservableRangeCollection like
    /// the Bag group lists.
    /// </summary>
    public class TeacherGroupList : ObservableCollection<TeacherGroup>
    {

    }
}
