using Android.Runtime;

namespace CN.Lorbenia.Support.Okhttp3.Internal.Cache
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.lorbenia.support.okhttp3.internal.cache']/interface[@name='CacheRequest']"
    [Register("cn/lorbenia/support/okhttp3/internal/cache/CacheRequest", "", "CN.Lorbenia.Support.Okhttp3.Internal.Cache.ICacheRequestInvoker")]
    public interface ICacheRequest : IJavaObject
    {
        /// <summary>
        /// Drops the partly written entry so a truncated body is never served from the cache.
        /// </summary>
        [Register("abort", "()V", "GetAbortHandler:CN.Lorbenia.Support.Okhttp3.Internal.Cache.ICacheRequestInvoker, PrivoTra.Droid")]
        void Abort();

        /// <summary>
        /// Bytes written here become the cached body; closing it commits the entry.
        /// </summary>
        [Register("body", "()Lcn/lorbenia/support/okio/Sink;", "GetBodyHandler:CN.Lorbenia.Support.Okhttp3.Internal.Cache.ICacheRequestInvoker, PrivoTra.Droid")]
        CN.Lorbenia.Support.Okio.ISink Body();
    }
}
