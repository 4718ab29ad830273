/*
 * Presents the Java ProducerContext to managed code as an interface of read-only properties
 * (request, id, caller context, listener, priority, lowest permitted request level and two flags)
 * plus AddCallbacks. Each Register attribute ties a member to its Java method and signature, and
 * names the handler, on the invoker type given after the colon, that serves calls on Java-side
 * objects.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/interface[@name='ProducerContext']"
	[Register ("com/facebook/imagepipeline/producers/ProducerContext", "", "Com.Facebook.Imagepipeline.Producers.IProducerContextInvoker")]
	public interface IProducerContext : IJavaObject, IDisposable {

		/// <summary>
		/// Typed only as Java.Lang.Object; callers cast it themselves.
		/// </summary>
		global::Java.Lang.Object CallerContext {
			[Register ("getCallerContext", "()Ljava/lang/Object;", "GetCallerContextHandler:Com.Facebook.Imagepipeline.Producers.IProducerContextInvoker, Naxam.FrescoImagePipeline.Droid")] get;
		}

		string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetIdHandler:Com.Facebook.Imagepipeline.Producers.IProducerContextInvoker, Naxam.FrescoImagePipeline.Droid")] get;
		}

		global::Com.Facebook.Imagepipeline.Request.ImageRequest ImageRequest {
			[Register ("getImageRequest", "()Lcom/facebook/imagepipeline/request/ImageRequest;", "GetImageRequestHandler:Com.Facebook.Imagepipeline.Producers.IProducerContextInvoker, Naxam.FrescoImagePipeline.Droid")] get;
		}

		/// <summary>
		/// Boolean getter (JNI type Z); IProducerContextCallbacks has a matching change
		/// notification.
		/// </summary>
		bool IsIntermediateResultExpected {
			[Register ("isIntermediateResultExpected", "()Z", "GetIsIntermediateResultExpectedHandler:Com.Facebook.Imagepipeline.Producers.IProducerContextInvoker, Naxam.FrescoImagePipeline.Droid")] get;
		}

		/// <summary>
		/// Also boolean; OnIsPrefetchChanged in IProducerContextCallbacks matches it by name.
		/// </summary>
		bool IsPrefetch {
			[Register ("isPrefetch", "()Z", "GetIsPrefetchHandler:Com.Facebook.Imagepipeline.Producers.IProducerContextInvoker, Naxam.FrescoImagePipeline.Droid")] get;
		}

		global::Com.Facebook.Imagepipeline.Producers.IProducerListener Listener {
			[Register ("getListener", "()Lcom/facebook/imagepipeline/producers/ProducerListener;", "GetListenerHandler:Com.Facebook.Imagepipeline.Producers.IProducerContextInvoker, Naxam.FrescoImagePipeline.Droid")] get;
		}

		/// <summary>
		/// Returns the nested ImageRequest.RequestLevel value, which JNI names
		/// ImageRequest$RequestLevel.
		/// </summary>
		global::Com.Facebook.Imagepipeline.Request.ImageRequest.RequestLevel LowestPermittedRequestLevel {
			[Register ("getLowestPermittedRequestLevel", "()Lcom/facebook/imagepipeline/request/ImageRequest$RequestLevel;", "GetLowestPermittedRequestLevelHandler:Com.Facebook.Imagepipeline.Producers.IProducerContextInvoker, Naxam.FrescoImagePipeline.Droid")] get;
		}

		global::Com.Facebook.Imagepipeline.Common.Priority Priority {
			[Register ("getPriority", "()Lcom/facebook/imagepipeline/common/Priority;", "GetPriorityHandler:Com.Facebook.Imagepipeline.Producers.IProducerContextInvoker, Naxam.FrescoImagePipeline.Droid")] get;
		}

		/// <summary>
		/// Takes an IProducerContextCallbacks. Its notifications carry no arguments, so a receiver
		/// reads current values such as Priority back from this context.
		/// </summary>
		[Register ("addCallbacks", "(Lcom/facebook/imagepipeline/producers/ProducerContextCallbacks;)V", "GetAddCallbacks_Lcom_facebook_imagepipeline_producers_ProducerContextCallbacks_Handler:Com.Facebook.Imagepipeline.Producers.IProducerContextInvoker, Naxam.FrescoImagePipeline.Droid")]
		void AddCallbacks (global::Com.Facebook.Imagepipeline.Producers.IProducerContextCallbacks p0);
	}
}
