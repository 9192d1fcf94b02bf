/*
 * Exposes a Java protobuf-lite message holding a list of error records, and the Java interface for
 * reading it, to .NET code through JNI. The invoker class wraps any Java object that implements
 * the reader interface. Its properties call into Java through a shared cache of method IDs, and
 * its static n_ methods carry calls the other way, from Java into a managed object. SDKErrorBatch
 * offers static parse overloads that hand their input to the Java parser and wrap the returned
 * reference, and its nested Builder edits the repeated errors field through Java calls that each
 * return a Builder, so edits can be chained. Object arguments other than streams are passed as
 * their Java handles, with null sent as a zero handle, and are kept alive until the call returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Protos {

	public sealed partial class Sdk : global::Java.Lang.Object {


		[global::Android.Runtime.Register ("com/zenteza/ads/internal/protos/Sdk$SDKErrorBatchOrBuilder", DoNotGenerateAcw=true)]
		internal partial class ISDKErrorBatchOrBuilderInvoker : global::Java.Lang.Object, ISDKErrorBatchOrBuilder {

			/// <summary>
			/// Static delegate slots for the inherited getDefaultInstanceForType and isInitialized
			/// callbacks; the JNI return signature is part of each name, with an L...; type for an
			/// object and Z for boolean.
			/// </summary>
			static Delegate cb_getDefaultInstanceForType_GetDefaultInstanceForType_Lcom_google_protobuf_MessageLite_;
			static Delegate cb_isInitialized_IsInitialized_Z;

			/// <summary>
			/// JNI class handle of the reader interface, taken from the same peer-members object
			/// that ThresholdClass uses, so both always name the same Java class.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorBatchOrBuilder.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The peer-members object caches Java method IDs; each InvokeAbstract call below looks
			/// up its method there by the "name.signature" string it passes.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1502:AvoidExcessiveComplexity",
			            Justification = "Auto-generated.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorBatchOrBuilder; }
			}

			/// <summary>
			/// The base Java.Lang.Object reads ThresholdClass and ThresholdType to decide how calls
			/// on this wrapper are dispatched; both point at the interface, so Java resolves each
			/// call against the wrapped object's own class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1502:AvoidExcessiveComplexity",
			            Justification = "Auto-generated.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorBatchOrBuilder.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1502:AvoidExcessiveComplexity",
			            Justification = "Auto-generated.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorBatchOrBuilder.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java reference that already exists; transfer tells the base class how to
			/// treat it, e.g. TransferLocalRef lets the wrapper take over the local reference and
			/// release it itself.
			/// </summary>
			public ISDKErrorBatchOrBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Cached delegate for the Java-to-managed getErrorsCount callback, filled lazily by
			/// the handler method below.
			/// </summary>
			static Delegate cb_getErrorsCount_GetErrorsCount_I;
#pragma warning disable CS0169
			/// <summary>
			/// Creates the delegate on the first call and returns that same instance afterwards;
			/// holding it in a static field keeps it reachable, so the GC cannot collect it while
			/// native code still has a pointer to it. The cast to _JniMarshal_PP_I fixes the native
			/// shape: JNI env pointer, this pointer, int result.
			/// </summary>
			static Delegate GetGetErrorsCountHandler ()
			{
				if (cb_getErrorsCount_GetErrorsCount_I == null)
					cb_getErrorsCount_GetErrorsCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetErrorsCount);
				return cb_getErrorsCount_GetErrorsCount_I;
			}

			/// <summary>
			/// Entry point for Java calling getErrorsCount on a managed implementation: it finds
			/// the managed peer for native__this without taking ownership, because that reference
			/// belongs to the JNI call frame, and then reads ErrorsCount.
			/// </summary>
			static int n_GetErrorsCount (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorBatchOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorBatchOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.ErrorsCount;
			}
#pragma warning restore CS0169

			public unsafe int ErrorsCount {
				get {
					const string __id = "getErrorsCount.()I";
					return _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorBatchOrBuilder.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}

			/// <summary>
			/// Cached delegate for the Java-to-managed getErrorsList callback, created on first
			/// request by the handler below.
			/// </summary>
			static Delegate cb_getErrorsList_GetErrorsList_Ljava_util_List_;
#pragma warning disable CS0169
			/// <summary>
			/// Same lazy creation as the count handler; _JniMarshal_PP_L describes a callback that
			/// takes env and this and returns an object reference.
			/// </summary>
			static Delegate GetGetErrorsListHandler ()
			{
				if (cb_getErrorsList_GetErrorsList_Ljava_util_List_ == null)
					cb_getErrorsList_GetErrorsList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorsList);
				return cb_getErrorsList_GetErrorsList_Ljava_util_List_;
			}

			/// <summary>
			/// Turns the managed IList into a new local JNI reference, which Java receives as the
			/// return value of getErrorsList.
			/// </summary>
			static IntPtr n_GetErrorsList (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorBatchOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorBatchOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JavaList<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError>.ToLocalJniHandle (__this.ErrorsList);
			}
#pragma warning restore CS0169

			/// <summary>
			/// Calls the Java getErrorsList and wraps the returned java.util.List as an IList;
			/// TransferLocalRef hands the local reference to the JavaList wrapper, so this getter
			/// does not release it itself.
			/// </summary>
			public unsafe global::System.Collections.Generic.IList<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError> ErrorsList {
				get {
					const string __id = "getErrorsList.()Ljava/util/List;";
					return global::Android.Runtime.JavaList<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError>.FromJniHandle (_members_com_zenteza_ads_internal_protos_Sdk_SDKErrorBatchOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached delegate for the Java-to-managed getErrors(int) callback; its signature takes
			/// an int and returns an SDKError reference.
			/// </summary>
			static Delegate cb_getErrors_GetErrors_I_Lcom_zenteza_ads_internal_protos_Sdk_SDKError_;
#pragma warning disable CS0169
			/// <summary>
			/// Lazily builds the delegate with the _JniMarshal_PPI_L shape, meaning env, this and
			/// one int in, and an object reference out.
			/// </summary>
			static Delegate GetGetErrors_IHandler ()
			{
				if (cb_getErrors_GetErrors_I_Lcom_zenteza_ads_internal_protos_Sdk_SDKError_ == null)
					cb_getErrors_GetErrors_I_Lcom_zenteza_ads_internal_protos_Sdk_SDKError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetErrors_I);
				return cb_getErrors_GetErrors_I_Lcom_zenteza_ads_internal_protos_Sdk_SDKError_;
			}

			/// <summary>
			/// Java passes the index as p0; the managed GetErrors result is converted to a local
			/// reference that becomes Java's return value.
			/// </summary>
			static IntPtr n_GetErrors_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorBatchOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorBatchOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.GetErrors (p0));
			}
#pragma warning restore CS0169

			/// <summary>
			/// Reads one element of the errors list by index through Java; e.g. GetErrors(2) puts 2
			/// into the single JNI argument slot, and the returned SDKError reference is wrapped
			/// with the wrapper taking over the local reference.
			/// </summary>
			public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError GetErrors (int p0)
			{
				const string __id = "getErrors.(I)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;";
				// A one-slot argument array on the stack is enough for the single int; the int is
				// a plain value, so no KeepAlive is needed here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members_com_zenteza_ads_internal_protos_Sdk_SDKErrorBatchOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public sealed partial class SDKErrorBatch : global::Xamarin.Protobuf.Lite.GeneratedMessageLite, ISDKErrorBatchOrBuilder {
			/// <summary>
			/// Peer members for the Java message class; the $ in the JNI name marks SDKErrorBatch
			/// as a class nested inside Sdk. All static parse calls below look up their Java
			/// methods through this object.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/protos/Sdk$SDKErrorBatch", typeof (global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch));

			[Register ("parseFrom", "(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;", "")]
			public static unsafe new global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch ParseFrom (global::Xamarin.Protobuf.Lite.ByteString? data)
			{
				// Parses a batch from a ByteString by calling the static Java parseFrom. The new
				// modifier hides the same-named static member of the base message class, so
				// callers get an SDKErrorBatch rather than the base type.
				const string __id = "parseFrom.(Lcom/google/protobuf/ByteString;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null ByteString is sent to Java as a zero handle; how Java reacts to it is
					// left to the Java method.
					__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
				} finally {
					// Only the raw handle went to Java, so KeepAlive in finally keeps the managed
					// wrapper, and with it the Java object, from being collected before Java
					// returns, whether the call succeeds or throws.
					global::System.GC.KeepAlive (data);
				}
			}

			[Register ("parseFrom", "(Lcom/google/protobuf/ByteString;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;", "")]
			public static unsafe new global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch ParseFrom (global::Xamarin.Protobuf.Lite.ByteString? data, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite? extensionRegistry)
			{
				// Same as the one-argument ByteString overload, plus an extension registry sent in
				// the second argument slot; both arguments are kept alive until the call ends.
				const string __id = "parseFrom.(Lcom/google/protobuf/ByteString;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
				} finally {
					global::System.GC.KeepAlive (data);
					global::System.GC.KeepAlive (extensionRegistry);
				}
			}

			[Register ("parseFrom", "(Lcom/google/protobuf/CodedInputStream;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;", "")]
			public static unsafe new global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch ParseFrom (global::Xamarin.Protobuf.Lite.CodedInputStream? input)
			{
				// Parses from a CodedInputStream wrapper; as with the other overloads, the handle
				// is passed and the wrapper is kept alive until the call completes.
				const string __id = "parseFrom.(Lcom/google/protobuf/CodedInputStream;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
				} finally {
					global::System.GC.KeepAlive (input);
				}
			}

			[Register ("parseFrom", "(Lcom/google/protobuf/CodedInputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;", "")]
			public static unsafe new global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch ParseFrom (global::Xamarin.Protobuf.Lite.CodedInputStream? input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite? extensionRegistry)
			{
				// Two-slot variant: the input stream goes in slot 0 and the extension registry in
				// slot 1, each sent as a zero handle when null.
				const string __id = "parseFrom.(Lcom/google/protobuf/CodedInputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
					__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
				} finally {
					global::System.GC.KeepAlive (input);
					global::System.GC.KeepAlive (extensionRegistry);
				}
			}

			[Register ("parseFrom", "(Ljava/io/InputStream;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;", "")]
			public static unsafe new global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch ParseFrom (global::System.IO.Stream? input)
			{
				// Parses from a .NET Stream. A Stream has no Java handle, so it must first be
				// adapted into a Java InputStream.
				const string __id = "parseFrom.(Ljava/io/InputStream;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;";
				// InputStreamAdapter yields a new local reference owned by this method; it is
				// created before the try block so that finally can always release it.
				IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_input);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
				} finally {
					// Deletes the adapter's local reference after Java returns or throws, so
					// repeated parsing does not build up local references; the Java result was
					// already wrapped before this runs.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
					global::System.GC.KeepAlive (input);
				}
			}

			[Register ("parseFrom", "(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;", "")]
			public static unsafe new global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch ParseFrom (global::System.IO.Stream? input, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite? extensionRegistry)
			{
				// Stream overload with an extension registry: the adapted stream goes in slot 0
				// and the registry handle in slot 1; only the adapter reference needs explicit
				// deletion.
				const string __id = "parseFrom.(Ljava/io/InputStream;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;";
				IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (input);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_input);
					__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_input);
					global::System.GC.KeepAlive (input);
					global::System.GC.KeepAlive (extensionRegistry);
				}
			}

			[Register ("parseFrom", "(Ljava/nio/ByteBuffer;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;", "")]
			public static unsafe new global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch ParseFrom (global::Java.Nio.ByteBuffer? data)
			{
				// Parses from a Java ByteBuffer, which is already a Java object, so its handle is
				// passed directly, with no adapter.
				const string __id = "parseFrom.(Ljava/nio/ByteBuffer;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
				} finally {
					global::System.GC.KeepAlive (data);
				}
			}

			[Register ("parseFrom", "(Ljava/nio/ByteBuffer;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;", "")]
			public static unsafe new global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch ParseFrom (global::Java.Nio.ByteBuffer? data, global::Xamarin.Protobuf.Lite.ExtensionRegistryLite? extensionRegistry)
			{
				// ByteBuffer overload with an extension registry; both objects are kept alive for
				// the duration of the call.
				const string __id = "parseFrom.(Ljava/nio/ByteBuffer;Lcom/google/protobuf/ExtensionRegistryLite;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					__args [1] = new JniArgumentValue ((extensionRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionRegistry).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
				} finally {
					global::System.GC.KeepAlive (data);
					global::System.GC.KeepAlive (extensionRegistry);
				}
			}


			[Register ("parser", "()Lcom/google/protobuf/Parser;", "")]
			public static unsafe new global::Xamarin.Protobuf.Lite.IParser Parser ()
			{
				// Returns the Java parser for this message type, wrapped as IParser; it takes no
				// arguments, so null is passed in place of an argument array.
				const string __id = "parser.()Lcom/google/protobuf/Parser;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.IParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
			}


			// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch.Builder']"
			[global::Android.Runtime.Register ("com/zenteza/ads/internal/protos/Sdk$SDKErrorBatch$Builder", DoNotGenerateAcw=true)]
			public sealed class Builder : global::Xamarin.Protobuf.Lite.GeneratedMessageLite.Builder, ISDKErrorBatchOrBuilder {
				/// <summary>
				/// JNI class handle for the Builder; new hides the class_ref inherited from the
				/// base builder type.
				/// </summary>
				internal new static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Builder's own peer members; inside Builder, _members refers to this field and
				/// not to the outer message's one, so every call below resolves against the
				/// Builder's Java class.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/protos/Sdk$SDKErrorBatch$Builder", typeof (global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch.Builder));

				/// <summary>
				/// Returns the Builder's peer members, which the base class uses when invoking Java
				/// methods on this object.
				/// </summary>
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1502:AvoidExcessiveComplexity",
				            Justification = "Auto-generated.")]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// ThresholdClass and ThresholdType point at the Builder's Java class and managed
				/// type, which the base class uses for dispatch.
				/// </summary>
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1502:AvoidExcessiveComplexity",
				            Justification = "Auto-generated.")]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1502:AvoidExcessiveComplexity",
				            Justification = "Auto-generated.")]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Internal, so Builders are only created by wrapping Java references that already
				/// exist, such as those returned by the methods below.
				/// </summary>
				internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				public unsafe int ErrorsCount {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch.Builder']/method[@name='getErrorsCount' and count(parameter)=0]"
					[Register ("getErrorsCount", "()I", "")]
					get {
						// Reads the number of errors in the builder's current state; the Java int
						// result is returned as is.
						const string __id = "getErrorsCount.()I";

						var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
						return __rm;
					}
				}

				public unsafe global::System.Collections.Generic.IList<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError> ErrorsList {
					[Register ("getErrorsList", "()Ljava/util/List;", "")]
					get {
						// Returns the builder's current errors as an IList wrapping the Java list;
						// the wrapper takes over the returned local reference.
						const string __id = "getErrorsList.()Ljava/util/List;";

						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Android.Runtime.JavaList<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch.Builder']/method[@name='addAllErrors' and count(parameter)=1 and parameter[1][@type='java.lang.Iterable']]"
				[Register ("addAllErrors", "(Ljava/lang/Iterable;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch.Builder AddAllErrors (global::Java.Lang.IIterable? values)
				{
					// Appends every element of a Java Iterable; a .NET sequence has to be a Java
					// IIterable object to pass here, since its handle is what gets sent.
					const string __id = "addAllErrors.(Ljava/lang/Iterable;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch$Builder;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						// Each Builder method wraps the Java result as a Builder, so calls can be
						// chained, e.g. b.AddErrors(x).AddErrors(y).
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
					} finally {
						global::System.GC.KeepAlive (values);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch.Builder']/method[@name='addErrors' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.internal.protos.Sdk.SDKError']]"
				[Register ("addErrors", "(Lcom/zenteza/ads/internal/protos/Sdk$SDKError;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch.Builder AddErrors (global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError? value)
				{
					// Appends one built SDKError; a null value is sent as a zero handle and its
					// handling is left to Java.
					const string __id = "addErrors.(Lcom/zenteza/ads/internal/protos/Sdk$SDKError;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch$Builder;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch.Builder']/method[@name='addErrors' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.internal.protos.Sdk.SDKError.Builder']]"
				[Register ("addErrors", "(Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch.Builder AddErrors (global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder? builderForValue)
				{
					// Appends an element supplied as an SDKError.Builder rather than a finished
					// message; the handle of the builder is what Java receives.
					const string __id = "addErrors.(Lcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch$Builder;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((builderForValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builderForValue).Handle);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
					} finally {
						global::System.GC.KeepAlive (builderForValue);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch.Builder']/method[@name='addErrors' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.zenteza.ads.internal.protos.Sdk.SDKError']]"
				[Register ("addErrors", "(ILcom/zenteza/ads/internal/protos/Sdk$SDKError;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch.Builder AddErrors (int index, global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError? value)
				{
					// Positional form: the index goes in slot 0 as a JNI int and the value in slot
					// 1 as a handle. Only the value needs KeepAlive, since an int holds no managed
					// reference.
					const string __id = "addErrors.(ILcom/zenteza/ads/internal/protos/Sdk$SDKError;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch$Builder;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (index);
						__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch.Builder']/method[@name='addErrors' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.zenteza.ads.internal.protos.Sdk.SDKError.Builder']]"
				[Register ("addErrors", "(ILcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch.Builder AddErrors (int index, global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder? builderForValue)
				{
					// Positional form taking an element builder; the argument layout matches the
					// SDKError overload, with the builder handle in slot 1.
					const string __id = "addErrors.(ILcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch$Builder;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (index);
						__args [1] = new JniArgumentValue ((builderForValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builderForValue).Handle);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
					} finally {
						global::System.GC.KeepAlive (builderForValue);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch.Builder']/method[@name='clearErrors' and count(parameter)=0]"
				[Register ("clearErrors", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch.Builder ClearErrors ()
				{
					// Empties the errors field through Java; it takes no arguments, so null
					// replaces the argument array.
					const string __id = "clearErrors.()Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch$Builder;";

					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch.Builder']/method[@name='getErrors' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("getErrors", "(I)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError GetErrors (int index)
				{
					// Reads the element at index from the builder's current state; e.g. index 0
					// returns the first error, wrapped as a managed SDKError.
					const string __id = "getErrors.(I)Lcom/zenteza/ads/internal/protos/Sdk$SDKError;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (index);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch.Builder']/method[@name='removeErrors' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("removeErrors", "(I)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch.Builder RemoveErrors (int index)
				{
					// Removes the element at index through Java and returns the Builder; only an
					// int is passed, so no KeepAlive is needed.
					const string __id = "removeErrors.(I)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch$Builder;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (index);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch.Builder']/method[@name='setErrors' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.zenteza.ads.internal.protos.Sdk.SDKError']]"
				[Register ("setErrors", "(ILcom/zenteza/ads/internal/protos/Sdk$SDKError;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch.Builder SetErrors (int index, global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError? value)
				{
					// Replaces the element at index with value; the index is in slot 0 and the
					// value handle in slot 1, and the value is kept alive until Java returns.
					const string __id = "setErrors.(ILcom/zenteza/ads/internal/protos/Sdk$SDKError;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch$Builder;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (index);
						__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKErrorBatch.Builder']/method[@name='setErrors' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.zenteza.ads.internal.protos.Sdk.SDKError.Builder']]"
				[Register ("setErrors", "(ILcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch.Builder SetErrors (int index, global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError.Builder? builderForValue)
				{
					// Replaces the element at index with one supplied as an SDKError.Builder,
					// using the same two-slot layout as the SDKError overload.
					const string __id = "setErrors.(ILcom/zenteza/ads/internal/protos/Sdk$SDKError$Builder;)Lcom/zenteza/ads/internal/protos/Sdk$SDKErrorBatch$Builder;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (index);
						__args [1] = new JniArgumentValue ((builderForValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builderForValue).Handle);
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKErrorBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
					} finally {
						global::System.GC.KeepAlive (builderForValue);
					}
				}
			}
		}
	}
}
