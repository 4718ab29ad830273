/*
 * Receives the chat SDK's event callbacks on Android and turns them into app state and
 * MessagingCenter messages. For a live message it marks the conversations as changed, updates the
 * app badge, and sends an empty ChatTo when no chat is open. It then maps the SDK content to a
 * ChatMessage, sent under the message's TargetID. A notification tap brings MainActivity forward
 * and sends a ChatTo that names the conversation. The message, offline and notification handlers
 * catch and print any exception, so the exception does not propagate back to the SDK.
 */
using System;
using System.Collections.Generic;
using System.Net;
using CN.Jpush.IM.Android.Api.Event;
using CN.Jpush.IM.Android.Api.Model;
using CN.Jpush.IM.Android.Api.Options;
using Java.Interop;
using Newtonsoft.Json;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Services;
using Xamarin.Forms;
namespace ZenreVia.Droid.Jiguang
{
	/// <summary>
	/// Deriving from Java.Lang.Object lets an instance be handed to Java code and called back
	/// through the exported methods.
	/// </summary>
	public class JMessageEventReceiver : Java.Lang.Object
    {
		/// <summary>
		/// Export publishes each overload to Java under the name onEvent, and Java tells the
		/// overloads apart by the event parameter type.
		/// </summary>
		[Export("onEvent")]
		public void OnEvent(MessageEvent ev)
		{
			try
			{
				// These steps run before the content type is checked, so content types not handled
				// below still mark the conversations as changed and update the badge.
				App.DataModel.HasConversationChanged = true;
				DependencyService.Get<IJiguang>().SetAppBadgeCount();
				if (App.DataModel.CurrentJMSGConversation == null)
				{
					// A null CurrentJMSGConversation is the case with no chat open. The ChatTo
					// sent here is empty, unlike the one the notification tap fills in.
					MessagingCenter.Send<ChatTo>(new ChatTo(), "ReceiverMessage");
				}

				var message = ev.Message;
				CN.Jpush.IM.Android.Api.Enums.ContentType contentType = message.ContentType;

				//受到文本消息
				if (contentType == CN.Jpush.IM.Android.Api.Enums.ContentType.Text)
				{
					// The SDK content is serialized to JSON so that Newtonsoft can fill the app's
					// TextMessage from its fields. A null result sends nothing.
					string msgJsonString = message.Content.ToJson();
					// CreateTime is passed as text to Utility's timestamp helpers, which produce
					// the short display string used as CreateTimeString.
					string timestamp = Utility.GetShortStringDateTime(Utility.GetTimeFromTimeStamp(message.CreateTime.ToString()));
					TextMessage jguangTextMessage = JsonConvert.DeserializeObject<TextMessage>(msgJsonString);
					if (jguangTextMessage != null)
					{
						// The message name is message.TargetID, so only subscribers registered
						// under that target's name receive this ChatMessage.
						MessagingCenter.Send<ChatMessage>(new ChatMessage
						{
							MsgId = message.Id.ToString(),
							UserId = Utility.GetTorsavioUserId(message.FromUser.UserName),
							ChatMsgType = MsgType.Text,
							NiceName = message.FromUser.Nickname,
							Text = jguangTextMessage.text,
							IsIncoming = true,
							CreateTimeString = timestamp
						}, message.TargetID);
					}
				}
				//收到图片消息
				else if (contentType == CN.Jpush.IM.Android.Api.Enums.ContentType.Image)
				{
					string msgJsonString = message.Content.ToJson();
					string timestamp = Utility.GetShortStringDateTime(Utility.GetTimeFromTimeStamp(message.CreateTime.ToString()));
					ImageMessage jguangImageMessage = JsonConvert.DeserializeObject<ImageMessage>(msgJsonString);
					if (jguangImageMessage != null)
					{
						string videoPath = string.Empty;
						// An image whose extras carry a videoUrl is sent as a Video, and that URL
						// replaces local_path as OriginMediaLocalPath. Missing extras or a null or
						// empty videoUrl keep it an Image with local_path.
						if (jguangImageMessage.extras != null)
						{
							videoPath = jguangImageMessage.extras.videoUrl;
						}
						MessagingCenter.Send<ChatMessage>(new ChatMessage
						{
							MsgId = message.Id.ToString(),
							UserId = Utility.GetTorsavioUserId(message.FromUser.UserName),
							ChatMsgType = string.IsNullOrEmpty(videoPath) ? MsgType.Image : MsgType.Video,
							NiceName = message.FromUser.Nickname,
							ImageThumbnailPath = jguangImageMessage.localThumbnailPath,
							OriginMediaLocalPath = string.IsNullOrEmpty(videoPath) ? jguangImageMessage.local_path : videoPath,
							IsIncoming = true,
							CreateTimeString = timestamp
						}, message.TargetID);
					}
				}
				//收到文件消息
				else if (contentType == CN.Jpush.IM.Android.Api.Enums.ContentType.File)
				{
					string msgJsonString =  message.Content.ToJson();
					string timestamp = Utility.GetShortStringDateTime(Utility.GetTimeFromTimeStamp(message.CreateTime.ToString()));
					FileMessage jguangFileMessage = JsonConvert.DeserializeObject<FileMessage>(msgJsonString);
					if (jguangFileMessage != null)
					{
						MessagingCenter.Send<ChatMessage>(new ChatMessage
						{
							MsgId = message.Id.ToString(),
							UserId = Utility.GetTorsavioUserId(message.FromUser.UserName),
							ChatMsgType = MsgType.File,
							NiceName = message.FromUser.Nickname,
							Text = WebUtility.UrlDecode(jguangFileMessage.fname),
							FSizeString = Utility.FormatBytes(jguangFileMessage.fsize),
							OriginMediaLocalPath = jguangFileMessage.local_path,
							IsIncoming = true,
							CreateTimeString = timestamp
						}, message.TargetID);
					}
				}
				//收到語音消息
				else if (contentType == CN.Jpush.IM.Android.Api.Enums.ContentType.Voice)
				{
					string msgJsonString = message.Content.ToJson();
					string timestamp = Utility.GetShortStringDateTime(Utility.GetTimeFromTimeStamp(message.CreateTime.ToString()));
					VoiceMessage jguangVoiceMessage = JsonConvert.DeserializeObject<VoiceMessage>(msgJsonString);
					if (jguangVoiceMessage != null)
					{
						MessagingCenter.Send<ChatMessage>(new ChatMessage
						{
							MsgId = message.Id.ToString(),
							UserId = Utility.GetTorsavioUserId(message.FromUser.UserName),
							ChatMsgType = MsgType.Voice,
							NiceName = message.FromUser.Nickname,
							Text = Utility.GetDurationStringTime((int)jguangVoiceMessage.duration),
							FSizeString = Utility.FormatBytes(jguangVoiceMessage.fsize),
							OriginMediaLocalPath = jguangVoiceMessage.local_path,
							IsIncoming = true,
							CreateTimeString = timestamp
						}, message.TargetID);
					}
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
			}
		}

		//离线消息事件
		[Export("onEvent")]
		public void OnEvent(OfflineMessageEvent ev)
		{
			try
			{
				App.DataModel.HasConversationChanged = true;
				DependencyService.Get<IJiguang>().SetAppBadgeCount();
				var conversation = ev.Conversation;
				conversation.GetMessage(ev.OfflineMessageList.Count);//拉去用户未读消息列表
				IList<Message> messages = ev.OfflineMessageList;
				foreach (var iteam in messages)
				{
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
			}
		}

		//通知栏点击事件
		[Export("onEvent")]
		public void OnEvent(NotificationClickEvent ev)
		{
			try
			{
				// The MAIN action with the LAUNCHER category starts MainActivity as a launch from
				// the home screen would. NewTask is needed because the start comes from the
				// application context, not from an activity.
				Android.Content.Intent intent = new Android.Content.Intent(Android.App.Application.Context, typeof(MainActivity));
				intent.SetAction("android.intent.action.MAIN");
				intent.AddCategory("android.intent.category.LAUNCHER");
				intent.SetFlags(Android.Content.ActivityFlags.NewTask | Android.Content.ActivityFlags.ResetTaskIfNeeded);
				Android.App.Application.Context.StartActivity(intent);

				App.DataModel.HasConversationChanged = true;
				if (App.DataModel.CurrentJMSGConversation == null)
				{
					MessagingCenter.Send<string>("", "ReceiverMessage");
				}
				var message = ev.Message;
				if (message != null)
				{
					var tochat = new ChatTo();
					// A single chat takes its Id from TargetID through Utility.GetTorsavioUserId.
					// Any other target type is handled as a group whose TargetID is parsed as a
					// long.
					if (message.TargetType == CN.Jpush.IM.Android.Api.Enums.ConversationType.Single)
					{
						tochat.ConversationType = ChatType.Single;
						tochat.Id = Utility.GetTorsavioUserId(message.TargetID);
						tochat.Name = message.TargetName;
					}
					else
					{
						tochat.ConversationType = ChatType.Group;
						long targetId = 0;
						// A TargetID that does not parse leaves targetId at 0, so the ChatTo goes
						// out with Id 0 instead of throwing.
						long.TryParse(message.TargetID, out targetId);
						tochat.Id = targetId;
						tochat.Name = message.TargetName;
					}
					// The filled ChatTo is sent under ReceiverMessage, the same message name used
					// for the ChatTo sent by the live message handler.
					MessagingCenter.Send<ChatTo>(tochat, "ReceiverMessage");
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
			}
		}

		//联系人相关通知事件
		[Export("onEvent")]
		public void OnEvent(ContactNotifyEvent ev)
		{
		}

		[Export("onEvent")]
		public void OnEvent(LoginStateChangeEvent ev)
		{
			LoginStateChangeEvent.Reason reason = ev.GetReason();
		}

		/// <summary>
		/// 用户信息变更事件
		/// </summary>
		/// <param name="ev"></param>
		[Export("onEvent")]
		public void OnEvent(MyInfoUpdatedEvent ev)
		{
		}

		/// <summary>
		/// 收到离线消息
		/// </summary>
		/// <param name="ev"></param>
		[Export("onEventMainThread")]
		public void OnEventMainThread(OfflineMessageEvent ev)
		{
		}

		[Export("onEventMainThread")]
		public void OnEventMainThread(ConversationRefreshEvent ev)
		{
		}
	}
}
