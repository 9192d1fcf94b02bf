/*
 * Exposes five constants of a Java enum class to C# as static properties. Each property reads the
 * matching Java static field over JNI and wraps the returned reference in a managed peer of this
 * class. ValueOf and Values call the Java class's own static valueOf and values methods. All JNI
 * work goes through the shared _members table, which binds the Java class name to this type. The
 * properties keep no value of their own, so every read calls into Java again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Iab.Omid.Library.Zenteza.Adsession {
	/// <java-name>com/iab/omid/library/zenteza/adsession/CreativeType</java-name>
	[global::Android.Runtime.Register ("com/iab/omid/library/zenteza/adsession/CreativeType", DoNotGenerateAcw=true)]
	public sealed class CreativeType : global::Java.Lang.Enum {

		/// <java-name>
		/// AUDIO
		/// </java-name>
		[global::Android.Runtime.Register ("AUDIO")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.CreativeType Audio {
			get {
				// The lookup key joins the Java field name with its JNI type descriptor, so both
				// must match the Java class exactly or the lookup fails at run time.
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.CreativeType> (_members.StaticFields.GetObjectValue ("AUDIO.Lcom/iab/omid/library/zenteza/adsession/CreativeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// DEFINED_BY_JAVASCRIPT
		/// </java-name>
		[global::Android.Runtime.Register ("DEFINED_BY_JAVASCRIPT")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.CreativeType DefinedByJavascript {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.CreativeType> (_members.StaticFields.GetObjectValue ("DEFINED_BY_JAVASCRIPT.Lcom/iab/omid/library/zenteza/adsession/CreativeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// HTML_DISPLAY
		/// </java-name>
		[global::Android.Runtime.Register ("HTML_DISPLAY")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.CreativeType HtmlDisplay {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.CreativeType> (_members.StaticFields.GetObjectValue ("HTML_DISPLAY.Lcom/iab/omid/library/zenteza/adsession/CreativeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// NATIVE_DISPLAY
		/// </java-name>
		[global::Android.Runtime.Register ("NATIVE_DISPLAY")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.CreativeType NativeDisplay {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.CreativeType> (_members.StaticFields.GetObjectValue ("NATIVE_DISPLAY.Lcom/iab/omid/library/zenteza/adsession/CreativeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// VIDEO
		/// </java-name>
		[global::Android.Runtime.Register ("VIDEO")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.CreativeType Video {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.CreativeType> (_members.StaticFields.GetObjectValue ("VIDEO.Lcom/iab/omid/library/zenteza/adsession/CreativeType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Hides the base class_ref with this type's own JNI class handle, taken from _members
		/// rather than looked up again.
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
		/// Wraps an existing JNI reference; transfer says whether the wrapper takes over that
		/// reference or leaves it to the caller.
		/// </summary>
		internal CreativeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// valueOf
		/// </java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/iab/omid/library/zenteza/adsession/CreativeType;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Zenteza.Adsession.CreativeType ValueOf (string p0)
		{
			// The name must be the Java constant name, such as "HTML_DISPLAY", not the C# property
			// name HtmlDisplay. Java enum valueOf matches names case-sensitively and throws for
			// any other string.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/iab/omid/library/zenteza/adsession/CreativeType;", __args);
				return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Zenteza.Adsession.CreativeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so the temporary Java string made above is always
				// freed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>
		/// values
		/// </java-name>
		[global::Android.Runtime.Register ("values", "()[Lcom/iab/omid/library/zenteza/adsession/CreativeType;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Zenteza.Adsession.CreativeType[] Values ()
		{
			// Java's values() returns a new array on each call, and GetArray copies its elements
			// into a managed array of wrappers. Changing the result therefore affects neither Java
			// nor later calls.
			return (global::Com.Iab.Omid.Library.Zenteza.Adsession.CreativeType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/iab/omid/library/zenteza/adsession/CreativeType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Iab.Omid.Library.Zenteza.Adsession.CreativeType));
		}

		/// <summary>
		/// Binds the JNI class name to this managed type. Every accessor, method and override above
		/// depends on it, so the string must name the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/iab/omid/library/zenteza/adsession/CreativeType", typeof (CreativeType));
	}
}
