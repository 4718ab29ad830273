// Stand-in for Java.Interop.JniPeerMembers (with its method and field groups) and Android.Runtime.XAPeerMembers:
// the per-type JNI entry points of bound types. Method calls and static field reads reach the Java class loaded for
// the type (JavaObjects) and hand back its answer (an object as its handle); with no class loaded they hand back
// default values. An instance made through StartCreateInstance gets an empty reference (its handle comes when first
// read), instance field reads hand back default values, writes go nowhere.
using System;

namespace Java.Interop
{
	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: this (jniPeerTypeName, managedPeerType, false)
		{
		}

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods ();
			StaticMethods = new JniStaticMethods (jniPeerTypeName);
			InstanceFields = new JniInstanceFields ();
			StaticFields = new JniStaticFields (jniPeerTypeName);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		static T Value<T> (object value) => value == null ? default : (T) value;
		/// <summary>
		/// The handle comes back with reference type Invalid, while the object-returning calls of
		/// Java.Interop give a Local reference.
		/// </summary>
		static JniObjectReference Reference (object value) => new JniObjectReference (JavaObjects.ToHandle (value));

		public sealed unsafe class JniInstanceMethods
		{
			/// <summary>
			/// An empty reference comes back and FinishCreateInstance does nothing, while
			/// Java.Interop creates the Java object and runs its constructor; here the peer gets
			/// its handle only when first read.
			/// </summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) => default;
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }
		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { JavaObjects.Invoke (null, encodedMember, self, parameters); }
		/// <summary>
		/// Nonvirtual and abstract calls are handled exactly as virtual ones, through the method
		/// found on the target's own class, while a nonvirtual call in Java.Interop runs the
		/// declaring class's implementation.
		/// </summary>
		public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { JavaObjects.Invoke (null, encodedMember, self, parameters); }
		public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { JavaObjects.Invoke (null, encodedMember, self, parameters); }
		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Value<bool> (JavaObjects.Invoke (null, encodedMember, self, parameters));
		public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Value<bool> (JavaObjects.Invoke (null, encodedMember, self, parameters));
		public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Value<bool> (JavaObjects.Invoke (null, encodedMember, self, parameters));
		public sbyte InvokeNonvirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Value<sbyte> (JavaObjects.Invoke (null, encodedMember, self, parameters));
		public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Value<int> (JavaObjects.Invoke (null, encodedMember, self, parameters));
		public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Value<int> (JavaObjects.Invoke (null, encodedMember, self, parameters));
		public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Value<int> (JavaObjects.Invoke (null, encodedMember, self, parameters));
		public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Value<long> (JavaObjects.Invoke (null, encodedMember, self, parameters));
		public long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Value<long> (JavaObjects.Invoke (null, encodedMember, self, parameters));
		public long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Value<long> (JavaObjects.Invoke (null, encodedMember, self, parameters));
		public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Value<float> (JavaObjects.Invoke (null, encodedMember, self, parameters));
		public float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Value<float> (JavaObjects.Invoke (null, encodedMember, self, parameters));
		public double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Value<double> (JavaObjects.Invoke (null, encodedMember, self, parameters));
		public double InvokeNonvirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Value<double> (JavaObjects.Invoke (null, encodedMember, self, parameters));
		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Reference (JavaObjects.Invoke (null, encodedMember, self, parameters));
		public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Reference (JavaObjects.Invoke (null, encodedMember, self, parameters));
		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Reference (JavaObjects.Invoke (null, encodedMember, self, parameters));
		}

		public sealed unsafe class JniStaticMethods
		{
		readonly string className;

		internal JniStaticMethods (string className)
		{
			this.className = className;
		}

		public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) { JavaObjects.Invoke (className, encodedMember, null, parameters); }
		public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => Value<bool> (JavaObjects.Invoke (className, encodedMember, null, parameters));
		public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => Value<int> (JavaObjects.Invoke (className, encodedMember, null, parameters));
		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => Reference (JavaObjects.Invoke (className, encodedMember, null, parameters));
		}

		public sealed class JniInstanceFields
		{
		/// <summary>
		/// Reads give default values and writes go nowhere, unlike Java.Interop, which reads and
		/// writes the Java object's field.
		/// </summary>
		public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => false;
		public void SetValue (string encodedMember, IJavaPeerable self, bool value) { }
		public int GetInt32Value (string encodedMember, IJavaPeerable self) => 0;
		public void SetValue (string encodedMember, IJavaPeerable self, int value) { }
		public long GetInt64Value (string encodedMember, IJavaPeerable self) => 0;
		public void SetValue (string encodedMember, IJavaPeerable self, long value) { }
		public float GetSingleValue (string encodedMember, IJavaPeerable self) => 0;
		public void SetValue (string encodedMember, IJavaPeerable self, float value) { }
		public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => default;
		public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) { }
		}

		public sealed class JniStaticFields
		{
		readonly string className;

		internal JniStaticFields (string className)
		{
			this.className = className;
		}

		public bool GetBooleanValue (string encodedMember) => Value<bool> (JavaObjects.GetStatic (className, encodedMember));
		/// <summary>
		/// Static field writes go nowhere, unlike Java.Interop, which sets the field on the Java
		/// class.
		/// </summary>
		public void SetValue (string encodedMember, bool value) { }
		public int GetInt32Value (string encodedMember) => Value<int> (JavaObjects.GetStatic (className, encodedMember));
		public void SetValue (string encodedMember, int value) { }
		public JniObjectReference GetObjectValue (string encodedMember) => Reference (JavaObjects.GetStatic (className, encodedMember));
		public void SetValue (string encodedMember, JniObjectReference value) { }
		}
	}

	public class JniType
	{
		public JniType (string name)
		{
			Name = name;
		}

		public string Name { get; }
		/// <summary>
		/// An empty reference, while Java.Interop gives a reference to the Java class itself.
		/// </summary>
		public JniObjectReference PeerReference => default;
	}
}

namespace Android.Runtime
{
	public class XAPeerMembers : Java.Interop.JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}
	}
}
