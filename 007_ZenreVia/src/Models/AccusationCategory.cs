/*
 * Plain data holder pairing a numeric AcId with an optional AcTitle.
 */
namespace ZenreVia.Models
{
    public class AccusationCategory
    {
        public AccusationCategory() 
        {
        }
        public int AcId { get; set; }
        public string? AcTitle { get; set; }
    }
}
