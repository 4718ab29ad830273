using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.core']/interface[@name='DiskStorageFactory']"
	[Register("com/facebook/imagepipeline/core/DiskStorageFactory", "", "Com.Facebook.Imagepipeline.Core.IDiskStorageFactoryInvoker")]
	public partial interface IDiskStorageFactory : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.core']/interface[@name='DiskStorageFactory']/method[@name='get' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.disk.DiskCacheConfig']]"
		[Register("get", "(Lcom/facebook/cache/disk/DiskCacheConfig;)Lcom/facebook/cache/disk/DiskStorage;", "GetGet_Lcom_facebook_cache_disk_DiskCacheConfig_Handler:Com.Facebook.Imagepipeline.Core.IDiskStorageFactoryInvoker, Naxam.FrescoImagePipeline.Droid")]
		global::Com.Facebook.Cache.Disk.IDiskStorage Get(global::Com.Facebook.Cache.Disk.DiskCacheConfig p0);

	}
}
