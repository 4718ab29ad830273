/*
 * Extends UserAllInfo with a reply number ReplyLb, set through SetProperty, and a nullable
 * ReplyDate that stays null when absent.
 */
using System;

namespace ZenreVia.Models.Inform
{
    public class UserAllInfo_InfoReply : UserAllInfo
    {
        private int _replyLb;
        public int ReplyLb
        {
            get { return _replyLb; }
            set { SetProperty(ref _replyLb, value); }
        }
        public DateTime? ReplyDate { get; set; }
    }
}
