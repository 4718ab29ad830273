/*
 * Extends UserAllInfo with a user's membership in one chat group. The file also defines
 * ChatGroupGroup, a titled observable collection of membership rows.
 */
using System;
using System.Collections.Generic;

namespace ZenreVia.Models
{
    public class View_Chat_UserInGroup_User : UserAllInfo
    {
        #region
        private bool _isManager = false;
        private string? _headUrl;
        private string? _resIconGlyph;
        #endregion

        public long UserInGroupId { get; set; }
        public long GroupId { get; set; }
        public bool IsAgreed { get; set; }
        public bool IsManager { get { return _isManager; } set { SetProperty( ref _isManager, value, "IsManager" ); } }
        public long JiguangGroupId { get; set; }
        public string? GroupName { get; set; }
        public DateTime CreateDate { get; set; }
        public string? HeadUrl { get { return _headUrl;} set { SetProperty( ref _headUrl, value, "HeadUrl"); } }
        /// <summary>
        /// Property names are passed to SetProperty as string literals, so renaming a property
        /// means changing the matching string too. ResIconGlyph also calls OnPropertyChanged after
        /// each set.
        /// </summary>
        public string? ResIconGlyph { get { return _resIconGlyph; } set { SetProperty( ref _resIconGlyph, value, "ResIconGlyph" ); OnPropertyChanged("ResIconGlyph"); } }

    }
    public class ChatGroupGroup : System.Collections.ObjectModel.ObservableCollection<Models.View_Chat_UserInGroup>
    {
        public string? GroupGroupName { get; set; }
        /// <summary>
        /// This parameterless form leaves GroupGroupName null and the collection empty; the other
        /// constructor copies the items of list.
        /// </summary>
        public ChatGroupGroup() : base() { }
        public ChatGroupGroup(string groupGroupName,
                              System.Collections.Generic.IEnumerable<Models.View_Chat_UserInGroup> list)
                              : base(list) => GroupGroupName = groupGroupName;

    }
}
