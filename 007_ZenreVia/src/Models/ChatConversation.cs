/*
 * Two observable models for chat views. ChatTo names a conversation target by id, name and
 * ChatType. ChatConversation holds one row of a conversation list with its title, latest text,
 * unread count and date text. Every property setter goes through SetProperty, so bound views can
 * follow changes.
 */
using ZenreVia.Helpers;


namespace ZenreVia.Models
{
    public class ChatTo : ObservableObject
    {
        private long _id;
        private string? _name;
        private ChatType _conversationType;
        
        public  long     Id { get => _id; set => SetProperty(ref _id, value); }
        public  string?  Name { get => _name; set => SetProperty(ref _name, value); }
        public  ChatType ConversationType { get => _conversationType; set => SetProperty(ref _conversationType, value); }
    }
    public class ChatConversation : ObservableObject
    {
        #region
        private long     _id;
        private ChatType _conversationType;
        private int      _unReadMsgCnt;
        private string?  _resIconGlyph;
        /// <summary>
        /// These display strings start empty rather than null, so a new row can bind its text
        /// before any value arrives; ResIconGlyph alone starts null.
        /// </summary>
        private string?  _headUrl = string.Empty;
        private string?  _title = string.Empty;
        private string?  _latestText = string.Empty;
        private string?  _unReadMsgText = string.Empty;
        private string?  _lastMsgDateString = string.Empty;
        #endregion
        public  long     Id { get => _id; set => SetProperty(ref _id, value); }
        public string?   HeadUrl { get => _headUrl; set => SetProperty(ref _headUrl, value); }
        public  ChatType ConversationType { get => _conversationType; set => SetProperty(ref _conversationType, value); }
        
        public  string?  Title { get => _title; set => SetProperty(ref _title, value); }
        public  string?  LatestText { get => _latestText; set => SetProperty(ref _latestText, value); }
        public  int      UnReadMsgCnt { get => _unReadMsgCnt; set => SetProperty(ref _unReadMsgCnt, value); }
        public  string?  UnReadMsgText { get => _unReadMsgText; set => SetProperty(ref _unReadMsgText, value); }
        public  string?  LastMsgDateString { get => _lastMsgDateString; set => SetProperty(ref _lastMsgDateString, value); }
        /// <summary>
        /// Calls OnPropertyChanged after SetProperty on each assignment, so a ResIconGlyph
        /// notification is requested even when the value is unchanged.
        /// </summary>
        public  string?  ResIconGlyph { get { return _resIconGlyph; } set { SetProperty( ref _resIconGlyph, value ); OnPropertyChanged( "ResIconGlyph" ); } }
    }
}
