/*
 * View_ResourceLearn_Search is a flat record of one learning resource, with table-of-contents,
 * course, author, rating, price and purchase data. ResourceOtherInfo is a plain record of a titled
 * URL with an Lb number.
 */
using System;
namespace ZenreVia.Models
{
    public class View_ResourceLearn_Search : BaseDataObject
    {
        public long ResLearnId { get; set; }
        public int TocId { get; set; }
        public int UserId { get; set; }
        public string HeadTitle { get; set; }
        public string KeyWord { get; set; }
        public string Description { get; set; }
        public DateTime CreateDate { get; set; }
        public bool IsAudit { get; set; }
        public int Rating { get; set; }
        public long VisitCount { get; set; }
        public string TocTitle { get; set; }
        public string TocPath { get; set; }
        public int SchoolParagraphId { get; set; }
        public string CourseName { get; set; }
        public string SchoolParagraphName { get; set; }
        public int CourseId { get; set; }
        public string Name { get; set; }
        public int? QuestionCount { get; set; }
        public decimal Price { get; set; }
        public long ReCount { get; set; }

        /// <summary>
        /// IsPurchase is a plain flag, and nothing here ties it to Price.
        /// </summary>
        public bool IsPurchase { get; set; }


        /// <summary>
        /// CommentsCount is the only member that goes through SetProperty, and an unconditional
        /// OnPropertyChanged follows it.
        /// </summary>
        private int _commentsCount;
        public int CommentsCount
        {
            get { return _commentsCount; }
            set
            {
                SetProperty(ref _commentsCount, value);
                OnPropertyChanged(nameof(CommentsCount));
            }
        }

    }

    public class ResourceOtherInfo
    {
        public long ResourceOtherId { get; set; }
        public int Lb { get; set; }
        public string HeadTitle { get; set; }
        public string Url { get; set; }
    }
}
