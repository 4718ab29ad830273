/*
 * A plain record of one keyword text with its id, course and user.
 */
namespace ZenreVia.Models
{
    public class ResourceKeyWord
    {
        public long KeyWordId { get; set; }
        public int CourseId { get; set; }
        public int UserId { get; set; }
        public string KeyWord { get; set; }
    }
}
