/*
 * Binds a Java interface with two methods keyed by an HttpUrl: one supplies cookies for that URL,
 * and one receives cookies for it. Both methods use lists of Cookie.
 */
using Android.Runtime;
using System.Collections.Generic;

namespace CN.Jmessage.Support.Okhttp3
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/interface[@name='CookieJar']"
    [Register("cn/jmessage/support/okhttp3/CookieJar", "", "CN.Jmessage.Support.Okhttp3.ICookieJarInvoker")]
    public interface ICookieJar : IJavaObject
    {
        /// <summary>
        /// JNI signatures erase generics, so "Ljava/util/List;" carries no element type; the
        /// binding surfaces it as IList&lt;Cookie&gt; and converts between the Java list and the
        /// managed one.
        /// </summary>
        [Register("loadForRequest", "(Lcn/jmessage/support/okhttp3/HttpUrl;)Ljava/util/List;", "GetLoadForRequest_Lcn_jmessage_support_okhttp3_HttpUrl_Handler:CN.Jmessage.Support.Okhttp3.ICookieJarInvoker, PrivoTra.Droid")]
        IList<Cookie> LoadForRequest(HttpUrl url);

        [Register("saveFromResponse", "(Lcn/jmessage/support/okhttp3/HttpUrl;Ljava/util/List;)V", "GetSaveFromResponse_Lcn_jmessage_support_okhttp3_HttpUrl_Ljava_util_List_Handler:CN.Jmessage.Support.Okhttp3.ICookieJarInvoker, PrivoTra.Droid")]
        void SaveFromResponse(HttpUrl url, IList<Cookie> cookies);
    }
}
