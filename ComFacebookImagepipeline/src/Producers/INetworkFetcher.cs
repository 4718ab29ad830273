using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Producers
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/interface[@name='NetworkFetcher']"
	[Register("com/facebook/imagepipeline/producers/NetworkFetcher", "", "Com.Facebook.Imagepipeline.Producers.INetworkFetcherInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string[] { "FETCH_STATE extends com.facebook.imagepipeline.producers.FetchState" })]
	public interface INetworkFetcher : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/interface[@name='NetworkFetcher']/method[@name='createFetchState' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.producers.Consumer'] and parameter[2][@type='com.facebook.imagepipeline.producers.ProducerContext']]"
		[Register("createFetchState", "(Lcom/facebook/imagepipeline/producers/Consumer;Lcom/facebook/imagepipeline/producers/ProducerContext;)Lcom/facebook/imagepipeline/producers/FetchState;", "GetCreateFetchState_Lcom_facebook_imagepipeline_producers_Consumer_Lcom_facebook_imagepipeline_producers_ProducerContext_Handler:Com.Facebook.Imagepipeline.Producers.INetworkFetcherInvoker, Naxam.FrescoImagePipeline.Droid")]
		global::Java.Lang.Object CreateFetchState(global::Com.Facebook.Imagepipeline.Producers.IConsumer p0, global::Com.Facebook.Imagepipeline.Producers.IProducerContext p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/interface[@name='NetworkFetcher']/method[@name='fetch' and count(parameter)=2 and parameter[1][@type='FETCH_STATE'] and parameter[2][@type='com.facebook.imagepipeline.producers.NetworkFetcher.Callback']]"
		[Register("fetch", "(Lcom/facebook/imagepipeline/producers/FetchState;Lcom/facebook/imagepipeline/producers/NetworkFetcher$Callback;)V", "GetFetch_Lcom_facebook_imagepipeline_producers_FetchState_Lcom_facebook_imagepipeline_producers_NetworkFetcher_Callback_Handler:Com.Facebook.Imagepipeline.Producers.INetworkFetcherInvoker, Naxam.FrescoImagePipeline.Droid")]
		void Fetch(global::Java.Lang.Object p0, global::Com.Facebook.Imagepipeline.Producers.INetworkFetcherCallback p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/interface[@name='NetworkFetcher']/method[@name='getExtraMap' and count(parameter)=2 and parameter[1][@type='FETCH_STATE'] and parameter[2][@type='int']]"
		[Register("getExtraMap", "(Lcom/facebook/imagepipeline/producers/FetchState;I)Ljava/util/Map;", "GetGetExtraMap_Lcom_facebook_imagepipeline_producers_FetchState_IHandler:Com.Facebook.Imagepipeline.Producers.INetworkFetcherInvoker, Naxam.FrescoImagePipeline.Droid")]
		global::System.Collections.Generic.IDictionary<string, string> GetExtraMap(global::Java.Lang.Object p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/interface[@name='NetworkFetcher']/method[@name='onFetchCompletion' and count(parameter)=2 and parameter[1][@type='FETCH_STATE'] and parameter[2][@type='int']]"
		[Register("onFetchCompletion", "(Lcom/facebook/imagepipeline/producers/FetchState;I)V", "GetOnFetchCompletion_Lcom_facebook_imagepipeline_producers_FetchState_IHandler:Com.Facebook.Imagepipeline.Producers.INetworkFetcherInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnFetchCompletion(global::Java.Lang.Object p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/interface[@name='NetworkFetcher']/method[@name='shouldPropagate' and count(parameter)=1 and parameter[1][@type='FETCH_STATE']]"
		[Register("shouldPropagate", "(Lcom/facebook/imagepipeline/producers/FetchState;)Z", "GetShouldPropagate_Lcom_facebook_imagepipeline_producers_FetchState_Handler:Com.Facebook.Imagepipeline.Producers.INetworkFetcherInvoker, Naxam.FrescoImagePipeline.Droid")]
		bool ShouldPropagate(global::Java.Lang.Object p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/interface[@name='NetworkFetcher.Callback']"
	[Register("com/facebook/imagepipeline/producers/NetworkFetcher$Callback", "", "Com.Facebook.Imagepipeline.Producers.INetworkFetcherCallbackInvoker")]
	public interface INetworkFetcherCallback : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/interface[@name='NetworkFetcher.Callback']/method[@name='onCancellation' and count(parameter)=0]"
		[Register("onCancellation", "()V", "GetOnCancellationHandler:Com.Facebook.Imagepipeline.Producers.INetworkFetcherCallbackInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnCancellation();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/interface[@name='NetworkFetcher.Callback']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register("onFailure", "(Ljava/lang/Throwable;)V", "GetOnFailure_Ljava_lang_Throwable_Handler:Com.Facebook.Imagepipeline.Producers.INetworkFetcherCallbackInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnFailure(global::Java.Lang.Throwable p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.producers']/interface[@name='NetworkFetcher.Callback']/method[@name='onResponse' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='int']]"
		[Register("onResponse", "(Ljava/io/InputStream;I)V", "GetOnResponse_Ljava_io_InputStream_IHandler:Com.Facebook.Imagepipeline.Producers.INetworkFetcherCallbackInvoker, Naxam.FrescoImagePipeline.Droid")]
		void OnResponse(global::System.IO.Stream p0, int p1);

	}
}
