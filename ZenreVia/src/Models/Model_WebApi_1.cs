/*
 * Location lookup records from city down to school grade. Each level repeats the keys and names of
 * the levels above it, so a School carries its county and city without a further lookup.
 */
namespace ZenreVia.Models
{
    public class City
    {
        public int CityId { get; set; }
        public string CityKey { get; set; }
        public string CityName { get; set; }
    }
    
    public class County
    {
        public int CountyId { get; set; }
        /// <summary>
        /// Links a county to its city by the string CityKey, not by the int CityId.
        /// </summary>
        public string CityKey { get; set; }
        public string CountyKey { get; set; }
        public string CountyName { get; set; }

        public string CityName { get; set; }
    }

    public class School
    {
        public int SchoolId { get; set; }
        public string SchoolKey { get; set; }
        public string SchoolName { get; set; }

        public string CountyKey { get; set; }

        public string CountyName { get; set; }

        public string CityKey { get; set; }

        public string CityName { get; set; }
    }
    
    public class School_Grade
    {
        public int GradeId { get; set; }
        public int SchoolParagraphId { get; set; }
        public string GradeName { get; set; }
    }
}
