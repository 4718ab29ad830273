/*
 * Binds the abstract Java ForwardingSink so that managed code can both call it and subclass it.
 * Each of close, flush, timeout and write has three parts: a managed virtual method that calls the
 * Java method through the shared member table, a static n_ callback that Java invokes to reach a
 * managed override, and a Get…Handler named in the Register attribute that builds that callback's
 * delegate once and caches it. The constructor creates the backing Java object unless one is
 * already attached. ForwardingSinkInvoker gives the runtime a concrete type for wrapping Java
 * instances of this abstract class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jmessage.Support.Okio {
	[global::Android.Runtime.Register ("cn/jmessage/support/okio/ForwardingSink", DoNotGenerateAcw=true)]
	public abstract partial class ForwardingSink : global::Java.Lang.Object, global::CN.Jmessage.Support.Okio.ISink {

		/// <summary>
		/// The new modifier hides the inherited class_ref, so references through this type resolve
		/// to the ForwardingSink class handle.
		/// </summary>
		internal static new IntPtr class_ref {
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

		protected ForwardingSink (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_close;
		static Delegate GetCloseHandler ()
		{
			// The delegate is built on the first request and reused afterwards. Its
			// _JniMarshal_PP_V shape matches a JNI env pointer, a this pointer and a void return.
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java enters here when close runs on a managed subclass. The method resolves the managed
		/// peer for native__this and calls its virtual Close, which may be an override.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the JNI caller, so the
			// wrapper must not release it.
			global::CN.Jmessage.Support.Okio.ForwardingSink __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okio.ForwardingSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}

		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			try {
				// The call is virtual, so a Java-side override of close runs. With no arguments,
				// the argument pointer is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Maps to the Java constructor that takes a Sink. A null p0 is passed as a null Java
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcn/jmessage/support/okio/Sink;)V", "")]
		public unsafe ForwardingSink (global::CN.Jmessage.Support.Okio.ISink? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, as when Java constructs
			// the object and then activates this managed peer, so no second object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot holds the single Sink argument, and it lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passing GetType() rather than ForwardingSink lets a managed subclass be created
				// under its own Java class instead of this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcn/jmessage/support/okio/Sink;)V", this.GetType (), __args);
				// TransferLocalRef hands the new local reference to this wrapper, which owns it
				// from this point. FinishCreateInstance then receives this now-bound peer together
				// with the same arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcn/jmessage/support/okio/Sink;)V", this, __args);
			} finally {
			}
		}

		static Delegate? cb_flush;
		static Delegate GetFlushHandler ()
		{
			if (cb_flush == null)
				cb_flush = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Flush);
			return cb_flush;
		}

		/// <summary>
		/// Java enters here for flush on a managed subclass, following the same steps as n_Close.
		/// </summary>
		static void n_Flush (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jmessage.Support.Okio.ForwardingSink __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okio.ForwardingSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Flush ();
		}

		[global::Android.Runtime.Register ("flush", "()V", "GetFlushHandler")]
		public virtual unsafe void Flush ()
		{
			try {
				// Runs the Java flush method virtually, with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("flush.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// There is no connector in Register, so delegate() has no Java callback route and is not
		/// virtual on the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("delegate", "()Lcn/jmessage/support/okio/Sink;", "")]
		public unsafe global::CN.Jmessage.Support.Okio.ISink? Delegate ()
		{
			try {
				// The call is nonvirtual, so ForwardingSink's own Java delegate() runs even when a
				// subclass overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("delegate.()Lcn/jmessage/support/okio/Sink;", this, null);
				// A null Java result gives null rather than a wrapper. TransferLocalRef lets the
				// wrapper take over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okio.ISink> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_timeout;
		static Delegate GetTimeoutHandler ()
		{
			// _JniMarshal_PP_L marks a callback that returns an object reference instead of void.
			if (cb_timeout == null)
				cb_timeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Timeout);
			return cb_timeout;
		}

		/// <summary>
		/// Unlike the void callbacks, this one returns a value: the managed Timeout is turned into
		/// a new local JNI handle for the Java caller.
		/// </summary>
		static IntPtr n_Timeout (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jmessage.Support.Okio.ForwardingSink __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okio.ForwardingSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Timeout ());
		}

		[global::Android.Runtime.Register ("timeout", "()Lcn/jmessage/support/okio/Timeout;", "GetTimeoutHandler")]
		public virtual unsafe global::CN.Jmessage.Support.Okio.Timeout Timeout ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("timeout.()Lcn/jmessage/support/okio/Timeout;", this, null);
				// TransferLocalRef means the wrapper takes over the local reference returned by
				// the call.
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okio.Timeout> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// The field name embeds the Java parameter types, Buffer and long, so that different
		/// overloads of write would each get their own cache.
		/// </summary>
		static Delegate? cb_write_Lcn_jmessage_support_okio_Buffer_J;
		static Delegate GetWrite_Lcn_jmessage_support_okio_Buffer_JHandler ()
		{
			if (cb_write_Lcn_jmessage_support_okio_Buffer_J == null)
				cb_write_Lcn_jmessage_support_okio_Buffer_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_Write_Lcn_jmessage_support_okio_Buffer_J);
			return cb_write_Lcn_jmessage_support_okio_Buffer_J;
		}

		/// <summary>
		/// Java enters here for write. Both the peer and the Buffer are looked up with
		/// DoNotTransfer because JNI owns these argument references, and p1 passes through as a
		/// long.
		/// </summary>
		static void n_Write_Lcn_jmessage_support_okio_Buffer_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::CN.Jmessage.Support.Okio.ForwardingSink __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okio.ForwardingSink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// p0 is null when Java passes a null Buffer.
			global::CN.Jmessage.Support.Okio.Buffer? p0 = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okio.Buffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Write (p0, p1);
		}

		[global::Android.Runtime.Register ("write", "(Lcn/jmessage/support/okio/Buffer;J)V", "GetWrite_Lcn_jmessage_support_okio_Buffer_JHandler")]
		public virtual unsafe void Write (global::CN.Jmessage.Support.Okio.Buffer? p0, long p1)
		{
			try {
				// Two slots are used: the Buffer handle, with null becoming IntPtr.Zero, then p1
				// as a Java long.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("write.(Lcn/jmessage/support/okio/Buffer;J)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Although it is declared after the members that use it, this field is initialised when
		/// the type is first used, before any of those members can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/okio/ForwardingSink", typeof (ForwardingSink));
	}

	[global::Android.Runtime.Register ("cn/jmessage/support/okio/ForwardingSink", DoNotGenerateAcw=true)]
	internal partial class ForwardingSinkInvoker : global::CN.Jmessage.Support.Okio.ForwardingSink {

		/// <summary>
		/// The runtime uses this public constructor to wrap a Java ForwardingSink when only the
		/// abstract type is asked for.
		/// </summary>
		public ForwardingSinkInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// This separate cache is tied to ForwardingSinkInvoker, so ThresholdType reports the
		/// invoker type rather than ForwardingSink.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/okio/ForwardingSink", typeof (ForwardingSinkInvoker));
	}
}
