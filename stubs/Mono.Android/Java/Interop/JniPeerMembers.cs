// Stand-in for Java.Interop's member tables (JniPeerMembers and friends), the part of Mono.Android
// that the generated bindings call. Each call goes to the stand-in Java VM (JavaVM.cs) with the
// class, the encoded member and its arguments.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Java.Interop
{
	/// <summary>
	/// A managed object that stands for a Java object.
	/// </summary>
	public interface IJavaPeerable
	{
		JniPeerMembers JniPeerMembers { get; }
		JniObjectReference PeerReference { get; }
	}

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
		public bool IsValid => Handle != IntPtr.Zero;
	}

	/// <summary>
	/// One JNI argument: a union of the primitive types and an object reference.
	/// </summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] sbyte b;
		[FieldOffset (0)] char c;
		[FieldOffset (0)] short s;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (sbyte value) : this () { b = value; }
		public JniArgumentValue (char value) : this () { c = value; }
		public JniArgumentValue (short value) : this () { s = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (JniObjectReference value) : this () { l = value.Handle; }
		public JniArgumentValue (IJavaPeerable value) : this () { l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }

		internal object ToManaged (string jniType)
		{
			switch (jniType [0]) {
			case 'Z': return z;
			case 'B': return b;
			case 'C': return c;
			case 'S': return s;
			case 'I': return i;
			case 'J': return j;
			case 'F': return f;
			case 'D': return d;
			}
			return JavaVM.GetObject (l);
		}
	}

	public sealed class JniType
	{
		internal JniType (string name)
		{
			Name = name;
		}

		public string Name { get; }

		/// <summary>
		/// The java.lang.Class object of the type.
		/// </summary>
		public JniObjectReference PeerReference => new JniObjectReference (JavaVM.FindOrDeclareClass (Name).ClassObject.Handle);
	}

	/// <summary>
	/// The member table of one bound Java type: its instance methods, static methods and static
	/// fields, looked up by encoded name ("name.(signature)return").
	/// </summary>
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
			IsInterface = isInterface;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public bool IsInterface { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		internal JavaClass Class => JavaVM.FindOrDeclareClass (JniPeerTypeName);

		internal static void SplitMember (string encodedMember, out string name, out string signature)
		{
			int dot = encodedMember.IndexOf (".(");
			name = encodedMember.Substring (0, dot);
			signature = encodedMember.Substring (dot + 1);
		}

		internal static unsafe object [] Arguments (string signature, JniArgumentValue* parameters)
		{
			List<string> types = Signature.Parameters (signature);
			var args = new object [types.Count];
			for (int i = 0; i < types.Count; i++)
				args [i] = parameters [i].ToManaged (types [i]);
			return args;
		}
	}

	public sealed class JniInstanceMethods
	{
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		/// <summary>
		/// Allocates the Java object for a new managed peer. A bound type gets an object of its own
		/// Java class; a managed subclass or interface implementation gets its callable wrapper,
		/// whose Java calls come back to managed code.
		/// </summary>
		public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			JavaObject obj = declaringType == members.ManagedPeerType || JavaVM.JniNameOf (declaringType) == members.JniPeerTypeName
				? JavaVM.Allocate (members.Class)
				: JavaVM.NewManagedPeerObject (declaringType, members.JniPeerTypeName);
			return new JniObjectReference (obj.Handle);
		}

		/// <summary>
		/// Runs the Java constructor on the object made by StartCreateInstance.
		/// </summary>
		public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			JavaObject obj = JavaVM.GetObject (self.PeerReference.Handle);
			JavaVM.RunConstructor (obj, obj.Class, constructorSignature, JniPeerMembers.Arguments (constructorSignature, parameters));
		}

		unsafe object Call (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters, bool nonvirtual)
		{
			JniPeerMembers.SplitMember (encodedMember, out string name, out string signature);
			JavaObject obj = JavaVM.GetObject (self.PeerReference.Handle);
			return JavaVM.Invoke (obj, name, signature, JniPeerMembers.Arguments (signature, parameters), nonvirtual ? members.Class : null);
		}

		static JniObjectReference Reference (object value)
		{
			return new JniObjectReference (JavaVM.AsObject (value)?.Handle ?? IntPtr.Zero);
		}

		public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Reference (Call (encodedMember, self, parameters, false));
		public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters, false);
		public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToBoolean (Call (encodedMember, self, parameters, false));
		public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32 (Call (encodedMember, self, parameters, false));
		public unsafe long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt64 (Call (encodedMember, self, parameters, false));
		public unsafe float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToSingle (Call (encodedMember, self, parameters, false));

		public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Reference (Call (encodedMember, self, parameters, false));
		public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters, false);
		public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToBoolean (Call (encodedMember, self, parameters, false));
		public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32 (Call (encodedMember, self, parameters, false));

		public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Reference (Call (encodedMember, self, parameters, true));
		public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters, true);
		public unsafe bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToBoolean (Call (encodedMember, self, parameters, true));
		public unsafe int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32 (Call (encodedMember, self, parameters, true));
		public unsafe long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt64 (Call (encodedMember, self, parameters, true));
		public unsafe float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToSingle (Call (encodedMember, self, parameters, true));
	}

	public sealed class JniStaticMethods
	{
		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		unsafe object Call (string encodedMember, JniArgumentValue* parameters)
		{
			JniPeerMembers.SplitMember (encodedMember, out string name, out string signature);
			return JavaVM.InvokeStatic (members.Class, name, signature, JniPeerMembers.Arguments (signature, parameters));
		}

		public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => new JniObjectReference (JavaVM.AsObject (Call (encodedMember, parameters))?.Handle ?? IntPtr.Zero);
		public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Call (encodedMember, parameters);
		public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => Convert.ToBoolean (Call (encodedMember, parameters));
		public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => Convert.ToInt32 (Call (encodedMember, parameters));
		public unsafe long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) => Convert.ToInt64 (Call (encodedMember, parameters));
	}

	public sealed class JniStaticFields
	{
		readonly JniPeerMembers members;

		internal JniStaticFields (JniPeerMembers members)
		{
			this.members = members;
		}

		/// <summary>
		/// Reads a static object field, encoded as "NAME.Ltype;".
		/// </summary>
		public JniObjectReference GetObjectValue (string encodedMember)
		{
			return new JniObjectReference (members.Class.GetStaticField (encodedMember)?.Handle ?? IntPtr.Zero);
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string [] typeParameters)
		{
			TypeParameters = typeParameters;
		}

		public string [] TypeParameters { get; }
	}
}
