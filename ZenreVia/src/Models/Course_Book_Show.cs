/*
 * Display models for Toc entries and the grouped sections that hold them. Course_Book_Show is one
 * row, with LearnCount and ResCount going through SetProperty. BagGroup, BagWkGroup and
 * BagAllGroup are observable collections of such rows that also carry a header, which their
 * parameterized constructors build from course or subject names. The parameterless constructors
 * leave every header field null or zero.
 */
using System;
using System.Collections.Generic;
using XamControls.Helpers;

namespace ZenreVia.Models
{
    public class Course_Book_Show: BaseDataObject
    {
        public int TocId { set; get; }
        public string TocTitle { set; get; }
        public string CourseName { set; get; }
        public string SchoolParagraphName { set; get; }
        public string PriceString { set; get; }
        /// <summary>
        /// CurrentPage is a plain property, so unlike LearnCount and ResCount its later changes are
        /// not announced to a bound view.
        /// </summary>
        public int CurrentPage { set; get; }
        private int _learnCount;
        public int LearnCount
        {
            get => _learnCount;
            set => SetProperty(ref _learnCount, value);
        }
        private int _resCount;
        public int ResCount
        {
            get => _resCount;
            set => SetProperty(ref _resCount, value);
        }
    }
    public class BagGroup : System.Collections.ObjectModel.ObservableCollection<Course_Book_Show>
    {
        public string GroupName { get; set; }
        public int CourseId { get; set; }
        public int SchoolParagraphId { get; set; }
        public string CourseName { get; set; }
        public string SchoolParagraphName { get; set; }
        public BagGroup() : base()
        {

        }
        /// <summary>
        /// base(list) copies the items at construction, so later changes to the source sequence do
        /// not show here; a null list throws ArgumentNullException in the base constructor.
        /// </summary>
        public BagGroup(int courseId
            , int schoolParagraphId
            , string courseName
            , string schoolParagraphName
            , IEnumerable<Course_Book_Show> list) : base(list)
        {
            // For example, schoolParagraphName "S" and courseName "C" give GroupName "S - C". A
            // null part concatenates as empty, so a null courseName gives "S - ".
            GroupName = schoolParagraphName + " - " + courseName;
            CourseId = courseId;
            SchoolParagraphId = schoolParagraphId;
            CourseName = courseName;
            SchoolParagraphName = schoolParagraphName;
        }
    }
    public class Course_BookWk_Ext : Course_Book
    {
        public int CurrentPage { set; get; }
        public DateTime LastUpdateTime { set; get; }
    }
    public class BagWkGroup : System.Collections.ObjectModel.ObservableCollection<Course_Book_Show>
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
        /// Construction and the GroupName format match BagGroup, so "S" and "C" give "S - C"; the
        /// two types differ only in name.
        /// </summary>
        public BagWkGroup(int courseId
            , int schoolParagraphId
            , string courseName
            , string schoolParagraphName
            , IEnumerable<Course_Book_Show> list) : base(list)
        {
            GroupName = schoolParagraphName + " - " + courseName;
            CourseId = courseId;
            SchoolParagraphId = schoolParagraphId;
            CourseName = courseName;
            SchoolParagraphName = schoolParagraphName;
        }
    }
    public class BagAllGroup : System.Collections.ObjectModel.ObservableCollection<Course_Book_Show>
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
        public BagAllGroup(
            int courseId
            ,int schoolParagraphId
            , string subjectName
            , string publisherName
            , string schoolParagraphName
            , IEnumerable<Course_Book_Show> list) : base(list)
        {
            // When publisherName equals the literal "(未知)", the publisher is dropped, so "S" and
            // subject "B" give "S-B". Otherwise the publisher is appended in full-width brackets,
            // so publisher "P" gives "S-B（P）". The separator here has no spaces, unlike " - " in
            // BagGroup.
            GroupName = publisherName == "(未知)" ? schoolParagraphName + "-" + subjectName : schoolParagraphName + "-" + subjectName + "（" + publisherName + "）";
            CourseId = courseId;
            SchoolParagraphId = schoolParagraphId;
            SubjectName = subjectName;
            PublisherName = publisherName;
            SchoolParagraphName = schoolParagraphName;
        }
    }
}
