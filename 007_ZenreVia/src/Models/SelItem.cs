/*
 * SelItem is a bindable option whose Id, Title and IsSelected all go through SetProperty, and each
 * item tracks its own selection. SmsCodeMsgId is a plain holder for a single msg_id string with no
 * change notification.
 */
using ZenreVia.Helpers;

namespace ZenreVia.Models
{
    /// <summary>
    /// 一个选项
    /// </summary>
    public class SelItem : ObservableObject
    {
        private int _id;
        public int Id
        {
            get { return _id; }
            set { SetProperty(ref _id, value); }
        }

        private string _title;
        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }

        private bool _isSelected;
        /// <summary>
        /// 当前选项是否被选
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set { SetProperty(ref _isSelected, value); }
        }
    }

    /// <summary>
    /// 短信验证码中的msgId
    /// </summary>
    public class SmsCodeMsgId
    {

        /// <summary>
        /// msgId
        /// </summary>
        public string msg_id { get; set; }
    }
}
