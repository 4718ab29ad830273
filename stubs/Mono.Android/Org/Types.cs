// Stand-in for the org.apache.http and org.json types that ship with Mono.Android, named by the bindings
// only as types.
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Http
{
	/// <summary>
	/// Declares no members here, while the real Header interface declares accessors for the
	/// header's name and value.
	/// </summary>
	[Register ("org/apache/http/Header", "", "Org.Apache.Http.IHeaderInvoker")]
	public interface IHeader : IJavaObject, IJavaPeerable
	{
	}

	[Register ("org/apache/http/HttpEntity", "", "Org.Apache.Http.IHttpEntityInvoker")]
	public interface IHttpEntity : IJavaObject, IJavaPeerable
	{
	}

	[Register ("org/apache/http/HttpMessage", "", "Org.Apache.Http.IHttpMessageInvoker")]
	public interface IHttpMessage : IJavaObject, IJavaPeerable
	{
	}

	[Register ("org/apache/http/HttpRequest", "", "Org.Apache.Http.IHttpRequestInvoker")]
	public interface IHttpRequest : IHttpMessage
	{
	}

	[Register ("org/apache/http/HttpResponse", "", "Org.Apache.Http.IHttpResponseInvoker")]
	public interface IHttpResponse : IHttpMessage
	{
	}

	[Register ("org/apache/http/HttpRequestInterceptor", "", "Org.Apache.Http.IHttpRequestInterceptorInvoker")]
	public interface IHttpRequestInterceptor : IJavaObject, IJavaPeerable
	{
	}
}

namespace Org.Apache.Http.Authentication
{
	[Register ("org/apache/http/auth/Credentials", "", "Org.Apache.Http.Authentication.ICredentialsInvoker")]
	public interface ICredentials : IJavaObject, IJavaPeerable
	{
	}

	[Register ("org/apache/http/auth/AuthScope", DoNotGenerateAcw = true)]
	public class AuthScope : Java.Lang.Object
	{
	}
}

namespace Org.Apache.Http.Client
{
	[Register ("org/apache/http/client/CookieStore", "", "Org.Apache.Http.Client.ICookieStoreInvoker")]
	public interface ICookieStore : IJavaObject, IJavaPeerable
	{
	}

	[Register ("org/apache/http/client/HttpClient", "", "Org.Apache.Http.Client.IHttpClientInvoker")]
	public interface IHttpClient : IJavaObject, IJavaPeerable
	{
	}
}

namespace Org.Apache.Http.Client.Methods
{
	[Register ("org/apache/http/client/methods/HttpUriRequest", "", "Org.Apache.Http.Client.Methods.IHttpUriRequestInvoker")]
	public interface IHttpUriRequest : Org.Apache.Http.IHttpRequest
	{
	}
}

namespace Org.Apache.Http.Conn.Schemes
{
	[Register ("org/apache/http/conn/scheme/SchemeRegistry", DoNotGenerateAcw = true)]
	public sealed class SchemeRegistry : Java.Lang.Object
	{
	}
}

namespace Org.Apache.Http.Cookies
{
	[Register ("org/apache/http/cookie/Cookie", "", "Org.Apache.Http.Cookies.ICookieInvoker")]
	public interface ICookie : IJavaObject, IJavaPeerable
	{
	}
}

namespace Org.Apache.Http.Entity
{
	/// <summary>
	/// Only the JNI-handle constructor exists here, while the real HttpEntityWrapper is built
	/// around a wrapped IHttpEntity and forwards its entity calls to it.
	/// </summary>
	[Register ("org/apache/http/entity/HttpEntityWrapper", DoNotGenerateAcw = true)]
	public class HttpEntityWrapper : Java.Lang.Object, Org.Apache.Http.IHttpEntity
	{
		protected HttpEntityWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Org.Apache.Http.Impl.Client
{
	[Register ("org/apache/http/impl/client/DefaultHttpClient", DoNotGenerateAcw = true)]
	public class DefaultHttpClient : Java.Lang.Object, Org.Apache.Http.Client.IHttpClient
	{
	}
}

namespace Org.Apache.Http.Message
{
	[Register ("org/apache/http/message/BasicNameValuePair", DoNotGenerateAcw = true)]
	public class BasicNameValuePair : Java.Lang.Object, Java.Lang.ICloneable
	{
	}
}

namespace Org.Apache.Http.Protocol
{
	[Register ("org/apache/http/protocol/HttpContext", "", "Org.Apache.Http.Protocol.IHttpContextInvoker")]
	public interface IHttpContext : IJavaObject, IJavaPeerable
	{
	}
}

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object
	{
	}

	[Register ("org/json/JSONArray", DoNotGenerateAcw = true)]
	public class JSONArray : Java.Lang.Object
	{
	}
}
