/*
 * Exposes the Java class com/solnonor/videoplayer/player/VideoViewManager to C# by forwarding each
 * member to the Java object through JNI. Config and Instance call Java static methods, and the
 * other methods call Java virtual methods on the peer object. Each overridable method has a static
 * n_ callback and a delegate cached on first request; the Register attribute names that delegate's
 * getter so Java calls can reach a managed override. Every call resolves its Java method through
 * the shared _members table, using a "name.signature" key.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Solnonor.Videoplayer.Player {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='VideoViewManager']"
	[global::Android.Runtime.Register ("com/solnonor/videoplayer/player/VideoViewManager", DoNotGenerateAcw=true)]
	public class VideoViewManager : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class and method lookups, keyed by the __id strings below, so each key
		/// must match the Java name and JNI signature exactly or the lookup fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/player/VideoViewManager", typeof (VideoViewManager));

		/// <summary>
		/// Raw JNI handle of the Java class, for use inside this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's member table, which it uses for every call
		/// in this type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the base class tell this exact type apart from a
		/// managed subclass when it dispatches virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper takes over the JNI
		/// reference or only borrows it.
		/// </summary>
		protected VideoViewManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Reads and writes a static value on the Java class, so it is shared by all instances
		/// rather than held per object.
		/// </summary>
		public static unsafe global::Com.Solnonor.Videoplayer.Player.VideoViewConfig Config {
			[Register ("getConfig", "()Lcom/solnonor/videoplayer/player/VideoViewConfig;", "")]
			get {
				const string __id = "getConfig.()Lcom/solnonor/videoplayer/player/VideoViewConfig;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// releases it, so nothing leaks per call.
					return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoViewConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setConfig", "(Lcom/solnonor/videoplayer/player/VideoViewConfig;)V", "")]
			set {
				const string __id = "setConfig.(Lcom/solnonor/videoplayer/player/VideoViewConfig;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as a JNI null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Keeps value alive until the Java call returns, so its handle cannot be
					// collected while Java still uses it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Calls the Java static instance() method and wraps the returned object, taking ownership
		/// of the local reference.
		/// </summary>
		[Register ("instance", "()Lcom/solnonor/videoplayer/player/VideoViewManager;", "")]
		public static unsafe global::Com.Solnonor.Videoplayer.Player.VideoViewManager Instance ()
		{
			const string __id = "instance.()Lcom/solnonor/videoplayer/player/VideoViewManager;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoViewManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Built once and reused; JNINativeWrapper wraps n_OnBackPress_Ljava_lang_String_ before
		/// the runtime registers it as the Java method's native entry.
		/// </summary>
		static Delegate cb_onBackPress_Ljava_lang_String_;
		static Delegate GetOnBackPress_Ljava_lang_String_Handler ()
		{
			if (cb_onBackPress_Ljava_lang_String_ == null)
				cb_onBackPress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_OnBackPress_Ljava_lang_String_));
			return cb_onBackPress_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls onBackPress on an object backed by a managed subclass;
		/// DoNotTransfer borrows the incoming references without freeing them, and the call goes
		/// through the virtual method so an override takes effect.
		/// </summary>
		static bool n_OnBackPress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			return __this.OnBackPress (tag);
		}

		[Register ("onBackPress", "(Ljava/lang/String;)Z", "GetOnBackPress_Ljava_lang_String_Handler")]
		public virtual unsafe bool OnBackPress (string? tag)
		{
			const string __id = "onBackPress.(Ljava/lang/String;)Z";
			// Creates a Java string local reference for tag; the finally block deletes it even if
			// the Java call throws, so repeated calls do not fill the local reference table.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				// Returns the Java method's boolean result unchanged.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		static Delegate cb_playOnMobileNetwork;
		static Delegate GetPlayOnMobileNetworkHandler ()
		{
			if (cb_playOnMobileNetwork == null)
				cb_playOnMobileNetwork = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_PlayOnMobileNetwork));
			return cb_playOnMobileNetwork;
		}

		/// <summary>
		/// Forwards a Java call to PlayOnMobileNetwork so a managed override can answer.
		/// </summary>
		static bool n_PlayOnMobileNetwork (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlayOnMobileNetwork ();
		}

		[Register ("playOnMobileNetwork", "()Z", "GetPlayOnMobileNetworkHandler")]
		public virtual unsafe bool PlayOnMobileNetwork ()
		{
			const string __id = "playOnMobileNetwork.()Z";
			try {
				// The method takes no arguments, so a null argument array is passed.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// The two releaseByTag overloads have different JNI signatures, so each needs its own
		/// cached delegate, callback and __id.
		/// </summary>
		static Delegate cb_releaseByTag_Ljava_lang_String_;
		static Delegate GetReleaseByTag_Ljava_lang_String_Handler ()
		{
			if (cb_releaseByTag_Ljava_lang_String_ == null)
				cb_releaseByTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_ReleaseByTag_Ljava_lang_String_));
			return cb_releaseByTag_Ljava_lang_String_;
		}

		static void n_ReleaseByTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseByTag (tag);
		}

		[Register ("releaseByTag", "(Ljava/lang/String;)V", "GetReleaseByTag_Ljava_lang_String_Handler")]
		public virtual unsafe void ReleaseByTag (string? tag)
		{
			const string __id = "releaseByTag.(Ljava/lang/String;)V";
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		static Delegate cb_releaseByTag_Ljava_lang_String_Z;
		static Delegate GetReleaseByTag_Ljava_lang_String_ZHandler ()
		{
			if (cb_releaseByTag_Ljava_lang_String_Z == null)
				cb_releaseByTag_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, bool> (n_ReleaseByTag_Ljava_lang_String_Z));
			return cb_releaseByTag_Ljava_lang_String_Z;
		}

		/// <summary>
		/// isRemove arrives as a plain bool and needs no conversion, unlike the string tag.
		/// </summary>
		static void n_ReleaseByTag_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, bool isRemove)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseByTag (tag, isRemove);
		}

		[Register ("releaseByTag", "(Ljava/lang/String;Z)V", "GetReleaseByTag_Ljava_lang_String_ZHandler")]
		public virtual unsafe void ReleaseByTag (string? tag, bool isRemove)
		{
			const string __id = "releaseByTag.(Ljava/lang/String;Z)V";
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				// Argument slots must follow the signature order (String, boolean): tag in slot 0,
				// isRemove in slot 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (isRemove);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		static Delegate cb_remove_Ljava_lang_String_;
		static Delegate GetRemove_Ljava_lang_String_Handler ()
		{
			if (cb_remove_Ljava_lang_String_ == null)
				cb_remove_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_Remove_Ljava_lang_String_));
			return cb_remove_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string to a managed string and forwards it to Remove,
		/// reaching any managed override.
		/// </summary>
		static void n_Remove_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			__this.Remove (tag);
		}

		[Register ("remove", "(Ljava/lang/String;)V", "GetRemove_Ljava_lang_String_Handler")]
		public virtual unsafe void Remove (string? tag)
		{
			const string __id = "remove.(Ljava/lang/String;)V";
			// Same string handling as OnBackPress: one local reference per call, freed in finally.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		static Delegate cb_removeAll;
		static Delegate GetRemoveAllHandler ()
		{
			if (cb_removeAll == null)
				cb_removeAll = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_RemoveAll));
			return cb_removeAll;
		}

		/// <summary>
		/// Forwards a Java removeAll call to the virtual RemoveAll.
		/// </summary>
		static void n_RemoveAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAll ();
		}

		[Register ("removeAll", "()V", "GetRemoveAllHandler")]
		public virtual unsafe void RemoveAll ()
		{
			const string __id = "removeAll.()V";
			try {
				// No arguments, so the argument array is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_setPlayOnMobileNetwork_Z;
		static Delegate GetSetPlayOnMobileNetwork_ZHandler ()
		{
			if (cb_setPlayOnMobileNetwork_Z == null)
				cb_setPlayOnMobileNetwork_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_SetPlayOnMobileNetwork_Z));
			return cb_setPlayOnMobileNetwork_Z;
		}

		/// <summary>
		/// Forwards the Java boolean to SetPlayOnMobileNetwork so a managed override receives it.
		/// </summary>
		static void n_SetPlayOnMobileNetwork_Z (IntPtr jnienv, IntPtr native__this, bool playOnMobileNetwork)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.VideoViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayOnMobileNetwork (playOnMobileNetwork);
		}

		[Register ("setPlayOnMobileNetwork", "(Z)V", "GetSetPlayOnMobileNetwork_ZHandler")]
		public virtual unsafe void SetPlayOnMobileNetwork (bool playOnMobileNetwork)
		{
			const string __id = "setPlayOnMobileNetwork.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A boolean is passed by value and creates no reference, so the finally block has
				// nothing to release.
				__args [0] = new JniArgumentValue (playOnMobileNetwork);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
}
