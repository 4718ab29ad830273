/*
 * Plain course table-of-contents record. Nodes link by ParentId, and TocPath and TocIndex are kept
 * as given.
 */
namespace ZenreVia.Models
{
    public class Course_Toc
    {
        public int TocId { set; get; }
        public string TocTitle { set; get; }
        public int ParentId { set; get; }
        public string TocPath { set; get; }
        public int CourseId { set; get; }
        public bool Kid { set; get; }
        public int TocIndex { set; get; }
    }
}
