// Stand-in for Mono.Android's Android.Runtime.JNIEnv, JNINativeWrapper and InputStreamAdapter:
// strings, arrays and references of the stand-in Java VM (Java.Interop.JavaVM).
using System;
using System.IO;
using Java.Interop;

namespace Android.Runtime
{
	public static class JNIEnv
	{
		public static IntPtr NewString (string text)
		{
			return JavaVM.NewString (text)?.Handle ?? IntPtr.Zero;
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			return JavaVM.GetString (JavaVM.GetObject (value));
		}

		/// <summary>
		/// Objects of the stand-in VM live as long as the process; a local reference needs no release.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject)
		{
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		public static IntPtr NewArray (byte [] array)
		{
			return array == null ? IntPtr.Zero : JavaVM.NewArray ("[B", (byte []) array.Clone ()).Handle;
		}

		public static void CopyArray (IntPtr src, byte [] dest)
		{
			Array.Copy ((byte []) JavaVM.GetObject (src).Value, dest, dest.Length);
		}

		/// <summary>
		/// A managed copy of a Java array; object elements become their managed peers of the element type.
		/// </summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			JavaObject array = JavaVM.GetObject (array_ptr);
			if (array == null)
				return null;
			var items = (Array) array.Value;
			var result = Array.CreateInstance (element_type, items.Length);
			for (int i = 0; i < items.Length; i++) {
				object item = items.GetValue (i);
				if (item is JavaObject obj)
					item = element_type == typeof (string) ? JavaVM.GetString (obj) : Java.Lang.Object.GetObject (obj.Handle, JniHandleOwnership.DoNotTransfer, element_type);
				result.SetValue (item, i);
			}
			return result;
		}
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// On a device this wraps the callback so that a managed exception becomes a Java one; in the
		/// stand-in VM the exception travels back to the caller as it is.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public static class InputStreamAdapter
	{
		/// <summary>
		/// A java.io.InputStream over the bytes of the stream.
		/// </summary>
		public static IntPtr ToLocalJniHandle (Stream value)
		{
			if (value == null)
				return IntPtr.Zero;
			var copy = new MemoryStream ();
			value.CopyTo (copy);
			return JavaVM.NewArray ("java/io/InputStream", copy.ToArray ()).Handle;
		}
	}
}
