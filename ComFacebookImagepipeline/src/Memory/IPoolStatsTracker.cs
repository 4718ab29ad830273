using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Memory
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/interface[@name='PoolStatsTracker']"
	[Register("com/facebook/imagepipeline/memory/PoolStatsTracker", "", "Com.Facebook.Imagepipeline.Memory.IPoolStatsTrackerInvoker")]
	public interface IPoolStatsTracker : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/interface[@name='PoolStatsTracker']/method[@name='onAlloc' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("onAlloc", "(I)V", "GetOnAlloc_IHandler:Com.Facebook.Imagepipeline.Memory.IPoolStatsTrackerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnAlloc(int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/interface[@name='PoolStatsTracker']/method[@name='onFree' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("onFree", "(I)V", "GetOnFree_IHandler:Com.Facebook.Imagepipeline.Memory.IPoolStatsTrackerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnFree(int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/interface[@name='PoolStatsTracker']/method[@name='onHardCapReached' and count(parameter)=0]"
		[Register("onHardCapReached", "()V", "GetOnHardCapReachedHandler:Com.Facebook.Imagepipeline.Memory.IPoolStatsTrackerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnHardCapReached();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/interface[@name='PoolStatsTracker']/method[@name='onSoftCapReached' and count(parameter)=0]"
		[Register("onSoftCapReached", "()V", "GetOnSoftCapReachedHandler:Com.Facebook.Imagepipeline.Memory.IPoolStatsTrackerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnSoftCapReached();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/interface[@name='PoolStatsTracker']/method[@name='onValueRelease' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("onValueRelease", "(I)V", "GetOnValueRelease_IHandler:Com.Facebook.Imagepipeline.Memory.IPoolStatsTrackerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnValueRelease(int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/interface[@name='PoolStatsTracker']/method[@name='onValueReuse' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("onValueReuse", "(I)V", "GetOnValueReuse_IHandler:Com.Facebook.Imagepipeline.Memory.IPoolStatsTrackerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnValueReuse(int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.memory']/interface[@name='PoolStatsTracker']/method[@name='setBasePool' and count(parameter)=1 and parameter[1][@type='com.facebook.imagepipeline.memory.BasePool']]"
		[Register("setBasePool", "(Lcom/facebook/imagepipeline/memory/BasePool;)V", "GetSetBasePool_Lcom_facebook_imagepipeline_memory_BasePool_Handler:Com.Facebook.Imagepipeline.Memory.IPoolStatsTrackerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void SetBasePool(global::Com.Facebook.Imagepipeline.Memory.BasePool p0);

	}
}
