/*
 * Declares the data shapes for notifications, their recipients, content and attachments, a
 * per-group membership view, unread counts, member summaries and an Excel push request. Most
 * classes are plain auto-property containers. AttachmentPickFile, View_Circle_Inform_UserInGroup
 * and MemberVm derive from ObservableObject and route their display properties through
 * SetProperty, passing the backing field by reference. User ids are int and group, notification
 * and recipient ids are long throughout, and Newtonsoft JsonIgnore keeps a picked file's glyph and
 * stream out of serialized output.
 */
using System;
using System.Collections.Generic;
using ZenreVia.Helpers;

namespace ZenreVia.Models.Inform
{
    /// <summary>
    /// 用于将Excel数据发给别人
    /// </summary>
    public class ExcelPush
    {
        public int SendUserId { get; set; }

        public string InformText { get; set; }

        /// <summary>
        /// 文件名（不含路径）
        /// </summary>
        public string ExcelFileName { get; set; }

        /// <summary>
        /// 文件URL
        /// </summary>
        public string FileUrl { get; set; }

        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// 起始读取Excel行
        /// </summary>
        public int StartRowNum { get; set; }

        /// <summary>
        /// 表格需要的字段
        /// </summary>
        public string KeyTableFieldName { get; set; }

        /// <summary>
        /// Each ExcelColumn pairs a ColumnName with a Description; both are free strings with no
        /// validation here.
        /// </summary>
        public List<ExcelColumn> ExcelColumns { get; set; }

        public long GroupId { get; set; }

        public string GroupName { get; set; }

        /// <summary>
        /// Holds per-user key values, using the same UserKeyField shape that
        /// UserAndExcelKey.UserKeys holds.
        /// </summary>
        public List<UserKeyField> UserIdKeyValues { get; set; }
    }

    public class ExcelColumn
    {
        public string ColumnName { get; set; }

        public string Description { get; set; }
    }

    /// <summary>
    /// Carries user key rows and raw Excel key strings as two separate lists; nothing here aligns
    /// them by index or value.
    /// </summary>
    public class UserAndExcelKey
    {
        public List<UserKeyField> UserKeys { get; set; }

        // excel的key
        public List<string> ExcelKeys { get; set; }
    }

    /// <summary>
    /// Links an int user id to two key strings, which stay null until assigned.
    /// </summary>
    public class UserKeyField
    {
        public int UserId { get; set; }

        public string KeyValue { get; set; }

        public string KeyTableValue { get; set; }
    }

    /// <summary>
    /// 圈子一个通知接收者的结构（比如：接收人是小白，那么一个通知会创建一个视图，接收者是小红，那么又会创建一个视图）
    /// </summary>
    public class View_Circle_InformInUser
    {
        /// <summary>
        /// InformToId identifies this one recipient row, while InformId is shared by every row
        /// created for the same notification.
        /// </summary>
        public long InformToId { get; set; }
        public long InformId { get; set; }
        public int SendUserId { get; set; }
        public string SendUserXm { get; set; }
        public long GroupId { get; set; }
        public int InformLb { get; set; }
        public long OtherId { get; set; }
        public string ActionJson { get; set; }
        public string InformToJson { get; set; }
        public string InformContentJson { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// UserId is the recipient of this row, distinct from SendUserId above.
        /// </summary>
        public int UserId { get; set; }
        public bool IsRead { get; set; }
        /// <summary>
        /// ReadDate and ReplyDate are nullable, so an absent time is null rather than
        /// DateTime.MinValue, while IsRead, IsReply and ReplyResult are plain value types.
        /// </summary>
        public DateTime? ReadDate { get; set; }
        public bool IsReply { get; set; }
        public DateTime? ReplyDate { get; set; }
        public int ReplyResult { get; set; }
    }

    /// <summary>
    /// 圈子没有读的通知数
    /// </summary>
    public class UnReadInformCount
    {
        /// <summary>
        /// Holds the count together with the GroupId and UserId it belongs to.
        /// </summary>
        public long GroupId { get; set; }
        public int UserId { get; set; }
        public int UnReadCount { get; set; }
    }

    /// <summary>
    /// 接收的通知实体（用于简单的判断是否这条通知是要接收的）
    /// </summary>
    public class ReceiveInform
    {
        /// <summary>
        /// A reduced set of notification fields plus IsActive and ReplyResult, which Inform itself
        /// does not carry.
        /// </summary>
        public bool IsActive { get; set; }

        public int InformLb { get; set; }

        public long GroupId { get; set; }

        public long InformId { get; set; }

        public int ReplyResult { get; set; }
    }

    /// <summary>
    /// 通知
    /// </summary>
    public class Inform
    {
        /// <summary>
        /// Carries the same notification fields as View_Circle_InformInUser without the
        /// per-recipient state; the three Json properties are kept as strings and are not parsed
        /// here.
        /// </summary>
        public long InformId { get; set; }
        public int SendUserId { get; set; }
        public long GroupId { get; set; }
        public int InformLb { get; set; }
        public long OtherId { get; set; }
        public string ActionJson { get; set; }
        public string InformToJson { get; set; }
        public string InformContentJson { get; set; }
        public DateTime CreateDate { get; set; }
    }

    /// <summary>
    /// 通知接收的分组信息
    /// </summary>
    public class InformTo
    {
        /// <summary>
        /// ToGroupType uses the InformToGroupType enum; ChatGroupId is long, like the other group
        /// ids.
        /// </summary>
        public InformToGroupType ToGroupType { get; set; }
        public string UserLb { get; set; }
        public long ChatGroupId { get; set; }
        public string GroupName { get; set; }
        public string GroupKey { get; set; }
        /// <summary>
        /// Members lists each recipient's int id and UserXm string.
        /// </summary>
        public List<InformToMember> Members { get; set; }
    }

    public class InformToMember
    {
        public int UserId { get; set; }
        public string UserXm { get; set; }
    }

    /// <summary>
    /// 通知的内容体
    /// </summary>
    public class InformContent
    {
        public string ContentText { get; set; }
        /// <summary>
        /// Files reuses AttachmentFile, so content attachments carry type, URL, name, icons and
        /// Length.
        /// </summary>
        public List<AttachmentFile> Files { get; set; }
    }

    /// <summary>
    /// Three label strings with no defaults, so any left unset stay null.
    /// </summary>
    public class InformAction
    {
        public string AcceptText { get; set; }
        public string CancelText { get; set; }
        public string WaitText { get; set; }
    }

    /// <summary>
    /// 对附件文件的字段描述
    /// </summary>
    public class AttachmentFile
    {
        public FileType FileType { get; set; }
        public string FileUrl { get; set; }
        public string FileName { get; set; }
        public string Icon { get; set; }
        public string PreviewIcon { get; set; }
        public Int64 Length { get; set; }
    }

    /// <summary>
    /// 从文件选择器中挑选到的文件实体类，用于发送消息的“附件”区域（可能是图片和长文）
    /// </summary>
    public class AttachmentPickFile : ObservableObject
    {
        /// <summary>
        /// ID and FileType are plain auto-properties and bypass SetProperty, unlike the remaining
        /// properties.
        /// </summary>
        public string ID { get; set; }

        public FileType FileType { get; set; }

        string _icon;
        public string Icon
        {
            get
            {
                return _icon;
            }
            set
            {
                SetProperty(ref _icon, value);
            }
        }

        string _fileName;
        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                SetProperty(ref _fileName, value);
            }
        }

        string _filePathName;
        public string FilePathName
        {
            get
            {
                return _filePathName;
            }
            set
            {
                SetProperty(ref _filePathName, value);
            }
        }

        string _fileUrl;
        public string FileUrl
        {
            get
            {
                return _fileUrl;
            }
            set
            {
                SetProperty(ref _fileUrl, value);
            }
        }

        string _iconGlyph;
        /// <summary>
        /// JsonIgnore excludes IconGlyph from Newtonsoft serialization, so a deserialized instance
        /// has it null until it is set.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string IconGlyph
        {
            get
            {
                return _iconGlyph;
            }
            set
            {
                SetProperty(ref _iconGlyph, value);
            }
        }

        /// <summary>
        /// The stream is never serialized, and nothing in this class disposes it.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public System.IO.Stream DataStream { get; set; }
    }


    /// <summary>
    /// 用户加入分组所需视图
    /// </summary>
    public class View_Circle_Inform_UserInGroup : ObservableObject
    {
        /// <summary>
        /// Identity and group fields are plain auto-properties; only the display fields below go
        /// through SetProperty.
        /// </summary>
        public int UserId { get; set; }

        public long GroupId { get; set; }
        public long JiguangGroupId { get; set; }
        public string GroupName { get; set; }
        public string Description { get; set; }
        public int Lb { get; set; }
        public string OwnKey { get; set; }
        public int OwnUserId { get; set; }
        public DateTime CreateDate { get; set; }
        public string OwnName { get; set; }
        public int InformCount { get; set; }

        /// <summary>
        /// UnReadCnt and UnReadText are set independently; nothing here keeps the text in step with
        /// the count.
        /// </summary>
        int _unReadCnt;
        public int UnReadCnt
        {
            get
            {
                return _unReadCnt;
            }
            set
            {
                SetProperty(ref _unReadCnt, value);
            }
        }


        string _unReadText;
        public string UnReadText
        {
            get
            {
                return _unReadText;
            }
            set
            {
                SetProperty(ref _unReadText, value);
            }
        }

        string _title;
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                SetProperty(ref _title, value);
            }
        }

        string _headUrl;
        public string HeadUrl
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

        bool _isManager;
        public bool IsManager
        {
            get
            {
                return _isManager;
            }
            set
            {
                SetProperty(ref _isManager, value);
            }
        }
    }



    /// <summary>
    /// 用户的简要信息
    /// </summary>
    public class MemberVm : ObservableObject
    {
        /// <summary>
        /// UserId is a plain property, while Title, IconUrl and IconWidth go through SetProperty;
        /// IconWidth defaults to 0.
        /// </summary>
        public int UserId { get; set; }

        string _title;
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                SetProperty(ref _title, value);
            }
        }

        string _iconUrl;
        public string IconUrl
        {
            get
            {
                return _iconUrl;
            }
            set
            {
                SetProperty(ref _iconUrl, value);
            }
        }

        int _iconWidth;
        public int IconWidth
        {
            get
            {
                return _iconWidth;
            }
            set
            {
                SetProperty(ref _iconWidth, value);
            }
        }
    }
}
