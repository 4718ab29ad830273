/*
 * Declares a producer that, besides producing images, answers whether it can supply an image for a
 * given set of resize options; Java objects implementing it are reached through the invoker type
 * named in the Register attribute.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/interface[@name='ThumbnailProducer']"
	[Register ("com/facebook/imagepipeline/producers/ThumbnailProducer", "", "Com.Facebook.Imagepipeline.Producers.IThumbnailProducerInvoker")]
	public interface IThumbnailProducer : global::Com.Facebook.Imagepipeline.Producers.IProducer {

		[Register ("canProvideImageForSize", "(Lcom/facebook/imagepipeline/common/ResizeOptions;)Z", "GetCanProvideImageForSize_Lcom_facebook_imagepipeline_common_ResizeOptions_Handler:Com.Facebook.Imagepipeline.Producers.IThumbnailProducerInvoker, Naxam.FrescoImagePipeline.Droid")]
		bool CanProvideImageForSize (global::Com.Facebook.Imagepipeline.Common.ResizeOptions p0);
	}
}
