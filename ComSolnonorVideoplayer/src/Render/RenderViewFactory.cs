/*
 * Binds an abstract Java factory that builds IRenderView objects from an Android Context. A
 * managed subclass implements CreateRenderView, and Java calls reach it through the n_ callback,
 * which wraps the context and returns the view as a local JNI reference. When Java hands C# a
 * factory that has no managed subclass, RenderViewFactoryInvoker wraps it. It forwards
 * CreateRenderView to the Java implementation and wraps the result as an IRenderView.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnonor.Videoplayer.Render;

// Metadata.xml XPath class reference: path="/api/package[@name='com.solnonor.videoplayer.render']/class[@name='RenderViewFactory']"
[global::Android.Runtime.Register ("com/solnonor/videoplayer/render/RenderViewFactory", DoNotGenerateAcw=true)]
public abstract partial class RenderViewFactory : global::Java.Lang.Object
{
	/// <summary>
	/// Peer members keyed by the Java class name and typed as RenderViewFactory. They are used by
	/// the constructor and for threshold lookups.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/render/RenderViewFactory", typeof (RenderViewFactory));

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

	protected RenderViewFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnonor.videoplayer.render']/class[@name='RenderViewFactory']/constructor[@name='RenderViewFactory' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe RenderViewFactory () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already set means Java created the object and is attaching this managed
		// peer, so no second Java instance is created.
		if (Handle != global::System.IntPtr.Zero)
			return;

		global::Java.Interop.JniObjectReference o;
		// Building the instance for GetType() lets a managed subclass of the abstract class get a
		// concrete Java counterpart. FinishCreateInstance then runs the Java constructor.
		o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	static Delegate? cb_createRenderView_Landroid_content_Context_;
#pragma warning disable 0169
	static Delegate GetCreateRenderView_Landroid_content_Context_Handler ()
	{
		if (cb_createRenderView_Landroid_content_Context_ == null)
			cb_createRenderView_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateRenderView_Landroid_content_Context_);
		return cb_createRenderView_Landroid_content_Context_;
	}

	/// <summary>
	/// Java-to-managed entry for createRenderView. A zero context handle becomes a null Context.
	/// The managed result is returned as a new local reference, which is zero if the result is
	/// null.
	/// </summary>
	static IntPtr n_CreateRenderView_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Solnonor.Videoplayer.Render.RenderViewFactory? __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Render.RenderViewFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this!.CreateRenderView (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.render']/class[@name='RenderViewFactory']/method[@name='createRenderView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[global::Android.Runtime.Register ("createRenderView", "(Landroid/content/Context;)Lcom/solnonor/videoplayer/render/IRenderView;", "GetCreateRenderView_Landroid_content_Context_Handler")]
	public abstract global::Com.Solnonor.Videoplayer.Render.IRenderView? CreateRenderView (global::Android.Content.Context? p0);

}
[global::Android.Runtime.Register ("com/solnonor/videoplayer/render/RenderViewFactory", DoNotGenerateAcw=true)]
internal class RenderViewFactoryInvoker : RenderViewFactory {

	public RenderViewFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	/// <summary>
	/// A separate peer-member table typed as the invoker, so its managed peer type reports
	/// RenderViewFactoryInvoker.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/render/RenderViewFactory", typeof (RenderViewFactoryInvoker));

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.render']/class[@name='RenderViewFactory']/method[@name='createRenderView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[global::Android.Runtime.Register ("createRenderView", "(Landroid/content/Context;)Lcom/solnonor/videoplayer/render/IRenderView;", "GetCreateRenderView_Landroid_content_Context_Handler")]
	public override unsafe global::Com.Solnonor.Videoplayer.Render.IRenderView? CreateRenderView (global::Android.Content.Context? p0)
	{
		const string __id = "createRenderView.(Landroid/content/Context;)Lcom/solnonor/videoplayer/render/IRenderView;";

		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		// Abstract invocation dispatches virtually to the Java object's own implementation, since
		// the abstract Java method has no base body to call.
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
		// TransferLocalRef lets GetObject adopt the returned local reference. A Java null gives a
		// null IRenderView.
		var __ret = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Render.IRenderView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		// Keeps the context wrapper reachable until the Java call has returned, so it cannot be
		// finalized while its handle is still in use.
		global::System.GC.KeepAlive (p0);
		return __ret;
	}

}
