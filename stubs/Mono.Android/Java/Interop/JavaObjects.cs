// Stand-in for the JVM behind JNI: its objects, and the Java classes of the app's libraries. A handle (a counter, never
// IntPtr.Zero) names either a Java-side object (what a Java class hands out: its own C# objects, strings, lists), held
// until released, one handle per object (strings: one per NewString or answer, as JNI's local references); or a peer
// made in managed code, which gets its handle when first read and is held weakly. A Java class is a C# class marked
// [Register] with its JNI name, loaded from its library (Load) as Android loads the APK's jars; its members bear the
// Java names. A JNI call on a bound type reaches the loaded class (static members) or the Java-side object behind
// `self` (instance members); a call on a type with no loaded class keeps its empty answer.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Java.Interop
{
	public static class JavaObjects
	{
		static readonly object gate = new object ();
		static long last;
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object> ();
		static readonly ConditionalWeakTable<object, object> handles = new ConditionalWeakTable<object, object> ();
		// the managed peer of a handle: one made in managed code, or the one GetObject made for a Java-side object
		static readonly Dictionary<IntPtr, WeakReference> peers = new Dictionary<IntPtr, WeakReference> ();
		static readonly Dictionary<string, Type> classes = new Dictionary<string, Type> ();
		// the bound types (peers) of each JNI name
		static readonly Dictionary<string, Type []> bound = new Dictionary<string, Type []> ();

		// Loads the Java classes of a library: its C# classes marked [Register] that are no peers.
		public static void Load (Assembly library)
		{
			lock (gate)
				foreach (var type in library.GetTypes ())
					if (!typeof (IJavaObject).IsAssignableFrom (type) && JNIEnv.GetJniName (type) is string name)
						classes [name] = type;
		}

		public static IntPtr ToHandle (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (value is IJavaObject peer)
				return peer.Handle;
			lock (gate) {
				if (!(value is string) && handles.TryGetValue (value, out var known))
					return (IntPtr) known;
				var handle = (IntPtr) (++last);
				objects [handle] = value;
				if (!(value is string))
					handles.Add (value, handle);
				return handle;
			}
		}

		// The Java-side object or the managed peer behind a handle.
		public static object FromHandle (IntPtr handle)
		{
			lock (gate)
				return objects.TryGetValue (handle, out var value) ? value : peers.TryGetValue (handle, out var peer) ? peer.Target : null;
		}

		// The peer of a handle: the managed peer itself, else one peer (while it lives) of the bound type registered
		// for the Java-side object's class that is a `type`, made through its (IntPtr, JniHandleOwnership) constructor.
		public static object GetObject (IntPtr handle, Type type)
		{
			lock (gate) {
				if (peers.TryGetValue (handle, out var known) && known.Target is object peer)
					return peer;
				if (!objects.TryGetValue (handle, out var value))
					return null;
				var name = JNIEnv.GetJniName (value.GetType ());
				var peerType = Bound (name).FirstOrDefault (t => !t.IsAbstract && type.IsAssignableFrom (t))
					?? throw new InvalidCastException ($"No bound type of {name} is a {type}.");
				peer = Activator.CreateInstance (peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
				peers [handle] = new WeakReference (peer);
				return peer;
			}
		}

		static Type [] Bound (string name)
		{
			if (!bound.TryGetValue (name, out var types))
				bound [name] = types = AppDomain.CurrentDomain.GetAssemblies ()
					.Where (a => a == typeof (JavaObjects).Assembly || a.GetReferencedAssemblies ().Any (r => r.Name == "Mono.Android"))
					.SelectMany (a => a.GetTypes ())
					.Where (t => typeof (IJavaObject).IsAssignableFrom (t) && JNIEnv.GetJniName (t) == name).ToArray ();
			return types;
		}

		// Java calls method `name` on the Java object of a managed peer: the peer's method that binds it ([Register] on
		// a bound method, or [Export]) and whose parameters take the arguments (a Java-side object as its peer); false
		// when the peer has no such method.
		public static bool Call (object peer, string name, params object [] args)
		{
			foreach (var method in peer.GetType ().GetMethods ()) {
				var parameters = method.GetParameters ();
				if ((method.GetCustomAttribute<RegisterAttribute> ()?.Name ?? method.GetCustomAttribute<ExportAttribute> ()?.Name) != name ||
						parameters.Length != args.Length || parameters.Where ((p, i) => !Takes (p.ParameterType, args [i])).Any ())
					continue;
				var values = parameters.Select ((p, i) => JavaSide (args [i]) ? GetObject (ToHandle (args [i]), p.ParameterType) : args [i]).ToArray ();
				method.Invoke (peer, BindingFlags.DoNotWrapExceptions, null, values, null);
				return true;
			}
			return false;
		}

		static bool JavaSide (object value) => value != null && !(value is IJavaObject) && JNIEnv.GetJniName (value.GetType ()) != null;

		static bool Takes (Type type, object value) =>
			value == null ? !type.IsValueType : JavaSide (value) ? JNIEnv.GetJniName (type) == JNIEnv.GetJniName (value.GetType ()) : type.IsInstanceOfType (value);

		internal static IntPtr NewHandle (Java.Lang.Object peer)
		{
			lock (gate) {
				var handle = (IntPtr) (++last);
				peers [handle] = new WeakReference (peer);
				return handle;
			}
		}

		// A local reference handed over and read (a string, a list): its Java-side object is no longer held for it.
		internal static void Release (IntPtr handle)
		{
			lock (gate)
				if (!peers.ContainsKey (handle) && objects.Remove (handle, out var value) && !(value is string))
					handles.Remove (value);
		}

		// A method call: static on the loaded class of className (self null), else on the Java-side object behind self;
		// the C# method of the Java name takes the arguments as the signature ("name.(args)ret") reads them.
		internal static unsafe object Invoke (string className, string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			object target = null;
			Type type;
			lock (gate) {
				if (self == null)
					classes.TryGetValue (className, out type);
				else
					type = objects.TryGetValue (self.PeerReference.Handle, out target) ? target.GetType () : null;
			}
			if (type == null)
				return null;
			var dot = encodedMember.IndexOf ('.');
			var name = encodedMember.Substring (0, dot);
			var args = Arguments (encodedMember.Substring (dot + 1), parameters);
			var method = type.GetMethods ().FirstOrDefault (m => m.Name == name && m.IsStatic == (self == null) && m.GetParameters ().Length == args.Length)
				?? throw new MissingMethodException (type.FullName, name);
			return method.Invoke (target, BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		static unsafe object [] Arguments (string signature, JniArgumentValue* parameters)
		{
			var args = new List<object> ();
			for (int i = 1; signature [i] != ')'; i++) {
				var p = parameters [args.Count];
				var kind = signature [i];
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				args.Add (kind switch {
					'Z' => p.j != 0,
					'B' => (sbyte) p.j,
					'C' => (char) p.j,
					'S' => (short) p.j,
					'I' => (int) p.j,
					'J' => p.j,
					'F' => (float) p.d,
					'D' => p.d,
					_ => FromHandle (p.l),
				});
			}
			return args.ToArray ();
		}

		// A static field ("name.type") of the loaded class of className.
		internal static object GetStatic (string className, string encodedMember)
		{
			Type type;
			lock (gate)
				classes.TryGetValue (className, out type);
			var name = encodedMember.Substring (0, encodedMember.IndexOf ('.'));
			return type == null ? null : (type.GetField (name) ?? throw new MissingFieldException (type.FullName, name)).GetValue (null);
		}
	}
}
