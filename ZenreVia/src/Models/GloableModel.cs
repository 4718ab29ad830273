/*
 * Data models for chat groups, group memberships, chat targets, conversations, messages and
 * article comments. The classes bound to views derive from ObservableObject or UserAllInfo and set
 * selected properties through SetProperty, while their other members are plain auto properties
 * that raise no notification of their own. Chat_Group, Chat_Group1 and CommentCount are plain
 * records with no base class. The only behaviour beyond storing values is
 * ChatMessageBase.UserInfoCommand, which opens a user-info popup. No state is shared between the
 * classes, and the only call-order need is that Application.Current.MainPage exists when that
 * command runs.
 */
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ZenreVia.Models;
using XamControls.Helpers;
using ZenreVia.Helpers;

namespace ZenreVia.Models
{
    /// <summary>
    /// view_Chat_UserInGroup_User adds one group membership to a UserAllInfo. Only IsManager and
    /// HeadUrl are set through SetProperty. The ids, IsAgreed, GroupName and CreateDate are auto
    /// properties, so reassigning them after binding raises nothing from this class.
    /// </summary>
    public class view_Chat_UserInGroup_User : UserAllInfo
    {
        public long UserInGroupId { get; set; }

        public long GroupId { get; set; }

        public bool IsAgreed { get; set; }

        /// <summary>
        /// 是否组织管理员
        /// </summary>
        private bool _isManager;
        public bool IsManager
        {
            get { return _isManager; }
            set
            {
                SetProperty(ref _isManager, value);
            }
        }
        public long JiguangGroupId { get; set; }
        
        /// <summary>
        /// 组织名称
        /// </summary>
        public string GroupName { get; set; }

        

        public DateTime CreateDate { get; set; }

        private string _headUrl;
        public string HeadUrl
        {
            get { return _headUrl; }
            set
            {
                SetProperty(ref _headUrl, value);
            }
        }

    }
    /// <summary>
    /// 分组Group
    /// </summary>
    public class ChatGroupGroup : System.Collections.ObjectModel.ObservableCollection<View_Chat_Group>
    {
        /// <summary>
        /// GroupGroupName is the header carried by this collection of View_Chat_Group items; the
        /// parameterless constructor leaves it null.
        /// </summary>
        public string GroupGroupName { get; set; }
        public ChatGroupGroup() : base() { }
        /// <summary>
        /// base(list) copies the items into the new collection, so later changes to the source
        /// sequence are not seen here. A null list makes the base constructor throw
        /// ArgumentNullException.
        /// </summary>
        public ChatGroupGroup(string groupGroupName, System.Collections.Generic.IEnumerable<View_Chat_Group> list) : base(list) { GroupGroupName = groupGroupName; }
    }
    /// <summary>
    /// A plain record with no change notification. GroupId and JiguangGroupId are two unrelated
    /// numbers for the same group, and the caller keeps them paired. UserId is an int while both
    /// group ids are long.
    /// </summary>
    public class Chat_Group
    {
        /// <summary>
        /// 本地数据库组织id
        /// </summary>
        public long GroupId { get; set; }
        /// <summary>
        /// 极光服务器的组织id
        /// </summary>
        public long JiguangGroupId { get; set; }
        public string GroupName { get; set; }
        public string Description { get; set; }
        public int Lb { get; set; }
        public string OwnKey { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
    }
    /// <summary>
    /// Repeats every field of Chat_Group and adds IsVisible and IsNotAudit. The two classes share
    /// no base type, so a field added to one does not appear in the other.
    /// </summary>
    public class Chat_Group1
    {
        /// <summary>
        /// 本地数据库组织id
        /// </summary>
        public long GroupId { get; set; }
        /// <summary>
        /// 极光服务器的组织id
        /// </summary>
        public long JiguangGroupId { get; set; }
        public string GroupName { get; set; }
        public string Description { get; set; }
        public int Lb { get; set; }
        public string OwnKey { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 对用户定义的班级是否可见
        /// 0不可见，1可见
        /// </summary>
        public bool IsVisible { get; set; }
        /// <summary>
        /// 是否验证管理员添加用户
        /// True,需要验证
        /// false,不需要验证
        /// </summary>
        public bool IsNotAudit { get; set; }
    }
    /// <summary>
    /// Of its many fields, only Title and HeadUrl are set through SetProperty. GroupName,
    /// MemberCount and the city, county and school keys and names are auto properties, so changing
    /// them after binding raises no notification from this class.
    /// </summary>
    public class View_Chat_Group : ObservableObject
    {
        public long GroupId { get; set; }
        /// <summary>
        /// 极光服务器端的GroupId
        /// </summary>
        public long JiguangGroupId { get; set; }
        public string GroupName { get; set; }
        private string _title;
        public string Title
        {
            get { return _title; }
            set
            {
                SetProperty(ref _title, value);
            }
        }
        public string Description { get; set; }
        /// <summary>
        ///本地数据里TwkContext.class 1:单位| 2:学校| 3:家长| 4:学生| 5:班级| 6:学校管理| 7:单位管理| 8班级管理
        /// </summary>
        public int Lb { get; set; }
        /// <summary>
        /// TorsavioGloab TorsavioContextType
        /// 通区:1
        /// 省:2
        /// 省厅:3
        /// 市州：4
        /// 市州教育机构管理员：5
        /// 县：6
        /// 县教育机构管理员：7
        /// 学校管理员：8
        /// 教师：9
        /// 家长：10
        /// 学生：11
        /// 班级管理员：12
        /// 单位管理员：13
        /// 班级：14
        /// </summary>
        public string OwnKey { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 管理员用户名称
        /// </summary>
        public string OwnName { get; set; }

        private string _headUrl;
        public string HeadUrl
        {
            get { return _headUrl; }
            set
            {
                SetProperty(ref _headUrl, value);
            }
        }

        /// <summary>
        /// A stored int; nothing in this class keeps it in step with an actual list of members.
        /// </summary>
        public int MemberCount { get; set; }
        /// <summary>
        /// 城市代码
        /// </summary>
        public string CityKey { get; set; }

        public string CityName { get; set; }

        /// <summary>
        /// 区县代码
        /// </summary>
        public string CountyKey { get; set; }

        public string CountyName { get; set; }
        /// <summary>
        /// 校单位代码
        /// </summary>
        public string SchoolKey { get; set; }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string SchoolName { get; set; }
    }

    /// <summary>
    /// One user's membership row joined with the group's details. UserId and OwnUserId are int
    /// while the group ids are long. Unlike view_Chat_UserInGroup_User, IsManager here is a plain
    /// auto property. Only Title and HeadUrl go through SetProperty.
    /// </summary>
    public class View_Chat_UserInGroup : ObservableObject
    {
        /// <summary>
        /// 本地数据库表 TW_CHAT_USERINGROUP 的Key
        /// </summary>
        public long UserInGroupId { get; set; }
        /// <summary>
        /// 组织ID
        /// </summary>
        public long GroupId { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 是否同意入组
        /// </summary>
        public bool IsAgreed { get; set; }

        /// <summary>
        /// 是否组织管理员
        /// </summary>
        public bool IsManager { get; set; }
        /// <summary>
        /// 极光服务器的GroupId
        /// </summary>
        public long JiguangGroupId { get; set; }
        /// <summary>
        /// 班级名称
        /// </summary>
        public string GroupName { get; set; }

        private string _title;
        public string Title
        {
            get { return _title; }
            set
            {
                SetProperty(ref _title, value);
            }
        }
        public string Description { get; set; }
        /// <summary>
        ///本地数据里TwkContext.class 1:单位| 2:学校| 3:家长| 4:学生| 5:班级
        /// </summary>
        public int Lb { get; set; }
        /// <summary>
        /// TorsavioGloab TorsavioContextType
        /// 通区:1
        /// 省:2
        /// 省厅:3
        /// 市州：4
        /// 市州教育机构管理员：5
        /// 县：6
        /// 县教育机构管理员：7
        /// 学校管理员：8
        /// 教师：9
        /// 家长：10
        /// 学生：11
        /// 班级管理员：12
        /// 单位管理员：13
        /// 班级：14
        /// </summary>
        public string OwnKey { get; set; }
        /// <summary>
        /// 管理员用户名称
        /// </summary>
        public string OwnName { get; set; }

        /// <summary>
        /// 群聊成员数量
        /// </summary>
        public int MemberCount { get; set; }

        public int OwnUserId { get; set; }
        public DateTime CreateDate { get; set; }

        private string _headUrl;
        public string HeadUrl
        {
            get { return _headUrl; }
            set
            {
                SetProperty(ref _headUrl, value);
            }
        }
    }

    /// <summary>
    /// Pairs a GroupInType in Lb with a KeyCode string. Only Title goes through SetProperty, so Lb
    /// and KeyCode raise nothing when reassigned after binding.
    /// </summary>
    public class ManagerInOrganization : ObservableObject
    {
        public GroupInType Lb { get; set; }
        public string KeyCode { get; set; }
        private string _title;
        public string Title
        {
            get { return _title; }
            set
            {
                SetProperty(ref _title, value);
            }
        }

    }

    /// <summary>
    /// All three properties go through SetProperty, so each reassignment of Id, Name or
    /// ConversationType is reported separately, in the order the caller sets them.
    /// </summary>
    public class ChatTo : ObservableObject
    {
        private long _id;
        public long Id
        {
            get { return _id; }
            set
            {
                SetProperty(ref _id, value);
            }
        }
        private string _name;
        public string Name
        {
            get { return _name; }
            set
            {
                SetProperty(ref _name, value);
            }
        }

        private ChatType _conversationType;
        public ChatType ConversationType
        {
            get { return _conversationType; }
            set
            {
                SetProperty(ref _conversationType, value);
            }
        }
    }

    /// <summary>
    /// 会话集合
    /// </summary>
    public class ChatConversation : ObservableObject
    {
        /// <summary>
        /// Every property of ChatConversation goes through SetProperty. The string fields start as
        /// string.Empty, so an unfilled item reads as empty text rather than null.
        /// </summary>
        private long _id;
        public long Id
        {
            get { return _id; }
            set
            {
                SetProperty(ref _id, value);
            }
        }
        private string _headUrl = string.Empty;
        public string HeadUrl
        {
            get { return _headUrl; }
            set
            {
                SetProperty(ref _headUrl, value);
            }
        }
        private ChatType _conversationType;
        public ChatType ConversationType
        {
            get { return _conversationType; }
            set
            {
                SetProperty(ref _conversationType, value);
            }
        }
        private string _title = string.Empty;
        public string Title
        {
            get { return _title; }
            set
            {
                SetProperty(ref _title, value);
            }
        }
        private string _latestText = string.Empty;
        public string LatestText
        {
            get { return _latestText; }
            set
            {
                SetProperty(ref _latestText, value);
            }
        }

        /// <summary>
        /// UnReadMsgCnt and UnReadMsgText are independent fields. Setting the count to 12 leaves
        /// UnReadMsgText as it was, so code that changes one has to set the other as well.
        /// </summary>
        private int _unReadMsgCnt;
        public int UnReadMsgCnt
        {
            get { return _unReadMsgCnt; }
            set
            {
                SetProperty(ref _unReadMsgCnt, value);
            }
        }

        private string _unReadMsgText = string.Empty;

        public string UnReadMsgText
        {
            get { return _unReadMsgText; }
            set
            {
                SetProperty(ref _unReadMsgText, value);
            }
        }
        /// <summary>
        /// Stored already formatted as text; no DateTime is kept here from which it could be
        /// recomputed.
        /// </summary>
        private string _lastMsgDateString = string.Empty;
        public string LastMsgDateString
        {
            get { return _lastMsgDateString; }
            set
            {
                SetProperty(ref _lastMsgDateString, value);
            }
        }
    }
    /// <summary>
    /// 会话条目
    /// </summary>
    public class ChatMessageBase : ObservableObject
    {
        /// <summary>
        /// Plain auto properties. UserId is read when UserInfoCommand executes, not when the
        /// command object is created, so the popup opens for the value current at that moment.
        /// </summary>
        public string MsgId { get; set; }
        public int UserId { get; set; }

        private MsgType _chatMsgType;
        public MsgType ChatMsgType
        {
            get { return _chatMsgType; }
            set
            {
                SetProperty(ref _chatMsgType, value);
            }
        }

        private string _headUrl = string.Empty;
        public string HeadUrl
        {
            get { return _headUrl; }
            set
            {
                SetProperty(ref _headUrl, value);
            }
        }

        private string _niceName = string.Empty;
        public string NiceName
        {
            get { return _niceName; }
            set
            {
                SetProperty(ref _niceName, value);
            }
        }

        /// <summary>
        /// IsVisibleNiceName and IsIncoming are plain stored flags; nothing in this class derives
        /// them from UserId or from each other.
        /// </summary>
        private bool _isVisibleNiceName;
        public bool IsVisibleNiceName
        {
            get { return _isVisibleNiceName; }
            set
            {
                SetProperty(ref _isVisibleNiceName, value);
            }
        }


        private bool _isIncoming;
        public bool IsIncoming
        {
            get { return _isIncoming; }
            set
            {
                SetProperty(ref _isIncoming, value);
            }
        }

        private string _createTimeString = string.Empty;
        public string CreateTimeString
        {
            get { return _createTimeString; }
            set
            {
                SetProperty(ref _createTimeString, value);
            }
        }

        /// <summary>
        /// _userInfoCommand is not assigned anywhere in this class, so the getter's ?? branch runs
        /// on every read and returns a new Command each time.
        /// </summary>
        private System.Windows.Input.ICommand _userInfoCommand;
        public System.Windows.Input.ICommand UserInfoCommand
        {
            // Executing the command pushes a PopupUserInfoPage for the current UserId onto
            // Application.Current.MainPage's navigation with animation on. It needs MainPage to be
            // set at that moment, and it has no CanExecute condition.
            get { return _userInfoCommand ?? new Xamarin.Forms.Command(async () => 
            {
                await Xamarin.Forms.Application.Current.MainPage.Navigation.PushPopupAsync(new Pages.PopupUserInfoPage(UserId), true);

            }); }
        }
    }
    /// <summary>
    /// 会话文本图片条目
    /// </summary>
    public class ChatMessage : ChatMessageBase
    {
        /// <summary>
        /// The constructor writes the field directly rather than calling SetProperty. Progress
        /// therefore starts at 1 instead of the double default of 0 without raising a notification,
        /// and a message whose Progress is never set reads 1.0.
        /// </summary>
        public  ChatMessage()
        {
            _progress = 1;
        }
        private string _text = string.Empty;

        public string Text
        {
            get { return _text; }
            set
            {
                SetProperty(ref _text, value);
            }
        }

        /// <summary>
        /// FSizeString, ImageThumbnailPath, OriginMediaLocalPath and ImageUrl start as
        /// string.Empty, so an unset size or path reads as empty text, not null.
        /// </summary>
        private string _fSizeString = string.Empty;
        public string FSizeString
        {
            get { return _fSizeString; }
            set
            {
                SetProperty(ref _fSizeString, value);
            }
        }
        private string _imageThumbnailPath = string.Empty;
        public string ImageThumbnailPath
        {
            get { return _imageThumbnailPath; }
            set
            {
                SetProperty(ref _imageThumbnailPath, value);
            }
        }

        private string _originMediaLocalPath = string.Empty;

        /// <summary>
        /// 本地图片|音频|视频
        /// </summary>
        public string OriginMediaLocalPath
        {
            get { return _originMediaLocalPath; }
            set
            {
                SetProperty(ref _originMediaLocalPath, value);
            }
        }
        private string _imageUrl = string.Empty;
        public string ImageUrl
        {
            get { return _imageUrl; }
            set
            {
                SetProperty(ref _imageUrl, value);
            }
        }

        /// <summary>
        /// No range check is made here; any double passed in is stored and reported, and the only
        /// value set by this class is the initial 1.
        /// </summary>
        private double _progress;
        public double Progress
        {
            get { return _progress; }
            set
            {
                SetProperty(ref _progress, value);
            }
        }
    }
    /// <summary>
    /// Holds a MsgId together with its own Progress. Nothing in this file applies it to the
    /// ChatMessage with the same MsgId; it is a separate object.
    /// </summary>
    public class ChatMessageProgress : ObservableObject
    {
        public string MsgId { get; set; }

        private double _progress;
        public double Progress
        {
            get { return _progress; }
            set
            {
                SetProperty(ref _progress, value);
            }
        }

    }
}

namespace ZenreVia.Models
{
    /// <summary>
    /// The constructor gives each instance a new GUID string as Id. Id keeps a public setter, so
    /// code that assigns it after construction replaces the generated value. CreatedAt and
    /// UpdatedAt stay at default(DateTimeOffset) until set.
    /// </summary>
    public class BaseDataObject : ObservableObject
    {
        public BaseDataObject()
        {
            Id = Guid.NewGuid().ToString();
        }

        public string Id { get; set; }

        public DateTimeOffset CreatedAt { get; set; }
        public DateTimeOffset UpdatedAt { get; set; }
        public string AzureVersion { get; set; }
    }

    /// <summary>
    /// A comment on content identified by CategoryId and ContentId, with replies held in Childs and
    /// their count in ChildCount.
    /// </summary>
    public class CommentDetail : BaseDataObject
    {

        public long CommentId { get; set; }

        /// <summary>
        /// 父级id，只有返回栏目文章时
        /// </summary>
        public long ParentId { get; set; }

        public int CategoryId { get; set; }
        public long ContentId { get; set; }
        public int UserId { get; set; }

        /// <summary>
        /// Most setters in this class call SetProperty and then OnPropertyChanged with the property
        /// name as a string literal. That second call runs on every assignment, whatever
        /// SetProperty did. If a property is renamed, its literal has to change with it, or the
        /// notification names a property that no longer exists.
        /// </summary>
        private string _commentText;
        public string CommentText
        {
            get { return _commentText; }
            set
            {
                SetProperty(ref _commentText, value);
                OnPropertyChanged("CommentText");
            }
        }

        private DateTime _createDate;
        public DateTime CreateDate
        {
            get { return _createDate; }
            set
            {
                SetProperty(ref _createDate, value);
                OnPropertyChanged("CreateDate");
            }
        }

        private string _userName;
        public string UserName
        {
            get { return _userName; }
            set
            {
                SetProperty(ref _userName, value);
                OnPropertyChanged("UserName");
            }
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            set
            {
                SetProperty(ref _name, value);
                OnPropertyChanged("Name");
            }
        }

        private string _email;
        public string Email
        {
            get { return _email; }
            set
            {
                SetProperty(ref _email, value);
                OnPropertyChanged("Email");
            }
        }

        /// <summary>
        /// A separately stored int, not computed from Childs.Count. Adding three replies to Childs
        /// leaves ChildCount unchanged until it is assigned.
        /// </summary>
        private int _childCount;
        public int ChildCount
        {
            get { return _childCount; }
            set
            {
                SetProperty(ref _childCount, value);
                OnPropertyChanged("ChildCount");
            }
        }

        private int _likeCount;
        public int LikeCount
        {
            get { return _likeCount; }
            set
            {
                SetProperty(ref _likeCount, value);
                OnPropertyChanged("LikeCount");
            }
        }

        private int _resTotal;
        public int ResTotal
        {
            get { return _resTotal; }
            set
            {
                SetProperty(ref _resTotal, value);
                OnPropertyChanged("ResTotal");
            }
        }

        /// <summary>
        /// Unlike the other setters in this class, HeadUrl calls only SetProperty. It starts as
        /// string.Empty.
        /// </summary>
        private string _headUrl = string.Empty;
        public string HeadUrl
        {
            get { return _headUrl; }
            set
            {
                SetProperty(ref _headUrl, value);
            }
        }
        /// <summary>
        /// Created with the object and exposed without a setter, so it is never null, and replies
        /// are added or removed in place. Views learn of those changes through the collection's own
        /// change events, since no Childs property notification is ever raised.
        /// </summary>
        private ObservableCollection<CommentDetail> _childs = new ObservableCollection<CommentDetail>();
        public ObservableCollection<CommentDetail> Childs { get { return _childs; } }

        private string _moreText;
        public string MoreText
        {
            get { return _moreText; }
            set
            {
                SetProperty(ref _moreText,value);
                OnPropertyChanged("MoreText");
            }
        }

        private bool _isLike;
        public bool IsLike
        {
            get { return _isLike; }
            set
            {
                SetProperty(ref _isLike, value);
                OnPropertyChanged("IsLike");
            }
        }
    }
    /// <summary>
    /// DTO:某栏目文章评论次数
    /// </summary>
    public class CommentCount
    {
        /// <summary>
        /// A plain DTO with no notification. CategoryId and ContentId together name the content,
        /// and CommentsCount holds the number of comments for it.
        /// </summary>
        public int CategoryId { get; set; }

        public long ContentId { get; set; }

        public int CommentsCount { get; set; }
    }
}
