using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Platform
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.platform']/interface[@name='PlatformDecoder']"
	[Register("com/facebook/imagepipeline/platform/PlatformDecoder", "", "Com.Facebook.Imagepipeline.Platform.IPlatformDecoderInvoker")]
	public interface IPlatformDecoder : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.platform']/interface[@name='PlatformDecoder']/method[@name='decodeFromEncodedImage' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.image.EncodedImage'] and parameter[2][@type='android.graphics.Bitmap.Config']]"
		[Register("decodeFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;)Lcom/facebook/common/references/CloseableReference;", "GetDecodeFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_Handler:Com.Facebook.Imagepipeline.Platform.IPlatformDecoderInvoker, Naxam.FrescoImagePipeline.Droid")]
		global::Com.Facebook.Common.References.CloseableReference DecodeFromEncodedImage(global::Com.Facebook.Imagepipeline.Image.EncodedImage p0, global::Android.Graphics.Bitmap.Config p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.platform']/interface[@name='PlatformDecoder']/method[@name='decodeJPEGFromEncodedImage' and count(parameter)=3 and parameter[1][@type='com.facebook.imagepipeline.image.EncodedImage'] and parameter[2][@type='android.graphics.Bitmap.Config'] and parameter[3][@type='int']]"
		[Register("decodeJPEGFromEncodedImage", "(Lcom/facebook/imagepipeline/image/EncodedImage;Landroid/graphics/Bitmap$Config;I)Lcom/facebook/common/references/CloseableReference;", "GetDecodeJPEGFromEncodedImage_Lcom_facebook_imagepipeline_image_EncodedImage_Landroid_graphics_Bitmap_Config_IHandler:Com.Facebook.Imagepipeline.Platform.IPlatformDecoderInvoker, Naxam.FrescoImagePipeline.Droid")]
		global::Com.Facebook.Common.References.CloseableReference DecodeJPEGFromEncodedImage(global::Com.Facebook.Imagepipeline.Image.EncodedImage p0, global::Android.Graphics.Bitmap.Config p1, int p2);

	}
}
