using System;
using System.Collections.Generic;
using XamControls.Helpers;
using ZenreVia.Helpers;

namespace ZenreVia.Models.Inform {
    public class ExcelPush
    {
        /// <summary>
        /// 发送者userId
        /// </summary>
        public int SendUserId { get; set; }
        /// <summary>
        /// 通知文本
        /// </summary>
        public string InformText { get; set; }
        /// <summary>
        /// 合同文件名
        /// </summary>
        public string ExcelFileName { get; set; }
        /// <summary>
        /// 原文件名
        /// </summary>
        public string FileUrl { get; set; }
        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }
        /// <summary>
        /// 起始行
        /// </summary>
        public int StartRowNum { get; set; }

        public string KeyTableFieldName { get; set; }

        public List<ExcelColumn> ExcelColumns { get; set; }

        /// <summary>
        /// 圈子id
        /// </summary>
        public long GroupId { get; set; }

        /// <summary>
        /// 群聊时需提供群名, gROUPiD为0
        /// </summary>
        public string GroupName { get; set; }

        public List < UserKeyField > UserIdKeyValues { get; set; }
    }

    public class ExcelColumn
    {
        public string ColumnName { get; set; }

        public string Description { get; set; }
    }

    /// <summary>
    /// 需发送的user和excel的key值 用于匹配userId和key
    /// </summary>
    public class UserAndExcelKey
    {
        /// <summary>
        /// 需发通知的user
        /// </summary>
        public List<UserKeyField> UserKeys { get; set; }
        /// <summary>
        /// excel中的key用于和userKey匹配
        /// </summary>
        public List<string> ExcelKeys { get; set; }
    }

    public class UserKeyField
    {
        public int UserId { get; set; }

        public string KeyValue { get; set; }

        public string KeyTableValue { get; set; }
    }

    public class View_Circle_InformInUser
	{
		/// <summary>
        /// 通知发送表id
        /// </summary>
		public long InformToId { get; set; }
        /// <summary>
        /// 通知id
        /// </summary>
		public long InformId { get; set; }
        /// <summary>
        /// 发送通知的user
        /// </summary>
		public int SendUserId { get; set; }

        public string SendUserXm { get; set; }
        /// <summary>
        /// 圈子id
        /// </summary>
        public long GroupId { get; set; }

        public int InformLb { get; set; }
        /// <summary>
        /// 根据InformLb, OtherId存储相关联东西Id 如合同TwkProjectTenderWCardContractId
        /// </summary>
        public long OtherId { get; set; }
        /// <summary>
        /// 通知其他动作 如{"Visible":"1","AcceptText":"是否同意","CancleText":"不同意"，"WaitText":"通知已发送，等待对方回复"}
        /// </summary>
        public string ActionJson { get; set; }
        /// <summary>
        /// 通知对象描述 如CompanyId, SelectedCompanyIdList: List<long>
        /// </summary>
        public string InformToJson { get; set; }
        /// <summary>
        /// 通知内容 json
        /// </summary>
        public string InformContentJson { get; set; }
        /// <summary>
        /// 通知创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 接收通知的user
        /// </summary>
		public int UserId { get; set; }
        /// <summary>
        /// 是否已读
        /// </summary>
        public bool IsRead { get; set; }
        /// <summary>
        /// 已读时间
        /// </summary>
        public DateTime? ReadDate { get; set; }
        /// <summary>
        /// 是否已回复 ---本身有回复权限才允许编辑
        /// </summary>
        public bool IsReply { get; set; }
        /// <summary>
        /// 回复时间
        /// </summary>
        public DateTime? ReplyDate { get; set; }
        /// <summary>
        /// 回复内容
        /// </summary>
        public int ReplyResult { get; set; }
    }
    
    public class UnReadInformCount
    {
        /// <summary>
        /// 圈子id
        /// </summary>
        public long GroupId { get; set; }

        public int UserId { get; set; }

        /// <summary>
        /// 某个圈子的未处理数
        /// </summary>
        public int UnReadCount { get; set; }
    }

    /// <summary>
    /// 通知接收对象 IsActive, GroupId, InformLb, ReplyResult（Xml配置而来）
    /// </summary>
    public class ReceiveInform
    {
        public bool IsActive { get; set; }
        /// <summary>
        /// 圈子id
        /// </summary>
        public long GroupId { get; set; }

        public int InformLb { get; set; }

        public long InformId { get; set; }

        public int ReplyResult { get; set; }
    }

    public class Inform
    {
        public long InformId { get; set; }
        /// <summary>
        /// 发送通知的user
        /// </summary>
        public int SendUserId { get; set; }

        /// <summary>
        /// 圈子id
        /// </summary>
        public long GroupId { get; set; }

        public int InformLb { get; set; }
        /// <summary>
        /// 根据InformLb, OtherId存储相关联东西Id 如合同TwkProjectTenderWCardContractId
        /// </summary>
        public long OtherId { get; set; }
        /// <summary>
        /// 通知其他动作 如{"Visible":"1","AcceptText":"是否同意","CancleText":"不同意"，"WaitText":"通知已发送，等待对方回复"}
        /// </summary>
        public string ActionJson { get; set; }
        /// <summary>
        /// 通知对象描述 如CompanyId, SelectedCompanyIdList: List<long>
        /// </summary>
        public string InformToJson { get; set; }
        /// <summary>
        /// 通知内容 json
        /// </summary>
        public string InformContentJson { get; set; }
        /// <summary>
        /// 通知创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
    }


    /// <summary>
    /// 通知发送对象 发给公司 定义：ToType=公司 附带CompanyIdList: List<long>
    /// </summary>
    public class InformTo
    {
        /// <summary>
        /// 发送到组织或个人
        /// </summary>
        public InformToGroupType ToGroupType { get; set; }

        public string UserLb { get; set; }
        /// <summary>
        /// 发送成员的圈子
        /// </summary>
        public long ChatGroupId { get; set; }
        /// <summary>
        /// 圈子名或新圈子名
        /// </summary>
        public string GroupName { get; set; }
        /// <summary>
        /// groupKey, 确保一个发送任务只建一个极光群，除非多次发送
        /// </summary>
        public string GroupKey { get; set; }

        public List<InformToMember> Members { get; set; }
    }

    public class InformToMember
    {
        public int UserId { get; set; }
        public string UserXm { get; set; }
    }

    /// <summary>
    /// 通知的内容
    /// </summary>
    public class InformContent
    {
        /// <summary>
        /// 通知文字
        /// </summary>
        public string ContentText { get; set; }
        /// <summary>
        /// 附件
        /// </summary>
        public List<AttachmentFile> Files { get; set; }
    }

    /// <summary>
    /// 通知的动作
    /// </summary>
    public class InformAction
    {
        /// <summary>
        /// 确认动作的提示语
        /// </summary>
        public string AcceptText { get; set; }
        /// <summary>
        /// 取消动作的提示语
        /// </summary>
        public string CancelText { get; set; }
        /// <summary>
        /// 等待动作的提示语
        /// </summary>
        public string WaitText { get; set; }
    }

    /// <summary>
    /// 附件文件
    /// </summary>
    public class AttachmentFile 
    {
        /// <summary>
        /// 文件的类型
        /// </summary>
        public FileType FileType { get; set; }
        /// <summary>
        /// 文件url
        /// </summary>
        public string FileUrl { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get; set; }

        public string Icon { get; set; }

        public string PreviewIcon { get; set; }
        public long Length { get; set; }
    }
    /// <summary>
    /// 附件文件 用于照片等预览
    /// </summary>
    public class AttachmentPickFile: ObservableObject
    {
        public string ID { get; set; }

        /// <summary>
        /// 文件的类型
        /// </summary>
        public FileType FileType { get; set; }
        private string _icon;
        public string Icon
        {
            get { return _icon; }
            set { SetProperty(ref _icon, value); }
        }
        private string _fileName;
        /// <summary>
        /// 文件名 用于显示file，PDF用
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set { SetProperty(ref _fileName, value); }
        }

        private string _filePathName;
        /// <summary>
        /// 文件路径
        /// </summary>
        public string FilePathName
        {
            get { return _filePathName; }
            set { SetProperty(ref _filePathName, value); }
        }
        private string _fileUrl;
        /// <summary>
        /// 文件Url
        /// </summary>
        public string FileUrl
        {
            get { return _fileUrl; }
            set { SetProperty(ref _fileUrl, value); }
        }
    }

    /// <summary>
    /// 通知用户个人属性表关联静态 View_Circle_Inform_UserInGroup
    /// </summary>
    public class View_Circle_Inform_UserInGroup : ObservableObject
    {
        public int UserId { get; set; }
        /// <summary>
        /// 圈子id
        /// </summary>
        public long GroupId { get; set; }

        public long JiguangGroupId { get; set; }
        /// <summary>
        /// 群聊时需提供群名, gROUPiD为0
        /// </summary>
        public string GroupName { get; set; }

        public string Description { get; set; }

        public int Lb { get; set; }
        /// <summary>
        /// secondGroup时的groupKey
        /// </summary>
        public string OwnKey { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public int OwnUserId { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// 创建人名称-显示关联
        /// </summary>
        public string OwnName { get; set; }
        
        /// <summary>
        /// 具体业务未处理的通知数量
        /// </summary>
        public int InformCount { get; set; }
        /// <summary>
        /// 圈子org的通知数 包含自己
        /// </summary>
        private int _unReadCnt;
        public int UnReadCnt
        {
            get { return _unReadCnt; }
            set { SetProperty(ref _unReadCnt, value); }
        }
        private string _unReadText;

        public string UnReadText
        {
            get { return _unReadText; }
            set { SetProperty(ref _unReadText, value); }
        }

        private string _title;

        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }

        private string _headUrl;

        public string HeadUrl
        {
            get { return _headUrl; }
            set { SetProperty(ref _headUrl, value); }
        }

        private bool _isManager;
        /// <summary>
        /// 是否群主
        /// </summary>
        public bool IsManager
        {
            get { return _isManager; }
            set { SetProperty(ref _isManager, value); }
        }
    }

    /// <summary>
    /// 圈子成员展示 头像，名称，id
    /// </summary>
    public class MemberVm: ObservableObject
    {
        public int UserId { get; set; }

        private string _title;

        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }

        private string _iconUrl;

        public string IconUrl
        {
            get { return _iconUrl; }
            set { SetProperty(ref _iconUrl, value); }
        }

        private int _iconWidth;

        public int IconWidth
        {
            get { return _iconWidth; }
            set { SetProperty(ref _iconWidth, value); }
        }
    }
}
