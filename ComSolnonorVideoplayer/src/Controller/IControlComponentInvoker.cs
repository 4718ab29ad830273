/*
 * Wraps a Java object that implements IControlComponent so managed code can call it, and also
 * supplies the native callbacks through which Java calls into a managed implementation. The
 * constructor checks the handle against the interface, then keeps a global reference to the
 * object's runtime class. Each call lazily finds its Java method ID on that class, caches it per
 * instance, packs its arguments into JValue slots and calls through JNI. In the other direction,
 * each Get…Handler builds a delegate once over a static n_ method, which finds the managed object
 * behind the Java this and forwards the call to its interface member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnonor.Videoplayer.Controller {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IControlComponent']"
	[global::Android.Runtime.RegisterAttribute ("com/solnonor/videoplayer/controller/IControlComponent", DoNotGenerateAcw=true)]
	internal class IControlComponentInvoker : global::Java.Lang.Object, global::Com.Solnonor.Videoplayer.Controller.IControlComponent {
		/// <summary>
		/// Peer-member table for the Java interface name, shared by all instances. JniPeerMembers
		/// returns it, and ThresholdType reads the managed type from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/controller/IControlComponent", typeof (IControlComponentInvoker));

		/// <summary>
		/// Handle of the interface class itself, used by Validate for the instance-of check.
		/// </summary>
		static  IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's runtime class from class_ref to the base Java.Lang.Object, not the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor and
		/// released in Dispose, and every method ID in this class is looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves the handle to a managed object typed as the interface, and transfer states who
		/// owns the incoming reference.
		/// </summary>
		public static global::Com.Solnonor.Videoplayer.Controller.IControlComponent GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.IControlComponent> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor sees the handle. An object that does not implement the
		/// interface is refused with an InvalidCastException naming its actual Java class, so it
		/// never becomes a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solnonor.videoplayer.controller.IControlComponent"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference and zeroes the field, so a repeated Dispose does
			// not delete it twice. The base class then releases the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IControlComponentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// It is promoted to a global one for the wrapper's lifetime, and the local one is
			// freed at once so it does not keep a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache shared by all instances, filled on the first request so the same delegate
		/// is handed out every time.
		/// </summary>
		static Delegate cb_getView;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on View, and used to obtain the delegate bound to Java's
		/// getView for a managed implementation.
		/// </summary>
		static Delegate GetGetViewHandler ()
		{
			if (cb_getView == null)
				cb_getView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetView);
			return cb_getView;
		}

		static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns native__this. The View
			// result goes back as a new local reference, which Java receives as the return value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.IControlComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).View);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first View read. After that, the ID found on class_ref is reused for this
		/// instance.
		/// </summary>
		IntPtr id_getView;
		public global::Android.Views.View View {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IControlComponent']/method[@name='getView' and count(parameter)=0]"
			[Register ("getView", "()Landroid/view/View;", "GetGetViewHandler")]
			get {
				if (id_getView == IntPtr.Zero)
					id_getView = JNIEnv.GetMethodID (class_ref, "getView", "()Landroid/view/View;");
				// CallObjectMethod returns a local reference, and TransferLocalRef hands it to the
				// View wrapper, which then releases it.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getView), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_attach_Lcom_solnonor_videoplayer_controller_ControlWrapper_;
#pragma warning disable 0169
		/// <summary>
		/// Same once-only delegate creation as for getView, here for attach with one object
		/// argument.
		/// </summary>
		static Delegate GetAttach_Lcom_solnonor_videoplayer_controller_ControlWrapper_Handler ()
		{
			if (cb_attach_Lcom_solnonor_videoplayer_controller_ControlWrapper_ == null)
				cb_attach_Lcom_solnonor_videoplayer_controller_ControlWrapper_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Attach_Lcom_solnonor_videoplayer_controller_ControlWrapper_);
			return cb_attach_Lcom_solnonor_videoplayer_controller_ControlWrapper_;
		}

		static void n_Attach_Lcom_solnonor_videoplayer_controller_ControlWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both the receiver and the ControlWrapper argument are borrowed from the Java caller,
			// so neither reference is taken over.
			global::Com.Solnonor.Videoplayer.Controller.IControlComponent __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.IControlComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnonor.Videoplayer.Controller.ControlWrapper p0 = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.ControlWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Attach (p0);
		}
#pragma warning restore 0169

		IntPtr id_attach_Lcom_solnonor_videoplayer_controller_ControlWrapper_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IControlComponent']/method[@name='attach' and count(parameter)=1 and parameter[1][@type='com.solnonor.videoplayer.controller.ControlWrapper']]"
		[Register ("attach", "(Lcom/solnonor/videoplayer/controller/ControlWrapper;)V", "GetAttach_Lcom_solnonor_videoplayer_controller_ControlWrapper_Handler")]
		public unsafe void Attach (global::Com.Solnonor.Videoplayer.Controller.ControlWrapper p0)
		{
			if (id_attach_Lcom_solnonor_videoplayer_controller_ControlWrapper_ == IntPtr.Zero)
				id_attach_Lcom_solnonor_videoplayer_controller_ControlWrapper_ = JNIEnv.GetMethodID (class_ref, "attach", "(Lcom/solnonor/videoplayer/controller/ControlWrapper;)V");
			// The argument array lives on the stack for this call only, with one slot for the
			// single parameter in the signature.
			JValue* __args = stackalloc JValue [1];
			// A null ControlWrapper is sent as IntPtr.Zero, which Java sees as null. Otherwise the
			// wrapper's own handle is passed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_attach_Lcom_solnonor_videoplayer_controller_ControlWrapper_, __args);
		}

		static Delegate cb_onLockStateChanged_Z;
#pragma warning disable 0169
		static Delegate GetOnLockStateChanged_ZHandler ()
		{
			if (cb_onLockStateChanged_Z == null)
				cb_onLockStateChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnLockStateChanged_Z);
			return cb_onLockStateChanged_Z;
		}

		static void n_OnLockStateChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// The jboolean arrives already converted to bool and is forwarded unchanged to the
			// managed implementation.
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.IControlComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnLockStateChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLockStateChanged_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IControlComponent']/method[@name='onLockStateChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onLockStateChanged", "(Z)V", "GetOnLockStateChanged_ZHandler")]
		public unsafe void OnLockStateChanged (bool p0)
		{
			if (id_onLockStateChanged_Z == IntPtr.Zero)
				id_onLockStateChanged_Z = JNIEnv.GetMethodID (class_ref, "onLockStateChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onLockStateChanged_Z, __args);
		}

		/// <summary>
		/// onPlayStateChanged and onPlayerStateChanged are distinct Java methods with the same (I)V
		/// shape. Each handler, callback and cached ID must stay paired with its own method name.
		/// </summary>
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
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.IControlComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnPlayStateChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPlayStateChanged_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IControlComponent']/method[@name='onPlayStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onPlayStateChanged", "(I)V", "GetOnPlayStateChanged_IHandler")]
		public unsafe void OnPlayStateChanged (int p0)
		{
			if (id_onPlayStateChanged_I == IntPtr.Zero)
				id_onPlayStateChanged_I = JNIEnv.GetMethodID (class_ref, "onPlayStateChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// The int is passed through as is; nothing here checks its range.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onPlayStateChanged_I, __args);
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
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.IControlComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnPlayerStateChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPlayerStateChanged_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IControlComponent']/method[@name='onPlayerStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onPlayerStateChanged", "(I)V", "GetOnPlayerStateChanged_IHandler")]
		public unsafe void OnPlayerStateChanged (int p0)
		{
			if (id_onPlayerStateChanged_I == IntPtr.Zero)
				id_onPlayerStateChanged_I = JNIEnv.GetMethodID (class_ref, "onPlayerStateChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onPlayerStateChanged_I, __args);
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
		/// The Animation wrapper is looked up without taking ownership, and a null native_p1 yields
		/// a null p1.
		/// </summary>
		static void n_OnVisibilityChanged_ZLandroid_view_animation_Animation_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Solnonor.Videoplayer.Controller.IControlComponent __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.IControlComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Animations.Animation p1 = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.Animation> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnVisibilityChanged (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onVisibilityChanged_ZLandroid_view_animation_Animation_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IControlComponent']/method[@name='onVisibilityChanged' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='android.view.animation.Animation']]"
		[Register ("onVisibilityChanged", "(ZLandroid/view/animation/Animation;)V", "GetOnVisibilityChanged_ZLandroid_view_animation_Animation_Handler")]
		public unsafe void OnVisibilityChanged (bool p0, global::Android.Views.Animations.Animation p1)
		{
			if (id_onVisibilityChanged_ZLandroid_view_animation_Animation_ == IntPtr.Zero)
				id_onVisibilityChanged_ZLandroid_view_animation_Animation_ = JNIEnv.GetMethodID (class_ref, "onVisibilityChanged", "(ZLandroid/view/animation/Animation;)V");
			// The two slots follow the signature's order, the boolean first and then the Animation
			// object; swapping them would mistype the call. A null Animation is sent as
			// IntPtr.Zero.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onVisibilityChanged_ZLandroid_view_animation_Animation_, __args);
		}

		static Delegate cb_setProgress_II;
#pragma warning disable 0169
		static Delegate GetSetProgress_IIHandler ()
		{
			if (cb_setProgress_II == null)
				cb_setProgress_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetProgress_II);
			return cb_setProgress_II;
		}

		static void n_SetProgress_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			// Both ints are forwarded in the order received, so the managed SetProgress sees
			// exactly the Java arguments.
			global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.IControlComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetProgress (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setProgress_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/interface[@name='IControlComponent']/method[@name='setProgress' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setProgress", "(II)V", "GetSetProgress_IIHandler")]
		public unsafe void SetProgress (int p0, int p1)
		{
			if (id_setProgress_II == IntPtr.Zero)
				id_setProgress_II = JNIEnv.GetMethodID (class_ref, "setProgress", "(II)V");
			// For SetProgress(3, 10) the slots hold 3 then 10, matching the first and second int
			// of (II)V, so the Java method receives 3 and 10 in that order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setProgress_II, __args);
		}

	}
}
