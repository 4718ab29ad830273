/*
 * Managed form of the Java ProducerContextCallbacks interface: four no-argument notifications for
 * an object passed to IProducerContext.AddCallbacks.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/interface[@name='ProducerContextCallbacks']"
	[Register ("com/facebook/imagepipeline/producers/ProducerContextCallbacks", "", "Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacksInvoker")]
	public interface IProducerContextCallbacks : IJavaObject, IDisposable {

		/// <summary>
		/// Every method here has JNI signature ()V, so a notification carries no data and the
		/// receiver must read the changed value from the context. The handler named after the colon
		/// serves calls into managed implementations.
		/// </summary>
		[Register ("onCancellationRequested", "()V", "GetOnCancellationRequestedHandler:Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacksInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnCancellationRequested ();

		[Register ("onIsIntermediateResultExpectedChanged", "()V", "GetOnIsIntermediateResultExpectedChangedHandler:Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacksInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnIsIntermediateResultExpectedChanged ();

		[Register ("onIsPrefetchChanged", "()V", "GetOnIsPrefetchChangedHandler:Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacksInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnIsPrefetchChanged ();

		[Register ("onPriorityChanged", "()V", "GetOnPriorityChangedHandler:Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacksInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnPriorityChanged ();
	}
}
