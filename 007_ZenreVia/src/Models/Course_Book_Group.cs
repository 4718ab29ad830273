/*
 * Groups Course_Book_Show items under headers for list display. Each of the three group classes is
 * an ObservableCollection seeded from the given sequence, and it stores the ids and names that
 * make up its GroupName. The three list classes hold those groups. Course_BookWk_Ext repeats
 * Course_Book_Ext's two extra members on a Course_Book.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ZenreVia.Helpers;

namespace ZenreVia.Models
{
    public class BagGroup : ObservableCollection<Course_Book_Show>
    {

        public string GroupName { get; set; }
        public int CourseId { get; set; }
        public int SchoolParagraphId { get; set; }
        public string CourseName { get; set; }
        public string SchoolParagraphName { get; set; }

        /// <summary>
        /// The parameterless form leaves GroupName and the other header members unset, as null or
        /// 0, until they are assigned.
        /// </summary>
        public BagGroup() : base()
        {

        }

        public BagGroup(int courseId, int schoolParagraphId, string courseName, string schoolParagraphName, IEnumerable<Course_Book_Show> list) : base(list)
        {
            // The header joins paragraph and course with " - ", so "A" and "B" give "A - B". A
            // null name becomes an empty part of the string.
            GroupName = schoolParagraphName + " - " + courseName;
            CourseId = courseId;
            SchoolParagraphId = schoolParagraphId;
            CourseName = courseName;
            SchoolParagraphName = schoolParagraphName;
        }
    }

    public class Course_BookWk_Ext : Course_Book
    {
        public int CurrentPage { get; set; }
        public DateTime LastUpdateTime { get; set; }
    }

    public class BagWkGroup : ObservableCollection<Course_Book_Show>
    {

        public string GroupName { get; set; }
        public int CourseId { get; set; }
        public int SchoolParagraphId { get; set; }
        public string CourseName { get; set; }
        public string SchoolParagraphName { get; set; }

        public BagWkGroup() : base()
        {

        }

        /// <summary>
        /// Builds the same header as BagGroup, with the same spaced " - " separator.
        /// </summary>
        public BagWkGroup(int courseId, int schoolParagraphId, string courseName, string schoolParagraphName, IEnumerable<Course_Book_Show> list) : base(list)
        {
            GroupName = schoolParagraphName + " - " + courseName;
            CourseId = courseId;
            SchoolParagraphId = schoolParagraphId;
            CourseName = courseName;
            SchoolParagraphName = schoolParagraphName;
        }
    }

    public class BagAllGroup : ObservableCollection<Course_Book_Show>
    {

        public string GroupName { get; set; }
        public int CourseId { get; set; }
        public int SchoolParagraphId { get; set; }
        public string SubjectName { get; set; }
        public string PublisherName { get; set; }
        public string SchoolParagraphName { get; set; }
        public BagAllGroup() : base()
        {

        }

        public BagAllGroup(int courseId, int schoolParagraphId, string subjectName,string publisherName, string schoolParagraphName, IEnumerable<Course_Book_Show> list) : base(list)
        {
            // When the publisher equals the literal "(未知)" it is left out, giving "A-B". Otherwise
            // it is added in full-width brackets, giving "A-B（P）". Unlike the other groups, this
            // separator has no spaces.
            GroupName = publisherName == "(未知)" ? schoolParagraphName + "-" + subjectName : schoolParagraphName + "-" + subjectName +"（"+ publisherName+"）";
            CourseId = courseId;
            SchoolParagraphId = schoolParagraphId;
            SubjectName = subjectName;
            PublisherName = publisherName;
            SchoolParagraphName = schoolParagraphName;
        }
    }

    /// <summary>
    /// Unlike TeacherGroupList, these group lists derive from ObservableRangeCollection.
    /// </summary>
    public class BagGroupList : ObservableRangeCollection<BagGroup>
    {

    }

    public class BagWkGroupList : ObservableRangeCollection<BagWkGroup>
    {

    }

    public class BagAllGroupList : ObservableRangeCollection<BagAllGroup>
    {

    }
}
