// Stand-in for Mono.Android's Java.Util.HashSet: a java.util.HashSet object of the stand-in Java VM.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public class HashSet : Java.Lang.Object
	{
		protected HashSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
