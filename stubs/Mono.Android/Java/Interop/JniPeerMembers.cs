// Stand-in for Java.Interop.JniPeerMembers (with its method and field groups) and Android.Runtime.XAPeerMembers:
// the per-type JNI entry points of bound types. There is no JVM behind them: an instance made through
// StartCreateInstance gets an empty reference, calls and field reads hand back default values, writes go nowhere.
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
			StaticMethods = new JniStaticMethods ();
			InstanceFields = new JniInstanceFields ();
			StaticFields = new JniStaticFields ();
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		public sealed unsafe class JniInstanceMethods
		{
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) => default;
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }
		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
		public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
		public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
		public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
		public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
		public sbyte InvokeVirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public sbyte InvokeNonvirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public sbyte InvokeAbstractSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public char InvokeVirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => '\0';
		public char InvokeNonvirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => '\0';
		public char InvokeAbstractCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => '\0';
		public short InvokeVirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public short InvokeNonvirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public short InvokeAbstractInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public double InvokeNonvirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public double InvokeAbstractDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
		public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
		}

		public sealed unsafe class JniStaticMethods
		{
		public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) { }
		public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => false;
		public sbyte InvokeSByteMethod (string encodedMember, JniArgumentValue* parameters) => 0;
		public char InvokeCharMethod (string encodedMember, JniArgumentValue* parameters) => '\0';
		public short InvokeInt16Method (string encodedMember, JniArgumentValue* parameters) => 0;
		public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => 0;
		public long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) => 0;
		public float InvokeSingleMethod (string encodedMember, JniArgumentValue* parameters) => 0;
		public double InvokeDoubleMethod (string encodedMember, JniArgumentValue* parameters) => 0;
		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => default;
		}

		public sealed class JniInstanceFields
		{
		public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => false;
		public void SetValue (string encodedMember, IJavaPeerable self, bool value) { }
		public sbyte GetSByteValue (string encodedMember, IJavaPeerable self) => 0;
		public void SetValue (string encodedMember, IJavaPeerable self, sbyte value) { }
		public char GetCharValue (string encodedMember, IJavaPeerable self) => '\0';
		public void SetValue (string encodedMember, IJavaPeerable self, char value) { }
		public short GetInt16Value (string encodedMember, IJavaPeerable self) => 0;
		public void SetValue (string encodedMember, IJavaPeerable self, short value) { }
		public int GetInt32Value (string encodedMember, IJavaPeerable self) => 0;
		public void SetValue (string encodedMember, IJavaPeerable self, int value) { }
		public long GetInt64Value (string encodedMember, IJavaPeerable self) => 0;
		public void SetValue (string encodedMember, IJavaPeerable self, long value) { }
		public float GetSingleValue (string encodedMember, IJavaPeerable self) => 0;
		public void SetValue (string encodedMember, IJavaPeerable self, float value) { }
		public double GetDoubleValue (string encodedMember, IJavaPeerable self) => 0;
		public void SetValue (string encodedMember, IJavaPeerable self, double value) { }
		public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => default;
		public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) { }
		}

		public sealed class JniStaticFields
		{
		public bool GetBooleanValue (string encodedMember) => false;
		public void SetValue (string encodedMember, bool value) { }
		public sbyte GetSByteValue (string encodedMember) => 0;
		public void SetValue (string encodedMember, sbyte value) { }
		public char GetCharValue (string encodedMember) => '\0';
		public void SetValue (string encodedMember, char value) { }
		public short GetInt16Value (string encodedMember) => 0;
		public void SetValue (string encodedMember, short value) { }
		public int GetInt32Value (string encodedMember) => 0;
		public void SetValue (string encodedMember, int value) { }
		public long GetInt64Value (string encodedMember) => 0;
		public void SetValue (string encodedMember, long value) { }
		public float GetSingleValue (string encodedMember) => 0;
		public void SetValue (string encodedMember, float value) { }
		public double GetDoubleValue (string encodedMember) => 0;
		public void SetValue (string encodedMember, double value) { }
		public JniObjectReference GetObjectValue (string encodedMember) => default;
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

		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
			: base (jniPeerTypeName, managedPeerType, isInterface)
		{
		}
	}
}
