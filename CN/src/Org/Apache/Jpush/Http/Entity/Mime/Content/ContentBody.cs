/*
 * Binds a Java MIME content-body interface that extends IContentDescriptor. An implementer
 * therefore supplies the charset, length and type getters from that interface, plus a file name
 * and WriteTo, which writes the body out. WriteTo takes a System.IO.Stream in C#, although its JNI
 * signature names java.io.OutputStream.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Org.Apache.Jpush.Http.Entity.Mime.Content;

namespace Org.Apache.Jpush.Http.Entity.Mime.Content
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.jpush.http.entity.mime.content']/interface[@name='ContentBody']"
	[Register ("org/apache/jpush/http/entity/mime/content/ContentBody", "", "Org.Apache.Jpush.Http.Entity.Mime.Content.IContentBodyInvoker")]
	public partial interface IContentBody : global::Org.Apache.Jpush.Http.Entity.Mime.Content.IContentDescriptor
	{

		/// <summary>
		/// Read-only, bound from getFilename "()Ljava/lang/String;", a Java String mapped to a C#
		/// string. A null from Java arrives as null.
		/// </summary>
		string Filename {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.jpush.http.entity.mime.content']/interface[@name='ContentBody']/method[@name='getFilename' and count(parameter)=0]"
			[Register ("getFilename", "()Ljava/lang/String;", "GetGetFilenameHandler:Org.Apache.Jpush.Http.Entity.Mime.Content.IContentBodyInvoker, JiguangBindings.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.jpush.http.entity.mime.content']/interface[@name='ContentBody']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("writeTo", "(Ljava/io/OutputStream;)V", "GetWriteTo_Ljava_io_OutputStream_Handler:Org.Apache.Jpush.Http.Entity.Mime.Content.IContentBodyInvoker, JiguangBindings.Droid")]
		void WriteTo (global::System.IO.Stream p0);

	}
}
