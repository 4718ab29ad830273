// Stand-in for fbcore's com.facebook.common.internal (Java): Supplier, as Fresco's bindings implement and name it.
using System;
using Android.Runtime;

namespace Com.Facebook.Common.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.internal']/interface[@name='Supplier']"
	[Register ("com/facebook/common/internal/Supplier", "", "Com.Facebook.Common.Internal.ISupplierInvoker")]
	public interface ISupplier : IJavaObject, IDisposable {

		[Register ("get", "()Ljava/lang/Object;", "GetGetHandler:Com.Facebook.Common.Internal.ISupplierInvoker, Fresco.Java")]
		global::Java.Lang.Object Get ();
	}
}
