/*
 * Mirrors a Java enum of banner sizes. Four static properties read the enum constants, instance
 * getters return a constant's width, height and name, and ValueOf and Values call the enum's
 * standard static methods. Every member goes through the static _members table, reading fields or
 * invoking methods by a name-plus-signature id and wrapping the results as managed peers or
 * strings. The type is marked obsolete.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads;

/// <summary>
/// <para>Represents the supported banner ad sizes.</para>
/// <para>These sizes are used to define the dimensions of banner ads displayed within the DraleRel.</para>
/// </summary>
/// <java-name>com/zenteza/ads/BannerAdSize</java-name>
[global::System.Obsolete ("This class is obsoleted in this android platform")]
[global::Android.Runtime.Register ("com/zenteza/ads/BannerAdSize", DoNotGenerateAcw=true)]
public sealed partial class BannerAdSize : global::Java.Lang.Enum
{
	// The following are fields from: Com.Zenteza.Ads.BannerAdSize

	[Register ("BANNER")]
	public static global::Com.Zenteza.Ads.BannerAdSize? Banner {
		get {
			const string __id = "BANNER.Lcom/zenteza/ads/BannerAdSize;";
			// Each access reads the static field again through JNI. The returned local reference
			// is handed to GetObject, which owns and releases it.
			var __rm = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BannerAdSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>Represents a banner ad size that is 728x90 dp in dimension.</para>
	/// </summary>
	[Register ("BANNER_LEADERBOARD")]
	public static global::Com.Zenteza.Ads.BannerAdSize? BannerLeaderboard {
		get {
			const string __id = "BANNER_LEADERBOARD.Lcom/zenteza/ads/BannerAdSize;";
			// Read the same way as Banner; only the field name in the id differs.
			var __rm = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BannerAdSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>Represents a banner ad size that is 300x50 dp in dimension.</para>
	/// </summary>
	[Register ("BANNER_SHORT")]
	public static global::Com.Zenteza.Ads.BannerAdSize? BannerShort {
		get {
			const string __id = "BANNER_SHORT.Lcom/zenteza/ads/BannerAdSize;";
			// Same pattern; the id names BANNER_SHORT, the Java constant behind this property.
			var __rm = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BannerAdSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>Represents a banner ad size that is 300x250 dp in dimension.</para>
	/// </summary>
	[Register ("ZENTEZA_MREC")]
	public static global::Com.Zenteza.Ads.BannerAdSize? ZentezaMrec {
		get {
			const string __id = "ZENTEZA_MREC.Lcom/zenteza/ads/BannerAdSize;";
			var __rm = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BannerAdSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Keep strong reference to member type to avoid trimming it.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Keep strong reference to member type to avoid trimming it.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Keep strong reference to member type to avoid trimming it.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	/// <summary>
	/// Keyed by the Java enum's class name; the field and method ids below resolve against it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/BannerAdSize", typeof (BannerAdSize));
	/// <summary>
	/// There is no public constructor. Instances come from the static properties, ValueOf or
	/// Values, which wrap existing Java constants.
	/// </summary>
	internal BannerAdSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	public unsafe int Height {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='BannerAdSize']/method[@name='getHeight' and count(parameter)=0]"
		[Register ("getHeight", "()I", "")]
		get {
			const string __id = "getHeight.()I";
			try {
				JniArgumentValue* __args = null;
				// Returns the Java int unchanged; no unit conversion happens on the managed side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}
	}

	public unsafe string? SizeName {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='BannerAdSize']/method[@name='getSizeName' and count(parameter)=0]"
		[Register ("getSizeName", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getSizeName.()Ljava/lang/String;";
			try {
				JniArgumentValue* __args = null;
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetString copies the Java string into a .NET string and releases the local
				// reference; a null Java result gives null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	public unsafe int Width {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='BannerAdSize']/method[@name='getWidth' and count(parameter)=0]"
		[Register ("getWidth", "()I", "")]
		get {
			const string __id = "getWidth.()I";
			try {
				JniArgumentValue* __args = null;
				// Read the same way as Height, with one JNI call per access.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='BannerAdSize']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/zenteza/ads/BannerAdSize;", "")]
	public static unsafe global::Com.Zenteza.Ads.BannerAdSize? ValueOf (string? value)
	{
		// value becomes a local reference freed in the finally block.
		IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
		const string __id = "valueOf.(Ljava/lang/String;)Lcom/zenteza/ads/BannerAdSize;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			// Java's enum valueOf needs the exact constant name: "BANNER_SHORT" resolves but
			// "BannerShort" does not. An unmatched name makes Java throw IllegalArgumentException,
			// which surfaces as a managed exception.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.BannerAdSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads']/class[@name='BannerAdSize']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lcom/zenteza/ads/BannerAdSize;", "")]
	public static unsafe global::Com.Zenteza.Ads.BannerAdSize?[]? Values ()
	{
		const string __id = "values.()[Lcom/zenteza/ads/BannerAdSize;";
		try {
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray converts the Java array into a managed array, wrapping each element. Java's
			// values() returns a new array on each call, so callers may modify the result without
			// affecting later calls.
			return (global::Com.Zenteza.Ads.BannerAdSize?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zenteza.Ads.BannerAdSize));
		} finally {
		}
	}

}
