/*
 * Binds a one-method Java interface that maps a hostname string to a list of Java InetAddress
 * objects. The erased java.util.List result is surfaced as IList<Java.Net.InetAddress>.
 */
using Android.Runtime;
using System.Collections.Generic;

namespace CN.Jmessage.Support.Okhttp3
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/interface[@name='Dns']"
    [Register("cn/jmessage/support/okhttp3/Dns", "", "CN.Jmessage.Support.Okhttp3.IDnsInvoker")]
    public interface IDns : IJavaObject
    {
        [Register("lookup", "(Ljava/lang/String;)Ljava/util/List;", "GetLookup_Ljava_lang_String_Handler:CN.Jmessage.Support.Okhttp3.IDnsInvoker, PrivoTra.Droid")]
        IList<Java.Net.InetAddress> Lookup(string hostname);
    }
}
