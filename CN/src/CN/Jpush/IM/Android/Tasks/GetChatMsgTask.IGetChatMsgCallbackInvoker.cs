/*
 * Gives managed code a typed view of a Java callback object whose one method is gotResult(int,
 * String, Map), and lets a managed implementation of that callback receive calls from Java. When
 * Java hands such an object to managed code, the invoker first checks the object's class. It then
 * keeps a global reference to that class and forwards managed GotResult calls to Java through a
 * method ID it looks up on first use. In the other direction, Java calls through the handler named
 * in the interface's Register attribute, which unwraps the raw handles and calls the managed
 * GotResult.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Tasks {
	public partial class GetChatMsgTask {
		[global::Android.Runtime.RegisterAttribute ("cn/jpush/im/android/tasks/GetChatMsgTask$GetChatMsgCallback", DoNotGenerateAcw=true)]
		internal class IGetChatMsgCallbackInvoker : global::Java.Lang.Object, global::CN.Jpush.IM.Android.Tasks.GetChatMsgTask.IGetChatMsgCallback {
			/// <summary>
			/// Class of the callback interface itself. Only Validate uses it, to test that an
			/// incoming object implements the interface; class_ref below holds the object's own
			/// runtime class instead.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			IntPtr class_ref;

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static global::CN.Jpush.IM.Android.Tasks.GetChatMsgTask.IGetChatMsgCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Tasks.GetChatMsgTask.IGetChatMsgCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before the handle is stored. An object of the
			/// wrong Java class is therefore rejected with an InvalidCastException naming both
			/// classes, and never becomes a wrapper.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "cn.jpush.im.android.tasks.GetChatMsgTask.GetChatMsgCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference taken in the constructor and zeroes the field, so
			/// a second Dispose skips the delete. Base cleanup runs last.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IGetChatMsgCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that lasts only for the current JNI
				// frame. It is promoted to a global reference that lives as long as the wrapper,
				// and the local one is deleted at once.
				var lrefClass = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (lrefClass);
				JNIEnv.DeleteLocalRef (lrefClass);
			}

			static Delegate cb_gotResult_ILjava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the interface's Register attribute. It builds the native-callable
			/// delegate on the first request and keeps it in the static field, so every later
			/// request returns the same delegate.
			/// </summary>
			static Delegate GetGotResult_ILjava_lang_String_Ljava_util_Map_Handler ()
			{
				if (cb_gotResult_ILjava_lang_String_Ljava_util_Map_ == null)
					cb_gotResult_ILjava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_GotResult_ILjava_lang_String_Ljava_util_Map_);
				return cb_gotResult_ILjava_lang_String_Ljava_util_Map_;
			}

			static void n_GotResult_ILjava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
			{
				// Every handle here stays owned by the Java caller (DoNotTransfer), and the Java
				// Map is exposed to the managed method as a string-to-ConvEntity dictionary.
				var __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Tasks.GetChatMsgTask.IGetChatMsgCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				var p2 = global::Android.Runtime.JavaDictionary<string, global::CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng.ConvEntity>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.GotResult (p0, p1, p2);
			}
#pragma warning restore 0169

			IntPtr id_gotResult_ILjava_lang_String_Ljava_util_Map_;
			public unsafe void GotResult (int p0, string p1, global::System.Collections.Generic.IDictionary<string, global::CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng.ConvEntity> p2)
			{
				// The method ID is resolved against this object's own class on the first call and
				// cached per instance. p1 and p2 become new local references, which are deleted
				// once the Java call returns.
				if (id_gotResult_ILjava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
					id_gotResult_ILjava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "gotResult", "(ILjava/lang/String;Ljava/util/Map;)V");
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JavaDictionary<string, global::CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng.ConvEntity>.ToLocalJniHandle (p2);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallVoidMethod (Handle, id_gotResult_ILjava_lang_String_Ljava_util_Map_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}

			internal static readonly JniPeerMembers _members = new JniPeerMembers ("cn/jpush/im/android/tasks/GetChatMsgTask$GetChatMsgCallback", typeof (IGetChatMsgCallbackInvoker));
		}

		[global::Android.Runtime.Register ("cn/jpush/im/android/tasks/GetChatMsgTask$GetChatMsgCallback", "", "CN.Jpush.IM.Android.Tasks.GetChatMsgTask/IGetChatMsgCallbackInvoker")]
		public interface IGetChatMsgCallback : IJavaObject, IDisposable {
			/// <summary>
			/// The connector string names both the handler method and the PrivoTra.Droid assembly;
			/// renaming either breaks dispatch from Java to managed implementations.
			/// </summary>
			[global::Android.Runtime.Register ("gotResult", "(ILjava/lang/String;Ljava/util/Map;)V", "GetGotResult_ILjava_lang_String_Ljava_util_Map_Handler:CN.Jpush.IM.Android.Tasks.GetChatMsgTask/IGetChatMsgCallbackInvoker, PrivoTra.Droid")]
			void GotResult (int p0, string p1, global::System.Collections.Generic.IDictionary<string, global::CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng.ConvEntity> p2);
		}
	}
}
