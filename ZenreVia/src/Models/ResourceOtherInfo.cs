/*
 * Plain record of an extra resource link, with an id, Lb, a title and a Url.
 */
namespace ZenreVia.Models
{
    public class ResourceOtherInfo
    {
        public long ResourceOtherId { set; get; }
        public int Lb { set; get; }
        public string HeadTitle { set; get; }
        public string Url { set; get; }
    }
}
