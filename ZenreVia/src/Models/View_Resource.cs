/*
 * Bindable resource row holding ids, text, media file paths, audit, rating and visit data, Toc and
 * course names, and price. Only DurationTime, PriceString, IsSelected, MediaImageUrl and
 * CommentsCount go through SetProperty; the rest are plain auto-properties that do not notify.
 */
using System;
using XamControls;
using XamControls.Helpers;

namespace ZenreVia.Models
{
    public class View_Resource : BaseDataObject
    {
        public long ResourceId { set; get; }
        public int TocId { set; get; }
        public int UserId { set; get; }
        public string HeadTitle { set; get; }
        public string KeyWord { set; get; }
        public string Description { set; get; }
        public string MediaFile { set; get; }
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
        public string AppraisalResult { set; get; }
        public long ReCount { set; get; }
        private string _DurationTime;
        private string _PriceString;
        private bool _isSelected;
        private string _mediaImageUrl;
        /// <summary>
        /// MediaFile, MediaFile_water and MediaFile_water_Low are three separate paths, with
        /// water_status stored beside them, and no choice between them is made here.
        /// </summary>
        public string MediaFile_water { set; get; }
        public string MediaFile_water_Low { set; get; }
        public int water_status { set; get; }
        /// <summary>
        /// Price is the decimal amount and PriceString is separate bindable text; nothing here
        /// formats one from the other.
        /// </summary>
        public decimal Price { set; get; }
        public string InFolder { set; get; }
        public string DurationTime
        {
            get => _DurationTime;
            set => SetProperty(ref _DurationTime, value);
        }
        public string PriceString
        {
            get => _PriceString;
            set => SetProperty(ref _PriceString, value);
        }
        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }
        public string MediaImageUrl
        {
            get => _mediaImageUrl;
            set => SetProperty(ref _mediaImageUrl, value);
        }
        private int _commentsCount;
        public int CommentsCount
        {
            get => _commentsCount;
            // CommentsCount calls OnPropertyChanged() after SetProperty, which no other property
            // in this type does.
            set { SetProperty(ref _commentsCount, value); OnPropertyChanged(); }
        }
    }
}
