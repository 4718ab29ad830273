using System;

namespace ZenreVia.Models
{
    /// <summary> 
    /// 聊天类型
    /// Single = 0,单聊；
    /// Group = 1,群聊， 群组可以直接拉用户加入，群聊自带成员管理功能（比如踢人，更改群成员等）；
    /// Chatroom = 2  聊天室， 主要用于直播、客服等， 用户无需加入聊天室即可发送消息，
    /// 如果需要接收聊天室的消息，要调用enterChatRoom接口（以后还会再次段时间连ping聊天室）； 用户可以被踢出聊天室或从聊天室退出。
    ///     直接进入聊天室发送的消息，不会持久化，只在线上扩散，只有在聊天室的用户才能收到消息；
    /// api文档地址：https://docs.jiguang.cn/jmessage/client/xamarin_building/#_1
    /// </summary>
    public enum ChatType
    {
        /// <summary>
        /// Values are fixed at 0, 1 and 2; keep them stable if they are stored or passed across.
        /// </summary>
        Single = 0, 
        Group = 1, 
        Chatroom = 2,
    }
}
