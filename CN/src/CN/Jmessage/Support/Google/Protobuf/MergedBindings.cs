/*
 * Exposes two Java list classes from the bundled protobuf package to managed code as
 * Xamarin.Android bindings: a modifiable string list and a second list built around another lazy
 * string list. Each managed method marshals its arguments into JNI values, calls the Java method
 * by its exact name and signature through a per-class JniPeerMembers table, and converts the
 * returned handle back into a managed string or wrapper. For calls in the other direction, each
 * registered method names a static handler getter that lazily builds a delegate around an n_
 * method. That method finds the managed peer from the JNI handle and forwards to the public
 * virtual method. Neither class holds managed state beyond its Java handle and its static delegate
 * and member caches.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Runtime;
using Java.Interop;
using Java.Util;
using Java.Nio;
using Java.IO;

namespace CN.Jmessage.Support.Google.Protobuf
{
	/// <summary>
	/// Managed peer for the Java class named in Register; DoNotGenerateAcw means no Java callable
	/// wrapper is produced for it, so the existing Java class is bound directly.
	/// </summary>
	[Register ("cn/jmessage/support/google/protobuf/LazyStringArrayList", DoNotGenerateAcw=true)]
	public class LazyStringArrayList : global::Java.Util.AbstractList, global::CN.Jmessage.Support.Google.Protobuf.ILazyStringList, global::Java.Util.IList, global::Java.Util.ICollection, global::Java.Lang.IIterable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Java.Util.IRandomAccess {
		/// <summary>
		/// Cached delegate for Java-to-managed calls of add(ByteString); it stays null until the
		/// handler getter first runs.
		/// </summary>
		static Delegate cb_add_Lcn_jmessage_support_google_protobuf_ByteString_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on Add(ByteString); the delegate is
		/// built on the first request and the same one is returned afterwards.
		/// </summary>
		static Delegate GetAdd_Lcn_jmessage_support_google_protobuf_ByteString_Handler ()
		{
			if (cb_add_Lcn_jmessage_support_google_protobuf_ByteString_ == null)
				cb_add_Lcn_jmessage_support_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Add_Lcn_jmessage_support_google_protobuf_ByteString_);
			return cb_add_Lcn_jmessage_support_google_protobuf_ByteString_;
		}

		/// <summary>
		/// Runs when Java invokes add(ByteString) on an object with a managed peer; both handles
		/// are borrowed with DoNotTransfer because JNI still owns those local references, and the
		/// call goes to the virtual Add so a managed override runs.
		/// </summary>
		static void n_Add_Lcn_jmessage_support_google_protobuf_ByteString_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Jmessage.Support.Google.Protobuf.LazyStringArrayList __this = global::Java.Lang.Object.GetObject <CN.Jmessage.Support.Google.Protobuf.LazyStringArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CN.Jmessage.Support.Google.Protobuf.ByteString p0 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Google.Protobuf.ByteString> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0);
		}
#pragma warning restore 0169

		static Delegate cb_add_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAdd_ILjava_lang_String_Handler ()
		{
			if (cb_add_ILjava_lang_String_ == null)
				cb_add_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_Add_ILjava_lang_String_);
			return cb_add_ILjava_lang_String_;
		}

		/// <summary>
		/// Java passes the index as a plain int and the string as a handle, which is read into a
		/// managed string before forwarding to Add(int, string).
		/// </summary>
		static void n_Add_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			LazyStringArrayList __this = global::Java.Lang.Object.GetObject <LazyStringArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_addAll_ILjava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetAddAll_ILjava_util_Collection_Handler ()
		{
			if (cb_addAll_ILjava_util_Collection_ == null)
				cb_addAll_ILjava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_AddAll_ILjava_util_Collection_);
			return cb_addAll_ILjava_util_Collection_;
		}

		/// <summary>
		/// Wraps the incoming Java collection as a managed ICollection&lt;string&gt; view without
		/// taking ownership of its reference, then hands the boolean from the managed AddAll
		/// straight back to Java.
		/// </summary>
		static bool n_AddAll_ILjava_util_Collection_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			LazyStringArrayList __this = global::Java.Lang.Object.GetObject <LazyStringArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<string> p1 = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddAll (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_get_I;
#pragma warning disable 0169
		static Delegate GetGet_IHandler ()
		{
			if (cb_get_I == null)
				cb_get_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Get_I);
			return cb_get_I;
		}

		/// <summary>
		/// Get returns a Java.Lang.Object, so its result is turned into text with ToString and a
		/// new Java string is made for the return; an element "abc" comes back to Java as a fresh
		/// local reference holding "abc".
		/// </summary>
		static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			LazyStringArrayList __this = global::Java.Lang.Object.GetObject <LazyStringArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (((global::System.Object) __this.Get (p0)).ToString ());
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI lookup table for this class, keyed by the Java class name; every instance call and
		/// the EMPTY field read in this class go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/protobuf/LazyStringArrayList", typeof (LazyStringArrayList));

		[Register ("EMPTY")]
		public static global::CN.Jmessage.Support.Google.Protobuf.ILazyStringList Empty {
			get {
				// Reads the static EMPTY field by its name and JNI type, then takes ownership of
				// the returned local reference so the wrapper is responsible for releasing it;
				// each access does a new JNI read.
				return global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Google.Protobuf.ILazyStringList > (_members.StaticFields.GetObjectValue ("EMPTY.Lcn/jmessage/support/google/protobuf/LazyStringList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class that _members resolved.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the base class's check of
		/// an instance's runtime type against this threshold, used to choose between virtual and
		/// non-virtual Java calls, agrees with this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the transfer mode decides whether the wrapper
		/// takes over the given reference or makes its own.
		/// </summary>
		protected LazyStringArrayList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe LazyStringArrayList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java object is already attached to this peer, so a
			// second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// StartCreateInstance produces the Java object for the runtime type, SetHandle
				// binds its local reference to this peer as owned, and FinishCreateInstance
				// completes construction; the handle is set between the two so the peer is
				// attached before construction finishes.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe LazyStringArrayList (global::System.Collections.Generic.IList<string> p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The managed list is turned into a Java list local reference; it is deleted in
			// finally whether or not construction throws, and KeepAlive keeps p0 reachable until
			// the Java call has returned.
			IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			try {
				// The argument buffer lives on the stack for just this call, and its order must
				// match the JNI signature string passed with it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", ((object) this).GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		[Register ("add", "(Lcn/jmessage/support/google/protobuf/ByteString;)V", "GetAdd_Lcn_jmessage_support_google_protobuf_ByteString_Handler")]
		public virtual unsafe void Add (global::CN.Jmessage.Support.Google.Protobuf.ByteString p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null ByteString goes to Java as a null reference instead of failing in managed
				// code.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("add.(Lcn/jmessage/support/google/protobuf/ByteString;)V", this, __args);
			} finally {
				// KeepAlive stops p0's wrapper from being collected while Java is still using its
				// handle during the call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='LazyStringArrayList']/method[@name='add' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("add", "(ILjava/lang/String;)V", "GetAdd_ILjava_lang_String_Handler")]
		public virtual unsafe void Add (int p0, string p1)
		{
			// A new Java string is made for p1 and released in finally even if the Java call
			// throws; the int index crosses unchanged.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("add.(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='LazyStringArrayList']/method[@name='addAll' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.Collection']]"
		[Register ("addAll", "(ILjava/util/Collection;)Z", "GetAddAll_ILjava_util_Collection_Handler")]
		public virtual unsafe bool AddAll (int p0, global::System.Collections.Generic.ICollection<string> p1)
		{
			// Same conversion and cleanup as the list constructor; the boolean from Java is
			// returned as is.
			IntPtr native_p1 = JavaCollection<string>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("addAll.(ILjava/util/Collection;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='LazyStringArrayList']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)Ljava/lang/String;", "GetGet_IHandler")]
		public override unsafe global::Java.Lang.Object Get (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("get.(I)Ljava/lang/String;", this, __args);
				// GetString consumes the returned local reference, and the cast turns the managed
				// string back into a Java.Lang.Object so the override matches the AbstractList.Get
				// signature.
				return (global::Java.Lang.Object) JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getByteString_I;
#pragma warning disable 0169
		static Delegate GetGetByteString_IHandler ()
		{
			if (cb_getByteString_I == null)
				cb_getByteString_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetByteString_I);
			return cb_getByteString_I;
		}

		/// <summary>
		/// Returns a new local reference to the ByteString for Java, or a zero handle when the
		/// managed result is null.
		/// </summary>
		static IntPtr n_GetByteString_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			CN.Jmessage.Support.Google.Protobuf.LazyStringArrayList __this = global::Java.Lang.Object.GetObject <CN.Jmessage.Support.Google.Protobuf.LazyStringArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetByteString (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='LazyStringArrayList']/method[@name='getByteString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getByteString", "(I)Lcn/jmessage/support/google/protobuf/ByteString;", "GetGetByteString_IHandler")]
		public virtual unsafe global::CN.Jmessage.Support.Google.Protobuf.ByteString GetByteString (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getByteString.(I)Lcn/jmessage/support/google/protobuf/ByteString;", this, __args);
				// Takes ownership of the returned local reference and gives back the managed
				// ByteString wrapper for it.
				return global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Google.Protobuf.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_set_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSet_ILjava_lang_String_Handler ()
		{
			if (cb_set_ILjava_lang_String_ == null)
				cb_set_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_Set_ILjava_lang_String_);
			return cb_set_ILjava_lang_String_;
		}

		/// <summary>
		/// Java's List.set contract has the call return the element that was replaced; that managed
		/// string is sent back to Java as a new Java string.
		/// </summary>
		static IntPtr n_Set_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			LazyStringArrayList __this = global::Java.Lang.Object.GetObject <LazyStringArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.Set (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='LazyStringArrayList']/method[@name='set' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("set", "(ILjava/lang/String;)Ljava/lang/String;", "GetSet_ILjava_lang_String_Handler")]
		public virtual unsafe string Set (int p0, string p1)
		{
			// The new value is made into a Java string for the call and released in finally; the
			// replaced element Java returns is read from a reference this method owns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("set.(ILjava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Size);
			return cb_size;
		}

		/// <summary>
		/// The cast to AbstractCollection still dispatches virtually, so a managed override of Size
		/// is the one that runs.
		/// </summary>
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			LazyStringArrayList __this = global::Java.Lang.Object.GetObject <LazyStringArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::Java.Util.AbstractCollection) __this).Size ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='LazyStringArrayList']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "GetSizeHandler")]
		public override unsafe int Size ()
		{
			try {
				// No arguments are passed, so the argument buffer is null.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("size.()I", this, null);
				return __rm;
			} finally {
			}
		}

	}
}


namespace CN.Jmessage.Support.Google.Protobuf
{
	/// <summary>
	/// Second binding, built the same way as LazyStringArrayList; its only public constructor takes
	/// an ILazyStringList, and it binds add(ByteString), get, getByteString and size, with no EMPTY
	/// field and no index-based add, addAll or set.
	/// </summary>
	[Register ("cn/jmessage/support/google/protobuf/UnmodifiableLazyStringList", DoNotGenerateAcw=true)]
	public class UnmodifiableLazyStringList : global::Java.Util.AbstractList, global::CN.Jmessage.Support.Google.Protobuf.ILazyStringList, global::Java.Util.IList, global::Java.Util.ICollection, global::Java.Lang.IIterable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Java.Util.IRandomAccess {
		static Delegate cb_add_Lcn_jmessage_support_google_protobuf_ByteString_;
#pragma warning disable 0169
		static Delegate GetAdd_Lcn_jmessage_support_google_protobuf_ByteString_Handler ()
		{
			if (cb_add_Lcn_jmessage_support_google_protobuf_ByteString_ == null)
				cb_add_Lcn_jmessage_support_google_protobuf_ByteString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Add_Lcn_jmessage_support_google_protobuf_ByteString_);
			return cb_add_Lcn_jmessage_support_google_protobuf_ByteString_;
		}

		/// <summary>
		/// Same forwarding as in LazyStringArrayList, but the peer is looked up as
		/// UnmodifiableLazyStringList so this class's Add or a subclass override runs.
		/// </summary>
		static void n_Add_Lcn_jmessage_support_google_protobuf_ByteString_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CN.Jmessage.Support.Google.Protobuf.UnmodifiableLazyStringList __this = global::Java.Lang.Object.GetObject <CN.Jmessage.Support.Google.Protobuf.UnmodifiableLazyStringList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CN.Jmessage.Support.Google.Protobuf.ByteString p0 = global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Google.Protobuf.ByteString> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0);
		}
#pragma warning restore 0169

		static Delegate cb_get_I;
#pragma warning disable 0169
		static Delegate GetGet_IHandler ()
		{
			if (cb_get_I == null)
				cb_get_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Get_I);
			return cb_get_I;
		}

		/// <summary>
		/// Converts the managed Get result to text and returns it to Java as a new string
		/// reference.
		/// </summary>
		static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			CN.Jmessage.Support.Google.Protobuf.UnmodifiableLazyStringList __this = global::Java.Lang.Object.GetObject <CN.Jmessage.Support.Google.Protobuf.UnmodifiableLazyStringList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (((global::System.Object) __this.Get (p0)).ToString ());
		}
#pragma warning restore 0169

		static Delegate cb_getByteString_I;
#pragma warning disable 0169
		static Delegate GetGetByteString_IHandler ()
		{
			if (cb_getByteString_I == null)
				cb_getByteString_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetByteString_I);
			return cb_getByteString_I;
		}

		/// <summary>
		/// Gives Java a new local reference for the ByteString that the managed GetByteString
		/// returns.
		/// </summary>
		static IntPtr n_GetByteString_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			CN.Jmessage.Support.Google.Protobuf.UnmodifiableLazyStringList __this = global::Java.Lang.Object.GetObject <CN.Jmessage.Support.Google.Protobuf.UnmodifiableLazyStringList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetByteString (p0));
		}
#pragma warning restore 0169

		static Delegate cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Size);
			return cb_size;
		}

		/// <summary>
		/// Forwards Java's size() to the managed Size through a virtual call.
		/// </summary>
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			CN.Jmessage.Support.Google.Protobuf.UnmodifiableLazyStringList __this = global::Java.Lang.Object.GetObject <CN.Jmessage.Support.Google.Protobuf.UnmodifiableLazyStringList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::Java.Util.AbstractCollection) __this).Size ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table for this class, separate from LazyStringArrayList's, so lookups resolve
		/// against this Java class even where method names and signatures are the same.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/support/google/protobuf/UnmodifiableLazyStringList", typeof (UnmodifiableLazyStringList));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected UnmodifiableLazyStringList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lcn/jmessage/support/google/protobuf/LazyStringList;)V", "")]
		public unsafe UnmodifiableLazyStringList (global::CN.Jmessage.Support.Google.Protobuf.ILazyStringList p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already attached a Java object to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The given list is passed by its existing handle, or as a null reference when p0
				// is null; no local reference is created here, so the finally block only needs
				// KeepAlive.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Lcn/jmessage/support/google/protobuf/LazyStringList;)V", ((object) this).GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcn/jmessage/support/google/protobuf/LazyStringList;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='UnmodifiableLazyStringList']/method[@name='add' and count(parameter)=1 and parameter[1][@type='cn.jmessage.support.google.protobuf.ByteString']]"
		[Register ("add", "(Lcn/jmessage/support/google/protobuf/ByteString;)V", "GetAdd_Lcn_jmessage_support_google_protobuf_ByteString_Handler")]
		public virtual unsafe void Add (global::CN.Jmessage.Support.Google.Protobuf.ByteString p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Forwards add(ByteString) to the Java object by signature; whatever the Java
				// class does with the call, including throwing, comes back through this
				// invocation.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("add.(Lcn/jmessage/support/google/protobuf/ByteString;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='UnmodifiableLazyStringList']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)Ljava/lang/String;", "GetGet_IHandler")]
		public override unsafe global::Java.Lang.Object Get (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The reference from Java is consumed by GetString, then cast back to
				// Java.Lang.Object to fit the AbstractList.Get override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("get.(I)Ljava/lang/String;", this, __args);
				return (global::Java.Lang.Object) JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='UnmodifiableLazyStringList']/method[@name='getByteString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getByteString", "(I)Lcn/jmessage/support/google/protobuf/ByteString;", "GetGetByteString_IHandler")]
		public virtual unsafe global::CN.Jmessage.Support.Google.Protobuf.ByteString GetByteString (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The Java result is a local reference that the returned ByteString wrapper takes
				// ownership of.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getByteString.(I)Lcn/jmessage/support/google/protobuf/ByteString;", this, __args);
				return global::Java.Lang.Object.GetObject<CN.Jmessage.Support.Google.Protobuf.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jmessage.support.google.protobuf']/class[@name='UnmodifiableLazyStringList']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "GetSizeHandler")]
		public override unsafe int Size ()
		{
			try {
				// Asks the Java object for its element count; no arguments are passed, so the
				// buffer is null.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("size.()I", this, null);
				return __rm;
			} finally {
			}
		}

	}
}
