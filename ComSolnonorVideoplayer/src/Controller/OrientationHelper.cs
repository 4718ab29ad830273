/*
 * Binds a Java class that extends the platform OrientationEventListener, so managed code can
 * construct it, forward orientation values to it and subscribe to its changes as a .NET event.
 * Managed calls go through _members to Java methods named by name and signature. Calls from Java
 * arrive at the static n_ methods, which find the managed peer and call its virtual member, so a
 * managed subclass's override runs. The OrientationChange event is backed by one listener
 * implementor held through a weak reference. Adding a handler registers the implementor with
 * setOnOrientationChangeListener, and once no handlers remain the Java listener is cleared with
 * null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnonor.Videoplayer.Controller
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='OrientationHelper']"
	[global::Android.Runtime.Register ("com/solnonor/videoplayer/controller/OrientationHelper", DoNotGenerateAcw=true)]
	public partial class OrientationHelper : global::Android.Views.OrientationEventListener
	{
		/// <summary>
		/// Shared peer metadata naming the Java class; every Java call in this class is resolved
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnonor/videoplayer/controller/OrientationHelper", typeof (OrientationHelper));

		/// <summary>
		/// new hides the base class's class_ref, so code in this class sees this Java class rather
		/// than the parent's.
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
		/// Together with ThresholdType, this tells the runtime which Java class and managed type
		/// this binding corresponds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance without constructing a new one.
		/// </summary>
		protected OrientationHelper (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='OrientationHelper']/constructor[@name='OrientationHelper' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe OrientationHelper (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the object already has its Java instance, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is passed to Java as a null reference (IntPtr.Zero).
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// GetType() is passed so that a managed subclass gets its own Java counterpart
			// instantiated rather than the base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// The wrapper takes over the local reference returned by the creation step.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			// Only the raw handle of context went to Java, so this keeps the managed object alive
			// until the Java constructor has finished.
			GC.KeepAlive (context);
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
		/// Java-to-managed path for onOrientationChanged; orientation is the int Java passed,
		/// handed on unchanged.
		/// </summary>
		static void n_OnOrientationChanged_I (IntPtr jnienv, IntPtr native__this, int orientation)
		{
			global::Com.Solnonor.Videoplayer.Controller.OrientationHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.OrientationHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnOrientationChanged (orientation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='OrientationHelper']/method[@name='onOrientationChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onOrientationChanged", "(I)V", "GetOnOrientationChanged_IHandler")]
		public override unsafe void OnOrientationChanged (int orientation)
		{
			// One int argument, matching the "(I)V" signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (orientation);
			// The key "name.signature" identifies which Java method to call.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onOrientationChanged.(I)V", this, __args);
		}

		static Delegate cb_setOnOrientationChangeListener_Lcom_solnonor_videoplayer_controller_OrientationHelper_OnOrientationChangeListener_;
#pragma warning disable 0169
		static Delegate GetSetOnOrientationChangeListener_Lcom_solnonor_videoplayer_controller_OrientationHelper_OnOrientationChangeListener_Handler ()
		{
			if (cb_setOnOrientationChangeListener_Lcom_solnonor_videoplayer_controller_OrientationHelper_OnOrientationChangeListener_ == null)
				cb_setOnOrientationChangeListener_Lcom_solnonor_videoplayer_controller_OrientationHelper_OnOrientationChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnOrientationChangeListener_Lcom_solnonor_videoplayer_controller_OrientationHelper_OnOrientationChangeListener_);
			return cb_setOnOrientationChangeListener_Lcom_solnonor_videoplayer_controller_OrientationHelper_OnOrientationChangeListener_;
		}

		/// <summary>
		/// Turns both incoming handles into managed objects without taking ownership of either,
		/// then calls the virtual setter.
		/// </summary>
		static void n_SetOnOrientationChangeListener_Lcom_solnonor_videoplayer_controller_OrientationHelper_OnOrientationChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onOrientationChangeListener)
		{
			global::Com.Solnonor.Videoplayer.Controller.OrientationHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.OrientationHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solnonor.Videoplayer.Controller.OrientationHelper.IOnOrientationChangeListener onOrientationChangeListener = global::Java.Lang.Object.GetObject<global::Com.Solnonor.Videoplayer.Controller.OrientationHelper.IOnOrientationChangeListener> (native_onOrientationChangeListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnOrientationChangeListener (onOrientationChangeListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnonor.videoplayer.controller']/class[@name='OrientationHelper']/method[@name='setOnOrientationChangeListener' and count(parameter)=1 and parameter[1][@type='com.solnonor.videoplayer.controller.OrientationHelper.OnOrientationChangeListener']]"
		[global::Android.Runtime.Register ("setOnOrientationChangeListener", "(Lcom/solnonor/videoplayer/controller/OrientationHelper$OnOrientationChangeListener;)V", "GetSetOnOrientationChangeListener_Lcom_solnonor_videoplayer_controller_OrientationHelper_OnOrientationChangeListener_Handler")]
		public virtual unsafe void SetOnOrientationChangeListener (global::Com.Solnonor.Videoplayer.Controller.OrientationHelper.IOnOrientationChangeListener onOrientationChangeListener)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener is sent as IntPtr.Zero; the event's remove path relies on this to
			// clear the Java listener.
			__args [0] = new JniArgumentValue (onOrientationChangeListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onOrientationChangeListener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnOrientationChangeListener.(Lcom/solnonor/videoplayer/controller/OrientationHelper$OnOrientationChangeListener;)V", this, __args);
			// Keeps the listener object alive until Java has received its handle.
			GC.KeepAlive (onOrientationChangeListener);
		}

		/// <summary>
		/// Weak so that this field alone does not keep the implementor alive. EventHelper reads and
		/// updates it through ref, reusing the implementor while it still exists.
		/// </summary>
		WeakReference weak_implementor_SetOnOrientationChangeListener;

		public event EventHandler<OrientationHelper.OrientationChangeEventArgs> OrientationChange {
			add {
				// EventHelper receives the factory, the Java setter used to register a new
				// implementor, and the step that adds value to its Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Solnonor.Videoplayer.Controller.OrientationHelper.IOnOrientationChangeListener, global::Com.Solnonor.Videoplayer.Controller.OrientationHelper.IOnOrientationChangeListenerImplementor>(
						ref weak_implementor_SetOnOrientationChangeListener,
						__CreateIOnOrientationChangeListenerImplementor,
						SetOnOrientationChangeListener,
						(__h) => __h.Handler += value);
			}
			// __IsEmpty is the test for whether handlers remain. Once it holds, the listener is
			// cleared by calling SetOnOrientationChangeListener with null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Solnonor.Videoplayer.Controller.OrientationHelper.IOnOrientationChangeListener, global::Com.Solnonor.Videoplayer.Controller.OrientationHelper.IOnOrientationChangeListenerImplementor> (
						ref weak_implementor_SetOnOrientationChangeListener,
						global::Com.Solnonor.Videoplayer.Controller.OrientationHelper.IOnOrientationChangeListenerImplementor.__IsEmpty,
						__v => SetOnOrientationChangeListener (null),
						(__h) => __h.Handler -= value);
			}
		}

	
		/// <summary>
		/// Passes this as the sender, so event handlers receive the OrientationHelper as their
		/// sender argument.
		/// </summary>
		global::Com.Solnonor.Videoplayer.Controller.OrientationHelper.IOnOrientationChangeListenerImplementor __CreateIOnOrientationChangeListenerImplementor ()
		{
			return new global::Com.Solnonor.Videoplayer.Controller.OrientationHelper.IOnOrientationChangeListenerImplementor (this);
		}
}
}
