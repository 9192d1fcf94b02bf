/*
 * Declares the listener contract through which the Java downloader reports results, plus the value
 * types those reports carry. A C# implementer receives OnError with an error holding a server
 * code, a cause and a reason, or OnSuccess with the downloaded file, and both receive the request.
 * Error reasons and progress statuses are Java annotation types whose int constants are read
 * through companion objects. Each annotation has an invoker class so that a Java annotation
 * instance can be used as its C# interface. Progress is a mutable record of percent, byte counts,
 * status and start time that lives in Java and is read or written on each property access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Downloader {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/interface[@name='AssetDownloadListener']"
	[Register ("com/zenteza/ads/internal/downloader/AssetDownloadListener", "", "Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListenerInvoker", ApiSince=0, DoNotGenerateAcw=true)]
	public partial interface IAssetDownloadListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The third Register argument names the static handler getter in the invoker class; the
		/// runtime uses it to route Java calls of onError to this C# method, so renaming either
		/// side breaks the callback.
		/// </summary>
		[Register ("onError", "(Lcom/zenteza/ads/internal/downloader/AssetDownloadListener$DownloadError;Lcom/zenteza/ads/internal/downloader/DownloadRequest;)V", "GetOnError_Lcom_zenteza_ads_internal_downloader_AssetDownloadListener_DownloadError_Lcom_zenteza_ads_internal_downloader_DownloadRequest_Handler:Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListenerInvoker, ZentezaSDK", ApiSince=0)]
		void OnError (IAssetDownloadListener.DownloadError? error, DownloadRequest? downloadRequest);

		/// <summary>
		/// Routed the same way as OnError, through the invoker's onSuccess handler getter; file and
		/// request are nullable and may arrive as null.
		/// </summary>
		[Register ("onSuccess", "(Ljava/io/File;Lcom/zenteza/ads/internal/downloader/DownloadRequest;)V", "GetOnSuccess_Ljava_io_File_Lcom_zenteza_ads_internal_downloader_DownloadRequest_Handler:Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListenerInvoker, ZentezaSDK", ApiSince=0)]
		void OnSuccess (Java.IO.File? file, DownloadRequest? downloadRequest);

		[global::Android.Runtime.Register ("com/zenteza/ads/internal/downloader/AssetDownloadListener$DownloadError", DoNotGenerateAcw=true)]
		public sealed partial class DownloadError : global::Java.Lang.Object {
			/// <summary>
			/// JNI class handle for the error type, taken from the table declared further down.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hidden from the debugger and from IntelliSense but still required at run time,
			/// because the runtime reads it to find the Java members.
			/// </summary>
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
			/// Wraps an existing Java error object; the transfer flag decides whether the reference
			/// is taken over or borrowed.
			/// </summary>
			internal DownloadError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Lookup table for the error class; it is initialized before any static member of the
			/// type is first used, even though it appears after them.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/downloader/AssetDownloadListener$DownloadError", typeof (global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener.DownloadError));
			/// <summary>
			/// A compile-time constant of -1 tied to the Java field name; because C# inlines
			/// constants, callers keep -1 even if the Java field holds something else.
			/// </summary>
			[Register ("DEFAULT_SERVER_CODE")]
			public const int DefaultServerCode = (int) -1;

			[global::Android.Runtime.Register (".ctor", "(ILjava/lang/Throwable;I)V", "")]
			public unsafe DownloadError (int serverCode, Java.Lang.Throwable? cause, int reason) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The cast to Java.Lang.Object picks the base Handle, so the check reads the real
				// JNI handle; nonzero means the runtime is already activating this object.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// The server code and the reason travel as plain ints and only cause is a
					// reference; for example new DownloadError(DefaultServerCode, null, r) sends
					// -1, a null reference and r.
					__args [0] = new JniArgumentValue (serverCode);
					__args [1] = new JniArgumentValue (cause == null ? IntPtr.Zero : ((global::Java.Lang.Object) cause).Handle);
					__args [2] = new JniArgumentValue (reason);
					// Same three-step creation as elsewhere, with the signature int, Throwable,
					// int.
					var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/Throwable;I)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/Throwable;I)V", this, __args);
				} finally {
					// Only cause needs keeping alive, since the two ints carry no object
					// reference.
					global::System.GC.KeepAlive (cause);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='AssetDownloadListener.DownloadError']/method[@name='getCause' and count(parameter)=0]"
			public unsafe Java.Lang.Throwable? Cause {
				[Register ("getCause", "()Ljava/lang/Throwable;", "")]
				get {
					// Read from Java on each access; the returned local reference is taken over
					// and wrapped, and a null cause gives null.
					return global::Java.Lang.Object.GetObject<Java.Lang.Throwable> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCause.()Ljava/lang/Throwable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='AssetDownloadListener.DownloadError']/method[@name='getReason' and count(parameter)=0]"
			public unsafe int Reason {
				[Register ("getReason", "()I", "")]
				get {
					// A plain int from Java; this wrapper does not check it against the
					// ErrorReason companion constants.
					return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getReason.()I", this, null);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='AssetDownloadListener.DownloadError']/method[@name='getServerCode' and count(parameter)=0]"
			public unsafe int ServerCode {
				[Register ("getServerCode", "()I", "")]
				get {
					// A plain int from Java; DefaultServerCode's -1 is one value it may hold, but
					// nothing here enforces any range.
					return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getServerCode.()I", this, null);
				}
			}
			[global::Android.Runtime.Register ("com/zenteza/ads/internal/downloader/AssetDownloadListener$DownloadError$Companion", DoNotGenerateAcw=true)]
			public sealed partial class Companion : global::Java.Lang.Object {
				/// <summary>
				/// Handle for the error's companion class, resolved through the companion's own
				/// table, not the outer one.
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

				internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// The companion's table shadows the outer error table for every member inside
				/// Companion.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/downloader/AssetDownloadListener$DownloadError$Companion", typeof (global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener.DownloadError.Companion));
			}

			[global::Android.Runtime.Register ("mono/internal/com/zenteza/ads/internal/downloader/AssetDownloadListener$DownloadError$ErrorReason", DoNotGenerateAcw=true)]
			[global::System.Obsolete ("Use the 'Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener.DownloadError.IErrorReason' type. This class will be removed in a future release.")]
			public abstract partial class ErrorReason : global::Java.Lang.Object {
				/// <summary>
				/// The internal constructor keeps code outside this assembly from subclassing it,
				/// and the Obsolete attribute points users to IErrorReason instead.
				/// </summary>
				internal ErrorReason () {}
			}

			[global::Android.Runtime.Register ("com/zenteza/ads/internal/downloader/AssetDownloadListener$DownloadError$ErrorReason", "", "Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener/DownloadError/IErrorReasonInvoker", ApiSince=0, DoNotGenerateAcw=true)]
			public partial interface IErrorReason : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable, IJavaPeerable {
				/// <summary>
				/// Private table for the ErrorReason annotation interface, scoped to the interface
				/// body.
				/// </summary>
				private static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/downloader/AssetDownloadListener$DownloadError$ErrorReason", typeof (IErrorReason), true);

				[global::Android.Runtime.Register ("com/zenteza/ads/internal/downloader/AssetDownloadListener$DownloadError$ErrorReason$Companion", DoNotGenerateAcw=true)]
				public sealed partial class Companion : global::Java.Lang.Object {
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

					internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

					/// <summary>
					/// Keyed by the companion class name nested two levels deep; the getters and
					/// setters below resolve through it.
					/// </summary>
					static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/downloader/AssetDownloadListener$DownloadError$ErrorReason$Companion", typeof (global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener.DownloadError.IErrorReason.Companion));
					// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='AssetDownloadListener.DownloadError.ErrorReason.Companion']/field[@name='CONNECTION_ERROR']"
					public unsafe int CONNECTION_ERROR {
						[Register ("getCONNECTION_ERROR", "()I", "")] get {
							// Each read calls the Java getter, so the value is whatever the Java
							// companion holds at that moment.
							return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCONNECTION_ERROR.()I", this, null);
						}
						[Register ("setCONNECTION_ERROR", "(I)V", "")] set {
							// The one-slot argument buffer lives on the stack only for this call;
							// the new value is sent to Java and no copy stays in C#.
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (value);
							_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCONNECTION_ERROR.(I)V", this, __args);
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='AssetDownloadListener.DownloadError.ErrorReason.Companion']/field[@name='DISK_ERROR']"
					public unsafe int DISK_ERROR {
						[Register ("getDISK_ERROR", "()I", "")] get {
							// Follows the same get-through-Java pattern as CONNECTION_ERROR;
							// nothing is cached.
							return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDISK_ERROR.()I", this, null);
						}
						[Register ("setDISK_ERROR", "(I)V", "")] set {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (value);
							_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDISK_ERROR.(I)V", this, __args);
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='AssetDownloadListener.DownloadError.ErrorReason.Companion']/field[@name='FILE_NOT_FOUND_ERROR']"
					public unsafe int FILE_NOT_FOUND_ERROR {
						[Register ("getFILE_NOT_FOUND_ERROR", "()I", "")] get {
							// Same pattern; the int comes straight from the Java getter.
							return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getFILE_NOT_FOUND_ERROR.()I", this, null);
						}
						[Register ("setFILE_NOT_FOUND_ERROR", "(I)V", "")] set {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (value);
							_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFILE_NOT_FOUND_ERROR.(I)V", this, __args);
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='AssetDownloadListener.DownloadError.ErrorReason.Companion']/field[@name='INTERNAL_ERROR']"
					public unsafe int INTERNAL_ERROR {
						[Register ("getINTERNAL_ERROR", "()I", "")] get {
							// Same pattern; read fresh from Java each time.
							return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getINTERNAL_ERROR.()I", this, null);
						}
						[Register ("setINTERNAL_ERROR", "(I)V", "")] set {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (value);
							_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setINTERNAL_ERROR.(I)V", this, __args);
						}
					}

					// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='AssetDownloadListener.DownloadError.ErrorReason.Companion']/field[@name='REQUEST_ERROR']"
					public unsafe int REQUEST_ERROR {
						[Register ("getREQUEST_ERROR", "()I", "")] get {
							// Same pattern as the other error reasons.
							return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getREQUEST_ERROR.()I", this, null);
						}
						[Register ("setREQUEST_ERROR", "(I)V", "")] set {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (value);
							_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setREQUEST_ERROR.(I)V", this, __args);
						}
					}
				}
			}

			[global::Android.Runtime.Register ("com/zenteza/ads/internal/downloader/AssetDownloadListener$DownloadError$ErrorReason", DoNotGenerateAcw=true)]
			internal partial class IErrorReasonInvoker : global::Java.Lang.Object, IAssetDownloadListener.DownloadError.IErrorReason {

				/// <summary>
				/// The invoker lets a Java ErrorReason annotation object be used as IErrorReason;
				/// this handle comes from the ErrorReason table, not the Annotation table used for
				/// the calls.
				/// </summary>
				static IntPtr java_class_ref {
					get { return _members_com_zenteza_ads_internal_downloader_AssetDownloadListener_DownloadError_ErrorReason.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members_com_zenteza_ads_internal_downloader_AssetDownloadListener_DownloadError_ErrorReason; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members_com_zenteza_ads_internal_downloader_AssetDownloadListener_DownloadError_ErrorReason.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members_com_zenteza_ads_internal_downloader_AssetDownloadListener_DownloadError_ErrorReason.ManagedPeerType; }
				}

				/// <summary>
				/// Used by the runtime when a Java annotation object has to be presented as
				/// IErrorReason; the transfer flag decides reference ownership.
				/// </summary>
				public IErrorReasonInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
				{
				}

				/// <summary>
				/// Marshaling delegate for annotationType, created on the first request and reused
				/// afterwards.
				/// </summary>
				static Delegate? cb_annotationType_AnnotationType_Ljava_lang_Class_;
#pragma warning disable 0169
				static Delegate GetAnnotationTypeHandler ()
				{
					// Built only on first use, so a Java callback that never arrives never costs a
					// delegate.
					if (cb_annotationType_AnnotationType_Ljava_lang_Class_ == null)
						cb_annotationType_AnnotationType_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
					return cb_annotationType_AnnotationType_Ljava_lang_Class_;
				}

				/// <summary>
				/// Entry point from Java: it resolves the borrowed this handle to its C# object,
				/// calls AnnotationType, and returns the Class as a new local handle that the Java
				/// caller takes over.
				/// </summary>
				static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
				{
					return JNIEnv.ToLocalJniHandle (((global::Java.Lang.Annotation.IAnnotation) global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener.DownloadError.IErrorReason> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!).AnnotationType ());
				}

				static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (IAssetDownloadListener.DownloadError.IErrorReasonInvoker));
				static readonly JniPeerMembers _members_com_zenteza_ads_internal_downloader_AssetDownloadListener_DownloadError_ErrorReason = new XAPeerMembers ("com/zenteza/ads/internal/downloader/AssetDownloadListener$DownloadError$ErrorReason", typeof (IAssetDownloadListener.DownloadError.IErrorReasonInvoker));

				/// <summary>
				/// Resolved through the java/lang/annotation/Annotation table, because
				/// annotationType is declared on the Annotation interface rather than on
				/// ErrorReason.
				/// </summary>
				public unsafe global::Java.Lang.Class AnnotationType ()
				{
					const string __id = "annotationType.()Ljava/lang/Class;";

					// Abstract dispatch, so the Java object's own annotationType implementation
					// runs; the ! only silences the nullable warning.
					var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}

				static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (IAssetDownloadListener.DownloadError.IErrorReasonInvoker));

				static Delegate? cb_equals_Equals_Ljava_lang_Object__Z;
#pragma warning disable 0169
				static Delegate GetEquals_Ljava_lang_Object_Handler ()
				{
					if (cb_equals_Equals_Ljava_lang_Object__Z == null)
						cb_equals_Equals_Ljava_lang_Object__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
					return cb_equals_Equals_Ljava_lang_Object__Z;
				}

				/// <summary>
				/// Both handles are borrowed; a null other-object handle yields null, which is
				/// passed to Equals as is.
				/// </summary>
				static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
				{
					var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener.DownloadError.IErrorReason> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					var obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer)!;
					return __this.Equals (obj);
				}

#pragma warning restore 0169

				/// <summary>
				/// The comparison is done by the Java object's equals, not by C# reference
				/// identity.
				/// </summary>
				public unsafe bool Equals (global::Java.Lang.Object? obj)
				{
					const string __id = "equals.(Ljava/lang/Object;)Z";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
						var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
						return __rm;
					} finally {
						global::System.GC.KeepAlive (obj);
					}
				}

				/// <summary>
				/// Table for the Annotation interface that Equals, GetHashCode, ToString and
				/// AnnotationType all call through; its position after those members does not
				/// matter, since static initializers run before first use.
				/// </summary>
				static readonly JniPeerMembers _members_java_lang_annotation_Annotation = new XAPeerMembers ("java/lang/annotation/Annotation", typeof (IAssetDownloadListener.DownloadError.IErrorReasonInvoker));

				static Delegate? cb_hashCode_GetHashCode_I;
#pragma warning disable 0169
				static Delegate GetGetHashCodeHandler ()
				{
					if (cb_hashCode_GetHashCode_I == null)
						cb_hashCode_GetHashCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
					return cb_hashCode_GetHashCode_I;
				}

				/// <summary>
				/// Resolves the borrowed handle and returns the Java hash code, computed through
				/// GetHashCode below.
				/// </summary>
				static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
				{
					var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener.DownloadError.IErrorReason> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					return __this.GetHashCode ();
				}

#pragma warning restore 0169

				/// <summary>
				/// Calls hashCode on the Java annotation object through abstract dispatch, so two
				/// equal Java annotations report the same value.
				/// </summary>
				public unsafe int GetHashCode ()
				{
					const string __id = "hashCode.()I";

					var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				}

				static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (IAssetDownloadListener.DownloadError.IErrorReasonInvoker));

				static Delegate? cb_toString_ToString_Ljava_lang_String_;
#pragma warning disable 0169
				static Delegate GetToStringHandler ()
				{
					if (cb_toString_ToString_Ljava_lang_String_ == null)
						cb_toString_ToString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
					return cb_toString_ToString_Ljava_lang_String_;
				}

				/// <summary>
				/// Converts the C# string into a new Java string reference handed back to the Java
				/// caller.
				/// </summary>
				static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
				{
					var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener.DownloadError.IErrorReason> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					return JNIEnv.NewString (__this.ToString ());
				}

#pragma warning restore 0169

				/// <summary>
				/// Reads toString from Java and releases the local reference after converting it;
				/// the ! assumes Java returns a non-null string.
				/// </summary>
				public unsafe string ToString ()
				{
					const string __id = "toString.()Ljava/lang/String;";

					var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}

			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='AssetDownloadListener.Progress']"
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/downloader/AssetDownloadListener$Progress", DoNotGenerateAcw=true)]
		public sealed partial class Progress : global::Java.Lang.Object {
			/// <summary>
			/// Handle for the Progress class from its own table below.
			/// </summary>
			internal static IntPtr class_ref {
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
			/// Wraps an existing Java Progress object for the runtime.
			/// </summary>
			internal Progress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Lookup table for the Progress class; every getter and setter below calls through it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/downloader/AssetDownloadListener$Progress", typeof (global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener.Progress));

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Progress () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means an existing Java object is being wrapped, so the Java
				// constructor is skipped.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// The no-argument Java constructor, so the argument pointer passed to both
				// creation steps is null.
				const string __id = "()V";
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='AssetDownloadListener.Progress']/field[@name='progressPercent']"
			public unsafe int ProgressPercent {
				[Register ("getProgressPercent", "()I", "")] get {
					// Read from Java on each access; no range such as 0 to 100 is enforced in this
					// wrapper.
					return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getProgressPercent.()I", this, null);
				}
				[Register ("setProgressPercent", "(I)V", "")] set {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// The value is written straight to the Java object; a later read returns
					// whatever Java then holds.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setProgressPercent.(I)V", this, __args);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='AssetDownloadListener.Progress']/field[@name='sizeBytes']"
			public unsafe long SizeBytes {
				[Register ("getSizeBytes", "()J", "")] get {
					// A Java long (signature J) maps to a 64-bit C# long, so byte counts beyond 2
					// GB do not overflow here.
					return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getSizeBytes.()J", this, null);
				}
				[Register ("setSizeBytes", "(J)V", "")] set {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSizeBytes.(J)V", this, __args);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='AssetDownloadListener.Progress']/field[@name='startBytes']"
			public unsafe long StartBytes {
				[Register ("getStartBytes", "()J", "")] get {
					// Same 64-bit mapping as SizeBytes; the wrapper does not relate the two values
					// to each other.
					return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getStartBytes.()J", this, null);
				}
				[Register ("setStartBytes", "(J)V", "")] set {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setStartBytes.(J)V", this, __args);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='AssetDownloadListener.Progress']/field[@name='status']"
			public unsafe int Status {
				[Register ("getStatus", "()I", "")] get {
					// A plain int; the wrapper does not check it against the ProgressStatus
					// companion constants.
					return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getStatus.()I", this, null);
				}
				[Register ("setStatus", "(I)V", "")] set {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setStatus.(I)V", this, __args);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='AssetDownloadListener.Progress']/field[@name='timestampDownloadStart']"
			public unsafe long TimestampDownloadStart {
				[Register ("getTimestampDownloadStart", "()J", "")] get {
					// A 64-bit value read from Java each time; this wrapper neither converts nor
					// interprets it.
					return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getTimestampDownloadStart.()J", this, null);
				}
				[Register ("setTimestampDownloadStart", "(J)V", "")] set {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTimestampDownloadStart.(J)V", this, __args);
				}
			}

			[global::Android.Runtime.Register ("com/zenteza/ads/internal/downloader/AssetDownloadListener$Progress$Companion", DoNotGenerateAcw=true)]
			public sealed partial class Companion : global::Java.Lang.Object {
				/// <summary>
				/// Handle for the Progress companion class from the companion's own table.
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

				internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Companion table shadowing the Progress table for members inside Companion.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/downloader/AssetDownloadListener$Progress$Companion", typeof (global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener.Progress.Companion));

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.downloader']/class[@name='AssetDownloadListener.Progress.Companion']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.internal.downloader.AssetDownloadListener.Progress']]"
				[Register ("copy", "(Lcom/zenteza/ads/internal/downloader/AssetDownloadListener$Progress;)Lcom/zenteza/ads/internal/downloader/AssetDownloadListener$Progress;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener.Progress? Copy (global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener.Progress? progress)
				{
					// Sends the given handle to the Java copy method and wraps whatever object
					// comes back; a null argument goes as a null reference.
					const string __id = "copy.(Lcom/zenteza/ads/internal/downloader/AssetDownloadListener$Progress;)Lcom/zenteza/ads/internal/downloader/AssetDownloadListener$Progress;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((progress == null) ? IntPtr.Zero : ((global::Java.Lang.Object) progress).Handle);
						// An instance call, so a Companion wrapper obtained from Java is needed;
						// this type has no public constructor.
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener.Progress> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						global::System.GC.KeepAlive (progress);
					}
				}

			}

			[global::Android.Runtime.Register ("mono/internal/com/zenteza/ads/internal/downloader/AssetDownloadListener$Progress$ProgressStatus", DoNotGenerateAcw=true)]
			[global::System.Obsolete ("Use the 'Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener.Progress.IProgressStatus' type. This class will be removed in a future release.")]
			public abstract partial class ProgressStatus : global::Java.Lang.Object {
				/// <summary>
				/// Internal constructor and Obsolete attribute, as for ErrorReason: not
				/// subclassable outside this assembly, and users are pointed to IProgressStatus.
				/// </summary>
				internal ProgressStatus () {}
			}

			[global::Android.Runtime.Register ("com/zenteza/ads/internal/downloader/AssetDownloadListener$Progress$ProgressStatus", "", "Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener/Progress/IProgressStatusInvoker", ApiSince=0, DoNotGenerateAcw=true)]
			public partial interface IProgressStatus : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable, IJavaPeerable {
				/// <summary>
				/// Private table for the ProgressStatus annotation interface.
				/// </summary>
				private static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/downloader/AssetDownloadListener$Progress$ProgressStatus", typeof (IProgressStatus), true);

				[global::Android.Runtime.Register ("com/zenteza/ads/internal/downloader/AssetDownloadListener$Progress$ProgressStatus$Companion", DoNotGenerateAcw=true)]
				public sealed partial class Companion : global::Java.Lang.Object {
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

					internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

					/// <summary>
					/// Keyed by the nested companion class name; the status properties below
					/// resolve through it.
					/// </summary>
					static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/downloader/AssetDownloadListener$Progress$ProgressStatus$Companion", typeof (global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener.Progress.IProgressStatus.Companion));
					/// <summary>
					/// An instance property read and written through Java on each access; the C#
					/// side holds no value.
					/// </summary>
					public unsafe int CANCELLED {
						[Register ("getCANCELLED", "()I", "")] get {
							return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCANCELLED.()I", this, null);
						}
						[Register ("setCANCELLED", "(I)V", "")] set {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (value);
							_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCANCELLED.(I)V", this, __args);
						}
					}

					/// <summary>
					/// Same pattern as CANCELLED; the setter sends the new value to Java and keeps
					/// no copy.
					/// </summary>
					public unsafe int DONE {
						[Register ("getDONE", "()I", "")] get {
							return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDONE.()I", this, null);
						}
						[Register ("setDONE", "(I)V", "")] set {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (value);
							_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDONE.(I)V", this, __args);
						}
					}

					/// <summary>
					/// Same pattern; the int is fetched fresh from the Java companion each time.
					/// </summary>
					public unsafe int ERROR {
						[Register ("getERROR", "()I", "")] get {
							return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getERROR.()I", this, null);
						}
						[Register ("setERROR", "(I)V", "")] set {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (value);
							_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setERROR.(I)V", this, __args);
						}
					}

					/// <summary>
					/// Same get-and-set-through-Java pattern as the other statuses.
					/// </summary>
					public unsafe int IN_PROGRESS {
						[Register ("getIN_PROGRESS", "()I", "")] get {
							return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getIN_PROGRESS.()I", this, null);
						}
						[Register ("setIN_PROGRESS", "(I)V", "")] set {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (value);
							_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setIN_PROGRESS.(I)V", this, __args);
						}
					}

					/// <summary>
					/// Same pattern; nothing here ties these constants to Progress.Status.
					/// </summary>
					public unsafe int LOST_CONNECTION {
						[Register ("getLOST_CONNECTION", "()I", "")] get {
							return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getLOST_CONNECTION.()I", this, null);
						}
						[Register ("setLOST_CONNECTION", "(I)V", "")] set {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (value);
							_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLOST_CONNECTION.(I)V", this, __args);
						}
					}

					/// <summary>
					/// Same pattern as the other status constants.
					/// </summary>
					public unsafe int PAUSED {
						[Register ("getPAUSED", "()I", "")] get {
							return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getPAUSED.()I", this, null);
						}
						[Register ("setPAUSED", "(I)V", "")] set {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (value);
							_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setPAUSED.(I)V", this, __args);
						}
					}

					/// <summary>
					/// Same pattern; reads and writes go straight to Java.
					/// </summary>
					public unsafe int STARTED {
						[Register ("getSTARTED", "()I", "")] get {
							return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSTARTED.()I", this, null);
						}
						[Register ("setSTARTED", "(I)V", "")] set {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (value);
							_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSTARTED.(I)V", this, __args);
						}
					}

					/// <summary>
					/// Same pattern as the other status constants.
					/// </summary>
					public unsafe int STATE_CHANGED {
						[Register ("getSTATE_CHANGED", "()I", "")] get {
							return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getSTATE_CHANGED.()I", this, null);
						}
						[Register ("setSTATE_CHANGED", "(I)V", "")] set {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (value);
							_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSTATE_CHANGED.(I)V", this, __args);
						}
					}
				}
			}

			[global::Android.Runtime.Register ("com/zenteza/ads/internal/downloader/AssetDownloadListener$Progress$ProgressStatus", DoNotGenerateAcw=true)]
			internal partial class IProgressStatusInvoker : global::Java.Lang.Object, IAssetDownloadListener.Progress.IProgressStatus {

				/// <summary>
				/// Mirrors IErrorReasonInvoker but is bound to the ProgressStatus annotation, so a
				/// Java status annotation object can be used as IProgressStatus.
				/// </summary>
				static IntPtr java_class_ref {
					get { return _members_com_zenteza_ads_internal_downloader_AssetDownloadListener_Progress_ProgressStatus.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members_com_zenteza_ads_internal_downloader_AssetDownloadListener_Progress_ProgressStatus; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members_com_zenteza_ads_internal_downloader_AssetDownloadListener_Progress_ProgressStatus.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members_com_zenteza_ads_internal_downloader_AssetDownloadListener_Progress_ProgressStatus.ManagedPeerType; }
				}

				/// <summary>
				/// Used by the runtime when a Java ProgressStatus annotation object has to be
				/// presented as IProgressStatus.
				/// </summary>
				public IProgressStatusInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
				{
				}

				/// <summary>
				/// Marshaling delegate created on first request and reused on every later callback.
				/// </summary>
				static Delegate? cb_annotationType_AnnotationType_Ljava_lang_Class_;
#pragma warning disable 0169
				static Delegate GetAnnotationTypeHandler ()
				{
					if (cb_annotationType_AnnotationType_Ljava_lang_Class_ == null)
						cb_annotationType_AnnotationType_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
					return cb_annotationType_AnnotationType_Ljava_lang_Class_;
				}

				/// <summary>
				/// Java entry point: it resolves the borrowed handle, calls AnnotationType, and
				/// returns a new local handle for the Java caller.
				/// </summary>
				static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
				{
					return JNIEnv.ToLocalJniHandle (((global::Java.Lang.Annotation.IAnnotation) global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener.Progress.IProgressStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!).AnnotationType ());
				}

				static readonly JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (IAssetDownloadListener.Progress.IProgressStatusInvoker));
				static readonly JniPeerMembers _members_com_zenteza_ads_internal_downloader_AssetDownloadListener_Progress_ProgressStatus = new XAPeerMembers ("com/zenteza/ads/internal/downloader/AssetDownloadListener$Progress$ProgressStatus", typeof (IAssetDownloadListener.Progress.IProgressStatusInvoker));

				/// <summary>
				/// Resolved through the Annotation table, because annotationType is declared on
				/// java.lang.annotation.Annotation.
				/// </summary>
				public unsafe global::Java.Lang.Class AnnotationType ()
				{
					const string __id = "annotationType.()Ljava/lang/Class;";

					var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}

				static readonly JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (IAssetDownloadListener.Progress.IProgressStatusInvoker));

				static Delegate? cb_equals_Equals_Ljava_lang_Object__Z;
#pragma warning disable 0169
				static Delegate GetEquals_Ljava_lang_Object_Handler ()
				{
					if (cb_equals_Equals_Ljava_lang_Object__Z == null)
						cb_equals_Equals_Ljava_lang_Object__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
					return cb_equals_Equals_Ljava_lang_Object__Z;
				}

				/// <summary>
				/// Both handles are borrowed, and a null handle for the other object reaches Equals
				/// as null.
				/// </summary>
				static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
				{
					var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener.Progress.IProgressStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					var obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer)!;
					return __this.Equals (obj);
				}

#pragma warning restore 0169

				/// <summary>
				/// Equality follows the Java object's equals rules, not C# reference identity.
				/// </summary>
				public unsafe bool Equals (global::Java.Lang.Object? obj)
				{
					const string __id = "equals.(Ljava/lang/Object;)Z";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
						var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
						return __rm;
					} finally {
						global::System.GC.KeepAlive (obj);
					}
				}

				/// <summary>
				/// Table shared by the four Annotation calls in this invoker; static initialization
				/// finishes before any of them first runs.
				/// </summary>
				static readonly JniPeerMembers _members_java_lang_annotation_Annotation = new XAPeerMembers ("java/lang/annotation/Annotation", typeof (IAssetDownloadListener.Progress.IProgressStatusInvoker));

				static Delegate? cb_hashCode_GetHashCode_I;
#pragma warning disable 0169
				static Delegate GetGetHashCodeHandler ()
				{
					if (cb_hashCode_GetHashCode_I == null)
						cb_hashCode_GetHashCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
					return cb_hashCode_GetHashCode_I;
				}

				/// <summary>
				/// Resolves the borrowed handle and returns the Java hash code via GetHashCode.
				/// </summary>
				static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
				{
					var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener.Progress.IProgressStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					return __this.GetHashCode ();
				}

#pragma warning restore 0169

				/// <summary>
				/// Abstract dispatch to the Java annotation's hashCode.
				/// </summary>
				public unsafe int GetHashCode ()
				{
					const string __id = "hashCode.()I";

					var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				}

				static readonly JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (IAssetDownloadListener.Progress.IProgressStatusInvoker));

				static Delegate? cb_toString_ToString_Ljava_lang_String_;
#pragma warning disable 0169
				static Delegate GetToStringHandler ()
				{
					if (cb_toString_ToString_Ljava_lang_String_ == null)
						cb_toString_ToString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
					return cb_toString_ToString_Ljava_lang_String_;
				}

				/// <summary>
				/// The returned string becomes a new Java reference handed over to the caller.
				/// </summary>
				static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
				{
					var __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Downloader.IAssetDownloadListener.Progress.IProgressStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					return JNIEnv.NewString (__this.ToString ());
				}

#pragma warning restore 0169

				/// <summary>
				/// Converts the Java string and releases its local reference; the ! assumes a
				/// non-null result.
				/// </summary>
				public unsafe string ToString ()
				{
					const string __id = "toString.()Ljava/lang/String;";

					var __rm = _members_java_lang_annotation_Annotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}

			}

		}

	}
}
