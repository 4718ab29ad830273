/*
 * Holds one table-of-contents node's id, depth, Lb number and title.
 */
namespace ZenreVia.Models
{
    public class RootTocPath:BaseDataObject
    {
        public int TocId { get; set; }
        public int TocDepth { get; set; }
        public int Lb { get; set; }
        public string Title { get; set; }
    }
}
