/*
 * Bindable models for course videos: CourseVideoCategory names a category, and CourseVideoDetail
 * carries one video's text, category, subject, date, price and counts. Most text, date and count
 * setters pass the value to SetProperty and then call OnPropertyChanged for the same property.
 * Ids, price and the resource name are plain auto-properties.
 */
using System;

namespace ZenreVia.Models
{
    public class CourseVideoCategory : BaseDataObject
    {
        /// <summary>
        /// VideoCategoryId is plain, so only the name goes through SetProperty and
        /// OnPropertyChanged.
        /// </summary>
        public int VideoCategoryId { get; set; }


        private string _videoCategoryName;
        public string VideoCategoryName
        {
            get { return _videoCategoryName; }
            set
            {
                // OnPropertyChanged runs after SetProperty on every assignment, even when the
                // value is unchanged.
                SetProperty(ref _videoCategoryName, value);
                OnPropertyChanged(nameof(VideoCategoryName));
            }
        }
        

    }


    public class CourseVideoDetail : BaseDataObject
    {
        public int VideoId { get; set; }

        private string _headTitle;
        public string HeadTitle
        {
            get { return _headTitle; }
            set
            {
                // Uses the same two-step setter as VideoCategoryName: SetProperty, then an
                // unconditional OnPropertyChanged with the nameof string, which stays in step if
                // the property is renamed.
                SetProperty(ref _headTitle, value);
                OnPropertyChanged(nameof(HeadTitle));
            }
        }

        private string _keyWord;
        public string KeyWord
        {
            get { return _keyWord; }
            set
            {
                SetProperty(ref _keyWord, value);
                OnPropertyChanged(nameof(KeyWord));
            }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set
            {
                SetProperty(ref _description, value);
                OnPropertyChanged(nameof(Description));
            }
        }
        private string _durationTime;
        public string DurationTime
        {
            get { return _durationTime; }
            set
            {
                SetProperty(ref _durationTime, value);
                OnPropertyChanged(nameof(DurationTime));
            }
        }

  

        private string _videoCategoryName;
        public string VideoCategoryName
        {
            get { return _videoCategoryName; }
            set
            {
                SetProperty(ref _videoCategoryName, value);
                OnPropertyChanged(nameof(VideoCategoryName));
            }
        }

        private string _subjectName;
        public string SubjectName
        {
            get { return _subjectName; }
            set
            {
                SetProperty(ref _subjectName, value);
                OnPropertyChanged(nameof(SubjectName));
            }
        }
        private string _schoolParagraphName;
        public string SchoolParagraphName
        {
            get { return _schoolParagraphName; }
            set
            {
                SetProperty(ref _schoolParagraphName, value);
                OnPropertyChanged(nameof(SchoolParagraphName));
            }
        }

        /// <summary>
        /// ResName and the id members below have no backing fields, so assigning them bypasses
        /// SetProperty.
        /// </summary>
        public string ResName { get; set; }

        public int VideoCategoryId { get; set; }

        public int UserId { get; set; }

   
        /// <summary>
        /// CreateDate holds DateTime.MinValue until it is set.
        /// </summary>
        private DateTime _createDate;
        public DateTime CreateDate
        {
            get { return _createDate; }
            set
            {
                SetProperty(ref _createDate, value);
                OnPropertyChanged(nameof(CreateDate));
            }
        }

        public decimal Price { get; set; }

        /// <summary>
        /// ResTotal is nullable, so a missing total stays null instead of becoming 0.
        /// </summary>
        public int? ResTotal { get; set; }

        public int SubjectId { get; set; }

        public int SchoolParagraphId { get; set; }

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

        /// <summary>
        /// MediaImageUrl is the one property here whose setter calls SetProperty alone, without the
        /// extra OnPropertyChanged.
        /// </summary>
        private string _mediaImageUrl;
        public string MediaImageUrl
        {
            get { return _mediaImageUrl; }
            set
            {
                SetProperty(ref _mediaImageUrl, value);
            }
        }
    }
}
