/*
 * Declares the managed side of a Java key factory with four key-building methods. Each method's
 * Register attribute ties it to a Java method name and a JNI signature. When Java calls one of
 * these methods on a managed implementation, the call goes through the handler named in the
 * attribute's third string.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Cache {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='CacheKeyFactory']"
	[Register ("com/facebook/imagepipeline/cache/CacheKeyFactory", "", "Com.Facebook.Imagepipeline.Cache.ICacheKeyFactoryInvoker")]
	public interface ICacheKeyFactory : IJavaObject, IDisposable {

		/// <summary>
		/// The signature lists two parameters, a request and a plain object, and returns CacheKey;
		/// the C# parameter list and this string must change together or the binding no longer
		/// matches.
		/// </summary>
		[Register ("getBitmapCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;", "GetGetBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler:Com.Facebook.Imagepipeline.Cache.ICacheKeyFactoryInvoker, Naxam.FrescoImagePipeline.Droid")]
		global::Com.Facebook.Cache.Common.ICacheKey GetBitmapCacheKey (global::Com.Facebook.Imagepipeline.Request.ImageRequest p0, global::Java.Lang.Object p1);

		/// <summary>
		/// This overload takes an extra Uri between the request and the object; only the JNI
		/// signature, not the shared Java name, separates it from the two-parameter form below.
		/// </summary>
		[Register ("getEncodedCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Landroid/net/Uri;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;", "GetGetEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Landroid_net_Uri_Ljava_lang_Object_Handler:Com.Facebook.Imagepipeline.Cache.ICacheKeyFactoryInvoker, Naxam.FrescoImagePipeline.Droid")]
		global::Com.Facebook.Cache.Common.ICacheKey GetEncodedCacheKey (global::Com.Facebook.Imagepipeline.Request.ImageRequest p0, global::Android.Net.Uri p1, global::Java.Lang.Object p2);

		/// <summary>
		/// This entry has the same Java name as the one above, so the runtime picks between them by
		/// signature, and both strings must stay distinct.
		/// </summary>
		[Register ("getEncodedCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;", "GetGetEncodedCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler:Com.Facebook.Imagepipeline.Cache.ICacheKeyFactoryInvoker, Naxam.FrescoImagePipeline.Droid")]
		global::Com.Facebook.Cache.Common.ICacheKey GetEncodedCacheKey (global::Com.Facebook.Imagepipeline.Request.ImageRequest p0, global::Java.Lang.Object p1);

		/// <summary>
		/// Same shape as GetBitmapCacheKey (request plus object, returning CacheKey) but bound to a
		/// different Java method name.
		/// </summary>
		[Register ("getPostprocessedBitmapCacheKey", "(Lcom/facebook/imagepipeline/request/ImageRequest;Ljava/lang/Object;)Lcom/facebook/cache/common/CacheKey;", "GetGetPostprocessedBitmapCacheKey_Lcom_facebook_imagepipeline_request_ImageRequest_Ljava_lang_Object_Handler:Com.Facebook.Imagepipeline.Cache.ICacheKeyFactoryInvoker, Naxam.FrescoImagePipeline.Droid")]
		global::Com.Facebook.Cache.Common.ICacheKey GetPostprocessedBitmapCacheKey (global::Com.Facebook.Imagepipeline.Request.ImageRequest p0, global::Java.Lang.Object p1);
	}
}
