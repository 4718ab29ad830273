/*
 * Binds a Java file-access interface whose methods all take java.io.File arguments. Two methods
 * open Okio sinks (one named for appending) and one opens an Okio source. The rest test existence,
 * read size, rename, or delete either a file or a directory's contents. Callers pass bound
 * Java.IO.File objects, not System.IO types.
 */
using Android.Runtime;

namespace CN.Jmessage.Support.Okhttp3.Internal.IO
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='cn.jmessage.support.okhttp3.internal.io']/interface[@name='FileSystem']"
    [Register("cn/jmessage/support/okhttp3/internal/io/FileSystem", "", "CN.Jmessage.Support.Okhttp3.Internal.IO.IFileSystemInvoker")]
    public interface IFileSystem : IJavaObject
    {
        /// <summary>
        /// AppendingSink and Sink share the same signature shape (File in, Sink out) and differ
        /// only in the Java method name they are bound to.
        /// </summary>
        [Register("appendingSink", "(Ljava/io/File;)Lcn/jmessage/support/okio/Sink;", "GetAppendingSink_Ljava_io_File_Handler:CN.Jmessage.Support.Okhttp3.Internal.IO.IFileSystemInvoker, PrivoTra.Droid")]
        CN.Jmessage.Support.Okio.ISink AppendingSink(Java.IO.File file);

        [Register("delete", "(Ljava/io/File;)V", "GetDelete_Ljava_io_File_Handler:CN.Jmessage.Support.Okhttp3.Internal.IO.IFileSystemInvoker, PrivoTra.Droid")]
        void Delete(Java.IO.File file);

        /// <summary>
        /// Delete and DeleteContents also share a shape; the parameter is named directory here and
        /// file there.
        /// </summary>
        [Register("deleteContents", "(Ljava/io/File;)V", "GetDeleteContents_Ljava_io_File_Handler:CN.Jmessage.Support.Okhttp3.Internal.IO.IFileSystemInvoker, PrivoTra.Droid")]
        void DeleteContents(Java.IO.File directory);

        [Register("exists", "(Ljava/io/File;)Z", "GetExists_Ljava_io_File_Handler:CN.Jmessage.Support.Okhttp3.Internal.IO.IFileSystemInvoker, PrivoTra.Droid")]
        bool Exists(Java.IO.File file);

        /// <summary>
        /// Argument order is from, then to, matching the two File entries in the signature.
        /// </summary>
        [Register("rename", "(Ljava/io/File;Ljava/io/File;)V", "GetRename_Ljava_io_File_Ljava_io_File_Handler:CN.Jmessage.Support.Okhttp3.Internal.IO.IFileSystemInvoker, PrivoTra.Droid")]
        void Rename(Java.IO.File from, Java.IO.File to);

        [Register("sink", "(Ljava/io/File;)Lcn/jmessage/support/okio/Sink;", "GetSink_Ljava_io_File_Handler:CN.Jmessage.Support.Okhttp3.Internal.IO.IFileSystemInvoker, PrivoTra.Droid")]
        CN.Jmessage.Support.Okio.ISink Sink(Java.IO.File file);

        /// <summary>
        /// A "J" result, so the size comes back as a C# long.
        /// </summary>
        [Register("size", "(Ljava/io/File;)J", "GetSize_Ljava_io_File_Handler:CN.Jmessage.Support.Okhttp3.Internal.IO.IFileSystemInvoker, PrivoTra.Droid")]
        long Size(Java.IO.File file);

        /// <summary>
        /// Returns an ISource from the Okio binding, the read-side counterpart to the ISink results
        /// above.
        /// </summary>
        [Register("source", "(Ljava/io/File;)Lcn/jmessage/support/okio/Source;", "GetSource_Ljava_io_File_Handler:CN.Jmessage.Support.Okhttp3.Internal.IO.IFileSystemInvoker, PrivoTra.Droid")]
        CN.Jmessage.Support.Okio.ISource Source(Java.IO.File file);
    }
}
