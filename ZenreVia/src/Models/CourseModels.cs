/*
 * Defines course data objects: subjects, thematic courses with their versions and audit state, and
 * a tree of table-of-contents nodes. Most classes derive from BaseDataObject. Their display fields
 * go through SetProperty and then an explicit OnPropertyChanged call, while plain auto-properties
 * make no call at all. CourseThematicDetail owns a list of CourseThematicVersion entries, and
 * CourseThematicToc nodes nest through their Childs collection. In CourseThematicToc, assigning
 * ResName or DurationTime, or changing Childs, recomputes HasResource and AllowDelete. Those flags
 * therefore depend on the order in which the fields are set.
 */
using System;
using System.Collections.ObjectModel;
using XamControls.Helpers;

namespace ZenreVia.Models
{
    /// <summary>
    /// A subject row. Only SubjectName, SchoolParagraphName and ResCount make change calls, so a
    /// bound view does not follow changes to SubjectId or SchoolParagraphId.
    /// </summary>
    public class KcSubject:BaseDataObject
    {
        public int SubjectId { get; set; }
        public int SchoolParagraphId { get; set; }
        private string _subjectName;
        public string SubjectName
        {
            get
            {
                return _subjectName;
            }
            set
            {
                // OnPropertyChanged is called after SetProperty on every assignment, equal value
                // or not. Every notifying setter in this file uses the same pairing.
                SetProperty(ref _subjectName, value);
                OnPropertyChanged(nameof(SubjectName));
            }
        }
        private string _schoolParagraphName;
        public string SchoolParagraphName
        {
            get
            {
                return _schoolParagraphName;
            }
            set
            {
                SetProperty(ref _schoolParagraphName, value);
                OnPropertyChanged(nameof(SchoolParagraphName));
            }
        }

        private int _resCount;

        public int ResCount
        {
            get
            {
                return _resCount;
            }
            set
            {
                SetProperty(ref _resCount, value);
                OnPropertyChanged(nameof(ResCount));
            }
        }
    }

    /// <summary>
    /// Plain thematic record with auto-properties only, so it makes no change calls.
    /// CurrentThematicVersionId is nullable, unlike ThematicId and SubjectId, so code reading it
    /// must handle null.
    /// </summary>
    public class CourseThematic
    {
        public int ThematicId { get; set; }
        public int SubjectId { get; set; }
        public string ThematicName { get; set; }
        public string Description { get; set; }
        public int? CurrentThematicVersionId { get; set; }
        public int UserId { get; set; }
        public double Price { get; set; }
        public DateTime CreateDate { get; set; }
    }
    
    /// <summary>
    /// Repeats CourseThematic's fields and adds subject and paragraph names, a version's Major and
    /// Minor, audit fields and the list of versions. Only fields with backing fields notify. The
    /// ids, UserId, Price, CreateDate, Major, Minor, IsAudit and ResTotal are plain
    /// auto-properties.
    /// </summary>
    public class CourseThematicDetail : BaseDataObject
    {
        public int ThematicId { get; set; }
        public int SubjectId { get; set; }
        private string _thematicName;
        public string ThematicName
        {
            get
            {
                return _thematicName;
            }
            set
            {
                SetProperty(ref _thematicName, value);
                OnPropertyChanged(nameof(ThematicName));
            }
        }
        private string _description;
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                SetProperty(ref _description, value);
                OnPropertyChanged(nameof(Description));
            }
        }
        /// <summary>
        /// ThematicVersionId and CurrentThematicVersionId are separate nullable values, and no code
        /// here keeps them equal.
        /// </summary>
        public int? ThematicVersionId { get; set; }
        public int? CurrentThematicVersionId { get; set; }
        public int UserId { get; set; }
        public double Price { get; set; }
        public DateTime CreateDate { get; set; }
        private string _subjectName;
        public string SubjectName
        {
            get
            {
                return _subjectName;
            }
            set
            {
                SetProperty(ref _subjectName, value);
                OnPropertyChanged(nameof(SubjectName));
            }
        }
        private string _schoolParagraphName;
        public string SchoolParagraphName
        {
            get
            {
                return _schoolParagraphName;
            }
            set
            {
                SetProperty(ref _schoolParagraphName, value);
                OnPropertyChanged(nameof(SchoolParagraphName));
            }
        }
        /// <summary>
        /// Major and Minor are nullable here but plain ints in CourseThematicVersion. Copying a
        /// version into this object always yields values, while copying the other way needs a value
        /// for null.
        /// </summary>
        public int? Major { get; set; }
        public int? Minor { get; set; }
        public bool? IsAudit { get; set; }
        private bool? _isOnline;
        public bool? IsOnline
        {
            get
            {
                return _isOnline;
            }
            set
            {
                SetProperty(ref _isOnline, value);
                OnPropertyChanged(nameof(IsOnline));
            }
        }

        private bool? _allowAccess;
        public bool? AllowAccess
        {
            get
            {
                return _allowAccess;
            }
            set
            {
                SetProperty(ref _allowAccess, value);
                OnPropertyChanged(nameof(AllowAccess));
            }
        }
        public long? ThematicAuditId { get; set; }
        public int? ResTotal { get; set; }

        /// <summary>
        /// Nullable, so a bound view gets three states: null, true or false.
        /// </summary>
        private bool? _audiResult;

        public bool? AudiResult
        {
            get
            {
                return _audiResult;
            }
            set
            {
                SetProperty(ref _audiResult, value);
                OnPropertyChanged(nameof(AudiResult));
            }
        }


        private string _auditNote;
        public string AuditNote
        {
            get
            {
                return _auditNote;
            }
            set
            {
                SetProperty(ref _auditNote, value);
                OnPropertyChanged(nameof(AuditNote));
            }
        }
        private string _auditName;
        public string AuditName
        {
            get
            {
                return _auditName;
            }
            set
            {
                SetProperty(ref _auditName, value);
                OnPropertyChanged(nameof(AuditName));
            }
        }
        private DateTime? _versionCreateDate;
        public DateTime? VersionCreateDate
        {
            get
            {
                return _versionCreateDate;
            }
            set
            {
                SetProperty(ref _versionCreateDate, value);
                OnPropertyChanged(nameof(VersionCreateDate));
            }
        }
        /// <summary>
        /// Created once with the object and exposed without a setter, so callers fill or clear this
        /// same collection. Bindings to ThematicVersions never see it replaced.
        /// </summary>
        private ObservableRangeCollection<CourseThematicVersion> _thematicVersions = new ObservableRangeCollection<CourseThematicVersion>();
        public ObservableRangeCollection<CourseThematicVersion> ThematicVersions
        {
            get
            {
                return _thematicVersions;
            }
        }

        private bool _enableAllowAccess;
        public bool EnableAllowAccess
        {
            get { return _enableAllowAccess; }
            set { SetProperty(ref _enableAllowAccess, value);
                OnPropertyChanged(nameof(EnableAllowAccess));
            }
        }

        /// <summary>
        /// The setter makes no range check, so any int is stored, including negatives. Code that
        /// indexes with it must keep it in range itself.
        /// </summary>
        private int _versionSelectIndex;
        public int VersionSelectIndex
        {
            get { return _versionSelectIndex; }
            set
            {
                SetProperty(ref _versionSelectIndex, value);
                OnPropertyChanged(nameof(VersionSelectIndex));
            }
        }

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

    /// <summary>
    /// One version of a thematic course. Major, Minor and IsAudit are non-nullable here, and only
    /// IsOnline, AllowAccess and the three audit fields make change calls.
    /// </summary>
    public class CourseThematicVersion : BaseDataObject
    {
        public int ThematicVersionId { get; set; }
        public int ThematicId { get; set; }
        public int Major { get; set; }
        public int Minor { get; set; }
        public bool IsAudit { get; set; }

        private bool _isOnline;
        public bool IsOnline
        {
            get
            {
                return _isOnline;
            }
            set
            {
                SetProperty(ref _isOnline, value);
                OnPropertyChanged(nameof(IsOnline));
            }
        }

        private bool? _allowAccess;
        public bool? AllowAccess
        {
            get
            {
                return _allowAccess;
            }
            set
            {
                SetProperty(ref _allowAccess, value);
                OnPropertyChanged(nameof(AllowAccess));
            }
        }

        public DateTime CreateDate { get; set; }

        /// <summary>
        /// Gives the text form of a version. When Major and Minor are both 0, it returns a fixed
        /// Chinese prompt for creating a new version, so a 0.0 entry reads as that prompt. Every
        /// other pair is formatted as a version, for example Major 0, Minor 1 gives "v0.1".
        /// </summary>
        public override string ToString()
        {
            if (Major == 0 && Minor == 0)
            {
                return "创建新版本...";
            }
            else
            {
                // Minor is not padded: Major 2, Minor 10 gives "v2.10", and Major 2, Minor 1 gives
                // "v2.1".
                return $"v{Major}.{Minor}";
            }

        }
        public long? ThematicAuditId { get; set; }

        private bool? _audiResult;
        public bool? AudiResult
        {
            get
            {
                return _audiResult;
            }
            set
            {
                SetProperty(ref _audiResult, value);
                OnPropertyChanged(nameof(AudiResult));
            }
        }

        private string _auditNote;
        public string AuditNote
        {
            get
            {
                return _auditNote;
            }
            set
            {
                SetProperty(ref _auditNote, value);
                OnPropertyChanged(nameof(AuditNote));
            }
        }

        private string _auditName;
        public string AuditName
        {
            get
            {
                return _auditName;
            }
            set
            {
                SetProperty(ref _auditName, value);
                OnPropertyChanged(nameof(AuditName));
            }
        }
    }

    /// <summary>
    /// Node of a table-of-contents tree, holding a title, description, index, optional resource and
    /// child nodes in Childs. HasResource and AllowDelete are derived from other fields, while
    /// HasChild, IsExpand and FontSize change only when a caller sets them.
    /// </summary>
    public class CourseThematicToc : BaseDataObject
    {
        /// <summary>
        /// Subscribes to the node's own Childs, so adding, removing or clearing a child recomputes
        /// AllowDelete. Childs is never replaced, so this one subscription lasts as long as the
        /// node.
        /// </summary>
        public CourseThematicToc()
        {
            Childs.CollectionChanged += Childs_CollectionChanged;
        }

        private void Childs_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            
            // A node may be deleted only when it has no resource and no children. For example,
            // removing the last child of a node without a resource turns AllowDelete from false to
            // true. The check uses the current HasResource value.
            AllowDelete = (!HasResource) && ((Childs.Count == 0));
        }

        public int ThematicTocId { get; set; }
        public int ThematicVersionId { get; set; }
        private int _parentId;
        public int ParentId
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
        private string _title;
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                SetProperty(ref _title, value);
                OnPropertyChanged(nameof(Title));
            }
        }
        private string _description;
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                SetProperty(ref _description, value);
                OnPropertyChanged(nameof(Description));
            }
        }
        private int _tocIndex;
        public int TocIndex
        {
            get { return _tocIndex; }
            set
            {
                SetProperty(ref _tocIndex, value);
                OnPropertyChanged(nameof(TocIndex));
            }
        }

        private int _resType;
        public int ResType
        {
            get { return _resType; }
            set
            {
                SetProperty(ref _resType, value);
                OnPropertyChanged(nameof(ResType));
            }
        }

        /// <summary>
        /// Starts with a fixed glyph string, so ResIconGlyph is non-null on a new node. Nothing
        /// here changes it when ResType or ResName changes.
        /// </summary>
        private string _resIconGlyph = "\uF01D";
        public string ResIconGlyph
        {
            get { return _resIconGlyph; }
            set
            {
                SetProperty(ref _resIconGlyph, value);
                OnPropertyChanged(nameof(ResIconGlyph));
            }
        }

        private string _resName;
        public string ResName
        {
            get { return _resName; }
            set
            {
                SetProperty(ref _resName, value);
                // Null or "" clears HasResource even when DurationTime is set, so whichever of
                // ResName and DurationTime is assigned last decides the flag. For example,
                // DurationTime "05:00" then ResName "" leaves HasResource false, while the reverse
                // order leaves it true.
                if (string.IsNullOrEmpty(value))
                {
                    HasResource = false; 
                }
                else
                {
                    HasResource = true; 
                }
                // AllowDelete is recomputed right after HasResource so the two stay in step.
                // Childs.Count covers children that were added before the name.
                AllowDelete =  (!HasResource) && (Childs.Count==0);
                OnPropertyChanged(nameof(ResName));
            }
        }

        private string _durationTime;

        /// <summary>
        /// Same rule as ResName, except that an empty DurationTime leaves HasResource true while
        /// ResName is set.
        /// </summary>
        public string DurationTime
        {
            get { return _durationTime; }
            set {
                SetProperty(ref _durationTime, value);
                if (string.IsNullOrEmpty(value) && string.IsNullOrEmpty(_resName))
                {
                    HasResource = false;
                }
                else
                {
                    HasResource = true;
                }
                AllowDelete = (!HasResource) && (Childs.Count == 0);
                OnPropertyChanged(nameof(DurationTime));
            }
        }

        /// <summary>
        /// Read-only property over one collection, so children are added and removed in place.
        /// HasChild is not derived from it and must be set separately.
        /// </summary>
        private ObservableCollection<CourseThematicToc> _childs = new ObservableCollection<CourseThematicToc>();
        public ObservableCollection<CourseThematicToc> Childs
        {
            get { return _childs; }
        }
        private bool _hasChild;

        public bool HasChild
        {
            get { return _hasChild; }
            set { SetProperty(ref _hasChild, value);
                OnPropertyChanged(nameof(HasChild));
            }
        }

        /// <summary>
        /// Public setter: assigning HasResource directly does not recompute AllowDelete.
        /// AllowDelete is recomputed only when ResName or DurationTime is assigned or Childs
        /// changes.
        /// </summary>
        private bool _hasReource;
        public bool HasResource
        {
            get { return _hasReource; }
            set
            {
                SetProperty(ref _hasReource, value);
                OnPropertyChanged(nameof(HasResource));
            }
        }

        /// <summary>
        /// Stays false on a new node until ResName, DurationTime or Childs changes, even though a
        /// fresh node has neither a resource nor children.
        /// </summary>
        private bool _allowDelete;

        public bool AllowDelete
        {
            get { return _allowDelete; }
            set { SetProperty(ref _allowDelete, value);
                OnPropertyChanged(nameof(AllowDelete));
            }
        }

        private bool _isExpand;

        public bool IsExpand
        {
            get { return _isExpand; }
            set { SetProperty(ref _isExpand, value);
                OnPropertyChanged(nameof(IsExpand));
            }
        }
        
        /// <summary>
        /// Starts at 0 until a caller sets it.
        /// </summary>
        private double _fontSize;

        public double FontSize
        {
            get { return _fontSize; }
            set { SetProperty(ref _fontSize, value);
                OnPropertyChanged(nameof(FontSize));
            }
        }


    }
}
