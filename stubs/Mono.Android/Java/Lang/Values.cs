// Stand-in for the value classes of Mono.Android's Java.Lang namespace (Enum, Boolean, Integer,
// Class) and the interfaces the bindings name.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public string Name () => JavaVM.GetString (JavaVM.CallMethod (JavaVM.GetObject (Handle), "name", "()Ljava/lang/String;"));
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object
	{
		internal Boolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Boolean (bool value) : base (JavaVM.NewObject ("java/lang/Boolean", "(Z)V", value).Handle, JniHandleOwnership.TransferLocalRef) {}

		public bool BooleanValue () => (bool) JavaVM.Invoke (JavaVM.GetObject (Handle), "booleanValue", "()Z", null, null);

		public static explicit operator bool (Boolean value) => value.BooleanValue ();
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object
	{
		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Integer (int value) : base (JavaVM.NewObject ("java/lang/Integer", "(I)V", value).Handle, JniHandleOwnership.TransferLocalRef) {}

		public int IntValue () => (int) JavaVM.Invoke (JavaVM.GetObject (Handle), "intValue", "()I", null, null);
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		internal Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("java/lang/Iterable", "", "Java.Lang.IIterableInvoker")]
	public interface IIterable : IJavaObject
	{
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject
	{
	}
}
