/*
 * Mirrors a Java enum of output-device states. The NotDetected and Unknown properties read the
 * enum's static fields and wrap them as managed objects. ValueOf looks up a constant by name, and
 * Values returns every constant as a managed array. All Java access goes through the static
 * _members table keyed on the enum's JNI class name.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Iab.Omid.Library.Zenteza.Adsession {
	/// <summary>
	/// <para>Representation of the current output device status.</para>
	/// </summary>
	/// <remarks>
	///         <para>Representation of the current output device status.</para>
	///         <para>As part of Open Measurement SDK.</para>
	/// </remarks>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession']/class[@name='OutputDeviceStatus']"
	[global::Android.Runtime.Register ("com/iab/omid/library/zenteza/adsession/OutputDeviceStatus", DoNotGenerateAcw=true)]
	public sealed class OutputDeviceStatus : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession']/class[@name='OutputDeviceStatus']/field[@name='NOT_DETECTED']"
		[global::Android.Runtime.Register ("NOT_DETECTED")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.OutputDeviceStatus NotDetected {
			get {
				// Each read fetches the static field again and takes ownership of the returned
				// local reference. The null-forgiving operator assumes the field is always set.
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.OutputDeviceStatus>(_members.StaticFields.GetObjectValue ("NOT_DETECTED.Lcom/iab/omid/library/zenteza/adsession/OutputDeviceStatus;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession']/class[@name='OutputDeviceStatus']/field[@name='UNKNOWN']"
		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.OutputDeviceStatus Unknown {
			get {
				// Same pattern as NotDetected, keyed on the UNKNOWN field name and its type
				// signature.
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.OutputDeviceStatus>(_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/iab/omid/library/zenteza/adsession/OutputDeviceStatus;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Handle of the Java enum class, read from the shared peer-member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the shared table so runtime lookups resolve against the Java enum class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, tells the runtime which Java class and managed type
		/// this wrapper represents.
		/// </summary>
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
		/// The constructor is internal, so code outside this assembly obtains values only through
		/// the static properties, ValueOf or Values, all of which wrap existing Java constants.
		/// </summary>
		internal OutputDeviceStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession']/class[@name='OutputDeviceStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/iab/omid/library/zenteza/adsession/OutputDeviceStatus;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Zenteza.Adsession.OutputDeviceStatus? ValueOf (string? p0)
		{
			// Key built from the Java method name and its JNI signature: one string in, one enum
			// constant out.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/iab/omid/library/zenteza/adsession/OutputDeviceStatus;";
			// The name becomes a JNI local reference, which the finally block deletes even if the
			// lookup throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls Java's static valueOf. A name that matches no constant makes Java throw an
				// IllegalArgumentException, which surfaces here as an exception instead of a null
				// result.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned constant and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.OutputDeviceStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession']/class[@name='OutputDeviceStatus']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/iab/omid/library/zenteza/adsession/OutputDeviceStatus;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Zenteza.Adsession.OutputDeviceStatus?[]? Values ()
		{
			// Key for the static values method, which takes no arguments and returns an array of
			// the enum type.
			const string __id = "values.()[Lcom/iab/omid/library/zenteza/adsession/OutputDeviceStatus;";
			// No arguments are needed, so a null buffer is passed.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the Java array into a managed array of OutputDeviceStatus wrappers,
			// releasing the array reference through TransferLocalRef; the cast assumes the element
			// type given to GetArray.
			return (global::Com.Iab.Omid.Library.Zenteza.Adsession.OutputDeviceStatus?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Iab.Omid.Library.Zenteza.Adsession.OutputDeviceStatus));
		}

		/// <summary>
		/// Peer-member table keyed on the enum's JNI class name; every field read and method call
		/// in this type goes through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/iab/omid/library/zenteza/adsession/OutputDeviceStatus", typeof (OutputDeviceStatus));
	}
}
