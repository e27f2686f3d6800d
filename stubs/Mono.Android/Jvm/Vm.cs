// Stand-in for the Java VM behind JNI: Java objects live behind handles, classes are resolved by
// JNI name, methods by name and signature along the supertypes. Java-side classes are written in
// C# with [JavaClass]/[JavaMethod]; managed subclasses of bound types get generated peer classes
// whose overridden methods call the binding's connectors, as the Android runtime does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Jvm
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface)]
	class JavaClassAttribute : Attribute
	{
		public string Name;
		public string[] Implements = new string [0];
		public JavaClassAttribute (string name) { Name = name; }
	}

	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor)]
	class JavaMethodAttribute : Attribute
	{
		public string Name, Signature;
		public JavaMethodAttribute (string name, string signature) { Name = name; Signature = signature; }
	}

	/// <summary>A Java object; Peer is its managed Java.Lang.Object, where it has one.</summary>
	[JavaClass ("java/lang/Object")]
	class JObject
	{
		internal JClass Class;
		internal Java.Lang.Object Peer;
		public JObject () { Class = Vm.ClassOf (GetType ()); }
	}

	class JMethod
	{
		public JClass Owner;
		public string Name, Signature;
		public bool IsStatic;
		public Func<object, object[], object> Body;
		public IntPtr Id;
	}

	class JClass
	{
		public string Name;
		public JClass Super;
		public List<JClass> Interfaces = new List<JClass> ();
		public bool IsInterface;
		public Type JavaType;
		public Dictionary<string, JMethod> Methods = new Dictionary<string, JMethod> ();

		public JMethod Find (string key)
		{
			if (Methods.TryGetValue (key, out var m))
				return m;
			return Super?.Find (key) ?? Interfaces.Select (i => i.Find (key)).FirstOrDefault (x => x != null);
		}

		public JMethod FindImpl (string key)
		{
			// A real VM also finds default method bodies in interfaces. Here only superclasses are
			// searched, and interface methods are given no body.
			for (var c = this; c != null; c = c.Super)
				if (c.Methods.TryGetValue (key, out var m) && m.Body != null)
					return m;
			return null;
		}

		public bool IsAssignableTo (JClass other)
		{
			return this == other || (Super != null && Super.IsAssignableTo (other)) || Interfaces.Any (i => i.IsAssignableTo (other));
		}

		public IEnumerable<JClass> Lineage ()
		{
			for (var c = this; c != null; c = c.Super) {
				yield return c;
				foreach (var i in c.Interfaces)
					yield return i;
			}
		}
	}

	static class Vm
	{
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> handles = new Dictionary<IntPtr, object> ();
		static long nextHandle = 0x1000;
		static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass> ();
		static readonly Dictionary<Type, JClass> peerClasses = new Dictionary<Type, JClass> ();
		static readonly List<JMethod> methods = new List<JMethod> ();
		static Dictionary<string, Type> javaTypes;

		public static IntPtr NewRef (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (gate) {
				var h = new IntPtr (nextHandle++);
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
					throw new ArgumentException ("Invalid JNI handle 0x" + handle.ToString ("x"));
				return value;
			}
		}

		public static void DeleteRef (IntPtr handle)
		{
			lock (gate)
				handles.Remove (handle);
		}

		public static JClass FindClass (string name, bool throwIfMissing = true)
		{
			lock (gate) {
				if (classes.TryGetValue (name, out var c))
					return c;
				if (javaTypes == null)
					javaTypes = typeof (Vm).Assembly.GetTypes ()
						.Where (t => t.GetCustomAttribute<JavaClassAttribute> () != null)
						.ToDictionary (t => t.GetCustomAttribute<JavaClassAttribute> ().Name);
				if (javaTypes.TryGetValue (name, out var type))
					return Define (type);
			}
			// JNI FindClass returns null with a pending NoClassDefFoundError. Here the error is
			// thrown at once, or null comes back when throwIfMissing is false.
			if (throwIfMissing)
				throw new Java.Lang.NoClassDefFoundError (name);
			return null;
		}

		public static JClass ClassOf (Type javaType)
		{
			return FindClass (javaType.GetCustomAttribute<JavaClassAttribute> (false).Name);
		}

		public static JClass ClassOf (object obj)
		{
			switch (obj) {
			case JObject o: return o.Class;
			case string _: return FindClass ("java/lang/String");
			case JClass _: return FindClass ("java/lang/Class");
			default: return FindClass ("java/lang/Object");
			}
		}

		static JClass Define (Type type)
		{
			var c = new JClass { Name = type.GetCustomAttribute<JavaClassAttribute> ().Name, JavaType = type, IsInterface = type.IsInterface };
			classes [c.Name] = c;
			if (!type.IsInterface && type != typeof (JObject))
				c.Super = ClassOf (type.BaseType);
			foreach (var i in type.GetCustomAttribute<JavaClassAttribute> ().Implements)
				c.Interfaces.Add (FindClass (i));
			const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
			foreach (var mi in type.GetMethods (all)) {
				var a = mi.GetCustomAttribute<JavaMethodAttribute> ();
				if (a == null)
					continue;
				var target = mi;
				AddMethod (c, a.Name, a.Signature, mi.IsStatic, type.IsInterface ? null : (t, args) => Invoke (target, t, args));
			}
			foreach (var ci in type.GetConstructors (all)) {
				var a = ci.GetCustomAttribute<JavaMethodAttribute> ();
				if (a != null)
					AddMethod (c, "<init>", a.Signature, false, null);
			}
			return c;
		}

		static object Invoke (MethodInfo mi, object target, object[] args)
		{
			try {
				return mi.Invoke (mi.IsStatic ? null : target, args);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static JMethod AddMethod (JClass c, string name, string sig, bool isStatic, Func<object, object[], object> body)
		{
			var m = new JMethod { Owner = c, Name = name, Signature = sig, IsStatic = isStatic, Body = body };
			lock (gate) {
				methods.Add (m);
				m.Id = new IntPtr (methods.Count);
			}
			c.Methods [name + sig] = m;
			return m;
		}

		public static JMethod GetMethod (JClass c, string name, string sig, bool isStatic)
		{
			var m = c.Find (name + sig);
			if (m == null || m.IsStatic != isStatic)
				throw new Java.Lang.NoSuchMethodError (c.Name + "." + name + sig);
			return m;
		}

		public static JMethod MethodOf (IntPtr id)
		{
			lock (gate)
				return methods [(int) id - 1];
		}

		/// <summary>Calls a Java method: virtually on the object's class, or from the given class.</summary>
		public static object Call (object target, JMethod m, object[] args, JClass nonvirtual = null)
		{
			if (m.IsStatic)
				return m.Body (null, args);
			if (target == null)
				throw new Java.Lang.NullPointerException ("call of " + m.Name + " on a null object");
			var impl = (nonvirtual ?? ClassOf (target)).FindImpl (m.Name + m.Signature);
			if (impl == null)
				throw new Java.Lang.AbstractMethodError (ClassOf (target).Name + "." + m.Name + m.Signature);
			return impl.Body (target, args);
		}

		/// <summary>What Java-side code writes as target.name(args).</summary>
		public static object Call (object target, string name, string sig, params object[] args)
		{
			return Call (target, GetMethod (ClassOf (target), name, sig, false), args);
		}

		/// <summary>Allocates a Java object of class c; Construct then runs its Java constructor.</summary>
		public static JObject New (JClass c)
		{
			var plain = c.JavaType.GetConstructor (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, Type.EmptyTypes);
			// JNI AllocObject runs no constructor. This stub runs the type's parameterless C#
			// constructor, field initializers included, where there is one, and leaves the object
			// uninitialized only when there is none.
			var obj = (JObject) (plain != null ? plain.Invoke (null) : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject (c.JavaType));
			obj.Class = c;
			return obj;
		}

		public static void Construct (JObject obj, string sig, object[] args)
		{
			var ctor = obj.Class.JavaType.GetConstructors (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
				.FirstOrDefault (k => k.GetCustomAttribute<JavaMethodAttribute> ()?.Signature == sig);
			// In Java, looking up a constructor with an unknown signature fails with
			// NoSuchMethodError. Here a missing JavaMethod constructor leaves the object as New
			// made it, and no error is raised.
			if (ctor == null)
				return;
			var c = obj.Class;
			try {
				ctor.Invoke (obj, args);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
			} finally {
				obj.Class = c;
			}
		}

		/// <summary>Java class of a managed type: its [Register] name, or a generated peer class.</summary>
		public static JClass ClassForManaged (Type type)
		{
			var reg = Registered (type);
			if (reg != null)
				return FindClass (reg.Name);
			lock (gate) {
				if (peerClasses.TryGetValue (type, out var known))
					return known;
			}
			// The Android build generates such Java peer classes ahead of time. This stub builds
			// one at first use, from the Register connectors of the overridden methods and of the
			// bound interfaces the type implements.
			var c = new JClass { Name = JniName (type) };
			var bound = type.BaseType;
			while (Registered (bound) == null)
				bound = bound.BaseType;
			c.Super = FindClass (Registered (bound).Name);
			c.JavaType = c.Super.JavaType;
			var ifaces = type.GetInterfaces ().Where (i => Registered (i) != null).ToList ();
			foreach (var i in ifaces) {
				var ic = FindClass (Registered (i).Name, false);
				if (ic != null)
					c.Interfaces.Add (ic);
			}
			const BindingFlags inst = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
			foreach (var mi in type.GetMethods (inst)) {
				if (Registered (mi.DeclaringType) != null)
					continue;
				var bd = mi.GetBaseDefinition ();
				var r = RegisterOf (bd);
				if (bd != mi && r != null)
					AddConnector (c, r, bd.DeclaringType);
			}
			foreach (var i in ifaces) {
				var map = type.GetInterfaceMap (i);
				var ireg = Registered (i);
				var invoker = ireg.Connector == null ? null : i.Assembly.GetType (ireg.Connector);
				for (int k = 0; k < map.InterfaceMethods.Length; k++) {
					var r = RegisterOf (map.InterfaceMethods [k]);
					if (r != null && Registered (map.TargetMethods [k].DeclaringType) == null && !c.Methods.ContainsKey (r.Name + r.Signature))
						AddConnector (c, r, invoker ?? i);
				}
			}
			lock (gate) {
				peerClasses [type] = c;
				classes [c.Name] = c;
			}
			return c;
		}

		static void AddConnector (JClass c, RegisterAttribute r, Type declaring)
		{
			var parts = r.Connector.Split (new [] { ':' }, 2);
			var handlerType = parts.Length > 1 ? Type.GetType (parts [1], true) : declaring;
			var getter = handlerType.GetMethod (parts [0], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
			if (getter == null)
				throw new Java.Lang.NoSuchMethodError (handlerType.FullName + "." + parts [0]);
			var ret = JniSig.Return (r.Signature);
			var ptypes = JniSig.Parameters (r.Signature);
			Delegate handler = null;
			AddMethod (c, r.Name, r.Signature, false, (target, args) => {
				handler ??= (Delegate) getter.Invoke (null, null);
				var native = new object [args.Length + 2];
				var locals = new List<IntPtr> ();
				// A real native call receives a JNIEnv pointer in this slot. This stub passes the
				// fixed value 1 in its place.
				native [0] = new IntPtr (1);
				locals.Add (NewRef (target));
				native [1] = locals [0];
				for (int i = 0; i < args.Length; i++) {
					if (JniSig.IsReference (ptypes [i])) {
						var h = NewRef (args [i]);
						locals.Add (h);
						native [i + 2] = h;
					} else
						native [i + 2] = args [i];
				}
				try {
					var result = handler.DynamicInvoke (native);
					if (JniSig.IsReference (ret)) {
						var h = (IntPtr) result;
						var obj = Deref (h);
						DeleteRef (h);
						return obj;
					}
					return result;
				} catch (TargetInvocationException e) {
					ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
					throw;
				} finally {
					foreach (var h in locals)
						DeleteRef (h);
				}
			});
		}

		public static RegisterAttribute Registered (Type type)
		{
			return type?.GetCustomAttribute<RegisterAttribute> (false);
		}

		static RegisterAttribute RegisterOf (MethodInfo mi)
		{
			var r = mi.GetCustomAttribute<RegisterAttribute> (false);
			if (r == null && mi.IsSpecialName)
				r = mi.DeclaringType.GetProperties (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
					.FirstOrDefault (p => p.GetMethod == mi)?.GetCustomAttribute<RegisterAttribute> (false);
			return r != null && r.Signature != null && r.Connector != null ? r : null;
		}

		public static string JniName (Type type)
		{
			if (type == null)
				return null;
			var reg = Registered (type);
			if (reg != null)
				return reg.Name;
			var name = type.FullName.Replace ('+', '_');
			int dot = name.LastIndexOf ('.');
			return dot < 0 ? name : name.Substring (0, dot).ToLowerInvariant ().Replace ('.', '/') + "/" + name.Substring (dot + 1);
		}

		static Dictionary<string, List<Type>> managedTypes;
		static int scannedAssemblies;

		/// <summary>The managed type to wrap a Java object in: the registered type of its nearest class that fits.</summary>
		public static Type ManagedTypeFor (JClass c, Type wanted)
		{
			lock (gate) {
				var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
				if (managedTypes == null || scannedAssemblies != assemblies.Length) {
					scannedAssemblies = assemblies.Length;
					managedTypes = new Dictionary<string, List<Type>> ();
					foreach (var asm in assemblies) {
						Type[] types;
						try { types = asm.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
						foreach (var t in types) {
							var r = Registered (t);
							if (r != null && typeof (IJavaObject).IsAssignableFrom (t)) {
								if (!managedTypes.TryGetValue (r.Name, out var list))
									managedTypes [r.Name] = list = new List<Type> ();
								list.Add (t);
							}
						}
					}
				}
			}
			foreach (var k in c.Lineage ())
				if (managedTypes.TryGetValue (k.Name, out var list)) {
					var t = list.FirstOrDefault (x => wanted.IsAssignableFrom (x) && !x.Name.EndsWith ("Invoker"));
					if (t != null)
						return t;
				}
			return wanted;
		}
	}

	static class JniSig
	{
		public static List<string> Parameters (string sig)
		{
			var list = new List<string> ();
			int i = 1;
			while (sig [i] != ')') {
				int start = i;
				while (sig [i] == '[')
					i++;
				if (sig [i] == 'L')
					i = sig.IndexOf (';', i);
				i++;
				list.Add (sig.Substring (start, i - start));
			}
			return list;
		}

		public static string Return (string sig)
		{
			return sig.Substring (sig.IndexOf (')') + 1);
		}

		public static bool IsReference (string type)
		{
			return type [0] == 'L' || type [0] == '[';
		}

		/// <summary>Reads the JNI argument block as Java values, one per parameter of the signature.</summary>
		public static unsafe object[] Read (string sig, JValue* args)
		{
			var ps = Parameters (sig);
			var result = new object [ps.Count];
			for (int i = 0; i < ps.Count; i++) {
				switch (ps [i] [0]) {
				case 'Z': result [i] = args [i].z; break;
				case 'I': result [i] = args [i].i; break;
				case 'J': result [i] = args [i].j; break;
				case 'F': result [i] = args [i].f; break;
				case 'D': result [i] = args [i].d; break;
				// JNI also passes byte, char and short (B, C, S) arguments by value. This stub
				// reads those through Vm.Deref, as it does references.
				default: result [i] = Vm.Deref (args [i].l); break;
				}
			}
			return result;
		}
	}
}
