/*
 * Binds a one-method Java interface that takes an X509Certificate and returns one. It uses the
 * Java.Security.Cert binding rather than .NET certificate types, so callers pass and receive Java
 * certificate objects.
 */
using Android.Runtime;

namespace CN.Jmessage.Support.Okhttp3.Internal.Tls
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal.tls']/interface[@name='TrustRootIndex']"
    [Register("cn/jmessage/support/okhttp3/internal/tls/TrustRootIndex", "", "CN.Jmessage.Support.Okhttp3.Internal.Tls.ITrustRootIndexInvoker")]
    public interface ITrustRootIndex : IJavaObject
    {
        [Register("findByIssuerAndSignature", "(Ljava/security/cert/X509Certificate;)Ljava/security/cert/X509Certificate;", "GetFindByIssuerAndSignature_Ljava_security_cert_X509Certificate_Handler:CN.Jmessage.Support.Okhttp3.Internal.Tls.ITrustRootIndexInvoker, PrivoTra.Droid")]
        Java.Security.Cert.X509Certificate FindByIssuerAndSignature(Java.Security.Cert.X509Certificate certificate);
    }
}
