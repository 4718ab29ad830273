/*
 * Carries SMS data: a send request with an inform id, group, text and recipient user ids, a
 * per-recipient send result, and a summary with counts and mobile lists.
 */
using System.Collections.Generic;

namespace ZenreVia.Models
{
    public class InformSmsSendResult
    {
        public int FailureCount { get; set; }
        public int SuccessCount { get; set; }
        //发送失败的手机号码列表
        public List<string> ErrorMobiles { get; set; }
        public List<string> SuccessMobiles { get; set; }
    }

    public class JiguangSmsSendResult
    {
        /// <summary>
        /// These lower snake-case names differ from the other classes, so renaming one changes the
        /// key that a name-based serializer maps it to.
        /// </summary>
        public int failure_count { get; set; }
        public int success_count { get; set; }
        public List<JiguangSmsRecipient> recipients { get; set; }
    }
    public class JiguangSmsRecipient
    {
        public string mobile { get; set; }
        public string msg_id { get; set; }
        public int error_code { get; set; }
        public string error_message { get; set; }
    }
    public class JiguangSmsSend
    {
        public long InformId { get; set; }
        public string GroupName { get; set; }
        public string MessageText { get; set; }
        public List<int> ToUsers { get; set; }
    }
}
