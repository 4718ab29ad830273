/*
 * Platform messaging contract covering account registration, login and logout, and the push alias
 * and tags. It also sends text, image, video, file and voice messages to a ChatTo target,
 * downloads attachments, and handles unread counts and the app badge. Conversations are passed as
 * plain object, and GetChatMessages reads history in pages given by a start index and a limit.
 */
using System.Collections.Generic;


namespace ZenreVia.Services
{
    public interface IJiguang
    {
        void SetAliasAndTags(string jUsername);
        void Register(string userName, string pass);
        void Login(string userName, string pass);
        void GetRegistrationID();
        void Logout();
        void SendTextMessage(Models.ChatTo chatTo, string text);
        void SendImageMessage(Models.ChatTo chatTo, Xamarin.Essentials.FileResult fileData);
        void SendImageMessage(Models.ChatTo chatTo, string pathName);

        void SendVideoMessage(Models.ChatTo chatTo, string videoUrl, string imageFileName);
        void SendFileMessage(Models.ChatTo chatTo, Xamarin.Essentials.FileResult fileData);

        void SendVoiceMessage(Models.ChatTo chatTo, string pathName);
        void DownImageMessage(object conversation, string msgId);
        void DownFileMessage(object conversation, string msgId);
        int GetUnReadMsgCnt();
        void ClearUnreadCount(object conversation);
        void SetAppBadgeCount();

        List<Models.ChatMessage> GetChatMessages(Models.ChatTo chatTo, int startIndex, int limit);
        List<Models.ChatConversation> GetChatConversations();
        void DeleteConversationsGroup(long jiguangGroupId);

        void UpdateMyInfoNickname(string nickname);
    }
}
