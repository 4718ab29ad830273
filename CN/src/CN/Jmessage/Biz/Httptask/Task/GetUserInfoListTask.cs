/*
 * Lets managed code create and use a Java task class and its nested IDType enum through JNI. Each
 * constructor packs its arguments into a stack array of JNI values in signature order, creates the
 * Java object, binds the returned handle to this wrapper and then runs the Java constructor. The
 * appkey and type properties read and write the Java fields directly rather than through methods.
 * CreateUrl crosses in both directions: managed calls go to the Java virtual method, and Java
 * calls reach n_CreateUrl through the delegate cached by GetCreateUrlHandler, which then runs the
 * managed CreateUrl. All lookups go through the static _members table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace CN.Jmessage.Biz.Httptask.Task
{
	/// <summary>
	/// <para>the base class of Get UserInfo Task,and support create for url be implement by subclass</para>
	/// </summary>
	/// <java-name>
	/// cn/jmessage/biz/httptask/task/GetUserInfoListTask
	/// </java-name>
	[global::Android.Runtime.Register ("cn/jmessage/biz/httptask/task/GetUserInfoListTask", DoNotGenerateAcw=true)]
	public partial class GetUserInfoListTask : global::CN.Jmessage.Biz.Httptask.Task.AbstractTask {
		/// <summary>
		/// Returns the JNI class handle that _members resolved for this Java class, so every
		/// instance shares one class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's table rather than the parent's, so inherited lookup code resolves
		/// fields and methods against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the runtime this class's JNI handle as the threshold class it compares against
		/// when deciding how to dispatch calls on an instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by naming the managed type that corresponds to that Java
		/// class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer states whether this wrapper takes
		/// over the reference or leaves it with the caller.
		/// </summary>
		protected GetUserInfoListTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate for createUrl once it is built, so every later registration reuses
		/// the same instance.
		/// </summary>
		static Delegate cb_createUrl;
#pragma warning disable 0169
		static Delegate GetCreateUrlHandler ()
		{
			// The delegate is created on the first request only; later calls return the cached
			// value.
			if (cb_createUrl == null)
				cb_createUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateUrl);
			return cb_createUrl;
		}

		/// <summary>
		/// Entry point when Java calls createUrl on an object backed by a managed wrapper;
		/// DoNotTransfer leaves native__this owned by the JNI caller.
		/// </summary>
		static IntPtr n_CreateUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Jmessage.Biz.Httptask.Task.GetUserInfoListTask __this = global::Java.Lang.Object.GetObject<global::CN.Jmessage.Biz.Httptask.Task.GetUserInfoListTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed CreateUrl result is turned into a new Java string reference that is
			// handed back as the Java return value.
			return JNIEnv.NewString (__this.CreateUrl ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to the Java field appkey; the key "appkey.Ljava/lang/String;" names the field and
		/// its JNI type together.
		/// </summary>
		[Register ("appkey")]
		protected string Appkey {
			get {
				// GetObjectValue yields a local reference; TransferLocalRef lets GetString release
				// it after the string is copied out.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("appkey.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The new Java string only has to live until the field is set, because the field
				// keeps its own reference; the finally block frees the local one.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("appkey.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps to the Java field type, which holds one of the IDType constants and uses the same
		/// get/set pattern as Appkey.
		/// </summary>
		[Register ("type")]
		protected GetUserInfoListTask.IDType Type {
			get {
				return global::Java.Lang.Object.GetObject<CN.Jmessage.Biz.Httptask.Task.GetUserInfoListTask.IDType> (_members.InstanceFields.GetObjectValue ("type.Lcn/jmessage/biz/httptask/task/GetUserInfoListTask$IDType;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Takes a local JNI reference to the enum's Java object so it can be stored in the
				// field, and deletes it in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("type.Lcn/jmessage/biz/httptask/task/GetUserInfoListTask$IDType;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Built once per class from the JNI class name and the managed type; every field and
		/// method key in this class is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/biz/httptask/task/GetUserInfoListTask", typeof (global::CN.Jmessage.Biz.Httptask.Task.GetUserInfoListTask));

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Lcn/jpush/im/api/BasicCallback;Z)V", "")]
		protected unsafe GetUserInfoListTask (global::CN.Jpush.IM.Api.BasicCallback p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object first and this
			// constructor runs only to attach to it; making a second Java instance would split the
			// pair.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots match the "(BasicCallback, boolean)" signature, and their order must
				// follow it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null callback is passed as a null Java reference instead of failing.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// GetType() is passed so a managed subclass gets its own Java class instantiated,
				// not always the base one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcn/jpush/im/api/BasicCallback;Z)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance so the Java constructor runs
				// with this wrapper already attached.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcn/jpush/im/api/BasicCallback;Z)V", this, __args);
			} finally {
				// Keeps the callback wrapper alive until the Java constructor has finished using
				// its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Ljava/util/List;Lcn/jmessage/biz/httptask/task/GetUserInfoListTask$IDType;Lcn/jpush/im/android/api/callback/GetUserInfoListCallback;Z)V", "")]
		public unsafe GetUserInfoListTask (global::System.Collections.Generic.IList<global::Java.Lang.Object> p0, global::CN.Jmessage.Biz.Httptask.Task.GetUserInfoListTask.IDType p1, global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback p2, bool p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object already exists for this wrapper, as in the other
			// constructors.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed list into a Java list local reference, which the finally block
			// deletes once the constructor returns.
			var native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				// The IDType constant is passed by its Java handle; null becomes a null reference.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Lcn/jmessage/biz/httptask/task/GetUserInfoListTask$IDType;Lcn/jpush/im/android/api/callback/GetUserInfoListCallback;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Lcn/jmessage/biz/httptask/task/GetUserInfoListTask$IDType;Lcn/jpush/im/android/api/callback/GetUserInfoListCallback;Z)V", this, __args);
			} finally {
				// Only the list needs an explicit delete; p1 and p2 were passed by their existing
				// handles, so keeping them alive is enough.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Ljava/util/List;Ljava/lang/String;Lcn/jpush/im/android/api/callback/GetUserInfoListCallback;Z)V", "")]
		public unsafe GetUserInfoListTask (global::System.Collections.Generic.IList<global::Java.Lang.Object> p0, string p1, global::CN.Jpush.IM.Android.Api.Callback.GetUserInfoListCallback p2, bool p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same steps as the IDType constructor, but the second argument is a plain Java
			// string.
			var native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (p0);
			// The string becomes a new local reference that this constructor owns and must free.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/lang/String;Lcn/jpush/im/android/api/callback/GetUserInfoListCallback;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/lang/String;Lcn/jpush/im/android/api/callback/GetUserInfoListCallback;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// p1 is a managed string with no Java peer, so freeing native_p1 is all it needs
				// and it takes no KeepAlive.
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		/// <java-name>
		/// createUrl
		/// </java-name>
		[Register ("createUrl", "()Ljava/lang/String;", "GetCreateUrlHandler")]
		protected virtual unsafe string CreateUrl ()
		{
			// The key joins the method name and its JNI signature, which _members uses to find the
			// method.
			const string __id = "createUrl.()Ljava/lang/String;";
			try {
				// Virtual dispatch lets a Java override of createUrl run instead of the base body.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string and releases its local reference in one step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>
		/// cn/jmessage/biz/httptask/task/GetUserInfoListTask$IDType
		/// </java-name>
		[global::Android.Runtime.Register ("cn/jmessage/biz/httptask/task/GetUserInfoListTask$IDType", DoNotGenerateAcw=true)]
		public sealed partial class IDType : global::Java.Lang.Enum {
			/// <summary>
			/// The nested enum has its own class handle, separate from the outer task class.
			/// </summary>
			internal new static IntPtr class_ref {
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
			/// Wraps an existing enum object; constants are reached through the static properties,
			/// not through this constructor.
			/// </summary>
			internal IDType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Every read fetches the Java static field again and maps it to its managed wrapper.
			/// </summary>
			[Register ("cross")]
			public static CN.Jmessage.Biz.Httptask.Task.GetUserInfoListTask.IDType Cross {
				get {
					const string __id = "cross.Lcn/jmessage/biz/httptask/task/GetUserInfoListTask$IDType;";
            		return global::Java.Lang.Object.GetObject<CN.Jmessage.Biz.Httptask.Task.GetUserInfoListTask.IDType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("uid")]
			public static CN.Jmessage.Biz.Httptask.Task.GetUserInfoListTask.IDType Uid {
				get {
					const string __id = "uid.Lcn/jmessage/biz/httptask/task/GetUserInfoListTask$IDType;";
            		return global::Java.Lang.Object.GetObject<CN.Jmessage.Biz.Httptask.Task.GetUserInfoListTask.IDType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("username")]
			public static CN.Jmessage.Biz.Httptask.Task.GetUserInfoListTask.IDType Username {
				get {
					const string __id = "username.Lcn/jmessage/biz/httptask/task/GetUserInfoListTask$IDType;";
            		return global::Java.Lang.Object.GetObject<CN.Jmessage.Biz.Httptask.Task.GetUserInfoListTask.IDType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// The table is keyed by the nested class's JNI name, with the "$" form Java uses for
			/// inner types.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/biz/httptask/task/GetUserInfoListTask$IDType", typeof (global::CN.Jmessage.Biz.Httptask.Task.GetUserInfoListTask.IDType));

			/// <summary>
			/// Looks up a constant by its exact Java name, as in "uid"; Java's enum valueOf throws
			/// for a name it does not know.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcn/jmessage/biz/httptask/task/GetUserInfoListTask$IDType;", "")]
			public static unsafe CN.Jmessage.Biz.Httptask.Task.GetUserInfoListTask.IDType ValueOf (string p0)
			{
				var native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcn/jmessage/biz/httptask/task/GetUserInfoListTask$IDType;", __args);
					return global::Java.Lang.Object.GetObject<CN.Jmessage.Biz.Httptask.Task.GetUserInfoListTask.IDType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			/// <summary>
			/// Returns the constants in Java declaration order as a new managed array.
			/// </summary>
			[Register ("values", "()[Lcn/jmessage/biz/httptask/task/GetUserInfoListTask$IDType;", "")]
			public static unsafe CN.Jmessage.Biz.Httptask.Task.GetUserInfoListTask.IDType[] Values ()
			{
				const string __id = "values.()[Lcn/jmessage/biz/httptask/task/GetUserInfoListTask$IDType;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray copies the Java array into managed wrappers and frees the array's
					// local reference.
					return (CN.Jmessage.Biz.Httptask.Task.GetUserInfoListTask.IDType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (CN.Jmessage.Biz.Httptask.Task.GetUserInfoListTask.IDType));
				} finally {
				}
			}

		}
	}
}
