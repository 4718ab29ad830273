/*
 * Plain record with an int Lb, an int Id and a title.
 */
namespace ZenreVia.Models
{
    public class SchoolGradePath
    {
        public int Lb { get; set; }
        public int Id { get; set; }
        public string Title { get; set; }
    }
}
