/*
 * Plain table-of-contents entry: ids, title, kid flag and path, all lower-case names except Lb.
 */
namespace ZenreVia.Models
{
    public class TocPath
    {
        public int Lb { get; set; }
        public long id { get; set; }
        public string title { get; set; }
        public int tocId { get; set; }
        public int courseId { get; set; }
        public bool kid { get; set; }
        public string tocpath { get; set; }
    }
}
