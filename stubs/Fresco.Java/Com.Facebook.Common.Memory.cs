// Stand-in for fbcore's com.facebook.common.memory (Java): the pooled buffer and memory trimming types the bindings name.
using System;
using Android.Runtime;

namespace Com.Facebook.Common.Memory {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='ByteArrayPool']"
	[Register ("com/facebook/common/memory/ByteArrayPool", "", "Com.Facebook.Common.Memory.IByteArrayPoolInvoker")]
	public interface IByteArrayPool : IJavaObject, IDisposable {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='MemoryTrimmable']"
	[Register ("com/facebook/common/memory/MemoryTrimmable", "", "Com.Facebook.Common.Memory.IMemoryTrimmableInvoker")]
	public interface IMemoryTrimmable : IJavaObject, IDisposable {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='MemoryTrimmableRegistry']"
	[Register ("com/facebook/common/memory/MemoryTrimmableRegistry", "", "Com.Facebook.Common.Memory.IMemoryTrimmableRegistryInvoker")]
	public interface IMemoryTrimmableRegistry : IJavaObject, IDisposable {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='PooledByteBuffer']"
	[Register ("com/facebook/common/memory/PooledByteBuffer", "", "Com.Facebook.Common.Memory.IPooledByteBufferInvoker")]
	public interface IPooledByteBuffer : IJavaObject, IDisposable {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='PooledByteBufferFactory']"
	[Register ("com/facebook/common/memory/PooledByteBufferFactory", "", "Com.Facebook.Common.Memory.IPooledByteBufferFactoryInvoker")]
	public interface IPooledByteBufferFactory : IJavaObject, IDisposable {
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.common.memory']/class[@name='MemoryTrimType']"
	[global::Android.Runtime.Register ("com/facebook/common/memory/MemoryTrimType", DoNotGenerateAcw=true)]
	public sealed class MemoryTrimType : global::Java.Lang.Enum {
		/// <summary>
		/// fbcore's MemoryTrimType has enum constants such as OnAppBackgrounded and a
		/// getSuggestedTrimRatio method; this stub binds neither.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/common/memory/MemoryTrimType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MemoryTrimType); }
		}

		internal MemoryTrimType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.common.memory']/class[@name='PooledByteBufferOutputStream']"
	[global::Android.Runtime.Register ("com/facebook/common/memory/PooledByteBufferOutputStream", DoNotGenerateAcw=true)]
	public abstract class PooledByteBufferOutputStream : global::Java.IO.OutputStream {
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/common/memory/PooledByteBufferOutputStream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PooledByteBufferOutputStream); }
		}

		protected PooledByteBufferOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("size", "()I", "GetSizeHandler")]
		public abstract int Size ();

		[Register ("toByteBuffer", "()Lcom/facebook/common/memory/PooledByteBuffer;", "GetToByteBufferHandler")]
		public abstract global::Com.Facebook.Common.Memory.IPooledByteBuffer ToByteBuffer ();
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.common.memory']/class[@name='PooledByteStreams']"
	[global::Android.Runtime.Register ("com/facebook/common/memory/PooledByteStreams", DoNotGenerateAcw=true)]
	public class PooledByteStreams : global::Java.Lang.Object {
		/// <summary>
		/// fbcore's PooledByteStreams has copy methods between streams; this stub binds none of
		/// them.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/common/memory/PooledByteStreams", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PooledByteStreams); }
		}
	}
}
