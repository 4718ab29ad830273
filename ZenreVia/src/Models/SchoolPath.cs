/*
 * Plain record pairing an int Lb with a string key and name.
 */
namespace ZenreVia.Models
{
    public class SchoolPath
    {
        public int Lb { get; set; }
        public string CodeKey { get; set; }

        public string CodeName { get; set; }
    }
}
