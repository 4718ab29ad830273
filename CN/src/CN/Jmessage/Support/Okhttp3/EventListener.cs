/*
 * Lets .NET code call a Java network-call event listener class and subclass it to receive its
 * events. Each event has three parts. A public virtual method packs its arguments into a JNI
 * argument array and invokes the Java method through the shared _members table. A static n_ method
 * is what Java calls; it wraps the raw handles as managed objects and forwards them to the
 * virtual. A lazily built delegate connects the two, and the runtime fetches it through the
 * connector name in each Register attribute. The nested IFactory interface and its IFactoryInvoker
 * wrap Java objects that produce a listener for a given call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Java.Net;

namespace CN.Jmessage.Support.Okhttp3
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/class[@name='EventListener']"
	[global::Android.Runtime.Register ("cn/jmessage/support/okhttp3/EventListener", DoNotGenerateAcw=true)]
	public abstract class EventListener : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/class[@name='EventListener']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::CN.Jmessage.Support.Okhttp3.EventListener None {
			get {
				// Each read does a fresh JNI static field read of NONE and wraps the returned
				// local reference. TransferLocalRef hands that reference to GetObject, which
				// releases it after finding or creating the managed peer. If the Java field holds
				// null, the result is null despite the non-nullable property type.
				return global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.EventListener>(_members.StaticFields.GetObjectValue ("NONE.Lcn/jmessage/support/okhttp3/EventListener;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref with the JNI class handle held by _members. That handle
		/// belongs to _members and must not be deleted by callers.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at this class's member table, so instance
		/// calls made through the base type resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, reports which Java class and managed type this binding
		/// stands for. The runtime uses these to tell whether an object is exactly this type or a
		/// managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass. It is taken from _members, so both always describe the same
		/// binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The handle is adopted as
		/// given, and transfer decides what happens to the incoming reference.
		/// </summary>
		protected EventListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/class[@name='EventListener']/constructor[@name='EventListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EventListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java
			// constructed it and the runtime is now activating its managed peer. In that case a
			// second Java instance must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed rather than typeof(EventListener). For a managed subclass,
				// the Java object created is then of the subclass's Java type, whose overridden
				// callbacks route back to this instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle is bound before FinishCreateInstance runs the Java constructor. Any
				// callback made from inside that constructor can then find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate the runtime registers as the native body of callEnd. It stays null
		/// until first requested and is reused afterwards.
		/// </summary>
		static Delegate cb_callEnd_Lcn_jmessage_support_okhttp3_Call_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of CallEnd's Register attribute. The runtime calls it by
		/// that name while registering natives for a managed subclass; no managed code in this
		/// class calls it directly.
		/// </summary>
		static Delegate GetCallEnd_Lcn_jmessage_support_okhttp3_Call_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_CallEnd so managed exceptions are caught at
			// the boundary instead of unwinding into Java. The _JniMarshal_PPL_V cast fixes the
			// shape: environment and receiver pointers, one reference, void return.
			if (cb_callEnd_Lcn_jmessage_support_okhttp3_Call_ == null)
				cb_callEnd_Lcn_jmessage_support_okhttp3_Call_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CallEnd_Lcn_jmessage_support_okhttp3_Call_);
			return cb_callEnd_Lcn_jmessage_support_okhttp3_Call_;
		}

		/// <summary>
		/// Java calls this with its environment, the receiving object and the call argument as raw
		/// references.
		/// </summary>
		static void n_CallEnd_Lcn_jmessage_support_okhttp3_Call_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves these references owned by the JNI frame, which frees them when
			// this method returns.
			var __this = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The null-forgiving operator only quiets the compiler. A null Java argument arrives
			// as IntPtr.Zero, GetObject returns null, and the override receives null.
			var p0 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.ICall> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches virtually, so a subclass override runs. Without an override, the base
			// CallEnd below forwards to the Java body.
			__this.CallEnd (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/class[@name='EventListener']/method[@name='callEnd' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.okhttp3.Call']]"
		[Register ("callEnd", "(Lcn/jmessage/support/okhttp3/Call;)V", "GetCallEnd_Lcn_jmessage_support_okhttp3_Call_Handler")]
		public virtual unsafe void CallEnd (global::CN.Jmessage.Support.Okhttp3.ICall? p0)
		{
			// The empty finally block has no cleanup to do here, because the call argument is an
			// existing handle and no new local reference is created.
			try {
				// One slot per Java parameter. stackalloc keeps the array on the stack for the
				// duration of this call only.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is passed to Java as a null reference rather than raising an
				// error here.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Looks up the method by its name.signature key, cached in _members after first
				// use. It makes a virtual call when this object is exactly the bound type, but a
				// nonvirtual call on the bound class when it is a managed subclass. That way an
				// override calling base reaches the Java body instead of recursing into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("callEnd.(Lcn/jmessage/support/okhttp3/Call;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for callFailed. That callback carries two references, hence the PPLL
		/// marshal shape used below.
		/// </summary>
		static Delegate cb_callFailed_Lcn_jmessage_support_okhttp3_Call_Ljava_io_IOException_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callFailed entry delegate on first request and returns the cached one
		/// afterwards. It is reached only through CallFailed's connector name.
		/// </summary>
		static Delegate GetCallFailed_Lcn_jmessage_support_okhttp3_Call_Ljava_io_IOException_Handler ()
		{
			if (cb_callFailed_Lcn_jmessage_support_okhttp3_Call_Ljava_io_IOException_ == null)
				cb_callFailed_Lcn_jmessage_support_okhttp3_Call_Ljava_io_IOException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CallFailed_Lcn_jmessage_support_okhttp3_Call_Ljava_io_IOException_);
			return cb_callFailed_Lcn_jmessage_support_okhttp3_Call_Ljava_io_IOException_;
		}

		/// <summary>
		/// Java's entry for callFailed. Both the call and the exception arrive as references owned
		/// by the JNI frame.
		/// </summary>
		static void n_CallFailed_Lcn_jmessage_support_okhttp3_Call_Ljava_io_IOException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The receiver is resolved first, so the override runs on the same managed object that
			// Java holds.
			var __this = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.ICall> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The exception is wrapped as a managed Java.IO.IOException peer. Whether to log,
			// rethrow or ignore it is left to the override.
			var p1 = global::Java.Lang.Object.GetObject<global::Java.IO.IOException> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Passes both wrapped arguments in Java parameter order.
			__this.CallFailed (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/class[@name='EventListener']/method[@name='callFailed' and count(parameter)=2 and parameter[1][@type='cn.jmessage.support.okhttp3.Call'] and parameter[2][@type='java.io.IOException']]"
		[Register ("callFailed", "(Lcn/jmessage/support/okhttp3/Call;Ljava/io/IOException;)V", "GetCallFailed_Lcn_jmessage_support_okhttp3_Call_Ljava_io_IOException_Handler")]
		public virtual unsafe void CallFailed (global::CN.Jmessage.Support.Okhttp3.ICall? p0, global::Java.IO.IOException? p1)
		{
			try {
				// Two slots, filled in the same order as the Java signature string: call first,
				// then exception.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The exception's handle is read through its Throwable base, and a null exception
				// becomes a Java null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
				// Uses the same virtual-or-nonvirtual choice as CallEnd. A Java exception thrown
				// by the Java body comes back as a managed exception from this call.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("callFailed.(Lcn/jmessage/support/okhttp3/Call;Ljava/io/IOException;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for callStart. It follows the same single-reference PPL_V shape as
		/// callEnd.
		/// </summary>
		static Delegate cb_callStart_Lcn_jmessage_support_okhttp3_Call_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached callStart delegate, creating it on the first call.
		/// </summary>
		static Delegate GetCallStart_Lcn_jmessage_support_okhttp3_Call_Handler ()
		{
			if (cb_callStart_Lcn_jmessage_support_okhttp3_Call_ == null)
				cb_callStart_Lcn_jmessage_support_okhttp3_Call_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CallStart_Lcn_jmessage_support_okhttp3_Call_);
			return cb_callStart_Lcn_jmessage_support_okhttp3_Call_;
		}

		/// <summary>
		/// Runs when Java invokes callStart on an object whose class is a managed subclass with
		/// this method registered.
		/// </summary>
		static void n_CallStart_Lcn_jmessage_support_okhttp3_Call_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null call reference yields null here, despite the operator after GetObject.
			var p0 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.ICall> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Reaches the override, or the base body below if there is none.
			__this.CallStart (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/class[@name='EventListener']/method[@name='callStart' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.okhttp3.Call']]"
		[Register ("callStart", "(Lcn/jmessage/support/okhttp3/Call;)V", "GetCallStart_Lcn_jmessage_support_okhttp3_Call_Handler")]
		public virtual unsafe void CallStart (global::CN.Jmessage.Support.Okhttp3.ICall? p0)
		{
			try {
				// A single slot holds the call reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Keyed by the same name.signature string as the Register attribute. If the two
				// disagree, the method lookup fails at run time.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("callStart.(Lcn/jmessage/support/okhttp3/Call;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for connectEnd, whose four reference arguments need the PPLLLL shape.
		/// </summary>
		static Delegate cb_connectEnd_Lcn_jmessage_support_okhttp3_Call_Ljava_net_InetSocketAddress_Ljava_net_Proxy_Lcn_jmessage_support_okhttp3_Protocol_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the connectEnd entry delegate, named from ConnectEnd's Register
		/// attribute.
		/// </summary>
		static Delegate GetConnectEnd_Lcn_jmessage_support_okhttp3_Call_Ljava_net_InetSocketAddress_Ljava_net_Proxy_Lcn_jmessage_support_okhttp3_Protocol_Handler ()
		{
			// PPLLLL matches n_ConnectEnd exactly: environment, receiver and four references. A
			// mismatch would break registration.
			if (cb_connectEnd_Lcn_jmessage_support_okhttp3_Call_Ljava_net_InetSocketAddress_Ljava_net_Proxy_Lcn_jmessage_support_okhttp3_Protocol_ == null)
				cb_connectEnd_Lcn_jmessage_support_okhttp3_Call_Ljava_net_InetSocketAddress_Ljava_net_Proxy_Lcn_jmessage_support_okhttp3_Protocol_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_ConnectEnd_Lcn_jmessage_support_okhttp3_Call_Ljava_net_InetSocketAddress_Ljava_net_Proxy_Lcn_jmessage_support_okhttp3_Protocol_);
			return cb_connectEnd_Lcn_jmessage_support_okhttp3_Call_Ljava_net_InetSocketAddress_Ljava_net_Proxy_Lcn_jmessage_support_okhttp3_Protocol_;
		}

		/// <summary>
		/// Java's entry for connectEnd. Each of the four references is wrapped without taking
		/// ownership.
		/// </summary>
		static void n_ConnectEnd_Lcn_jmessage_support_okhttp3_Call_Ljava_net_InetSocketAddress_Ljava_net_Proxy_Lcn_jmessage_support_okhttp3_Protocol_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.ICall> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The address, proxy and protocol each get their own managed peer, found or created
			// per handle.
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Net.InetSocketAddress> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Java.Net.Proxy> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// The protocol is wrapped as the concrete Protocol class bound in this namespace.
			var p3 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.Protocol> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			// Argument order here must follow the Java signature: call, address, proxy, protocol.
			__this.ConnectEnd (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/class[@name='EventListener']/method[@name='connectEnd' and count(parameter)=4 and parameter[1][@type='cn.jmessage.support.okhttp3.Call'] and parameter[2][@type='java.net.InetSocketAddress'] and parameter[3][@type='java.net.Proxy'] and parameter[4][@type='cn.jmessage.support.okhttp3.Protocol']]"
		[Register ("connectEnd", "(Lcn/jmessage/support/okhttp3/Call;Ljava/net/InetSocketAddress;Ljava/net/Proxy;Lcn/jmessage/support/okhttp3/Protocol;)V", "GetConnectEnd_Lcn_jmessage_support_okhttp3_Call_Ljava_net_InetSocketAddress_Ljava_net_Proxy_Lcn_jmessage_support_okhttp3_Protocol_Handler")]
		public virtual unsafe void ConnectEnd (global::CN.Jmessage.Support.Okhttp3.ICall? p0, global::Java.Net.InetSocketAddress? p1, global::Java.Net.Proxy? p2, global::CN.Jmessage.Support.Okhttp3.Protocol? p3)
		{
			try {
				// Four slots, filled in Java parameter order. Reordering them without changing the
				// signature string would hand values to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The address, proxy and protocol handles are read through Java.Lang.Object; null
				// becomes a Java null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// The call is made through the same _members table as every other event, so all
				// events share one cached class reference.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("connectEnd.(Lcn/jmessage/support/okhttp3/Call;Ljava/net/InetSocketAddress;Ljava/net/Proxy;Lcn/jmessage/support/okhttp3/Protocol;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for connectFailed, the widest callback here with five reference
		/// arguments.
		/// </summary>
		static Delegate cb_connectFailed_Lcn_jmessage_support_okhttp3_Call_Ljava_net_InetSocketAddress_Ljava_net_Proxy_Lcn_jmessage_support_okhttp3_Protocol_Ljava_io_IOException_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the connectFailed entry delegate once and reuses it afterwards.
		/// </summary>
		static Delegate GetConnectFailed_Lcn_jmessage_support_okhttp3_Call_Ljava_net_InetSocketAddress_Ljava_net_Proxy_Lcn_jmessage_support_okhttp3_Protocol_Ljava_io_IOException_Handler ()
		{
			// PPLLLLL has five reference slots, the last being the exception.
			if (cb_connectFailed_Lcn_jmessage_support_okhttp3_Call_Ljava_net_InetSocketAddress_Ljava_net_Proxy_Lcn_jmessage_support_okhttp3_Protocol_Ljava_io_IOException_ == null)
				cb_connectFailed_Lcn_jmessage_support_okhttp3_Call_Ljava_net_InetSocketAddress_Ljava_net_Proxy_Lcn_jmessage_support_okhttp3_Protocol_Ljava_io_IOException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_ConnectFailed_Lcn_jmessage_support_okhttp3_Call_Ljava_net_InetSocketAddress_Ljava_net_Proxy_Lcn_jmessage_support_okhttp3_Protocol_Ljava_io_IOException_);
			return cb_connectFailed_Lcn_jmessage_support_okhttp3_Call_Ljava_net_InetSocketAddress_Ljava_net_Proxy_Lcn_jmessage_support_okhttp3_Protocol_Ljava_io_IOException_;
		}

		/// <summary>
		/// Java's entry for connectFailed. It mirrors n_ConnectEnd with one extra exception
		/// argument.
		/// </summary>
		static void n_ConnectFailed_Lcn_jmessage_support_okhttp3_Call_Ljava_net_InetSocketAddress_Ljava_net_Proxy_Lcn_jmessage_support_okhttp3_Protocol_Ljava_io_IOException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Null call, address, proxy or protocol handles all become null here, regardless of
			// the operator.
			var p0 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.ICall> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Net.InetSocketAddress> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Java.Net.Proxy> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			var p3 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.Protocol> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			// The exception is wrapped last, keeping the order call, address, proxy, protocol,
			// exception.
			var p4 = global::Java.Lang.Object.GetObject<global::Java.IO.IOException> (native_p4, JniHandleOwnership.DoNotTransfer)!;
			// Forwards all five to the override, which decides what a failed connection attempt
			// means for it.
			__this.ConnectFailed (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/class[@name='EventListener']/method[@name='connectFailed' and count(parameter)=5 and parameter[1][@type='cn.jmessage.support.okhttp3.Call'] and parameter[2][@type='java.net.InetSocketAddress'] and parameter[3][@type='java.net.Proxy'] and parameter[4][@type='cn.jmessage.support.okhttp3.Protocol'] and parameter[5][@type='java.io.IOException']]"
		[Register ("connectFailed", "(Lcn/jmessage/support/okhttp3/Call;Ljava/net/InetSocketAddress;Ljava/net/Proxy;Lcn/jmessage/support/okhttp3/Protocol;Ljava/io/IOException;)V", "GetConnectFailed_Lcn_jmessage_support_okhttp3_Call_Ljava_net_InetSocketAddress_Ljava_net_Proxy_Lcn_jmessage_support_okhttp3_Protocol_Ljava_io_IOException_Handler")]
		public virtual unsafe void ConnectFailed (global::CN.Jmessage.Support.Okhttp3.ICall? p0, global::Java.Net.InetSocketAddress? p1, global::Java.Net.Proxy? p2, global::CN.Jmessage.Support.Okhttp3.Protocol? p3, global::Java.IO.IOException? p4)
		{
			try {
				// Five slots; the fifth holds the exception.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// As in CallFailed, the exception handle is taken through its Throwable base.
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p4).Handle);
				// Invokes connectFailed, or the subclass's Java peer when this object is a managed
				// subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("connectFailed.(Lcn/jmessage/support/okhttp3/Call;Ljava/net/InetSocketAddress;Ljava/net/Proxy;Lcn/jmessage/support/okhttp3/Protocol;Ljava/io/IOException;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for connectStart, which takes three references.
		/// </summary>
		static Delegate cb_connectStart_Lcn_jmessage_support_okhttp3_Call_Ljava_net_InetSocketAddress_Ljava_net_Proxy_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the connectStart entry delegate on first request.
		/// </summary>
		static Delegate GetConnectStart_Lcn_jmessage_support_okhttp3_Call_Ljava_net_InetSocketAddress_Ljava_net_Proxy_Handler ()
		{
			// PPLLL: call, address and proxy, with a void return.
			if (cb_connectStart_Lcn_jmessage_support_okhttp3_Call_Ljava_net_InetSocketAddress_Ljava_net_Proxy_ == null)
				cb_connectStart_Lcn_jmessage_support_okhttp3_Call_Ljava_net_InetSocketAddress_Ljava_net_Proxy_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ConnectStart_Lcn_jmessage_support_okhttp3_Call_Ljava_net_InetSocketAddress_Ljava_net_Proxy_);
			return cb_connectStart_Lcn_jmessage_support_okhttp3_Call_Ljava_net_InetSocketAddress_Ljava_net_Proxy_;
		}

		/// <summary>
		/// Java's entry for connectStart. There is no protocol or exception argument at this stage.
		/// </summary>
		static void n_ConnectStart_Lcn_jmessage_support_okhttp3_Call_Ljava_net_InetSocketAddress_Ljava_net_Proxy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.ICall> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Net.InetSocketAddress> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The proxy wrapper comes from GetObject like the others, so a null proxy reaches the
			// override as null.
			var p2 = global::Java.Lang.Object.GetObject<global::Java.Net.Proxy> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Hands the three wrapped values to the override in Java order.
			__this.ConnectStart (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/class[@name='EventListener']/method[@name='connectStart' and count(parameter)=3 and parameter[1][@type='cn.jmessage.support.okhttp3.Call'] and parameter[2][@type='java.net.InetSocketAddress'] and parameter[3][@type='java.net.Proxy']]"
		[Register ("connectStart", "(Lcn/jmessage/support/okhttp3/Call;Ljava/net/InetSocketAddress;Ljava/net/Proxy;)V", "GetConnectStart_Lcn_jmessage_support_okhttp3_Call_Ljava_net_InetSocketAddress_Ljava_net_Proxy_Handler")]
		public virtual unsafe void ConnectStart (global::CN.Jmessage.Support.Okhttp3.ICall? p0, global::Java.Net.InetSocketAddress? p1, global::Java.Net.Proxy? p2)
		{
			try {
				// Three slots for the call, the address and the proxy.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The proxy handle goes last, matching the signature string.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Invokes connectStart through the shared member table.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("connectStart.(Lcn/jmessage/support/okhttp3/Call;Ljava/net/InetSocketAddress;Ljava/net/Proxy;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for connectionAcquired, which pairs a call with a connection.
		/// </summary>
		static Delegate cb_connectionAcquired_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Connection_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the connectionAcquired entry delegate lazily.
		/// </summary>
		static Delegate GetConnectionAcquired_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Connection_Handler ()
		{
			if (cb_connectionAcquired_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Connection_ == null)
				cb_connectionAcquired_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Connection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ConnectionAcquired_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Connection_);
			return cb_connectionAcquired_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Connection_;
		}

		/// <summary>
		/// Java's entry for connectionAcquired. Both references belong to the JNI frame.
		/// </summary>
		static void n_ConnectionAcquired_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Connection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.ICall> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The connection arrives typed as the IConnection interface. GetObject returns an
			// existing peer, or creates an interface wrapper for it.
			var p1 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.IConnection> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The override receives the connection wrapper, not a raw handle.
			__this.ConnectionAcquired (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/class[@name='EventListener']/method[@name='connectionAcquired' and count(parameter)=2 and parameter[1][@type='cn.jmessage.support.okhttp3.Call'] and parameter[2][@type='cn.jmessage.support.okhttp3.Connection']]"
		[Register ("connectionAcquired", "(Lcn/jmessage/support/okhttp3/Call;Lcn/jmessage/support/okhttp3/Connection;)V", "GetConnectionAcquired_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Connection_Handler")]
		public virtual unsafe void ConnectionAcquired (global::CN.Jmessage.Support.Okhttp3.ICall? p0, global::CN.Jmessage.Support.Okhttp3.IConnection? p1)
		{
			try {
				// Two slots: the call, then the connection.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Both interface-typed arguments are cast to Java.Lang.Object to read their
				// handles.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Invokes connectionAcquired with the shared virtual-or-nonvirtual dispatch rule.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("connectionAcquired.(Lcn/jmessage/support/okhttp3/Call;Lcn/jmessage/support/okhttp3/Connection;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for connectionReleased. It has the same shape as connectionAcquired.
		/// </summary>
		static Delegate cb_connectionReleased_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Connection_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the connectionReleased entry delegate on first use.
		/// </summary>
		static Delegate GetConnectionReleased_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Connection_Handler ()
		{
			if (cb_connectionReleased_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Connection_ == null)
				cb_connectionReleased_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Connection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ConnectionReleased_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Connection_);
			return cb_connectionReleased_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Connection_;
		}

		/// <summary>
		/// Java's entry for connectionReleased. It converts both handles as n_ConnectionAcquired
		/// does.
		/// </summary>
		static void n_ConnectionReleased_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Connection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.ICall> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// A released connection is wrapped by the same lookup, so it may resolve to the same
			// managed peer seen at acquisition.
			var p1 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.IConnection> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the override or to the base method below.
			__this.ConnectionReleased (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/class[@name='EventListener']/method[@name='connectionReleased' and count(parameter)=2 and parameter[1][@type='cn.jmessage.support.okhttp3.Call'] and parameter[2][@type='cn.jmessage.support.okhttp3.Connection']]"
		[Register ("connectionReleased", "(Lcn/jmessage/support/okhttp3/Call;Lcn/jmessage/support/okhttp3/Connection;)V", "GetConnectionReleased_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Connection_Handler")]
		public virtual unsafe void ConnectionReleased (global::CN.Jmessage.Support.Okhttp3.ICall? p0, global::CN.Jmessage.Support.Okhttp3.IConnection? p1)
		{
			try {
				// Two slots: call and connection.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Invokes connectionReleased on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("connectionReleased.(Lcn/jmessage/support/okhttp3/Call;Lcn/jmessage/support/okhttp3/Connection;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for dnsEnd, whose arguments are a call, a host string and a list of
		/// addresses.
		/// </summary>
		static Delegate cb_dnsEnd_Lcn_jmessage_support_okhttp3_Call_Ljava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the dnsEnd entry delegate lazily.
		/// </summary>
		static Delegate GetDnsEnd_Lcn_jmessage_support_okhttp3_Call_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			// PPLLL: the string and the list travel as references too, so the shape matches
			// connectStart.
			if (cb_dnsEnd_Lcn_jmessage_support_okhttp3_Call_Ljava_lang_String_Ljava_util_List_ == null)
				cb_dnsEnd_Lcn_jmessage_support_okhttp3_Call_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_DnsEnd_Lcn_jmessage_support_okhttp3_Call_Ljava_lang_String_Ljava_util_List_);
			return cb_dnsEnd_Lcn_jmessage_support_okhttp3_Call_Ljava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// Java's entry for dnsEnd. Besides wrapping, it converts the string and the list into
		/// managed types.
		/// </summary>
		static void n_DnsEnd_Lcn_jmessage_support_okhttp3_Call_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.ICall> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.GetString converts the Java string to a .NET string; a null Java string gives
			// null.
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the Java list handle as an IList<InetAddress> for the override.
			var p2 = global::Android.Runtime.JavaList<global::Java.Net.InetAddress>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// The override receives plain .NET types for the host and the address list.
			__this.DnsEnd (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/class[@name='EventListener']/method[@name='dnsEnd' and count(parameter)=3 and parameter[1][@type='cn.jmessage.support.okhttp3.Call'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;java.net.InetAddress&gt;']]"
		[Register ("dnsEnd", "(Lcn/jmessage/support/okhttp3/Call;Ljava/lang/String;Ljava/util/List;)V", "GetDnsEnd_Lcn_jmessage_support_okhttp3_Call_Ljava_lang_String_Ljava_util_List_Handler")]
		public virtual unsafe void DnsEnd (global::CN.Jmessage.Support.Okhttp3.ICall? p0, string? p1, global::System.Collections.Generic.IList<global::Java.Net.InetAddress>? p2)
		{
			// Unlike plain object arguments, the string and the list need Java-side handles
			// produced here. Each becomes a local reference that this method owns.
			var native_p1 = JNIEnv.NewString (p1);
			// A null list gives a zero handle, which Java receives as a null list.
			var native_p2 = global::Android.Runtime.JavaList<global::Java.Net.InetAddress>.ToLocalJniHandle (p2);
			try {
				// Three slots: the call handle, then the two handles created above.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The prepared string handle is passed directly, with no further conversion.
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Invokes dnsEnd while both local references are still alive.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("dnsEnd.(Lcn/jmessage/support/okhttp3/Call;Ljava/lang/String;Ljava/util/List;)V", this, __args);
			} finally {
				// Deleting the local references in finally keeps them from piling up in the
				// thread's local reference table when listeners fire many times. It also runs when
				// the Java call throws.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate cache for dnsStart, which takes a call and a host string.
		/// </summary>
		static Delegate cb_dnsStart_Lcn_jmessage_support_okhttp3_Call_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the dnsStart entry delegate on first request.
		/// </summary>
		static Delegate GetDnsStart_Lcn_jmessage_support_okhttp3_Call_Ljava_lang_String_Handler ()
		{
			if (cb_dnsStart_Lcn_jmessage_support_okhttp3_Call_Ljava_lang_String_ == null)
				cb_dnsStart_Lcn_jmessage_support_okhttp3_Call_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DnsStart_Lcn_jmessage_support_okhttp3_Call_Ljava_lang_String_);
			return cb_dnsStart_Lcn_jmessage_support_okhttp3_Call_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's entry for dnsStart. It converts the host string like n_DnsEnd, without the list.
		/// </summary>
		static void n_DnsStart_Lcn_jmessage_support_okhttp3_Call_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.ICall> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// A null host string from Java becomes a null .NET string.
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Passes the call wrapper and the host string to the override.
			__this.DnsStart (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/class[@name='EventListener']/method[@name='dnsStart' and count(parameter)=2 and parameter[1][@type='cn.jmessage.support.okhttp3.Call'] and parameter[2][@type='java.lang.String']]"
		[Register ("dnsStart", "(Lcn/jmessage/support/okhttp3/Call;Ljava/lang/String;)V", "GetDnsStart_Lcn_jmessage_support_okhttp3_Call_Ljava_lang_String_Handler")]
		public virtual unsafe void DnsStart (global::CN.Jmessage.Support.Okhttp3.ICall? p0, string? p1)
		{
			// A null host string becomes a zero handle, and the DeleteLocalRef in finally then has
			// nothing to free.
			var native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots: call and string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// Invokes dnsStart while the string reference is still valid.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("dnsStart.(Lcn/jmessage/support/okhttp3/Call;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the string reference whether or not the Java call succeeded.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for requestBodyEnd. The J suffix marks its second parameter as a Java
		/// long.
		/// </summary>
		static Delegate cb_requestBodyEnd_Lcn_jmessage_support_okhttp3_Call_J;
#pragma warning disable 0169
		/// <summary>
		/// Creates the requestBodyEnd entry delegate on first request.
		/// </summary>
		static Delegate GetRequestBodyEnd_Lcn_jmessage_support_okhttp3_Call_JHandler ()
		{
			// PPLJ_V: one reference followed by a 64-bit value, with a void return.
			if (cb_requestBodyEnd_Lcn_jmessage_support_okhttp3_Call_J == null)
				cb_requestBodyEnd_Lcn_jmessage_support_okhttp3_Call_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_RequestBodyEnd_Lcn_jmessage_support_okhttp3_Call_J);
			return cb_requestBodyEnd_Lcn_jmessage_support_okhttp3_Call_J;
		}

		/// <summary>
		/// The long arrives by value, so it needs no wrapping and no ownership handling.
		/// </summary>
		static void n_RequestBodyEnd_Lcn_jmessage_support_okhttp3_Call_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.ICall> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the call wrapper and the raw long to the override.
			__this.RequestBodyEnd (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/class[@name='EventListener']/method[@name='requestBodyEnd' and count(parameter)=2 and parameter[1][@type='cn.jmessage.support.okhttp3.Call'] and parameter[2][@type='long']]"
		[Register ("requestBodyEnd", "(Lcn/jmessage/support/okhttp3/Call;J)V", "GetRequestBodyEnd_Lcn_jmessage_support_okhttp3_Call_JHandler")]
		public virtual unsafe void RequestBodyEnd (global::CN.Jmessage.Support.Okhttp3.ICall? p0, long p1)
		{
			try {
				// Two slots: the call reference, then the long value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The long goes straight into its slot. No local reference is made, so unlike
				// DnsEnd nothing needs freeing.
				__args [1] = new JniArgumentValue (p1);
				// The J in the signature string must match the long slot, or the Java side would
				// read the wrong type.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("requestBodyEnd.(Lcn/jmessage/support/okhttp3/Call;J)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for requestBodyStart, a single-reference callback.
		/// </summary>
		static Delegate cb_requestBodyStart_Lcn_jmessage_support_okhttp3_Call_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached requestBodyStart delegate, creating it first if needed.
		/// </summary>
		static Delegate GetRequestBodyStart_Lcn_jmessage_support_okhttp3_Call_Handler ()
		{
			if (cb_requestBodyStart_Lcn_jmessage_support_okhttp3_Call_ == null)
				cb_requestBodyStart_Lcn_jmessage_support_okhttp3_Call_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RequestBodyStart_Lcn_jmessage_support_okhttp3_Call_);
			return cb_requestBodyStart_Lcn_jmessage_support_okhttp3_Call_;
		}

		/// <summary>
		/// Java's entry for requestBodyStart. It carries only the call.
		/// </summary>
		static void n_RequestBodyStart_Lcn_jmessage_support_okhttp3_Call_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.ICall> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Reaches the override, or the base method below.
			__this.RequestBodyStart (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/class[@name='EventListener']/method[@name='requestBodyStart' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.okhttp3.Call']]"
		[Register ("requestBodyStart", "(Lcn/jmessage/support/okhttp3/Call;)V", "GetRequestBodyStart_Lcn_jmessage_support_okhttp3_Call_Handler")]
		public virtual unsafe void RequestBodyStart (global::CN.Jmessage.Support.Okhttp3.ICall? p0)
		{
			try {
				// One slot, for the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invokes requestBodyStart through _members.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("requestBodyStart.(Lcn/jmessage/support/okhttp3/Call;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for requestHeadersEnd, which passes the call and the request.
		/// </summary>
		static Delegate cb_requestHeadersEnd_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Request_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the requestHeadersEnd entry delegate lazily.
		/// </summary>
		static Delegate GetRequestHeadersEnd_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Request_Handler ()
		{
			if (cb_requestHeadersEnd_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Request_ == null)
				cb_requestHeadersEnd_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Request_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RequestHeadersEnd_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Request_);
			return cb_requestHeadersEnd_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Request_;
		}

		/// <summary>
		/// Java's entry for requestHeadersEnd.
		/// </summary>
		static void n_RequestHeadersEnd_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.ICall> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The request is wrapped as the concrete Request class, not an interface.
			var p1 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.Request> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the call and the request to the override.
			__this.RequestHeadersEnd (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/class[@name='EventListener']/method[@name='requestHeadersEnd' and count(parameter)=2 and parameter[1][@type='cn.jmessage.support.okhttp3.Call'] and parameter[2][@type='cn.jmessage.support.okhttp3.Request']]"
		[Register ("requestHeadersEnd", "(Lcn/jmessage/support/okhttp3/Call;Lcn/jmessage/support/okhttp3/Request;)V", "GetRequestHeadersEnd_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Request_Handler")]
		public virtual unsafe void RequestHeadersEnd (global::CN.Jmessage.Support.Okhttp3.ICall? p0, global::CN.Jmessage.Support.Okhttp3.Request? p1)
		{
			try {
				// Two slots: call, then request.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The request's handle is read through Java.Lang.Object; null becomes a Java null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Invokes requestHeadersEnd on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("requestHeadersEnd.(Lcn/jmessage/support/okhttp3/Call;Lcn/jmessage/support/okhttp3/Request;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for requestHeadersStart.
		/// </summary>
		static Delegate cb_requestHeadersStart_Lcn_jmessage_support_okhttp3_Call_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the requestHeadersStart entry delegate on first use.
		/// </summary>
		static Delegate GetRequestHeadersStart_Lcn_jmessage_support_okhttp3_Call_Handler ()
		{
			if (cb_requestHeadersStart_Lcn_jmessage_support_okhttp3_Call_ == null)
				cb_requestHeadersStart_Lcn_jmessage_support_okhttp3_Call_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RequestHeadersStart_Lcn_jmessage_support_okhttp3_Call_);
			return cb_requestHeadersStart_Lcn_jmessage_support_okhttp3_Call_;
		}

		/// <summary>
		/// Java's entry for requestHeadersStart. It carries only the call.
		/// </summary>
		static void n_RequestHeadersStart_Lcn_jmessage_support_okhttp3_Call_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.ICall> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the override.
			__this.RequestHeadersStart (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/class[@name='EventListener']/method[@name='requestHeadersStart' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.okhttp3.Call']]"
		[Register ("requestHeadersStart", "(Lcn/jmessage/support/okhttp3/Call;)V", "GetRequestHeadersStart_Lcn_jmessage_support_okhttp3_Call_Handler")]
		public virtual unsafe void RequestHeadersStart (global::CN.Jmessage.Support.Okhttp3.ICall? p0)
		{
			try {
				// One slot, for the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invokes requestHeadersStart through the shared member table.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("requestHeadersStart.(Lcn/jmessage/support/okhttp3/Call;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for responseBodyEnd. Its long parameter is marked by the J suffix, as in
		/// requestBodyEnd.
		/// </summary>
		static Delegate cb_responseBodyEnd_Lcn_jmessage_support_okhttp3_Call_J;
#pragma warning disable 0169
		/// <summary>
		/// Creates the responseBodyEnd entry delegate lazily.
		/// </summary>
		static Delegate GetResponseBodyEnd_Lcn_jmessage_support_okhttp3_Call_JHandler ()
		{
			if (cb_responseBodyEnd_Lcn_jmessage_support_okhttp3_Call_J == null)
				cb_responseBodyEnd_Lcn_jmessage_support_okhttp3_Call_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_ResponseBodyEnd_Lcn_jmessage_support_okhttp3_Call_J);
			return cb_responseBodyEnd_Lcn_jmessage_support_okhttp3_Call_J;
		}

		/// <summary>
		/// Java's entry for responseBodyEnd. The long arrives by value beside the call reference.
		/// </summary>
		static void n_ResponseBodyEnd_Lcn_jmessage_support_okhttp3_Call_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.ICall> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the call wrapper and the long unchanged.
			__this.ResponseBodyEnd (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/class[@name='EventListener']/method[@name='responseBodyEnd' and count(parameter)=2 and parameter[1][@type='cn.jmessage.support.okhttp3.Call'] and parameter[2][@type='long']]"
		[Register ("responseBodyEnd", "(Lcn/jmessage/support/okhttp3/Call;J)V", "GetResponseBodyEnd_Lcn_jmessage_support_okhttp3_Call_JHandler")]
		public virtual unsafe void ResponseBodyEnd (global::CN.Jmessage.Support.Okhttp3.ICall? p0, long p1)
		{
			try {
				// Two slots: call reference and long.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The long is stored by value; there is no reference to release afterwards.
				__args [1] = new JniArgumentValue (p1);
				// Invokes responseBodyEnd with the J signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("responseBodyEnd.(Lcn/jmessage/support/okhttp3/Call;J)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for responseBodyStart.
		/// </summary>
		static Delegate cb_responseBodyStart_Lcn_jmessage_support_okhttp3_Call_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the responseBodyStart entry delegate on first request.
		/// </summary>
		static Delegate GetResponseBodyStart_Lcn_jmessage_support_okhttp3_Call_Handler ()
		{
			if (cb_responseBodyStart_Lcn_jmessage_support_okhttp3_Call_ == null)
				cb_responseBodyStart_Lcn_jmessage_support_okhttp3_Call_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ResponseBodyStart_Lcn_jmessage_support_okhttp3_Call_);
			return cb_responseBodyStart_Lcn_jmessage_support_okhttp3_Call_;
		}

		/// <summary>
		/// Java's entry for responseBodyStart.
		/// </summary>
		static void n_ResponseBodyStart_Lcn_jmessage_support_okhttp3_Call_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.ICall> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Calls the override with the wrapped call.
			__this.ResponseBodyStart (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/class[@name='EventListener']/method[@name='responseBodyStart' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.okhttp3.Call']]"
		[Register ("responseBodyStart", "(Lcn/jmessage/support/okhttp3/Call;)V", "GetResponseBodyStart_Lcn_jmessage_support_okhttp3_Call_Handler")]
		public virtual unsafe void ResponseBodyStart (global::CN.Jmessage.Support.Okhttp3.ICall? p0)
		{
			try {
				// One slot, for the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invokes responseBodyStart on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("responseBodyStart.(Lcn/jmessage/support/okhttp3/Call;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for responseHeadersEnd, which passes the call and the response.
		/// </summary>
		static Delegate cb_responseHeadersEnd_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Response_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the responseHeadersEnd entry delegate lazily.
		/// </summary>
		static Delegate GetResponseHeadersEnd_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Response_Handler ()
		{
			if (cb_responseHeadersEnd_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Response_ == null)
				cb_responseHeadersEnd_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Response_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ResponseHeadersEnd_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Response_);
			return cb_responseHeadersEnd_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Response_;
		}

		/// <summary>
		/// Java's entry for responseHeadersEnd.
		/// </summary>
		static void n_ResponseHeadersEnd_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.ICall> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The response is wrapped as the concrete Response class bound in this namespace.
			var p1 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.Response> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the call and the response.
			__this.ResponseHeadersEnd (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/class[@name='EventListener']/method[@name='responseHeadersEnd' and count(parameter)=2 and parameter[1][@type='cn.jmessage.support.okhttp3.Call'] and parameter[2][@type='cn.jmessage.support.okhttp3.Response']]"
		[Register ("responseHeadersEnd", "(Lcn/jmessage/support/okhttp3/Call;Lcn/jmessage/support/okhttp3/Response;)V", "GetResponseHeadersEnd_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Response_Handler")]
		public virtual unsafe void ResponseHeadersEnd (global::CN.Jmessage.Support.Okhttp3.ICall? p0, global::CN.Jmessage.Support.Okhttp3.Response? p1)
		{
			try {
				// Two slots: call, then response.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The response handle is read through Java.Lang.Object; null becomes a Java null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Invokes responseHeadersEnd through _members.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("responseHeadersEnd.(Lcn/jmessage/support/okhttp3/Call;Lcn/jmessage/support/okhttp3/Response;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for responseHeadersStart.
		/// </summary>
		static Delegate cb_responseHeadersStart_Lcn_jmessage_support_okhttp3_Call_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the responseHeadersStart entry delegate on first use.
		/// </summary>
		static Delegate GetResponseHeadersStart_Lcn_jmessage_support_okhttp3_Call_Handler ()
		{
			if (cb_responseHeadersStart_Lcn_jmessage_support_okhttp3_Call_ == null)
				cb_responseHeadersStart_Lcn_jmessage_support_okhttp3_Call_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ResponseHeadersStart_Lcn_jmessage_support_okhttp3_Call_);
			return cb_responseHeadersStart_Lcn_jmessage_support_okhttp3_Call_;
		}

		/// <summary>
		/// Java's entry for responseHeadersStart.
		/// </summary>
		static void n_ResponseHeadersStart_Lcn_jmessage_support_okhttp3_Call_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.ICall> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the override.
			__this.ResponseHeadersStart (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/class[@name='EventListener']/method[@name='responseHeadersStart' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.okhttp3.Call']]"
		[Register ("responseHeadersStart", "(Lcn/jmessage/support/okhttp3/Call;)V", "GetResponseHeadersStart_Lcn_jmessage_support_okhttp3_Call_Handler")]
		public virtual unsafe void ResponseHeadersStart (global::CN.Jmessage.Support.Okhttp3.ICall? p0)
		{
			try {
				// One slot, for the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invokes responseHeadersStart on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("responseHeadersStart.(Lcn/jmessage/support/okhttp3/Call;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for secureConnectEnd, which passes the call and a Handshake.
		/// </summary>
		static Delegate cb_secureConnectEnd_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Handshake_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the secureConnectEnd entry delegate lazily.
		/// </summary>
		static Delegate GetSecureConnectEnd_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Handshake_Handler ()
		{
			if (cb_secureConnectEnd_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Handshake_ == null)
				cb_secureConnectEnd_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Handshake_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SecureConnectEnd_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Handshake_);
			return cb_secureConnectEnd_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Handshake_;
		}

		/// <summary>
		/// Java's entry for secureConnectEnd.
		/// </summary>
		static void n_SecureConnectEnd_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Handshake_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.ICall> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The handshake is wrapped as the concrete Handshake class. A null handshake reaches
			// the override as null.
			var p1 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.Handshake> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Forwards both wrapped values.
			__this.SecureConnectEnd (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/class[@name='EventListener']/method[@name='secureConnectEnd' and count(parameter)=2 and parameter[1][@type='cn.jmessage.support.okhttp3.Call'] and parameter[2][@type='cn.jmessage.support.okhttp3.Handshake']]"
		[Register ("secureConnectEnd", "(Lcn/jmessage/support/okhttp3/Call;Lcn/jmessage/support/okhttp3/Handshake;)V", "GetSecureConnectEnd_Lcn_jmessage_support_okhttp3_Call_Lcn_jmessage_support_okhttp3_Handshake_Handler")]
		public virtual unsafe void SecureConnectEnd (global::CN.Jmessage.Support.Okhttp3.ICall? p0, global::CN.Jmessage.Support.Okhttp3.Handshake? p1)
		{
			try {
				// Two slots: call, then handshake.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The handshake's handle is read through Java.Lang.Object.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Invokes secureConnectEnd through the shared member table.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("secureConnectEnd.(Lcn/jmessage/support/okhttp3/Call;Lcn/jmessage/support/okhttp3/Handshake;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for secureConnectStart, the last single-reference callback.
		/// </summary>
		static Delegate cb_secureConnectStart_Lcn_jmessage_support_okhttp3_Call_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the secureConnectStart entry delegate on first request.
		/// </summary>
		static Delegate GetSecureConnectStart_Lcn_jmessage_support_okhttp3_Call_Handler ()
		{
			if (cb_secureConnectStart_Lcn_jmessage_support_okhttp3_Call_ == null)
				cb_secureConnectStart_Lcn_jmessage_support_okhttp3_Call_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SecureConnectStart_Lcn_jmessage_support_okhttp3_Call_);
			return cb_secureConnectStart_Lcn_jmessage_support_okhttp3_Call_;
		}

		/// <summary>
		/// Java's entry for secureConnectStart.
		/// </summary>
		static void n_SecureConnectStart_Lcn_jmessage_support_okhttp3_Call_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.ICall> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Reaches the override, or the base method below.
			__this.SecureConnectStart (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/class[@name='EventListener']/method[@name='secureConnectStart' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.okhttp3.Call']]"
		[Register ("secureConnectStart", "(Lcn/jmessage/support/okhttp3/Call;)V", "GetSecureConnectStart_Lcn_jmessage_support_okhttp3_Call_Handler")]
		public virtual unsafe void SecureConnectStart (global::CN.Jmessage.Support.Okhttp3.ICall? p0)
		{
			try {
				// One slot, for the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invokes secureConnectStart on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("secureConnectStart.(Lcn/jmessage/support/okhttp3/Call;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// The one member table shared by every instance, keyed by the Java class name and this
		/// managed type. It holds the class reference behind class_ref, ThresholdClass and None,
		/// and caches the method IDs found by the name.signature strings above. As a static
		/// readonly field, it is set before any of those members can read it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("cn/jmessage/support/okhttp3/EventListener", typeof (EventListener));

		// Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/class[@name='EventListener']/interface[@name='EventListener.Factory']"
		[Register ("cn/jmessage/support/okhttp3/EventListener$Factory", DoNotGenerateAcw=true)]
		internal class IFactoryInvoker : global::Java.Lang.Object, IFactory {
			/// <summary>
			/// A member table of its own for the factory interface. It supplies the interface class
			/// checked by Validate and the JniPeerMembers override.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/okhttp3/EventListener$Factory", typeof (IFactoryInvoker));

			/// <summary>
			/// Global reference to the wrapped object's real Java class, not the interface. It is
			/// created in the constructor, used for method lookup and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface class from this invoker's member table. Validate tests incoming
			/// handles against it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Exposes the factory interface's member table to the base machinery.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class held in class_ref, so the threshold follows the wrapped
			/// object's real Java type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed type recorded in the invoker's member table.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns whatever managed peer GetObject finds or creates for the handle. For a plain
			/// Java implementation, that is an IFactoryInvoker.
			/// </summary>
			public static IFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IFactory> (handle, transfer)!;
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs as the argument to the base constructor, so it executes before the handle
				// is bound. A Java object that does not implement the factory interface is
				// rejected with InvalidCastException naming its actual class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "cn.jmessage.support.okhttp3.EventListener.Factory"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference only while it is non-zero and then zeroes it,
				// so a repeated Dispose skips the deletion. The base Dispose then releases the
				// object handle.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference valid only in the current JNI frame. It
				// is promoted to a global reference so later calls can use it, and the local one
				// is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for the native body of create, shared by every invoker instance.
			/// </summary>
			static Delegate? cb_create_Lcn_jmessage_support_okhttp3_Call_;
			#pragma warning disable 0169
			/// <summary>
			/// Named in the connector string on IFactory.Create. The runtime calls it when a
			/// managed class implements IFactory.
			/// </summary>
			static Delegate GetCreate_Lcn_jmessage_support_okhttp3_Call_Handler ()
			{
				// PPL_L: one reference in and a reference returned, matching n_Create.
				if (cb_create_Lcn_jmessage_support_okhttp3_Call_ == null)
					cb_create_Lcn_jmessage_support_okhttp3_Call_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Create_Lcn_jmessage_support_okhttp3_Call_);
				return cb_create_Lcn_jmessage_support_okhttp3_Call_;
			}

			/// <summary>
			/// Runs when Java calls create on an object backed by a managed IFactory
			/// implementation.
			/// </summary>
			static IntPtr n_Create_Lcn_jmessage_support_okhttp3_Call_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Resolves the managed implementation that Java's receiver stands for.
				var __this = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.EventListener.IFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Okhttp3.ICall> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle gives Java a new local reference to the returned listener,
				// which the JNI frame releases after return. A null listener becomes a Java null.
				IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.Create (p0));
				return __ret;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID for create, resolved against this wrapper's concrete class and cached per
			/// instance. Zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_create_Lcn_jmessage_support_okhttp3_Call_;
			public unsafe global::CN.Jmessage.Support.Okhttp3.EventListener Create (global::CN.Jmessage.Support.Okhttp3.ICall p0)
			{
				// The first Create on a wrapper pays for GetMethodID, and later calls reuse the
				// ID. The ID stays valid while the class stays loaded, which the global class_ref
				// ensures.
				if (id_create_Lcn_jmessage_support_okhttp3_Call_ == IntPtr.Zero)
					id_create_Lcn_jmessage_support_okhttp3_Call_ = JNIEnv.GetMethodID (class_ref, "create", "(Lcn/jmessage/support/okhttp3/Call;)Lcn/jmessage/support/okhttp3/EventListener;");
				// Uses the JValue array with direct JNIEnv calls, rather than the _members table
				// used by the outer class.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);

				// CallObjectMethod returns a local reference to the listener, and TransferLocalRef
				// lets GetObject take it over and free it. If Java returns null, the result is
				// null despite the non-nullable return type.
				global::CN.Jmessage.Support.Okhttp3.EventListener __ret = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Support.Okhttp3.EventListener> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_create_Lcn_jmessage_support_okhttp3_Call_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Maps the Java Factory interface to this managed interface. The third Register argument
		/// names IFactoryInvoker as the type used to wrap Java objects that implement it.
		/// </summary>
		[Register ("cn/jmessage/support/okhttp3/EventListener$Factory", "", "CN.Jmessage.Support.Okhttp3.EventListener/IFactoryInvoker")]
		public interface IFactory : IJavaObject, IJavaPeerable {
			/// <summary>
			/// The connector string points at the handler getter on IFactoryInvoker. A managed
			/// class implementing IFactory therefore gets n_Create registered as its Java create
			/// body.
			/// </summary>
			[Register ("create", "(Lcn/jmessage/support/okhttp3/Call;)Lcn/jmessage/support/okhttp3/EventListener;", "GetCreate_Lcn_jmessage_support_okhttp3_Call_Handler:CN.Jmessage.Support.Okhttp3.EventListener/IFactoryInvoker, PrivoTra.Droid")]
			global::CN.Jmessage.Support.Okhttp3.EventListener Create (global::CN.Jmessage.Support.Okhttp3.ICall p0);
		}
	}
}
