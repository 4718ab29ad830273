/*
 * Extends UserAllInfo with a notifying ReplyLb and a nullable ReplyDate, where null means no date
 * was set.
 */
using System;

namespace ZenreVia.Models.Inform
{
    /// <summary>
    /// 用户所有信息
    /// </summary>
    public class UserAllInfo_InfoReply : UserAllInfo
    {
        private int _replyLb;
        public int ReplyLb
        {
            get => _replyLb;
            set => SetProperty(ref _replyLb, value);
        }
        public DateTime? ReplyDate { set; get; }
    }
}
