/*
 * Binds a Java cache interface whose entries are keyed by Request and Response. Lookup and removal
 * take a Request, storing takes a Response and yields an ICacheRequest, and update takes a cached
 * Response and a network Response. Of the two tracking methods, one takes nothing and the other
 * takes a CacheStrategy. All members are methods, mapped by name and JNI signature.
 */
using Android.Runtime;

namespace CN.Jmessage.Support.Okhttp3.Internal.Cache
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal.cache']/interface[@name='InternalCache']"
    [Register("cn/jmessage/support/okhttp3/internal/cache/InternalCache", "", "CN.Jmessage.Support.Okhttp3.Internal.Cache.IInternalCacheInvoker")]
    public interface IInternalCache : IJavaObject
    {
        /// <summary>
        /// The Java name "get" becomes the C# method Get with a Request argument, not a property;
        /// the result is a Response object.
        /// </summary>
        [Register("get", "(Lcn/jmessage/support/okhttp3/Request;)Lcn/jmessage/support/okhttp3/Response;", "GetGet_Lcn_jmessage_support_okhttp3_Request_Handler:CN.Jmessage.Support.Okhttp3.Internal.Cache.IInternalCacheInvoker, PrivoTra.Droid")]
        Response Get(Request request);

        /// <summary>
        /// Put returns the ICacheRequest declared in CacheRequest.cs, which offers a Body sink and
        /// an Abort method.
        /// </summary>
        [Register("put", "(Lcn/jmessage/support/okhttp3/Response;)Lcn/jmessage/support/okhttp3/internal/cache/CacheRequest;", "GetPut_Lcn_jmessage_support_okhttp3_Response_Handler:CN.Jmessage.Support.Okhttp3.Internal.Cache.IInternalCacheInvoker, PrivoTra.Droid")]
        ICacheRequest Put(Response response);

        [Register("remove", "(Lcn/jmessage/support/okhttp3/Request;)V", "GetRemove_Lcn_jmessage_support_okhttp3_Request_Handler:CN.Jmessage.Support.Okhttp3.Internal.Cache.IInternalCacheInvoker, PrivoTra.Droid")]
        void Remove(Request request);

        [Register("trackConditionalCacheHit", "()V", "GetTrackConditionalCacheHitHandler:CN.Jmessage.Support.Okhttp3.Internal.Cache.IInternalCacheInvoker, PrivoTra.Droid")]
        void TrackConditionalCacheHit();

        [Register("trackResponse", "(Lcn/jmessage/support/okhttp3/internal/cache/CacheStrategy;)V", "GetTrackResponse_Lcn_jmessage_support_okhttp3_internal_cache_CacheStrategy_Handler:CN.Jmessage.Support.Okhttp3.Internal.Cache.IInternalCacheInvoker, PrivoTra.Droid")]
        void TrackResponse(CacheStrategy cacheStrategy);

        /// <summary>
        /// Parameter order follows the signature: the first Response is named cached and the second
        /// network.
        /// </summary>
        [Register("update", "(Lcn/jmessage/support/okhttp3/Response;Lcn/jmessage/support/okhttp3/Response;)V", "GetUpdate_Lcn_jmessage_support_okhttp3_Response_Lcn_jmessage_support_okhttp3_Response_Handler:CN.Jmessage.Support.Okhttp3.Internal.Cache.IInternalCacheInvoker, PrivoTra.Droid")]
        void Update(Response cached, Response network);
    }
}
