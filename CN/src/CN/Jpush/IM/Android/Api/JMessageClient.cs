/*
 * Exposes the static entry points of the Java JMessageClient class to managed code. These cover
 * initialisation, the debug switch, event receiver registration, login, logout and registration,
 * and the current user's profile. They also cover conversation lookup and deletion, and the
 * creation and sending of text, image, voice and file messages. Its API members are all static and
 * call through the shared _members table, turning managed strings into JNI local references and
 * releasing them afterwards. Single-chat members identify the other side by a string, group
 * members by a long id, and the Message objects the Create methods return are what SendMessage
 * accepts.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api']/class[@name='JMessageClient']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/JMessageClient", DoNotGenerateAcw=true)]
	public class JMessageClient : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class for this type; every static call below looks up its method ID
		/// through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/JMessageClient", typeof (JMessageClient));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only used to wrap an existing Java reference. No public constructor is declared, so
		/// callers use the static members.
		/// </summary>
		protected JMessageClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("init", "(Landroid/content/Context;)V", "")]
		public static unsafe void Init (global::Android.Content.Context p0)
		{
			const string __id = "init.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Context is passed by handle. KeepAlive in finally holds its wrapper until
				// the static Java call has returned.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StaticMethods invokes on the Java class itself, so no JMessageClient instance is
				// needed.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("setDebugMode", "(Z)V", "")]
		public static unsafe void SetDebugMode (bool p0)
		{
			const string __id = "setDebugMode.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is passed as a JNI boolean. No string or object reference is created,
				// so there is nothing to release.
				__args [0] = new JniArgumentValue (p0);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
			}
		}

		[Register ("registerEventReceiver", "(Ljava/lang/Object;)V", "")]
		public static unsafe void RegisterEventReceiver (global::Java.Lang.Object p0)
		{
			const string __id = "registerEventReceiver.(Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Java parameter is java.lang.Object, so any wrapper can be registered; only
				// its handle crosses the boundary.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("login", "(Ljava/lang/String;Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", "")]
		public static unsafe void Login (string p0, string p1, global::CN.Jpush.IM.Api.BasicCallback p2)
		{
			const string __id = "login.(Ljava/lang/String;Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V";
			// Both strings are converted before the try block. Their local references are deleted
			// in finally after the Java call, whether it succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The callback goes over by handle. KeepAlive in finally covers it only until
				// login returns.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		[Register ("logout", "()V", "")]
		public static unsafe void Logout ()
		{
			const string __id = "logout.()V";
			try {
				// With no arguments, null is passed in place of an argument array.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		[Register ("register", "(Ljava/lang/String;Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V", "")]
		public static unsafe void Register (string p0, string p1, global::CN.Jpush.IM.Api.BasicCallback p2)
		{
			const string __id = "register.(Ljava/lang/String;Ljava/lang/String;Lcn/jpush/im/api/BasicCallback;)V";
			// Same conversion and cleanup as Login: the two strings become local references
			// released in finally, and the callback wrapper is kept alive across the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// For the properties in this class, the Register attribute sits on the getter and names
		/// the Java getX method it binds.
		/// </summary>
		public static unsafe global::CN.Jpush.IM.Android.Api.Model.UserInfo MyInfo {
			[Register ("getMyInfo", "()Lcn/jpush/im/android/api/model/UserInfo;", "")]
			get {
				const string __id = "getMyInfo.()Lcn/jpush/im/android/api/model/UserInfo;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetObject takes over the returned local reference and yields a managed
					// UserInfo wrapper for it. Each read of MyInfo makes a fresh JNI call.
					return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.UserInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[Register ("updateMyInfo", "(Lcn/jpush/im/android/api/model/UserInfo$Field;Lcn/jpush/im/android/api/model/UserInfo;Lcn/jpush/im/api/BasicCallback;)V", "")]
		public static unsafe void UpdateMyInfo (global::CN.Jpush.IM.Android.Api.Model.UserInfo.Field p0, global::CN.Jpush.IM.Android.Api.Model.UserInfo p1, global::CN.Jpush.IM.Api.BasicCallback p2)
		{
			const string __id = "updateMyInfo.(Lcn/jpush/im/android/api/model/UserInfo$Field;Lcn/jpush/im/android/api/model/UserInfo;Lcn/jpush/im/api/BasicCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Field is a Java object (UserInfo$Field in the signature), so it is passed by
				// handle like the other two arguments. A null for any of them reaches Java as
				// null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		public static unsafe global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.Conversation> ConversationList {
			[Register ("getConversationList", "()Ljava/util/List;", "")]
			get {
				const string __id = "getConversationList.()Ljava/util/List;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// The returned java.util.List is exposed through JavaList as an IList of
					// Conversation wrappers, and ownership of the local reference moves to that
					// wrapper.
					return global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.Conversation>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public static unsafe int AllUnReadMsgCount {
			[Register ("getAllUnReadMsgCount", "()I", "")]
			get {
				const string __id = "getAllUnReadMsgCount.()I";
				try {
					// A plain Java int, read afresh on every access.
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
					return __rm;
				} finally {
				}
			}
		}

		[Register ("getGroupConversation", "(J)Lcn/jpush/im/android/api/model/Conversation;", "")]
		public static unsafe global::CN.Jpush.IM.Android.Api.Model.Conversation GetGroupConversation (long p0)
		{
			const string __id = "getGroupConversation.(J)Lcn/jpush/im/android/api/model/Conversation;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The group id is a Java long (J) passed by value, so there is no reference to
				// clean up.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Conversation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("deleteGroupConversation", "(J)Z", "")]
		public static unsafe bool DeleteGroupConversation (long p0)
		{
			const string __id = "deleteGroupConversation.(J)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The Java boolean is returned as is; what true or false means is decided on the
				// Java side.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
			}
		}

		[Register ("getSingleConversation", "(Ljava/lang/String;)Lcn/jpush/im/android/api/model/Conversation;", "")]
		public static unsafe global::CN.Jpush.IM.Android.Api.Model.Conversation GetSingleConversation (string p0)
		{
			const string __id = "getSingleConversation.(Ljava/lang/String;)Lcn/jpush/im/android/api/model/Conversation;";
			// The string is converted first and freed in finally, after GetObject has already
			// taken over the returned Conversation reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Conversation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("exitConversation", "()V", "")]
		public static unsafe void ExitConversation ()
		{
			const string __id = "exitConversation.()V";
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		[Register ("createSingleTextMessage", "(Ljava/lang/String;Ljava/lang/String;)Lcn/jpush/im/android/api/model/Message;", "")]
		public static unsafe global::CN.Jpush.IM.Android.Api.Model.Message CreateSingleTextMessage (string p0, string p1)
		{
			const string __id = "createSingleTextMessage.(Ljava/lang/String;Ljava/lang/String;)Lcn/jpush/im/android/api/model/Message;";
			// Both strings become local references before the call. The returned Message wrapper
			// owns its own reference, so deleting the argument references in finally does not
			// affect it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// InvokeObjectMethod returns a JniObjectReference whose Handle is a local
				// reference; GetObject then owns it.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Message> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("createGroupTextMessage", "(JLjava/lang/String;)Lcn/jpush/im/android/api/model/Message;", "")]
		public static unsafe global::CN.Jpush.IM.Android.Api.Model.Message CreateGroupTextMessage (long p0, string p1)
		{
			const string __id = "createGroupTextMessage.(JLjava/lang/String;)Lcn/jpush/im/android/api/model/Message;";
			// Only the text needs conversion; the group id is passed as a long.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Message> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("createSingleImageMessage", "(Ljava/lang/String;Ljava/io/File;)Lcn/jpush/im/android/api/model/Message;", "")]
		public static unsafe global::CN.Jpush.IM.Android.Api.Model.Message CreateSingleImageMessage (string p0, global::Java.IO.File p1)
		{
			const string __id = "createSingleImageMessage.(Ljava/lang/String;Ljava/io/File;)Lcn/jpush/im/android/api/model/Message;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java File is passed by handle. KeepAlive in finally stops its wrapper from
				// being collected before the call returns.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Message> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		[Register ("createGroupImageMessage", "(JLjava/io/File;)Lcn/jpush/im/android/api/model/Message;", "")]
		public static unsafe global::CN.Jpush.IM.Android.Api.Model.Message CreateGroupImageMessage (long p0, global::Java.IO.File p1)
		{
			const string __id = "createGroupImageMessage.(JLjava/io/File;)Lcn/jpush/im/android/api/model/Message;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Group variant: a long id replaces the string, so only the File wrapper needs to
				// be kept alive.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Message> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		[Register ("createSingleVoiceMessage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/File;I)Lcn/jpush/im/android/api/model/Message;", "")]
		public static unsafe global::CN.Jpush.IM.Android.Api.Model.Message CreateSingleVoiceMessage (string p0, string p1, global::Java.IO.File p2, int p3)
		{
			const string __id = "createSingleVoiceMessage.(Ljava/lang/String;Ljava/lang/String;Ljava/io/File;I)Lcn/jpush/im/android/api/model/Message;";
			// Two strings, a File and an int. The strings become local references, the File is
			// passed by handle and the int by value, in the (String, String, File, int) order of
			// the Java signature.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Message> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		[Register ("createGroupVoiceMessage", "(JLjava/io/File;I)Lcn/jpush/im/android/api/model/Message;", "")]
		public static unsafe global::CN.Jpush.IM.Android.Api.Model.Message CreateGroupVoiceMessage (long p0, global::Java.IO.File p1, int p2)
		{
			const string __id = "createGroupVoiceMessage.(JLjava/io/File;I)Lcn/jpush/im/android/api/model/Message;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				// The argument array is not type-checked against the signature, so positions must
				// follow (long, File, int) exactly.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Message> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		[Register ("createSingleFileMessage", "(Ljava/lang/String;Ljava/lang/String;Ljava/io/File;Ljava/lang/String;)Lcn/jpush/im/android/api/model/Message;", "")]
		public static unsafe global::CN.Jpush.IM.Android.Api.Model.Message CreateSingleFileMessage (string p0, string p1, global::Java.IO.File p2, string p3)
		{
			const string __id = "createSingleFileMessage.(Ljava/lang/String;Ljava/lang/String;Ljava/io/File;Ljava/lang/String;)Lcn/jpush/im/android/api/model/Message;";
			// Three strings are converted here, each with its own DeleteLocalRef in finally. Any
			// added string argument needs the same pairing, or a local reference leaks.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (native_p3);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Message> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		[Register ("createGroupFileMessage", "(JLjava/io/File;Ljava/lang/String;)Lcn/jpush/im/android/api/model/Message;", "")]
		public static unsafe global::CN.Jpush.IM.Android.Api.Model.Message CreateGroupFileMessage (long p0, global::Java.IO.File p1, string p2)
		{
			const string __id = "createGroupFileMessage.(JLjava/io/File;Ljava/lang/String;)Lcn/jpush/im/android/api/model/Message;";
			// The single string argument is converted before the call and deleted after it. The
			// File needs only KeepAlive, because its reference belongs to its managed wrapper.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Model.Message> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		[Register ("sendMessage", "(Lcn/jpush/im/android/api/model/Message;)V", "")]
		public static unsafe void SendMessage (global::CN.Jpush.IM.Android.Api.Model.Message p0)
		{
			const string __id = "sendMessage.(Lcn/jpush/im/android/api/model/Message;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Takes the Message wrappers the Create methods return. The message is passed by
				// handle and kept alive until the Java call returns.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
