using Android.Runtime;
using System;
using Java.Interop;
using Com.Google.Gson.Jpush.Internal;

namespace Com.Google.Gson.Jpush.Internal
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.gson.jpush.internal']/interface[@name='ObjectConstructor']"
	[JavaTypeParameters (new string [] { "T" })]
	[Register ("com/google/gson/jpush/internal/ObjectConstructor", "", "Com.Google.Gson.Jpush.Internal.IObjectConstructorInvoker")]
	public partial interface IObjectConstructor : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.gson.jpush.internal']/interface[@name='ObjectConstructor']/method[@name='construct' and count(parameter)=0]"
		[Register ("construct", "()Ljava/lang/Object;", "GetConstructHandler:Com.Google.Gson.Jpush.Internal.IObjectConstructorInvoker, JiguangBindings.Droid")]
		Java.Lang.Object Construct ();

	}
}
