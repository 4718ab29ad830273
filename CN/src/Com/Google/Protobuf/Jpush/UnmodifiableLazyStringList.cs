/*
 * Exposes a Java list class to managed code through JNI, with wrapper methods for add, get,
 * getByteString and size. Each public method packs its arguments into a stack-allocated JNI
 * argument array and calls the Java method by name and signature through the shared _members
 * table. When Java code calls one of these methods on a managed subclass, the runtime uses the
 * handler name in the method's Register attribute to fetch a cached delegate. That delegate points
 * to a static n_ method, which looks up the managed wrapper and calls the virtual managed method.
 * All class lookups and method calls go through the single static _members instance.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Nio;
using Java.Interop;
using Java.Lang;
using Java.Lang.Reflect;
using Java.IO;
using Org.Json;
using Java.Security;
using Android.Views;
using Android.Widget;
using Android.App;
using Android.Content.PM;
using Android.Media;
using Android.Content;
using Android.Graphics;

namespace Com.Google.Protobuf.Jpush {
	[global::Android.Runtime.Register ("com/google/protobuf/jpush/UnmodifiableLazyStringList", DoNotGenerateAcw=true)]
	public partial class UnmodifiableLazyStringList : global::Java.Util.AbstractList, global::Com.Google.Protobuf.Jpush.ILazyStringList, global::Java.Util.IRandomAccess {
		/// <summary>
		/// Resolves the Java class and caches method IDs for this type, and every wrapper call
		/// below uses it; the Java name must match the Register attribute on the class.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/protobuf/jpush/UnmodifiableLazyStringList", typeof (global::Com.Google.Protobuf.Jpush.UnmodifiableLazyStringList));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same _members lookup.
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
		/// ThresholdClass and ThresholdType tell the runtime which class and managed type this
		/// binding stops at, so calls on managed subclasses can be sent to the correct override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected UnmodifiableLazyStringList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/google/protobuf/jpush/LazyStringList;)V", "")]
		public unsafe UnmodifiableLazyStringList (global::Com.Google.Protobuf.Jpush.ILazyStringList p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is passed to Java as a null reference (IntPtr.Zero).
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Creates the Java object and binds its local reference to this wrapper before
			// FinishCreateInstance runs the Java constructor, so callbacks made during
			// construction find this peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/protobuf/jpush/LazyStringList;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/protobuf/jpush/LazyStringList;)V", this, __args);
		}

#pragma warning disable 0169
		static Delegate cb_add_Lcom_google_protobuf_jpush_ByteString_;
#pragma warning restore 0169

		static Delegate GetAdd_Lcom_google_protobuf_jpush_ByteString_Handler ()
		{
			// The delegate is built on first request and the same one is returned on every later
			// call.
			if (cb_add_Lcom_google_protobuf_jpush_ByteString_ == null)
				cb_add_Lcom_google_protobuf_jpush_ByteString_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Lcom_google_protobuf_jpush_ByteString_);
			return cb_add_Lcom_google_protobuf_jpush_ByteString_;
		}

		static void n_Add_Lcom_google_protobuf_jpush_ByteString_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed wrapper for the Java receiver without taking over either
			// reference, since Java still owns them.
			UnmodifiableLazyStringList __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.UnmodifiableLazyStringList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Protobuf.Jpush.ByteString p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.ByteString> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0);
		}

		[global::Android.Runtime.Register ("add", "(Lcom/google/protobuf/jpush/ByteString;)V", "GetAdd_Lcom_google_protobuf_jpush_ByteString_Handler")]
		public virtual unsafe void Add (global::Com.Google.Protobuf.Jpush.ByteString p0)
		{
			const string __id = "add.(Lcom/google/protobuf/jpush/ByteString;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast to object makes this a reference check on null and skips any overloaded ==
			// operator.
			__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate cb_get_I;
#pragma warning restore 0169

		static Delegate GetGet_IHandler ()
		{
			if (cb_get_I == null)
				cb_get_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Get_I);
			return cb_get_I;
		}

		static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			UnmodifiableLazyStringList __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.UnmodifiableLazyStringList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new Java string, and its local reference is
			// handed back to Java as the return value.
			return JNIEnv.NewString ((__this.Get (p0)).ToString ());
		}

		[global::Android.Runtime.Register ("get", "(I)Ljava/lang/String;", "GetGet_IHandler")]
		public override unsafe global::Java.Lang.Object Get (int p0)
		{
			const string __id = "get.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned Java string is read into a managed string, its local reference is
			// released, and the string is converted to a Java.Lang.Object wrapper.
			return (global::Java.Lang.Object) JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_getByteString_I;
#pragma warning restore 0169

		static Delegate GetGetByteString_IHandler ()
		{
			if (cb_getByteString_I == null)
				cb_getByteString_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetByteString_I);
			return cb_getByteString_I;
		}

		static IntPtr n_GetByteString_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			UnmodifiableLazyStringList __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.UnmodifiableLazyStringList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local JNI reference to the ByteString wrapper's Java object for the
			// Java caller to use.
			return JNIEnv.ToLocalJniHandle (__this.GetByteString (p0));
		}

		[global::Android.Runtime.Register ("getByteString", "(I)Lcom/google/protobuf/jpush/ByteString;", "GetGetByteString_IHandler")]
		public virtual unsafe global::Com.Google.Protobuf.Jpush.ByteString GetByteString (int p0)
		{
			const string __id = "getByteString.(I)Lcom/google/protobuf/jpush/ByteString;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Takes ownership of the returned local reference and gives back the managed
			// ByteString wrapper for it.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_size;
#pragma warning restore 0169

		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
			return cb_size;
		}

		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			UnmodifiableLazyStringList __this = global::Java.Lang.Object.GetObject<global::Com.Google.Protobuf.Jpush.UnmodifiableLazyStringList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size ();
		}

		[global::Android.Runtime.Register ("size", "()I", "GetSizeHandler")]
		public override unsafe int Size ()
		{
			const string __id = "size.()I";
			// Passes null because size takes no arguments.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}
}
