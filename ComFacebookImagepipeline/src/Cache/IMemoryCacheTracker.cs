using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Cache
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='MemoryCacheTracker']"
	[Register("com/facebook/imagepipeline/cache/MemoryCacheTracker", "", "Com.Facebook.Imagepipeline.Cache.IMemoryCacheTrackerInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string[] { "K" })]
	public interface IMemoryCacheTracker : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='MemoryCacheTracker']/method[@name='onCacheHit' and count(parameter)=1 and parameter[1][@type='K']]"
		[Register("onCacheHit", "(Ljava/lang/Object;)V", "GetOnCacheHit_Ljava_lang_Object_Handler:Com.Facebook.Imagepipeline.Cache.IMemoryCacheTrackerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnCacheHit(global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='MemoryCacheTracker']/method[@name='onCacheMiss' and count(parameter)=0]"
		[Register("onCacheMiss", "()V", "GetOnCacheMissHandler:Com.Facebook.Imagepipeline.Cache.IMemoryCacheTrackerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnCacheMiss();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.cache']/interface[@name='MemoryCacheTracker']/method[@name='onCachePut' and count(parameter)=0]"
		[Register("onCachePut", "()V", "GetOnCachePutHandler:Com.Facebook.Imagepipeline.Cache.IMemoryCacheTrackerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnCachePut();

	}
}
