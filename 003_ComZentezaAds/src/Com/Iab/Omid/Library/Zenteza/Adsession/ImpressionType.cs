/*
 * Gives C# access to eight constants of a Java enum class, from Audible to Viewable, as static
 * properties. Each property reads a Java static field over JNI and wraps the result in an
 * ImpressionType peer. ValueOf maps a Java constant name to its value, and Values lists every
 * constant the Java class defines; both call the class's static methods. The _members table at the
 * end holds the class name, its JNI handle and the member lookups that all of these share. The
 * properties store nothing, so every use is a fresh JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Iab.Omid.Library.Zenteza.Adsession {
	/// <java-name>com/iab/omid/library/zenteza/adsession/ImpressionType</java-name>
	[global::Android.Runtime.Register ("com/iab/omid/library/zenteza/adsession/ImpressionType", DoNotGenerateAcw=true)]
	public sealed class ImpressionType : global::Java.Lang.Enum {

		/// <java-name>
		/// AUDIBLE
		/// </java-name>
		[global::Android.Runtime.Register ("AUDIBLE")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.ImpressionType Audible {
			get {
				// The string key names the Java field AUDIBLE together with its JNI type
				// descriptor. GetObjectValue returns a local reference, and TransferLocalRef hands
				// it to the wrapper to release.
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.ImpressionType> (_members.StaticFields.GetObjectValue ("AUDIBLE.Lcom/iab/omid/library/zenteza/adsession/ImpressionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// BEGIN_TO_RENDER
		/// </java-name>
		[global::Android.Runtime.Register ("BEGIN_TO_RENDER")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.ImpressionType BeginToRender {
			get {
				// Java constant names use underscores, as BEGIN_TO_RENDER here, while the C#
				// property drops them. ValueOf needs the Java form.
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.ImpressionType> (_members.StaticFields.GetObjectValue ("BEGIN_TO_RENDER.Lcom/iab/omid/library/zenteza/adsession/ImpressionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// DEFINED_BY_JAVASCRIPT
		/// </java-name>
		[global::Android.Runtime.Register ("DEFINED_BY_JAVASCRIPT")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.ImpressionType DefinedByJavascript {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.ImpressionType> (_members.StaticFields.GetObjectValue ("DEFINED_BY_JAVASCRIPT.Lcom/iab/omid/library/zenteza/adsession/ImpressionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// LOADED
		/// </java-name>
		[global::Android.Runtime.Register ("LOADED")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.ImpressionType Loaded {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.ImpressionType> (_members.StaticFields.GetObjectValue ("LOADED.Lcom/iab/omid/library/zenteza/adsession/ImpressionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ONE_PIXEL
		/// </java-name>
		[global::Android.Runtime.Register ("ONE_PIXEL")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.ImpressionType OnePixel {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.ImpressionType> (_members.StaticFields.GetObjectValue ("ONE_PIXEL.Lcom/iab/omid/library/zenteza/adsession/ImpressionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// OTHER
		/// </java-name>
		[global::Android.Runtime.Register ("OTHER")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.ImpressionType Other {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.ImpressionType> (_members.StaticFields.GetObjectValue ("OTHER.Lcom/iab/omid/library/zenteza/adsession/ImpressionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// UNSPECIFIED
		/// </java-name>
		[global::Android.Runtime.Register ("UNSPECIFIED")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.ImpressionType Unspecified {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.ImpressionType> (_members.StaticFields.GetObjectValue ("UNSPECIFIED.Lcom/iab/omid/library/zenteza/adsession/ImpressionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// VIEWABLE
		/// </java-name>
		[global::Android.Runtime.Register ("VIEWABLE")]
		public static global::Com.Iab.Omid.Library.Zenteza.Adsession.ImpressionType Viewable {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.ImpressionType> (_members.StaticFields.GetObjectValue ("VIEWABLE.Lcom/iab/omid/library/zenteza/adsession/ImpressionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Gives internal access to the Java class handle held by _members, hiding the base
		/// class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this type's member table; DebuggerBrowsable and
		/// EditorBrowsable only hide it from tools.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle of this sealed type, read from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with _members, which is ImpressionType.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing JNI reference; the transfer mode says whether this wrapper takes
		/// ownership of it.
		/// </summary>
		internal ImpressionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// valueOf
		/// </java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/iab/omid/library/zenteza/adsession/ImpressionType;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Zenteza.Adsession.ImpressionType ValueOf (string p0)
		{
			// NewString makes a Java copy of the name that has to be freed, and the finally block
			// below does that.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// For example, "ONE_PIXEL" returns the Java constant behind OnePixel, while
				// "OnePixel" or "one_pixel" makes Java throw, since valueOf matches names exactly.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/iab/omid/library/zenteza/adsession/ImpressionType;", __args);
				return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Zenteza.Adsession.ImpressionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on success and failure alike, so an unknown name never leaves the Java
				// string behind.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>
		/// values
		/// </java-name>
		[global::Android.Runtime.Register ("values", "()[Lcom/iab/omid/library/zenteza/adsession/ImpressionType;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Zenteza.Adsession.ImpressionType[] Values ()
		{
			// values() takes no arguments, hence null. GetArray copies the returned Java array
			// into a new ImpressionType[] and releases the Java reference, so each call returns an
			// independent array.
			return (global::Com.Iab.Omid.Library.Zenteza.Adsession.ImpressionType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/iab/omid/library/zenteza/adsession/ImpressionType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Iab.Omid.Library.Zenteza.Adsession.ImpressionType));
		}

		/// <summary>
		/// Every property and method above goes through this table, so the class name must match
		/// the Java class or all lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/iab/omid/library/zenteza/adsession/ImpressionType", typeof (ImpressionType));
	}
}
