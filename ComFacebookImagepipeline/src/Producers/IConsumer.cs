using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/interface[@name='Consumer']"
	[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
	[Register("com/facebook/imagepipeline/producers/Consumer", "", "Com.Facebook.Imagepipeline.Producers.IConsumerInvoker")]
	public interface IConsumer : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/interface[@name='Consumer']/method[@name='onCancellation' and count(parameter)=0]"
		[Register("onCancellation", "()V", "GetOnCancellationHandler:Com.Facebook.Imagepipeline.Producers.IConsumerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnCancellation();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/interface[@name='Consumer']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register("onFailure", "(Ljava/lang/Throwable;)V", "GetOnFailure_Ljava_lang_Throwable_Handler:Com.Facebook.Imagepipeline.Producers.IConsumerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnFailure(global::Java.Lang.Throwable p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/interface[@name='Consumer']/method[@name='onNewResult' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='int']]"
		[Register("onNewResult", "(Ljava/lang/Object;I)V", "GetOnNewResult_Ljava_lang_Object_IHandler:Com.Facebook.Imagepipeline.Producers.IConsumerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnNewResult(global::Java.Lang.Object p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/interface[@name='Consumer']/method[@name='onProgressUpdate' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register("onProgressUpdate", "(F)V", "GetOnProgressUpdate_FHandler:Com.Facebook.Imagepipeline.Producers.IConsumerInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnProgressUpdate(float p0);

	}
}
