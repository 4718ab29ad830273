/*
 * Bindable row for learn resource search results, with ids, text, audit, rating, visit counts, Toc
 * and course names, price and an IsPurchase flag. Only CommentsCount notifies, calling
 * OnPropertyChanged() after SetProperty.
 */
using System;
using XamControls;
using XamControls.Helpers;

namespace ZenreVia.Models
{
    public class View_ResourceLearn_Search : BaseDataObject
    {
        public long ResLearnId { set; get; }
        public int TocId { set; get; }
        public int UserId { set; get; }
        public string HeadTitle { set; get; }
        public string KeyWord { set; get; }
        public string Description { set; get; }
        public DateTime CreateDate { set; get; }
        public bool IsAudit { set; get; }
        public int Rating { set; get; }
        public long VisitCount { set; get; }
        public string TocTitle { set; get; }
        public string TocPath { set; get; }
        public int SchoolParagraphId { set; get; }
        public string CourseName { set; get; }
        public string SchoolParagraphName { set; get; }
        public int CourseId { set; get; }
        public string Name { set; get; }
        /// <summary>
        /// QuestionCount is nullable, so null stays distinct from zero.
        /// </summary>
        public int? QuestionCount { set; get; }
        public decimal Price { set; get; }
        private int _commentsCount;
        public long ReCount { set; get; }
        public int CommentsCount
        {
            get => _commentsCount;
            set { SetProperty(ref _commentsCount, value); OnPropertyChanged(); }
        }
        /// <summary>
        /// IsPurchase is a plain property, so changing it on a shown row raises no notification.
        /// </summary>
        public bool IsPurchase { set; get; }
    }
}
