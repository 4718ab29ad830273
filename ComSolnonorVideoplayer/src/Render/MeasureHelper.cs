/*
 * Wraps a concrete Java measurement class so C# can create it, call it, or subclass it. Each
 * public method packs its int arguments into a stack buffer and calls the Java method by name and
 * signature through the shared _members table. The Register handler names and the static n_
 * callbacks let Java calls reach a managed subclass's overrides. DoMeasure's Java int array comes
 * back as a managed int[] that may be null. The callback turns the managed array back into a new
 * Java array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnonor.Videoplayer.Render;

// Metadata.xml XPath class reference: path="/api/package[@name='com.solnonor.videoplayer.render']/class[@name='MeasureHelper']"
[global::Android.Runtime.Register ("com/solnonor/videoplayer/render/MeasureHelper", DoNotGenerateAcw=true)]
public partial class MeasureHelper : global::Java.Lang.Object
{
	/// <summary>
	/// One peer-member table shared by every instance. It caches the Java class and the method IDs
	/// looked up by the name-plus-signature strings below.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/render/MeasureHelper", typeof (MeasureHelper));

	internal static new global::System.IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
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
	/// Wraps an existing Java object. Transfer decides whether this wrapper takes over ownership of
	/// the reference.
	/// </summary>
	protected MeasureHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnonor.videoplayer.render']/class[@name='MeasureHelper']/constructor[@name='MeasureHelper' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe MeasureHelper () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Handle is already set when Java created the object first and is only now attaching the
		// managed peer. Creating a second Java instance in that case would give one managed object
		// two Java twins.
		if (Handle != global::System.IntPtr.Zero)
			return;

		global::Java.Interop.JniObjectReference o;
		// Creating the instance for GetType(), not the base class, makes a managed subclass get
		// its own Java type. SetHandle adopts the returned local reference before
		// FinishCreateInstance runs the Java no-argument constructor.
		o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	static Delegate? cb_doMeasure_II;
#pragma warning disable 0169
	static Delegate GetDoMeasure_IIHandler ()
	{
		if (cb_doMeasure_II == null)
			cb_doMeasure_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_DoMeasure_II);
		return cb_doMeasure_II;
	}

	/// <summary>
	/// Java-to-managed entry for doMeasure. It calls the possibly overridden managed DoMeasure and
	/// copies the returned int[] into a new Java int array for Java to use.
	/// </summary>
	static IntPtr n_DoMeasure_II (IntPtr jnienv, IntPtr native__this, int widthMeasureSpec, int heightMeasureSpec)
	{
		global::Com.Solnonor.Videoplayer.Render.MeasureHelper? __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Render.MeasureHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewArray (__this!.DoMeasure (widthMeasureSpec, heightMeasureSpec));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.render']/class[@name='MeasureHelper']/method[@name='doMeasure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("doMeasure", "(II)[I", "GetDoMeasure_IIHandler")]
	public virtual unsafe int[]? DoMeasure (int widthMeasureSpec, int heightMeasureSpec)
	{
		const string __id = "doMeasure.(II)[I";

		var __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (widthMeasureSpec);
		__args [1] = new JniArgumentValue (heightMeasureSpec);
		// Virtual invocation through the peer members reaches the Java method. A managed override
		// that calls base therefore runs the Java code rather than calling itself again.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		// TransferLocalRef makes GetArray copy the Java int array into a managed int[] and release
		// the local reference. A null Java array gives null.
		return (int[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
	}

	static Delegate? cb_setScreenScale_I;
#pragma warning disable 0169
	static Delegate GetSetScreenScale_IHandler ()
	{
		if (cb_setScreenScale_I == null)
			cb_setScreenScale_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetScreenScale_I);
		return cb_setScreenScale_I;
	}

	static void n_SetScreenScale_I (IntPtr jnienv, IntPtr native__this, int screenScale)
	{
		global::Com.Solnonor.Videoplayer.Render.MeasureHelper? __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Render.MeasureHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this!.SetScreenScale (screenScale);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.render']/class[@name='MeasureHelper']/method[@name='setScreenScale' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("setScreenScale", "(I)V", "GetSetScreenScale_IHandler")]
	public virtual unsafe void SetScreenScale (int screenScale)
	{
		const string __id = "setScreenScale.(I)V";

		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (screenScale);
		// The screen scale int is passed to Java as-is. This wrapper does not check or store it.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	static Delegate? cb_setVideoRotation_I;
#pragma warning disable 0169
	static Delegate GetSetVideoRotation_IHandler ()
	{
		if (cb_setVideoRotation_I == null)
			cb_setVideoRotation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVideoRotation_I);
		return cb_setVideoRotation_I;
	}

	static void n_SetVideoRotation_I (IntPtr jnienv, IntPtr native__this, int videoRotationDegree)
	{
		global::Com.Solnonor.Videoplayer.Render.MeasureHelper? __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Render.MeasureHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this!.SetVideoRotation (videoRotationDegree);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.render']/class[@name='MeasureHelper']/method[@name='setVideoRotation' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("setVideoRotation", "(I)V", "GetSetVideoRotation_IHandler")]
	public virtual unsafe void SetVideoRotation (int videoRotationDegree)
	{
		const string __id = "setVideoRotation.(I)V";

		var __args = stackalloc JniArgumentValue [1];
		// The rotation value goes unchanged to Java setVideoRotation. Any normalisation of degrees
		// happens only on the Java side.
		__args [0] = new JniArgumentValue (videoRotationDegree);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	static Delegate? cb_setVideoSize_II;
#pragma warning disable 0169
	static Delegate GetSetVideoSize_IIHandler ()
	{
		if (cb_setVideoSize_II == null)
			cb_setVideoSize_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetVideoSize_II);
		return cb_setVideoSize_II;
	}

	static void n_SetVideoSize_II (IntPtr jnienv, IntPtr native__this, int width, int height)
	{
		global::Com.Solnonor.Videoplayer.Render.MeasureHelper? __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Render.MeasureHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this!.SetVideoSize (width, height);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.render']/class[@name='MeasureHelper']/method[@name='setVideoSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("setVideoSize", "(II)V", "GetSetVideoSize_IIHandler")]
	public virtual unsafe void SetVideoSize (int width, int height)
	{
		const string __id = "setVideoSize.(II)V";

		var __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (width);
		__args [1] = new JniArgumentValue (height);
		// Width goes first and height second, matching setVideoSize(II)V. Swapping them would swap
		// the dimensions Java sees.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

}
