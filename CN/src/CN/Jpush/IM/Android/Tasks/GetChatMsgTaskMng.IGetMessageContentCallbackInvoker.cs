/*
 * Lets managed code call a Java callback object whose single method is gotResult(int, String,
 * ConvEntity), and lets Java call a managed implementation of it. An incoming Java object is
 * checked against the interface's class, and a global reference to its runtime class is kept for
 * the wrapper's lifetime. Managed calls go to Java through a method ID resolved on first use. Java
 * calls arrive through the handler named in the Register attribute, which turns the handles back
 * into managed values. Unlike the map-based callback, the third argument travels as an existing
 * Java object handle rather than a newly built reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.IM.Android.Tasks {
	public partial class GetChatMsgTaskMng {
		[global::Android.Runtime.RegisterAttribute ("cn/jpush/im/android/tasks/GetChatMsgTaskMng$GetMessageContentCallback", DoNotGenerateAcw=true)]
		internal class IGetMessageContentCallbackInvoker : global::Java.Lang.Object, global::CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng.IGetMessageContentCallback {
			/// <summary>
			/// Java class of the callback interface. Validate tests incoming objects against it;
			/// class_ref is the object's concrete class.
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

			public static global::CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng.IGetMessageContentCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng.IGetMessageContentCallback> (handle, transfer);
			}

			/// <summary>
			/// Checked before the base constructor keeps the handle. If the Java object does not
			/// implement the interface, an InvalidCastException is thrown that names the actual
			/// class and the expected one.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "cn.jpush.im.android.tasks.GetChatMsgTaskMng.GetMessageContentCallback"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference and clears the field, so calling Dispose again
			/// does not delete it twice. Base disposal follows.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class to a global reference, because the local reference from
			/// GetObjectClass stops being valid after this JNI frame. The local reference is then
			/// freed.
			/// </summary>
			public IGetMessageContentCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				var lrefClass = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (lrefClass);
				JNIEnv.DeleteLocalRef (lrefClass);
			}

			static Delegate cb_gotResult_ILjava_lang_String_Lcn_jpush_im_android_tasks_GetChatMsgTaskMng_ConvEntity_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for Java-to-managed calls. It creates the wrapping delegate once and
			/// returns the stored one on each later request.
			/// </summary>
			static Delegate GetGotResult_ILjava_lang_String_Lcn_jpush_im_android_tasks_GetChatMsgTaskMng_ConvEntity_Handler ()
			{
				if (cb_gotResult_ILjava_lang_String_Lcn_jpush_im_android_tasks_GetChatMsgTaskMng_ConvEntity_ == null)
					cb_gotResult_ILjava_lang_String_Lcn_jpush_im_android_tasks_GetChatMsgTaskMng_ConvEntity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_GotResult_ILjava_lang_String_Lcn_jpush_im_android_tasks_GetChatMsgTaskMng_ConvEntity_);
				return cb_gotResult_ILjava_lang_String_Lcn_jpush_im_android_tasks_GetChatMsgTaskMng_ConvEntity_;
			}

			static void n_GotResult_ILjava_lang_String_Lcn_jpush_im_android_tasks_GetChatMsgTaskMng_ConvEntity_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
			{
				// The ConvEntity argument is looked up as the managed wrapper of its Java object
				// without taking ownership, so a null from Java arrives as null.
				var __this = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng.IGetMessageContentCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				var p2 = global::Java.Lang.Object.GetObject<CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng.ConvEntity> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.GotResult (p0, p1, p2);
			}
#pragma warning restore 0169

			IntPtr id_gotResult_ILjava_lang_String_Lcn_jpush_im_android_tasks_GetChatMsgTaskMng_ConvEntity_;
			public unsafe void GotResult (int p0, string p1, global::CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng.ConvEntity p2)
			{
				// Only p1 is a new local reference here, so only p1 is deleted after the call. p2
				// passes its existing handle, or IntPtr.Zero when it is null, and stays owned by
				// its wrapper.
				if (id_gotResult_ILjava_lang_String_Lcn_jpush_im_android_tasks_GetChatMsgTaskMng_ConvEntity_ == IntPtr.Zero)
					id_gotResult_ILjava_lang_String_Lcn_jpush_im_android_tasks_GetChatMsgTaskMng_ConvEntity_ = JNIEnv.GetMethodID (class_ref, "gotResult", "(ILjava/lang/String;Lcn/jpush/im/android/tasks/GetChatMsgTaskMng$ConvEntity;)V");
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2 == null ? IntPtr.Zero : p2.Handle);
				JNIEnv.CallVoidMethod (Handle, id_gotResult_ILjava_lang_String_Lcn_jpush_im_android_tasks_GetChatMsgTaskMng_ConvEntity_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			internal static readonly JniPeerMembers _members = new JniPeerMembers ("cn/jpush/im/android/tasks/GetChatMsgTaskMng$GetMessageContentCallback", typeof (IGetMessageContentCallbackInvoker));
		}

		[global::Android.Runtime.Register ("cn/jpush/im/android/tasks/GetChatMsgTaskMng$GetMessageContentCallback", "", "CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng/IGetMessageContentCallbackInvoker")]
		public interface IGetMessageContentCallback : IJavaObject, IDisposable {
			/// <summary>
			/// The connector names the handler method and the PrivoTra.Droid assembly. Both must
			/// match for Java to call a managed implementation.
			/// </summary>
			[global::Android.Runtime.Register ("gotResult", "(ILjava/lang/String;Lcn/jpush/im/android/tasks/GetChatMsgTaskMng$ConvEntity;)V", "GetGotResult_ILjava_lang_String_Lcn_jpush_im_android_tasks_GetChatMsgTaskMng_ConvEntity_Handler:CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng/IGetMessageContentCallbackInvoker, PrivoTra.Droid")]
			void GotResult (int p0, string p1, global::CN.Jpush.IM.Android.Tasks.GetChatMsgTaskMng.ConvEntity p2);
		}
	}
}
