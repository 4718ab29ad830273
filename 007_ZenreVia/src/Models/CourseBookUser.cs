/*
 * Plain data for a course book entry: CourseBookUser carries table-of-contents, course, subject,
 * publisher and school-paragraph ids with their names and two counts, and CourseBookUserExt adds a
 * current page and a last update time.
 */
using System;

namespace ZenreVia.Models
{
    public class CourseBookUser
    {
        public int TocId { get; set; }
        public string TocTitle { get; set; }
        public int TocIndex { get; set; }
        public int CourseId { get; set; }
        public int PublisherId { get; set; }
        public int SubjectId { get; set; }
        public int SchoolParagraphId { get; set; }
        public string SubjectName { get; set; }
        public string PublisherName { get; set; }
        public string SchoolParagraphName { get; set; }
        public int LearnCount { get; set; }
        public int ResCount { get; set; }
    }

    public class CourseBookUserExt : CourseBookUser
    {
        public int CurrentPage { get; set; }
        public DateTime LastUpdateTime { get; set; }
    }
}
