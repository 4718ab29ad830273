/*
 * Bindable description of a course video, with title, keywords, duration, category, price,
 * subject, school paragraph, creation date and comment count. The text, date and count fields go
 * through SetProperty followed by an unconditional OnPropertyChanged() call. Ids, ResName, UserId,
 * Price and ResTotal are plain auto-properties that never notify a bound view.
 */
using System;
using XamControls;
using XamControls.Helpers;

namespace ZenreVia.Models
{
    public class CourseVideoDetail : BaseDataObject
    {
        public int VideoId { set; get; }
        private string _headTitle;
        public string HeadTitle { set { SetProperty(ref _headTitle, value); OnPropertyChanged(); } get => _headTitle; }
        private string _keyWord;
        public string KeyWord { set { SetProperty(ref _keyWord, value); OnPropertyChanged(); } get => _keyWord; }
        private string _description;
        public string Description { set { SetProperty(ref _description, value); OnPropertyChanged(); } get => _description; }
        public string ResName { set; get; }
        private string _durationTime;
        /// <summary>
        /// DurationTime is held as text, not as a TimeSpan, so no parsing or formatting of it
        /// happens here.
        /// </summary>
        public string DurationTime { set { SetProperty(ref _durationTime, value); OnPropertyChanged(); } get => _durationTime; }
        public int VideoCategoryId { set; get; }
        private string _videoCategoryName;
        public string VideoCategoryName { set { SetProperty(ref _videoCategoryName, value); OnPropertyChanged(); } get => _videoCategoryName; }
        public int UserId { set; get; }
        public decimal Price { set; get; }
        private string _subjectName;
        public string SubjectName { set { SetProperty(ref _subjectName, value); OnPropertyChanged(); } get => _subjectName; }
        private string _schoolParagraphName;
        public string SchoolParagraphName { set { SetProperty(ref _schoolParagraphName, value); OnPropertyChanged(); } get => _schoolParagraphName; }
        private DateTime _createDate;
        public DateTime CreateDate {
            set { SetProperty(ref _createDate, value); OnPropertyChanged(); } get => _createDate; }
        /// <summary>
        /// ResTotal is nullable, so null stays distinct from zero and readers must handle the
        /// missing case.
        /// </summary>
        public int? ResTotal { set; get; }
        public int SubjectId { set; get; }
        public int SchoolParagraphId { set; get; }
        private int _commentsCount;
        /// <summary>
        /// CommentsCount lists its getter before its setter but works the same way as the other
        /// notifying properties.
        /// </summary>
        public int CommentsCount
        {
            get => _commentsCount;
            set { SetProperty(ref _commentsCount, value); OnPropertyChanged(); }
        }
    }
}
