/*
 * Represents one received message for display, combining identifiers, sender and category data
 * with bindable display state and a list of attachments as FileVm items. Identifier and category
 * values are plain auto-properties, while HasFile, Files, IsNotReply, HeadUrl, Title and
 * ResultText assign through the base class's SetProperty. HasFile is stored on its own rather than
 * derived from Files, so callers keep the two consistent.
 */
using System;
using System.Collections.ObjectModel;
using static ZenreVia.Models.Inform;

namespace TZenreVia.Models
{
    public class InformVm : ZenreVia.Helpers.ObservableObject
    {
        public InformVm()
        {
        }

        /// <summary>
        /// 收件消息ID
        /// </summary>
        public long InformToId { get; set; }

        /// <summary>
        /// 发件消息ID
        /// </summary>
        public long InformId { get; set; }

        /// <summary>
        /// 流程实例ID
        /// </summary>
        public long OtherId { get; set; }

        /// <summary>
        /// 发件用户ID
        /// </summary>
        public int SendUserId { get; set; }

        /// <summary>
        /// 发件用户姓名
        /// </summary>
        public string SendUserXm { get; set; }

        /// <summary>
        /// 会话ID
        /// </summary>
        public long GroupId { get; set; }

        /// <summary>
        /// 消息类别(0:普通会话；1:待办流程；2:已阅会话；3:征询意见会话；4:回复意见会话；10:系统；98:个人文档（版本更新包）；99:企业文档（版本更新包）)
        /// </summary>
        public int InformLb { get; set; }

        public InformAction Action { get; set; }


        public InformTo InformTo { get; set; }

        private bool _hasFile;
        public bool HasFile
        {
            get => _hasFile;
            set => SetProperty(ref _hasFile, value);
        }

        /// <summary>
        /// Files starts as an empty collection, so it is non-null on a new instance; using the
        /// setter swaps in a whole new collection rather than editing the existing items.
        /// </summary>
        private ObservableCollection<FileVm> _files = new ObservableCollection<FileVm>();
        public ObservableCollection<FileVm> Files
        {
            get => _files;
            set => SetProperty(ref _files, value);
        }

        /// <summary>
        /// CreateTimeString is not computed from CreateDate here; both are plain auto-properties
        /// that are set independently.
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 时间的显示，5分钟以内显示刚刚...
        /// </summary>
        public string CreateTimeString { get; set; }

        /// <summary>
        /// The flag defaults to false, so a new message counts as open for reply until a caller
        /// sets it.
        /// </summary>
        private bool _isNotReply;
        /// <summary>
        /// 同意，不同意时，是否允许回复，只背其他人回复过了，才显示灰色。这个是消息是否显示为灰色不允许回复的状态
        /// </summary>
        public bool IsNotReply
        {
            get => _isNotReply;
            set => SetProperty(ref _isNotReply, value);
        }

        private string _headUrl;
        /// <summary>
        /// 发送人的图标
        /// </summary>
        public string HeadUrl
        {
            get { return _headUrl; }
            set => SetProperty(ref _headUrl, value);
        }

        private string _title;
        /// <summary>
        /// 标题，也是要发送给服务器的内容
        /// </summary>
        public string Title
        {
            get { return _title; }
            set => SetProperty(ref _title, value);
        }


        private string _resultText;
        /// <summary>
        /// 反馈描述
        /// </summary>
        public string ResultText
        {
            get => _resultText;
            set => SetProperty(ref _resultText, value);
        }
        
    }

}
