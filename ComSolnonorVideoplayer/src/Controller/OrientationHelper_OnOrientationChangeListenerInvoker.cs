/*
 * Wraps a Java object that implements the orientation change listener interface, so managed code
 * can call its onOrientationChanged. It also routes Java calls on such an object back to a managed
 * implementation. Construction checks that the handle implements the interface and keeps a global
 * reference to its runtime class. The method ID is resolved against that class once and cached,
 * and Dispose releases the reference. n_OnOrientationChanged_I goes the other way, looking up the
 * managed peer and passing the int on.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Solnonor.Videoplayer.Controller {
	public partial class OrientationHelper {
		[global::Android.Runtime.Register ("com/solnonor/videoplayer/controller/OrientationHelper$OnOrientationChangeListener", DoNotGenerateAcw=true)]
		internal class IOnOrientationChangeListenerInvoker : global::Java.Lang.Object, global::Com.Solnonor.Videoplayer.Controller.OrientationHelper.IOnOrientationChangeListener {

			/// <summary>
			/// Peer metadata for the nested Java interface, shared by every instance and read by
			/// java_class_ref.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/controller/OrientationHelper$OnOrientationChangeListener", typeof (IOnOrientationChangeListenerInvoker));

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			/// <summary>
			/// new hides the inherited static GetObject with one that returns the listener
			/// interface type.
			/// </summary>
			public static new global::Com.Solnonor.Videoplayer.Controller.OrientationHelper.IOnOrientationChangeListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.OrientationHelper.IOnOrientationChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the handle is stored, so a non-implementing object raises
			/// InvalidCastException naming its real Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solnonor.videoplayer.controller.OrientationHelper.OnOrientationChangeListener"));
				return handle;
			}

			/// <summary>
			/// Zeroing after the delete keeps a repeated Dispose from releasing the same global
			/// reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnOrientationChangeListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is valid only for this JNI frame, so it is made global
				// for class_ref and the local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onOrientationChanged_I;
#pragma warning disable 0169
			static Delegate GetOnOrientationChanged_IHandler ()
			{
				if (cb_onOrientationChanged_I == null)
					cb_onOrientationChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnOrientationChanged_I);
				return cb_onOrientationChanged_I;
			}

			/// <summary>
			/// DoNotTransfer leaves ownership of the incoming reference with the JNI frame.
			/// </summary>
			static void n_OnOrientationChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Solnonor.Videoplayer.Controller.OrientationHelper.IOnOrientationChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.OrientationHelper.IOnOrientationChangeListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnOrientationChanged (p0);
			}
#pragma warning restore 0169

			IntPtr id_onOrientationChanged_I;
			public unsafe void OnOrientationChanged (int p0)
			{
				// Resolved on first call and cached; IntPtr.Zero marks "not yet looked up".
				if (id_onOrientationChanged_I == IntPtr.Zero)
					id_onOrientationChanged_I = JNIEnv.GetMethodID (class_ref, "onOrientationChanged", "(I)V");
				// One stack-allocated int argument matches the "(I)V" signature and only needs to
				// last for the synchronous call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onOrientationChanged_I, __args);
			}

		}
	}
}
