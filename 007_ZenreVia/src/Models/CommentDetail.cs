/*
 * Models a comment and its replies for display. CommentDetail carries the comment text, author,
 * date and counters, and nests reply comments of the same type in Childs, so one item can hold a
 * whole tree of replies. Setters route through SetProperty from BaseDataObject and then raise a
 * change notification under the property's own name. CommentCount is a plain record pairing a
 * CategoryId and ContentId with a comment total.
 */
using System;
using System.Collections.ObjectModel;


namespace ZenreVia.Models
{
    public class CommentDetail : BaseDataObject
    {
        private string _headUrl = string.Empty;
        private long _parentId;
        private string _commentText;
        private DateTime _createDate;
        private string _userName;
        private string _name;
        private string _email;
        private int _childCount;
        private int _likeCount;
        private int _resTotal;
        /// <summary>
        /// Created once with the object. Childs exposes only a getter, so replies are added to or
        /// removed from this same collection rather than replacing it, and a view bound to it sees
        /// each change through the collection's own events.
        /// </summary>
        private ObservableCollection<CommentDetail> _childs = new ObservableCollection<CommentDetail>();
        private string _resIconGlyph;
        private string _moreText;
        private bool _isLike;

        /// <summary>
        /// CommentId, CategoryId, ContentId and UserId are plain auto-properties with no change
        /// notification, so changing them after binding does not update views.
        /// </summary>
        public long CommentId { get; set; }

        public long ParentId
        {
            get
            {
                return _parentId;
            }
            set
            {
                SetProperty(ref _parentId, value);
                OnPropertyChanged(nameof(ParentId));
            }
        }
        public int CategoryId { get; set; }
        public long ContentId { get; set; }
        public Int32 UserId { get; set; }

        public String CommentText
        {
            get
            {
                return _commentText;
            }
            set
            {
                SetProperty(ref _commentText, value);
                OnPropertyChanged(nameof(CommentText));
            }
        }
        public DateTime CreateDate
        {
            get
            {
                return _createDate;
            }
            set
            {
                SetProperty(ref _createDate, value);
                OnPropertyChanged(nameof(CreateDate));
            }
        }
        public String UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                SetProperty(ref _userName, value);
                OnPropertyChanged(nameof(UserName));
            }
        }
        public String Name
        {
            get
            {
                return _name;
            }
            set
            {
                SetProperty(ref _name, value);
                OnPropertyChanged(nameof(Name));
            }
        }
        public String Email
        {
            get
            {
                return _email;
            }
            set
            {
                SetProperty(ref _email, value);
                OnPropertyChanged(nameof(Email));
            }
        }
        /// <summary>
        /// ChildCount, LikeCount and ResTotal are independent counters. Nothing here derives them
        /// from Childs, so they can differ from Childs.Count when set separately.
        /// </summary>
        public Int32 ChildCount
        {
            get
            {
                return _childCount;
            }
            set
            {
                SetProperty(ref _childCount, value);
                OnPropertyChanged(nameof(ChildCount));
            }
        }
        public Int32 LikeCount
        {
            get
            {
                return _likeCount;
            }
            set
            {
                SetProperty(ref _likeCount, value);
                OnPropertyChanged(nameof(LikeCount));
            }
        }
        public Int32 ResTotal
        {
            get
            {
                return _resTotal;
            }
            set
            {
                SetProperty(ref _resTotal, value);
                OnPropertyChanged(nameof(ResTotal));
            }
        }
        /// <summary>
        /// HeadUrl starts as an empty string, while the other string fields start as null.
        /// </summary>
        public string HeadUrl
        {
            get
            {
                return _headUrl;
            }
            set
            {
                SetProperty(ref _headUrl, value);
            }
        }
        public string ResIconGlyph
        {
            get
            {
                return _resIconGlyph;
            }
            set
            {
                SetProperty(ref _resIconGlyph, value);
                OnPropertyChanged(nameof(ResIconGlyph));
            }
        }
        public string MoreText
        {
            get
            {
                return _moreText;
            }
            set
            {
                SetProperty(ref _moreText, value);
                OnPropertyChanged(nameof(MoreText));
            }
        }
        /// <summary>
        /// IsLike is separate from LikeCount: toggling it does not change the count, which the code
        /// setting it must update as well.
        /// </summary>
        public bool IsLike
        {
            get
            {
                return _isLike;
            }
            set
            {
                SetProperty(ref _isLike, value);
                OnPropertyChanged(nameof(IsLike));
            }
        }
        public ObservableCollection<CommentDetail> Childs => _childs;
    }
    /// <summary>
    /// Plain per-content tally with no notification, keyed by the same CategoryId and ContentId
    /// pair that CommentDetail carries.
    /// </summary>
    public class CommentCount
    {
        public int CategoryId { get; set; }
        public long ContentId { get; set; }
        public int CommentsCount { get; set; }
    }
}
