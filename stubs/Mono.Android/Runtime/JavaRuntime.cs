// Stand-in for the device's Java runtime: a small VM in the process.
// - Java objects are plain C# objects in a handle table; local and global refs are its entries.
// - A Java-side class is the C# type whose full name is the Java name (com/a/B$C is com.a.B+C);
//   a name with no such type gets a name-only class.
// - Calls resolve the C# member by Java name and by the parameter types parsed from the signature.
// - A method the Java-side class lacks goes to the managed peer's [Register] connector, as the
//   device calls a callable wrapper's native method.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace Android.Runtime {

	/// <summary>A Java class object: a C# type, or only a name.</summary>
	public sealed class JavaClass {
		internal JavaClass (string name, Type type)
		{
			Name = name;
			Type = type;
		}

		public string Name { get; }
		public Type Type { get; }
	}

	/// <summary>An instance of a class that has no C# type, such as an implementor's mono/... class.</summary>
	sealed class NameOnlyObject {
		public JavaClass Class;
	}

	sealed class MethodRef {
		public JavaClass Class;
		public string Name;
		public string Signature;
		public string[] Parameters;
		public string Return;
	}

	public static unsafe class JavaRuntime {
		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> handles = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<IntPtr, MethodRef> methods = new Dictionary<IntPtr, MethodRef> ();
		static readonly Dictionary<string, IntPtr> methodIds = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<object, IJavaObject> peers = new Dictionary<object, IJavaObject> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<string, MethodBase> members = new Dictionary<string, MethodBase> ();
		static readonly Dictionary<string, Delegate> connectors = new Dictionary<string, Delegate> ();
		static Dictionary<string, List<Type>> registered;
		static int registeredAssemblies;
		static bool classPathLoaded;
		static long next = 0x1000;

		// ---- handles ----

		public static IntPtr NewRef (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (gate) {
				// A handle stays valid until DeleteRef, because local and global refs share this
				// one table, whereas on the device local refs are freed when the native method
				// returns.
				var h = new IntPtr (next++);
				handles [h] = value;
				return h;
			}
		}

		public static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (!handles.TryGetValue (handle, out var value))
					throw new InvalidOperationException ($"JNI handle 0x{handle.ToInt64 ():x} is not valid (deleted or never made).");
				return value;
			}
		}

		public static void DeleteRef (IntPtr handle)
		{
			lock (gate)
				handles.Remove (handle);
		}

		// ---- peers ----

		internal static IntPtr Bind (IJavaObject peer, IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return IntPtr.Zero;
			object target = Deref (value);
			IntPtr handle = transfer == JniHandleOwnership.TransferGlobalRef ? value : NewRef (target);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteRef (value);
			lock (gate)
				peers.TryAdd (target, peer);
			return handle;
		}

		internal static void Unbind (IJavaObject peer, IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			object target = Deref (handle);
			lock (gate) {
				if (peers.TryGetValue (target, out var p) && ReferenceEquals (p, peer))
					peers.Remove (target);
			}
			DeleteRef (handle);
		}

		/// <summary>The managed peer of a Java object, or null.</summary>
		public static IJavaObject PeerOf (object target)
		{
			lock (gate)
				return target != null && peers.TryGetValue (target, out var p) ? p : null;
		}

		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			object target = Deref (handle);
			var peer = PeerOf (target);
			if (peer != null && type.IsInstanceOfType (peer)) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					DeleteRef (handle);
				return peer;
			}
			Type wrapper = WrapperType (target, type);
			return Activator.CreateInstance (wrapper, All, null, new object [] { handle, transfer }, null);
		}

		static Type WrapperType (object target, Type wanted)
		{
			foreach (string name in JavaNames (target)) {
				foreach (Type t in Registered (name)) {
					Type concrete = Concrete (t);
					if (concrete != null && wanted.IsAssignableFrom (concrete))
						return concrete;
				}
			}
			return Concrete (wanted) ?? throw new InvalidCastException ($"No managed type wraps {ClassOf (target).Name} as {wanted}.");
		}

		static Type Concrete (Type t)
		{
			if (!t.IsAbstract && !t.IsInterface)
				return t;
			string invoker = t.IsInterface ? t.GetCustomAttribute<RegisterAttribute> (false)?.Connector : null;
			if (string.IsNullOrEmpty (invoker))
				invoker = t.FullName + "Invoker";
			return t.Assembly.GetType (invoker.Replace ('/', '+'));
		}

		static IEnumerable<Type> Registered (string javaName)
		{
			lock (gate) {
				var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
				if (registered == null || registeredAssemblies != assemblies.Length) {
					registered = new Dictionary<string, List<Type>> ();
					registeredAssemblies = assemblies.Length;
					foreach (var a in assemblies.Where (a => a == typeof (JavaRuntime).Assembly || a.GetReferencedAssemblies ().Any (r => r.Name == "Mono.Android"))) {
						foreach (var t in a.GetTypes ()) {
							var r = t.GetCustomAttribute<RegisterAttribute> (false);
							if (r == null)
								continue;
							if (!registered.TryGetValue (r.Name, out var list))
								registered [r.Name] = list = new List<Type> ();
							list.Add (t);
						}
					}
				}
				return registered.TryGetValue (javaName, out var found) ? found.ToArray () : Array.Empty<Type> ();
			}
		}

		// ---- classes ----

		public static JavaClass GetClass (string name)
		{
			lock (gate) {
				if (!classes.TryGetValue (name, out var c))
					classes [name] = c = new JavaClass (name, FindType (name));
				return c;
			}
		}

		static Type FindType (string javaName)
		{
			if (javaName == "java/lang/String")
				return typeof (string);
			string name = javaName.Replace ('/', '.').Replace ('$', '+');
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
				var t = a.GetType (name);
				if (t != null)
					return t;
			}
			if (!classPathLoaded) {
				classPathLoaded = true;
				foreach (string dll in Directory.GetFiles (AppContext.BaseDirectory, "*.dll")) {
					try {
						var an = AssemblyName.GetAssemblyName (dll);
						if (!AppDomain.CurrentDomain.GetAssemblies ().Any (a => a.GetName ().Name == an.Name))
							Assembly.Load (an);
					} catch (Exception) {
					}
				}
				return FindType (javaName);
			}
			return null;
		}

		/// <summary>The Java name of a Java-side C# type.</summary>
		public static string JavaName (Type t)
		{
			return t == typeof (string) ? "java/lang/String" : t.FullName.Replace ('.', '/').Replace ('+', '$');
		}

		static IEnumerable<string> JavaNames (object target)
		{
			if (target is NameOnlyObject n) {
				yield return n.Class.Name;
				yield break;
			}
			for (var t = target.GetType (); t != null && t != typeof (object); t = t.BaseType)
				yield return JavaName (t);
			foreach (var i in target.GetType ().GetInterfaces ())
				yield return JavaName (i);
			yield return "java/lang/Object";
		}

		internal static JavaClass ClassOf (object target)
		{
			return target is NameOnlyObject n ? n.Class : GetClass (JavaName (target.GetType ()));
		}

		/// <summary>The Java class that a managed type's instances are made of.</summary>
		internal static JavaClass ClassOf (Type managed)
		{
			for (var t = managed; t != null; t = t.BaseType) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null && (r.DoNotGenerateAcw || t == managed))
					return GetClass (r.Name);
			}
			return GetClass ("java/lang/Object");
		}

		internal static bool IsInstanceOf (object target, JavaClass c)
		{
			// A null target gives false here, while JNI IsInstanceOf returns true for null.
			if (target == null)
				return false;
			if (c.Type != null && c.Type.IsInstanceOfType (target))
				return true;
			if (JavaNames (target).Contains (c.Name))
				return true;
			var peer = PeerOf (target);
			return peer != null && ManagedTypes (peer.GetType ()).Any (t => t.GetCustomAttribute<RegisterAttribute> (false)?.Name == c.Name);
		}

		static IEnumerable<Type> ManagedTypes (Type t)
		{
			for (var b = t; b != null; b = b.BaseType)
				yield return b;
			foreach (var i in t.GetInterfaces ())
				yield return i;
		}

		internal static object Allocate (JavaClass c)
		{
			if (c.Type == null)
				return new NameOnlyObject { Class = c };
			return RuntimeHelpers.GetUninitializedObject (c.Type);
		}

		internal static void Construct (IntPtr instance, string signature, JValue* args)
		{
			object target = Deref (instance);
			// For a class with no C# type the constructor is skipped and the object stays bare,
			// unlike the device, which runs the Java constructor.
			if (target is NameOnlyObject)
				return;
			var sig = Parse (signature);
			var ctor = (ConstructorInfo) Member (target.GetType (), "<init>", signature, false)
				?? throw new MissingMethodException ($"{JavaName (target.GetType ())}.<init>{signature}");
			Run (() => ctor.Invoke (target, Read (sig, args)));
		}

		// ---- methods and fields ----

		internal static IntPtr MethodId (IntPtr jclass, string name, string signature, bool isStatic)
		{
			var c = (JavaClass) Deref (jclass);
			string key = c.Name + " " + name + signature + (isStatic ? " static" : "");
			lock (gate) {
				// Any name and signature get an id, even when the class has no such method, so the
				// lookup fails only when the method is called, unlike JNI GetMethodID, which
				// throws NoSuchMethodError at lookup.
				if (methodIds.TryGetValue (key, out var id))
					return id;
				var m = Parse (signature);
				m.Class = c;
				m.Name = name;
				id = new IntPtr (next++);
				methods [id] = m;
				methodIds [key] = id;
				return id;
			}
		}

		internal static MethodRef Method (IntPtr id)
		{
			lock (gate)
				return methods [id];
		}

		static MethodRef Parse (string signature)
		{
			var ps = new List<string> ();
			int i = signature.IndexOf ('(') + 1;
			while (i > 0 && i < signature.Length && signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				i = signature [i] == 'L' ? signature.IndexOf (';', i) + 1 : i + 1;
				ps.Add (signature.Substring (start, i - start));
			}
			return new MethodRef { Signature = signature, Parameters = ps.ToArray (), Return = signature.Substring (signature.IndexOf (')') + 1) };
		}

		static Type MapType (string descriptor)
		{
			switch (descriptor [0]) {
			case 'Z': return typeof (bool);
			case 'B': return typeof (byte);
			case 'C': return typeof (char);
			case 'S': return typeof (short);
			case 'I': return typeof (int);
			case 'J': return typeof (long);
			case 'F': return typeof (float);
			case 'D': return typeof (double);
			case 'V': return typeof (void);
			case '[': return MapType (descriptor.Substring (1)).MakeArrayType ();
			default:
				string name = descriptor.Substring (1, descriptor.Length - 2);
				return name == "java/lang/Object" ? typeof (object) : GetClass (name).Type ?? typeof (object);
			}
		}

		static object [] Read (MethodRef m, JValue* args)
		{
			var values = new object [m.Parameters.Length];
			for (int n = 0; n < values.Length; n++) {
				JValue v = args [n];
				switch (m.Parameters [n] [0]) {
				case 'Z': values [n] = v.z != 0; break;
				case 'B': values [n] = (byte) v.b; break;
				case 'C': values [n] = v.c; break;
				case 'S': values [n] = v.s; break;
				case 'I': values [n] = v.i; break;
				case 'J': values [n] = v.j; break;
				case 'F': values [n] = v.f; break;
				case 'D': values [n] = v.d; break;
				default: values [n] = Deref (v.l); break;
				}
			}
			return values;
		}

		/// <summary>The C# member that a Java method name and signature name on a Java-side type.</summary>
		static MethodBase Member (Type type, string name, string signature, bool isStatic)
		{
			string key = type.AssemblyQualifiedName + " " + name + signature + isStatic;
			lock (gate) {
				if (members.TryGetValue (key, out var found))
					return found;
			}
			var wanted = Parse (signature).Parameters.Select (MapType).ToArray ();
			// Only public C# methods are found, so a non-public one goes to the peer or throws,
			// whereas JNI also resolves private methods.
			var flags = BindingFlags.Public | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			IEnumerable<MethodBase> candidates = name == "<init>"
				? type.GetConstructors (flags | BindingFlags.NonPublic)
				: type.GetMethods (flags).Where (m => m.Name == name);
			candidates = candidates.Where (m => m.GetParameters ().Length == wanted.Length).ToList ();
			var result = candidates.FirstOrDefault (m => m.GetParameters ().Select (p => p.ParameterType).SequenceEqual (wanted))
				?? candidates.FirstOrDefault (m => m.GetParameters ().Select ((p, n) => p.ParameterType.IsAssignableFrom (wanted [n]) || wanted [n] == typeof (object)).All (ok => ok));
			lock (gate)
				members [key] = result;
			return result;
		}

		internal static object GetStaticField (IntPtr jclass, IntPtr field)
		{
			var c = (JavaClass) Deref (jclass);
			var f = Method (field);
			// A missing field falls back to a static C# property of that name, which JNI, having
			// only fields, does not do.
			return (object) c.Type.GetField (f.Name, All)?.GetValue (null) ?? c.Type.GetProperty (f.Name, All).GetValue (null);
		}

		internal static void SetStaticField (IntPtr jclass, IntPtr field, object value)
		{
			var c = (JavaClass) Deref (jclass);
			c.Type.GetField (Method (field).Name, All).SetValue (null, value);
		}

		/// <summary>A JNI call from managed code: read the arguments, run the Java side, return the JNI result.</summary>
		internal static object CallFromManaged (IntPtr jobject, IntPtr jmethod, JValue* args, bool dispatch)
		{
			var m = Method (jmethod);
			object target = Deref (jobject);
			object result = Invoke (target, m.Name, m.Signature, Read (m, args), dispatch);
			return ToJni (m.Return, result);
		}

		static object ToJni (string descriptor, object value)
		{
			switch (descriptor [0]) {
			case 'V': return null;
			case 'L':
			case '[': return NewRef (value);
			default: return Convert.ChangeType (value, MapType (descriptor));
			}
		}

		/// <summary>
		/// Calls a Java method by name and signature on a Java object, as Java code does. A method the
		/// object's Java-side class lacks goes to its managed peer (a listener the app wrote in C#).
		/// </summary>
		public static object Call (object target, string name, string signature, params object [] args)
		{
			return Invoke (target, name, signature, args, true);
		}

		/// <summary>Calls a Java method on the Java object behind a managed peer.</summary>
		internal static object CallOn (IJavaObject peer, string name, string signature, params object [] args)
		{
			return Call (Deref (peer.Handle), name, signature, args);
		}

		static object Invoke (object target, string name, string signature, object [] args, bool dispatch)
		{
			if (target == null)
				throw new global::java.lang.NullPointerException ($"{name}{signature} called on null");
			bool isStatic = target is JavaClass;
			Type type = isStatic ? ((JavaClass) target).Type : target.GetType ();
			var member = type == null ? null : Member (type, name, signature, isStatic);
			if (member != null)
				return Run (() => member.Invoke (isStatic ? null : target, args));
			if (dispatch && !isStatic)
				return CallPeer (target, name, signature, args);
			throw new MissingMethodException ($"{ClassOf (target).Name}.{name}{signature}");
		}

		static object Run (Func<object> body)
		{
			try {
				return body ();
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				if (e.InnerException is global::java.lang.Throwable t)
					throw (Exception) GetObject (NewRef (t), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Throwable));
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static object CallPeer (object target, string name, string signature, object [] args)
		{
			var peer = PeerOf (target) ?? throw new MissingMethodException ($"{ClassOf (target).Name}.{name}{signature}");
			var handler = Connector (peer.GetType (), name, signature);
			var m = Parse (signature);
			var native = new object [args.Length + 2];
			// The connector receives IntPtr.Zero as its JNIEnv argument, where the device passes
			// the calling thread's JNIEnv pointer.
			native [0] = IntPtr.Zero;
			native [1] = NewRef (target);
			for (int n = 0; n < args.Length; n++)
				native [n + 2] = m.Parameters [n] [0] == 'L' || m.Parameters [n] [0] == '[' ? NewRef (args [n]) : args [n];
			object result = Run (() => handler.DynamicInvoke (native));
			return m.Return [0] == 'L' || m.Return [0] == '[' ? Deref ((IntPtr) result) : result;
		}

		static Delegate Connector (Type peerType, string name, string signature)
		{
			string key = peerType.AssemblyQualifiedName + " " + name + signature;
			lock (gate) {
				if (connectors.TryGetValue (key, out var d))
					return d;
			}
			foreach (var t in ManagedTypes (peerType)) {
				foreach (var m in t.GetMethods (All | BindingFlags.DeclaredOnly)) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false);
					if (r == null || r.Name != name || r.Signature != signature || string.IsNullOrEmpty (r.Connector))
						continue;
					string [] parts = r.Connector.Split (':', 2);
					Type owner = parts.Length > 1 ? Type.GetType (parts [1].Replace ('/', '+'), true) : t;
					var d = (Delegate) owner.GetMethod (parts [0], All, Type.EmptyTypes).Invoke (null, null);
					lock (gate)
						connectors [key] = d;
					return d;
				}
			}
			throw new MissingMethodException ($"{peerType} has no [Register] for {name}{signature}");
		}
	}
}
