// Stand-in for Mono.Android's peer bookkeeping: which managed object stands for which Java object of
// the stand-in Java VM, and which managed type wraps a Java object handed to managed code.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
	static class Peers
	{
		static readonly Dictionary<string, List<Type>> boundTypes = new Dictionary<string, List<Type>> ();

		static Peers ()
		{
			AppDomain.CurrentDomain.AssemblyLoad += (sender, e) => { lock (boundTypes) boundTypes.Clear (); };
		}

		/// <summary>
		/// The Java object for a managed object made with a parameterless constructor.
		/// </summary>
		internal static JavaObject NewJavaObject (Type type)
		{
			string bound = BoundName (type);
			if (bound != null && type.GetCustomAttributes<RegisterAttribute> (false).Any (r => r.DoNotGenerateAcw && r.Name == bound))
				return JavaVM.Allocate (JavaVM.FindOrDeclareClass (bound));
			return JavaVM.NewManagedPeerObject (type, bound);
		}

		/// <summary>
		/// The Java name of the nearest bound type among the type and its bases.
		/// </summary>
		static string BoundName (Type type)
		{
			for (Type t = type; t != null; t = t.BaseType)
				foreach (RegisterAttribute reg in t.GetCustomAttributes<RegisterAttribute> (false))
					if (reg.DoNotGenerateAcw)
						return reg.Name;
			return "java/lang/Object";
		}

		internal static void Attach (IJavaObject peer, IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			JavaObject obj = JavaVM.GetObject (handle);
			lock (obj) {
				Type implementation = obj.Class.ManagedType;
				if (obj.ImplementationPeer == null && implementation != null && implementation.IsInstanceOfType (peer))
					obj.ImplementationPeer = peer;
				else if (!obj.Wrappers.Contains (peer))
					obj.Wrappers.Add (peer);
			}
		}

		internal static IJavaObject Get (IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			JavaObject obj = JavaVM.GetObject (handle);
			lock (obj) {
				if (type.IsInstanceOfType (obj.ImplementationPeer))
					return (IJavaObject) obj.ImplementationPeer;
				foreach (IJavaObject wrapper in obj.Wrappers)
					if (type.IsInstanceOfType (wrapper))
						return wrapper;
			}
			Type wrapperType = WrapperType (obj.Class, type);
			if (wrapperType == null)
				throw new InvalidCastException ("Unable to convert instance of type '" + obj.Class.Name + "' to type '" + type.FullName + "'.");
			return (IJavaObject) Activator.CreateInstance (wrapperType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		/// <summary>
		/// The most derived bound type of the object's Java class (or its superclasses) that is the
		/// requested type; else the requested type itself, or its invoker when it is abstract.
		/// </summary>
		static Type WrapperType (JavaClass cls, Type requested)
		{
			for (JavaClass c = cls; c != null; c = c.Super) {
				Type bound = TypeManager.GetRegisteredType (c.Name);
				if (bound != null && requested.IsAssignableFrom (bound) && IsConstructible (bound))
					return bound;
				foreach (Type t in BoundTypes (c.Name))
					if (requested.IsAssignableFrom (t) && IsConstructible (t))
						return t;
			}
			if (IsConstructible (requested))
				return requested;
			string invoker = requested.IsNested
				? requested.Namespace + "." + requested.Name + "Invoker"
				: requested.FullName + "Invoker";
			return requested.Assembly.GetType (requested.FullName + "Invoker") ?? requested.Assembly.GetType (invoker);
		}

		static bool IsConstructible (Type type)
		{
			return !type.IsAbstract && !type.IsInterface && type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null) != null;
		}

		static List<Type> BoundTypes (string javaName)
		{
			lock (boundTypes) {
				if (boundTypes.Count == 0) {
					foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies ()) {
						if (asm != typeof (Peers).Assembly && !asm.GetReferencedAssemblies ().Any (a => a.Name == typeof (Peers).Assembly.GetName ().Name))
							continue;
						Type [] types;
						try {
							types = asm.GetTypes ();
						} catch (ReflectionTypeLoadException e) {
							types = e.Types.Where (t => t != null).ToArray ();
						}
						foreach (Type t in types) {
							if (t.IsInterface)
								continue;
							foreach (RegisterAttribute reg in t.GetCustomAttributes<RegisterAttribute> (false)) {
								if (!boundTypes.TryGetValue (reg.Name, out List<Type> list))
									boundTypes.Add (reg.Name, list = new List<Type> ());
								list.Add (t);
							}
						}
					}
				}
				return boundTypes.TryGetValue (javaName, out List<Type> found) ? found : new List<Type> ();
			}
		}
	}
}
