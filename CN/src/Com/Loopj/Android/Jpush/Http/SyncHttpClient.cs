/*
 * Binds the Java SyncHttpClient class, a subclass of the AsyncHttpClient binding, and adds only
 * constructors. Each public constructor takes the same steps. It returns at once if a Java object
 * already backs the instance. Otherwise it packs its arguments into a stack buffer in JNI
 * signature order and calls StartCreateInstance, SetHandle and FinishCreateInstance with that
 * signature string. The string alone picks which Java constructor runs, so it must match the
 * parameter list exactly. The protected constructor instead wraps an existing handle handed in by
 * the runtime.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Loopj.Android.Jpush.Http;
using Java.Interop;

namespace Com.Loopj.Android.Jpush.Http {
	[global::Android.Runtime.RegisterAttribute ("com/loopj/android/jpush/http/SyncHttpClient", DoNotGenerateAcw=true)]
	public partial class SyncHttpClient : global::Com.Loopj.Android.Jpush.Http.AsyncHttpClient {
		/// <summary>
		/// Separate from the base class's cache, so lookups here resolve against SyncHttpClient
		/// rather than AsyncHttpClient.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/loopj/android/jpush/http/SyncHttpClient", typeof (SyncHttpClient));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hides the inherited class_ref, so it returns the SyncHttpClient class rather than the
		/// AsyncHttpClient one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Both threshold members name this class, not the base, for the runtime's use on this
		/// wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SyncHttpClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe SyncHttpClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the instance already wraps a Java object.
			if (Handle != IntPtr.Zero)
				return;

			// With the "()V" signature there are no arguments, so null is passed instead of a
			// buffer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(ZII)V", "")]
		public unsafe SyncHttpClient (bool p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// For "(ZII)V" the bool comes first and the two ints follow in declared order.
			// Swapping slots would pass values to the wrong Java parameters.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __r = _members.InstanceMethods.StartCreateInstance ("(ZII)V", GetType (), __args);
			// The handle is set between the two creation calls so this wrapper owns the new local
			// reference before the Java constructor finishes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(ZII)V", this, __args);
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(I)V", "")]
		public unsafe SyncHttpClient (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A single int matches the "(I)V" constructor.
			__args [0] = new JniArgumentValue (p0);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(II)V", "")]
		public unsafe SyncHttpClient (int p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Two ints match "(II)V", and p0 fills the first slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/apache/http/conn/scheme/SchemeRegistry;)V", "")]
		public unsafe SyncHttpClient (global::Org.Apache.Http.Conn.Schemes.SchemeRegistry p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null registry is sent as a null reference. Otherwise the cast to Java.Lang.Object
			// exposes the registry's JNI handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/http/conn/scheme/SchemeRegistry;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/http/conn/scheme/SchemeRegistry;)V", this, __args);
		}

	}
}
