/*
 * Exposes a three-constant Java enum to C#. Each static property reads its Java static field
 * through JNI on every access and wraps the returned reference as a managed COPPA peer. Every JNI
 * lookup goes through the shared _members table, which is keyed by the Java class path and finds
 * each member by a "name.descriptor" string. ValueOf and Values call the enum's static Java
 * methods. Value calls the instance getter, whose Java Boolean result may be null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Privacy {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.privacy']/class[@name='COPPA']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/privacy/COPPA", DoNotGenerateAcw=true)]
	public sealed class COPPA : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.privacy']/class[@name='COPPA']/field[@name='COPPA_DISABLED']"
		[Register ("COPPA_DISABLED")]
		public static Com.Zenteza.Ads.Internal.Privacy.COPPA CoppaDisabled {
			get {
				// The key joins the Java field name to its JNI type descriptor, and both must
				// match the Java class exactly. A typo is not caught at compile time; it fails
				// only when the field is looked up.
				var __v = _members.StaticFields.GetObjectValue ("COPPA_DISABLED.Lcom/zenteza/ads/internal/privacy/COPPA;");
				// TransferLocalRef hands the local reference to GetObject, which takes over
				// releasing it, so it must not be deleted here as well.
				return global::Java.Lang.Object.GetObject<Com.Zenteza.Ads.Internal.Privacy.COPPA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.privacy']/class[@name='COPPA']/field[@name='COPPA_ENABLED']"
		[Register ("COPPA_ENABLED")]
		public static Com.Zenteza.Ads.Internal.Privacy.COPPA CoppaEnabled {
			get {
				// Same read as CoppaDisabled. Only the field name in the key differs, and it must
				// match the Java constant's case.
				var __v = _members.StaticFields.GetObjectValue ("COPPA_ENABLED.Lcom/zenteza/ads/internal/privacy/COPPA;");
				return global::Java.Lang.Object.GetObject<Com.Zenteza.Ads.Internal.Privacy.COPPA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.privacy']/class[@name='COPPA']/field[@name='COPPA_NOTSET']"
		[Register ("COPPA_NOTSET")]
		public static Com.Zenteza.Ads.Internal.Privacy.COPPA CoppaNotset {
			get {
				// Reads the third constant. Like the other two, the value is not cached on the C#
				// side, so each access costs one JNI field read.
				var __v = _members.StaticFields.GetObjectValue ("COPPA_NOTSET.Lcom/zenteza/ads/internal/privacy/COPPA;");
				return global::Java.Lang.Object.GetObject<Com.Zenteza.Ads.Internal.Privacy.COPPA> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Created once for the type. The path must agree with the class's Register attribute, and
		/// typeof(COPPA) ties that Java class to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/privacy/COPPA", typeof (COPPA));

		/// <summary>
		/// The new modifier hides the base class_ref, so code in this assembly gets this enum's
		/// class handle rather than that of Java.Lang.Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's table makes the base class send its own JNI calls through the
			// same member cache.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the base class this enum's own Java class handle rather than that of
			// Java.Lang.Enum.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass; the pair must name the same binding.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference needs a managed wrapper. The transfer argument says whether
		/// the new object takes ownership of javaReference.
		/// </summary>
		internal COPPA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.privacy']/class[@name='COPPA']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zenteza/ads/internal/privacy/COPPA;", "")]
		public static unsafe global::Com.Zenteza.Ads.Internal.Privacy.COPPA ValueOf (string? value)
		{
			// This local string reference is owned by this method. The finally block deletes it
			// whether the Java call returns or throws.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				// The single argument slot sits on the stack, which is why the method is unsafe.
				// It outlives the call because the call happens inside this method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// For example, ValueOf("COPPA_ENABLED") yields the constant CoppaEnabled reads. A
				// name that matches no constant makes the Java enum's valueOf throw, so GetObject
				// is never reached.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zenteza/ads/internal/privacy/COPPA;", __args);
				return global::Java.Lang.Object.GetObject<Com.Zenteza.Ads.Internal.Privacy.COPPA> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.privacy']/class[@name='COPPA']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zenteza/ads/internal/privacy/COPPA;", "")]
		public static unsafe global::Com.Zenteza.Ads.Internal.Privacy.COPPA[] Values ()
		{
			// values() returns a new Java array. GetArray turns it into a managed COPPA[] and
			// takes over the array's local reference.
			return (global::Com.Zenteza.Ads.Internal.Privacy.COPPA[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/zenteza/ads/internal/privacy/COPPA;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zenteza.Ads.Internal.Privacy.COPPA));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.privacy']/class[@name='COPPA']/method[@name='getValue' and count(parameter)=0]"
		public unsafe global::Java.Lang.Boolean? Value {
			[Register ("getValue", "()Ljava/lang/Boolean;", "")]
			get {
				// The descriptor declares a boxed java.lang.Boolean, not a primitive, which is why
				// the C# property type is nullable.
				const string __id = "getValue.()Ljava/lang/Boolean;";
				// A nonvirtual call runs exactly the getValue declared on this Java class.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A null Java result comes back as null here, so callers must check before reading
				// the boolean.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
