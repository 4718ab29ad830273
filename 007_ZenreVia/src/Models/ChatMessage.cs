/*
 * Defines the bindable chat message models used by chat views. ChatMessageBase holds the sender
 * and display fields shared by every message. ChatMessage adds content, media paths, progress and
 * target fields, and ChatMessageProgress carries a progress value keyed by MsgId, apart from any
 * message. Every bindable property stores into a private field through SetProperty from
 * ObservableObject, so bound views update when it is assigned, and UserInfoCommand links a message
 * to a user info popup by its UserId.
 */
using System;

using System.Windows.Input;

using SQLite;
using Newtonsoft.Json;
using Xamarin.Forms;
using ZXing;
using XamControls2;

using ZenreVia.Models;
using ZenreVia.Helpers;
using Xamarin.Essentials;
using System.Linq.Expressions;
using Xamarin.Forms.PlatformConfiguration;

namespace ZenreVia.Models
{
    /// <summary>
    /// Sender-side state common to all chat messages. The string fields start as empty strings
    /// rather than null, so bound labels and image sources get a string until something assigns
    /// null.
    /// </summary>
    public class ChatMessageBase : ObservableObject
    {
        private MsgType _chatMsgType;
        private string _headUrl = string.Empty;
        private string _niceName = string.Empty;
        private bool _isVisibleNiceName;
        private bool _isIncoming = false;
        private string _createTimeString = string.Empty;

        /// <summary>
        /// MsgId and UserId are plain auto-properties without change notification, so assigning
        /// them after binding does not refresh the view.
        /// </summary>
        public string MsgId { get; set; }

        public int UserId { get; set; }
        public MsgType ChatMsgType
        {
            get
            {
                return _chatMsgType;
            }
            set
            {
                SetProperty(ref _chatMsgType, value);
            }
        }
        public String HeadUrl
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
        public String NiceName
        {
            get
            {
                return _niceName;
            }
            set
            {
                SetProperty(ref _niceName, value);
            }
        }
        public Boolean IsVisibleNiceName
        {
            get
            {
                return _isVisibleNiceName;
            }
            set
            {
                SetProperty(ref _isVisibleNiceName, value);
            }
        }
        public Boolean IsIncoming
        {
            get
            {
                return _isIncoming;
            }
            set
            {
                SetProperty(ref _isIncoming, value);
            }
        }
        public String CreateTimeString
        {
            get
            {
                return _createTimeString;
            }
            set
            {
                SetProperty(ref _createTimeString, value);
            }
        }
        /// <summary>
        /// Each read builds a new Command. When it runs, it awaits pushing a user info popup page
        /// onto the Rg popup stack for the UserId current at that moment.
        /// </summary>
        public ICommand UserInfoCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(new ZenreVia.Pages.PopupUserInfoPage(UserId));

                });
            }
        }
    }
    /// <summary>
    /// Message content and transfer state. CreateTime is kept as a raw long, while CreateTimeString
    /// in the base holds display text, and nothing here converts one into the other.
    /// </summary>
    public class ChatMessage : ChatMessageBase
    {
        private string _text = string.Empty;
        private string _fSizeString = string.Empty;
        private string _imageThumbnailPath = string.Empty;
        private string _originMediaLocalPath = string.Empty;
        private string _imageUrl = string.Empty;
        private double _progress;
        private long _createTime;
        private long _targetId;
        private ChatType _targetType;
        /// <summary>
        /// Progress starts at 1, so a new message reads as a full value until something assigns a
        /// lower one. The other numeric fields start at zero.
        /// </summary>
        public ChatMessage()
        {
            _progress = 1;
        }
        public String Text 
        { 
            get
            {
                return _text;
            }
            set
            {
                SetProperty(ref _text, value);
            }
        }
        public String FSizeString
        {
            get
            {
                return _fSizeString;
            }
            set
            {
                SetProperty(ref _fSizeString, value);
            }
        }
        public String ImageThumbnailPath
        {
            get
            {
                return _imageThumbnailPath;
            }
            set
            {
                SetProperty(ref _imageThumbnailPath, value);
            }
        }
        public String OriginMediaLocalPath
        {
            get
            {
                return _originMediaLocalPath;
            }
            set
            {
                SetProperty(ref _originMediaLocalPath, value);
            }
        }
        public String ImageUrl
        {
            get
            {
                return _imageUrl;
            }
            set
            {
                SetProperty(ref _imageUrl, value);
            }
        }
        public Double Progress
        {
            get
            {
                return _progress;
            }
            set
            {
                SetProperty(ref _progress, value);
            }
        }
        public long CreateTime
        {
            get
            {
                return _createTime;
            }
            set
            {
                SetProperty(ref _createTime, value);
            }
        }
        public long TargetId
        {
            get
            {
                return _targetId;
            }
            set
            {
                SetProperty(ref _targetId, value);
            }
        }
        public ChatType TargetType
        {
            get
            {
                return _targetType;
            }
            set
            {
                SetProperty(ref _targetType, value);
            }
        }
    }
    public class ChatOpenInfo
    {
        public ChatOpenInfo()
        {
        }
    }
    /// <summary>
    /// Stand-alone progress record matched to a message by MsgId. Unlike ChatMessage, its Progress
    /// starts at 0.
    /// </summary>
    public class ChatMessageProgress : ObservableObject
    {
        private double _progress;
        public string MsgId { get; set; }
        public double Progress
        {
            get
            {
                return _progress;
            }
            set
            {
                SetProperty(ref _progress, value);
            }
        }
    }
}
