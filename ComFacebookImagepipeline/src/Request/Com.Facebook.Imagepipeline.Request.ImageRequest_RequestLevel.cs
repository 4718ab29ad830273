/*
 * Wraps the Java enum RequestLevel nested in ImageRequest. Four static properties read its
 * constants through lazily resolved field IDs, and Value reads each constant's integer through
 * getValue. GetMax, ValueOf and Values forward to the enum's static methods, and every JNI lookup
 * here resolves against this class's own class_ref.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Request
{
    public partial class ImageRequest
    {
		[Register("com/facebook/imagepipeline/request/ImageRequest$RequestLevel", DoNotGenerateAcw = true)]
		public sealed class RequestLevel : Java.Lang.Enum
		{
			/// <summary>
			/// Each constant property caches only its field ID. The static field is read and
			/// wrapped anew on every access, with the wrapper owning the returned local reference.
			/// </summary>
			static IntPtr BITMAP_MEMORY_CACHE_jfieldId;

			[Register("BITMAP_MEMORY_CACHE")]
			public static RequestLevel BitmapMemoryCache
			{
				get
				{
					if (BITMAP_MEMORY_CACHE_jfieldId == IntPtr.Zero)
						BITMAP_MEMORY_CACHE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "BITMAP_MEMORY_CACHE", "Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;");
					IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, BITMAP_MEMORY_CACHE_jfieldId);
					return Java.Lang.Object.GetObject<RequestLevel>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr DISK_CACHE_jfieldId;

			[Register("DISK_CACHE")]
			public static RequestLevel DiskCache
			{
				get
				{
					if (DISK_CACHE_jfieldId == IntPtr.Zero)
						DISK_CACHE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "DISK_CACHE", "Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;");
					IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, DISK_CACHE_jfieldId);
					return Java.Lang.Object.GetObject<RequestLevel>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ENCODED_MEMORY_CACHE_jfieldId;

			[Register("ENCODED_MEMORY_CACHE")]
			public static RequestLevel EncodedMemoryCache
			{
				get
				{
					if (ENCODED_MEMORY_CACHE_jfieldId == IntPtr.Zero)
						ENCODED_MEMORY_CACHE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ENCODED_MEMORY_CACHE", "Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;");
					IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, ENCODED_MEMORY_CACHE_jfieldId);
					return Java.Lang.Object.GetObject<RequestLevel>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr FULL_FETCH_jfieldId;

			[Register("FULL_FETCH")]
			public static RequestLevel FullFetch
			{
				get
				{
					if (FULL_FETCH_jfieldId == IntPtr.Zero)
						FULL_FETCH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FULL_FETCH", "Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;");
					IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, FULL_FETCH_jfieldId);
					return Java.Lang.Object.GetObject<RequestLevel>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Hides the same-named members it would otherwise reach, so that the field and method
			/// IDs below are resolved on the RequestLevel Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;

			internal static new IntPtr class_ref
			{
				get { return JNIEnv.FindClass("com/facebook/imagepipeline/request/ImageRequest$RequestLevel", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return typeof(RequestLevel); }
			}

			internal RequestLevel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// One method ID serves every constant, since getValue is looked up on the class rather
			/// than per object.
			/// </summary>
			static IntPtr id_getValue;

			/// <summary>
			/// Because the class is sealed, Value has no subclass to dispatch for and always makes
			/// a plain virtual call through the cached ID; the integer is passed through unchanged.
			/// </summary>
			public int Value
			{
				[Register("getValue", "()I", "GetGetValueHandler")]
				get
				{
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID(class_ref, "getValue", "()I");
					return JNIEnv.CallIntMethod(Handle, id_getValue);
				}
			}

			static IntPtr id_getMax_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_;

			/// <summary>
			/// Passes both levels to the Java static getMax and wraps the constant it returns, with
			/// the wrapper owning the returned local reference.
			/// </summary>
			[Register("getMax", "(Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;)Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;", "")]
			public static unsafe RequestLevel GetMax(RequestLevel requestLevel1, RequestLevel requestLevel2)
			{
				if (id_getMax_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ == IntPtr.Zero)
					id_getMax_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_ = JNIEnv.GetStaticMethodID(class_ref, "getMax", "(Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;)Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;");
				// Argument order follows the Java signature: requestLevel1 goes in slot 0 and
				// requestLevel2 in slot 1.
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(requestLevel1);
				__args[1] = new JValue(requestLevel2);
				return Java.Lang.Object.GetObject<RequestLevel>(JNIEnv.CallStaticObjectMethod(class_ref, id_getMax_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_Lcom_facebook_imagepipeline_request_ImageRequest_RequestLevel_, __args), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_valueOf_Ljava_lang_String_;

			/// <summary>
			/// Looks a constant up by name through the enum's static valueOf. The Java string for
			/// name is a local reference that is released in the finally block even when Java
			/// throws for an unknown name.
			/// </summary>
			[Register("valueOf", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;", "")]
			public static unsafe RequestLevel ValueOf(string name)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;");
				IntPtr native_name = JNIEnv.NewString(name);
				try
				{
					JValue* __args = stackalloc JValue[1];
					__args[0] = new JValue(native_name);
					return Java.Lang.Object.GetObject<RequestLevel>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_name);
				}
			}

			static IntPtr id_values;

			/// <summary>
			/// Converts the Java array returned by values into a RequestLevel[]. Each call builds a
			/// new managed array, so changing it does not affect the enum's constants.
			/// </summary>
			[Register("values", "()[Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;", "")]
			public static RequestLevel[] Values()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;");
				return (RequestLevel[])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(RequestLevel));
			}
		}
    }
}
