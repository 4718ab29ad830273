using Android.Runtime;

namespace CN.Lorbenia.Support.Okhttp3
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.lorbenia.support.okhttp3']/interface[@name='Connection']"
    [Register("cn/lorbenia/support/okhttp3/Connection", "", "CN.Lorbenia.Support.Okhttp3.IConnectionInvoker")]
    public interface IConnection : IJavaObject
    {
        /// <summary>
        /// Null when the connection does not use TLS.
        /// </summary>
        [Register("handshake", "()Lcn/lorbenia/support/okhttp3/Handshake;", "GetHandshakeHandler:CN.Lorbenia.Support.Okhttp3.IConnectionInvoker, PrivoTra.Droid")]
        Handshake Handshake();

        [Register("protocol", "()Lcn/lorbenia/support/okhttp3/Protocol;", "GetProtocolHandler:CN.Lorbenia.Support.Okhttp3.IConnectionInvoker, PrivoTra.Droid")]
        Protocol Protocol();

        [Register("route", "()Lcn/lorbenia/support/okhttp3/Route;", "GetRouteHandler:CN.Lorbenia.Support.Okhttp3.IConnectionInvoker, PrivoTra.Droid")]
        Route Route();

        /// <summary>
        /// For TLS this is the encrypted socket; writing to it directly corrupts the exchange.
        /// </summary>
        [Register("socket", "()Ljava/net/Socket;", "GetSocketHandler:CN.Lorbenia.Support.Okhttp3.IConnectionInvoker, PrivoTra.Droid")]
        Java.Net.Socket Socket();
    }
}
