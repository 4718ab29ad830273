/*
 * Binds a Java interface of read-only content descriptors: charset, content length, media type,
 * MIME type, subtype and transfer encoding, each a getter with no parameters. It is the base of
 * IContentBody, and through IJavaObject and IDisposable its implementers wrap a Java peer.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Org.Apache.Jpush.Http.Entity.Mime.Content;

namespace Org.Apache.Jpush.Http.Entity.Mime.Content
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.jpush.http.entity.mime.content']/interface[@name='ContentDescriptor']"
	[Register ("org/apache/jpush/http/entity/mime/content/ContentDescriptor", "", "Org.Apache.Jpush.Http.Entity.Mime.Content.IContentDescriptorInvoker")]
	public partial interface IContentDescriptor : IJavaObject, IDisposable
	{

		/// <summary>
		/// Bound from getCharset "()Ljava/lang/String;". The value is a plain string name, not a
		/// System.Text.Encoding, so callers must resolve it themselves.
		/// </summary>
		string Charset {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.jpush.http.entity.mime.content']/interface[@name='ContentDescriptor']/method[@name='getCharset' and count(parameter)=0]"
			[Register ("getCharset", "()Ljava/lang/String;", "GetGetCharsetHandler:Org.Apache.Jpush.Http.Entity.Mime.Content.IContentDescriptorInvoker, JiguangBindings.Droid")] get;
		}

		/// <summary>
		/// Bound from getContentLength, JNI type J, a 64-bit Java long mapped to a C# long, so
		/// lengths above int's 2147483647 still fit.
		/// </summary>
		long ContentLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.jpush.http.entity.mime.content']/interface[@name='ContentDescriptor']/method[@name='getContentLength' and count(parameter)=0]"
			[Register ("getContentLength", "()J", "GetGetContentLengthHandler:Org.Apache.Jpush.Http.Entity.Mime.Content.IContentDescriptorInvoker, JiguangBindings.Droid")] get;
		}

		/// <summary>
		/// Bound from getMediaType as a string. It is a separate getter from MimeType and SubType,
		/// and the interface itself derives none of these from the others.
		/// </summary>
		string MediaType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.jpush.http.entity.mime.content']/interface[@name='ContentDescriptor']/method[@name='getMediaType' and count(parameter)=0]"
			[Register ("getMediaType", "()Ljava/lang/String;", "GetGetMediaTypeHandler:Org.Apache.Jpush.Http.Entity.Mime.Content.IContentDescriptorInvoker, JiguangBindings.Droid")] get;
		}

		/// <summary>
		/// Bound from getMimeType "()Ljava/lang/String;", exposed as a read-only string.
		/// </summary>
		string MimeType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.jpush.http.entity.mime.content']/interface[@name='ContentDescriptor']/method[@name='getMimeType' and count(parameter)=0]"
			[Register ("getMimeType", "()Ljava/lang/String;", "GetGetMimeTypeHandler:Org.Apache.Jpush.Http.Entity.Mime.Content.IContentDescriptorInvoker, JiguangBindings.Droid")] get;
		}

		/// <summary>
		/// Bound from getSubType "()Ljava/lang/String;", exposed as a read-only string with no
		/// setter.
		/// </summary>
		string SubType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.jpush.http.entity.mime.content']/interface[@name='ContentDescriptor']/method[@name='getSubType' and count(parameter)=0]"
			[Register ("getSubType", "()Ljava/lang/String;", "GetGetSubTypeHandler:Org.Apache.Jpush.Http.Entity.Mime.Content.IContentDescriptorInvoker, JiguangBindings.Droid")] get;
		}

		/// <summary>
		/// Bound from getTransferEncoding "()Ljava/lang/String;". Like the other descriptor members
		/// it is getter-only, so the value is fixed by the implementation.
		/// </summary>
		string TransferEncoding {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.jpush.http.entity.mime.content']/interface[@name='ContentDescriptor']/method[@name='getTransferEncoding' and count(parameter)=0]"
			[Register ("getTransferEncoding", "()Ljava/lang/String;", "GetGetTransferEncodingHandler:Org.Apache.Jpush.Http.Entity.Mime.Content.IContentDescriptorInvoker, JiguangBindings.Droid")] get;
		}

	}
}
