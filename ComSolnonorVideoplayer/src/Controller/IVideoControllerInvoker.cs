/*
 * Wraps a Java object that implements the video controller interface so managed code can call it
 * through JNI, and lets Java calls on such an object reach a managed implementation. The
 * constructor first checks that the handle implements the interface. It then keeps a global
 * reference to the object's runtime class. Each property or method looks up its Java method ID
 * against that class on first use, caches it in a per-instance field, and dispatches on the
 * wrapped handle. The static n_ methods run the other way: each resolves the managed peer of an
 * incoming Java object and forwards to the matching member. Dispose releases the class reference.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Solnonor.Videoplayer.Controller {
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android build not to emit a Java wrapper class for this
	/// type, because it only stands in for an existing Java interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/solnonor/videoplayer/controller/IVideoController", DoNotGenerateAcw=true)]
	internal class IVideoControllerInvoker : global::Java.Lang.Object, global::Com.Solnonor.Videoplayer.Controller.IVideoController {

		/// <summary>
		/// Peer metadata for the Java interface type, shared by every instance; java_class_ref and
		/// JniPeerMembers both read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/controller/IVideoController", typeof (IVideoControllerInvoker));

		/// <summary>
		/// The interface class itself, used only by Validate; method lookups use the per-instance
		/// class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's concrete runtime class rather than the interface class held
		/// in _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// deleted in Dispose; every GetMethodID call below resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle, creating one if needed; transfer says whether
		/// the caller's JNI reference is taken over.
		/// </summary>
		public static global::Com.Solnonor.Videoplayer.Controller.IVideoController GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.IVideoController> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so an object that does not implement
		/// the interface throws InvalidCastException and no wrapper is built; the message names the
		/// object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solnonor.videoplayer.controller.IVideoController"));
			return handle;
		}

		/// <summary>
		/// The reference is deleted and then zeroed before the base release, so a second Dispose
		/// skips the delete instead of freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so the check happens before the
		/// handle is adopted.
		/// </summary>
		public IVideoControllerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current JNI
			// frame, so it cannot be stored as is.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoted to a global reference so it outlives this call and can be cached in
			// class_ref.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The temporary local reference is released at once so it does not take up a slot in
			// the local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached in a static field so that one delegate serves every instance and stays reachable
		/// for as long as native code may call it.
		/// </summary>
		static Delegate cb_getCutoutHeight;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetCutoutHeight through JNINativeWrapper for registration as the native
		/// implementation. It is built on the first request and returned from the cache afterwards.
		/// </summary>
		static Delegate GetGetCutoutHeightHandler ()
		{
			if (cb_getCutoutHeight == null)
				cb_getCutoutHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCutoutHeight);
			return cb_getCutoutHeight;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer is used because the incoming reference belongs to
		/// the JNI call frame, not to the wrapper. The method returns the peer's CutoutHeight.
		/// </summary>
		static int n_GetCutoutHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnonor.Videoplayer.Controller.IVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.IVideoController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.CutoutHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// IntPtr.Zero means the method ID has not been looked up yet for this instance.
		/// </summary>
		IntPtr id_getCutoutHeight;
		/// <summary>
		/// "()I" is the JNI signature for a Java method with no arguments that returns an int,
		/// which maps to the C# int returned here.
		/// </summary>
		public int CutoutHeight {
			get {
				if (id_getCutoutHeight == IntPtr.Zero)
					id_getCutoutHeight = JNIEnv.GetMethodID (class_ref, "getCutoutHeight", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getCutoutHeight);
			}
		}

		static Delegate cb_hasCutout;
#pragma warning disable 0169
		static Delegate GetHasCutoutHandler ()
		{
			if (cb_hasCutout == null)
				cb_hasCutout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasCutout);
			return cb_hasCutout;
		}

		static bool n_HasCutout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnonor.Videoplayer.Controller.IVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.IVideoController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.HasCutout;
		}
#pragma warning restore 0169

		IntPtr id_hasCutout;
		/// <summary>
		/// "()Z" denotes a Java boolean return, read through CallBooleanMethod.
		/// </summary>
		public bool HasCutout {
			get {
				if (id_hasCutout == IntPtr.Zero)
					id_hasCutout = JNIEnv.GetMethodID (class_ref, "hasCutout", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasCutout);
			}
		}

		static Delegate cb_isShowing;
#pragma warning disable 0169
		static Delegate GetIsShowingHandler ()
		{
			if (cb_isShowing == null)
				cb_isShowing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowing);
			return cb_isShowing;
		}

		static bool n_IsShowing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnonor.Videoplayer.Controller.IVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.IVideoController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsShowing;
		}
#pragma warning restore 0169

		IntPtr id_isShowing;
		/// <summary>
		/// Same lookup-once-then-call pattern as HasCutout, against the isShowing method.
		/// </summary>
		public bool IsShowing {
			get {
				if (id_isShowing == IntPtr.Zero)
					id_isShowing = JNIEnv.GetMethodID (class_ref, "isShowing", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isShowing);
			}
		}

		static Delegate cb_isLocked;
		/// <summary>
		/// The setter gets its own delegate; the _Z suffix follows the JNI signature letter of its
		/// boolean parameter.
		/// </summary>
		static Delegate cb_setLocked_Z;
#pragma warning disable 0169
		static Delegate GetIsLockedHandler ()
		{
			if (cb_isLocked == null)
				cb_isLocked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLocked);
			return cb_isLocked;
		}

		static bool n_IsLocked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnonor.Videoplayer.Controller.IVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.IVideoController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Locked;
		}

		static Delegate GetSetLocked_ZHandler ()
		{
			if (cb_setLocked_Z == null)
				cb_setLocked_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLocked_Z);
			return cb_setLocked_Z;
		}

		/// <summary>
		/// p0 is the boolean passed from Java and is applied through the managed peer's setter.
		/// </summary>
		static void n_SetLocked_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Solnonor.Videoplayer.Controller.IVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.IVideoController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Locked = p0;
		}
#pragma warning restore 0169

		IntPtr id_isLocked;
		IntPtr id_setLocked_Z;
		/// <summary>
		/// Joins the Java isLocked and setLocked pair into one property. Each accessor caches its
		/// own method ID. The property is unsafe because the setter builds its argument with
		/// stackalloc.
		/// </summary>
		public unsafe bool Locked {
			get {
				if (id_isLocked == IntPtr.Zero)
					id_isLocked = JNIEnv.GetMethodID (class_ref, "isLocked", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isLocked);
			}
			set {
				if (id_setLocked_Z == IntPtr.Zero)
					id_setLocked_Z = JNIEnv.GetMethodID (class_ref, "setLocked", "(Z)V");
				// A single stack-allocated argument matches the one parameter in "(Z)V". It only
				// needs to live for this call, because CallVoidMethod reads it before returning.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setLocked_Z, __args);
			}
		}

		/// <summary>
		/// Hide, Show, StartFadeOut, StartProgress, StopFadeOut and StopProgress below all take no
		/// arguments and return nothing ("()V"). Each pairs a cached static delegate for calls from
		/// Java with a lazily cached method ID for calls into Java.
		/// </summary>
		static Delegate cb_hide;
#pragma warning disable 0169
		static Delegate GetHideHandler ()
		{
			if (cb_hide == null)
				cb_hide = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Hide);
			return cb_hide;
		}

		static void n_Hide (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnonor.Videoplayer.Controller.IVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.IVideoController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Hide ();
		}
#pragma warning restore 0169

		IntPtr id_hide;
		/// <summary>
		/// Looks up hide once per instance, then invokes it on the wrapped object.
		/// </summary>
		public void Hide ()
		{
			if (id_hide == IntPtr.Zero)
				id_hide = JNIEnv.GetMethodID (class_ref, "hide", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_hide);
		}

		static Delegate cb_show;
#pragma warning disable 0169
		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Show);
			return cb_show;
		}

		static void n_Show (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnonor.Videoplayer.Controller.IVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.IVideoController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Show ();
		}
#pragma warning restore 0169

		IntPtr id_show;
		public void Show ()
		{
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_show);
		}

		static Delegate cb_startFadeOut;
#pragma warning disable 0169
		static Delegate GetStartFadeOutHandler ()
		{
			if (cb_startFadeOut == null)
				cb_startFadeOut = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartFadeOut);
			return cb_startFadeOut;
		}

		static void n_StartFadeOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnonor.Videoplayer.Controller.IVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.IVideoController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.StartFadeOut ();
		}
#pragma warning restore 0169

		IntPtr id_startFadeOut;
		/// <summary>
		/// Forwards to the Java startFadeOut method on the wrapped object.
		/// </summary>
		public void StartFadeOut ()
		{
			if (id_startFadeOut == IntPtr.Zero)
				id_startFadeOut = JNIEnv.GetMethodID (class_ref, "startFadeOut", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_startFadeOut);
		}

		static Delegate cb_startProgress;
#pragma warning disable 0169
		static Delegate GetStartProgressHandler ()
		{
			if (cb_startProgress == null)
				cb_startProgress = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartProgress);
			return cb_startProgress;
		}

		static void n_StartProgress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnonor.Videoplayer.Controller.IVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.IVideoController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.StartProgress ();
		}
#pragma warning restore 0169

		IntPtr id_startProgress;
		public void StartProgress ()
		{
			if (id_startProgress == IntPtr.Zero)
				id_startProgress = JNIEnv.GetMethodID (class_ref, "startProgress", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_startProgress);
		}

		static Delegate cb_stopFadeOut;
#pragma warning disable 0169
		static Delegate GetStopFadeOutHandler ()
		{
			if (cb_stopFadeOut == null)
				cb_stopFadeOut = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopFadeOut);
			return cb_stopFadeOut;
		}

		static void n_StopFadeOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnonor.Videoplayer.Controller.IVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.IVideoController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.StopFadeOut ();
		}
#pragma warning restore 0169

		IntPtr id_stopFadeOut;
		/// <summary>
		/// Forwards to the Java stopFadeOut method.
		/// </summary>
		public void StopFadeOut ()
		{
			if (id_stopFadeOut == IntPtr.Zero)
				id_stopFadeOut = JNIEnv.GetMethodID (class_ref, "stopFadeOut", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stopFadeOut);
		}

		static Delegate cb_stopProgress;
#pragma warning disable 0169
		static Delegate GetStopProgressHandler ()
		{
			if (cb_stopProgress == null)
				cb_stopProgress = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopProgress);
			return cb_stopProgress;
		}

		static void n_StopProgress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnonor.Videoplayer.Controller.IVideoController __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.IVideoController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.StopProgress ();
		}
#pragma warning restore 0169

		IntPtr id_stopProgress;
		/// <summary>
		/// Forwards to the Java stopProgress method.
		/// </summary>
		public void StopProgress ()
		{
			if (id_stopProgress == IntPtr.Zero)
				id_stopProgress = JNIEnv.GetMethodID (class_ref, "stopProgress", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stopProgress);
		}

	}
}
