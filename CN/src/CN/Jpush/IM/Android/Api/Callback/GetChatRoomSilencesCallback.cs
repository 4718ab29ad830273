/*
 * Binds a Java callback class that reports the silenced members of a chatroom as a status code, a
 * message, a list of SilenceInfo and a trailing integer. Java calls arrive at the static n_
 * methods, found by the handler names in the Register attributes; they look up the managed peer,
 * convert each JNI argument and call GotResult on it. The two-argument GotResult also runs the
 * reverse path, turning its arguments into JNI values and calling the Java method. All members
 * share the static _members table, and GetChatRoomSilencesCallbackInvoker wraps Java instances of
 * this abstract type when no managed subclass is bound to them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Callback {
	/// <summary>
	/// <para>Callback of getting silenced member list of one chatroom </para>
	/// </summary>
	/// <remarks>
	///  <para>Callback of getting silenced member list of one chatroom </para>
	/// </remarks>
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/GetChatRoomSilencesCallback", DoNotGenerateAcw=true)]
	public abstract partial class GetChatRoomSilencesCallback : global::CN.Jpush.IM.Api.BasicCallback {

		/// <summary>
		/// Delegates for the two Java overloads, created lazily on first lookup and then reused for
		/// every later registration request.
		/// </summary>
		static Delegate cb_gotResult_ILjava_lang_String_;
		static Delegate cb_gotResult_ILjava_lang_String_Ljava_util_List_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetChatRoomSilencesCallback']/method[@name='gotResult' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;cn.jpush.im.android.api.model.SilenceInfo&gt;'] and parameter[4][@type='int']]"
		[Register ("gotResult", "(ILjava/lang/String;Ljava/util/List;I)V", "GetGotResult_ILjava_lang_String_Ljava_util_List_IHandler")]
		public abstract unsafe void GotResult (int p0, string? p1, global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.SilenceInfo?>? p2, int p3);

		/// <summary>
		/// Shadows the base class_ref so it returns the JNI class handle for this Java type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used with ThresholdType to decide whether a Java call on an instance must be virtual or
		/// may go straight to this class's own Java method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the given reference now
		/// belongs to this wrapper.
		/// </summary>
		protected GetChatRoomSilencesCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetChatRoomSilencesCallback']/constructor[@name='GetChatRoomSilencesCallback' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe GetChatRoomSilencesCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound to this instance, so a second Java
			// object is never created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() makes a subclass get an instance of its own Java class; SetHandle
				// takes over the local reference before FinishCreateInstance calls the Java
				// constructor.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetChatRoomSilencesCallback']/constructor[@name='GetChatRoomSilencesCallback' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		protected unsafe GetChatRoomSilencesCallback (bool p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Single boolean argument for the (Z)V Java constructor, stored on the stack for
				// the duration of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Named by the Register attribute on the two-argument GotResult; wraps
		/// n_GotResult_ILjava_lang_String_ once and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetGotResult_ILjava_lang_String_Handler ()
		{
			if (cb_gotResult_ILjava_lang_String_ == null)
				cb_gotResult_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_GotResult_ILjava_lang_String_);
			return cb_gotResult_ILjava_lang_String_;
		}

		static void n_GotResult_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// The peer is looked up without owning the Java reference; the message is copied into
			// a managed string, and a null Java string becomes null.
			global::CN.Jpush.IM.Android.Api.Callback.GetChatRoomSilencesCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetChatRoomSilencesCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GotResult (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetChatRoomSilencesCallback']/method[@name='gotResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("gotResult", "(ILjava/lang/String;)V", "GetGotResult_ILjava_lang_String_Handler")]
		public override unsafe void GotResult (int p0, string? p1)
		{
			// The local Java string must be released in the finally block, or it would stay alive
			// until the native frame returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// From a subclass's base call this becomes a non-virtual call to this class's Java
				// method, avoiding a loop back into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("gotResult.(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Lazily builds and caches the delegate for the four-argument overload, whose marshal
		/// signature adds a trailing int.
		/// </summary>
		static Delegate GetGotResult_ILjava_lang_String_Ljava_util_List_IHandler ()
		{
			if (cb_gotResult_ILjava_lang_String_Ljava_util_List_I == null)
				cb_gotResult_ILjava_lang_String_Ljava_util_List_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLI_V) n_GotResult_ILjava_lang_String_Ljava_util_List_I);
			return cb_gotResult_ILjava_lang_String_Ljava_util_List_I;
		}

		static void n_GotResult_ILjava_lang_String_Ljava_util_List_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::CN.Jpush.IM.Android.Api.Callback.GetChatRoomSilencesCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetChatRoomSilencesCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The list stays a JavaList view over the Java list; DoNotTransfer leaves the caller's
			// reference untouched.
			global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.SilenceInfo?>? p2 = global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.SilenceInfo>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.GotResult (p0, p1, p2, p3);
		}

		/// <summary>
		/// Shared peer table mapping the Java class name to this type and caching method lookups by
		/// their JNI signatures.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/callback/GetChatRoomSilencesCallback", typeof (GetChatRoomSilencesCallback));

	}

	[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/GetChatRoomSilencesCallback", DoNotGenerateAcw=true)]
	internal partial class GetChatRoomSilencesCallbackInvoker : GetChatRoomSilencesCallback {

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Naming the invoker as the managed type keeps calls on it from being treated as calls
		/// from a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created around an existing Java object when no more specific managed type is known for
		/// it.
		/// </summary>
		public GetChatRoomSilencesCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[Register ("gotResult", "(ILjava/lang/String;Ljava/util/List;I)V", "GetGotResult_ILjava_lang_String_Ljava_util_List_IHandler")]
		public override unsafe void GotResult (int p0, string? p1, global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.SilenceInfo?>? p2, int p3)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// A JavaList passes its own handle; any other list is copied into a new Java list.
			// Both local references are freed in the finally block.
			IntPtr native_p2 = JavaList<global::CN.Jpush.IM.Android.Api.Model.SilenceInfo>.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				// The abstract Java method is always called virtually, so it runs the concrete
				// Java object's implementation.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("gotResult.(ILjava/lang/String;Ljava/util/List;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Holds p2 alive until the Java call ends, so its handle cannot be released by the
				// collector mid-call.
				GC.KeepAlive (p2);
			}
		}
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/callback/GetChatRoomSilencesCallback", typeof (GetChatRoomSilencesCallbackInvoker));
	}
}
