/*
 * Exposes the Java okhttp3 Connection interface to managed code as four getters. Each is
 * registered with its Java name, JNI signature and a handler on the invoker type it names.
 */
using Android.Runtime;

namespace CN.Jmessage.Support.Okhttp3
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/interface[@name='Connection']"
    [Register("cn/jmessage/support/okhttp3/Connection", "", "CN.Jmessage.Support.Okhttp3.IConnectionInvoker")]
    public interface IConnection : IJavaObject
    {
        /// <summary>
        /// Bound as a method, not a property, because the Java name has no get prefix.
        /// </summary>
        [Register("handshake", "()Lcn/jmessage/support/okhttp3/Handshake;", "GetHandshakeHandler:CN.Jmessage.Support.Okhttp3.IConnectionInvoker, PrivoTra.Droid")]
        Handshake Handshake();

        [Register("protocol", "()Lcn/jmessage/support/okhttp3/Protocol;", "GetProtocolHandler:CN.Jmessage.Support.Okhttp3.IConnectionInvoker, PrivoTra.Droid")]
        Protocol Protocol();

        [Register("route", "()Lcn/jmessage/support/okhttp3/Route;", "GetRouteHandler:CN.Jmessage.Support.Okhttp3.IConnectionInvoker, PrivoTra.Droid")]
        Route Route();

        /// <summary>
        /// Returns the connection's java.net.Socket as a Java.Net.Socket wrapper.
        /// </summary>
        [Register("socket", "()Ljava/net/Socket;", "GetSocketHandler:CN.Jmessage.Support.Okhttp3.IConnectionInvoker, PrivoTra.Droid")]
        Java.Net.Socket Socket();
    }
}
