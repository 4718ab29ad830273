// Stand-in for the Java side of the JMessage IM SDK, cn.jpush.im.android.api.JMessageClient, with its IM service: the
// Java class that 006's binding calls (the host loads it, see JavaObjects), only the members that the app calls. Users
// register and log in with a password (the SDK's codes: 801003 no such user, 801004 wrong password, 898001 name taken);
// a sent message is kept, for the app's life, in its conversation: a group's, or one of two users (both see it).
// Callbacks are answered on the main Looper, as the SDK's BasicCallback is by default. Receive plays another member's
// phone sending a text, TapNotification the user's tap on the notification of a message: the SDK hands the event to
// the onEvent of each registered receiver on its own thread (here the caller's).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;
using CN.Jpush.IM.Api;
using Java.Interop;

namespace JMessage
{
	[Register ("cn/jpush/im/android/api/JMessageClient")]
	public static class JMessageClient
	{
		internal static readonly object gate = new object ();
		static readonly Dictionary<string, (string Password, UserInfo Info)> users = new Dictionary<string, (string, UserInfo)> ();
		static readonly Dictionary<string, Conversation> conversations = new Dictionary<string, Conversation> ();
		static readonly List<object> receivers = new List<object> ();
		static UserInfo myInfo;
		static int lastId;

		public static void init (Android.Content.Context context) { }
		public static void setDebugMode (bool debug) { }

		public static void registerEventReceiver (object receiver)
		{
			lock (gate)
				receivers.Add (receiver);
		}

		public static void register (string userName, string password, BasicCallback callback)
		{
			lock (gate) {
				var taken = users.ContainsKey (userName);
				if (!taken)
					users [userName] = (password, new UserInfo (userName));
				Answer (callback, taken ? 898001 : 0);
			}
		}

		public static void login (string userName, string password, BasicCallback callback)
		{
			lock (gate) {
				var code = !users.TryGetValue (userName, out var user) ? 801003 : user.Password != password ? 801004 : 0;
				if (code == 0)
					myInfo = user.Info;
				Answer (callback, code);
			}
		}

		public static void logout ()
		{
			lock (gate)
				myInfo = null;
		}

		public static UserInfo getMyInfo () => myInfo;

		// Only the nickname is a field the app updates.
		public static void updateMyInfo (UserInfo.Field field, UserInfo info, BasicCallback callback)
		{
			lock (gate)
				myInfo.setNickname (info.getNickname ());
			Answer (callback, 0);
		}

		static void Answer (BasicCallback callback, int code)
		{
			var text = code switch { 0 => "Success", 801003 => "user not exist", 801004 => "invalid password", _ => "user exist" };
			if (callback != null)
				new Handler (Looper.MainLooper).Post (() => JavaObjects.Call (callback, "gotResult", code, text));
		}

		public static Conversation getSingleConversation (string userName)
		{
			lock (gate)
				return Single (myInfo.getUserName (), userName);
		}

		public static Conversation getGroupConversation (long groupId)
		{
			lock (gate)
				return Group (groupId, null);
		}

		public static bool deleteGroupConversation (long groupId)
		{
			lock (gate)
				return conversations.Remove ("group " + groupId);
		}

		public static void exitConversation () { }

		// The unread messages of the user's conversations: the groups', and his with another user.
		public static int getAllUnReadMsgCount ()
		{
			lock (gate)
				return myInfo == null ? 0 : conversations.Values.Where (c => c.Type == ConversationType.group || c.Target.Contains (myInfo.getUserName ())).Sum (c => c.UnReadMsgCnt);
		}

		// The conversation of two users, or of a group, made when first asked for.
		static Conversation Single (string user, string other)
		{
			var pair = new [] { user, other }.OrderBy (u => u, StringComparer.Ordinal).ToArray ();
			var key = "single " + string.Join (" ", pair);
			if (!conversations.TryGetValue (key, out var conversation))
				conversations [key] = conversation = new Conversation (ConversationType.single, pair);
			return conversation;
		}

		static Conversation Group (long groupId, string name)
		{
			var key = "group " + groupId;
			if (!conversations.TryGetValue (key, out var conversation))
				conversations [key] = conversation = new Conversation (ConversationType.group, new [] { groupId.ToString () });
			conversation.Title = name ?? conversation.Title;
			return conversation;
		}

		internal static UserInfo User (string userName)
		{
			lock (gate)
				return users.TryGetValue (userName, out var user) ? user.Info : null;
		}

		public static Message createSingleTextMessage (string userName, string text) => Create (userName, 0, new TextContent (text));
		public static Message createGroupTextMessage (long groupId, string text) => Create (null, groupId, new TextContent (text));
		public static Message createSingleImageMessage (string userName, Java.IO.File file) => Create (userName, 0, new ImageContent (file));
		public static Message createGroupImageMessage (long groupId, Java.IO.File file) => Create (null, groupId, new ImageContent (file));
		public static Message createSingleVoiceMessage (string userName, string appKey, Java.IO.File file, int duration) => Create (userName, 0, new VoiceContent (file, duration));
		public static Message createGroupVoiceMessage (long groupId, Java.IO.File file, int duration) => Create (null, groupId, new VoiceContent (file, duration));
		public static Message createSingleFileMessage (string userName, string appKey, Java.IO.File file, string fileName) => Create (userName, 0, new FileContent (file, fileName));
		public static Message createGroupFileMessage (long groupId, Java.IO.File file, string fileName) => Create (null, groupId, new FileContent (file, fileName));

		// A message from the user to another user or to a group; none when no user is logged in.
		static Message Create (string userName, long groupId, MessageContent content)
		{
			lock (gate)
				return myInfo == null ? null : new Message (++lastId, userName != null ? Single (myInfo.getUserName (), userName) : Group (groupId, null), myInfo, content);
		}

		public static void sendMessage (Message message)
		{
			lock (gate)
				message.Conversation.Messages.Add (message);
			var main = new Handler (Looper.MainLooper);
			if (message.UploadCallback != null)
				main.Post (() => JavaObjects.Call (message.UploadCallback, "onProgressUpdate", 1.0));
			Answer (message.SendCallback, 0);
		}

		/// <summary>
		/// Another member's phone sends a text: fromUserName (nickname, registered if new) to the group groupId (named
		/// groupName), or, with groupId 0, to the user logged in here. The message is kept in its conversation and
		/// handed to the receivers as a MessageEvent.
		/// </summary>
		public static Message Receive (string fromUserName, string nickname, string text, long groupId = 0, string groupName = null)
		{
			Message message;
			lock (gate) {
				if (!users.TryGetValue (fromUserName, out var user))
					users [fromUserName] = user = (null, new UserInfo (fromUserName));
				user.Info.setNickname (nickname);
				var conversation = groupId != 0 ? Group (groupId, groupName) : Single (fromUserName, myInfo.getUserName ());
				message = new Message (++lastId, conversation, user.Info, new TextContent (text));
				conversation.Messages.Add (message);
				conversation.UnReadMsgCnt++;
			}
			Post (new MessageEvent (message));
			return message;
		}

		// The user taps the notification of a message.
		public static void TapNotification (Message message) => Post (new NotificationClickEvent (message));

		// The SDK calls each receiver's onEvent that takes the event's class, as Java's reflection finds it.
		static void Post (object ev)
		{
			List<object> all;
			lock (gate)
				all = receivers.ToList ();
			foreach (var receiver in all)
				JavaObjects.Call (receiver, "onEvent", ev);
		}
	}
}
