/*
 * Lets C# code call a Java render-view interface, and lets Java call managed implementations of
 * it. The interface declares the members, and each Register attribute links a member to its Java
 * name, its JNI signature and a handler getter on IRenderViewInvoker. IRenderViewInvoker wraps a
 * Java object that implements the interface. Its constructor checks the handle's type and keeps a
 * global reference to the object's class. Each call then looks up its method ID on that class,
 * caches it on first use and calls through JNI. The static n_ methods work in the other direction:
 * they turn Java's native pointers into managed objects and forward the call to the interface
 * member.
 */
using System;
using Android.Runtime;

namespace Com.Solnonor.Videoplayer.Render;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnonor.videoplayer.render']/interface[@name='IRenderView']"
[global::Android.Runtime.Register ("com/solnonor/videoplayer/render/IRenderView", DoNotGenerateAcw=true)]
public partial interface IRenderView : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
{
	/// <summary>
	/// Read-only mapping of the Java getView method, which takes no arguments and returns an
	/// android View. The third Register string names the static handler getter that Java uses when
	/// the implementation is managed.
	/// </summary>
	global::Android.Views.View? View {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.render']/interface[@name='IRenderView']/method[@name='getView' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getView", "()Landroid/view/View;", "GetGetViewHandler:Com.Solnonor.Videoplayer.Render.IRenderViewInvoker, ijkPlayer.Droid.DK.Java")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.render']/interface[@name='IRenderView']/method[@name='attachToPlayer' and count(parameter)=1 and parameter[1][@type='com.solnonor.videoplayer.player.AbstractPlayer']]"
	[global::Android.Runtime.Register ("attachToPlayer", "(Lcom/solnonor/videoplayer/player/AbstractPlayer;)V", "GetAttachToPlayer_Lcom_solnonor_videoplayer_player_AbstractPlayer_Handler:Com.Solnonor.Videoplayer.Render.IRenderViewInvoker, ijkPlayer.Droid.DK.Java")]
	void AttachToPlayer (global::Com.Solnonor.Videoplayer.Player.AbstractPlayer? p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.render']/interface[@name='IRenderView']/method[@name='doScreenShot' and count(parameter)=0]"
	[global::Android.Runtime.Register ("doScreenShot", "()Landroid/graphics/Bitmap;", "GetDoScreenShotHandler:Com.Solnonor.Videoplayer.Render.IRenderViewInvoker, ijkPlayer.Droid.DK.Java")]
	global::Android.Graphics.Bitmap? DoScreenShot ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.render']/interface[@name='IRenderView']/method[@name='release' and count(parameter)=0]"
	[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler:Com.Solnonor.Videoplayer.Render.IRenderViewInvoker, ijkPlayer.Droid.DK.Java")]
	void Release ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.render']/interface[@name='IRenderView']/method[@name='setScaleType' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("setScaleType", "(I)V", "GetSetScaleType_IHandler:Com.Solnonor.Videoplayer.Render.IRenderViewInvoker, ijkPlayer.Droid.DK.Java")]
	void SetScaleType (int p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.render']/interface[@name='IRenderView']/method[@name='setVideoRotation' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("setVideoRotation", "(I)V", "GetSetVideoRotation_IHandler:Com.Solnonor.Videoplayer.Render.IRenderViewInvoker, ijkPlayer.Droid.DK.Java")]
	void SetVideoRotation (int p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.render']/interface[@name='IRenderView']/method[@name='setVideoSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("setVideoSize", "(II)V", "GetSetVideoSize_IIHandler:Com.Solnonor.Videoplayer.Render.IRenderViewInvoker, ijkPlayer.Droid.DK.Java")]
	void SetVideoSize (int p0, int p1);

}
/// <summary>
/// Concrete wrapper for Java objects that implement the interface. DoNotGenerateAcw stops a Java
/// callable wrapper being made for it, because the Java type already exists.
/// </summary>
[global::Android.Runtime.Register ("com/solnonor/videoplayer/render/IRenderView", DoNotGenerateAcw=true)]
internal class IRenderViewInvoker : global::Java.Lang.Object, global::Com.Solnonor.Videoplayer.Render.IRenderView {
	/// <summary>
	/// Peer-member table keyed by the Java interface name. It is used here only to resolve the
	/// interface class for Validate and to report the managed peer type.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/render/IRenderView", typeof (IRenderViewInvoker));

	/// <summary>
	/// Handle of the interface class, not of the object's concrete class. Only Validate uses it,
	/// for the instance-of check.
	/// </summary>
	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Returns the per-instance class_ref set in the constructor rather than the interface class,
	/// so the threshold is the wrapped object's real runtime class.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Global reference to the runtime class of the wrapped Java object. Every GetMethodID lookup
	/// below uses it. It is zero before the constructor body runs and after Dispose.
	/// </summary>
	global::System.IntPtr class_ref;

	/// <summary>
	/// Maps a JNI handle to a managed IRenderView through Java.Lang.Object.GetObject. The transfer
	/// value tells it whether to take over ownership of the reference.
	/// </summary>
	public static global::Com.Solnonor.Videoplayer.Render.IRenderView? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Render.IRenderView> (handle, transfer);
	}

	/// <summary>
	/// Runs inside the base-constructor argument, so a handle of the wrong Java type throws
	/// InvalidCastException, naming the actual class, before any wrapper state exists. On success
	/// the handle is returned unchanged.
	/// </summary>
	static global::System.IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.solnonor.videoplayer.render.IRenderView"));
		return handle;
	}

	/// <summary>
	/// Deletes the class global reference and zeroes the field before the base dispose. A second
	/// Dispose then sees zero and does not delete the reference twice.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// GetObjectClass returns a local reference, which is only valid in the current JNI frame. It
	/// is promoted to a global reference so later calls can use it, and the local reference is
	/// deleted so the slot is freed at once.
	/// </summary>
	public IRenderViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Named in the Register attribute of View. It builds the JNI-callable delegate on first
	/// request and returns the same cached delegate afterwards.
	/// </summary>
	static Delegate GetGetViewHandler ()
	{
		if (cb_getView == null)
			cb_getView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetView);
		return cb_getView;
	}

	/// <summary>
	/// Entry point for Java calling getView on a managed implementation. It finds the managed
	/// object for native__this without taking ownership, reads View, and hands Java a new local
	/// reference, which is zero if the view is null.
	/// </summary>
	static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Render.IRenderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.View);
	}

	#pragma warning disable 0169
	/// <summary>
	/// Cache for the handler delegate. Warning 0169 is suppressed because the field is reached only
	/// through the handler getter.
	/// </summary>
	static Delegate cb_getView;
	#pragma warning restore 0169

	/// <summary>
	/// Method ID cached per instance after the first call, because looking it up again on each call
	/// would cost a JNI lookup each time.
	/// </summary>
	IntPtr id_getView;
	public unsafe global::Android.Views.View View {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.render']/interface[@name='IRenderView']/method[@name='getView' and count(parameter)=0]"
		[Register ("getView", "()Landroid/view/View;", "GetGetViewHandler:Com.Solnonor.Videoplayer.Render.IRenderViewInvoker, ijkPlayer.Droid.DK.Java")]
		get {
			if (id_getView == IntPtr.Zero)
				id_getView = JNIEnv.GetMethodID (class_ref, "getView", "()Landroid/view/View;");
			// CallObjectMethod returns a local reference. TransferLocalRef lets GetObject adopt
			// and release it, so the caller does not need to delete it.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getView), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Handler getter for attachToPlayer. It follows the same create-once-then-cache pattern as the
	/// other handlers.
	/// </summary>
	static Delegate GetAttachToPlayer_Lcom_solnonor_videoplayer_player_AbstractPlayer_Handler ()
	{
		if (cb_attachToPlayer_Lcom_solnonor_videoplayer_player_AbstractPlayer_ == null)
			cb_attachToPlayer_Lcom_solnonor_videoplayer_player_AbstractPlayer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachToPlayer_Lcom_solnonor_videoplayer_player_AbstractPlayer_);
		return cb_attachToPlayer_Lcom_solnonor_videoplayer_player_AbstractPlayer_;
	}

	static void n_AttachToPlayer_Lcom_solnonor_videoplayer_player_AbstractPlayer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Solnonor.Videoplayer.Render.IRenderView __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Render.IRenderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A zero native_p0, meaning Java passed null, maps to a null p0, which is forwarded
		// unchanged to AttachToPlayer.
		global::Com.Solnonor.Videoplayer.Player.AbstractPlayer? p0 = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Player.AbstractPlayer> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.AttachToPlayer (p0);
	}
#pragma warning disable 0169
	static Delegate cb_attachToPlayer_Lcom_solnonor_videoplayer_player_AbstractPlayer_;
#pragma warning restore 0169

	IntPtr id_attachToPlayer_Lcom_solnonor_videoplayer_player_AbstractPlayer_;
	public unsafe void AttachToPlayer (global::Com.Solnonor.Videoplayer.Player.AbstractPlayer? p0)
	{
		if (id_attachToPlayer_Lcom_solnonor_videoplayer_player_AbstractPlayer_ == IntPtr.Zero)
			id_attachToPlayer_Lcom_solnonor_videoplayer_player_AbstractPlayer_ = JNIEnv.GetMethodID (class_ref, "attachToPlayer", "(Lcom/solnonor/videoplayer/player/AbstractPlayer;)V");
		// The single argument buffer lives on the stack, so the call allocates nothing on the
		// heap. It is valid only until this method returns.
		JValue* __args = stackalloc JValue [1];
		// A null player is sent as a zero handle, which Java receives as null. Otherwise the
		// player's existing Java handle is passed without making a new reference.
		__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_attachToPlayer_Lcom_solnonor_videoplayer_player_AbstractPlayer_, __args);
	}

	static Delegate GetDoScreenShotHandler ()
	{
		if (cb_doScreenShot == null)
			cb_doScreenShot = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DoScreenShot);
		return cb_doScreenShot;
	}

	static IntPtr n_DoScreenShot (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Render.IRenderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DoScreenShot ());
	}

	#pragma warning disable 0169
	static Delegate cb_doScreenShot;
	#pragma warning restore 0169

	IntPtr id_doScreenShot;
	/// <summary>
	/// The result is nullable. When Java returns null, the zero handle makes GetObject return null
	/// instead of a Bitmap.
	/// </summary>
	public unsafe global::Android.Graphics.Bitmap? DoScreenShot ()
	{
		if (id_doScreenShot == IntPtr.Zero)
			id_doScreenShot = JNIEnv.GetMethodID (class_ref, "doScreenShot", "()Landroid/graphics/Bitmap;");
		return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_doScreenShot), JniHandleOwnership.TransferLocalRef);
	}

	static Delegate GetReleaseHandler ()
	{
		if (cb_release == null)
			cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
		return cb_release;
	}

	static void n_Release (IntPtr jnienv, IntPtr native__this)
	{
		global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Render.IRenderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Release ();
	}

	#pragma warning disable 0169
	static Delegate cb_release;
	#pragma warning restore 0169

	IntPtr id_release;
	/// <summary>
	/// Forwards to Java release with no arguments. Nothing on the managed side is freed here;
	/// class_ref is freed only by Dispose.
	/// </summary>
	public unsafe void Release ()
	{
		if (id_release == IntPtr.Zero)
			id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
		JNIEnv.CallVoidMethod (Handle, id_release);
	}

	static Delegate GetSetScaleType_IHandler ()
	{
		if (cb_setScaleType_I == null)
			cb_setScaleType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetScaleType_I);
		return cb_setScaleType_I;
	}

	static void n_SetScaleType_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Render.IRenderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetScaleType (p0);
	}

	#pragma warning disable 0169
	static Delegate cb_setScaleType_I;
	#pragma warning restore 0169

	IntPtr id_setScaleType_I;
	/// <summary>
	/// The int is passed through to Java setScaleType unchecked. Any range rules apply only on the
	/// Java side.
	/// </summary>
	public unsafe void SetScaleType (int p0)
	{
		if (id_setScaleType_I == IntPtr.Zero)
			id_setScaleType_I = JNIEnv.GetMethodID (class_ref, "setScaleType", "(I)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setScaleType_I, __args);
	}

	static Delegate GetSetVideoRotation_IHandler ()
	{
		if (cb_setVideoRotation_I == null)
			cb_setVideoRotation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVideoRotation_I);
		return cb_setVideoRotation_I;
	}

	static void n_SetVideoRotation_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Render.IRenderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetVideoRotation (p0);
	}

	#pragma warning disable 0169
	static Delegate cb_setVideoRotation_I;
	#pragma warning restore 0169

	IntPtr id_setVideoRotation_I;
	public unsafe void SetVideoRotation (int p0)
	{
		if (id_setVideoRotation_I == IntPtr.Zero)
			id_setVideoRotation_I = JNIEnv.GetMethodID (class_ref, "setVideoRotation", "(I)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setVideoRotation_I, __args);
	}

	static Delegate GetSetVideoSize_IIHandler ()
	{
		if (cb_setVideoSize_II == null)
			cb_setVideoSize_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetVideoSize_II);
		return cb_setVideoSize_II;
	}

	static void n_SetVideoSize_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
	{
		global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Render.IRenderView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetVideoSize (p0, p1);
	}

	#pragma warning disable 0169
	static Delegate cb_setVideoSize_II;
	#pragma warning restore 0169

	IntPtr id_setVideoSize_II;
	/// <summary>
	/// Passes the two ints in declaration order, p0 first and p1 second, to match the (II)V
	/// signature. Swapping them would swap the values Java receives.
	/// </summary>
	public unsafe void SetVideoSize (int p0, int p1)
	{
		if (id_setVideoSize_II == IntPtr.Zero)
			id_setVideoSize_II = JNIEnv.GetMethodID (class_ref, "setVideoSize", "(II)V");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setVideoSize_II, __args);
	}
}
