/*
 * Wraps Java protobuf-lite message classes so managed code can call them through JNI. It covers a
 * builder for a batch of metric messages, an invoker that exposes any Java object implementing the
 * batch read interface, and read accessors for an error message. Each wrapped call builds a method
 * id from the Java name plus its JNI signature, packs arguments into a stack-allocated
 * JniArgumentValue array, and invokes through a static JniPeerMembers table bound to one Java
 * class or interface. It then wraps the returned local reference with TransferLocalRef, so the
 * wrapper takes ownership of that reference. The invoker also keeps lazily created delegates for
 * calls that run the other way, from Java into managed code.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Zenteza.Ads.Internal.Protos {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/protos/Sdk", DoNotGenerateAcw=true)]
	public sealed partial class Sdk : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch']"
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/protos/Sdk$MetricBatch", DoNotGenerateAcw=true)]
		public sealed partial class MetricBatch : global::Xamarin.Protobuf.Lite.GeneratedMessageLite, global::Com.Zenteza.Ads.Internal.Protos.Sdk.IMetricBatchOrBuilder {


			// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch.Builder']"
			[global::Android.Runtime.Register ("com/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder", DoNotGenerateAcw=true)]
			public sealed partial class Builder : global::Xamarin.Protobuf.Lite.GeneratedMessageLite.Builder, global::Com.Zenteza.Ads.Internal.Protos.Sdk.IMetricBatchOrBuilder {

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch.Builder']/method[@name='addMetrics' and count(parameter)=1 and parameter[1][@type='com.zenteza.ads.internal.protos.Sdk.SDKMetric.Builder']]"
				[global::Android.Runtime.Register ("addMetrics", "(Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch.Builder AddMetrics (global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder builderForValue)
				{
					// The id is the Java method name, a dot, then the exact JNI signature.
					// JniPeerMembers resolves the method from it, so a signature that does not
					// match the Java method fails the lookup at run time. Here the signature reads
					// as one SDKMetric$Builder argument returning a MetricBatch$Builder.
					const string __id = "addMetrics.(Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder;";
					// The try/finally ensures KeepAlive runs even when the Java call throws, which
					// matters because the argument handle is in use until the call fully returns.
					try {
						// The argument block lives on the stack and only for this call, so nothing
						// needs freeing afterwards; its size must equal the number of parameters
						// in the signature.
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// A null builder is sent as IntPtr.Zero, which Java sees as null; how the
						// Java method treats null is up to it. Otherwise only the raw handle is
						// passed, and a raw handle does not by itself keep the managed wrapper
						// reachable.
						__args [0] = new global::Java.Interop.JniArgumentValue ((builderForValue == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) builderForValue).Handle);
						// InvokeAbstractObjectMethod dispatches virtually on the Java object
						// behind this, and returns a local reference to whatever builder Java
						// hands back.
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						// TransferLocalRef hands the local reference to the new wrapper, which
						// takes ownership of it. The null-forgiving operator only silences the
						// nullable warning and performs no check.
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
						// Keeps builderForValue reachable until the Java call has finished.
						// Without it, the GC could collect the wrapper once its Handle had been
						// read, which could release the reference while Java is still using it.
						global::System.GC.KeepAlive (builderForValue);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch.Builder']/method[@name='addMetrics' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.zenteza.ads.internal.protos.Sdk.SDKMetric']]"
				[global::Android.Runtime.Register ("addMetrics", "(ILcom/zenteza/ads/internal/protos/Sdk$SDKMetric;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch.Builder AddMetrics (int index, global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric value)
				{
					// Signature: an int index and an SDKMetric message, returning the batch
					// builder for chaining.
					const string __id = "addMetrics.(ILcom/zenteza/ads/internal/protos/Sdk$SDKMetric;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder;";
					// Guarded so the message argument stays alive across the call even if it
					// fails.
					try {
						// Two slots, in the same order as the JNI signature: index first, then the
						// message.
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
						// The index is passed as a plain JNI int with no handle. Any range check
						// on it is left to the Java method, so a bad index comes back from the
						// call as a Java exception.
						__args [0] = new global::Java.Interop.JniArgumentValue (index);
						// Null becomes a zero handle; otherwise the message's existing Java handle
						// is passed, so Java receives the same Java object the wrapper points to.
						__args [1] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						// Dispatches through the builder's own member table, the same one used by
						// every method in this class.
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						// Wraps the returned builder; TransferLocalRef passes ownership of the
						// local reference to the wrapper.
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
						// Without this, value could be collected once its handle had been read.
						global::System.GC.KeepAlive (value);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch.Builder']/method[@name='addMetrics' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.zenteza.ads.internal.protos.Sdk.SDKMetric.Builder']]"
				[global::Android.Runtime.Register ("addMetrics", "(ILcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch.Builder AddMetrics (int index, global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder builderForValue)
				{
					// Same Java method name as the two overloads above; only the JNI signature
					// tells them apart, so the id must carry the SDKMetric$Builder parameter type
					// exactly.
					const string __id = "addMetrics.(ILcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder;";
					// The try/finally keeps the builder argument alive even if the call throws.
					try {
						// Slot 0 is the int index and slot 1 the builder handle, matching
						// "(IL...;)".
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
						__args [0] = new global::Java.Interop.JniArgumentValue (index);
						// A null builderForValue is passed as Java null; otherwise its handle is
						// passed directly.
						__args [1] = new global::Java.Interop.JniArgumentValue ((builderForValue == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) builderForValue).Handle);
						// Virtual dispatch on this builder's Java object.
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						// The returned builder is wrapped, taking ownership of the local
						// reference.
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
						// Holds builderForValue until Java no longer needs its handle.
						global::System.GC.KeepAlive (builderForValue);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch.Builder']/method[@name='clearMetrics' and count(parameter)=0]"
				[global::Android.Runtime.Register ("clearMetrics", "()Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch.Builder ClearMetrics ()
				{
					// Takes no arguments, so nothing is allocated on the stack and there is
					// nothing to keep alive.
					const string __id = "clearMetrics.()Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder;";
					// Passing null for the argument pointer is how a zero-argument call is made
					// through InvokeAbstractObjectMethod.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Returns the builder wrapper Java hands back, which allows
					// ClearMetrics().AddMetrics(...) chaining.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch.Builder']/method[@name='getMetrics' and count(parameter)=1 and parameter[1][@type='int']]"
				[global::Android.Runtime.Register ("getMetrics", "(I)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric GetMetrics (int index)
				{
					// Returns an SDKMetric message rather than the builder, so this call cannot be
					// chained.
					const string __id = "getMetrics.(I)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;";
					// A single int slot; there are no object arguments, which is why this method
					// has no try/finally.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (index);
					// Reads through the builder's own table, so it sees the builder's current
					// list, including edits not yet built into a message.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Wraps the element returned by Java; index range handling belongs to the Java
					// side.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch.Builder']/method[@name='removeMetrics' and count(parameter)=1 and parameter[1][@type='int']]"
				[global::Android.Runtime.Register ("removeMetrics", "(I)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch.Builder RemoveMetrics (int index)
				{
					// removeMetrics takes only an index and returns the builder.
					const string __id = "removeMetrics.(I)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder;";
					// One int slot; no handles are involved, so no KeepAlive is needed.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (index);
					// The Java method removes the element at index; as with the other indexed
					// calls, any range check is left to Java.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The builder wrapper is returned for chaining.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch.Builder']/method[@name='setMetrics' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.zenteza.ads.internal.protos.Sdk.SDKMetric']]"
				[global::Android.Runtime.Register ("setMetrics", "(ILcom/zenteza/ads/internal/protos/Sdk$SDKMetric;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch.Builder SetMetrics (int index, global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric value)
				{
					// setMetrics replaces the element at index; the id must keep the SDKMetric
					// parameter type so it resolves to this overload and not the builder overload.
					const string __id = "setMetrics.(ILcom/zenteza/ads/internal/protos/Sdk$SDKMetric;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder;";
					// The try/finally keeps value alive until the Java call ends.
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
						// The index goes first, as the signature requires.
						__args [0] = new global::Java.Interop.JniArgumentValue (index);
						// Null is sent as a zero handle; a non-null message passes its existing
						// Java handle.
						__args [1] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						// Dispatches on this builder's Java object.
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						// Wraps the builder that Java returns.
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
						// Keeps value reachable for the whole call.
						global::System.GC.KeepAlive (value);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.MetricBatch.Builder']/method[@name='setMetrics' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.zenteza.ads.internal.protos.Sdk.SDKMetric.Builder']]"
				[global::Android.Runtime.Register ("setMetrics", "(ILcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder;", "")]
				public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch.Builder SetMetrics (int index, global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric.Builder builderForValue)
				{
					// This overload takes a builder for the element; the signature differs from
					// the SDKMetric overload only in the parameter's class name.
					const string __id = "setMetrics.(ILcom/zenteza/ads/internal/protos/Sdk$SDKMetric$Builder;)Lcom/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder;";
					// The try/finally keeps builderForValue alive across the call.
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
						// Slot order follows the signature: int, then object.
						__args [0] = new global::Java.Interop.JniArgumentValue (index);
						// A null builder maps to Java null; otherwise its handle is passed.
						__args [1] = new global::Java.Interop.JniArgumentValue ((builderForValue == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) builderForValue).Handle);
						// Virtual dispatch on the Java builder.
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
						// Returns the builder wrapper for chaining.
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.MetricBatch.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
						// Keeps builderForValue reachable until Java is done with its handle.
						global::System.GC.KeepAlive (builderForValue);
					}
				}

				/// <summary>
				/// One static table shared by every Builder instance. It binds the JNI class name,
				/// with $ separating nested classes, to the managed type, and it resolves each
				/// method id. The name must match the Java class exactly or every lookup fails.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zenteza/ads/internal/protos/Sdk$MetricBatch$Builder", typeof (Builder));
			}
		}

		/// <summary>
		/// Maps the Java interface name to this managed class, so a Java object that implements
		/// only that interface can still be wrapped and used as IMetricBatchOrBuilder.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/protos/Sdk$MetricBatchOrBuilder", DoNotGenerateAcw=true)]
		internal class IMetricBatchOrBuilderInvoker : global::Java.Lang.Object, global::Com.Zenteza.Ads.Internal.Protos.Sdk.IMetricBatchOrBuilder {

			/// <summary>
			/// Returns the handle of the interface's Java class, read from the interface member
			/// table.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members_com_zenteza_ads_internal_protos_Sdk_MetricBatchOrBuilder.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "XamarinAndroidXAPeerMemberAttribute makes constructor non-trimmable.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Makes base-class member lookups go through the interface's table rather than a
				// concrete class table.
				get { return _members_com_zenteza_ads_internal_protos_Sdk_MetricBatchOrBuilder; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2032:UnrecognizedReflectionPattern", Justification = "XamarinAndroidXAPeerMemberAttribute makes constructor non-trimmable.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// ThresholdClass tells the Java.Lang.Object base which Java type this wrapper
				// stands for; here it is the interface class.
				get { return _members_com_zenteza_ads_internal_protos_Sdk_MetricBatchOrBuilder.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The managed counterpart of ThresholdClass, taken from the same member table so
				// the two always agree.
				get { return _members_com_zenteza_ads_internal_protos_Sdk_MetricBatchOrBuilder.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer decides whether the wrapper takes over the
			/// given reference or only borrows it.
			/// </summary>
			public IMetricBatchOrBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Cached delegate for Java-to-managed calls of getMetricsCount; it stays null until
			/// the handler is first requested.
			/// </summary>
			static Delegate? cb_getMetricsCount_GetMetricsCount_I;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate on first use and returns the cached one afterwards. There is no
			/// locking, so two first callers could each create a delegate; both wrap the same
			/// static method.
			/// </summary>
			static Delegate GetGetMetricsCountHandler ()
			{
				// JNINativeWrapper.CreateDelegate wraps n_GetMetricsCount so that a managed
				// exception is handled at the native boundary instead of unwinding through JNI
				// frames.
				if (cb_getMetricsCount_GetMetricsCount_I == null)
					cb_getMetricsCount_GetMetricsCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMetricsCount);
				return cb_getMetricsCount_GetMetricsCount_I;
			}

			/// <summary>
			/// Entry point when Java calls this method on a managed implementation. native__this is
			/// looked up with DoNotTransfer because the reference belongs to the JNI caller and
			/// must not be released here.
			/// </summary>
			static int n_GetMetricsCount (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.IMetricBatchOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.IMetricBatchOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Reads the property through the interface, so the managed implementation found
				// for native__this produces the value.
				return __this.MetricsCount;
			}
#pragma warning restore 0169

			/// <summary>
			/// The Java int is returned as-is; no wrapping or reference handling is needed.
			/// </summary>
			public unsafe int MetricsCount {
				get {
					const string __id = "getMetricsCount.()I";
					// Resolved through the MetricBatchOrBuilder interface table, so any Java class
					// implementing that interface can answer.
					var __rm = _members_com_zenteza_ads_internal_protos_Sdk_MetricBatchOrBuilder.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Cached delegate for the list getter, filled on first use.
			/// </summary>
			static Delegate? cb_getMetricsList_GetMetricsList_Ljava_util_List_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily builds and caches the delegate, like the other handlers in this class.
			/// </summary>
			static Delegate GetGetMetricsListHandler ()
			{
				if (cb_getMetricsList_GetMetricsList_Ljava_util_List_ == null)
					cb_getMetricsList_GetMetricsList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMetricsList);
				return cb_getMetricsList_GetMetricsList_Ljava_util_List_;
			}

			/// <summary>
			/// Java-to-managed entry point for getMetricsList; the result must go back to Java as a
			/// JNI handle.
			/// </summary>
			static IntPtr n_GetMetricsList (IntPtr jnienv, IntPtr native__this)
			{
				// The caller's reference is borrowed with DoNotTransfer, not taken over.
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.IMetricBatchOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.IMetricBatchOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle converts the managed list into a Java list local reference, and
				// that reference is what Java receives.
				return JavaList<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric>.ToLocalJniHandle (__this.MetricsList);
			}
#pragma warning restore 0169

			/// <summary>
			/// Exposes the Java java.util.List as a managed IList wrapper.
			/// </summary>
			public unsafe global::System.Collections.Generic.IList<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric> MetricsList {
				get {
					const string __id = "getMetricsList.()Ljava/util/List;";
					// Calls getMetricsList on the Java object through the interface table.
					var __rm = _members_com_zenteza_ads_internal_protos_Sdk_MetricBatchOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// FromJniHandle wraps the returned list and takes over its local reference;
					// element access goes through the Java list.
					return global::Android.Runtime.JavaList<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached delegate for the indexed getter, created on first request.
			/// </summary>
			static Delegate? cb_getMetrics_GetMetrics_I_Lcom_zenteza_ads_internal_protos_Sdk_SDKMetric_;
#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate, creating it once if the field is still null.
			/// </summary>
			static Delegate GetGetMetrics_IHandler ()
			{
				if (cb_getMetrics_GetMetrics_I_Lcom_zenteza_ads_internal_protos_Sdk_SDKMetric_ == null)
					cb_getMetrics_GetMetrics_I_Lcom_zenteza_ads_internal_protos_Sdk_SDKMetric_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetMetrics_I);
				return cb_getMetrics_GetMetrics_I_Lcom_zenteza_ads_internal_protos_Sdk_SDKMetric_;
			}

			/// <summary>
			/// Java-to-managed entry point; p0 is the raw JNI int index passed unchanged to the
			/// managed implementation.
			/// </summary>
			static IntPtr n_GetMetrics_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// Borrows the caller's reference to this object with DoNotTransfer.
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.IMetricBatchOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.IMetricBatchOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// JNIEnv.ToLocalJniHandle turns the returned managed message into a local
				// reference for Java to consume.
				return JNIEnv.ToLocalJniHandle (__this.GetMetrics (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Managed-to-Java direction: asks the Java object for the element at p0.
			/// </summary>
			public unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric GetMetrics (int p0)
			{
				// The id must match getMetrics(int) exactly as declared on the interface.
				const string __id = "getMetrics.(I)Lcom/zenteza/ads/internal/protos/Sdk$SDKMetric;";
				// A single int slot; with no object arguments there is nothing to keep alive.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				// Dispatched through the interface table; range handling is left to the Java
				// implementation.
				var __rm = _members_com_zenteza_ads_internal_protos_Sdk_MetricBatchOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned SDKMetric and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKMetric> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Cached delegate for getDefaultInstanceForType, created lazily.
			/// </summary>
			static Delegate? cb_getDefaultInstanceForType_GetDefaultInstanceForType_Lcom_google_protobuf_MessageLite_;
#pragma warning disable 0169
			/// <summary>
			/// Same lazy creation and caching as the other handlers.
			/// </summary>
			static Delegate GetGetDefaultInstanceForTypeHandler ()
			{
				if (cb_getDefaultInstanceForType_GetDefaultInstanceForType_Lcom_google_protobuf_MessageLite_ == null)
					cb_getDefaultInstanceForType_GetDefaultInstanceForType_Lcom_google_protobuf_MessageLite_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultInstanceForType);
				return cb_getDefaultInstanceForType_GetDefaultInstanceForType_Lcom_google_protobuf_MessageLite_;
			}

			/// <summary>
			/// Java-to-managed path for the default-instance getter.
			/// </summary>
			static IntPtr n_GetDefaultInstanceForType (IntPtr jnienv, IntPtr native__this)
			{
				// The caller's reference is borrowed, not owned.
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.IMetricBatchOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.IMetricBatchOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The managed result is handed back to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.DefaultInstanceForType);
			}
#pragma warning restore 0169

			/// <summary>
			/// Returns the default message for this type, typed only as IMessageLite.
			/// </summary>
			public unsafe global::Xamarin.Protobuf.Lite.IMessageLite DefaultInstanceForType {
				get {
					const string __id = "getDefaultInstanceForType.()Lcom/google/protobuf/MessageLite;";
					// This uses the MessageLiteOrBuilder table, not the batch interface table,
					// because getDefaultInstanceForType is declared on that inherited interface;
					// the member table and the declaring interface must match.
					var __rm = _members_com_google_protobuf_MessageLiteOrBuilder.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the returned message and takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.IMessageLite> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Cached delegate for isInitialized, whose JNI return type is boolean (Z).
			/// </summary>
			static Delegate? cb_isInitialized_IsInitialized_Z;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates and caches the delegate.
			/// </summary>
			static Delegate GetIsInitializedHandler ()
			{
				if (cb_isInitialized_IsInitialized_Z == null)
					cb_isInitialized_IsInitialized_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInitialized);
				return cb_isInitialized_IsInitialized_Z;
			}

			/// <summary>
			/// Java-to-managed entry point that returns a JNI boolean.
			/// </summary>
			static bool n_IsInitialized (IntPtr jnienv, IntPtr native__this)
			{
				// Borrows the caller's reference to this object.
				global::Com.Zenteza.Ads.Internal.Protos.Sdk.IMetricBatchOrBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.IMetricBatchOrBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The managed implementation decides the result; it is returned straight to Java.
				return __this.IsInitialized;
			}
#pragma warning restore 0169

			/// <summary>
			/// Asks the Java message whether it is initialized.
			/// </summary>
			public unsafe bool IsInitialized {
				get {
					const string __id = "isInitialized.()Z";
					// Like DefaultInstanceForType, this goes through the MessageLiteOrBuilder
					// table, where isInitialized is declared.
					var __rm = _members_com_google_protobuf_MessageLiteOrBuilder.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// One member table per type name in the interface set. In this file, method calls use
			/// only the MessageLiteOrBuilder and MetricBatchOrBuilder tables.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members_Android_Runtime_IJavaObject = new XAPeerMembers ("Android/Runtime/IJavaObject", typeof (IMetricBatchOrBuilderInvoker));
			/// <summary>
			/// Table for the inherited protobuf interface, used by DefaultInstanceForType and
			/// IsInitialized.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members_com_google_protobuf_MessageLiteOrBuilder = new XAPeerMembers ("com/google/protobuf/MessageLiteOrBuilder", typeof (IMetricBatchOrBuilderInvoker));
			/// <summary>
			/// Table for the batch interface. It serves the metric accessors and also supplies
			/// JniPeerMembers, ThresholdClass and ThresholdType.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members_com_zenteza_ads_internal_protos_Sdk_MetricBatchOrBuilder = new XAPeerMembers ("com/zenteza/ads/internal/protos/Sdk$MetricBatchOrBuilder", typeof (IMetricBatchOrBuilderInvoker));
			static readonly global::Java.Interop.JniPeerMembers _members_Java_Interop_IJavaPeerable = new XAPeerMembers ("Java/Interop/IJavaPeerable", typeof (IMetricBatchOrBuilderInvoker));
			static readonly global::Java.Interop.JniPeerMembers _members_System_IDisposable = new XAPeerMembers ("System/IDisposable", typeof (IMetricBatchOrBuilderInvoker));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']"
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/protos/Sdk$SDKError", DoNotGenerateAcw=true)]
		public sealed partial class SDKError : global::Xamarin.Protobuf.Lite.GeneratedMessageLite, global::Com.Zenteza.Ads.Internal.Protos.Sdk.ISDKErrorOrBuilder {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/field[@name='AT_FIELD_NUMBER']"
			[Register ("AT_FIELD_NUMBER")]
			public const int AtFieldNumber = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/field[@name='CONNECTIONTYPEDETAILANDROID_FIELD_NUMBER']"
			[Register ("CONNECTIONTYPEDETAILANDROID_FIELD_NUMBER")]
			public const int ConnectiontypedetailandroidFieldNumber = (int) 101;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/field[@name='CONNECTIONTYPEDETAIL_FIELD_NUMBER']"
			[Register ("CONNECTIONTYPEDETAIL_FIELD_NUMBER")]
			public const int ConnectiontypedetailFieldNumber = (int) 10;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/field[@name='CONNECTIONTYPE_FIELD_NUMBER']"
			[Register ("CONNECTIONTYPE_FIELD_NUMBER")]
			public const int ConnectiontypeFieldNumber = (int) 9;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/field[@name='CREATIVEID_FIELD_NUMBER']"
			[Register ("CREATIVEID_FIELD_NUMBER")]
			public const int CreativeidFieldNumber = (int) 12;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/field[@name='EVENTID_FIELD_NUMBER']"
			[Register ("EVENTID_FIELD_NUMBER")]
			public const int EventidFieldNumber = (int) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/field[@name='ISHBPLACEMENT_FIELD_NUMBER']"
			[Register ("ISHBPLACEMENT_FIELD_NUMBER")]
			public const int IshbplacementFieldNumber = (int) 14;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/field[@name='MAKE_FIELD_NUMBER']"
			[Register ("MAKE_FIELD_NUMBER")]
			public const int MakeFieldNumber = (int) 5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/field[@name='MESSAGE_FIELD_NUMBER']"
			[Register ("MESSAGE_FIELD_NUMBER")]
			public const int MessageFieldNumber = (int) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/field[@name='MODEL_FIELD_NUMBER']"
			[Register ("MODEL_FIELD_NUMBER")]
			public const int ModelFieldNumber = (int) 6;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/field[@name='OSVERSION_FIELD_NUMBER']"
			[Register ("OSVERSION_FIELD_NUMBER")]
			public const int OsversionFieldNumber = (int) 8;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/field[@name='OS_FIELD_NUMBER']"
			[Register ("OS_FIELD_NUMBER")]
			public const int OsFieldNumber = (int) 7;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/field[@name='PLACEMENTREFERENCEID_FIELD_NUMBER']"
			[Register ("PLACEMENTREFERENCEID_FIELD_NUMBER")]
			public const int PlacementreferenceidFieldNumber = (int) 11;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/field[@name='REASON_FIELD_NUMBER']"
			[Register ("REASON_FIELD_NUMBER")]
			public const int ReasonFieldNumber = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/field[@name='SESSIONID_FIELD_NUMBER']"
			[Register ("SESSIONID_FIELD_NUMBER")]
			public const int SessionidFieldNumber = (int) 13;
	
			/// <summary>
			/// Uses new to hide the base class_ref, returning the handle of this message's own Java
			/// class from its member table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns this class's member table, so base-class lookups resolve against the
				// SDKError Java class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// The Java class that the Java.Lang.Object base treats as this wrapper's type.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The managed type paired with ThresholdClass, taken from the same table.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal constructor: instances only wrap Java objects that already exist.
			/// </summary>
			internal SDKError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getAt' and count(parameter)=0]"
			public unsafe long At {
				// Register binds this getter to the Java method getAt with a long (J) return.
				[Register ("getAt", "()J", "")]
				get {
					// The J in the signature is a Java long, read as a 64-bit C# long.
					const string __id = "getAt.()J";
					// A primitive result needs no reference handling and is returned directly.
					var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getConnectionType' and count(parameter)=0]"
			public unsafe string? ConnectionType {
				[Register ("getConnectionType", "()Ljava/lang/String;", "")]
				get {
					// Returns the field as a Java String.
					const string __id = "getConnectionType.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// JNIEnv.GetString copies the Java string into a managed string and takes over
					// the local reference; a null handle gives null, which is why the property is
					// string?.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getConnectionTypeBytes' and count(parameter)=0]"
			public unsafe global::Xamarin.Protobuf.Lite.ByteString? ConnectionTypeBytes {
				[Register ("getConnectionTypeBytes", "()Lcom/google/protobuf/ByteString;", "")]
				get {
					// The Bytes variant returns the same field as a protobuf ByteString instead of
					// a decoded string.
					const string __id = "getConnectionTypeBytes.()Lcom/google/protobuf/ByteString;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// There is no null-forgiving operator here, so a null result from Java
					// surfaces as null, matching the ByteString? type.
					return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getConnectionTypeDetail' and count(parameter)=0]"
			public unsafe string? ConnectionTypeDetail {
				[Register ("getConnectionTypeDetail", "()Ljava/lang/String;", "")]
				get {
					// Reads the detail text as a string.
					const string __id = "getConnectionTypeDetail.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Converted and the reference released in one step, as in ConnectionType.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getConnectionTypeDetailAndroid' and count(parameter)=0]"
			public unsafe string? ConnectionTypeDetailAndroid {
				[Register ("getConnectionTypeDetailAndroid", "()Ljava/lang/String;", "")]
				get {
					// A separate string field from ConnectionTypeDetail, with its own getter and
					// field number.
					const string __id = "getConnectionTypeDetailAndroid.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Null handles map to a null string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getConnectionTypeDetailAndroidBytes' and count(parameter)=0]"
			public unsafe global::Xamarin.Protobuf.Lite.ByteString? ConnectionTypeDetailAndroidBytes {
				[Register ("getConnectionTypeDetailAndroidBytes", "()Lcom/google/protobuf/ByteString;", "")]
				get {
					// Bytes form of the Android detail field.
					const string __id = "getConnectionTypeDetailAndroidBytes.()Lcom/google/protobuf/ByteString;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wrapped without a null check, so it can be null.
					return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getConnectionTypeDetailBytes' and count(parameter)=0]"
			public unsafe global::Xamarin.Protobuf.Lite.ByteString? ConnectionTypeDetailBytes {
				[Register ("getConnectionTypeDetailBytes", "()Lcom/google/protobuf/ByteString;", "")]
				get {
					// Bytes form of ConnectionTypeDetail.
					const string __id = "getConnectionTypeDetailBytes.()Lcom/google/protobuf/ByteString;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The ByteString wrapper takes ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getCreativeId' and count(parameter)=0]"
			public unsafe string? CreativeId {
				[Register ("getCreativeId", "()Ljava/lang/String;", "")]
				get {
					// Returns the creative id field as text.
					const string __id = "getCreativeId.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Converted with GetString; null stays null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getCreativeIdBytes' and count(parameter)=0]"
			public unsafe global::Xamarin.Protobuf.Lite.ByteString? CreativeIdBytes {
				[Register ("getCreativeIdBytes", "()Lcom/google/protobuf/ByteString;", "")]
				get {
					// Raw bytes of the creative id field.
					const string __id = "getCreativeIdBytes.()Lcom/google/protobuf/ByteString;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wrapped as a nullable ByteString.
					return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getDefaultInstance' and count(parameter)=0]"
			public static unsafe global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError? DefaultInstance {
				// A static getter: it is called on the class, not on an instance.
				[Register ("getDefaultInstance", "()Lcom/zenteza/ads/internal/protos/Sdk$SDKError;", "")]
				get {
					// The signature takes no arguments and returns this message type.
					const string __id = "getDefaultInstance.()Lcom/zenteza/ads/internal/protos/Sdk$SDKError;";
					// StaticMethods.InvokeObjectMethod needs no instance, so only null is passed
					// for the argument pointer.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// No null-forgiving operator is used, so the nullable return type holds if
					// Java returns null.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Protos.Sdk.SDKError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getEventId' and count(parameter)=0]"
			public unsafe string? EventId {
				[Register ("getEventId", "()Ljava/lang/String;", "")]
				get {
					// Event id as text.
					const string __id = "getEventId.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString converts the result and takes over the reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getEventIdBytes' and count(parameter)=0]"
			public unsafe global::Xamarin.Protobuf.Lite.ByteString? EventIdBytes {
				[Register ("getEventIdBytes", "()Lcom/google/protobuf/ByteString;", "")]
				get {
					// Event id as a ByteString.
					const string __id = "getEventIdBytes.()Lcom/google/protobuf/ByteString;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wrapped without a null check.
					return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getIsHbPlacement' and count(parameter)=0]"
			public unsafe long IsHbPlacement {
				// The JNI type is J (long), so the value is read as a 64-bit integer rather than a
				// bool, whatever its name suggests.
				[Register ("getIsHbPlacement", "()J", "")]
				get {
					const string __id = "getIsHbPlacement.()J";
					// Returned directly as a primitive.
					var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getMake' and count(parameter)=0]"
			public unsafe string? Make {
				[Register ("getMake", "()Ljava/lang/String;", "")]
				get {
					// The make field as text.
					const string __id = "getMake.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Null handles become null strings.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getMakeBytes' and count(parameter)=0]"
			public unsafe global::Xamarin.Protobuf.Lite.ByteString? MakeBytes {
				[Register ("getMakeBytes", "()Lcom/google/protobuf/ByteString;", "")]
				get {
					// Bytes form of the make field.
					const string __id = "getMakeBytes.()Lcom/google/protobuf/ByteString;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wrapped as a nullable ByteString.
					return global::Java.Lang.Object.GetObject<global::Xamarin.Protobuf.Lite.ByteString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.protos']/class[@name='Sdk.SDKError']/method[@name='getMessage' and count(parameter)=0]"
			public unsafe string? Message {
				[Register ("getMessage", "()Ljava/lang/String;", "")]
				get {
					// This reads the message field of the protobuf message, not an exception
					// message.
					const string __id = "getMessage.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString copies the Java string and takes over its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
