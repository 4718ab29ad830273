/*
 * Binds a one-method Java interface whose authenticate call takes a Route and a Response and
 * returns a Request. A managed class implementing IAuthenticator is reached from Java through the
 * handler named in the Register connector.
 */
using Android.Runtime;

namespace CN.Jmessage.Support.Okhttp3
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.okhttp3']/interface[@name='Authenticator']"
    [Register("cn/jmessage/support/okhttp3/Authenticator", "", "CN.Jmessage.Support.Okhttp3.IAuthenticatorInvoker")]
    public interface IAuthenticator : IJavaObject
    {
        [Register("authenticate", "(Lcn/jmessage/support/okhttp3/Route;Lcn/jmessage/support/okhttp3/Response;)Lcn/jmessage/support/okhttp3/Request;", "GetAuthenticate_Lcn_jmessage_support_okhttp3_Route_Lcn_jmessage_support_okhttp3_Response_Handler:CN.Jmessage.Support.Okhttp3.IAuthenticatorInvoker, PrivoTra.Droid")]
        Request Authenticate(Route route, Response response);
    }
}
