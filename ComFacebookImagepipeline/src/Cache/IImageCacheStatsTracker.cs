using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Cache
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='ImageCacheStatsTracker']"
	[Register("com/facebook/imagepipeline/cache/ImageCacheStatsTracker", "", "Com.Facebook.Imagepipeline.Cache.IImageCacheStatsTrackerInvoker")]
	public interface IImageCacheStatsTracker : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='ImageCacheStatsTracker']/method[@name='onBitmapCacheHit' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheKey']]"
		[Register("onBitmapCacheHit", "(Lcom/facebook/cache/common/CacheKey;)V", "GetOnBitmapCacheHit_Lcom_facebook_cache_common_CacheKey_Handler:Com.Facebook.Imagepipeline.Cache.IImageCacheStatsTrackerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnBitmapCacheHit(global::Com.Facebook.Cache.Common.ICacheKey p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='ImageCacheStatsTracker']/method[@name='onBitmapCacheMiss' and count(parameter)=0]"
		[Register("onBitmapCacheMiss", "()V", "GetOnBitmapCacheMissHandler:Com.Facebook.Imagepipeline.Cache.IImageCacheStatsTrackerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnBitmapCacheMiss();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='ImageCacheStatsTracker']/method[@name='onBitmapCachePut' and count(parameter)=0]"
		[Register("onBitmapCachePut", "()V", "GetOnBitmapCachePutHandler:Com.Facebook.Imagepipeline.Cache.IImageCacheStatsTrackerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnBitmapCachePut();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='ImageCacheStatsTracker']/method[@name='onDiskCacheGetFail' and count(parameter)=0]"
		[Register("onDiskCacheGetFail", "()V", "GetOnDiskCacheGetFailHandler:Com.Facebook.Imagepipeline.Cache.IImageCacheStatsTrackerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnDiskCacheGetFail();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='ImageCacheStatsTracker']/method[@name='onDiskCacheHit' and count(parameter)=0]"
		[Register("onDiskCacheHit", "()V", "GetOnDiskCacheHitHandler:Com.Facebook.Imagepipeline.Cache.IImageCacheStatsTrackerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnDiskCacheHit();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='ImageCacheStatsTracker']/method[@name='onDiskCacheMiss' and count(parameter)=0]"
		[Register("onDiskCacheMiss", "()V", "GetOnDiskCacheMissHandler:Com.Facebook.Imagepipeline.Cache.IImageCacheStatsTrackerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnDiskCacheMiss();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='ImageCacheStatsTracker']/method[@name='onMemoryCacheHit' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheKey']]"
		[Register("onMemoryCacheHit", "(Lcom/facebook/cache/common/CacheKey;)V", "GetOnMemoryCacheHit_Lcom_facebook_cache_common_CacheKey_Handler:Com.Facebook.Imagepipeline.Cache.IImageCacheStatsTrackerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnMemoryCacheHit(global::Com.Facebook.Cache.Common.ICacheKey p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='ImageCacheStatsTracker']/method[@name='onMemoryCacheMiss' and count(parameter)=0]"
		[Register("onMemoryCacheMiss", "()V", "GetOnMemoryCacheMissHandler:Com.Facebook.Imagepipeline.Cache.IImageCacheStatsTrackerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnMemoryCacheMiss();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='ImageCacheStatsTracker']/method[@name='onMemoryCachePut' and count(parameter)=0]"
		[Register("onMemoryCachePut", "()V", "GetOnMemoryCachePutHandler:Com.Facebook.Imagepipeline.Cache.IImageCacheStatsTrackerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnMemoryCachePut();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='ImageCacheStatsTracker']/method[@name='onStagingAreaHit' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheKey']]"
		[Register("onStagingAreaHit", "(Lcom/facebook/cache/common/CacheKey;)V", "GetOnStagingAreaHit_Lcom_facebook_cache_common_CacheKey_Handler:Com.Facebook.Imagepipeline.Cache.IImageCacheStatsTrackerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnStagingAreaHit(global::Com.Facebook.Cache.Common.ICacheKey p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='ImageCacheStatsTracker']/method[@name='onStagingAreaMiss' and count(parameter)=0]"
		[Register("onStagingAreaMiss", "()V", "GetOnStagingAreaMissHandler:Com.Facebook.Imagepipeline.Cache.IImageCacheStatsTrackerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnStagingAreaMiss();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='ImageCacheStatsTracker']/method[@name='registerBitmapMemoryCache' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.cache.CountingMemoryCache']]"
		[Register("registerBitmapMemoryCache", "(Lcom/facebook/imagepipeline/cache/CountingMemoryCache;)V", "GetRegisterBitmapMemoryCache_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_Handler:Com.Facebook.Imagepipeline.Cache.IImageCacheStatsTrackerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void RegisterBitmapMemoryCache(global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='ImageCacheStatsTracker']/method[@name='registerEncodedMemoryCache' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.cache.CountingMemoryCache']]"
		[Register("registerEncodedMemoryCache", "(Lcom/facebook/imagepipeline/cache/CountingMemoryCache;)V", "GetRegisterEncodedMemoryCache_Lcom_facebook_imagepipeline_cache_CountingMemoryCache_Handler:Com.Facebook.Imagepipeline.Cache.IImageCacheStatsTrackerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void RegisterEncodedMemoryCache(global::Com.Facebook.Imagepipeline.Cache.CountingMemoryCache p0);

	}
}
