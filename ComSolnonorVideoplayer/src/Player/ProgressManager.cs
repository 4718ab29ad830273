/*
 * Lets .NET subclasses implement a Java abstract class that stores a long progress value under a
 * string key and reads it back. Java calls arrive at static native callbacks. Each callback finds
 * the managed peer, turns the Java string handle into a .NET string, and forwards the call to the
 * abstract GetSavedProgress or SaveProgress. The long value passes through unchanged in both
 * directions. Each callback's delegate is cached in a static field on first lookup, and the static
 * member table fixes the Java class used for lookups and construction.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Solnonor.Videoplayer.Player {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='ProgressManager']"
	[global::Android.Runtime.Register ("com/solnonor/videoplayer/player/ProgressManager", DoNotGenerateAcw=true)]
	public abstract class ProgressManager : global::Java.Lang.Object {

		/// <summary>
		/// Shared member table keyed by the Java class name. The class_ref, JniPeerMembers and
		/// threshold members all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/player/ProgressManager", typeof (ProgressManager));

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
		/// Wraps an existing Java object; transfer decides whether this peer owns the reference.
		/// </summary>
		protected ProgressManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ProgressManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creation when a Java object already backs this instance, so there is never a
			// second Java object for the same peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type of this and hands its local reference
			// to the peer before finishing construction, so the finishing step acts on this
			// instance's handle.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for getSavedProgress, built on first request and reused afterwards.
		/// </summary>
		static Delegate? cb_getSavedProgress_Ljava_lang_String_;

		static Delegate GetGetSavedProgress_Ljava_lang_String_Handler ()
		{
			if (cb_getSavedProgress_Ljava_lang_String_ == null)
				cb_getSavedProgress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_GetSavedProgress_Ljava_lang_String_);
			return cb_getSavedProgress_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry point for getSavedProgress. The handles are borrowed, and the managed long
		/// result is returned as the Java long.
		/// </summary>
		static long n_GetSavedProgress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.ProgressManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the key into a .NET string without taking ownership of native_p0, which stays
			// the Java caller's reference.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetSavedProgress (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='ProgressManager']/method[@name='getSavedProgress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getSavedProgress", "(Ljava/lang/String;)J", "GetGetSavedProgress_Ljava_lang_String_Handler")]
		public abstract long GetSavedProgress (string p0);

		/// <summary>
		/// Cached delegate for saveProgress. Its Action signature has no return value, matching the
		/// Java void method.
		/// </summary>
		static Delegate? cb_saveProgress_Ljava_lang_String_J;

		static Delegate GetSaveProgress_Ljava_lang_String_JHandler ()
		{
			if (cb_saveProgress_Ljava_lang_String_J == null)
				cb_saveProgress_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_SaveProgress_Ljava_lang_String_J);
			return cb_saveProgress_Ljava_lang_String_J;
		}

		/// <summary>
		/// Java entry point for saveProgress. p1 arrives as a plain long and needs no conversion,
		/// unlike the string key.
		/// </summary>
		static void n_SaveProgress_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.ProgressManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SaveProgress (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.player']/class[@name='ProgressManager']/method[@name='saveProgress' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("saveProgress", "(Ljava/lang/String;J)V", "GetSaveProgress_Ljava_lang_String_JHandler")]
		public abstract void SaveProgress (string p0, long p1);
	}
}
