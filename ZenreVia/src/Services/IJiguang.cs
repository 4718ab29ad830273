/*
 * Messaging service contract covering registration, login and logout, sending text, image, video,
 * file and voice messages to a ChatTo, downloading by message id, unread counts and the app badge,
 * paged history, conversation listing and deletion, and nickname updates.
 */
using System.Collections.Generic;
using ZenreVia.Models;
using Xamarin.Forms;

namespace ZenreVia.Services
{
    public interface IJiguang
    {
        void SetAliasAndTags(string jUsername);
        void Register(string userName, string pass);
        void Login(string userName, string pass);
        void GetRegistrationID();
        void Logout();
        void SendTextMessage(ChatTo chatTo, string text);
        void SendImageMessage(ChatTo chatTo, string pathName);
        void SendVideoMessage(ChatTo chatTo, string videoUrl, string imageFileName);
        void SendFileMessage(ChatTo chatTo, Plugin.FilePicker.Abstractions.FileData fileData);
        void SendVoiceMessage(ChatTo chatTo, string pathName);
        void DownImageMessage(string msgId);
        void DownFileMessage(string msgId);
        int GetUnReadMsgCnt();
        void SetAppBadgeCount();
        /// <summary>
        /// Paged read: startIndex and limit choose which slice of the chat's messages is returned.
        /// </summary>
        List<ChatMessage> GetChatMessages(ChatTo chatTo, int startIndex, int limit);
        List<ChatConversation> GetChatConversations();
        void DeleteConversationsGroup(long jiguangGroupId);
        void UpdateMyInfoNickname(string nickname);
    }
}
