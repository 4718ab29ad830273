/*
 * Android implementation of IJiguang, registered with the Xamarin.Forms DependencyService through
 * the assembly attribute, that connects shared chat code to the JPush push SDK and the JMessage IM
 * SDK. Send methods build an SDK message for one user (id mapped through
 * Utility.GetJiguangUserName) or for a group, attach callbacks, send it, then turn its content
 * JSON into a ChatMessage and publish it through MessagingCenter under the message's TargetID.
 * Download methods find messages in App.DataModel.CurrentJMSGConversation and report progress and
 * the final local path under the message id and "{id}_fileName". Read methods turn SDK
 * conversations and message pages into ChatConversation and ChatMessage models, and an image
 * message whose extras carry a videoUrl counts as video. The class holds no fields; shared state
 * lives in the static Settings and App.DataModel.
 */
using Acr.UserDialogs;
using ME.Leolin.Shortcutbadger;
using Newtonsoft.Json;
using Plugin.FilePicker.Abstractions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZenreVia.Droid.Helpers;
using ZenreVia.Droid.Jiguang;
using ZenreVia.Helpers;
using ZenreVia.Models;
using ZenreVia.Services;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(ZenreVia.Droid.Services.Jiguang))]
namespace ZenreVia.Droid.Services
{
	public class Jiguang : IJiguang
	{
		public async void GetRegistrationID()
		{
			try
			{
				// Runs only once per cached ID: when Settings already holds a registration ID, or
				// no access token exists yet, nothing happens. A null Token throws here, and the
				// catch below absorbs it. If the SDK returns an empty ID, the empty value is
				// cached and the next call tries again.
				if (string.IsNullOrEmpty(ZenreVia.Helpers.Settings.RegistrationID) && !string.IsNullOrEmpty(App.DataModel.Token.AccessToken))
				{
					string registrationID = CN.Jpush.Android.Api.JPushInterface.GetRegistrationID(global::Android.App.Application.Context);
					// The ID is cached before the server call, so a failing web request does not
					// cause a retry on later calls; the exception only reaches the console.
					ZenreVia.Helpers.Settings.RegistrationID = registrationID;

					// WebApi must be initialised with the current token before GetAsync, which is
					// why every server call in this class repeats this line.
					XamControls.Helpers.WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

					var keyValuePairs = new Dictionary<string, object>
								{
								{ "registrationID", registrationID },
								{ "os", 1 }
						   };
					var response = await XamControls.Helpers.WebApi.GetAsync<int>(App.DataModel.AuthHelper.ResourceServer, "Jiguang/SetRegistrationID", keyValuePairs);
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
			}
		}

		/// <summary>
		/// A null MyInfo means no JMessage user is signed in, so LoginCallback handles the result
		/// asynchronously. When a user is already signed in, the only work is filling in a missing
		/// nickname from Settings.UserXm.
		/// </summary>
		public void Login(string userName, string pass)
		{
			var myInfo = CN.Jpush.IM.Android.Api.JMessageClient.MyInfo;
			if (myInfo == null)
			{
				CN.Jpush.IM.Android.Api.JMessageClient.Login(userName, pass, new LoginCallback());
			}
			else
			{
				if (string.IsNullOrEmpty(myInfo.Nickname))
				{
					UpdateMyInfoNickname(ZenreVia.Helpers.Settings.UserXm);
				}
			}
		}

		/// <summary>
		/// The server call is only queued on the main thread and is not awaited, while
		/// JMessageClient.Register runs at once. The order in which the two complete is therefore
		/// not fixed.
		/// </summary>
		public void Register(string userName, string pass)
		{
			Device.BeginInvokeOnMainThread(async () =>
			{
				XamControls.Helpers.WebApi.Init(App.DataModel.Token.AccessToken, App.DataModel.AuthHelper.ResourceServer);

				var keyValuePairs = new Dictionary<string, object>
								{
								{ "juserid", userName }
						   };
				var response = await XamControls.Helpers.WebApi.GetAsync<int>(App.DataModel.AuthHelper.ResourceServer, "Jiguang/RegisterUser", keyValuePairs);
			});

			CN.Jpush.IM.Android.Api.JMessageClient.Register(userName, pass, new Registercallback());
		}

		public void SetAliasAndTags(string jUsername)
		{
			// All of the work runs on the main thread because it awaits
			// Utility.GetJiguangTagsAsync and reads App.DataModel. Exceptions are logged rather
			// than passed to the caller.
			Device.BeginInvokeOnMainThread(async () =>
			{
				try
				{
					if (string.IsNullOrEmpty(jUsername))
					{
						// An empty user name sets an empty alias and null tags, then returns
						// before any tags are fetched.
						CN.Jpush.Android.Api.JPushInterface.SetAliasAndTags(global::Android.App.Application.Context, "", null, new TagsAndAliasCallback());
						return;
					}

					var tags = await Utility.GetJiguangTagsAsync();
					bool ishave = true;
					if (tags != null && App.DataModel.JiguangTags != null)
					{
						// Join pairs each fetched tag with every equal stored tag. For example,
						// tags {a,b} and stored {b,a} give 2 pairs at equal length 2, so ishave is
						// true and the SDK call is skipped. A value repeated in both arrays
						// produces one pair per combination, so the check counts pairs, not
						// distinct values.
						var sameList = tags.Join(App.DataModel.JiguangTags, a => a, b => b, (a, b) => a);
						ishave = (tags.Length == App.DataModel.JiguangTags.Length && sameList.Count() == tags.Length);
					}
					else
					{
						// If either tag array is null, the sets are treated as different, so the
						// alias and tags are always pushed.
						ishave = false;
					}

					if (!ishave)
					{
						CN.Jpush.Android.Api.JPushInterface.SetAliasAndTags(global::Android.App.Application.Context, jUsername, tags, new TagsAndAliasCallback());
					}
				}
				catch (Exception e)
				{
					Console.WriteLine(e);
				}
			});
		}

		public void Logout()
		{
			CN.Jpush.IM.Android.Api.JMessageClient.Logout();
		}

		/// <summary>
		/// All five Send methods follow the same order. They create the message for a single or
		/// group target, attach the callbacks, call SendMessage, and then echo a local ChatMessage
		/// so the sender's view updates without waiting for the completion callback.
		/// </summary>
		public void SendTextMessage(ChatTo chatTo, string text)
		{
			try
			{
				CN.Jpush.IM.Android.Api.Model.Message message = null;
				if (chatTo.ConversationType == ChatType.Single)
				{
					// For single chats the numeric id is cast to int and mapped to a JMessage user
					// name; group messages use the long id directly as the group id.
					message = CN.Jpush.IM.Android.Api.JMessageClient.CreateSingleTextMessage(Utility.GetJiguangUserName((int)chatTo.Id), text);
				}
				else
				{
					message = CN.Jpush.IM.Android.Api.JMessageClient.CreateGroupTextMessage(chatTo.Id, text);
				}

				if (message != null)
				{
					message.SetOnSendCompleteCallback(new SendCompleteCallback());

					CN.Jpush.IM.Android.Api.JMessageClient.SendMessage(message);

					var contentJson = message.Content.ToJson();

					string createTimeString = Utility.GetShortStringDateTime(Utility.GetTimeFromTimeStamp(message.CreateTime.ToString()));
					var textMessage = JsonConvert.DeserializeObject<TextMessage>(contentJson);
					if (textMessage != null)
					{
						// The sender's JMessage user name is mapped back to the app's numeric user
						// id. IsIncoming is false exactly when that id equals Settings.UserId.
						int userId = Utility.GetTorsavioUserId(message.FromUser.UserName);
						var chatMessage = new ChatMessage
						{
							MsgId = message.Id.ToString(),
							UserId = userId,
							ChatMsgType = MsgType.Text,
							NiceName = message.FromUser.Nickname,
							Text = textMessage.text,
							IsIncoming = userId == ZenreVia.Helpers.Settings.UserId ? false : true,
							CreateTimeString = createTimeString
						};
						// MessagingCenter.Send with the ChatMessage as sender and TargetID as the
						// message name; only subscribers registered for ChatMessage under that
						// same target string receive it.
						MessagingCenter.Send(chatMessage, message.TargetID);
					}
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
			}
		}

		public void SendImageMessage(ChatTo chatTo, string pathName)
		{
			try
			{
				Java.IO.File file = new Java.IO.File(pathName);
				CN.Jpush.IM.Android.Api.Model.Message message = null;
				if (chatTo.ConversationType == ChatType.Single)
				{
					message = CN.Jpush.IM.Android.Api.JMessageClient.CreateSingleImageMessage(Utility.GetJiguangUserName((int)chatTo.Id), file);
				}
				else
				{
					message = CN.Jpush.IM.Android.Api.JMessageClient.CreateGroupImageMessage(chatTo.Id, file);
				}

				if (message != null)
				{
					message.SetOnSendCompleteCallback(new SendCompleteCallback());
					// The upload progress callback is keyed by the message id and target, so the
					// echoed ChatMessage below starts at Progress 0 and is updated later under the
					// same id.
					message.SetOnContentUploadProgressCallback(new ContentUploadProgressCallback(message.Id.ToString(), message.TargetID));

					CN.Jpush.IM.Android.Api.JMessageClient.SendMessage(message);

					var contentJson = message.Content.ToJson();

					string createTimeString = Utility.GetShortStringDateTime(Utility.GetTimeFromTimeStamp(message.CreateTime.ToString()));
					var imageMessage = JsonConvert.DeserializeObject<ImageMessage>(contentJson);
					if (imageMessage != null)
					{
						int userId = Utility.GetTorsavioUserId(message.FromUser.UserName);
						var chatMessage = new ChatMessage
						{
							MsgId = message.Id.ToString(),
							UserId = userId,
							Progress = 0,
							ChatMsgType = MsgType.Image,
							NiceName = message.FromUser.Nickname,
							ImageThumbnailPath = imageMessage.localThumbnailPath,
							OriginMediaLocalPath = imageMessage.local_path,
							IsIncoming = userId == ZenreVia.Helpers.Settings.UserId ? false : true,
							CreateTimeString = createTimeString
						};
						MessagingCenter.Send(chatMessage, message.TargetID);
					}
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
			}
		}

		/// <summary>
		/// A video is sent as an image message whose file is the thumbnail at imageFileName; the
		/// video location travels only as the "videoUrl" string extra.
		/// </summary>
		public void SendVideoMessage(ChatTo chatTo, string videoUrl, string imageFileName)
		{
			try
			{
				Java.IO.File file = new Java.IO.File(imageFileName);
				CN.Jpush.IM.Android.Api.Model.Message message = null;
				if (chatTo.ConversationType == ChatType.Single)
				{
					message = CN.Jpush.IM.Android.Api.JMessageClient.CreateSingleImageMessage(Utility.GetJiguangUserName((int)chatTo.Id), file);
				}
				else
				{
					message = CN.Jpush.IM.Android.Api.JMessageClient.CreateGroupImageMessage(chatTo.Id, file);
				}

				if (message != null)
				{
					message.SetOnSendCompleteCallback(new SendCompleteCallback());
					message.SetOnContentUploadProgressCallback(new ContentUploadProgressCallback(message.Id.ToString(), message.TargetID));

					// The extra must be set before SendMessage so it is part of the sent content;
					// GetChatMessages and GetChatConversations rely on a non-empty extras.videoUrl
					// to tell video from image.
					message.Content.SetStringExtra("videoUrl", videoUrl);

					CN.Jpush.IM.Android.Api.JMessageClient.SendMessage(message);

					var contentJson = message.Content.ToJson();

					string createTimeString = Utility.GetShortStringDateTime(Utility.GetTimeFromTimeStamp(message.CreateTime.ToString()));
					var imageMessage = JsonConvert.DeserializeObject<ImageMessage>(contentJson);
					if (imageMessage != null)
					{
						int userId = Utility.GetTorsavioUserId(message.FromUser.UserName);
						var chatMessage = new ChatMessage
						{
							MsgId = message.Id.ToString(),
							UserId = userId,
							Progress = 0,
							ChatMsgType = MsgType.Video,
							NiceName = message.FromUser.Nickname,
							ImageThumbnailPath = imageMessage.localThumbnailPath,
							OriginMediaLocalPath = imageMessage.extras.videoUrl,
							IsIncoming = userId == ZenreVia.Helpers.Settings.UserId ? false : true,
							CreateTimeString = createTimeString
						};
						MessagingCenter.Send(chatMessage, message.TargetID);
					}
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
			}
		}

		public void SendVoiceMessage(ChatTo chatTo, string pathName)
		{
			try
			{
				Java.IO.File file = new Java.IO.File(pathName);
				// MediaPlayer is prepared synchronously only to read the clip length. Duration is
				// in milliseconds, and integer division turns it into whole seconds, so 4500 ms
				// becomes 4.
				global::Android.Media.MediaPlayer mediaPlayer = new global::Android.Media.MediaPlayer();
				mediaPlayer.SetDataSource(pathName);
				mediaPlayer.Prepare();
				int duration = mediaPlayer.Duration;

				CN.Jpush.IM.Android.Api.Model.Message message = null;
				if (chatTo.ConversationType == ChatType.Single)
				{
					// The single-chat variant also takes Settings.JAppKey, while the group variant
					// takes only the group id.
					message = CN.Jpush.IM.Android.Api.JMessageClient.CreateSingleVoiceMessage(Utility.GetJiguangUserName((int)chatTo.Id), ZenreVia.Helpers.Settings.JAppKey, file, duration / 1000);
				}
				else
				{
					message = CN.Jpush.IM.Android.Api.JMessageClient.CreateGroupVoiceMessage(chatTo.Id, file, duration / 1000);
				}

				if (message != null)
				{
					message.SetOnSendCompleteCallback(new SendCompleteCallback());
					message.SetOnContentUploadProgressCallback(new ContentUploadProgressCallback(message.Id.ToString(), message.TargetID));

					CN.Jpush.IM.Android.Api.JMessageClient.SendMessage(message);

					var contentJson = message.Content.ToJson();

					string createTimeString = Utility.GetShortStringDateTime(Utility.GetTimeFromTimeStamp(message.CreateTime.ToString()));
					var voiceMessage = JsonConvert.DeserializeObject<VoiceMessage>(contentJson);
					if (voiceMessage != null)
					{
						int userId = Utility.GetTorsavioUserId(message.FromUser.UserName);
						var chatMessage = new ChatMessage
						{
							MsgId = message.Id.ToString(),
							UserId = userId,
							Progress = 0,
							ChatMsgType = MsgType.Voice,
							NiceName = message.FromUser.Nickname,
							Text = Utility.GetDurationStringTime((int)voiceMessage.duration),
							FSizeString = Utility.FormatBytes(voiceMessage.fsize),
							OriginMediaLocalPath = voiceMessage.local_path,
							IsIncoming = userId == ZenreVia.Helpers.Settings.UserId ? false : true,
							CreateTimeString = createTimeString
						};
						MessagingCenter.Send(chatMessage, message.TargetID);
					}
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
			}
		}

		public void SendFileMessage(ChatTo chatTo, FileData fileData)
		{
			try
			{
				Java.IO.File file = new Java.IO.File(fileData.FilePath);
				CN.Jpush.IM.Android.Api.Model.Message message = null;
				if (chatTo.ConversationType == ChatType.Single)
				{
					// file.Name is the last path segment, so "/sdcard/docs/report.pdf" is sent
					// with the name "report.pdf".
					message = CN.Jpush.IM.Android.Api.JMessageClient.CreateSingleFileMessage(Utility.GetJiguangUserName((int)chatTo.Id), ZenreVia.Helpers.Settings.JAppKey, file, file.Name);
				}
				else
				{
					message = CN.Jpush.IM.Android.Api.JMessageClient.CreateGroupFileMessage(chatTo.Id, file, file.Name);
				}

				if (message != null)
				{
					message.SetOnSendCompleteCallback(new SendCompleteCallback());
					message.SetOnContentUploadProgressCallback(new ContentUploadProgressCallback(message.Id.ToString(), message.TargetID));

					CN.Jpush.IM.Android.Api.JMessageClient.SendMessage(message);

					var contentJson = message.Content.ToJson();

					string createTimeString = Utility.GetShortStringDateTime(Utility.GetTimeFromTimeStamp(message.CreateTime.ToString()));
					var fileMessage = JsonConvert.DeserializeObject<FileMessage>(contentJson);
					if (fileMessage != null)
					{
						int userId = Utility.GetTorsavioUserId(message.FromUser.UserName);
						var chatMessage = new ChatMessage
						{
							MsgId = message.Id.ToString(),
							UserId = userId,
							Progress = 0,
							ChatMsgType = MsgType.File,
							NiceName = message.FromUser.Nickname,
							Text = System.Net.WebUtility.UrlDecode(fileMessage.fname),
							FSizeString = Utility.FormatBytes(fileMessage.fsize),
							OriginMediaLocalPath = fileMessage.local_path,
							IsIncoming = userId == ZenreVia.Helpers.Settings.UserId ? false : true,
							CreateTimeString = createTimeString
						};
						MessagingCenter.Send(chatMessage, message.TargetID);
					}
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
			}
		}

		/// <summary>
		/// Works only on the conversation stored in App.DataModel.CurrentJMSGConversation; with no
		/// such conversation, an unknown id or a non-image message, it returns without publishing
		/// anything.
		/// </summary>
		public void DownImageMessage(string msgId)
		{
			var conversation = App.DataModel.CurrentJMSGConversation as CN.Jpush.IM.Android.Api.Model.Conversation;
			if (conversation == null)
			{
				return;
			}
			int id;
			// The result of TryParse is not checked, so an unparsable msgId looks up message id 0.
			int.TryParse(msgId, out id);
			var message = conversation.GetMessage(id);
			if (message == null)
			{
				return;
			}
			var type = message.ContentType;
			if (type == CN.Jpush.IM.Android.Api.Enums.ContentType.Image)
			{
				var imageContent = (CN.Jpush.IM.Android.Api.Content.ImageContent)message.Content;
				var contentJson = message.Content.ToJson();
				var imageMessage = JsonConvert.DeserializeObject<ImageMessage>(contentJson);
				if (imageMessage != null)
				{
					string local_path = imageMessage.local_path;
					// The target is a fixed per-message name in local storage, for example msgId
					// "57" with format "jpg" gives "image_57.jpg", so repeated requests reuse the
					// same file.
					string fileName = UtilityDroid.GetLocalFilePath($"image_{msgId}.{imageMessage.format}");
					// There are three outcomes. No SDK local path always triggers a download. A
					// local path plus an existing target file reports completion at once. A local
					// path without the target file downloads again into fileName.
					if (string.IsNullOrEmpty(local_path))
					{
						message.SetOnContentDownloadProgressCallback(new ContentDownloadProgressCallback(msgId));
						imageContent.DownloadOriginImage(message, new ContentDownloadCompletionCallback(msgId.ToString(), fileName));
					}
					else if (File.Exists(fileName))
					{
						// Completion is published in two parts: a ChatMessageProgress with
						// Progress 1 under the message id, then the file path under
						// "{msgId}_fileName", the same keys the download callbacks are constructed
						// with.
						MessagingCenter.Send(new ChatMessageProgress { MsgId = msgId, Progress = 1 }, msgId);
						MessagingCenter.Send<string>(fileName, $"{msgId}_fileName");
					}
					else
					{
						message.SetOnContentDownloadProgressCallback(new ContentDownloadProgressCallback(msgId));
						imageContent.DownloadOriginImage(message, new ContentDownloadCompletionCallback(msgId.ToString(), fileName));
					}
				}
			}
		}

		/// <summary>
		/// async void because the overwrite prompt is awaited; callers cannot await the outcome and
		/// only learn it through MessagingCenter.
		/// </summary>
		public async void DownFileMessage(string msgId)
		{
			var conversation = App.DataModel.CurrentJMSGConversation as CN.Jpush.IM.Android.Api.Model.Conversation;
			if (conversation == null)
			{
				return;
			}
			int id;
			int.TryParse(msgId, out id);
			var message = conversation.GetMessage(id);
			if (message == null)
			{
				return;
			}
			var type = message.ContentType;
			if (type == CN.Jpush.IM.Android.Api.Enums.ContentType.File)
			{
				var fileContent = (CN.Jpush.IM.Android.Api.Content.FileContent)message.Content;
				var contentJson = message.Content.ToJson();
				var fileMessage = JsonConvert.DeserializeObject<FileMessage>(contentJson);
				if (fileMessage != null)
				{
					string local_path = fileMessage.local_path;
					// Files go to the public download folder under their decoded original name, so
					// two messages with the same name share one path.
					string localFilePath = UtilityDroid.ExternalPublicDownloadPath(System.Net.WebUtility.UrlDecode(fileMessage.fname));
					if (string.IsNullOrEmpty(local_path))
					{

						// The user is asked whether to download again only when the SDK has no
						// local copy but a file already sits at the target path. Cancelling
						// reports the existing file as complete, and confirming falls through to a
						// fresh download that replaces it.
						if (System.IO.File.Exists(localFilePath))
						{
							bool ok = await UserDialogs.Instance.ConfirmAsync("", "该文件已经存在，你需要重新下载吗？", "确定", "取消");
							if (!ok)
							{
								MessagingCenter.Send(new ChatMessageProgress { MsgId = msgId, Progress = 1 }, msgId);
								MessagingCenter.Send<string>(localFilePath, $"{msgId}_fileName");
								return;
							}
						}
						message.SetOnContentDownloadProgressCallback(new ContentDownloadProgressCallback(msgId));
						fileContent.DownloadFile(message, new ContentDownloadCompletionCallback(msgId.ToString(), localFilePath));
					}
					else if (File.Exists(localFilePath))
					{
						MessagingCenter.Send(new ChatMessageProgress { MsgId = msgId, Progress = 1 }, msgId);
						MessagingCenter.Send<string>(localFilePath, $"{msgId}_fileName");
					}
					else
					{
						message.SetOnContentDownloadProgressCallback(new ContentDownloadProgressCallback(msgId));
						fileContent.DownloadFile(message, new ContentDownloadCompletionCallback(msgId.ToString(), localFilePath));
					}
				}
			}
			else if (type == CN.Jpush.IM.Android.Api.Enums.ContentType.Voice)
			{
				var voiceContent = (CN.Jpush.IM.Android.Api.Content.VoiceContent)message.Content;
				var contentJson = message.Content.ToJson();
				var voiceMessage = JsonConvert.DeserializeObject<VoiceMessage>(contentJson);
				if (voiceMessage != null)
				{
					string local_path = voiceMessage.local_path;
					// Voice messages are not downloaded here. The SDK's local file is moved to
					// "voice_{msgId}.mp3", and only the path is published, with no progress
					// message.
					string localFilePath = UtilityDroid.GetLocalFilePath($"voice_{msgId}.mp3");
					if (File.Exists(localFilePath))
					{
						MessagingCenter.Send(localFilePath, $"{msgId}_fileName");
					}
					else
					{
						try
						{
							// After the move the file no longer exists at the SDK's local_path,
							// and later calls find it at localFilePath instead. A null or missing
							// local_path makes Move throw, which is only logged.
							System.IO.File.Move(local_path, localFilePath);
							MessagingCenter.Send(localFilePath, $"{msgId}_fileName");
						}
						catch (Exception e)
						{
							Console.WriteLine(e);
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns an empty list when the lookup or paging fails, because every exception is
		/// caught. startIndex and limit go straight to GetMessagesFromNewest, and content types
		/// other than text, image, file and voice are skipped.
		/// </summary>
		public List<ChatMessage> GetChatMessages(ChatTo chatTo, int startIndex, int limit)
		{
			List<ChatMessage> res = new List<ChatMessage>();
			try
			{
				CN.Jpush.IM.Android.Api.Model.Conversation conversation = null;
				if (chatTo.ConversationType == ChatType.Single)
				{
					conversation = CN.Jpush.IM.Android.Api.JMessageClient.GetSingleConversation(Utility.GetJiguangUserName((int)chatTo.Id));
				}
				else
				{
					conversation = CN.Jpush.IM.Android.Api.JMessageClient.GetGroupConversation(chatTo.Id);
				}

				// A null conversation, for example one that has never had messages, throws here,
				// and the caller receives the empty list.
				IList<CN.Jpush.IM.Android.Api.Model.Message> messageList = conversation.GetMessagesFromNewest(startIndex, limit);
				foreach (CN.Jpush.IM.Android.Api.Model.Message msg in messageList)
				{
					var type = msg.ContentType;
					if (type == CN.Jpush.IM.Android.Api.Enums.ContentType.Text)
					{
						var contentJson = msg.Content.ToJson();
						string createTimeString = Utility.GetShortStringDateTime(Utility.GetTimeFromTimeStamp(msg.CreateTime.ToString()));
						var textMessage = JsonConvert.DeserializeObject<TextMessage>(contentJson);
						if (textMessage != null)
						{
							int userId = Utility.GetTorsavioUserId(msg.FromUser.UserName);
							// Every converted message is inserted at index 0, so the returned list
							// is in the reverse of the order the SDK returned.
							res.Insert(0, new ChatMessage
							{
								MsgId = msg.Id.ToString(),
								UserId = userId,
								ChatMsgType = MsgType.Text,
								NiceName = msg.FromUser.Nickname,
								Text = textMessage.text,
								IsIncoming = userId == ZenreVia.Helpers.Settings.UserId ? false : true,
								CreateTimeString = createTimeString
							});
						}
					}
					else if (type == CN.Jpush.IM.Android.Api.Enums.ContentType.Image)
					{
						var contentJson = msg.Content.ToJson();
						string createTimeString = Utility.GetShortStringDateTime(Utility.GetTimeFromTimeStamp(msg.CreateTime.ToString()));
						var imageMessage = JsonConvert.DeserializeObject<ImageMessage>(contentJson);
						if (imageMessage != null)
						{
							// The same image content type carries both photos and videos: an empty
							// or missing videoUrl extra means image, otherwise video, and the
							// video URL replaces the local path.
							string videoUrl = string.Empty;
							if (imageMessage.extras != null)
							{
								videoUrl = imageMessage.extras.videoUrl;
							}
							int userId = Utility.GetTorsavioUserId(msg.FromUser.UserName);
							res.Insert(0, new ChatMessage
							{
								MsgId = msg.Id.ToString(),
								UserId = userId,
								ChatMsgType = string.IsNullOrEmpty(videoUrl) ? MsgType.Image : MsgType.Video,
								NiceName = msg.FromUser.Nickname,
								ImageThumbnailPath = imageMessage.localThumbnailPath,
								OriginMediaLocalPath = string.IsNullOrEmpty(videoUrl) ? imageMessage.local_path : videoUrl,
								IsIncoming = userId == ZenreVia.Helpers.Settings.UserId ? false : true,
								CreateTimeString = createTimeString
							});
						}
					}
					else if (type == CN.Jpush.IM.Android.Api.Enums.ContentType.File)
					{
						var contentJson = msg.Content.ToJson();
						string createTimeString = Utility.GetShortStringDateTime(Utility.GetTimeFromTimeStamp(msg.CreateTime.ToString()));
						var fileMessage = JsonConvert.DeserializeObject<FileMessage>(contentJson);
						if (fileMessage != null)
						{
							int userId = Utility.GetTorsavioUserId(msg.FromUser.UserName);
							res.Insert(0, new ChatMessage
							{
								MsgId = msg.Id.ToString(),
								UserId = userId,
								ChatMsgType = MsgType.File,
								NiceName = msg.FromUser.Nickname,
								Text = System.Net.WebUtility.UrlDecode(fileMessage.fname),
								FSizeString = Utility.FormatBytes(fileMessage.fsize),
								OriginMediaLocalPath = fileMessage.local_path,
								IsIncoming = userId == ZenreVia.Helpers.Settings.UserId ? false : true,
								CreateTimeString = createTimeString
							});
						}
					}
					else if (type == CN.Jpush.IM.Android.Api.Enums.ContentType.Voice)
					{
						var contentJson = msg.Content.ToJson();
						string createTimeString = Utility.GetShortStringDateTime(Utility.GetTimeFromTimeStamp(msg.CreateTime.ToString()));
						var voiceMessage = JsonConvert.DeserializeObject<VoiceMessage>(contentJson);
						if (voiceMessage != null)
						{
							int userId = Utility.GetTorsavioUserId(msg.FromUser.UserName);
							var chatMessage = new ChatMessage
							{
								MsgId = msg.Id.ToString(),
								UserId = userId,
								ChatMsgType = MsgType.Voice,
								NiceName = msg.FromUser.Nickname,
								Text = Utility.GetDurationStringTime((int)voiceMessage.duration),
								FSizeString = Utility.FormatBytes(voiceMessage.fsize),
								OriginMediaLocalPath = voiceMessage.local_path,
								IsIncoming = userId == ZenreVia.Helpers.Settings.UserId ? false : true,
								CreateTimeString = createTimeString
							};
							res.Insert(0, chatMessage);
						}
					}
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
			}
			return res;
		}

		/// <summary>
		/// Expects a signed-in user, as in Login's else branch, because MyInfo is used without a
		/// null check. Only the Nickname field is sent, and UpdateMyInfocallback receives the
		/// result.
		/// </summary>
		public void UpdateMyInfoNickname(string nickname)
		{
			var myInfo = CN.Jpush.IM.Android.Api.JMessageClient.MyInfo;
			myInfo.SetNickname(nickname);
			CN.Jpush.IM.Android.Api.JMessageClient.UpdateMyInfo(CN.Jpush.IM.Android.Api.Model.UserInfo.Field.Nickname, myInfo, new UpdateMyInfocallback());
		}

		/// <summary>
		/// Builds one ChatConversation per entry of the SDK's conversation list, in the order the
		/// SDK gives. Any exception stops the loop and returns what was built so far.
		/// </summary>
		public List<ChatConversation> GetChatConversations()
		{
			List<ChatConversation> res = new List<ChatConversation>();
			try
			{
				IList<CN.Jpush.IM.Android.Api.Model.Conversation> conversationList = CN.Jpush.IM.Android.Api.JMessageClient.ConversationList;
				foreach (var conversation in conversationList)
				{
					string createTimeString = string.Empty;
					int unReadMsgCnt = 0;
					string latestText = string.Empty;
					long targetId = 0;
					var latestMessage = conversation.LatestMessage;
					// With no latest message, the time, unread count and preview all stay empty or
					// zero, even if the SDK tracks unread messages.
					if (latestMessage != null)
					{
						createTimeString = Utility.GetShortStringDateTime(Utility.GetTimeFromTimeStamp(latestMessage.CreateTime.ToString()));
						unReadMsgCnt = conversation.UnReadMsgCnt;

						var type = latestMessage.ContentType;
						if (type == CN.Jpush.IM.Android.Api.Enums.ContentType.Text)
						{
							var contentJson = latestMessage.Content.ToJson();
							var textMessage = JsonConvert.DeserializeObject<TextMessage>(contentJson);
							if (textMessage != null)
							{
								// In group conversations the preview is prefixed with the sender's
								// nickname and a full-width colon, for example "Ann：hello"; single
								// chats show the text alone.
								if (conversation.Type == CN.Jpush.IM.Android.Api.Enums.ConversationType.Group)
								{
									latestText = $"{latestMessage.FromUser.Nickname}：{textMessage.text}";
								}
								else
								{
									latestText = $"{textMessage.text}";
								}
							}
						}
						else if (type == CN.Jpush.IM.Android.Api.Enums.ContentType.Image)
						{
							// The same videoUrl test as GetChatMessages chooses the bracketed
							// placeholder for video or for image. Content types other than text,
							// image, file and voice leave the preview empty.
							string videoUrl = string.Empty;
							var contentJson = latestMessage.Content.ToJson();
							var imageMessage = JsonConvert.DeserializeObject<ImageMessage>(contentJson);
							if (imageMessage != null && imageMessage.extras != null)
							{
								videoUrl = imageMessage.extras.videoUrl;
							}

							if (conversation.Type == CN.Jpush.IM.Android.Api.Enums.ConversationType.Group)
							{
								latestText = $"{latestMessage.FromUser.Nickname}：{(string.IsNullOrEmpty(videoUrl) ? "[图片]" : "[视频]")}";
							}
							else
							{
								latestText = $"{(string.IsNullOrEmpty(videoUrl) ? "[图片]" : "[视频]")}";
							}
						}
						else if (type == CN.Jpush.IM.Android.Api.Enums.ContentType.File)
						{
							if (conversation.Type == CN.Jpush.IM.Android.Api.Enums.ConversationType.Group)
							{
								latestText = $"{latestMessage.FromUser.Nickname}：[文件]";
							}
							else
							{
								latestText = $"[文件]";
							}
						}
						else if (type == CN.Jpush.IM.Android.Api.Enums.ContentType.Voice)
						{
							if (conversation.Type == CN.Jpush.IM.Android.Api.Enums.ConversationType.Group)
							{
								latestText = $"{latestMessage.FromUser.Nickname}：[声音]";
							}
							else
							{
								latestText = $"[声音]";
							}
						}
					}

					ChatType chatType;
					if (conversation.Type == CN.Jpush.IM.Android.Api.Enums.ConversationType.Single)
					{
						// targetId stays 0 when TargetInfo is not the expected UserInfo or
						// GroupInfo. Single chats map the user name back to the app's user id;
						// groups use the JMessage group id.
						var userInfo = conversation.TargetInfo as CN.Jpush.IM.Android.Api.Model.UserInfo;
						if (userInfo != null)
						{
							targetId = Utility.GetTorsavioUserId(userInfo.UserName);
						}
						chatType = ChatType.Single;
					}
					else
					{
						var groupInfo = conversation.TargetInfo as CN.Jpush.IM.Android.Api.Model.GroupInfo;
						if (groupInfo != null)
						{
							targetId = groupInfo.GroupID;
						}
						chatType = ChatType.Group;
					}
					res.Add(new ChatConversation
					{
						Id = targetId,
						ConversationType = chatType,
						Title = conversation.Title,
						LatestText = latestText,
						UnReadMsgCnt = unReadMsgCnt,
						LastMsgDateString = createTimeString,
						UnReadMsgText = unReadMsgCnt > 0 ? unReadMsgCnt.ToString() : ""
					});
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
			}

			return res;
		}

		public void DeleteConversationsGroup(long jiguangGroupId)
		{
			CN.Jpush.IM.Android.Api.JMessageClient.DeleteGroupConversation(jiguangGroupId);
		}

		/// <summary>
		/// The total unread count across all local conversations, as reported by the SDK.
		/// </summary>
		public int GetUnReadMsgCnt()
		{
			return CN.Jpush.IM.Android.Api.JMessageClient.AllUnReadMsgCount;
		}

		public void SetAppBadgeCount()
		{
			// The badge combines unread notifications and unread chat messages held in
			// App.DataModel. A positive sum sets the launcher badge, for example 3 + 2 shows 5,
			// and zero or a negative sum removes it.
			var count = App.DataModel.UnReadInformCount + App.DataModel.UnReadMsgCount;
			if (count > 0)
			{
				ShortcutBadger.ApplyCount(global::Android.App.Application.Context, count);
			}
			else
			{
				ShortcutBadger.RemoveCount(global::Android.App.Application.Context);
			}
		}
	}
}
