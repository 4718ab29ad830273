/*
 * Lets managed code subclass a Java abstract callback and read the nested receipt-details objects
 * it is handed. Calls run both ways. Java reaches a managed GotResult override through a
 * registered native method: its connector lazily builds and caches a delegate, and its n_ method
 * turns JNI handles into managed objects before dispatch. Managed calls go out through a static
 * JniPeerMembers table, with Java strings and lists made as local references and deleted when the
 * call returns. The internal Invoker stands in for Java instances that have no managed subclass
 * and forwards the abstract GotResult to Java.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Api.Callback
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetReceiptDetailsCallback']"
	[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/GetReceiptDetailsCallback", DoNotGenerateAcw=true)]
	public abstract class GetReceiptDetailsCallback : global::CN.Jpush.IM.Api.BasicCallback {

		// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetReceiptDetailsCallback.ReceiptDetails']"
		[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/GetReceiptDetailsCallback$ReceiptDetails", DoNotGenerateAcw=true)]
		public class ReceiptDetails : global::Java.Lang.Object {


			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetReceiptDetailsCallback.ReceiptDetails']/method[@name='getReceiptList' and count(parameter)=0]"
			public virtual unsafe global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> ReceiptList {
				// Pairing the Java getter name and JNI signature with GetGetReceiptListHandler
				// keeps Java callers and this managed property linked in both directions.
				[global::Android.Runtime.Register ("getReceiptList", "()Ljava/util/List;", "GetGetReceiptListHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getReceiptList.()Ljava/util/List;", this, null);
						// TransferLocalRef hands the local reference from the call to the returned
						// wrapper, so nothing here deletes it.
						return global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.UserInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetReceiptDetailsCallback.ReceiptDetails']/method[@name='getServerMsgID' and count(parameter)=0]"
			public virtual unsafe long ServerMsgID {
				[global::Android.Runtime.Register ("getServerMsgID", "()J", "GetGetServerMsgIDHandler")]
				get {
					try {
					
					    // The JNI return type J maps to a 64-bit long, so the id passes through
					    // without narrowing.
					    long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getServerMsgID.()J", this, null);
					    return __ret;
					
					} finally {
					}
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetReceiptDetailsCallback.ReceiptDetails']/method[@name='getUnreceiptList' and count(parameter)=0]"
			public virtual unsafe global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> UnreceiptList {
				[global::Android.Runtime.Register ("getUnreceiptList", "()Ljava/util/List;", "GetGetUnreceiptListHandler")]
				get {
					try {
						// Same pattern as ReceiptList, calling getUnreceiptList instead; the
						// wrapper takes over the returned local reference.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUnreceiptList.()Ljava/util/List;", this, null);
						return global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.UserInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			
			/// <summary>
			/// JNI class handle resolved through _members; ThresholdClass returns it so the runtime
			/// knows which Java class the bound methods belong to.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// One per-type table of JNI class and method lookups, keyed by name plus JNI signature
			/// strings such as getServerMsgID.()J; every getter, constructor and callback in this
			/// nested class goes through it.
			/// </summary>
			static readonly Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/api/callback/GetReceiptDetailsCallback$ReceiptDetails", typeof (ReceiptDetails));
			public override Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Marks this class as the boundary between managed overrides and Java code, letting
			/// the invoke helpers tell whether they are running on a managed subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Builds a managed wrapper around a Java object that already exists; transfer says
			/// whether this wrapper takes ownership of the reference.
			/// </summary>
			protected ReceiptDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetReceiptDetailsCallback.ReceiptDetails']/constructor[@name='GetReceiptDetailsCallback.ReceiptDetails' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.util.List&lt;cn.jpush.im.android.api.model.UserInfo>'] and parameter[3][@type='java.util.List&lt;cn.jpush.im.android.api.model.UserInfo>']]"
			[global::Android.Runtime.Register (".ctor", "(JLjava/util/List;Ljava/util/List;)V", "")]
			public unsafe ReceiptDetails (long p0, global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> p1, global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Model.UserInfo> p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means the Java object already exists, as when Java itself
				// constructs a managed subclass and activates it, so construction stops and no
				// second Java instance is made.
				if (Handle != IntPtr.Zero)
					return;

				// Each managed list becomes a local JNI reference to a Java list before the call;
				// both are released in the finally block whether or not construction throws.
				IntPtr native_p1 = global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.UserInfo>.ToLocalJniHandle (p1);
				IntPtr native_p2 = global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.UserInfo>.ToLocalJniHandle (p2);
				try {
					// Argument order follows the signature (JLjava/util/List;Ljava/util/List;)V:
					// new ReceiptDetails(42, a, b) sends 42, then a, then b.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (native_p2);
					// StartCreateInstance creates the Java object for this.GetType(), which may be
					// a managed subclass; SetHandle takes over the returned local reference before
					// FinishCreateInstance completes construction, so the wrapper is already bound
					// when it ends.
					var __r = _members.InstanceMethods.StartCreateInstance ("(JLjava/util/List;Ljava/util/List;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(JLjava/util/List;Ljava/util/List;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
					// Keeps the managed lists reachable until the JNI call has finished, since
					// only their converted handles appear in the arguments.
					GC.KeepAlive (p1);
					GC.KeepAlive (p2);
				}
			}

			/// <summary>
			/// Cached delegate for the Java-to-managed getReceiptList path, built on first request
			/// and reused afterwards.
			/// </summary>
			static Delegate cb_getReceiptList;
#pragma warning disable 0169
			/// <summary>
			/// The runtime calls this connector when registering native methods;
			/// JNINativeWrapper.CreateDelegate wraps n_GetReceiptList so managed exceptions are
			/// handled at the JNI boundary.
			/// </summary>
			static Delegate GetGetReceiptListHandler ()
			{
				if (cb_getReceiptList == null)
					cb_getReceiptList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReceiptList);
				return cb_getReceiptList;
			}

			/// <summary>
			/// Native entry for Java calls to getReceiptList: finds the managed peer without taking
			/// ownership, reads the virtual property so overrides apply, and returns a fresh local
			/// reference to a Java list.
			/// </summary>
			static IntPtr n_GetReceiptList (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jpush.IM.Android.Api.Callback.GetReceiptDetailsCallback.ReceiptDetails __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetReceiptDetailsCallback.ReceiptDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.UserInfo>.ToLocalJniHandle (__this.ReceiptList);
			}
#pragma warning restore 0169

			static Delegate cb_getServerMsgID;
#pragma warning disable 0169
			static Delegate GetGetServerMsgIDHandler ()
			{
				if (cb_getServerMsgID == null)
					cb_getServerMsgID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetServerMsgID);
				return cb_getServerMsgID;
			}

			/// <summary>
			/// The long goes back to Java unchanged, so no handle conversion is needed.
			/// </summary>
			static long n_GetServerMsgID (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jpush.IM.Android.Api.Callback.GetReceiptDetailsCallback.ReceiptDetails __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetReceiptDetailsCallback.ReceiptDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ServerMsgID;
			}
#pragma warning restore 0169

			static Delegate cb_getUnreceiptList;
#pragma warning disable 0169
			static Delegate GetGetUnreceiptListHandler ()
			{
				if (cb_getUnreceiptList == null)
					cb_getUnreceiptList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnreceiptList);
				return cb_getUnreceiptList;
			}

			static IntPtr n_GetUnreceiptList (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Jpush.IM.Android.Api.Callback.GetReceiptDetailsCallback.ReceiptDetails __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetReceiptDetailsCallback.ReceiptDetails> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Model.UserInfo>.ToLocalJniHandle (__this.UnreceiptList);
			}
#pragma warning restore 0169
		}


		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lookup table for the callback class, used by the constructors and the two-argument
		/// GotResult; the Invoker keeps its own table for the abstract overload.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/api/callback/GetReceiptDetailsCallback", typeof (GetReceiptDetailsCallback));
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java callback reference; the Invoker reaches the base class through
		/// this constructor.
		/// </summary>
		protected GetReceiptDetailsCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetReceiptDetailsCallback']/constructor[@name='GetReceiptDetailsCallback' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe GetReceiptDetailsCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means Java already created the object and is activating a managed
			// subclass, so no new Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing this.GetType() gives a managed subclass a Java object of its own
				// registered type, so Java can dispatch gotResult back into its override.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetReceiptDetailsCallback']/constructor[@name='GetReceiptDetailsCallback' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
		protected unsafe GetReceiptDetailsCallback (bool p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Same creation sequence as the parameterless constructor, with the bool packed as
				// the single argument for signature (Z)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the two-argument gotResult path from Java; null until the connector
		/// first runs.
		/// </summary>
		static Delegate cb_gotResult_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGotResult_ILjava_lang_String_Handler ()
		{
			if (cb_gotResult_ILjava_lang_String_ == null)
				cb_gotResult_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_GotResult_ILjava_lang_String_);
			return cb_gotResult_ILjava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string into a managed string without taking the caller's reference, then
		/// invokes the virtual GotResult so any override receives it.
		/// </summary>
		static void n_GotResult_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::CN.Jpush.IM.Android.Api.Callback.GetReceiptDetailsCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetReceiptDetailsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GotResult (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_gotResult_ILjava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGotResult_ILjava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_gotResult_ILjava_lang_String_Ljava_util_List_ == null)
				cb_gotResult_ILjava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_GotResult_ILjava_lang_String_Ljava_util_List_);
			return cb_gotResult_ILjava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// Entry for the three-argument gotResult: the Java list is wrapped with DoNotTransfer
		/// because its reference belongs to the JNI caller, and the managed subclass's abstract
		/// GotResult then receives all three values.
		/// </summary>
		static void n_GotResult_ILjava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CN.Jpush.IM.Android.Api.Callback.GetReceiptDetailsCallback __this = global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Callback.GetReceiptDetailsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Callback.GetReceiptDetailsCallback.ReceiptDetails> p2 = global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Callback.GetReceiptDetailsCallback.ReceiptDetails>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GotResult (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetReceiptDetailsCallback']/method[@name='gotResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("gotResult", "(ILjava/lang/String;)V", "GetGotResult_ILjava_lang_String_Handler")]
		public override unsafe void GotResult (int p0, string p1)
		{
			// The managed string becomes a local Java string; the finally block deletes it even
			// when the call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// When a managed subclass calls this base implementation, the helper reaches the
				// Java method instead of looping back into the managed override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("gotResult.(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetReceiptDetailsCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;cn.jpush.im.android.api.callback.GetReceiptDetailsCallback.ReceiptDetails>']]"
		[global::Android.Runtime.Register ("gotResult", "(ILjava/lang/String;Ljava/util/List;)V", "GetGotResult_ILjava_lang_String_Ljava_util_List_Handler")]
		public abstract void GotResult (int p0, string p1, global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Callback.GetReceiptDetailsCallback.ReceiptDetails> p2);

	}

	[global::Android.Runtime.Register ("cn/jpush/im/android/api/callback/GetReceiptDetailsCallback", DoNotGenerateAcw=true)]
	internal class GetReceiptDetailsCallbackInvoker : GetReceiptDetailsCallback {
		public GetReceiptDetailsCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("cn/jpush/im/android/api/callback/GetReceiptDetailsCallback", typeof (GetReceiptDetailsCallbackInvoker));
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.jpush.im.android.api.callback']/class[@name='GetReceiptDetailsCallback']/method[@name='gotResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;cn.jpush.im.android.api.callback.GetReceiptDetailsCallback.ReceiptDetails>']]"
		[global::Android.Runtime.Register ("gotResult", "(ILjava/lang/String;Ljava/util/List;)V", "GetGotResult_ILjava_lang_String_Ljava_util_List_Handler")]
		public override unsafe void GotResult (int p0, string p1, global::System.Collections.Generic.IList<global::CN.Jpush.IM.Android.Api.Callback.GetReceiptDetailsCallback.ReceiptDetails> p2)
		{
			// String and list both become local references released in finally, and p2 is also
			// kept alive until the call completes.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::CN.Jpush.IM.Android.Api.Callback.GetReceiptDetailsCallback.ReceiptDetails>.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Abstract dispatch runs whatever Java class implements gotResult, since no
				// managed override exists on this path.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("gotResult.(ILjava/lang/String;Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p2);
			}
		}

	}
}
