/*
 * Course lookup records: publisher, school paragraph, a paragraph with its course list, a course,
 * and View_Course with the paragraph name joined in.
 */
using System.Collections.Generic;
using XamControls.Helpers;

namespace ZenreVia.Models
{
    public class Publisher
    {
        public int PublisherId { get; set; }
        public string PublisherName { get; set; }
    }
    public class SchoolParagraph
    {
        public int SchoolParagraphId { get; set; }
        public string SchoolParagraphName { get; set; }
    }
    public class SchoolParagraphHasCourse
    {
        public int SchoolParagraphId { get; set; }
        public string SchoolParagraphName { get; set; }

        /// <summary>
        /// Not initialized, so Courses is null until set, and code reading it must check for null.
        /// </summary>
        public List<Course> Courses { get; set; }
    }
    public class Course
    {
        public int CourseId { get; set; }
        public int SchoolParagraphId { get; set; }
        public string CourseName { get; set; }
    }

    /// <summary>
    /// Derives from BaseDataObject, but its fields are auto-properties and never notify. Only Title
    /// in View_Course_Ext goes through SetProperty.
    /// </summary>
    public class View_Course:BaseDataObject
    {
        public int CourseId { get; set; }
        public int SchoolParagraphId { get; set; }
        public string CourseName { get; set; }
        public string SchoolParagraphName { get; set; }
    }

    public class View_Course_Ext : View_Course
    {
        private string _title;
        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }
    }
}
