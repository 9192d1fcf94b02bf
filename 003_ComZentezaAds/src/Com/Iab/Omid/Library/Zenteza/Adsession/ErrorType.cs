/*
 * Wraps a Java enum class for C#. The Generic and Video properties each read their Java static
 * field over JNI, ValueOf turns a constant name into its value, and Values returns every constant
 * Java defines. All lookups go through the _members table declared last, which ties the Java class
 * name to this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Iab.Omid.Library.Zenteza.Adsession {
	/// <java-name>com/iab/omid/library/zenteza/adsession/ErrorType</java-name>
	[global::Android.Runtime.Register ("com/iab/omid/library/zenteza/adsession/ErrorType", DoNotGenerateAcw=true)]
	public sealed class ErrorType : global::Java.Lang.Enum {

		/// <java-name>
		/// GENERIC
		/// </java-name>
		[global::Android.Runtime.Register ("GENERIC")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.ErrorType Generic {
			get {
				// GetObjectValue returns a local reference to the Java constant, and GetObject
				// wraps it. GetObject takes that reference over, so it is not left for the caller
				// to delete.
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.ErrorType> (_members.StaticFields.GetObjectValue ("GENERIC.Lcom/iab/omid/library/zenteza/adsession/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// VIDEO
		/// </java-name>
		[global::Android.Runtime.Register ("VIDEO")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.ErrorType Video {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.ErrorType> (_members.StaticFields.GetObjectValue ("VIDEO.Lcom/iab/omid/library/zenteza/adsession/ErrorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Gives code in this assembly the Java class handle without a second JNI class lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Stores the given JNI reference in the base Java.Lang.Object; transfer tells the base
		/// whether it now owns that reference.
		/// </summary>
		internal ErrorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// valueOf
		/// </java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/iab/omid/library/zenteza/adsession/ErrorType;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Zenteza.Adsession.ErrorType ValueOf (string p0)
		{
			// Converts the managed string to a Java string so it can be passed as the single JNI
			// argument. For example, "GENERIC" yields the Generic constant, and "generic" makes
			// Java throw.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/iab/omid/library/zenteza/adsession/ErrorType;", __args);
				return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Zenteza.Adsession.ErrorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string whether valueOf returned or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>
		/// values
		/// </java-name>
		[global::Android.Runtime.Register ("values", "()[Lcom/iab/omid/library/zenteza/adsession/ErrorType;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Zenteza.Adsession.ErrorType[] Values ()
		{
			// GetArray converts each element of the returned Java array into an ErrorType wrapper.
			// The array is a fresh copy on each call, so callers may keep or change it.
			return (global::Com.Iab.Omid.Library.Zenteza.Adsession.ErrorType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/iab/omid/library/zenteza/adsession/ErrorType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Iab.Omid.Library.Zenteza.Adsession.ErrorType));
		}

		/// <summary>
		/// The class name string and typeof(ErrorType) must stay in step, since the base class uses
		/// this pairing to map Java objects to this wrapper.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/iab/omid/library/zenteza/adsession/ErrorType", typeof (ErrorType));
	}
}
