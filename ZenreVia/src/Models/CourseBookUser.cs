/*
 * Plain data holders for a Toc entry with its course, publisher, subject and school paragraph ids
 * and names, plus LearnCount and ResCount. CourseBookUserExt keeps all of these and adds
 * CurrentPage and LastUpdateTime.
 */
using System;

namespace ZenreVia.Models
{
    public class CourseBookUser
    {
        public int TocId { set; get; }
        public string TocTitle { set; get; }
        public int TocIndex { set; get; }
        public int CourseId { set; get; }
        
        public int PublisherId { set; get; }
        public int SubjectId { set; get; }
        public int SchoolParagraphId { set; get; }
        public string SubjectName { set; get; }
        public string PublisherName { set; get; }
        public string SchoolParagraphName { set; get; }
        public int LearnCount { set; get; }
        public int ResCount { set; get; }
    }
    public class CourseBookUserExt : CourseBookUser
    {
        public int CurrentPage { set; get; }
        public DateTime LastUpdateTime { set; get; }
    }
}
