/*
 * Wraps a Java error record made of an integer reason, an internal description, an external
 * description and a flag that says whether the error is terminal. The constructor turns both
 * strings into JNI local references, builds and binds the Java object, and then deletes those
 * references. Each property reads one value back through its Java getter. Nothing is cached on the
 * managed side, so every property read crosses into Java.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Ads.Internal.Load
{
	public abstract partial class BaseAdLoader {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='BaseAdLoader.ErrorInfo']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/load/BaseAdLoader$ErrorInfo", DoNotGenerateAcw=true)]
	public sealed class ErrorInfo : global::Java.Lang.Object {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='BaseAdLoader.ErrorInfo']/constructor[@name='BaseAdLoader.ErrorInfo' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(ILjava/lang/String;Ljava/lang/String;Z)V", "")]
		public unsafe ErrorInfo (int reason, string description, string descriptionExternal, bool errorIsTerminal) : base (
				global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, the constructor does nothing more.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Both string references are created before the try block and freed in its finally, so
			// they exist only for the length of the constructor call.
			IntPtr native_description = JNIEnv.NewString (description);
			IntPtr native_descriptionExternal = JNIEnv.NewString (descriptionExternal);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// Primitive values go straight into the argument slots; only the two strings need
				// JNI references.
				__args [0] = new global::Java.Interop.JniArgumentValue (reason);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_description);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_descriptionExternal);
				__args [3] = new global::Java.Interop.JniArgumentValue (errorIsTerminal);
				// SetHandle takes ownership of the new local reference before FinishCreateInstance
				// runs the Java constructor, so this order must be kept.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;Ljava/lang/String;Z)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;Ljava/lang/String;Z)V", this, __args);
			} finally {
				// Frees both local string references on every path, including when construction
				// throws.
				JNIEnv.DeleteLocalRef (native_description);
				JNIEnv.DeleteLocalRef (native_descriptionExternal);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='BaseAdLoader.ErrorInfo']/method[@name='getDescription' and count(parameter)=0]"
		public unsafe string Description {
			[global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				// GetString takes over the returned local reference and copies the text into a
				// managed string. The trailing ! only silences the nullable warning and does not
				// check for null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='BaseAdLoader.ErrorInfo']/method[@name='getDescriptionExternal' and count(parameter)=0]"
		public unsafe string DescriptionExternal {
			[global::Android.Runtime.Register ("getDescriptionExternal", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDescriptionExternal.()Ljava/lang/String;";
				// Same conversion as Description, for the external text.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='BaseAdLoader.ErrorInfo']/method[@name='getErrorIsTerminal' and count(parameter)=0]"
		public unsafe bool ErrorIsTerminal {
			[global::Android.Runtime.Register ("getErrorIsTerminal", "()Z", "")]
			get {
				const string __id = "getErrorIsTerminal.()Z";
				// A primitive result comes back directly with no reference to release, so the
				// finally block has nothing to do.
				try {
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='BaseAdLoader.ErrorInfo']/method[@name='getReason' and count(parameter)=0]"
		public unsafe int Reason {
			[global::Android.Runtime.Register ("getReason", "()I", "")]
			get {
				const string __id = "getReason.()I";
				// Same direct primitive call, for the integer reason.
				try {
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Member set keyed by the nested Java class name; all calls in this class resolve through
		/// it.
		/// </summary>
		private static  readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/load/BaseAdLoader$ErrorInfo", typeof (global::Com.Zenteza.Ads.Internal.Load.BaseAdLoader.ErrorInfo));
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives base-class helpers the member set for ErrorInfo.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "MemberGroup objects are not trimmed, since they are obtained via reflection based on the Type.GetInterface().")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the bound Java class for runtime type checks.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Reflection is only used with Java classes which cannot be trimmed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type bound to that class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "MemberGroup objects are not trimmed, since they are obtained via reflection based on the Type.GetInterface().")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Reflection is only used with Java classes which cannot be trimmed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ErrorInfo reference; transfer decides ownership.
		/// </summary>
		internal ErrorInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
	}
}
