/*
 * Plain data shapes for learning resources, their discussions, followed teachers and purchased
 * course books, some of them mapped to SQLite tables through DataAccessLayer. Classes deriving
 * from BindableBase raise change notifications only for properties whose setters call SetProperty;
 * the rest are plain auto-properties. The _Ext subclasses add the local columns DataAccessLayer
 * writes: BagTocId links a cached resource to a book entry, and CurrentPage with LastUpdateTime
 * track reading progress. TeacherGroup and BagGroup are observable collections carrying header
 * fields, suited to grouped list views, and TeacherGroupList and BagGroupList hold those groups.
 */
using System;
using System.Collections.Generic;
using ZenreVia.Common;
using ZenreVia.Controls;
using ZenreVia.Model;

namespace ZenreVia.Model
{
    public class User_ResourceProvider
    {
        public int UserId { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Pairs a resource and its media files with a DurationTime kept as a string rather than a
    /// number.
    /// </summary>
    public class Resource_DurationTime
    {
        public long ResourceId { get; set; }
        public int CourseId { get; set; }
        public string MediaFile { get; set; }
        public string MediaFile_water { get; set; }
        public string DurationTime { get; set; }
    }

    /// <summary>
    /// One discussion post on a resource, with the poster's names and a ReCount alongside.
    /// </summary>
    public class view_Course_Resource_Dicuss
    {
        public long DicussId { get; set; }
        public long ResourceId { get; set; }
        public int UserId { get; set; }
        public string DicussText { get; set; }
        public DateTime CreateDate { get; set; }
        public string UserName { get; set; }
        public string Name { get; set; }
        public long ReCount { get; set; }
    }

    /// <summary>
    /// Resource record keyed in SQLite by ResourceId; a binding sees later changes to DurationTime,
    /// which goes through SetProperty, but not to the other properties.
    /// </summary>
    public class View_Resource : BindableBase
    {
        [SQLite.Net.Attributes.PrimaryKey]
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
        /// QuestionCount is nullable, so a missing count stays null rather than becoming 0.
        /// </summary>
        public int? QuestionCount { get; set; }
        public string AppraisalResult { get; set; }
        public long ReCount { get; set; }
        public string MediaFile_water { get; set; }
        public string MediaFile_water_Low { get; set; }
        public int water_status { get; set; }

        private string _DurationTime;
        public String DurationTime
        {
            get { return _DurationTime; }
            set { SetProperty(ref _DurationTime, value); }
        }
    }

    /// <summary>
    /// BagTocId is the column DataAccessLayer filters and deletes by when caching resources per bag
    /// entry.
    /// </summary>
    public class View_Resource_Ext : View_Resource
    {
        public int BagTocId { get; set; }
    }

    /// <summary>
    /// Search result row keyed by ResLearnId; unlike View_Resource it carries Price and IsPurchase
    /// and has no media file fields.
    /// </summary>
    public class View_ResourceLearn_Search
    {
        [SQLite.Net.Attributes.PrimaryKey]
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
        public bool IsPurchase { get; set; }
    }

    public class ResourceOtherInfo
    {
        public long ResourceOtherId { get; set; }
        public int Lb { get; set; }
        public string HeadTitle { get; set; }
        public string Url { get; set; }
    }

    /// <summary>
    /// A table-of-contents node whose flags, icon and item list all notify on change, so a view can
    /// bind to its show, busy, loaded and have or not-have states as they change.
    /// </summary>
    public class ResourceLearn_Toc : BindableBase, IShowed
    {
        public int TocId { get; set; }
        public string TocTitle { get; set; }

        bool _isShow;
        public bool IsShow { get { return _isShow; } set { SetProperty (ref _isShow, value); } }

        bool _isBusy;
        public bool IsBusy { get { return _isBusy; } set { SetProperty (ref _isBusy, value); } }

        bool _hasLoad;
        public bool HasLoad { get { return _hasLoad; } set { SetProperty (ref _hasLoad, value); } }

        string _icon;
        public string Icon { get { return _icon; } set { SetProperty (ref _icon, value); } }

        bool _isNoHave;
        public bool IsNoHave { get { return _isNoHave; } set { SetProperty (ref _isNoHave, value); } }

        bool _isHave;
        public bool IsHave { get { return _isHave; } set { SetProperty (ref _isHave, value); } }

        /// <summary>
        /// The item list starts as an empty collection, so callers can add to it without a null
        /// check; replacing it through the setter notifies bindings.
        /// </summary>
        ObservableRangeCollection<View_ResourceLearn_Search> _resourceLearnItems = new ObservableRangeCollection<View_ResourceLearn_Search> ();
        public ObservableRangeCollection<View_ResourceLearn_Search> ResourceLearnItems { get { return _resourceLearnItems; } set { SetProperty (ref _resourceLearnItems, value); } }
    }

    public class View_User_Attention
    {
        public long AttentionId { get; set; }

        public int UserId { get; set; }

        public int Add_UserId { get; set; }

        public string Add_UserName { get; set; }

        public string Add_Name { get; set; }

        public int CourseId { get; set; }

        public int ResourceCount { get; set; }

        public int UserLearnCount { get; set; }
    }

    public class View_User_Attention_Course
    {
        public int CourseId { get; set; }

        public int UserId { get; set; }

        public int SchoolParagraphId { get; set; }

        public string SchoolParagraphName { get; set; }

        public string CourseName { get; set; }

    }

    /// <summary>
    /// Followed teachers under one course header; the list constructor copies the given items in
    /// and builds GroupName.
    /// </summary>
    public class TeacherGroup : System.Collections.ObjectModel.ObservableCollection<View_User_Attention>
    {
        public String GroupName { get; set; }

        public int CourseId { get; set; }

        public int SchoolParagraphId { get; set; }

        public string CourseName { get; set; }

        public string SchoolParagraphName { get; set; }

        public TeacherGroup()
        {

        }

        public TeacherGroup(int courseId, int schoolParagraphId, string courseName, string schoolParagraphName, IEnumerable<View_User_Attention> list) : base(list)
        {
            // GroupName joins the two names with " - ": paragraph "A" and course "B" give "A - B".
            GroupName = schoolParagraphName + " - " + courseName;
            CourseId = courseId;
            SchoolParagraphId = schoolParagraphId;
            CourseName = courseName;
            SchoolParagraphName = schoolParagraphName;
        }
    }
    public class TeacherGroupList : System.Collections.ObjectModel.ObservableCollection<TeacherGroup>
    {
    }

    /// <summary>
    /// A purchasable book unit keyed by TocId; TocIndex sets its order when DataAccessLayer reads
    /// books back.
    /// </summary>
    public class Course_Book
    {
        [SQLite.Net.Attributes.PrimaryKey]
        public int TocId { get; set; }

        public string TocTitle { get; set; }

        public string TocPath { get; set; }

        public int CourseId { get; set; }

        public int TocIndex { get; set; }

        public int SchoolParagraphId { get; set; }

        public string CourseName { get; set; }

        public string SchoolParagraphName { get; set; }

        public decimal Price { get; set; }

        public long ShopId { get; set; }

        public long BuyId { get; set; }

        public long BagId { get; set; }
    }

    public class Course_Book_Ext : Course_Book
    {
        /// <summary>
        /// Local reading state, set to page 1 and the insert time by InsertUser_Student_BagAsync.
        /// </summary>
        public int CurrentPage { get; set; }
        public DateTime LastUpdateTime { get; set; }
    }

    /// <summary>
    /// Display form of a book, with the price already formatted as text in PriceString.
    /// </summary>
    public class Course_Book_Show
    {
        public int TocId { get; set; }
        public string TocTitle { get; set; }
        public string CourseName { get; set; }
        public string SchoolParagraphName { get; set; }
        public string PriceString { get; set; }
        public int CurrentPage { get; set; }
    }

    /// <summary>
    /// A course's books under one header. GetUser_Student_BagGroupAsync fills only CourseId,
    /// SchoolParagraphId, SchoolParagraphName and CourseName on instances built through the
    /// parameterless constructor, leaving the list empty and GroupName null; the other constructor
    /// sets all header fields and copies the books in.
    /// </summary>
    public class BagGroup : System.Collections.ObjectModel.ObservableCollection<Course_Book_Show>
    {
        public String GroupName { get; set; }

        public int CourseId { get; set; }

        public int SchoolParagraphId { get; set; }

        public string CourseName { get; set; }

        public string SchoolParagraphName { get; set; }

        public BagGroup()
        {

        }

        public BagGroup(int courseId, int schoolParagraphId, string courseName, string schoolParagraphName, IEnumerable<Course_Book_Show> list) : base(list)
        {
            // Same " - " format as TeacherGroup, so both kinds of group show headers alike.
            GroupName = schoolParagraphName + " - " + courseName;
            CourseId = courseId;
            SchoolParagraphId = schoolParagraphId;
            CourseName = courseName;
            SchoolParagraphName = schoolParagraphName;
        }
    }

    public class BagGroupList : System.Collections.ObjectModel.ObservableCollection<BagGroup>
    {
    }

}
