/*
 * Data models for subjects, thematic courses and their versions, table-of-contents nodes, schools,
 * grades, users, orders, course resources and discussion entries. Classes deriving from
 * BaseDataObject or ObservableObject send selected setters through SetProperty, and many of those
 * setters then call OnPropertyChanged with the property name. Every other property is a plain
 * auto-property that raises nothing. In CourseThematicToc, the ResName and DurationTime setters
 * and any change to its Childs collection recompute HasResource and AllowDelete.
 * CourseThematicDetail owns a collection of CourseThematicVersion entries, whose ToString returns
 * a version label, and SchoolParagraphGroup nests KcSubject items into groups that
 * SchoolParagraphGroupList collects.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using ZenreVia.Helpers;

namespace ZenreVia.Models
{
    /// <summary>
    /// 教材者结果
    /// </summary>
    public class KcSubject : BaseDataObject
    {
        /// <summary>
        /// SubjectId and SchoolParagraphId are plain auto-properties and raise no change
        /// notification. Only SubjectName, SchoolParagraphName and ResCount go through SetProperty
        /// followed by an explicit OnPropertyChanged.
        /// </summary>
        public int SubjectId { get; set; }

        public int SchoolParagraphId { get; set; }

        private string _subjectName;
        public string SubjectName
        {
            get { return _subjectName; }
            set
            {
                // SetProperty runs first, and then OnPropertyChanged("SubjectName") is raised
                // unconditionally, so listeners get this name even when the new value equals the
                // old one. The string must match the property name exactly, so renaming the
                // property means renaming the string too. The same two-step pattern repeats in
                // most setters of the BaseDataObject classes below.
                SetProperty(ref _subjectName, value);
                OnPropertyChanged("SubjectName");
            }
        }

        private string _schoolParagraphName;
        public string SchoolParagraphName
        {
            get { return _schoolParagraphName; }
            set
            {
                SetProperty(ref _schoolParagraphName, value);
                OnPropertyChanged("SchoolParagraphName");
            }
        }

        private int _resCount;
        public int ResCount
        {
            get { return _resCount; }
            set
            {
                // Any int is stored as given, including zero and negative values. Nothing in this
                // class counts resources; the value comes from whoever assigns it.
                SetProperty(ref _resCount, value);
                OnPropertyChanged("ResCount");
            }
        }
    }

    /// <summary>
    /// 专题
    /// </summary>
    public class CourseThematic
    {
        /// <summary>
        /// Plain record with no change notification, unlike CourseThematicDetail, which repeats
        /// these fields and adds bindable subject, version and audit data. CurrentThematicVersionId
        /// is nullable, so it can be absent.
        /// </summary>
        public int ThematicId { get; set; }
        public int SubjectId { get; set; }
        public string ThematicName { get; set; }
        public string Description { get; set; }
        public int? CurrentThematicVersionId { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// Price is a double, so sums and comparisons on it use binary floating point, while the
        /// order classes further down keep amounts as decimal.
        /// </summary>
        public double Price { get; set; }
        public DateTime CreateDate { get; set; }
    }

    /// <summary>
    /// 专题白明细
    /// </summary>
    public class CourseThematicDetail : BaseDataObject
    {
        /// <summary>
        /// ThematicId and SubjectId are plain. The names, description, online and access flags, and
        /// audit fields below notify through SetProperty plus OnPropertyChanged. Many ids and flags
        /// are nullable here so that an absent value stays null instead of 0 or false.
        /// </summary>
        public int ThematicId { get; set; }
        public int SubjectId { get; set; }

        private string _thematicName;
        public string ThematicName
        {
            get { return _thematicName; }
            set
            {
                SetProperty(ref _thematicName, value);
                OnPropertyChanged("ThematicName");
            }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set
            {
                SetProperty(ref _description, value);
                OnPropertyChanged("Description");
            }
        }
        /// <summary>
        /// ThematicVersionId and CurrentThematicVersionId are kept as separate nullable values, and
        /// nothing in this class ties either of them to an entry in ThematicVersions.
        /// </summary>
        public int? ThematicVersionId { get; set; }
        public int? CurrentThematicVersionId { get; set; }
        public int UserId { get; set; }
        public double Price { get; set; }
        public DateTime CreateDate { get; set; }

        private string _subjectName;
        public string SubjectName
        {
            get { return _subjectName; }
            set
            {
                SetProperty(ref _subjectName, value);
                OnPropertyChanged("SubjectName");
            }
        }

        private string _schoolParagraphName;
        public string SchoolParagraphName
        {
            get { return _schoolParagraphName; }
            set
            {
                SetProperty(ref _schoolParagraphName, value);
                OnPropertyChanged("SchoolParagraphName");
            }
        }

        /// <summary>
        /// Major, Minor and IsAudit are nullable here but non-nullable in CourseThematicVersion.
        /// Copying one of these values into a version therefore needs an explicit value for the
        /// null case, or the conversion from int? or bool? throws when the value is null.
        /// </summary>
        public int? Major { get; set; }
        public int? Minor { get; set; }
        public bool? IsAudit { get; set; }

        private bool? _isOnline;
        /// <summary>
        /// Three-state flag: null is distinct from false. Bindings or code that test it must handle
        /// all three values.
        /// </summary>
        public bool? IsOnline
        {
            get { return _isOnline; }
            set
            {
                SetProperty(ref _isOnline, value);
                OnPropertyChanged("IsOnline");
            }
        }

        private bool? _allowAccess;
        public bool? AllowAccess
        {
            get { return _allowAccess; }
            set
            {
                SetProperty(ref _allowAccess, value);
                OnPropertyChanged("AllowAccess");
            }
        }
        /// <summary>
        /// Plain nullable values with no notification. Changing them after a view has read them
        /// does not refresh that view.
        /// </summary>
        public long? ThematicAuditId { get; set; }
        public int? ResTotal { get; set; }

        private bool? _audiResult;
        /// <summary>
        /// Nullable result, so null is a third state alongside true and false. The name is used as
        /// it stands in both the property and its OnPropertyChanged string.
        /// </summary>
        public bool? AudiResult
        {
            get { return _audiResult; }
            set
            {
                SetProperty(ref _audiResult, value);
                OnPropertyChanged("AudiResult");
            }
        }

        private string _auditNote;
        public string AuditNote
        {
            get { return _auditNote; }
            set
            {
                SetProperty(ref _auditNote, value);
                OnPropertyChanged("AuditNote");
            }
        }

        private string _auditName;
        public string AuditName
        {
            get { return _auditName; }
            set
            {
                SetProperty(ref _auditName, value);
                OnPropertyChanged("AuditName");
            }
        }

        private DateTime? _versionCreateDate;
        public DateTime? VersionCreateDate
        {
            get { return _versionCreateDate; }
            set
            {
                SetProperty(ref _versionCreateDate, value);
                OnPropertyChanged("VersionCreateDate");
            }
        }

        /// <summary>
        /// Created once as an empty collection and exposed without a setter, so the property is
        /// never null. Callers fill or clear this same instance instead of replacing it, which
        /// keeps any existing binding or subscription attached to it.
        /// </summary>
        private ObservableRangeCollection<CourseThematicVersion> _thematicVersions = new ObservableRangeCollection<CourseThematicVersion>();
        /// <summary>
        /// 同一专题中的各个版本
        /// </summary>
        public ObservableRangeCollection<CourseThematicVersion> ThematicVersions
        {
            get { return _thematicVersions; }
        }

        private bool _enableAllowAccess;
        /// <summary>
        /// 是否可以设置是否公开
        /// </summary>
        public bool EnableAllowAccess
        {
            get { return _enableAllowAccess; }
            // Stored independently of AllowAccess; nothing in this class derives one from the
            // other.
            set { SetProperty(ref _enableAllowAccess, value); OnPropertyChanged("EnableAllowAccess"); }
        }

        private int _versionSelectIndex;
        /// <summary>
        /// 当前选择的专题版本二级id的索引
        /// </summary>
        public int VersionSelectIndex
        {
            get { return _versionSelectIndex; }
            // Nothing here checks the index against ThematicVersions.Count. The default is 0,
            // which refers to the first version only when the collection is non-empty.
            set { SetProperty(ref _versionSelectIndex, value); OnPropertyChanged("VersionSelectIndex"); }
        }


        private int _commentsCount;
        /// <summary>
        /// 评论总个数
        /// </summary>
        public int CommentsCount
        {
            get { return _commentsCount; }
            // A stored number, not computed from any collection in this class.
            set { SetProperty(ref _commentsCount, value); OnPropertyChanged("CommentsCount"); }
        }
    }

    /// <summary>
    /// 专题版本
    /// </summary>
    public class CourseThematicVersion : BaseDataObject
    {
        /// <summary>
        /// Major and Minor are non-nullable, so a version created without setting them has 0 and 0,
        /// which ToString treats as the special placeholder entry.
        /// </summary>
        public int ThematicVersionId { get; set; }
        public int ThematicId { get; set; }
        public int Major { get; set; }
        public int Minor { get; set; }
        public bool IsAudit { get; set; }

        /// <summary>
        /// Non-nullable here, unlike the nullable IsOnline on CourseThematicDetail, so an unset
        /// value reads as false.
        /// </summary>
        private bool _isOnline;
        public bool IsOnline
        {
            get { return _isOnline; }
            set
            {
                SetProperty(ref _isOnline, value);
                OnPropertyChanged("IsOnline");
            }
        }

        private bool? _allowAccess;
        public bool? AllowAccess
        {
            get { return _allowAccess; }
            set
            {
                SetProperty(ref _allowAccess, value);
                OnPropertyChanged("AllowAccess");
            }
        }
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // When both Major and Minor are 0, ToString returns fixed text that reads as a prompt
            // to create a new version, instead of a number. Any other pair is formatted as
            // v{Major}.{Minor}: Major 2 and Minor 5 give "v2.5", and Major 0 and Minor 3 give
            // "v0.3", because only the pair 0 and 0 takes the first branch.
            if (Major == 0 && Minor == 0)
            {
                return "创建新版本...";
            }
            return string.Format("v{0}.{1}", Major, Minor);
        }
        /// <summary>
        /// Declared after ToString but still a plain auto-property with no notification.
        /// </summary>
        public long? ThematicAuditId { get; set; }

        private bool? _audiResult;
        public bool? AudiResult
        {
            get { return _audiResult; }
            set
            {
                SetProperty(ref _audiResult, value);
                OnPropertyChanged("AudiResult");
            }
        }

        private string _auditNote;
        public string AuditNote
        {
            get { return _auditNote; }
            set
            {
                SetProperty(ref _auditNote, value);
                OnPropertyChanged("AuditNote");
            }
        }

        private string _auditName;
        public string AuditName
        {
            get { return _auditName; }
            set
            {
                SetProperty(ref _auditName, value);
                OnPropertyChanged("AuditName");
            }
        }
    }

    /// <summary>
    /// 课程专题目录结构
    /// </summary>
    public class CourseThematicToc : BaseDataObject
    {
        /// <summary>
        /// ThematicTocId and ThematicVersionId are plain. ParentId is stored as a bare number and
        /// is not kept in step with Childs or with any parent node object.
        /// </summary>
        public int ThematicTocId { get; set; }
        public int ThematicVersionId { get; set; }

        private int _parentId;
        public int ParentId
        {
            get { return _parentId; }
            set
            {
                SetProperty(ref _parentId, value);
                OnPropertyChanged("ParentId");
            }
        }

        private string _title;
        public string Title
        {
            get { return _title; }
            set
            {
                SetProperty(ref _title, value);
                OnPropertyChanged("Title");
            }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set
            {
                SetProperty(ref _description, value);
                OnPropertyChanged("Description");
            }
        }

        /// <summary>
        /// An ordering value stored per node. Nothing here sorts Childs by it.
        /// </summary>
        private int _tocIndex;
        public int TocIndex
        {
            get { return _tocIndex; }
            set
            {
                SetProperty(ref _tocIndex, value);
                OnPropertyChanged("TocIndex");
            }
        }

        /// <summary>
        /// Changing ResType does not update ResIconGlyph; the two are set separately.
        /// </summary>
        private int _resType;
        public int ResType
        {
            get { return _resType; }
            set
            {
                SetProperty(ref _resType, value);
                OnPropertyChanged("ResType");
            }
        }

        /// <summary>
        /// The backing field starts with a fixed glyph code, so the property returns that code
        /// until ResIconGlyph is assigned.
        /// </summary>
        private string _resIconGlyph = "\uf01d";
        public string ResIconGlyph
        {
            get { return _resIconGlyph; }
            set
            {
                SetProperty(ref _resIconGlyph, value);
                OnPropertyChanged("ResIconGlyph");
            }
        }

        private string _resName;
        public string ResName
        {
            get { return _resName; }
            set
            {
                SetProperty(ref _resName, value);
                // A resource counts as present here only when the new ResName is non-empty.
                // DurationTime is not consulted, so setting ResName to null or "" clears
                // HasResource even if a duration is stored.
                if (string.IsNullOrEmpty(value))
                {
                    HasResource = false;
                }
                else
                {
                    HasResource = true;
                }
                // A node can be deleted only when it has no resource and no children. For example,
                // ResName "" with Childs empty gives HasResource false and AllowDelete true, while
                // ResName "a" or a single child gives AllowDelete false.
                AllowDelete = !HasResource && Childs.Count == 0;
                OnPropertyChanged("ResName");
            }
        }

        private string _durationTime;
        public string DurationTime
        {
            get { return _durationTime; }
            set
            {
                SetProperty(ref _durationTime, value);
                // Unlike the ResName setter, this one treats a resource as present when either the
                // new DurationTime or the stored ResName is non-empty. Whichever setter runs last
                // therefore decides HasResource. DurationTime "05:00" followed by ResName null
                // leaves HasResource false, while ResName null followed by DurationTime "05:00"
                // leaves it true.
                if (string.IsNullOrEmpty(value) && string.IsNullOrEmpty(_resName))
                {
                    HasResource = false;
                }
                else
                {
                    HasResource = true;
                }
                AllowDelete = !HasResource && Childs.Count == 0;
                OnPropertyChanged("DurationTime");
            }
        }

        /// <summary>
        /// The collection is created with the object and never replaced, so the CollectionChanged
        /// handler attached in the constructor stays on this instance for the node's whole
        /// lifetime.
        /// </summary>
        private ObservableCollection<CourseThematicToc> _childs = new ObservableCollection<CourseThematicToc>();
        public ObservableCollection<CourseThematicToc> Childs
        {
            get
            {
                return _childs;
            }
        }

        private bool _hasChild;
        /// <summary>
        /// Set by callers; it is not derived from Childs.Count, so it can differ from the
        /// collection's actual contents.
        /// </summary>
        public bool HasChild
        {
            get { return _hasChild; }
            set
            {
                SetProperty(ref _hasChild, value);
                OnPropertyChanged("HasChild");
            }
        }

        private bool _hasReource;
        /// <summary>
        /// Written by the ResName and DurationTime setters. Assigning it directly does not
        /// recompute AllowDelete, which keeps its old value until one of those setters runs or
        /// Childs changes.
        /// </summary>
        public bool HasResource
        {
            get { return _hasReource; }
            set
            {
                SetProperty(ref _hasReource, value);
                OnPropertyChanged("HasResource");
            }
        }

        private bool _allowDelete;
        /// <summary>
        /// Recomputed from HasResource and Childs.Count by the ResName and DurationTime setters and
        /// by every Childs change. A value assigned directly holds only until the next of those
        /// events.
        /// </summary>
        public bool AllowDelete
        {
            get { return _allowDelete; }
            set
            {
                SetProperty(ref _allowDelete, value);
                OnPropertyChanged("AllowDelete");
            }
        }

        private bool _isExpand;
        /// <summary>
        /// A plain stored flag; nothing in this class reacts to it by changing Childs.
        /// </summary>
        public bool IsExpand
        {
            get { return _isExpand; }
            set
            {
                SetProperty(ref _isExpand, value);
                OnPropertyChanged("IsExpand");
            }
        }

        private double _fontSize;
        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        public double FontSize
        {
            get { return _fontSize; }
            set
            {
                SetProperty(ref _fontSize, value);
                OnPropertyChanged("FontSize");
            }
        }

        private string _mediaImageUrl;
        public string MediaImageUrl
        {
            get { return _mediaImageUrl; }
            set
            {
                // Only SetProperty runs here, with no explicit OnPropertyChanged call, unlike the
                // other bindable properties of this node.
                SetProperty(ref _mediaImageUrl, value);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CourseThematicToc"/> class.
        /// </summary>
        public CourseThematicToc()
        {
            // The subscription happens after the field initializer has created _childs, so every
            // add, remove, replace, move or reset of Childs recomputes AllowDelete. No code in
            // this class removes the handler.
            Childs.CollectionChanged += Childs_CollectionChanged;
        }

        private void Childs_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Uses the current HasResource, so a node holding a resource stays undeletable after
            // its last child is removed. With HasResource false, removing the only child gives
            // Count 0 and AllowDelete true.
            AllowDelete = !HasResource && Childs.Count == 0;
        }
    }

    /// <summary>
    /// 按学段分级分组
    /// </summary>
    public class SchoolParagraphGroup : ObservableCollection<KcSubject>
    {
        /// <summary>
        /// Gets or sets the name of the group.
        /// </summary>
        /// <value>
        /// The name of the group.
        /// </value>
        public string GroupName { get; set; }
        /// <summary>
        /// Gets or sets the school paragraph identifier.
        /// </summary>
        /// <value>
        /// The school paragraph identifier.
        /// </value>
        public int SchoolParagraphId { get; set; }
        /// <summary>
        /// Gets or sets the name of the school paragraph.
        /// </summary>
        /// <value>
        /// The name of the school paragraph.
        /// </value>
        public string SchoolParagraphName { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SchoolParagraphGroup"/> class.
        /// </summary>
        public SchoolParagraphGroup() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="SchoolParagraphGroup" /> class.
        /// </summary>
        /// <param name="schoolParagraphId">The school paragraph identifier.</param>
        /// <param name="schoolParagraphName">Name of the school paragraph.</param>
        /// <param name="list">The list.</param>
        public SchoolParagraphGroup(int schoolParagraphId, string schoolParagraphName, IEnumerable<KcSubject> list) : base(list)
        {
            // base(list) copies the given subjects into this collection, so later changes to list
            // do not reach the group, and a null list makes the ObservableCollection constructor
            // throw ArgumentNullException. Nothing checks that the subjects carry the same
            // SchoolParagraphId. GroupName and SchoolParagraphName start equal but are separate
            // properties afterwards.
            GroupName = schoolParagraphName;
            SchoolParagraphId = schoolParagraphId;
            SchoolParagraphName = schoolParagraphName;
        }
    }

    /// <summary>
    /// 分组列表
    /// </summary>
    public class SchoolParagraphGroupList : ObservableRangeCollection<SchoolParagraphGroup>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SchoolParagraphGroupList"/> class.
        /// </summary>
        public SchoolParagraphGroupList() { }
    }


    /// <summary>
    /// 课程-目录结果
    /// </summary>
    public class TocInfo
    {
        /// <summary>
        /// Plain record with no change notification.
        /// </summary>
        public int CourseId { get; set; }

        public int TocId { get; set; }

        public string TocTitle { get; set; }
    }


    /// <summary>
    /// 教学者结果
    /// </summary>
    public class SelectedResult
    {
        /// <summary>
        /// Title is plain display text.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Id is typed object, so it can hold any id type. Readers must cast it back to the type
        /// that was stored; a wrong cast throws InvalidCastException, and an unset Id is null.
        /// </summary>
        public object Id { get; set; }
    }

    /// <summary>
    /// 课程
    /// </summary>
    public class KcCourse
    {
        /// <summary>
        /// Plain record that carries both the ids and the display names of publisher, subject and
        /// school paragraph.
        /// </summary>
        public int CourseId { get; set; }
        public int PublisherId { get; set; }
        public int SubjectId { get; set; }
        public int SchoolParagraphId { get; set; }
        public string SubjectName { get; set; }
        public string PublisherName { get; set; }
        public string SchoolParagraphName { get; set; }
    }

    /// <summary>
    /// 学校信息
    /// </summary>
    public class SchoolInfo : BaseDataObject
    {
        /// <summary>
        /// Only SchoolName notifies; the key and name pairs for school, county and city are plain.
        /// </summary>
        public string SchoolKey { get; set; }

        private string _schoolName;
        public string SchoolName
        {
            get { return _schoolName; }
            set
            {
                SetProperty(ref _schoolName, value);
                OnPropertyChanged("SchoolName");
            }
        }

        public string CountyKey { get; set; }
        public string CountyName { get; set; }
        public string CityKey { get; set; }
        public string CityName { get; set; }
    }

    /// <summary>
    /// 学校所在地结果
    /// </summary>
    public class SchoolPath : BaseDataObject
    {
        /// <summary>
        /// IsEnd goes through SetProperty only, without an explicit OnPropertyChanged. Lb, CodeKey
        /// and CodeName are plain.
        /// </summary>
        public int Lb { get; set; }
        public string CodeKey { get; set; }
        public string CodeName { get; set; }

        private bool _isEnd;
        public bool IsEnd
        {
            get { return _isEnd; }
            set
            {
                SetProperty(ref _isEnd, value);
            }
        }
    }

    /// <summary>
    /// 班级路径
    /// </summary>
    public class SchoolGradePath : BaseDataObject
    {
        /// <summary>
        /// Same pattern as SchoolPath, with an int Id and Title instead of a string key and name.
        /// Only IsEnd goes through SetProperty.
        /// </summary>
        public int Lb { get; set; }
        public int Id { get; set; }
        public string Title { get; set; }

        private bool _isEnd;
        public bool IsEnd
        {
            get { return _isEnd; }
            set
            {
                SetProperty(ref _isEnd, value);
            }
        }
    }

    /// <summary>
    /// 年级信息
    /// </summary>
    public class GradeInfo : BaseDataObject
    {
        /// <summary>
        /// Only GradeName notifies. GradeId and the school paragraph fields are plain.
        /// </summary>
        public int GradeId { get; set; }

        private string _gradeName;
        public string GradeName
        {
            get { return _gradeName; }
            set
            {
                SetProperty(ref _gradeName, value);
                OnPropertyChanged("GradeName");
            }
        }

        public int SchoolParagraphId { get; set; }

        public string SchoolParagraphName { get; set; }
    }

    /// <summary>
    /// Plain record with no notification.
    /// </summary>
    public class City
    {
        public int CityId { get; set; }
        public string CityKey { get; set; }
        public string CityName { get; set; }
    }

    /// <summary>
    /// Carries both CityKey and CityName; nothing here keeps CityName consistent with a City that
    /// has the same key.
    /// </summary>
    public class County
    {
        public int CountyId { get; set; }
        public string CityKey { get; set; }
        public string CountyKey { get; set; }
        public string CountyName { get; set; }
        public string CityName { get; set; }
    }

    /// <summary>
    /// Plain record that repeats the school, county and city keys and names found on SchoolInfo,
    /// without change notification.
    /// </summary>
    public class School
    {
        public int SchoolId { get; set; }
        public string SchoolKey { get; set; }
        public string SchoolName { get; set; }
        public string CountyKey { get; set; }
        public string CountyName { get; set; }
        public string CityKey { get; set; }
        public string CityName { get; set; }
    }

    /// <summary>
    /// Plain record with no notification.
    /// </summary>
    public class School_Grade
    {
        public int GradeId { get; set; }
        public int SchoolParagraphId { get; set; }
        public string GradeName { get; set; }
    }

    /// <summary>
    /// Name and SchoolName raise an explicit OnPropertyChanged after SetProperty. GradeName and
    /// PhoneNumber call SetProperty only. Every other member is a plain auto-property, including
    /// the nullable SchoolParagraphId and the string Lb.
    /// </summary>
    public class UserAllInfo : BaseDataObject
    {
        /// <summary>
        /// 用户id
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        /// <value>
        /// The email.
        /// </value>
        public string Email { get; set; }
        /// <summary>
        /// Gets or sets the school key.
        /// </summary>
        /// <value>
        /// The school key.
        /// </value>
        public string SchoolKey { get; set; }

        private string _name;
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                SetProperty(ref _name, value);
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// 身份证号码
        /// </summary>
        public string IdentityCard { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public string Sex { get; set; }

        private string _schoolName;
        /// <summary>
        /// 学校名
        /// </summary>
        public string SchoolName
        {
            get { return _schoolName; }
            set
            {
                SetProperty(ref _schoolName, value);
                OnPropertyChanged("SchoolName");
            }
        }

        /// <summary>
        /// 所在县key
        /// </summary>
        public string CountyKey { get; set; }
        /// <summary>
        /// 所在县名
        /// </summary>
        public string CountyName { get; set; }
        /// <summary>
        /// 学号
        /// </summary>
        public string StudentCode { get; set; }
        /// <summary>
        /// 年级id
        /// </summary>
        public int GradeId { get; set; }
        /// <summary>
        /// 班级id
        /// </summary>
        public int ClassId { get; set; }
        /// <summary>
        /// 学段id
        /// </summary>
        public int? SchoolParagraphId { get; set; }

        /// <summary>
        /// Unlike Name and SchoolName, this setter has no explicit OnPropertyChanged call.
        /// </summary>
        private string _gradeName;
        /// <summary>
        /// 年级名称
        /// </summary>
        public string GradeName
        {
            get { return _gradeName; }
            set
            {
                SetProperty(ref _gradeName, value);
            }
        }

        /// <summary>
        /// 学段名称
        /// </summary>
        public string SchoolParagraphName { get; set; }

        /// <summary>
        /// 学校所在城市key
        /// </summary>
        public string CityKey { get; set; }
        /// <summary>
        /// 学校所在城市名
        /// </summary>
        public string CityName { get; set; }
        /// <summary>
        /// 是否可以访问资料库
        /// </summary>
        public bool IsAllow { get; set; }
        /// <summary>
        /// School_Grade表的lb列
        /// </summary>
        public string Lb { get; set; }

        /// <summary>
        /// School_Grade表的学号列
        /// </summary>
        public string StudentNo { get; set; }

        /// <summary>
        /// Setter calls SetProperty only, with no explicit OnPropertyChanged.
        /// </summary>
        private string _phoneNumber;
        /// <summary>
        /// Aspnet的手机号
        /// </summary>
        public string PhoneNumber
        {
            get
            {
                return _phoneNumber;
            }
            set
            {
                SetProperty(ref _phoneNumber, value);
            }
        }
        /// <summary>
        /// 学生信息审核结果
        /// </summary>
        public int AuditResult { get; set; }
    }

    /// <summary>
    /// 用于用户选择班级时的数据存储
    /// </summary>
    public class UserAllInfo_Ext : UserAllInfo
    {
        /// <summary>
        /// Adds a per-item selection flag on top of UserAllInfo. Each object stores its own flag,
        /// so selecting one item does not clear any other.
        /// </summary>
        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set { SetProperty(ref _isSelected, value); OnPropertyChanged("IsSelected"); }
        }
    }
    /// <summary>
    /// 订单开通明细
    /// </summary>
    public class OrderDatail
    {
        /// <summary>
        /// 店铺id
        /// </summary>
        public long ShopId { get; set; }
        /// <summary>
        /// 类型，1：平台
        /// </summary>
        public int Category { get; set; }
        /// <summary>
        /// 商品id
        /// </summary>
        public long ProductId { get; set; }
        /// <summary>
        /// 明细金额
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 明细名称
        /// </summary>
        public string HeadTitle { get; set; }
        /// <summary>
        /// 辅助参数
        /// </summary>
        public string LbInfo { get; set; }
        /// <summary>
        /// je
        /// </summary>
        public string JeString { get; set; }
    }
    /// <summary>
    /// 订单开通明细
    /// </summary>
    public class Cw_Order_Datail
    {
        /// <summary>
        /// 店铺id
        /// </summary>
        public long ShopId { get; set; }
        /// <summary>
        /// 类型，1：平台
        /// </summary>
        public int Category { get; set; }
        /// <summary>
        /// 商品id
        /// </summary>
        public long ProductId { get; set; }
        /// <summary>
        /// 明细金额
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 明细名称
        /// </summary>
        public string HeadTitle { get; set; }
        /// <summary>
        /// Cw_Order_Datail repeats OrderDatail's first five fields, drops LbInfo and JeString, and
        /// adds this optional start date. The two are unrelated types, so moving data between them
        /// means copying each field.
        /// </summary>
        public DateTime? StartDate { get; set; }
    }
    /// <summary>
    /// 订单
    /// </summary>
    public class Cw_Order
    {
        /// <summary>
        /// 订单id
        /// </summary>
        public long OrderId { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 用户id
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Sl { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal Je { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 是否结算了
        /// </summary>
        public bool JsF { get; set; }
        /// <summary>
        /// 结算时间
        /// </summary>
        public DateTime? JsDate { get; set; }
        /// <summary>
        /// 结算金额
        /// </summary>
        public decimal JsJe { get; set; }
        /// <summary>
        /// 结算用户
        /// </summary>
        public int? JsUserId { get; set; }
    }
    /// <summary>
    /// Repeats every Cw_Order field and adds UserName, Name and ReCount. It does not derive from
    /// Cw_Order, so a field added to one class is not present in the other.
    /// </summary>
    public class View_Cw_Order
    {
        /// <summary>
        /// 订单id
        /// </summary>
        public long OrderId { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 用户id
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Sl { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal Je { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 是否结算了
        /// </summary>
        public bool JsF { get; set; }
        /// <summary>
        /// 结算时间
        /// </summary>
        public DateTime? JsDate { get; set; }
        /// <summary>
        /// 结算金额
        /// </summary>
        public decimal JsJe { get; set; }
        /// <summary>
        /// 结算用户
        /// </summary>
        public int? JsUserId { get; set; }
        /// <summary>
        /// Plain display fields with no notification.
        /// </summary>
        public string UserName { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// 重复个数
        /// </summary>
        public long ReCount { get; set; }
    }
    /// <summary>
    /// Plain record. Version and VersionName are both strings, and nothing here parses or compares
    /// them.
    /// </summary>
    public class AutoUpdaterInfo
    {
        public string Version { get; set; }
        public string VersionName { get; set; }
        public string DownloadUrl { get; set; }
    }
    /// <summary>
    /// ProductId is a string here, while order detail classes use long ids. Price is decimal.
    /// </summary>
    public class Cw_IOS_IAP_Product
    {
        public string ProductId { get; set; }
        public decimal Price { get; set; }

        public string Title { get; set; }

        public bool IsVisible { get; set; }

        public bool IsInline { get; set; }
    }
    public class TocPath : BaseDataObject
    { 
        /// <summary>
        /// Only HasChildren, IsEnd and IsStart go through SetProperty. Lb and the lower-case
        /// members are plain auto-properties with no notification.
        /// </summary>
        public int Lb { get; set; }
        public long id { get; set; }
        public string title { get; set; }
        public int tocId { get; set; }
        public int courseId { get; set; }
        public bool kid { get; set; }
        public string tocpath { get; set; }
        public long parent { get; set; }
        private bool _hasChildren;
        public bool HasChildren
        {
            get { return _hasChildren; }
            set
            {
                SetProperty(ref _hasChildren, value);
            }
        }
        private bool _isEnd;
        public bool IsEnd
        {
            get { return _isEnd; }
            set
            {
                SetProperty(ref _isEnd, value);
            }
        }
        private bool _isStart;
        public bool IsStart
        {
            get { return _isStart; }
            set
            {
                SetProperty(ref _isStart, value);
            }
        }
    }

    /// <summary>
    /// Plain record with no notification.
    /// </summary>
    public class UserVisitInfo
    {
        public string TeacherName { get; set; }        
        public bool HasTeacher { get; set; }
        public bool HasIdentityCard { get; set; }
        public bool IsTeacher { get; set; }
        public string CurrentUrl { get; set; }
        public int SchoolParagraphId { get; set; }
    }
    /// <summary>
    /// Plain id and name pair.
    /// </summary>
    public class Publisher
    {
        public int PublisherId { get; set; }
        public string PublisherName { get; set; }
    }
    /// <summary>
    /// Plain id and name pair.
    /// </summary>
    public class SchoolParagraph
    {
        public int SchoolParagraphId { get; set; }
        public string SchoolParagraphName { get; set; }
    }
    public class SchoolParagraphHasCourse
    {
        public int SchoolParagraphId { get; set; }
        public string SchoolParagraphName { get; set; }
        /// <summary>
        /// Courses has no initializer, so it is null until assigned; check it before iterating.
        /// </summary>
        public List<Course> Courses { get; set; }
    }
    public class Course
    {
        public int CourseId { get; set; }
        public int SchoolParagraphId { get; set; }
        public string CourseName { get; set; }
    }
    /// <summary>
    /// Derives from BaseDataObject, but none of its own properties notify.
    /// </summary>
    public class View_Course : BaseDataObject
    {
        public int CourseId { get; set; }
        public int SchoolParagraphId { get; set; }
        public string CourseName { get; set; }
        public string SchoolParagraphName { get; set; }
    }
    /// <summary>
    /// Adds a Title that goes through SetProperty only.
    /// </summary>
    public class View_Course_Ext : View_Course
    {
        private string _title;

        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }

    }

    /// <summary>
    /// 课程目录树
    /// </summary>
    public class Course_Toc
    {
        /// <summary>
        /// Plain node record. ParentId, TocPath and Kid are stored as given, and nothing here
        /// builds a tree from them.
        /// </summary>
        public int TocId { get; set; }
        public string TocTitle { get; set; }
        public int ParentId { get; set; }
        public string TocPath { get; set; }
        public int CourseId { get; set; }
        public bool Kid { get; set; }  
        public int TocIndex { get; set; }
    }
    /// <summary>
    /// Plain record with no notification.
    /// </summary>
    public class User_Student_Config
    {
        public int UserId { get; set; }
        public int SchoolParagraphId { get; set; }
        public string CurrentUrl { get; set; }
        public int ResourceType { get; set; }
    }

    /// <summary>
    /// Plain record with no notification.
    /// </summary>
    public class View_User_Teacher_Resource
    {
        public int UserId { get; set; }
        public int CourseId { get; set; }
        public int ResourceCount { get; set; }
        public string UserName { get; set; }
        public string SchoolKey { get; set; }
        public string Name { get; set; }
        public string SchoolName { get; set; }
        public string CountyName { get; set; }
        public string CountyKey { get; set; }
    }

    /// <summary>
    /// 课件列表中的教师信息
    /// </summary>
    public class TeacherAttentionInfo : Helpers.ObservableObject
    {
        /// <summary>
        /// Gets or sets the user identifier.
        /// </summary>
        /// <value>
        /// The user identifier.
        /// </value>
        public int UserId { get; set; }
        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>
        /// The name of the user.
        /// </value>
        public string UserName { get; set; }
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }
        /// <summary>
        /// Gets or sets the name of the school.
        /// </summary>
        /// <value>
        /// The name of the school.
        /// </value>
        public string SchoolName { get; set; }
        /// <summary>
        /// Gets or sets the name of the course.
        /// </summary>
        /// <value>
        /// The name of the course.
        /// </value>
        public string CourseName { get; set; }
        /// <summary>
        /// 课件资源个数
        /// </summary>
        private int _resourceCount;
        /// <summary>
        /// Only ResourceCount and IsAttention go through SetProperty. UserId and the name fields
        /// are plain, so changing them later does not notify.
        /// </summary>
        public int ResourceCount
        {
            get { return _resourceCount; }
            set { SetProperty(ref _resourceCount, value); }
        }
        /// <summary>
        /// 当前用户是否已关注
        /// </summary>
        private bool _IsAttention;
        /// <summary>
        /// Each object stores its own flag, and setting it changes nothing else here.
        /// </summary>
        public bool IsAttention
        {
            get { return _IsAttention; }
            set { SetProperty(ref _IsAttention, value); }
        }
    }

    public class User_ResourceProvider
    {
        public int UserId { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// 资源时长
    /// </summary>
    public class Resource_DurationTime
    {
        /// <summary>
        /// Plain record. DurationTime is kept as a string, and MediaFile and MediaFile_water are
        /// separate values.
        /// </summary>
        public long ResourceId { get; set; }
        public int CourseId { get; set; }
        public string MediaFile { get; set; }
        public string MediaFile_water { get; set; }
        public string DurationTime { get; set; }
    }
    public class view_Course_Resource_Dicuss : BaseDataObject
    { 
        public long DicussId { get; set; }
        public long ResourceId { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// DicussText, Name and HeadUrl start as string.Empty, so their getters return an empty
        /// string rather than null until assigned. Assigning null is still accepted.
        /// </summary>
        private string _dicussText=string.Empty;
        public string DicussText { get { return _dicussText; }
            set
            {
                SetProperty(ref _dicussText, value);
            }
        }
        public DateTime CreateDate { get; set; }
        public string UserName { get; set; }
        private string _name = string.Empty;
        public string Name { get { return _name; }
            set
            {
                SetProperty(ref _name, value);
            }
        }
        /// <summary>
        /// Plain count with no notification.
        /// </summary>
        public long ReCount { get; set; }
        private string _headUrl = string.Empty;
        public string HeadUrl { get { return _headUrl; }
            set
            {
                SetProperty(ref _headUrl, value);
            }
          }
    }
}
