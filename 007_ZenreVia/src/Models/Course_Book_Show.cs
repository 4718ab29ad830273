/*
 * A display row for one book inside a BagGroup, BagWkGroup or BagAllGroup.
 */
namespace ZenreVia.Models
{
    public class Course_Book_Show : BaseDataObject
    {
        public int TocId { get; set; }
        public string TocTitle { get; set; }
        public string CourseName { get; set; }
        public string SchoolParagraphName { get; set; }
        public string PriceString { get; set; }
        public int CurrentPage { get; set; }

        /// <summary>
        /// Only LearnCount and ResCount go through SetProperty. The other members are plain
        /// auto-properties, so updates to them after display skip SetProperty's handling.
        /// </summary>
        private int _learnCount; 
        public int LearnCount
        {
            get { return _learnCount; }
            set { SetProperty(ref _learnCount, value); }
        }

        private int _resCount;
        public int ResCount
        {
            get { return _resCount; }
            set { SetProperty(ref _resCount, value); }
        }

    }


    
}
