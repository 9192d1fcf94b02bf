// Stand-in for Mono.Android's Android.Runtime.JavaList<T>: a managed list view over a java.util.List
// of the stand-in Java VM.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	public class JavaList<T> : IList<T>
	{
		readonly JavaObject list;

		JavaList (JavaObject list)
		{
			this.list = list;
		}

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return handle == IntPtr.Zero ? null : new JavaList<T> (JavaVM.GetObject (handle));
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is JavaList<T> javaList)
				return javaList.list.Handle;
			return JavaVM.NewList (items.Select (ToJava)).Handle;
		}

		static JavaObject ToJava (T item)
		{
			return JavaVM.AsObject (item);
		}

		static T FromJava (JavaObject item)
		{
			if (item == null)
				return default (T);
			if (typeof (T) == typeof (string))
				return (T) (object) JavaVM.GetString (item);
			return (T) (object) Java.Lang.Object.GetObject (item.Handle, JniHandleOwnership.DoNotTransfer, typeof (T));
		}

		public T this [int index] {
			get { return FromJava ((JavaObject) JavaVM.Invoke (list, "get", "(I)Ljava/lang/Object;", new object [] { index }, null)); }
			set { JavaVM.Invoke (list, "set", "(ILjava/lang/Object;)Ljava/lang/Object;", new object [] { index, ToJava (value) }, null); }
		}

		public int Count => (int) JavaVM.Invoke (list, "size", "()I", null, null);
		public bool IsReadOnly => false;

		public void Add (T item) => JavaVM.Invoke (list, "add", "(Ljava/lang/Object;)Z", new object [] { ToJava (item) }, null);
		public void Clear () => JavaVM.Invoke (list, "clear", "()V", null, null);
		public void RemoveAt (int index) => JavaVM.Invoke (list, "remove", "(I)Ljava/lang/Object;", new object [] { index }, null);

		public int IndexOf (T item)
		{
			for (int i = 0; i < Count; i++)
				if (EqualityComparer<T>.Default.Equals (this [i], item))
					return i;
			return -1;
		}

		public bool Contains (T item) => IndexOf (item) >= 0;

		public void Insert (int index, T item) => JavaVM.Invoke (list, "add", "(ILjava/lang/Object;)V", new object [] { index, ToJava (item) }, null);

		public bool Remove (T item)
		{
			int index = IndexOf (item);
			if (index < 0)
				return false;
			RemoveAt (index);
			return true;
		}

		public void CopyTo (T [] array, int arrayIndex)
		{
			for (int i = 0; i < Count; i++)
				array [arrayIndex + i] = this [i];
		}

		public IEnumerator<T> GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}
}
