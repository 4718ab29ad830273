using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Disk {

	public partial class DefaultDiskStorage {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.cache.disk']/interface[@name='DefaultDiskStorage.FileType']"
		[Register ("com/facebook/cache/disk/DefaultDiskStorage$FileType", "", "Com.Facebook.Cache.Disk.DefaultDiskStorage.IFileTypeInvoker")]
		public interface IFileType : global::Java.Lang.Annotation.IAnnotation {
		}
	}
}
