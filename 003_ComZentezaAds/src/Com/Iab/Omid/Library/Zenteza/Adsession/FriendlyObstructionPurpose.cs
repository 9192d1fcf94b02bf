/*
 * Presents a Java enum class to C# as a sealed Java.Lang.Enum subclass with four static
 * properties: CloseAd, NotVisible, Other and VideoControls. Each property fetches its Java static
 * field by name over JNI. ValueOf and Values forward to the Java class's own static methods. Every
 * call goes through the _members table that pairs the JNI class name with this type, and no
 * property keeps a value, so each read is a JNI round trip.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Iab.Omid.Library.Zenteza.Adsession {
	/// <java-name>com/iab/omid/library/zenteza/adsession/FriendlyObstructionPurpose</java-name>
	[global::Android.Runtime.Register ("com/iab/omid/library/zenteza/adsession/FriendlyObstructionPurpose", DoNotGenerateAcw=true)]
	public sealed class FriendlyObstructionPurpose : global::Java.Lang.Enum {

		/// <java-name>
		/// CLOSE_AD
		/// </java-name>
		[global::Android.Runtime.Register ("CLOSE_AD")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.FriendlyObstructionPurpose CloseAd {
			get {
				// The key string, not the C# property name, decides which Java field is read. Its
				// form is the field name, a dot, then the field's JNI type descriptor.
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.FriendlyObstructionPurpose> (_members.StaticFields.GetObjectValue ("CLOSE_AD.Lcom/iab/omid/library/zenteza/adsession/FriendlyObstructionPurpose;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// NOT_VISIBLE
		/// </java-name>
		[global::Android.Runtime.Register ("NOT_VISIBLE")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.FriendlyObstructionPurpose NotVisible {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.FriendlyObstructionPurpose> (_members.StaticFields.GetObjectValue ("NOT_VISIBLE.Lcom/iab/omid/library/zenteza/adsession/FriendlyObstructionPurpose;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// OTHER
		/// </java-name>
		[global::Android.Runtime.Register ("OTHER")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.FriendlyObstructionPurpose Other {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.FriendlyObstructionPurpose> (_members.StaticFields.GetObjectValue ("OTHER.Lcom/iab/omid/library/zenteza/adsession/FriendlyObstructionPurpose;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// VIDEO_CONTROLS
		/// </java-name>
		[global::Android.Runtime.Register ("VIDEO_CONTROLS")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.FriendlyObstructionPurpose VideoControls {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.FriendlyObstructionPurpose> (_members.StaticFields.GetObjectValue ("VIDEO_CONTROLS.Lcom/iab/omid/library/zenteza/adsession/FriendlyObstructionPurpose;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Returns the handle held by _members, so no extra class reference is created or freed
		/// here.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the same table the static members use; the attributes keep it out of debugger
		/// views and code completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this type's Java class to the Java.Lang.Object base.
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
		internal FriendlyObstructionPurpose (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// valueOf
		/// </java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/iab/omid/library/zenteza/adsession/FriendlyObstructionPurpose;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Zenteza.Adsession.FriendlyObstructionPurpose ValueOf (string p0)
		{
			// For example, "VIDEO_CONTROLS" gives the same Java constant as VideoControls. The C#
			// name "VideoControls" is not a Java constant name and makes valueOf throw.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// One argument slot on the stack matches the single String parameter in the
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/iab/omid/library/zenteza/adsession/FriendlyObstructionPurpose;", __args);
				return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Zenteza.Adsession.FriendlyObstructionPurpose> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Always deletes the local string reference, including when valueOf throws for an
				// unknown name.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>
		/// values
		/// </java-name>
		[global::Android.Runtime.Register ("values", "()[Lcom/iab/omid/library/zenteza/adsession/FriendlyObstructionPurpose;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Zenteza.Adsession.FriendlyObstructionPurpose[] Values ()
		{
			// Each call builds a new managed array from a new Java array, so the result can be
			// kept or changed without affecting later calls.
			return (global::Com.Iab.Omid.Library.Zenteza.Adsession.FriendlyObstructionPurpose[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/iab/omid/library/zenteza/adsession/FriendlyObstructionPurpose;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Iab.Omid.Library.Zenteza.Adsession.FriendlyObstructionPurpose));
		}

		/// <summary>
		/// Pairs the JNI class name with this type for every lookup above, so it must spell the
		/// Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/iab/omid/library/zenteza/adsession/FriendlyObstructionPurpose", typeof (FriendlyObstructionPurpose));
	}
}
