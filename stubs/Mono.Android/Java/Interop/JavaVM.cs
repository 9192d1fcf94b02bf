// Stand-in for the Java VM that Mono.Android talks to through JNI on a device.
// Java objects live in an in-process table keyed by handle; each call reaches them with the class,
// the method name and signature, and the marshalled arguments. Java classes are defined in C# by the
// stand-ins of the Java libraries (JavaClass); a managed peer handed to the Java side is called back
// through the [Register] connectors (n_... methods) of its bindings. A call that nothing answers
// throws java.lang.NoSuchMethodError naming the class and the method.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>
	/// The in-process Java VM: object table, class table and method dispatch.
	/// </summary>
	public static class JavaVM
	{
		static readonly object sync = new object ();
		static readonly Dictionary<IntPtr, JavaObject> objects = new Dictionary<IntPtr, JavaObject> ();
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static long nextHandle = 0x1000;

		static JavaVM ()
		{
			JavaLibrary.Define ();
		}

		// Classes

		/// <summary>
		/// Defines (or returns the already defined) Java class with its superclass and interfaces.
		/// </summary>
		public static JavaClass DefineClass (string name, string superName, params string [] interfaces)
		{
			lock (sync) {
				if (!classes.TryGetValue (name, out JavaClass cls)) {
					cls = new JavaClass (name, superName, interfaces);
					classes.Add (name, cls);
				}
				return cls;
			}
		}

		/// <summary>
		/// The class of that name, or null when no stand-in defines it.
		/// </summary>
		public static JavaClass FindClass (string name)
		{
			if (name == null)
				return null;
			lock (sync) {
				classes.TryGetValue (name, out JavaClass cls);
				return cls;
			}
		}

		internal static JavaClass FindOrDeclareClass (string name)
		{
			lock (sync) {
				if (!classes.TryGetValue (name, out JavaClass cls)) {
					// A class the VM does not know: it exists as a name only, and any call on it
					// fails with NoSuchMethodError.
					cls = new JavaClass (name, name == "java/lang/Object" ? null : "java/lang/Object", new string [0]) { Declared = false };
					classes.Add (name, cls);
				}
				return cls;
			}
		}

		// Objects

		/// <summary>
		/// Allocates a new object of the class in the table, without running a constructor.
		/// </summary>
		public static JavaObject Allocate (JavaClass cls)
		{
			lock (sync) {
				var obj = new JavaObject ((IntPtr) nextHandle, cls);
				nextHandle += 8;
				objects.Add (obj.Handle, obj);
				return obj;
			}
		}

		/// <summary>
		/// Creates an object of the named class and runs its constructor with the given signature.
		/// </summary>
		public static JavaObject NewObject (string className, string ctorSignature, params object [] args)
		{
			JavaObject obj = Allocate (FindOrDeclareClass (className));
			RunConstructor (obj, obj.Class, ctorSignature, args);
			return obj;
		}

		/// <summary>
		/// The object for a handle; null for a null handle. An unknown handle is a fault of the caller.
		/// </summary>
		public static JavaObject GetObject (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (sync) {
				if (objects.TryGetValue (handle, out JavaObject obj))
					return obj;
			}
			throw new ArgumentException ("JNI DETECTED ERROR: use of invalid jobject 0x" + ((long) handle).ToString ("x"));
		}

		/// <summary>
		/// A java.lang.String object for a managed string; null stays null.
		/// </summary>
		public static JavaObject NewString (string value)
		{
			if (value == null)
				return null;
			JavaObject str = Allocate (FindClass ("java/lang/String"));
			str.Value = value;
			return str;
		}

		/// <summary>
		/// A java.util.ArrayList holding the given Java objects.
		/// </summary>
		public static JavaObject NewList (IEnumerable<JavaObject> items)
		{
			JavaObject list = Allocate (FindClass ("java/util/ArrayList"));
			list.Value = new List<JavaObject> (items);
			return list;
		}

		/// <summary>
		/// A Java array object of the given JNI type (for example "[B") around a managed array.
		/// </summary>
		public static JavaObject NewArray (string arrayType, Array items)
		{
			JavaObject array = Allocate (FindOrDeclareClass (arrayType));
			array.Value = items;
			return array;
		}

		// Managed peers

		/// <summary>
		/// Creates the Java object behind a managed object that implements its Java side itself:
		/// an instance of a C# subclass or interface implementation (Android's callable wrapper).
		/// Java calls on it reach the managed object through its binding connectors.
		/// </summary>
		internal static JavaObject NewManagedPeerObject (Type managedType, string superName)
		{
			string name = JniNameOf (managedType);
			JavaClass cls = FindClass (name);
			if (cls == null) {
				// The callable wrapper implements the Java interfaces of the managed type's bound interfaces.
				string [] interfaces = managedType.GetInterfaces ()
					.Select (i => i.GetCustomAttributes<RegisterAttribute> (false).FirstOrDefault ()?.Name)
					.Where (n => n != null).ToArray ();
				cls = DefineClass (name, superName ?? "java/lang/Object", interfaces);
				cls.ManagedType = managedType;
			}
			return Allocate (cls);
		}

		internal static string JniNameOf (Type type)
		{
			foreach (RegisterAttribute reg in type.GetCustomAttributes<RegisterAttribute> (false))
				if (!reg.DoNotGenerateAcw)
					return reg.Name;
			return "crc64stand_in/" + type.FullName.Replace ('.', '_').Replace ('+', '_');
		}

		// Calls

		/// <summary>
		/// Calls a method on an object as Java does (virtual dispatch): a managed peer that
		/// implements the method answers through its connector, else the Java class chain.
		/// </summary>
		public static JavaObject CallMethod (JavaObject self, string name, string signature, params object [] args)
		{
			return AsObject (Invoke (self, name, signature, args, null));
		}

		/// <summary>
		/// Same as CallMethod, for methods returning a primitive or void.
		/// </summary>
		public static object Invoke (JavaObject self, string name, string signature, object [] args, JavaClass nonvirtualClass)
		{
			if (self == null)
				throw new Java.Lang.NullPointerException ("Attempt to invoke method '" + name + signature + "' on a null object reference");
			string key = name + "." + signature;
			if (nonvirtualClass == null) {
				Delegate connector = FindConnector (self, name, signature);
				if (connector != null)
					return InvokeConnector (connector, self, signature, args);
			}
			JavaClass start = nonvirtualClass ?? self.Class;
			JavaMethod method = start.FindMethod (key);
			if (method == null)
				throw new Java.Lang.NoSuchMethodError ("no method " + start.Name + "." + name + signature);
			return method (self, args ?? new object [0]);
		}

		/// <summary>
		/// Calls a static method of a class.
		/// </summary>
		public static object InvokeStatic (JavaClass cls, string name, string signature, object [] args)
		{
			JavaStaticMethod method = cls.FindStaticMethod (name + "." + signature);
			if (method == null)
				throw new Java.Lang.NoSuchMethodError ("no static method " + cls.Name + "." + name + signature);
			return method (args ?? new object [0]);
		}

		internal static void RunConstructor (JavaObject self, JavaClass cls, string signature, object [] args)
		{
			JavaMethod ctor = cls.FindConstructor (signature);
			if (ctor == null)
				throw new Java.Lang.NoSuchMethodError ("no constructor " + cls.Name + ".<init>" + signature);
			ctor (self, args ?? new object [0]);
		}

		static Delegate FindConnector (JavaObject self, string name, string signature)
		{
			object peer = self.ImplementationPeer;
			if (peer == null)
				return null;
			foreach (Type type in TypeAndAncestors (peer.GetType ())) {
				foreach (MethodInfo m in type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					RegisterAttribute reg = m.GetCustomAttributes<RegisterAttribute> (false).FirstOrDefault (r => r.Name == name && r.Signature == signature && !string.IsNullOrEmpty (r.Connector));
					if (reg == null)
						continue;
					// A class method is answered by managed code only when a managed subclass
					// overrides it; otherwise the Java class implements it.
					if (!type.IsInterface && !IsOverriddenInManagedCode (peer.GetType (), m))
						continue;
					return ResolveConnector (reg.Connector, type);
				}
			}
			return null;
		}

		static bool IsOverriddenInManagedCode (Type peerType, MethodInfo bound)
		{
			for (Type t = peerType; t != null && t != bound.DeclaringType; t = t.BaseType) {
				if (IsBoundType (t))
					return false;
				MethodInfo m = t.GetMethod (bound.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, bound.GetParameters ().Select (p => p.ParameterType).ToArray (), null);
				if (m != null && m.GetBaseDefinition () == bound.GetBaseDefinition ())
					return true;
			}
			return false;
		}

		static bool IsBoundType (Type type)
		{
			return type.GetCustomAttributes<RegisterAttribute> (false).Any (r => r.DoNotGenerateAcw);
		}

		static IEnumerable<Type> TypeAndAncestors (Type type)
		{
			for (Type t = type; t != null; t = t.BaseType)
				yield return t;
			foreach (Type i in type.GetInterfaces ())
				yield return i;
		}

		static Delegate ResolveConnector (string connector, Type declaringType)
		{
			string method = connector;
			Type type = declaringType;
			int colon = connector.IndexOf (':');
			if (colon >= 0) {
				method = connector.Substring (0, colon);
				// Connectors name nested types with '/', as Java does.
				string typeName = connector.Substring (colon + 1).Split (',') [0].Trim ().Replace ('/', '+');
				type = FindManagedType (typeName) ?? declaringType;
			}
			MethodInfo getter = type.GetMethod (method, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			if (getter == null)
				throw new Java.Lang.NoSuchMethodError ("no connector " + connector + " on " + type.FullName);
			return (Delegate) getter.Invoke (null, null);
		}

		internal static Type FindManagedType (string fullName)
		{
			foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				Type t = asm.GetType (fullName, false);
				if (t != null)
					return t;
			}
			return null;
		}

		static object InvokeConnector (Delegate connector, JavaObject self, string signature, object [] args)
		{
			List<string> types = Signature.Parameters (signature);
			var native = new object [types.Count + 2];
			native [0] = IntPtr.Zero;
			native [1] = self.Handle;
			for (int i = 0; i < types.Count; i++)
				native [i + 2] = ToNative (types [i], args [i]);
			object result;
			try {
				result = connector.DynamicInvoke (native);
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
			string ret = Signature.Return (signature);
			if (ret.StartsWith ("L") || ret.StartsWith ("["))
				return GetObject ((IntPtr) result);
			return result;
		}

		static object ToNative (string type, object value)
		{
			switch (type [0]) {
			case 'L':
			case '[':
				return AsObject (value)?.Handle ?? IntPtr.Zero;
			case 'Z': return Convert.ToBoolean (value);
			case 'I': return Convert.ToInt32 (value);
			case 'J': return Convert.ToInt64 (value);
			case 'F': return Convert.ToSingle (value);
			case 'D': return Convert.ToDouble (value);
			case 'B': return Convert.ToSByte (value);
			case 'S': return Convert.ToInt16 (value);
			case 'C': return Convert.ToChar (value);
			}
			return value;
		}

		/// <summary>
		/// A Java reference for a value a stand-in returns: Java objects stay, managed strings become
		/// java.lang.String, managed peers give their Java object.
		/// </summary>
		public static JavaObject AsObject (object value)
		{
			switch (value) {
			case null: return null;
			case JavaObject o: return o;
			case string s: return NewString (s);
			case IJavaObject peer: return GetObject (peer.Handle);
			}
			throw new ArgumentException ("not a Java reference: " + value.GetType ());
		}

		/// <summary>
		/// The managed string of a java.lang.String object.
		/// </summary>
		public static string GetString (JavaObject str)
		{
			return str == null ? null : (string) str.Value;
		}
	}

	/// <summary>
	/// Body of a Java method written in C#: the object and the arguments (Java objects as JavaObject,
	/// primitives as their managed values); returns a JavaObject, a string, a primitive, or null.
	/// </summary>
	public delegate object JavaMethod (JavaObject self, object [] args);

	public delegate object JavaStaticMethod (object [] args);

	/// <summary>
	/// A Java object in the stand-in VM.
	/// </summary>
	public sealed class JavaObject
	{
		internal JavaObject (IntPtr handle, JavaClass cls)
		{
			Handle = handle;
			Class = cls;
		}

		public IntPtr Handle { get; }
		public JavaClass Class { get; }

		/// <summary>
		/// The fields of the object, by name.
		/// </summary>
		public Dictionary<string, object> Fields { get; } = new Dictionary<string, object> ();

		/// <summary>
		/// The value of a built-in object: the text of a string, the items of a list or an array.
		/// </summary>
		public object Value { get; set; }

		public List<JavaObject> List => (List<JavaObject>) Value;

		/// <summary>
		/// The managed object that implements this Java object (a C# subclass or interface
		/// implementation), if any.
		/// </summary>
		public object ImplementationPeer { get; internal set; }

		/// <summary>
		/// Managed wrappers of this object, at most one per managed type.
		/// </summary>
		internal List<IJavaObject> Wrappers { get; } = new List<IJavaObject> ();

		public object this [string field] {
			get { return Fields.TryGetValue (field, out object v) ? v : null; }
			set { Fields [field] = value; }
		}

		public bool IsInstanceOf (string className)
		{
			return Class.IsSubclassOf (className);
		}

		public override string ToString ()
		{
			return Class.Name + "@" + ((long) Handle).ToString ("x");
		}
	}

	/// <summary>
	/// A Java class of the stand-in VM: methods, constructors, static methods and static fields,
	/// each keyed by its JNI name and signature as the bindings encode them.
	/// </summary>
	public sealed class JavaClass
	{
		readonly Dictionary<string, JavaMethod> methods = new Dictionary<string, JavaMethod> ();
		readonly Dictionary<string, JavaMethod> constructors = new Dictionary<string, JavaMethod> ();
		readonly Dictionary<string, JavaStaticMethod> staticMethods = new Dictionary<string, JavaStaticMethod> ();
		readonly Dictionary<string, Func<JavaObject>> staticFields = new Dictionary<string, Func<JavaObject>> ();
		readonly Dictionary<string, JavaObject> staticValues = new Dictionary<string, JavaObject> ();
		JavaObject classObject;

		internal JavaClass (string name, string superName, string [] interfaces)
		{
			Name = name;
			SuperName = superName;
			Interfaces = interfaces;
		}

		public string Name { get; }
		public string SuperName { get; }
		public string [] Interfaces { get; }
		internal bool Declared { get; set; } = true;
		internal Type ManagedType { get; set; }

		public JavaClass Super => SuperName == null ? null : JavaVM.FindOrDeclareClass (SuperName);

		public JavaObject ClassObject {
			get {
				if (classObject == null) {
					classObject = JavaVM.Allocate (JavaVM.FindClass ("java/lang/Class"));
					classObject.Value = Name;
				}
				return classObject;
			}
		}

		public JavaClass Method (string nameAndSignature, JavaMethod body)
		{
			methods [nameAndSignature] = body;
			return this;
		}

		public JavaClass Method (string nameAndSignature, Action<JavaObject, object []> body)
		{
			return Method (nameAndSignature, (self, args) => { body (self, args); return null; });
		}

		public JavaClass Constructor (string signature, Action<JavaObject, object []> body)
		{
			constructors [signature] = (self, args) => { body (self, args); return null; };
			return this;
		}

		public JavaClass StaticMethod (string nameAndSignature, JavaStaticMethod body)
		{
			staticMethods [nameAndSignature] = body;
			return this;
		}

		/// <summary>
		/// A static field whose value is made on first read and then kept (an enum constant).
		/// </summary>
		public JavaClass StaticField (string nameAndType, Func<JavaObject> value)
		{
			staticFields [nameAndType] = value;
			return this;
		}

		/// <summary>
		/// A Java bean property: get/is and set methods that read and write the object's field.
		/// </summary>
		public JavaClass Property (string name, string jniType, object defaultValue = null)
		{
			string getter = (jniType == "Z" ? "is" : "get") + name;
			string field = name;
			Method (getter + ".()" + jniType, (self, args) => self.Fields.TryGetValue (field, out object v) ? v : defaultValue);
			Method ("set" + name + ".(" + jniType + ")V", (self, args) => { self [field] = args [0]; });
			return this;
		}

		public bool IsSubclassOf (string className)
		{
			if (Name == className || Interfaces.Contains (className))
				return true;
			if (Interfaces.Any (i => JavaVM.FindClass (i)?.IsSubclassOf (className) == true))
				return true;
			return Super?.IsSubclassOf (className) ?? false;
		}

		internal JavaMethod FindMethod (string key)
		{
			if (methods.TryGetValue (key, out JavaMethod m))
				return m;
			foreach (string i in Interfaces) {
				m = JavaVM.FindClass (i)?.FindMethod (key);
				if (m != null)
					return m;
			}
			return Super?.FindMethod (key);
		}

		internal JavaMethod FindConstructor (string signature)
		{
			if (constructors.TryGetValue (signature, out JavaMethod ctor))
				return ctor;
			// A managed subclass (callable wrapper) is constructed through its Java superclass.
			if (ManagedType != null)
				return Super?.FindConstructor (signature);
			return null;
		}

		internal JavaStaticMethod FindStaticMethod (string key)
		{
			if (staticMethods.TryGetValue (key, out JavaStaticMethod m))
				return m;
			return Super?.FindStaticMethod (key);
		}

		public JavaObject GetStaticField (string key)
		{
			lock (staticValues) {
				if (staticValues.TryGetValue (key, out JavaObject value))
					return value;
				if (!staticFields.TryGetValue (key, out Func<JavaObject> make))
					throw new Java.Lang.NoSuchFieldError ("no static field " + Name + "." + key);
				value = make ();
				staticValues.Add (key, value);
				return value;
			}
		}

		public override string ToString ()
		{
			return Name;
		}
	}

	/// <summary>
	/// Splits JNI method signatures into parameter and return types.
	/// </summary>
	public static class Signature
	{
		public static List<string> Parameters (string signature)
		{
			var result = new List<string> ();
			int i = signature.IndexOf ('(') + 1;
			while (signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				i++;
				result.Add (signature.Substring (start, i - start));
			}
			return result;
		}

		public static string Return (string signature)
		{
			return signature.Substring (signature.IndexOf (')') + 1);
		}
	}
}
