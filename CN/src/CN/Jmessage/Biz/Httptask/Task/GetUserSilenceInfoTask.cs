/*
 * Exposes a Java task built from a nested Type enum, two long values, a RequestCallback and a
 * boolean flag, along with that enum's GROUP and CHAT_ROOM constants. The constructor packs its
 * arguments in JNI signature order, creates the Java object, binds the handle and then runs the
 * Java constructor. The enum wrapper reads its constants from Java static fields and forwards
 * valueOf and values to Java.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace CN.Jmessage.Biz.Httptask.Task
{
	/// <java-name>
	/// cn/jmessage/biz/httptask/task/GetUserSilenceInfoTask
	/// </java-name>
	[global::Android.Runtime.Register ("cn/jmessage/biz/httptask/task/GetUserSilenceInfoTask", DoNotGenerateAcw=true)]
	public partial class GetUserSilenceInfoTask : global::CN.Jmessage.Biz.Httptask.Task.AbstractTask {
		/// <summary>
		/// Returns the JNI class handle that _members resolved for this task class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points inherited lookup code at this class's table.
		/// </summary>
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
		/// Wraps an existing Java reference under the ownership rule given by transfer.
		/// </summary>
		protected GetUserSilenceInfoTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolved once; the constructor signature below is looked up against this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/biz/httptask/task/GetUserSilenceInfoTask", typeof (global::CN.Jmessage.Biz.Httptask.Task.GetUserSilenceInfoTask));

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Lcn/jmessage/biz/httptask/task/GetUserSilenceInfoTask$Type;JJLcn/jpush/im/android/api/callback/RequestCallback;Z)V", "")]
		public unsafe GetUserSilenceInfoTask (global::CN.Jmessage.Biz.Httptask.Task.GetUserSilenceInfoTask.Type p0, long p1, long p2, global::CN.Jpush.IM.Android.Api.Callback.RequestCallback p3, bool p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object already exists for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Five slots match "(Type, long, long, RequestCallback, boolean)"; changing the
				// order would misplace the arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null Type is passed as a null Java reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (p4);
				// GetType() lets a managed subclass instantiate its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcn/jmessage/biz/httptask/task/GetUserSilenceInfoTask$Type;JJLcn/jpush/im/android/api/callback/RequestCallback;Z)V", GetType (), __args);
				// The handle is bound before the Java constructor runs so the wrapper is already
				// attached during it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcn/jmessage/biz/httptask/task/GetUserSilenceInfoTask$Type;JJLcn/jpush/im/android/api/callback/RequestCallback;Z)V", this, __args);
			} finally {
				// The enum and callback wrappers stay alive until the Java call has finished with
				// their handles; the long and boolean values need nothing.
				GC.KeepAlive (p0);
				GC.KeepAlive (p3);
			}
		}

		/// <java-name>
		/// cn/jmessage/biz/httptask/task/GetUserSilenceInfoTask$Type
		/// </java-name>
		[global::Android.Runtime.Register ("cn/jmessage/biz/httptask/task/GetUserSilenceInfoTask$Type", DoNotGenerateAcw=true)]
		public sealed partial class Type : global::Java.Lang.Enum {
			/// <summary>
			/// The nested enum keeps its own class handle, separate from the outer task.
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
			/// Wraps an existing enum object; the constants come from the static properties.
			/// </summary>
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Reads the Java static field CHAT_ROOM on every access and maps it to its managed
			/// wrapper.
			/// </summary>
			[Register ("CHAT_ROOM")]
			public static CN.Jmessage.Biz.Httptask.Task.GetUserSilenceInfoTask.Type ChatRoom {
				get {
					const string __id = "CHAT_ROOM.Lcn/jmessage/biz/httptask/task/GetUserSilenceInfoTask$Type;";
            		return global::Java.Lang.Object.GetObject<CN.Jmessage.Biz.Httptask.Task.GetUserSilenceInfoTask.Type> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same access pattern as ChatRoom, for the GROUP constant.
			/// </summary>
			[Register ("GROUP")]
			public static CN.Jmessage.Biz.Httptask.Task.GetUserSilenceInfoTask.Type Group {
				get {
					const string __id = "GROUP.Lcn/jmessage/biz/httptask/task/GetUserSilenceInfoTask$Type;";
            		return global::Java.Lang.Object.GetObject<CN.Jmessage.Biz.Httptask.Task.GetUserSilenceInfoTask.Type> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Keyed by the inner class name with "$", which is how Java names nested types.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jmessage/biz/httptask/task/GetUserSilenceInfoTask$Type", typeof (global::CN.Jmessage.Biz.Httptask.Task.GetUserSilenceInfoTask.Type));

			/// <summary>
			/// Forwards an exact constant name such as "GROUP" to Java, which throws for an unknown
			/// name.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcn/jmessage/biz/httptask/task/GetUserSilenceInfoTask$Type;", "")]
			public static unsafe CN.Jmessage.Biz.Httptask.Task.GetUserSilenceInfoTask.Type ValueOf (string p0)
			{
				// The name becomes a local Java string that is freed once valueOf returns.
				var native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcn/jmessage/biz/httptask/task/GetUserSilenceInfoTask$Type;", __args);
					return global::Java.Lang.Object.GetObject<CN.Jmessage.Biz.Httptask.Task.GetUserSilenceInfoTask.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			/// <summary>
			/// Returns both constants in Java declaration order as a new managed array.
			/// </summary>
			[Register ("values", "()[Lcn/jmessage/biz/httptask/task/GetUserSilenceInfoTask$Type;", "")]
			public static unsafe CN.Jmessage.Biz.Httptask.Task.GetUserSilenceInfoTask.Type[] Values ()
			{
				const string __id = "values.()[Lcn/jmessage/biz/httptask/task/GetUserSilenceInfoTask$Type;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray copies the Java array into managed wrappers and releases its local
					// reference.
					return (CN.Jmessage.Biz.Httptask.Task.GetUserSilenceInfoTask.Type[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (CN.Jmessage.Biz.Httptask.Task.GetUserSilenceInfoTask.Type));
				} finally {
				}
			}

		}
	}
}
