/*
 * Plain records for group and SMS sending data: a request naming a notice, group, text and
 * recipient user ids, a summary of sent and failed mobiles, and a lower-case result shape with
 * counts and per-recipient error codes. None of them raise change notifications.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using SQLite;

namespace ZenreVia.Models
{
    public class JMessageGroup
    {
        public Int64 gid { get; set; }// 群组ID
        public String owner_username { get; set; } // 群主帐号
        public String name { get; set; } // 群组名称
        public String desc { get; set; } // 群组描述
        public Int32 max_member_count { get; set; }//最大成员数量
    }
    public class InformSmsSendResult
    {
        public Int32 FailureCount { get; set; }//短信下发消息中，发送失败的条数
        public int SuccessCount { get; set; }//短信下发消息中，发送成功的条数
        public List<String> ErrorMobiles { get; set; } //短信下发消息中，失败的手机号
        public List<String> SuccessMobiles { get; set; } //短信下发消息中，成功的手机号
    }
    /// <summary>
    /// Property names are in lower snake case, so Json.NET maps JSON keys such as failure_count
    /// onto them by name without attributes.
    /// </summary>
    public class JiguangSmsSendResult
    {
        public Int32 failure_count { get; set; }//短信下发消息中，发送失败的条数
        public int success_count { get; set; }//短信下发消息中，发送成功的条数
        public List<JiguangSmsRecipient> recipients { get; set; }//发送信息体
    }
    public class JiguangSmsRecipient
    {
        public String mobile { get; set; } //手机号
        public String msg_id { get; set; } //短信ID
        public Int32 error_code { get; set; } //下发失败错误码，具体请参考下列文档中的错误码 https://docs.jiguang.cn/jsms/server/rest_api_jsms/#_15
        public String error_message { get; set; } //下发失败错误信息，与 error_code 对应的错误含义
    }
    public class JiguangSmsSend
    {
        public Int64 InformId { get; set; }
        public string GroupName { get; set; }
        public string MessageText { get; set; }
        public List<int> ToUsers { get; set; }
    }
}
