// Stand-in for the Java side of the JMessage IM SDK's model (cn.jpush.im.android.api: model.UserInfo, Conversation and
// Message, the text, image, voice and file contents, the ContentType and ConversationType enums, MessageEvent and
// NotificationClickEvent): the Java classes that 006's binding calls, only the members that the app calls. A content's
// toJson has the SDK's shape, which the app's TextMessage, ImageMessage, VoiceMessage and FileMessage read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.Json;
using Android.Runtime;
using CN.Jpush.IM.Api;

namespace JMessage
{
	[Register ("cn/jpush/im/android/api/model/UserInfo")]
	public sealed class UserInfo
	{
		readonly string userName;
		string nickname = "";

		internal UserInfo (string userName)
		{
			this.userName = userName;
		}

		public string getUserName () => userName;
		public string getNickname () => nickname;
		public void setNickname (string nickname) => this.nickname = nickname;

		[Register ("cn/jpush/im/android/api/model/UserInfo$Field")]
		public sealed class Field
		{
			public static readonly Field nickname = new Field ();
		}
	}

	[Register ("cn/jpush/im/android/api/enums/ConversationType")]
	public sealed class ConversationType
	{
		public static readonly ConversationType single = new ConversationType (), group = new ConversationType ();
	}

	[Register ("cn/jpush/im/android/api/enums/ContentType")]
	public sealed class ContentType
	{
		public static readonly ContentType text = new ContentType (), image = new ContentType (), voice = new ContentType (), file = new ContentType ();
	}

	// A group's conversation (Target: its id; Title: its name, once known), or two users' (Target: both names).
	[Register ("cn/jpush/im/android/api/model/Conversation")]
	public sealed class Conversation
	{
		internal Conversation (ConversationType type, string [] target)
		{
			Type = type;
			Target = target;
		}

		internal ConversationType Type { get; }
		internal string [] Target { get; }
		internal string Title { get; set; }
		internal List<Message> Messages { get; } = new List<Message> ();
		// the messages that came in from others (the app resets no conversation's count)
		internal int UnReadMsgCnt { get; set; }

		public List<Message> getMessagesFromNewest (int startIndex, int limit)
		{
			lock (JMessageClient.gate)
				return Enumerable.Reverse (Messages).Skip (startIndex).Take (limit).ToList ();
		}
	}

	[Register ("cn/jpush/im/android/api/model/Message")]
	public sealed class Message
	{
		readonly int id;
		readonly UserInfo from;
		readonly MessageContent content;
		readonly long createTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

		internal Message (int id, Conversation conversation, UserInfo from, MessageContent content)
		{
			this.id = id;
			Conversation = conversation;
			this.from = from;
			this.content = content;
		}

		internal Conversation Conversation { get; }
		internal BasicCallback SendCallback { get; private set; }
		internal object UploadCallback { get; private set; }

		public int getId () => id;
		public UserInfo getFromUser () => from;
		public MessageContent getContent () => content;
		public ContentType getContentType () => content.Type;
		public long getCreateTime () => createTime;
		public ConversationType getTargetType () => Conversation.Type;

		// The other side as the user logged in here sees it: the group, or of two users the one who is not him.
		public string getTargetID () => Conversation.Type == ConversationType.group ? Conversation.Target [0]
			: Conversation.Target.FirstOrDefault (u => u != (JMessageClient.getMyInfo () ?? from).getUserName ()) ?? Conversation.Target [0];

		public string getTargetName () => Conversation.Type == ConversationType.group ? Conversation.Title ?? "" : JMessageClient.User (getTargetID ())?.getNickname () ?? "";

		public void setOnSendCompleteCallback (BasicCallback callback) => SendCallback = callback;
		public void setOnContentUploadProgressCallback (object callback) => UploadCallback = callback;
	}

	public abstract class MessageContent
	{
		readonly Dictionary<string, string> extras = new Dictionary<string, string> ();

		internal abstract ContentType Type { get; }
		protected abstract Dictionary<string, object> Json { get; }

		public void setStringExtra (string key, string value) => extras [key] = value;
		public string toJson () => JsonSerializer.Serialize (new Dictionary<string, object> (Json) { ["extras"] = extras });
	}

	[Register ("cn/jpush/im/android/api/content/TextContent")]
	public sealed class TextContent : MessageContent
	{
		readonly string text;

		internal TextContent (string text)
		{
			this.text = text;
		}

		internal override ContentType Type => ContentType.text;
		protected override Dictionary<string, object> Json => new Dictionary<string, object> { ["text"] = text };
	}

	// A file's content: the file where it lies, its format (its extension) and size.
	public abstract class MediaContent : MessageContent
	{
		protected MediaContent (Java.IO.File file)
		{
			Path = file.AbsolutePath;
		}

		protected string Path { get; }

		protected override Dictionary<string, object> Json => new Dictionary<string, object> {
			["local_path"] = Path,
			["format"] = System.IO.Path.GetExtension (Path).TrimStart ('.'),
			["fsize"] = File.Exists (Path) ? new FileInfo (Path).Length : 0,
		};
	}

	[Register ("cn/jpush/im/android/api/content/ImageContent")]
	public sealed class ImageContent : MediaContent
	{
		internal ImageContent (Java.IO.File file) : base (file) { }

		internal override ContentType Type => ContentType.image;
		protected override Dictionary<string, object> Json => new Dictionary<string, object> (base.Json) { ["localThumbnailPath"] = Path };
	}

	[Register ("cn/jpush/im/android/api/content/VoiceContent")]
	public sealed class VoiceContent : MediaContent
	{
		readonly int duration;

		internal VoiceContent (Java.IO.File file, int duration) : base (file)
		{
			this.duration = duration;
		}

		internal override ContentType Type => ContentType.voice;
		protected override Dictionary<string, object> Json => new Dictionary<string, object> (base.Json) { ["duration"] = duration };
	}

	[Register ("cn/jpush/im/android/api/content/FileContent")]
	public sealed class FileContent : MediaContent
	{
		readonly string name;

		internal FileContent (Java.IO.File file, string name) : base (file)
		{
			this.name = name;
		}

		internal override ContentType Type => ContentType.file;
		protected override Dictionary<string, object> Json => new Dictionary<string, object> (base.Json) { ["fname"] = WebUtility.UrlEncode (name) };
	}

	// The events that carry a message.
	public abstract class MessageBaseEvent
	{
		readonly Message message;

		protected MessageBaseEvent (Message message)
		{
			this.message = message;
		}

		public Message getMessage () => message;
	}

	[Register ("cn/jpush/im/android/api/event/MessageEvent")]
	public sealed class MessageEvent : MessageBaseEvent
	{
		internal MessageEvent (Message message) : base (message) { }
	}

	[Register ("cn/jpush/im/android/api/event/NotificationClickEvent")]
	public sealed class NotificationClickEvent : MessageBaseEvent
	{
		internal NotificationClickEvent (Message message) : base (message) { }
	}
}
