/*
 * Binds a two-method Java interface. Abort takes no arguments and returns void, and Body returns
 * an ISink from the CN.Jmessage.Support.Okio binding, the Okio type that data is written into.
 */
using Android.Runtime;

namespace CN.Jmessage.Support.Okhttp3.Internal.Cache
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal.cache']/interface[@name='CacheRequest']"
    [Register("cn/jmessage/support/okhttp3/internal/cache/CacheRequest", "", "CN.Jmessage.Support.Okhttp3.Internal.Cache.ICacheRequestInvoker")]
    public interface ICacheRequest : IJavaObject
    {
        [Register("abort", "()V", "GetAbortHandler:CN.Jmessage.Support.Okhttp3.Internal.Cache.ICacheRequestInvoker, PrivoTra.Droid")]
        void Abort();

        [Register("body", "()Lcn/jmessage/support/okio/Sink;", "GetBodyHandler:CN.Jmessage.Support.Okhttp3.Internal.Cache.ICacheRequestInvoker, PrivoTra.Droid")]
        CN.Jmessage.Support.Okio.ISink Body();
    }
}
