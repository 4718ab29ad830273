/*
 * View_Resource is a flat bindable record of one resource with its table-of-contents, course,
 * author, media file, audit, rating, visit and price data, and View_Resource_Ext adds BagTocId.
 * Most members are plain auto-properties. Only the duration, price text, selection, image URL and
 * comment count go through SetProperty.
 */
using System;

namespace ZenreVia.Models
{
    public class View_Resource : BaseDataObject
    {
        public long ResourceId { get; set; }
        public int TocId { get; set; }
        public int UserId { get; set; }
        public string HeadTitle { get; set; }
        public string KeyWord { get; set; }
        public string Description { get; set; }
        public string MediaFile { get; set; }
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
        /// <summary>
        /// QuestionCount is nullable, so an absent count stays null instead of 0.
        /// </summary>
        public int? QuestionCount { get; set; }
        public string AppraisalResult { get; set; }
        public long ReCount { get; set; }
        /// <summary>
        /// The two MediaFile_water members and water_status are stored as given, and nothing here
        /// relates them to MediaFile.
        /// </summary>
        public string MediaFile_water { get; set; }
        public string MediaFile_water_Low { get; set; }
        public int water_status { get; set; }
        /// <summary>
        /// Price is a decimal, while PriceString holds separate display text that is not derived
        /// from it here.
        /// </summary>
        public decimal Price { get; set; }
        public string InFolder { get; set; }


        private string _DurationTime;
        public string DurationTime
        {
            get { return _DurationTime; }
            set
            {
                SetProperty(ref _DurationTime, value);
            }
        }

        private string _PriceString;
        public string PriceString
        {
            get { return _PriceString; }
            set
            {
                SetProperty(ref _PriceString, value);
            }
        }

        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                SetProperty(ref _isSelected, value);
            }
        }

        private string _mediaImageUrl;
        public string MediaImageUrl
        {
            get { return _mediaImageUrl; }
            set
            {
                SetProperty(ref _mediaImageUrl, value);
            }
        }

        /// <summary>
        /// CommentsCount's setter calls OnPropertyChanged after SetProperty on every assignment,
        /// unlike the other observable members.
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

    public class View_Resource_Ext : View_Resource
    {
        public int BagTocId { get; set; }
    }
}
