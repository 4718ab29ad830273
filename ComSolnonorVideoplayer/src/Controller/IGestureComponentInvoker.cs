/*
 * Wraps a Java object that implements the gesture-component interface, so managed code can call
 * its methods over JNI and Java can call managed implementations back. The constructor checks the
 * handle against the interface and keeps a global reference to the object's runtime class. Each
 * managed-to-Java method looks up its JNI method ID against that class on first use, caches it on
 * the instance, packs its arguments and makes a void or object call. In the other direction, each
 * static handler getter builds one delegate around an n_ method that finds the managed peer and
 * forwards the call. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnonor.Videoplayer.Controller {
	/// <summary>
	/// DoNotGenerateAcw stops a Java callable wrapper from being produced, because the Java type
	/// already exists and this class only proxies instances of it.
	/// </summary>
	[global::Android.Runtime.Register ("com/solnonor/videoplayer/controller/IGestureComponent", DoNotGenerateAcw=true)]
	internal class IGestureComponentInvoker : global::Java.Lang.Object, global::Com.Solnonor.Videoplayer.Controller.IGestureComponent {

		/// <summary>
		/// Static, so every instance shares it; it supplies both the interface's class reference
		/// for Validate and the managed type returned by ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/controller/IGestureComponent", typeof (IGestureComponentInvoker));

		/// <summary>
		/// This is the interface's class, used only to check instances in Validate; class_ref below
		/// is the concrete class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance concrete class rather than the interface class, so the base
		/// type resolves members against the real implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance: created in the constructor, deleted and zeroed
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as the interface; the base
		/// lookup returns an existing managed peer for the handle when it has one.
		/// </summary>
		public static new IGestureComponent GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Solnonor.Videoplayer.Controller.IGestureComponent> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor argument, so a handle to an object that does not
		/// implement the interface throws InvalidCastException before any wrapper state is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solnonor.videoplayer.controller.IGestureComponent"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below let Dispose run more than once without deleting
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Base disposal comes last, after this class has released its own reference.
			base.Dispose (disposing);
		}

		public IGestureComponentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global reference for use in later calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is dropped at once so constructing many wrappers does not fill
			// the local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached in a static field, so one delegate serves every instance; the handler getter
		/// creates it on first request and returns the same object after that.
		/// </summary>
		static Delegate cb_onBrightnessChange_I;
#pragma warning disable 0169
		static Delegate GetOnBrightnessChange_IHandler ()
		{
			if (cb_onBrightnessChange_I == null)
				cb_onBrightnessChange_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnBrightnessChange_I);
			return cb_onBrightnessChange_I;
		}

		/// <summary>
		/// Entry point for calls from Java into a managed implementation; DoNotTransfer is used
		/// because the handle belongs to the Java caller's frame, not to the wrapper returned here.
		/// </summary>
		static void n_OnBrightnessChange_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<Com.Solnonor.Videoplayer.Controller.IGestureComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnBrightnessChange (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been looked up yet; once found against class_ref it is
		/// reused for every later call on this instance.
		/// </summary>
		IntPtr id_onBrightnessChange_I;
		public unsafe void OnBrightnessChange (int p0)
		{
			if (id_onBrightnessChange_I == IntPtr.Zero)
				id_onBrightnessChange_I = JNIEnv.GetMethodID (class_ref, "onBrightnessChange", "(I)V");
			// One slot, matching the single int in the "(I)V" descriptor; the array lives on the
			// stack only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onBrightnessChange_I, __args);
		}

		static Delegate cb_onPositionChange_III;
#pragma warning disable 0169
		static Delegate GetOnPositionChange_IIIHandler ()
		{
			if (cb_onPositionChange_III == null)
				cb_onPositionChange_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_OnPositionChange_III);
			return cb_onPositionChange_III;
		}

		/// <summary>
		/// The three ints are passed through in the same order Java supplied them.
		/// </summary>
		static void n_OnPositionChange_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Java.Lang.Object.GetObject<Com.Solnonor.Videoplayer.Controller.IGestureComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnPositionChange (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onPositionChange_III;
		public unsafe void OnPositionChange (int p0, int p1, int p2)
		{
			if (id_onPositionChange_III == IntPtr.Zero)
				id_onPositionChange_III = JNIEnv.GetMethodID (class_ref, "onPositionChange", "(III)V");
			// Three slots for "(III)V"; the order of p0, p1 and p2 must match the descriptor,
			// since JNI reads arguments by position.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPositionChange_III, __args);
		}

		static Delegate cb_onStartSlide;
#pragma warning disable 0169
		static Delegate GetOnStartSlideHandler ()
		{
			if (cb_onStartSlide == null)
				cb_onStartSlide = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStartSlide);
			return cb_onStartSlide;
		}

		static void n_OnStartSlide (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Solnonor.Videoplayer.Controller.IGestureComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnStartSlide ();
		}
#pragma warning restore 0169

		IntPtr id_onStartSlide;
		/// <summary>
		/// With no arguments the call needs no argument array, so this method is not marked unsafe.
		/// </summary>
		public void OnStartSlide ()
		{
			if (id_onStartSlide == IntPtr.Zero)
				id_onStartSlide = JNIEnv.GetMethodID (class_ref, "onStartSlide", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onStartSlide);
		}

		static Delegate cb_onStopSlide;
#pragma warning disable 0169
		static Delegate GetOnStopSlideHandler ()
		{
			if (cb_onStopSlide == null)
				cb_onStopSlide = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStopSlide);
			return cb_onStopSlide;
		}

		/// <summary>
		/// Same forwarding as the other thunks, but with no arguments to unpack.
		/// </summary>
		static void n_OnStopSlide (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Solnonor.Videoplayer.Controller.IGestureComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnStopSlide ();
		}
#pragma warning restore 0169

		IntPtr id_onStopSlide;
		public void OnStopSlide ()
		{
			if (id_onStopSlide == IntPtr.Zero)
				id_onStopSlide = JNIEnv.GetMethodID (class_ref, "onStopSlide", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onStopSlide);
		}

		static Delegate cb_onVolumeChange_I;
#pragma warning disable 0169
		static Delegate GetOnVolumeChange_IHandler ()
		{
			if (cb_onVolumeChange_I == null)
				cb_onVolumeChange_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnVolumeChange_I);
			return cb_onVolumeChange_I;
		}

		static void n_OnVolumeChange_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<Com.Solnonor.Videoplayer.Controller.IGestureComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnVolumeChange (p0);
		}
#pragma warning restore 0169

		IntPtr id_onVolumeChange_I;
		public unsafe void OnVolumeChange (int p0)
		{
			if (id_onVolumeChange_I == IntPtr.Zero)
				id_onVolumeChange_I = JNIEnv.GetMethodID (class_ref, "onVolumeChange", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onVolumeChange_I, __args);
		}

		static Delegate cb_getView;
#pragma warning disable 0169
		static Delegate GetGetViewHandler ()
		{
			if (cb_getView == null)
				cb_getView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetView);
			return cb_getView;
		}

		/// <summary>
		/// Returns a managed View to Java as a new local reference, which the Java side receives as
		/// the method's result.
		/// </summary>
		static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
		{
			// The cast goes through IControlComponent because View is declared on that interface,
			// not on the gesture interface.
			return JNIEnv.ToLocalJniHandle (((global::Com.Solnonor.Videoplayer.Controller.IControlComponent) global::Java.Lang.Object.GetObject<Com.Solnonor.Videoplayer.Controller.IGestureComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)).View);
		}
#pragma warning restore 0169

		IntPtr id_getView;
		public unsafe global::Android.Views.View View {
			get {
				if (id_getView == IntPtr.Zero)
					id_getView = JNIEnv.GetMethodID (class_ref, "getView", "()Landroid/view/View;");
				// TransferLocalRef hands the local reference returned by the Java call to the
				// resulting managed object, so it is not released separately here.
				return global::Java.Lang.Object.GetObject<Android.Views.View> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getView), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_attach_Lcom_solnonor_videoplayer_controller_ControlWrapper_;
#pragma warning disable 0169
		static Delegate GetAttach_Lcom_solnonor_videoplayer_controller_ControlWrapper_Handler ()
		{
			if (cb_attach_Lcom_solnonor_videoplayer_controller_ControlWrapper_ == null)
				cb_attach_Lcom_solnonor_videoplayer_controller_ControlWrapper_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Attach_Lcom_solnonor_videoplayer_controller_ControlWrapper_);
			return cb_attach_Lcom_solnonor_videoplayer_controller_ControlWrapper_;
		}

		/// <summary>
		/// Both the component and its ControlWrapper argument arrive as raw handles and are turned
		/// into managed peers before the call is forwarded.
		/// </summary>
		static void n_Attach_Lcom_solnonor_videoplayer_controller_ControlWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Solnonor.Videoplayer.Controller.IGestureComponent __this = global::Java.Lang.Object.GetObject<Com.Solnonor.Videoplayer.Controller.IGestureComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves ownership of the argument's reference with the Java caller.
			Com.Solnonor.Videoplayer.Controller.ControlWrapper p0 = global::Java.Lang.Object.GetObject<Com.Solnonor.Videoplayer.Controller.ControlWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Attach (p0);
		}
#pragma warning restore 0169

		IntPtr id_attach_Lcom_solnonor_videoplayer_controller_ControlWrapper_;
		public unsafe void Attach (global::Com.Solnonor.Videoplayer.Controller.ControlWrapper p0)
		{
			if (id_attach_Lcom_solnonor_videoplayer_controller_ControlWrapper_ == IntPtr.Zero)
				id_attach_Lcom_solnonor_videoplayer_controller_ControlWrapper_ = JNIEnv.GetMethodID (class_ref, "attach", "(Lcom/solnonor/videoplayer/controller/ControlWrapper;)V");
			JValue* __args = stackalloc JValue [1];
			// A null wrapper is passed to Java as a zero handle, that is, as Java null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_attach_Lcom_solnonor_videoplayer_controller_ControlWrapper_, __args);
		}

		static Delegate cb_onLockStateChanged_Z;
#pragma warning disable 0169
		static Delegate GetOnLockStateChanged_ZHandler ()
		{
			if (cb_onLockStateChanged_Z == null)
				cb_onLockStateChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnLockStateChanged_Z);
			return cb_onLockStateChanged_Z;
		}

		/// <summary>
		/// JNI delivers the Java boolean already converted to a managed bool.
		/// </summary>
		static void n_OnLockStateChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<Com.Solnonor.Videoplayer.Controller.IGestureComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnLockStateChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLockStateChanged_Z;
		public unsafe void OnLockStateChanged (bool p0)
		{
			if (id_onLockStateChanged_Z == IntPtr.Zero)
				id_onLockStateChanged_Z = JNIEnv.GetMethodID (class_ref, "onLockStateChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool is stored in one JValue to match the "Z" in the "(Z)V" descriptor.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLockStateChanged_Z, __args);
		}

		static Delegate cb_onPlayStateChanged_I;
#pragma warning disable 0169
		static Delegate GetOnPlayStateChanged_IHandler ()
		{
			if (cb_onPlayStateChanged_I == null)
				cb_onPlayStateChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnPlayStateChanged_I);
			return cb_onPlayStateChanged_I;
		}

		static void n_OnPlayStateChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<Com.Solnonor.Videoplayer.Controller.IGestureComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnPlayStateChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPlayStateChanged_I;
		/// <summary>
		/// The int is passed to Java unchanged; this wrapper attaches no meaning to the state
		/// value.
		/// </summary>
		public unsafe void OnPlayStateChanged (int p0)
		{
			if (id_onPlayStateChanged_I == IntPtr.Zero)
				id_onPlayStateChanged_I = JNIEnv.GetMethodID (class_ref, "onPlayStateChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPlayStateChanged_I, __args);
		}

		static Delegate cb_onPlayerStateChanged_I;
#pragma warning disable 0169
		static Delegate GetOnPlayerStateChanged_IHandler ()
		{
			if (cb_onPlayerStateChanged_I == null)
				cb_onPlayerStateChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnPlayerStateChanged_I);
			return cb_onPlayerStateChanged_I;
		}

		static void n_OnPlayerStateChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<Com.Solnonor.Videoplayer.Controller.IGestureComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnPlayerStateChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPlayerStateChanged_I;
		/// <summary>
		/// Uses a separate cached ID from OnPlayStateChanged because the Java method name differs,
		/// even though both take one int.
		/// </summary>
		public unsafe void OnPlayerStateChanged (int p0)
		{
			if (id_onPlayerStateChanged_I == IntPtr.Zero)
				id_onPlayerStateChanged_I = JNIEnv.GetMethodID (class_ref, "onPlayerStateChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPlayerStateChanged_I, __args);
		}

		static Delegate cb_onVisibilityChanged_ZLandroid_view_animation_Animation_;
#pragma warning disable 0169
		static Delegate GetOnVisibilityChanged_ZLandroid_view_animation_Animation_Handler ()
		{
			if (cb_onVisibilityChanged_ZLandroid_view_animation_Animation_ == null)
				cb_onVisibilityChanged_ZLandroid_view_animation_Animation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnVisibilityChanged_ZLandroid_view_animation_Animation_);
			return cb_onVisibilityChanged_ZLandroid_view_animation_Animation_;
		}

		/// <summary>
		/// The Animation argument may be a zero handle; it is resolved the same way as the
		/// component itself before forwarding.
		/// </summary>
		static void n_OnVisibilityChanged_ZLandroid_view_animation_Animation_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			Com.Solnonor.Videoplayer.Controller.IGestureComponent __this = global::Java.Lang.Object.GetObject<Com.Solnonor.Videoplayer.Controller.IGestureComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Views.Animations.Animation p1 = global::Java.Lang.Object.GetObject<Android.Views.Animations.Animation> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnVisibilityChanged (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onVisibilityChanged_ZLandroid_view_animation_Animation_;
		public unsafe void OnVisibilityChanged (bool p0, global::Android.Views.Animations.Animation p1)
		{
			if (id_onVisibilityChanged_ZLandroid_view_animation_Animation_ == IntPtr.Zero)
				id_onVisibilityChanged_ZLandroid_view_animation_Animation_ = JNIEnv.GetMethodID (class_ref, "onVisibilityChanged", "(ZLandroid/view/animation/Animation;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// Slot order follows "(ZLandroid/view/animation/Animation;)V": the flag first, then
			// the animation handle, with null sent as a zero handle.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onVisibilityChanged_ZLandroid_view_animation_Animation_, __args);
		}

		static Delegate cb_setProgress_II;
#pragma warning disable 0169
		static Delegate GetSetProgress_IIHandler ()
		{
			if (cb_setProgress_II == null)
				cb_setProgress_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetProgress_II);
			return cb_setProgress_II;
		}

		/// <summary>
		/// Forwards the two ints in the order Java passed them.
		/// </summary>
		static void n_SetProgress_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Java.Lang.Object.GetObject<Com.Solnonor.Videoplayer.Controller.IGestureComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetProgress (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setProgress_II;
		public unsafe void SetProgress (int p0, int p1)
		{
			if (id_setProgress_II == IntPtr.Zero)
				id_setProgress_II = JNIEnv.GetMethodID (class_ref, "setProgress", "(II)V");
			// Two int slots for "(II)V"; swapping them would swap the values Java receives.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setProgress_II, __args);
		}

	}

}
