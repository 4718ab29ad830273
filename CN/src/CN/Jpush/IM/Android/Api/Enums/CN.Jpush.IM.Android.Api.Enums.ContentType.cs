/*
 * Exposes the Java enum of message content kinds to C# as a sealed wrapper whose static properties
 * each read one Java enum constant, so every value comes from the Java side rather than from
 * managed constants. All members go through the shared _members table, which resolves the Java
 * class and caches field and method IDs under the "name.signature" keys used below. Get, ValueOf
 * and Values call the Java static methods of the same names and wrap what they return. Only code
 * in this assembly, such as the runtime's wrapping path, can create instances, through the
 * internal handle constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace CN.Jpush.IM.Android.Api.Enums {
	[global::Android.Runtime.RegisterAttribute ("cn/jpush/im/android/api/enums/ContentType", DoNotGenerateAcw=true)]
	public sealed class ContentType : global::Java.Lang.Enum {
		/// <summary>
		/// Each constant property does a fresh JNI static field read on every access, since nothing
		/// here caches the result. TransferLocalRef hands the returned local reference to the
		/// wrapper so it is not leaked. The same pattern holds for every constant below.
		/// </summary>
		[Register ("custom")]
		public static global::CN.Jpush.IM.Android.Api.Enums.ContentType Custom {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Enums.ContentType> (_members.StaticFields.GetObjectValue ("custom.Lcn/jpush/im/android/api/enums/ContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("eventNotification")]
		public static global::CN.Jpush.IM.Android.Api.Enums.ContentType EventNotification {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Enums.ContentType> (_members.StaticFields.GetObjectValue ("eventNotification.Lcn/jpush/im/android/api/enums/ContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("file")]
		public static global::CN.Jpush.IM.Android.Api.Enums.ContentType File {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Enums.ContentType> (_members.StaticFields.GetObjectValue ("file.Lcn/jpush/im/android/api/enums/ContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("image")]
		public static global::CN.Jpush.IM.Android.Api.Enums.ContentType Image {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Enums.ContentType> (_members.StaticFields.GetObjectValue ("image.Lcn/jpush/im/android/api/enums/ContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("location")]
		public static global::CN.Jpush.IM.Android.Api.Enums.ContentType Location {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Enums.ContentType> (_members.StaticFields.GetObjectValue ("location.Lcn/jpush/im/android/api/enums/ContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("prompt")]
		public static global::CN.Jpush.IM.Android.Api.Enums.ContentType Prompt {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Enums.ContentType> (_members.StaticFields.GetObjectValue ("prompt.Lcn/jpush/im/android/api/enums/ContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("text")]
		public static global::CN.Jpush.IM.Android.Api.Enums.ContentType Text {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Enums.ContentType> (_members.StaticFields.GetObjectValue ("text.Lcn/jpush/im/android/api/enums/ContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("unknown")]
		public static global::CN.Jpush.IM.Android.Api.Enums.ContentType Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Enums.ContentType> (_members.StaticFields.GetObjectValue ("unknown.Lcn/jpush/im/android/api/enums/ContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("video")]
		public static global::CN.Jpush.IM.Android.Api.Enums.ContentType Video {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Enums.ContentType> (_members.StaticFields.GetObjectValue ("video.Lcn/jpush/im/android/api/enums/ContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("voice")]
		public static global::CN.Jpush.IM.Android.Api.Enums.ContentType Voice {
			get {
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Enums.ContentType> (_members.StaticFields.GetObjectValue ("voice.Lcn/jpush/im/android/api/enums/ContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Being static readonly, _members is set in the type initializer before any member runs.
		/// Its Java class path must match the Register attribute on the class, since both name the
		/// same Java type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("cn/jpush/im/android/api/enums/ContentType", typeof (ContentType));

		/// <summary>
		/// Raw JNI handle of the Java enum class, available to code in this assembly for direct JNI
		/// work.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper stands for. Both come from _members, so they stay in step with the registered
		/// class name.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes over the
		/// caller's reference or keeps its own.
		/// </summary>
		internal ContentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Passes the integer to the Java static get(int) and wraps the constant it returns. What
		/// an integer with no matching constant yields is decided on the Java side.
		/// </summary>
		[Register ("get", "(I)Lcn/jpush/im/android/api/enums/ContentType;", "")]
		public static unsafe global::CN.Jpush.IM.Android.Api.Enums.ContentType Get (int p0)
		{
			const string __id = "get.(I)Lcn/jpush/im/android/api/enums/ContentType;";
			try {
				// The single argument lives in stack memory only for the duration of the call,
				// which is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Enums.ContentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Looks a constant up by its exact Java name; for example "text" returns the same constant
		/// as the Text property. Under the usual Java enum rules, a name with no constant raises
		/// IllegalArgumentException from Java.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcn/jpush/im/android/api/enums/ContentType;", "")]
		public static unsafe global::CN.Jpush.IM.Android.Api.Enums.ContentType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcn/jpush/im/android/api/enums/ContentType;";
			// The managed string is copied into a new Java string. Its local reference is released
			// in finally even when the Java call throws, so references do not pile up on threads
			// that stay in managed code.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CN.Jpush.IM.Android.Api.Enums.ContentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcn/jpush/im/android/api/enums/ContentType;", "")]
		public static unsafe global::CN.Jpush.IM.Android.Api.Enums.ContentType[] Values ()
		{
			const string __id = "values.()[Lcn/jpush/im/android/api/enums/ContentType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray turns the returned Java array into a managed ContentType array in the
				// Java declaration order and takes ownership of the local reference.
				return (global::CN.Jpush.IM.Android.Api.Enums.ContentType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CN.Jpush.IM.Android.Api.Enums.ContentType));
			} finally {
			}
		}
	}
}
