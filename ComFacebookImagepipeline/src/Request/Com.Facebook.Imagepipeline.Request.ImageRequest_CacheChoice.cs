/*
 * Wraps the Java enum nested in ImageRequest as a sealed managed class whose static properties
 * read the enum constants through JNI field IDs. ValueOf and Values call the enum's static
 * methods, and every lookup goes through this class's own class reference.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Request
{
    public partial class ImageRequest
    {
		[Register("com/facebook/imagepipeline/request/ImageRequest$CacheChoice", DoNotGenerateAcw = true)]
		public sealed class CacheChoice : Java.Lang.Enum
		{
			/// <summary>
			/// Field ID for the DEFAULT constant, resolved on first access. The field value itself
			/// is read and wrapped again on every access of Default.
			/// </summary>
			static IntPtr DEFAULT_jfieldId;

			[Register("DEFAULT")]
			public static CacheChoice Default
			{
				get
				{
					if (DEFAULT_jfieldId == IntPtr.Zero)
						DEFAULT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "DEFAULT", "Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;");
					IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, DEFAULT_jfieldId);
					return Java.Lang.Object.GetObject<CacheChoice>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SMALL_jfieldId;

			[Register("SMALL")]
			public static CacheChoice Small
			{
				get
				{
					if (SMALL_jfieldId == IntPtr.Zero)
						SMALL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "SMALL", "Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;");
					IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, SMALL_jfieldId);
					return Java.Lang.Object.GetObject<CacheChoice>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Declared with new so that lookups inside this nested class bind to the enum's own
			/// Java class rather than to an inherited or enclosing class_ref.
			/// </summary>
			internal static new IntPtr java_class_handle;

			internal static new IntPtr class_ref
			{
				get { return JNIEnv.FindClass("com/facebook/imagepipeline/request/ImageRequest$CacheChoice", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return typeof(CacheChoice); }
			}

			internal CacheChoice(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;

			/// <summary>
			/// An unknown name makes the Java valueOf throw instead of returning a constant; the
			/// Java string made for name is deleted in the finally block either way.
			/// </summary>
			[Register("valueOf", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;", "")]
			public static unsafe CacheChoice ValueOf(string name)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;");
				IntPtr native_name = JNIEnv.NewString(name);
				try
				{
					JValue* __args = stackalloc JValue[1];
					__args[0] = new JValue(native_name);
					return Java.Lang.Object.GetObject<CacheChoice>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_name);
				}
			}

			static IntPtr id_values;

			/// <summary>
			/// Builds a fresh managed array of wrappers from the Java array, whose local reference
			/// GetArray takes over.
			/// </summary>
			[Register("values", "()[Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;", "")]
			public static CacheChoice[] Values()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;");
				return (CacheChoice[])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(CacheChoice));
			}
		}
    }
}
