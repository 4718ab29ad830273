/*
 * Observable row for one user's membership in a chat group. It carries group details, manager and
 * edit flags, and unread and display state. The file also defines a named ObservableCollection of
 * such rows.
 */
using System;
using ZenreVia.Helpers;

namespace ZenreVia.Models
{
    public class View_Chat_UserInGroup : ObservableObject
    {
        #region
        /// <summary>
        /// Flags and counts start as false and zero, and strings start as null.
        /// </summary>
        private bool _isManager = false;
        private bool _isRemoveGroup = false;
        private bool _isEditGroup = false;

        private string? _groupName;

        private int _memberCount = 0;
        private string? _title;
        private string? _headUrl;
        private int _unReadCnt = 0;
        private string? _unReadText;
        private string? _resIconGlyph;
        #endregion
        /// <summary>
        /// The id and membership columns are plain auto-properties, so only the properties with
        /// backing fields above notify bound views when they change.
        /// </summary>
        public long UserInGroupId { get; set; }
        public long GroupId { get; set; }
        public int UserId { get; set; }
        public bool IsAgreed { get; set; }
        public bool IsManager { get => _isManager; set => SetProperty(ref _isManager, value); }
        public bool IsRemoveGroup { get => _isRemoveGroup; set => SetProperty(ref _isRemoveGroup, value); }
        public bool IsEditGroup { get => _isEditGroup; set => SetProperty(ref _isEditGroup, value); }

        public long JiguangGroupId { get; set; }
        public string? GroupName { get => _groupName; set => SetProperty( ref _groupName, value ); }
        public string? Description { get; set; }
        public int Lb { get; set; }
        public string? OwnKey { get; set; }
        public string? OwnName { get; set; }
        public int MemberCount { get => _memberCount; set => SetProperty( ref _memberCount, value ); }
        public int OwnUserId { get; set; }
        public DateTime CreateDate { get; set; }
        public string? GroupNameCode { get; set; }

        public string? Title { get => _title; set => SetProperty(ref _title, value); }
        public string? HeadUrl { get => _headUrl; set => SetProperty(ref _headUrl, value); }
        public int UnReadCnt { get => _unReadCnt; set => SetProperty(ref _unReadCnt, value); }
        public string? UnReadText { get => _unReadText; set => SetProperty(ref _unReadText, value); }
        /// <summary>
        /// LastLoadDateTime stays null until it is set, and neither it nor HasLoadFinish raises
        /// change notifications.
        /// </summary>
        public DateTime? LastLoadDateTime { get; set; }
        public bool HasLoadFinish { get; set; }
        public string? ResIconGlyph { get { return _resIconGlyph; } set { SetProperty( ref _resIconGlyph, value ); OnPropertyChanged( "ResIconGlyph" ); } }
    }
    public class View_Chat_UserInGroup_Group : System.Collections.ObjectModel.ObservableCollection<Models.View_Chat_UserInGroup>
    {
        public string GroupName { get; private set; }
        /// <summary>
        /// The base constructor copies the items of groups into this collection, so later changes
        /// to the passed collection do not show up here.
        /// </summary>
        public View_Chat_UserInGroup_Group(string groupname, System.Collections.ObjectModel.ObservableCollection<Models.View_Chat_UserInGroup> groups)
            : base(groups) => GroupName = groupname;
        /// <summary>
        /// Returns the group name, so anything that shows the collection as text shows that name.
        /// </summary>
        public override string ToString() => GroupName;
    }
}
