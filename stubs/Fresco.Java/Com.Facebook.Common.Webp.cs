// Stand-in for fbcore's com.facebook.common.webp (Java): the WebP decoding hooks the bindings name.
using System;
using Android.Runtime;

namespace Com.Facebook.Common.Webp {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.webp']/interface[@name='BitmapCreator']"
	[Register ("com/facebook/common/webp/BitmapCreator", "", "Com.Facebook.Common.Webp.IBitmapCreatorInvoker")]
	public interface IBitmapCreator : IJavaObject, IDisposable {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.webp']/interface[@name='WebpBitmapFactory']"
	[Register ("com/facebook/common/webp/WebpBitmapFactory", "", "Com.Facebook.Common.Webp.IWebpBitmapFactoryInvoker")]
	public interface IWebpBitmapFactory : IJavaObject, IDisposable {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.webp']/interface[@name='WebpBitmapFactory.WebpErrorLogger']"
	[Register ("com/facebook/common/webp/WebpBitmapFactory$WebpErrorLogger", "", "Com.Facebook.Common.Webp.IWebpBitmapFactoryWebpErrorLoggerInvoker")]
	public interface IWebpBitmapFactoryWebpErrorLogger : IJavaObject, IDisposable {
	}
}
