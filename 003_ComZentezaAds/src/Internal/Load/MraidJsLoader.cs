/*
 * Wraps a Java singleton ad-loading class so managed code can start a JavaScript download through
 * JNI and hear back an integer result. Instance reads the Java static INSTANCE field and wraps it.
 * DownloadJs packs four object handles into a stack-allocated argument block and calls the Java
 * method by name and signature. The result arrives through IDownloadResultListener: Java enters
 * n_OnDownloadResult_I, which finds the managed listener and forwards the int.
 * IDownloadResultListenerInvoker lets C# call a listener that lives in Java, and
 * IDownloadResultListenerImplementor turns the callback into a .NET event carrying
 * DownloadResultEventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Zenteza.Ads.Internal.Load {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='MraidJsLoader']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/load/MraidJsLoader", DoNotGenerateAcw=true)]
	public sealed class MraidJsLoader : global::Java.Lang.Object {
		/// <summary>
		/// One table of JNI lookups, keyed by the Java class name, shared by every member below;
		/// the name must match the Register attribute or lookups fail when first used.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/load/MraidJsLoader", typeof (MraidJsLoader));


		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='MraidJsLoader']/field[@name='MRAID_AVAILABLE']"
		[Register ("MRAID_AVAILABLE")]
		public const int MraidAvailable = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='MraidJsLoader']/field[@name='MRAID_DOWNLOADED']"
		[Register ("MRAID_DOWNLOADED")]
		public const int MraidDownloaded = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='MraidJsLoader']/field[@name='MRAID_DOWNLOAD_FAILED']"
		[Register ("MRAID_DOWNLOAD_FAILED")]
		public const int MraidDownloadFailed = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='MraidJsLoader']/field[@name='MRAID_INVALID_ENDPOINT']"
		[Register ("MRAID_INVALID_ENDPOINT")]
		public const int MraidInvalidEndpoint = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='MraidJsLoader']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Zenteza.Ads.Internal.Load.MraidJsLoader Instance {
			get {
				// The static field is read again on every get, with nothing cached on the managed
				// side; TransferLocalRef hands the local reference from that read to the wrapper,
				// which then owns and releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Load.MraidJsLoader> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/zenteza/ads/internal/load/MraidJsLoader;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI class handle; `new` hides the base class's member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class helpers resolve fields and methods through this table, so it must be this
			// class's own table and not the base one.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells Java.Lang.Object which Java class and managed
			// type mark this level of the hierarchy.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a Java object; transfer decides
		/// whether the wrapper takes ownership of the reference.
		/// </summary>
		internal MraidJsLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='MraidJsLoader']/method[@name='downloadJs' and count(parameter)=4 and parameter[1][@type='com.zenteza.ads.internal.util.PathProvider'] and parameter[2][@type='com.zenteza.ads.internal.downloader.Downloader'] and parameter[3][@type='com.zenteza.ads.internal.executor.ZentezaThreadPoolExecutor'] and parameter[4][@type='com.zenteza.ads.internal.load.MraidJsLoader.DownloadResultListener']]"
		[Register ("downloadJs", "(Lcom/zenteza/ads/internal/util/PathProvider;Lcom/zenteza/ads/internal/downloader/Downloader;Lcom/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor;Lcom/zenteza/ads/internal/load/MraidJsLoader$DownloadResultListener;)V", "")]
		public unsafe void DownloadJs (global::Com.Zenteza.Ads.Internal.Util.PathProvider pathProvider, global::Com.Zenteza.Ads.Internal.Downloader.IDownloader downloader, global::Com.Zenteza.Ads.Internal.Executor.ZentezaThreadPoolExecutor executor, global::Com.Zenteza.Ads.Internal.Load.MraidJsLoader.IDownloadResultListener downloadResultListener)
		{
			// Java method name and JNI signature joined by a dot; both must match the Java
			// declaration exactly or the lookup fails at call time.
			const string __id = "downloadJs.(Lcom/zenteza/ads/internal/util/PathProvider;Lcom/zenteza/ads/internal/downloader/Downloader;Lcom/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor;Lcom/zenteza/ads/internal/load/MraidJsLoader$DownloadResultListener;)V";
			try {
				// Four slots, filled in the order of the Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null argument is sent to Java as a null reference; a non-null argument must be
				// a Java.Lang.Object, or the cast throws InvalidCastException before any call is
				// made.
				__args [0] = new JniArgumentValue ((pathProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pathProvider).Handle);
				__args [1] = new JniArgumentValue ((downloader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) downloader).Handle);
				__args [2] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				__args [3] = new JniArgumentValue ((downloadResultListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) downloadResultListener).Handle);
				// Nonvirtual call: MraidJsLoader's own downloadJs body runs, bound to this
				// instance.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Only raw handles crossed into Java, so these calls keep the managed wrappers,
				// and the Java references they hold, alive until the call has returned, including
				// when it throws.
				global::System.GC.KeepAlive (pathProvider);
				global::System.GC.KeepAlive (downloader);
				global::System.GC.KeepAlive (executor);
				global::System.GC.KeepAlive (downloadResultListener);
			}
		}

		[global::Android.Runtime.Register ("com/zenteza/ads/internal/load/MraidJsLoader$DownloadResultListener", DoNotGenerateAcw=true)]
		internal class IDownloadResultListenerInvoker : global::Java.Lang.Object, IDownloadResultListener {
			/// <summary>
			/// Separate lookup table keyed by the nested Java type name, which uses '$' between
			/// outer and inner class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members_com_zenteza_ads_internal_load_MraidJsLoader_DownloadResultListener = new XAPeerMembers ("com/zenteza/ads/internal/load/MraidJsLoader$DownloadResultListener", typeof (IDownloadResultListenerInvoker));

			static IntPtr java_class_ref {
				get {
					return _members_com_zenteza_ads_internal_load_MraidJsLoader_DownloadResultListener.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_zenteza_ads_internal_load_MraidJsLoader_DownloadResultListener; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members_com_zenteza_ads_internal_load_MraidJsLoader_DownloadResultListener.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_com_zenteza_ads_internal_load_MraidJsLoader_DownloadResultListener.ManagedPeerType; }
			}

		/// <summary>
		/// Public so the runtime can build an invoker around any handle it receives.
		/// </summary>
		public IDownloadResultListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cached after first creation so every later lookup returns the same instance.
		/// </summary>
		static Delegate cb_onDownloadResult_OnDownloadResult_I_V;
			/// <summary>
			/// Named in the Register attribute on IDownloadResultListener.OnDownloadResult; the
			/// runtime calls it to obtain the native entry point for onDownloadResult.
			/// </summary>
			static Delegate GetOnDownloadResult_IHandler ()
			{
				// Built lazily; JNINativeWrapper wraps the static method so it can serve as a JNI
				// callback.
				if (cb_onDownloadResult_OnDownloadResult_I_V == null)
					cb_onDownloadResult_OnDownloadResult_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnDownloadResult_I);
				return cb_onDownloadResult_OnDownloadResult_I_V;
			}

			/// <summary>
			/// Entry point Java calls: jnienv is the JNI environment, native__this the Java
			/// receiver, downloadResult the int argument.
			/// </summary>
			static void n_OnDownloadResult_I (IntPtr jnienv, IntPtr native__this, int downloadResult)
			{
				// DoNotTransfer because the receiver reference belongs to the JNI call frame; the
				// '!' assumes a managed peer is found for it.
				global::Com.Zenteza.Ads.Internal.Load.MraidJsLoader.IDownloadResultListener __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Load.MraidJsLoader.IDownloadResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The int passes through unchanged, with no mapping or validation.
				__this.OnDownloadResult (downloadResult);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='MraidJsLoader.DownloadResultListener']/method[@name='onDownloadResult' and count(parameter)=1 and parameter[1][@type='int']]"
			public unsafe void OnDownloadResult (int downloadResult)
			{
				// "(I)V": one int parameter, void return.
				const string __id = "onDownloadResult.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (downloadResult);
				// Abstract invocation dispatches virtually on the Java object, since the interface
				// method has no body of its own.
				_members_com_zenteza_ads_internal_load_MraidJsLoader_DownloadResultListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='MraidJsLoader.DownloadResultListener']"
		[Register ("com/zenteza/ads/internal/load/MraidJsLoader$DownloadResultListener", "", "Com.Zenteza.Ads.Internal.Load.MraidJsLoader/IDownloadResultListenerInvoker")]
		public interface IDownloadResultListener : IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.load']/class[@name='MraidJsLoader.DownloadResultListener']/method[@name='onDownloadResult' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onDownloadResult", "(I)V", "GetOnDownloadResult_IHandler:Com.Zenteza.Ads.Internal.Load.MraidJsLoader/IDownloadResultListenerInvoker, ComZentezaAds")]
			void OnDownloadResult (int downloadResult);
		}

		/// <summary>
		/// Carries the int from a listener callback to subscribers of
		/// IDownloadResultListenerImplementor.Handler.
		/// </summary>
		public class DownloadResultEventArgs : global::System.EventArgs {
			public DownloadResultEventArgs (int downloadResult)
			{
				this.downloadResult = downloadResult;
			}

			int downloadResult;
			public int DownloadResult {
				get { return downloadResult; }
			}
		}

		/// <summary>
		/// Java-visible class under the mono/ package whose onDownloadResult calls reach
		/// OnDownloadResult below, which raises Handler.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/zenteza/ads/internal/load/MraidJsLoader_DownloadResultListenerImplementor")]
		internal sealed class IDownloadResultListenerImplementor : global::Java.Lang.Object, IDownloadResultListener {
			/// <summary>
			/// Passed as the sender of every raised event.
			/// </summary>
			object sender;

#pragma warning disable 0169
			/// <summary>
			/// Creates a matching Java object through its no-argument constructor, unless a handle
			/// is already present.
			/// </summary>
			public unsafe IDownloadResultListenerImplementor (object sender)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";
				// When a handle already exists, the constructor returns here and sender is not
				// stored, so it stays null.
				if (Handle != IntPtr.Zero)
					return;

				// Start, SetHandle, then Finish: the wrapper is bound to the new Java object
				// before the Java constructor runs.
				JniObjectReference __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
				// Sender is stored only after the Java object exists.
				this.sender = sender;
			}

			/// <summary>
			/// Public delegate field; null means nothing is subscribed, and callbacks are then
			/// dropped.
			/// </summary>
			public EventHandler<DownloadResultEventArgs> Handler;

			public void OnDownloadResult (int downloadResult)
			{
				// Copying to a local first means a handler removed between the check and the call
				// cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new DownloadResultEventArgs (downloadResult));
			}

			/// <summary>
			/// True when no handler is attached; throws NullReferenceException if value itself is
			/// null.
			/// </summary>
			internal static bool __IsEmpty (IDownloadResultListenerImplementor value)
			{
				return value.Handler == null;
			}
#pragma warning restore 0169
		}
	}
}
#pragma warning restore 1591
