/*
 * Exposes a Java image request to managed code through JNI. Each property lazily resolves a Java
 * method ID, calls the getter on the Java object behind Handle and wraps the result in a managed
 * peer. Static FromFile and FromUri ask the Java class to build a request. The protected
 * constructor creates a Java instance from an ImageRequestBuilder. Each getter also has a handler
 * factory, named in its Register attribute, and an n_ method through which Java reaches a managed
 * override; all members share the class reference and the method ID caches held in static fields.
 */
using System;
using Com.Facebook.Imagepipeline.Request;
using Com.Facebook.Imagepipeline.Common;
using Com.Facebook.Imagepipeline.Listener;
using Android.Net;
using Android.Runtime;
using Java.IO;

namespace Com.Facebook.Imagepipeline.Request
{
    [Register("com/facebook/imagepipeline/request/ImageRequest", DoNotGenerateAcw = true)]
    public partial class ImageRequest : Java.Lang.Object
    {
		/// <summary>
		/// Cached global reference to the Java class. JNIEnv.FindClass fills it through the ref
		/// argument on first use of class_ref and returns it afterwards, so zero only means it has
		/// not been looked up yet.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Every method ID lookup and static call below resolves against this class reference, so
		/// the class name here must match the one in the Register attribute on the type.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/facebook/imagepipeline/request/ImageRequest", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together choose the dispatch path in each getter. A
		/// runtime type equal to ThresholdType gets a virtual call, and any other type gets a
		/// non-virtual call against ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(ImageRequest); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether this wrapper takes
		/// over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected ImageRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for the builder overload, resolved only on the direct ImageRequest path
		/// and then reused for later constructions.
		/// </summary>
		static IntPtr id_ctor_Lcom_facebook_imagepipeline_request_ImageRequestBuilder_;

		/// <summary>
		/// Creates the Java object for this peer from builder, taking one of two creation paths
		/// depending on the runtime type.
		/// </summary>
		[Register(".ctor", "(Lcom/facebook/imagepipeline/request/ImageRequestBuilder;)V", "")]
		protected unsafe ImageRequest(ImageRequestBuilder builder) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this peer, for example
			// when the Java side created it first, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// A single stack-allocated JValue carries the builder reference; it is filled before
			// the branch because both creation paths pass the same argument.
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(builder);
			// For a subclass, say MyRequest deriving from ImageRequest, GetType() returns
			// MyRequest, so the Java object is created from that type by signature rather than
			// from this class's cached constructor ID.
			if (GetType() != typeof(ImageRequest))
			{
				// StartCreateInstance allocates the object and SetHandle takes ownership of its
				// local reference; FinishCreateInstance then runs the Java constructor with the
				// same signature and argument.
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Lcom/facebook/imagepipeline/request/ImageRequestBuilder;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Lcom/facebook/imagepipeline/request/ImageRequestBuilder;)V", __args);
				return;
			}

			// Direct ImageRequest path: the <init> ID is looked up once, then the same
			// allocate-then-construct pair runs against class_ref.
			if (id_ctor_Lcom_facebook_imagepipeline_request_ImageRequestBuilder_ == IntPtr.Zero)
				id_ctor_Lcom_facebook_imagepipeline_request_ImageRequestBuilder_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/facebook/imagepipeline/request/ImageRequestBuilder;)V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_facebook_imagepipeline_request_ImageRequestBuilder_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_facebook_imagepipeline_request_ImageRequestBuilder_, __args);
		}

		/// <summary>
		/// Delegate bound to Java's getAutoRotateEnabled for a managed subclass that overrides
		/// AutoRotateEnabled. It is built on first request and kept in this static field for reuse.
		/// </summary>
		static Delegate cb_getAutoRotateEnabled;
		/// <summary>
		/// The Register attribute on the getter below names this method, which is how the runtime
		/// finds the callback for that Java method.
		/// </summary>
		static Delegate GetGetAutoRotateEnabledHandler()
		{
			if (cb_getAutoRotateEnabled == null)
				cb_getAutoRotateEnabled = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_GetAutoRotateEnabled));
			return cb_getAutoRotateEnabled;
		}

		/// <summary>
		/// Java-to-managed entry point. It looks up the managed peer of native__this without taking
		/// its reference, since the caller still owns it, and then reads the property, so a
		/// subclass override supplies the value.
		/// </summary>
		static bool n_GetAutoRotateEnabled(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ImageRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AutoRotateEnabled;
		}

		/// <summary>
		/// Method ID used only on the virtual path; zero until AutoRotateEnabled is first read.
		/// </summary>
		static IntPtr id_getAutoRotateEnabled;

		/// <summary>
		/// Obsolete in managed code, but reading it still calls the Java getter in the same way as
		/// the other properties.
		/// </summary>
		[Obsolete("deprecated")]
		public virtual bool AutoRotateEnabled
		{
			[Register("getAutoRotateEnabled", "()Z", "GetGetAutoRotateEnabledHandler")]
			get
			{
				if (id_getAutoRotateEnabled == IntPtr.Zero)
					id_getAutoRotateEnabled = JNIEnv.GetMethodID(class_ref, "getAutoRotateEnabled", "()Z");
				// An exact ImageRequest makes a virtual call through the cached ID. A subclass
				// instead calls the ImageRequest Java method non-virtually. That way an override
				// that reads base.AutoRotateEnabled reaches the Java implementation instead of
				// being routed back into itself through the Java callback.
				if (GetType() == ThresholdType)
					return JNIEnv.CallBooleanMethod(Handle, id_getAutoRotateEnabled);
				// This path looks up the method ID on every call rather than using the cached
				// field.
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAutoRotateEnabled", "()Z"));
			}
		}

		/// <summary>
		/// Delegate for Java calls to getBytesRange on subclass instances; the pattern matches the
		/// boolean getters except that the result is an object reference.
		/// </summary>
		static Delegate cb_getBytesRange;
		static Delegate GetGetBytesRangeHandler()
		{
			if (cb_getBytesRange == null)
				cb_getBytesRange = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetBytesRange));
			return cb_getBytesRange;
		}

		static IntPtr n_GetBytesRange(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ImageRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the result's Java object, or zero
			// when the managed value is null.
			return JNIEnv.ToLocalJniHandle(__this.BytesRange);
		}

		static IntPtr id_getBytesRange;

		public virtual BytesRange BytesRange
		{
			[Register("getBytesRange", "()Lcom/facebook/imagepipeline/common/BytesRange;", "GetGetBytesRangeHandler")]
			get
			{
				if (id_getBytesRange == IntPtr.Zero)
					id_getBytesRange = JNIEnv.GetMethodID(class_ref, "getBytesRange", "()Lcom/facebook/imagepipeline/common/BytesRange;");
				// Object results come back as local references. TransferLocalRef lets the returned
				// wrapper take ownership of that reference, and a zero result becomes null.
				if (GetType() == ThresholdType)
					return Java.Lang.Object.GetObject<BytesRange>(JNIEnv.CallObjectMethod(Handle, id_getBytesRange), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<BytesRange>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBytesRange", "()Lcom/facebook/imagepipeline/common/BytesRange;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMediaVariations;
		static Delegate GetGetMediaVariationsHandler()
		{
			if (cb_getMediaVariations == null)
				cb_getMediaVariations = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetMediaVariations));
			return cb_getMediaVariations;
		}

		static IntPtr n_GetMediaVariations(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ImageRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.MediaVariations);
		}

		static IntPtr id_getMediaVariations;

		public virtual MediaVariations MediaVariations
		{
			[Register("getMediaVariations", "()Lcom/facebook/imagepipeline/request/MediaVariations;", "GetGetMediaVariationsHandler")]
			get
			{
				// The check-then-store on the ID field has no lock, so concurrent first reads may
				// both perform the lookup. JNI returns the same ID for the same class and method,
				// so whichever store lands is kept.
				if (id_getMediaVariations == IntPtr.Zero)
					id_getMediaVariations = JNIEnv.GetMethodID(class_ref, "getMediaVariations", "()Lcom/facebook/imagepipeline/request/MediaVariations;");
				if (GetType() == ThresholdType)
					return Java.Lang.Object.GetObject<MediaVariations>(JNIEnv.CallObjectMethod(Handle, id_getMediaVariations), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<MediaVariations>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMediaVariations", "()Lcom/facebook/imagepipeline/request/MediaVariations;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getImageDecodeOptions;
		static Delegate GetGetImageDecodeOptionsHandler()
		{
			if (cb_getImageDecodeOptions == null)
				cb_getImageDecodeOptions = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetImageDecodeOptions));
			return cb_getImageDecodeOptions;
		}

		static IntPtr n_GetImageDecodeOptions(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ImageRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.ImageDecodeOptions);
		}

		static IntPtr id_getImageDecodeOptions;

		public virtual ImageDecodeOptions ImageDecodeOptions
		{
			[Register("getImageDecodeOptions", "()Lcom/facebook/imagepipeline/common/ImageDecodeOptions;", "GetGetImageDecodeOptionsHandler")]
			get
			{
				if (id_getImageDecodeOptions == IntPtr.Zero)
					id_getImageDecodeOptions = JNIEnv.GetMethodID(class_ref, "getImageDecodeOptions", "()Lcom/facebook/imagepipeline/common/ImageDecodeOptions;");
				if (GetType() == ThresholdType)
					return Java.Lang.Object.GetObject<ImageDecodeOptions>(JNIEnv.CallObjectMethod(Handle, id_getImageDecodeOptions), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<ImageDecodeOptions>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getImageDecodeOptions", "()Lcom/facebook/imagepipeline/common/ImageDecodeOptions;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isDiskCacheEnabled;
		static Delegate GetIsDiskCacheEnabledHandler()
		{
			if (cb_isDiskCacheEnabled == null)
				cb_isDiskCacheEnabled = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsDiskCacheEnabled));
			return cb_isDiskCacheEnabled;
		}

		static bool n_IsDiskCacheEnabled(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ImageRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDiskCacheEnabled;
		}

		static IntPtr id_isDiskCacheEnabled;

		/// <summary>
		/// Boolean getters map the Java ()Z signature to bool through CallBooleanMethod, so there
		/// is no reference to release afterwards.
		/// </summary>
		public virtual bool IsDiskCacheEnabled
		{
			[Register("isDiskCacheEnabled", "()Z", "GetIsDiskCacheEnabledHandler")]
			get
			{
				if (id_isDiskCacheEnabled == IntPtr.Zero)
					id_isDiskCacheEnabled = JNIEnv.GetMethodID(class_ref, "isDiskCacheEnabled", "()Z");
				if (GetType() == ThresholdType)
					return JNIEnv.CallBooleanMethod(Handle, id_isDiskCacheEnabled);
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isDiskCacheEnabled", "()Z"));
			}
		}

		static Delegate cb_getLocalThumbnailPreviewsEnabled;
		static Delegate GetGetLocalThumbnailPreviewsEnabledHandler()
		{
			if (cb_getLocalThumbnailPreviewsEnabled == null)
				cb_getLocalThumbnailPreviewsEnabled = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_GetLocalThumbnailPreviewsEnabled));
			return cb_getLocalThumbnailPreviewsEnabled;
		}

		static bool n_GetLocalThumbnailPreviewsEnabled(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ImageRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LocalThumbnailPreviewsEnabled;
		}

		static IntPtr id_getLocalThumbnailPreviewsEnabled;

		public virtual bool LocalThumbnailPreviewsEnabled
		{
			[Register("getLocalThumbnailPreviewsEnabled", "()Z", "GetGetLocalThumbnailPreviewsEnabledHandler")]
			get
			{
				if (id_getLocalThumbnailPreviewsEnabled == IntPtr.Zero)
					id_getLocalThumbnailPreviewsEnabled = JNIEnv.GetMethodID(class_ref, "getLocalThumbnailPreviewsEnabled", "()Z");
				if (GetType() == ThresholdType)
					return JNIEnv.CallBooleanMethod(Handle, id_getLocalThumbnailPreviewsEnabled);
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getLocalThumbnailPreviewsEnabled", "()Z"));
			}
		}

		static Delegate cb_getLowestPermittedRequestLevel;
		static Delegate GetGetLowestPermittedRequestLevelHandler()
		{
			if (cb_getLowestPermittedRequestLevel == null)
				cb_getLowestPermittedRequestLevel = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetLowestPermittedRequestLevel));
			return cb_getLowestPermittedRequestLevel;
		}

		static IntPtr n_GetLowestPermittedRequestLevel(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ImageRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.LowestPermittedRequestLevel);
		}

		static IntPtr id_getLowestPermittedRequestLevel;

		/// <summary>
		/// Returns the nested RequestLevel enum wrapper; a value obtained here can be passed to
		/// RequestLevel.GetMax together with another level.
		/// </summary>
		public virtual RequestLevel LowestPermittedRequestLevel
		{
			[Register("getLowestPermittedRequestLevel", "()Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;", "GetGetLowestPermittedRequestLevelHandler")]
			get
			{
				if (id_getLowestPermittedRequestLevel == IntPtr.Zero)
					id_getLowestPermittedRequestLevel = JNIEnv.GetMethodID(class_ref, "getLowestPermittedRequestLevel", "()Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;");
				if (GetType() == ThresholdType)
					return Java.Lang.Object.GetObject<RequestLevel>(JNIEnv.CallObjectMethod(Handle, id_getLowestPermittedRequestLevel), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<RequestLevel>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getLowestPermittedRequestLevel", "()Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPostprocessor;
		static Delegate GetGetPostprocessorHandler()
		{
			if (cb_getPostprocessor == null)
				cb_getPostprocessor = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetPostprocessor));
			return cb_getPostprocessor;
		}

		static IntPtr n_GetPostprocessor(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ImageRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.Postprocessor);
		}

		static IntPtr id_getPostprocessor;

		/// <summary>
		/// The Java return type is an interface, so GetObject&lt;IPostprocessor&gt; produces an
		/// interface wrapper for whichever Java object implements it; a zero result gives null.
		/// </summary>
		public virtual IPostprocessor Postprocessor
		{
			[Register("getPostprocessor", "()Lcom/facebook/imagepipeline/request/Postprocessor;", "GetGetPostprocessorHandler")]
			get
			{
				if (id_getPostprocessor == IntPtr.Zero)
					id_getPostprocessor = JNIEnv.GetMethodID(class_ref, "getPostprocessor", "()Lcom/facebook/imagepipeline/request/Postprocessor;");
				if (GetType() == ThresholdType)
					return Java.Lang.Object.GetObject<IPostprocessor>(JNIEnv.CallObjectMethod(Handle, id_getPostprocessor), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<IPostprocessor>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPostprocessor", "()Lcom/facebook/imagepipeline/request/Postprocessor;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPreferredHeight;
		static Delegate GetGetPreferredHeightHandler()
		{
			if (cb_getPreferredHeight == null)
				cb_getPreferredHeight = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetPreferredHeight));
			return cb_getPreferredHeight;
		}

		static int n_GetPreferredHeight(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ImageRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PreferredHeight;
		}

		static IntPtr id_getPreferredHeight;

		public virtual int PreferredHeight 
		{
			[Register("getPreferredHeight", "()I", "GetGetPreferredHeightHandler")]
			get
			{
				if (id_getPreferredHeight == IntPtr.Zero)
					id_getPreferredHeight = JNIEnv.GetMethodID(class_ref, "getPreferredHeight", "()I");
				if (GetType() == ThresholdType)
					return JNIEnv.CallIntMethod(Handle, id_getPreferredHeight);
				return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPreferredHeight", "()I"));
			}
		}

		static Delegate cb_getPreferredWidth;
		static Delegate GetGetPreferredWidthHandler()
		{
			if (cb_getPreferredWidth == null)
				cb_getPreferredWidth = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetPreferredWidth));
			return cb_getPreferredWidth;
		}

		static int n_GetPreferredWidth(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ImageRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PreferredWidth;
		}

		static IntPtr id_getPreferredWidth;

		/// <summary>
		/// Read separately from PreferredHeight. Each is its own JNI call, so the two values are
		/// not taken from one combined read of the Java object.
		/// </summary>
		public virtual int PreferredWidth
		{
			[Register("getPreferredWidth", "()I", "GetGetPreferredWidthHandler")]
			get
			{
				if (id_getPreferredWidth == IntPtr.Zero)
					id_getPreferredWidth = JNIEnv.GetMethodID(class_ref, "getPreferredWidth", "()I");
				if (GetType() == ThresholdType)
					return JNIEnv.CallIntMethod(Handle, id_getPreferredWidth);
				return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPreferredWidth", "()I"));
			}
		}

		static Delegate cb_getPriority;
		static Delegate GetGetPriorityHandler()
		{
			if (cb_getPriority == null)
				cb_getPriority = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetPriority));
			return cb_getPriority;
		}

		static IntPtr n_GetPriority(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ImageRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.Priority);
		}

		static IntPtr id_getPriority;

		public virtual Priority Priority
		{
			[Register("getPriority", "()Lcom/facebook/imagepipeline/common/Priority;", "GetGetPriorityHandler")]
			get
			{
				if (id_getPriority == IntPtr.Zero)
					id_getPriority = JNIEnv.GetMethodID(class_ref, "getPriority", "()Lcom/facebook/imagepipeline/common/Priority;");
				if (GetType() == ThresholdType)
					return Java.Lang.Object.GetObject<Priority>(JNIEnv.CallObjectMethod(Handle, id_getPriority), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<Priority>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPriority", "()Lcom/facebook/imagepipeline/common/Priority;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getProgressiveRenderingEnabled;
		static Delegate GetGetProgressiveRenderingEnabledHandler()
		{
			if (cb_getProgressiveRenderingEnabled == null)
				cb_getProgressiveRenderingEnabled = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_GetProgressiveRenderingEnabled));
			return cb_getProgressiveRenderingEnabled;
		}

		static bool n_GetProgressiveRenderingEnabled(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ImageRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProgressiveRenderingEnabled;
		}

		static IntPtr id_getProgressiveRenderingEnabled;

		public virtual bool ProgressiveRenderingEnabled
		{
			[Register("getProgressiveRenderingEnabled", "()Z", "GetGetProgressiveRenderingEnabledHandler")]
			get
			{
				if (id_getProgressiveRenderingEnabled == IntPtr.Zero)
					id_getProgressiveRenderingEnabled = JNIEnv.GetMethodID(class_ref, "getProgressiveRenderingEnabled", "()Z");
				if (GetType() == ThresholdType)
					return JNIEnv.CallBooleanMethod(Handle, id_getProgressiveRenderingEnabled);
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getProgressiveRenderingEnabled", "()Z"));
			}
		}

		static Delegate cb_getRequestListener;
		static Delegate GetGetRequestListenerHandler()
		{
			if (cb_getRequestListener == null)
				cb_getRequestListener = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetRequestListener));
			return cb_getRequestListener;
		}

		static IntPtr n_GetRequestListener(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ImageRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.RequestListener);
		}

		static IntPtr id_getRequestListener;

		/// <summary>
		/// As with Postprocessor, the Java interface result is wrapped as IRequestListener, and
		/// n_GetRequestListener converts a managed implementation back into a JNI handle for Java.
		/// </summary>
		public virtual IRequestListener RequestListener
		{
			[Register("getRequestListener", "()Lcom/facebook/imagepipeline/listener/RequestListener;", "GetGetRequestListenerHandler")]
			get
			{
				if (id_getRequestListener == IntPtr.Zero)
					id_getRequestListener = JNIEnv.GetMethodID(class_ref, "getRequestListener", "()Lcom/facebook/imagepipeline/listener/RequestListener;");
				if (GetType() == ThresholdType)
					return Java.Lang.Object.GetObject<IRequestListener>(JNIEnv.CallObjectMethod(Handle, id_getRequestListener), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<IRequestListener>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getRequestListener", "()Lcom/facebook/imagepipeline/listener/RequestListener;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getResizeOptions;
		static Delegate GetGetResizeOptionsHandler()
		{
			if (cb_getResizeOptions == null)
				cb_getResizeOptions = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetResizeOptions));
			return cb_getResizeOptions;
		}

		static IntPtr n_GetResizeOptions(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ImageRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.ResizeOptions);
		}

		static IntPtr id_getResizeOptions;

		public virtual ResizeOptions ResizeOptions
		{
			[Register("getResizeOptions", "()Lcom/facebook/imagepipeline/common/ResizeOptions;", "GetGetResizeOptionsHandler")]
			get
			{
				if (id_getResizeOptions == IntPtr.Zero)
					id_getResizeOptions = JNIEnv.GetMethodID(class_ref, "getResizeOptions", "()Lcom/facebook/imagepipeline/common/ResizeOptions;");
				if (GetType() == ThresholdType)
					return Java.Lang.Object.GetObject<ResizeOptions>(JNIEnv.CallObjectMethod(Handle, id_getResizeOptions), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<ResizeOptions>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getResizeOptions", "()Lcom/facebook/imagepipeline/common/ResizeOptions;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRotationOptions;
		static Delegate GetGetRotationOptionsHandler()
		{
			if (cb_getRotationOptions == null)
				cb_getRotationOptions = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetRotationOptions));
			return cb_getRotationOptions;
		}

		static IntPtr n_GetRotationOptions(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ImageRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.RotationOptions);
		}

		static IntPtr id_getRotationOptions;

		public virtual RotationOptions RotationOptions
		{
			[Register("getRotationOptions", "()Lcom/facebook/imagepipeline/common/RotationOptions;", "GetGetRotationOptionsHandler")]
			get
			{
				if (id_getRotationOptions == IntPtr.Zero)
					id_getRotationOptions = JNIEnv.GetMethodID(class_ref, "getRotationOptions", "()Lcom/facebook/imagepipeline/common/RotationOptions;");
				if (GetType() == ThresholdType)
					return Java.Lang.Object.GetObject<RotationOptions>(JNIEnv.CallObjectMethod(Handle, id_getRotationOptions), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<RotationOptions>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getRotationOptions", "()Lcom/facebook/imagepipeline/common/RotationOptions;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSourceFile;
		static Delegate GetGetSourceFileHandler()
		{
			if (cb_getSourceFile == null)
				cb_getSourceFile = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSourceFile));
			return cb_getSourceFile;
		}

		static IntPtr n_GetSourceFile(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ImageRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.SourceFile);
		}

		static IntPtr id_getSourceFile;

		/// <summary>
		/// File here is java.io.File from the Java.IO import, not a System.IO type.
		/// </summary>
		public virtual File SourceFile
		{
			[Register("getSourceFile", "()Ljava/io/File;", "GetGetSourceFileHandler")]
			get
			{
				if (id_getSourceFile == IntPtr.Zero)
					id_getSourceFile = JNIEnv.GetMethodID(class_ref, "getSourceFile", "()Ljava/io/File;");
				if (GetType() == ThresholdType)
					return Java.Lang.Object.GetObject<File>(JNIEnv.CallObjectMethod(Handle, id_getSourceFile), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<File>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSourceFile", "()Ljava/io/File;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSourceUri;
		static Delegate GetGetSourceUriHandler()
		{
			if (cb_getSourceUri == null)
				cb_getSourceUri = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSourceUri));
			return cb_getSourceUri;
		}

		static IntPtr n_GetSourceUri(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ImageRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.SourceUri);
		}

		static IntPtr id_getSourceUri;

		/// <summary>
		/// Spelled as Android.Net.Uri because the System import also brings System.Uri into scope,
		/// and the bare name would be ambiguous.
		/// </summary>
		public virtual Android.Net.Uri SourceUri
		{
			[Register("getSourceUri", "()Landroid/net/Uri;", "GetGetSourceUriHandler")]
			get
			{
				if (id_getSourceUri == IntPtr.Zero)
					id_getSourceUri = JNIEnv.GetMethodID(class_ref, "getSourceUri", "()Landroid/net/Uri;");
				if (GetType() == ThresholdType)
					return Java.Lang.Object.GetObject<Android.Net.Uri>(JNIEnv.CallObjectMethod(Handle, id_getSourceUri), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<Android.Net.Uri>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSourceUri", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSourceUriType;
		static Delegate GetGetSourceUriTypeHandler()
		{
			if (cb_getSourceUriType == null)
				cb_getSourceUriType = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetSourceUriType));
			return cb_getSourceUriType;
		}

		static int n_GetSourceUriType(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ImageRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SourceUriType;
		}

		static IntPtr id_getSourceUriType;

		/// <summary>
		/// The integer is returned exactly as the Java getter produces it; no mapping to a managed
		/// type happens here.
		/// </summary>
		public virtual int SourceUriType
		{
			[Register("getSourceUriType", "()I", "GetGetSourceUriTypeHandler")]
			get
			{
				if (id_getSourceUriType == IntPtr.Zero)
					id_getSourceUriType = JNIEnv.GetMethodID(class_ref, "getSourceUriType", "()I");
				if (GetType() == ThresholdType)
					return JNIEnv.CallIntMethod(Handle, id_getSourceUriType);
				return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSourceUriType", "()I"));
			}
		}

		/// <summary>
		/// Static method ID for fromFile, kept apart from the two fromUri IDs because each overload
		/// has its own signature.
		/// </summary>
		static IntPtr id_fromFile_Ljava_io_File_;

		/// <summary>
		/// Static factory. There is no virtual or non-virtual choice, so the call always goes
		/// straight to the Java class through class_ref, and the new wrapper owns the returned
		/// reference.
		/// </summary>
		[Register("fromFile", "(Ljava/io/File;)Lcom/facebook/imagepipeline/request/ImageRequest;", "")]
		public static unsafe ImageRequest FromFile(File @file)
		{
			if (id_fromFile_Ljava_io_File_ == IntPtr.Zero)
				id_fromFile_Ljava_io_File_ = JNIEnv.GetStaticMethodID(class_ref, "fromFile", "(Ljava/io/File;)Lcom/facebook/imagepipeline/request/ImageRequest;");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(@file);
			return Java.Lang.Object.GetObject<ImageRequest>(JNIEnv.CallStaticObjectMethod(class_ref, id_fromFile_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_fromUri_Landroid_net_Uri_;

		[Register("fromUri", "(Landroid/net/Uri;)Lcom/facebook/imagepipeline/request/ImageRequest;", "")]
		public static unsafe ImageRequest FromUri(Android.Net.Uri uri)
		{
			if (id_fromUri_Landroid_net_Uri_ == IntPtr.Zero)
				id_fromUri_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID(class_ref, "fromUri", "(Landroid/net/Uri;)Lcom/facebook/imagepipeline/request/ImageRequest;");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(uri);
			return Java.Lang.Object.GetObject<ImageRequest>(JNIEnv.CallStaticObjectMethod(class_ref, id_fromUri_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Overload taking a string, which must first be turned into a Java string before the call.
		/// </summary>
		static IntPtr id_fromUri_Ljava_lang_String_;

		[Register("fromUri", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/request/ImageRequest;", "")]
		public static unsafe ImageRequest FromUri(string uriString)
		{
			if (id_fromUri_Ljava_lang_String_ == IntPtr.Zero)
				id_fromUri_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "fromUri", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/request/ImageRequest;");
			// NewString creates a local reference that nothing else owns. The finally block
			// deletes it whether the call returns or throws, so repeated calls do not accumulate
			// local references.
			IntPtr native_uriString = JNIEnv.NewString(uriString);
			try
			{
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(native_uriString);
				return Java.Lang.Object.GetObject<ImageRequest>(JNIEnv.CallStaticObjectMethod(class_ref, id_fromUri_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_uriString);
			}
		}

		/// <summary>
		/// Callback pair for getCacheChoice; n_GetCacheChoice calls the managed method form rather
		/// than a property.
		/// </summary>
		static Delegate cb_getCacheChoice;
		static Delegate GetGetCacheChoiceHandler()
		{
			if (cb_getCacheChoice == null)
				cb_getCacheChoice = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetCacheChoice));
			return cb_getCacheChoice;
		}

		static IntPtr n_GetCacheChoice(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ImageRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.GetCacheChoice());
		}

		static IntPtr id_getCacheChoice;

		/// <summary>
		/// Bound as a method rather than a property. It still follows the same cached-ID and
		/// virtual-or-non-virtual dispatch as the getters above, returning a CacheChoice enum
		/// wrapper.
		/// </summary>
		[Register("getCacheChoice", "()Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;", "GetGetCacheChoiceHandler")]
		public virtual CacheChoice GetCacheChoice()
		{
			if (id_getCacheChoice == IntPtr.Zero)
				id_getCacheChoice = JNIEnv.GetMethodID(class_ref, "getCacheChoice", "()Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;");
			if (GetType() == ThresholdType)
				return Java.Lang.Object.GetObject<CacheChoice>(JNIEnv.CallObjectMethod(Handle, id_getCacheChoice), JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject<CacheChoice>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCacheChoice", "()Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;")), JniHandleOwnership.TransferLocalRef);
		}
	}
}
