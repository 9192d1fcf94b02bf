/*
 * Exposes a Java platform-information object to .NET through JNI, and turns off compiler warning
 * CS1591 for missing XML documentation. `AndroidPlatform` wraps one Java instance. Each property
 * getter calls the matching Java method through the class's static `_members` table, keyed by
 * method name and JNI signature. It then converts the returned reference or primitive into a .NET
 * string, wrapper object, bool or float, and releases the local reference. `IPlatform` declares
 * the same members as a registered Java interface, and the obsolete `Platform` class only carries
 * the shared constant. Every wrapper type keeps one static peer-members table that all of its
 * instances share.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Platform {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/class[@name='AndroidPlatform']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/platform/AndroidPlatform", DoNotGenerateAcw=true)]
	public sealed class AndroidPlatform : global::Java.Lang.Object, global::Com.Zenteza.Ads.Internal.Platform.IPlatform {
		/// <summary>
		/// Returns the static table so that calls made through the base object resolve methods
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. `transfer`
		/// says whether the wrapper takes over the incoming reference, and no Java constructor runs
		/// here.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for constructor marshaling")]
		internal AndroidPlatform (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Raw JNI class handle for this peer type, read from the shared table; `new` hides the
		/// inherited member with the same name.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Built once when the type initializes and shared by every instance. The class name must
		/// match the Java class exactly, or every method lookup in this class fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/platform/AndroidPlatform", typeof (AndroidPlatform));

		/// <summary>
		/// Gives the base object this type's Java class handle, taken from the same table as
		/// `class_ref`.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base object the managed type this table was built for, which is
		/// `AndroidPlatform`.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/class[@name='AndroidPlatform']/constructor[@name='AndroidPlatform' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.zenteza.ads.internal.executor.ZentezaThreadPoolExecutor']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "MA0025:Replace call from 'JNIEnv.NewObject' with 'ctors.StartCreateInstance()'", Justification = "Superclass has no default constructor")]
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor;)V", "")]
		public unsafe AndroidPlatform (global::Android.Content.Context? context, global::Com.Zenteza.Ads.Internal.Executor.ZentezaThreadPoolExecutor? uaExecutor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the two-argument Java constructor. It returns void (`V`) and is the
			// lookup key for both creation steps below.
			const string __id = "(Landroid/content/Context;Lcom/zenteza/ads/internal/executor/ZentezaThreadPoolExecutor;)V";
			// A nonzero handle means a Java object is already bound to this wrapper, so the Java
			// constructor is not run a second time.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The two argument slots live on the stack for this call only. A null managed
				// argument is passed as `IntPtr.Zero`, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((uaExecutor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uaExecutor).Handle);
				// Creation happens in two steps. `StartCreateInstance` allocates the Java object
				// for the runtime type, and `SetHandle` takes ownership of the returned local
				// reference. `FinishCreateInstance` then runs the constructor with the arguments
				// against the handle that has just been bound to this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both argument wrappers alive until the Java call has finished, because
				// only their raw handles sit in `__args`. It runs in `finally`, so it holds even
				// if creation throws.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (uaExecutor);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/class[@name='AndroidPlatform']/method[@name='getAdvertisingInfo' and count(parameter)=0]/return"
		public unsafe global::Com.Zenteza.Ads.Internal.Model.AdvertisingInfo? AdvertisingInfo {
			// Binds this getter to the Java method name and signature so the runtime can map
			// between the two.
			[global::Android.Runtime.Register ("getAdvertisingInfo", "()Lcom/zenteza/ads/internal/model/AdvertisingInfo;", "")]
			get {
				// Method key made of the Java name, a dot and the JNI signature. Here the
				// signature means no parameters and an object result.
				const string __id = "getAdvertisingInfo.()Lcom/zenteza/ads/internal/model/AdvertisingInfo;";
				// Passes null as the argument pointer because the method takes no parameters. The
				// result is a JNI local reference that must be released.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// `TransferLocalRef` hands the local reference to the wrapper conversion, so the
				// reference is released rather than leaked on each call.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.AdvertisingInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/class[@name='AndroidPlatform']/method[@name='getAppSetId' and count(parameter)=0]/return"
		public unsafe string? AppSetId {
			[global::Android.Runtime.Register ("getAppSetId", "()Ljava/lang/String;", "")]
			get {
				// Key for a no-argument method that returns a Java string.
				const string __id = "getAppSetId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Copies the Java string into a .NET string and releases the local reference in
				// the same call. A null Java result gives null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/class[@name='AndroidPlatform']/method[@name='getAppSetIdScope' and count(parameter)=0]/return"
		public unsafe global::Java.Lang.Integer? AppSetIdScope {
			[global::Android.Runtime.Register ("getAppSetIdScope", "()Ljava/lang/Integer;", "")]
			get {
				// Key for a no-argument method that returns a boxed Java `Integer`.
				const string __id = "getAppSetIdScope.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The value stays a boxed Java `Integer`, so a null Java result stays null instead
				// of turning into 0.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/class[@name='AndroidPlatform']/method[@name='getCarrierName' and count(parameter)=0]/return"
		public unsafe string? CarrierName {
			[global::Android.Runtime.Register ("getCarrierName", "()Ljava/lang/String;", "")]
			get {
				// Same lookup and string conversion as `AppSetId`, under a different method key.
				const string __id = "getCarrierName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/class[@name='AndroidPlatform']/method[@name='isAtLeastMinimumSDK' and count(parameter)=0]/return"
		public unsafe bool IsAtLeastMinimumSDK {
			[global::Android.Runtime.Register ("isAtLeastMinimumSDK", "()Z", "")]
			get {
				// Key for a no-argument method that returns a JNI boolean (`Z`).
				const string __id = "isAtLeastMinimumSDK.()Z";
				// A primitive boolean comes back by value, so there is no reference to release.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/class[@name='AndroidPlatform']/method[@name='isBatterySaverEnabled' and count(parameter)=0]/return"
		public unsafe bool IsBatterySaverEnabled {
			[global::Android.Runtime.Register ("isBatterySaverEnabled", "()Z", "")]
			get {
				// Same boolean call pattern as `IsAtLeastMinimumSDK`, with this method's key.
				const string __id = "isBatterySaverEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/class[@name='AndroidPlatform']/method[@name='isSdCardPresent' and count(parameter)=0]/return"
		public unsafe bool IsSdCardPresent {
			[global::Android.Runtime.Register ("isSdCardPresent", "()Z", "")]
			get {
				// Same boolean call pattern, keyed on `isSdCardPresent`.
				const string __id = "isSdCardPresent.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/class[@name='AndroidPlatform']/method[@name='isSideLoaded' and count(parameter)=0]/return"
		public unsafe bool IsSideLoaded {
			[global::Android.Runtime.Register ("isSideLoaded", "()Z", "")]
			get {
				// Same boolean call pattern, keyed on `isSideLoaded`.
				const string __id = "isSideLoaded.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/class[@name='AndroidPlatform']/method[@name='isSilentModeEnabled' and count(parameter)=0]/return"
		public unsafe bool IsSilentModeEnabled {
			[global::Android.Runtime.Register ("isSilentModeEnabled", "()Z", "")]
			get {
				// Same boolean call pattern, keyed on `isSilentModeEnabled`.
				const string __id = "isSilentModeEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/class[@name='AndroidPlatform']/method[@name='isSoundEnabled' and count(parameter)=0]/return"
		public unsafe bool IsSoundEnabled {
			[global::Android.Runtime.Register ("isSoundEnabled", "()Z", "")]
			get {
				// Same boolean call pattern, keyed on `isSoundEnabled`.
				const string __id = "isSoundEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/class[@name='AndroidPlatform']/method[@name='getUserAgent' and count(parameter)=0]/return"
		public unsafe string? UserAgent {
			[global::Android.Runtime.Register ("getUserAgent", "()Ljava/lang/String;", "")]
			get {
				// Getter key. It is paired with the setter below, which uses a separate key and
				// Java method.
				const string __id = "getUserAgent.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter is registered on its own, so each accessor maps to its own Java method.
			[global::Android.Runtime.Register ("setUserAgent", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setUserAgent.(Ljava/lang/String;)V";
				// Creates a Java string from `value` as a local reference. The reference has to be
				// passed by handle and released afterwards.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A single argument slot holding the new string's handle.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Deletes the local reference even if the call throws, so repeated sets do not
					// build up references in the JNI local table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/class[@name='AndroidPlatform']/method[@name='getVolumeLevel' and count(parameter)=0]/return"
		public unsafe float VolumeLevel {
			// Key for a no-argument method that returns a JNI float (`F`).
			[global::Android.Runtime.Register ("getVolumeLevel", "()F", "")]
			get {
				const string __id = "getVolumeLevel.()F";
				// The float comes back by value, with no reference to manage.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/class[@name='AndroidPlatform.Companion']"
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/platform/AndroidPlatform$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Returns the companion's own table, so its calls resolve against the nested Java
			/// class and not the outer one.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The only constructor, and it is internal, so instances come only from wrapping Java
			/// objects that already exist.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for constructor marshaling")]
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Class handle of the companion's Java class, read from its own table.
			/// </summary>
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Table keyed on the nested Java class name, where `$` separates the outer and inner
			/// class names.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/platform/AndroidPlatform$Companion", typeof (Companion));

			/// <summary>
			/// Reports the companion's Java class handle to the base object.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports the companion's managed type to the base object.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/class[@name='AndroidPlatform']/field[@name='MANUFACTURER_AMAZON']"
		public static class InterfaceConsts {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/interface[@name='AndroidPlatform.Companion']/field[@name='MANUFACTURER_AMAZON']"

			[global::Android.Runtime.Register ("MANUFACTURER_AMAZON")]
			public const string ManufacturerAmazon = (string) "Amazon";
		}

	}
}
namespace Com.Zenteza.Ads.Internal.Platform {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/interface[@name='Platform']"
	[global::System.Obsolete ("Use the 'Com.Zenteza.Ads.Internal.Platform.IPlatform' type. This class will be removed in a future release.")]
	[global::Android.Runtime.Register ("mono/internal/com/zenteza/ads/internal/platform/Platform", DoNotGenerateAcw=true)]
	public abstract class Platform : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/interface[@name='Platform']/field[@name='MANUFACTURER_AMAZON']"
		[global::Android.Runtime.Register ("MANUFACTURER_AMAZON")]
		[global::System.Obsolete ("Use 'Com.Zenteza.Ads.Internal.Platform.IPlatform.ManufacturerAmazon'. This class will be removed in a future release.")]
		public const string ManufacturerAmazon = (string) "Amazon";

		/// <summary>
		/// An internal constructor stops code outside this assembly from deriving from or creating
		/// this abstract holder of the constant.
		/// </summary>
		internal Platform ()
		{
		}
	}
}
namespace Com.Zenteza.Ads.Internal.Platform {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/interface[@name='Platform']"
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/platform/Platform", "", "Com.Zenteza.Ads.Internal.Platform.IPlatformInvoker")]
	public interface IPlatform : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Assigned only in the static constructor at the end of the interface. A static field in
		/// an interface needs C# 8 or later.
		/// </summary>
		private static readonly JniPeerMembers _members;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/interface[@name='Platform']/field[@name='MANUFACTURER_AMAZON']"
		[global::Android.Runtime.Register ("MANUFACTURER_AMAZON")]
		public const string ManufacturerAmazon = (string) "Amazon";

		/// <summary>
		/// Members without bodies. The third `Register` argument names, by string, a handler on the
		/// invoker type that the interface is registered with, and the runtime uses that handler to
		/// route calls.
		/// </summary>
		global::Com.Zenteza.Ads.Internal.Model.AdvertisingInfo? AdvertisingInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/interface[@name='Platform']/method[@name='getAdvertisingInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAdvertisingInfo", "()Lcom/zenteza/ads/internal/model/AdvertisingInfo;", "GetGetAdvertisingInfoHandler:Com.Zenteza.Ads.Internal.Platform.IPlatformInvoker, ComZentezaAds")] get;
		}

		/// <summary>
		/// Nullable string property, matching the nullable return in the wrapper class.
		/// </summary>
		string? AppSetId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/interface[@name='Platform']/method[@name='getAppSetId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAppSetId", "()Ljava/lang/String;", "GetGetAppSetIdHandler:Com.Zenteza.Ads.Internal.Platform.IPlatformInvoker, ComZentezaAds")] get;
		}

		/// <summary>
		/// Boxed `Integer`, so implementations can report no value as null.
		/// </summary>
		global::Java.Lang.Integer? AppSetIdScope {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/interface[@name='Platform']/method[@name='getAppSetIdScope' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAppSetIdScope", "()Ljava/lang/Integer;", "GetGetAppSetIdScopeHandler:Com.Zenteza.Ads.Internal.Platform.IPlatformInvoker, ComZentezaAds")] get;
		}

		/// <summary>
		/// Nullable string property with the same handler pattern.
		/// </summary>
		string? CarrierName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/interface[@name='Platform']/method[@name='getCarrierName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCarrierName", "()Ljava/lang/String;", "GetGetCarrierNameHandler:Com.Zenteza.Ads.Internal.Platform.IPlatformInvoker, ComZentezaAds")] get;
		}

		/// <summary>
		/// Boolean members map to JNI `Z` methods.
		/// </summary>
		bool IsAtLeastMinimumSDK {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/interface[@name='Platform']/method[@name='isAtLeastMinimumSDK' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isAtLeastMinimumSDK", "()Z", "GetIsAtLeastMinimumSDKHandler:Com.Zenteza.Ads.Internal.Platform.IPlatformInvoker, ComZentezaAds")] get;
		}

		/// <summary>
		/// Same boolean pattern, keyed on `isBatterySaverEnabled`.
		/// </summary>
		bool IsBatterySaverEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/interface[@name='Platform']/method[@name='isBatterySaverEnabled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isBatterySaverEnabled", "()Z", "GetIsBatterySaverEnabledHandler:Com.Zenteza.Ads.Internal.Platform.IPlatformInvoker, ComZentezaAds")] get;
		}

		/// <summary>
		/// Same boolean pattern, keyed on `isSdCardPresent`.
		/// </summary>
		bool IsSdCardPresent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/interface[@name='Platform']/method[@name='isSdCardPresent' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isSdCardPresent", "()Z", "GetIsSdCardPresentHandler:Com.Zenteza.Ads.Internal.Platform.IPlatformInvoker, ComZentezaAds")] get;
		}

		/// <summary>
		/// Same boolean pattern, keyed on `isSideLoaded`.
		/// </summary>
		bool IsSideLoaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/interface[@name='Platform']/method[@name='isSideLoaded' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isSideLoaded", "()Z", "GetIsSideLoadedHandler:Com.Zenteza.Ads.Internal.Platform.IPlatformInvoker, ComZentezaAds")] get;
		}

		/// <summary>
		/// Same boolean pattern, keyed on `isSilentModeEnabled`.
		/// </summary>
		bool IsSilentModeEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/interface[@name='Platform']/method[@name='isSilentModeEnabled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isSilentModeEnabled", "()Z", "GetIsSilentModeEnabledHandler:Com.Zenteza.Ads.Internal.Platform.IPlatformInvoker, ComZentezaAds")] get;
		}

		/// <summary>
		/// Same boolean pattern, keyed on `isSoundEnabled`.
		/// </summary>
		bool IsSoundEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/interface[@name='Platform']/method[@name='isSoundEnabled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isSoundEnabled", "()Z", "GetIsSoundEnabledHandler:Com.Zenteza.Ads.Internal.Platform.IPlatformInvoker, ComZentezaAds")] get;
		}

		/// <summary>
		/// The interface declares only a getter. The setter exists only on the concrete wrapper
		/// class.
		/// </summary>
		string? UserAgent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/interface[@name='Platform']/method[@name='getUserAgent' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUserAgent", "()Ljava/lang/String;", "GetGetUserAgentHandler:Com.Zenteza.Ads.Internal.Platform.IPlatformInvoker, ComZentezaAds")] get;
		}

		/// <summary>
		/// Float member that maps to a JNI `F` method.
		/// </summary>
		float VolumeLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/interface[@name='Platform']/method[@name='getVolumeLevel' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVolumeLevel", "()F", "GetGetVolumeLevelHandler:Com.Zenteza.Ads.Internal.Platform.IPlatformInvoker, ComZentezaAds")] get;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/class[@name='Platform.Companion']"
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/platform/Platform$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.ads.internal.platform']/interface[@name='Platform.Companion']/field[@name='MANUFACTURER_AMAZON']"
			[global::Android.Runtime.Register ("MANUFACTURER_AMAZON")]
			public const string ManufacturerAmazon = (string) "Amazon";
			/// <summary>
			/// Reads `_members`, which is declared further down. The static field initializer runs
			/// before any static member is used, so its place in the file does not matter.
			/// </summary>
			internal static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the table for the interface's nested companion class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Wrapping-only constructor; as with the other companion, no public way to create one
			/// exists.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for constructor marshaling")]
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Keyed on the interface's nested Java class, separate from the companion inside
			/// `AndroidPlatform`.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/platform/Platform$Companion", typeof (Companion));

			/// <summary>
			/// Reports this companion's Java class handle to the base object.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports this companion's managed type to the base object.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		/// <summary>
		/// Fills the interface's private table once, before the first use of any of its static
		/// members.
		/// </summary>
		static IPlatform ()
		{
			// The third argument, `true`, marks this peer as an interface and not a class when the
			// table is built.
			_members = new XAPeerMembers ("com/zenteza/ads/internal/platform/Platform", typeof (IPlatform), true);
		}

	}
}
