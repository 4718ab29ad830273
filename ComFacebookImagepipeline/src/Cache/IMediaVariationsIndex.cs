using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Cache
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='MediaVariationsIndex']"
	[Register("com/facebook/imagepipeline/cache/MediaVariationsIndex", "", "Com.Facebook.Imagepipeline.Cache.IMediaVariationsIndexInvoker")]
	public interface IMediaVariationsIndex : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='MediaVariationsIndex']/method[@name='getCachedVariants' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.facebook.imagepipeline.request.MediaVariations.Builder']]"
		[Register("getCachedVariants", "(Ljava/lang/String;Lcom/facebook/imagepipeline/request/MediaVariations$Builder;)Lbolts/Task;", "GetGetCachedVariants_Ljava_lang_String_Lcom_facebook_imagepipeline_request_MediaVariations_Builder_Handler:Com.Facebook.Imagepipeline.Cache.IMediaVariationsIndexInvoker, Naxam.FrescoImagePipeline.Droid")]
		global::Bolts.Task GetCachedVariants(string p0, global::Com.Facebook.Imagepipeline.Request.MediaVariations.Builder p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='MediaVariationsIndex']/method[@name='saveCachedVariant' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.facebook.imagepipeline.request.ImageRequest.CacheChoice'] and parameter[3][@type='com.facebook.cache.common.CacheKey'] and parameter[4][@type='com.facebook.imagepipeline.image.EncodedImage']]"
		[Register("saveCachedVariant", "(Ljava/lang/String;Lcom/facebook/imagepipeline/request/ImageRequest$CacheChoice;Lcom/facebook/cache/common/CacheKey;Lcom/facebook/imagepipeline/image/EncodedImage;)V", "GetSaveCachedVariant_Ljava_lang_String_Lcom_facebook_imagepipeline_request_ImageRequest_CacheChoice_Lcom_facebook_cache_common_CacheKey_Lcom_facebook_imagepipeline_image_EncodedImage_Handler:Com.Facebook.Imagepipeline.Cache.IMediaVariationsIndexInvoker, Naxam.FrescoImagePipeline.Droid")]
		void SaveCachedVariant(string p0, global::Com.Facebook.Imagepipeline.Request.ImageRequest.CacheChoice p1, global::Com.Facebook.Cache.Common.ICacheKey p2, global::Com.Facebook.Imagepipeline.Image.EncodedImage p3);

	}
}
