/*
 * Makes three constants of a Java enum class available to C# as static properties. Each read
 * fetches the static field of that name through JNI and returns a managed wrapper around it. The
 * _members table at the end supplies the class handle and member lookups to every property. It
 * also serves ValueOf, which maps a constant name string to its value, and Values, which returns
 * every constant the Java class defines.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Iab.Omid.Library.Zenteza.Adsession {
	/// <java-name>com/iab/omid/library/zenteza/adsession/DeviceCategory</java-name>
	[global::Android.Runtime.Register ("com/iab/omid/library/zenteza/adsession/DeviceCategory", DoNotGenerateAcw=true)]
	public sealed class DeviceCategory : global::Java.Lang.Enum {

		/// <java-name>
		/// CTV
		/// </java-name>
		[global::Android.Runtime.Register ("CTV")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.DeviceCategory Ctv {
			get {
				// The part after the dot, the L…DeviceCategory; descriptor, is the field's JNI
				// type. A field with the same name but another type would not match.
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.DeviceCategory> (_members.StaticFields.GetObjectValue ("CTV.Lcom/iab/omid/library/zenteza/adsession/DeviceCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// MOBILE
		/// </java-name>
		[global::Android.Runtime.Register ("MOBILE")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.DeviceCategory Mobile {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.DeviceCategory> (_members.StaticFields.GetObjectValue ("MOBILE.Lcom/iab/omid/library/zenteza/adsession/DeviceCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// OTHER
		/// </java-name>
		[global::Android.Runtime.Register ("OTHER")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.DeviceCategory Other {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.DeviceCategory> (_members.StaticFields.GetObjectValue ("OTHER.Lcom/iab/omid/library/zenteza/adsession/DeviceCategory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Returns the JNI class reference held by _members; the new modifier replaces the base
		/// class value for code inside this assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base reach this class's member table. The attributes only hide
		/// it from the debugger and the editor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class of this sealed type to the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type paired with the Java class in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing JNI reference; transfer says whether the wrapper takes over that
		/// reference.
		/// </summary>
		internal DeviceCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// valueOf
		/// </java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/iab/omid/library/zenteza/adsession/DeviceCategory;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Zenteza.Adsession.DeviceCategory ValueOf (string p0)
		{
			// For example, ValueOf("MOBILE") refers to the same Java constant as Mobile, while
			// ValueOf("Mobile") makes Java throw because the match is case-sensitive.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/iab/omid/library/zenteza/adsession/DeviceCategory;", __args);
				return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Zenteza.Adsession.DeviceCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference in finally keeps a failed lookup from leaking the
				// Java string.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>
		/// values
		/// </java-name>
		[global::Android.Runtime.Register ("values", "()[Lcom/iab/omid/library/zenteza/adsession/DeviceCategory;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Zenteza.Adsession.DeviceCategory[] Values ()
		{
			// The null argument list fits values(), which takes no parameters. The resulting array
			// is a copy, so it can be changed freely.
			return (global::Com.Iab.Omid.Library.Zenteza.Adsession.DeviceCategory[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/iab/omid/library/zenteza/adsession/DeviceCategory;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Iab.Omid.Library.Zenteza.Adsession.DeviceCategory));
		}

		/// <summary>
		/// Created once when the type is first used; a wrong class name here would make every
		/// member above fail.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/iab/omid/library/zenteza/adsession/DeviceCategory", typeof (DeviceCategory));
	}
}
