/*
 * Managed wrappers that forward calls over JNI to Java classes in the
 * com/zenteza/ads/internal/util package, each wrapper sealed and holding a static JniPeerMembers
 * table keyed by its Java class name. Each public method turns .NET strings into JNI local
 * references and passes Java objects by their handles, using IntPtr.Zero for null. It then invokes
 * the Java member by a name-plus-signature string and, in a finally block, keeps its object
 * arguments alive and deletes the strings it created. Primitive results return directly, while
 * object and string results are wrapped by GetObject or GetString, which take ownership of the
 * returned local reference. The singletons are read from a static INSTANCE field on every access,
 * ImageLoader comes from a Companion's getInstance, and ConcurrencyTimeoutProvider and
 * HandlerScheduler are built with public no-argument constructors.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Ads.Internal.Util
{
	/// <java-name>
	/// com/zenteza/ads/internal/util/CollectionsConcurrencyUtil
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/util/CollectionsConcurrencyUtil", DoNotGenerateAcw=true)]
	public sealed class CollectionsConcurrencyUtil : global::Java.Lang.Object {
		/// <java-name>
		/// INSTANCE
		/// </java-name>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Zenteza.Ads.Internal.Util.CollectionsConcurrencyUtil Instance {
			get {
				// The Java static field is read again on every access instead of being cached.
				// TransferLocalRef hands the local reference from GetObjectValue to GetObject,
				// which returns the managed peer already bound to that Java object or creates one,
				// so the caller must not delete the handle itself.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Util.CollectionsConcurrencyUtil> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/zenteza/ads/internal/util/CollectionsConcurrencyUtil;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Resolved through _members, so it is the same JNI class handle the member table uses;
		/// `new` hides the inherited member so this binding reports its own Java class rather than
		/// java/lang/Object.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this points the base class's field and method dispatch at this type's member
		/// table; without it, lookups would go to java/lang/Object's members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Field or property is used by Xamarin.Android infrastructure.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's runtime type with ThresholdType to choose how a call
		/// is dispatched; returning this class's handle keeps ThresholdClass matched to the same
		/// table as _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Field or property is used by Xamarin.Android infrastructure.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Field or property is used by Xamarin.Android infrastructure.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor for a Java object that already exists. The transfer value decides
		/// whether this peer takes over the given reference (TransferLocalRef) or leaves it with
		/// the caller (DoNotTransfer); GetObject uses this path when Java hands back an instance.
		/// </summary>
		internal CollectionsConcurrencyUtil (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <java-name>
		/// addToSet
		/// </java-name>
		[global::Android.Runtime.Register ("addToSet", "(Ljava/util/HashSet;Ljava/lang/String;)V", "")]
		public static unsafe void AddToSet (global::Java.Util.HashSet? hashset, string? @set)
		{
			// The string is created before the try so that the finally only deletes a reference
			// that actually exists; if NewString throws, there is nothing to release.
			nint native_set = global::Android.Runtime.JNIEnv.NewString (@set);
			try {
				// Argument slots are filled in the order of the JNI signature, HashSet first and
				// then String; the stack memory only has to live for the duration of the call
				// below.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null set goes to Java as a null reference through IntPtr.Zero; otherwise the
				// peer's handle is passed, read through the Java.Lang.Object base type.
				__args [0] = new global::Java.Interop.JniArgumentValue (hashset == null ? IntPtr.Zero : ((global::Java.Lang.Object) hashset).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_set);
				// Static call looked up by "name.signature"; the signature text must match the
				// Java declaration exactly, or the method lookup fails at call time instead of
				// compile time.
				_members.StaticMethods.InvokeVoidMethod ("addToSet.(Ljava/util/HashSet;Ljava/lang/String;)V", __args);
			} finally {
				// Keeps the managed set reachable until the Java call has returned, so it cannot
				// be collected, and its handle invalidated, while Java is still reading the
				// argument.
				global::System.GC.KeepAlive (hashset);
				// Each NewString adds an entry to the thread's JNI local reference table; deleting
				// it here stops repeated calls from filling that table before control returns to
				// Java.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_set);
			}
		}

		/// <java-name>
		/// getNewHashSet
		/// </java-name>
		[global::Android.Runtime.Register ("getNewHashSet", "(Ljava/util/HashSet;)Ljava/util/HashSet;", "")]
		public static unsafe global::Java.Util.HashSet? GetNewHashSet (global::Java.Util.HashSet? hashSet)
		{
			// No string argument is created here, so the finally only has to keep the input set
			// alive.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (hashSet == null ? IntPtr.Zero : ((global::Java.Lang.Object) hashSet).Handle);
				// The returned reference may have a zero handle when the Java method returns null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getNewHashSet.(Ljava/util/HashSet;)Ljava/util/HashSet;", __args);
				// GetObject takes ownership of the returned local reference; a zero handle gives a
				// null result, which is why the return type is nullable.
				return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (hashSet);
			}
		}

		/// <summary>
		/// Member table for this class: every field read and method call above resolves through it,
		/// so the class path must match the one in the Register attribute or lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/util/CollectionsConcurrencyUtil", typeof (CollectionsConcurrencyUtil));
	}
}

namespace Com.Zenteza.Ads.Internal.Util
{
	/// <java-name>
	/// com/zenteza/ads/internal/util/ConcurrencyTimeoutProvider
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/util/ConcurrencyTimeoutProvider", DoNotGenerateAcw=true)]
	public sealed class ConcurrencyTimeoutProvider : global::Java.Lang.Object {

		/// <summary>
		/// Same role as in CollectionsConcurrencyUtil: the JNI class handle taken from this type's
		/// own member table.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes base-class dispatch to this type's members instead of java/lang/Object's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Field or property is used by Xamarin.Android infrastructure.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Paired with ThresholdType so the runtime dispatches calls against this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Field or property is used by Xamarin.Android infrastructure.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Matches _members.ManagedPeerType, the managed side of the same pairing.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Field or property is used by Xamarin.Android infrastructure.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; used when Java returns or creates this object instead
		/// of managed code calling the public constructor.
		/// </summary>
		internal ConcurrencyTimeoutProvider (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ConcurrencyTimeoutProvider () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor.
			const string __id = "()V";

			// A non-zero handle means a Java object is already bound to this peer, for example
			// when Java created it first; creating a second one would leave the first unbound, so
			// the constructor stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Zero-length argument block, matching the empty "()V" signature.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
			// Creates the Java object for the runtime type of this instance, which can only be
			// this class because it is sealed.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Binds the new local reference to this peer; TransferLocalRef lets the peer take it
			// over and release the local reference itself.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes construction. Start, SetHandle and Finish must run in this order, because
			// Finish works on the handle bound just before.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Each read calls Java getTimeout again; the "J" result is a 64-bit Java long that maps
		/// directly onto C# long without conversion or scaling.
		/// </summary>
		public unsafe long Timeout {
			[global::Android.Runtime.Register ("getTimeout", "()J", "")]
			get {
				const string __id = "getTimeout.()J";
				// Null arguments because the method takes none; the nonvirtual call runs this Java
				// class's own implementation.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Member table for ConcurrencyTimeoutProvider; the constructor and Timeout above both
		/// resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/util/ConcurrencyTimeoutProvider", typeof (ConcurrencyTimeoutProvider));

		/// <java-name>
		/// com/zenteza/ads/internal/util/ConcurrencyTimeoutProvider$Companion
		/// </java-name>
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/util/ConcurrencyTimeoutProvider$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Class handle for the nested Java class named with the `$Companion` suffix.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points dispatch at the Companion's own member table.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Field or property is used by Xamarin.Android infrastructure.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Dispatch pairing for the Companion's Java class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Field or property is used by Xamarin.Android infrastructure.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed half of the Companion's dispatch pairing.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Field or property is used by Xamarin.Android infrastructure.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor, and it is internal, so managed code cannot create a Companion
			/// directly; peers come only from wrapping Java objects.
			/// </summary>
			internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			/// <summary>
			/// Keyed by the nested Java class name; the typeof uses the full nested path so it
			/// names this Companion and not ImageLoader's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/util/ConcurrencyTimeoutProvider$Companion", typeof (global::Com.Zenteza.Ads.Internal.Util.ConcurrencyTimeoutProvider.Companion));
		}

	}
}

namespace Com.Zenteza.Ads.Internal.Util
{
	/// <java-name>
	/// com/zenteza/ads/internal/util/ExternalRouter
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/util/ExternalRouter", DoNotGenerateAcw=true)]
	public sealed class ExternalRouter : global::Java.Lang.Object {
		/// <java-name>
		/// INSTANCE
		/// </java-name>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Zenteza.Ads.Internal.Util.ExternalRouter Instance {
			// Read from the Java static field on every access; GetObject takes over the local
			// reference and returns the existing peer when there is one.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Util.ExternalRouter> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/zenteza/ads/internal/util/ExternalRouter;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle for ExternalRouter, taken from its member table.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes base-class dispatch through ExternalRouter's member table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Field or property is used by Xamarin.Android infrastructure.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java-class half of the dispatch pairing for this type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Field or property is used by Xamarin.Android infrastructure.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed-type half of the dispatch pairing.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Field or property is used by Xamarin.Android infrastructure.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ExternalRouter, such as the one held in INSTANCE.
		/// </summary>
		internal ExternalRouter (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <java-name>
		/// launch
		/// </java-name>
		[global::Android.Runtime.Register ("launch", "(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;Lcom/zenteza/ads/internal/util/ActivityManager$LeftApplicationCallback;Lcom/zenteza/ads/internal/ui/PresenterAdOpenCallback;)Z", "")]
		public static unsafe bool Launch (string? deeplinkUrl, string? url, global::Android.Content.Context? context, global::Com.Zenteza.Ads.Internal.Util.ActivityManager.ILeftApplicationCallback? leftApplicationCallback, global::Com.Zenteza.Ads.Internal.UI.IPresenterAdOpenCallback? adOpenCallback)
		{
			// Both strings are converted before the try, deeplinkUrl first, so the finally below
			// deletes exactly these two references.
			nint native_deeplinkUrl = global::Android.Runtime.JNIEnv.NewString (deeplinkUrl);
			nint native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				// Five slots in signature order: deep link, URL, Context, leave-application
				// callback, open callback.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_deeplinkUrl);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_url);
				__args [2] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Each callback must be an implementation that derives from Java.Lang.Object, or
				// this cast throws InvalidCastException before the call. Because the cast is
				// inside the try, the finally still deletes both strings.
				__args [3] = new global::Java.Interop.JniArgumentValue (leftApplicationCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) leftApplicationCallback).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue (adOpenCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) adOpenCallback).Handle);
				// The Java boolean result is returned unchanged; what true or false means is
				// decided on the Java side.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("launch.(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;Lcom/zenteza/ads/internal/util/ActivityManager$LeftApplicationCallback;Lcom/zenteza/ads/internal/ui/PresenterAdOpenCallback;)Z", __args);
				return __rm;
			} finally {
				// Only the three object arguments need KeepAlive, because the strings are raw
				// handles released just below.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (leftApplicationCallback);
				global::System.GC.KeepAlive (adOpenCallback);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deeplinkUrl);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/util/ExternalRouter", typeof (ExternalRouter));
	}
}

namespace Com.Zenteza.Ads.Internal.Util
{
	/// <java-name>
	/// com/zenteza/ads/internal/util/HandlerScheduler
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/util/HandlerScheduler", DoNotGenerateAcw=true)]
	public sealed class HandlerScheduler : global::Java.Lang.Object {

		/// <summary>
		/// Class handle for HandlerScheduler from its member table.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes base-class dispatch through HandlerScheduler's member table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Field or property is used by Xamarin.Android infrastructure.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java-class half of HandlerScheduler's dispatch pairing.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Field or property is used by Xamarin.Android infrastructure.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed-type half of the dispatch pairing.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Field or property is used by Xamarin.Android infrastructure.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java HandlerScheduler that already exists.
		/// </summary>
		internal HandlerScheduler (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe HandlerScheduler () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the Java no-argument constructor.
			const string __id = "()V";

			// Skips creation when a Java object is already bound to this peer, so only one Java
			// instance is attached.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// No arguments are passed; the block is empty to match "()V".
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
			// Creates the Java instance for this sealed type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Binds the new reference before FinishCreateInstance, which works on this handle.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Ends construction; this step must stay after SetHandle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <java-name>
		/// cancel
		/// </java-name>
		[global::Android.Runtime.Register ("cancel", "(Ljava/lang/String;)V", "")]
		public unsafe void Cancel (string? tag)
		{
			// The tag becomes a Java string local reference, deleted in the finally whether or not
			// the call throws.
			nint native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_tag);
				// Instance call on this scheduler's Java object with the tag as its only argument;
				// no object argument is passed, so no KeepAlive is needed here.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("cancel.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		/// <java-name>
		/// cancelAll
		/// </java-name>
		[global::Android.Runtime.Register ("cancelAll", "()V", "")]
		public unsafe void CancelAll ()
		{
			// No arguments, so no slot block is allocated and null is passed instead.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("cancelAll.()V", this, null);
		}

		/// <java-name>
		/// schedule
		/// </java-name>
		[global::Android.Runtime.Register ("schedule", "(Ljava/lang/Runnable;Ljava/lang/String;J)V", "")]
		public unsafe void Schedule (global::Java.Lang.IRunnable? runnable, string? tag, long delay)
		{
			// Only the tagged overload creates a string reference; the untagged one below skips
			// this step.
			nint native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// Slots follow the signature (Runnable, String, long); the Runnable must derive
				// from Java.Lang.Object, or the cast throws before the call and the finally still
				// deletes the tag.
				__args [0] = new global::Java.Interop.JniArgumentValue (runnable == null ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_tag);
				// The delay is passed as a 64-bit Java long exactly as given, with no unit
				// conversion or range check on this side.
				__args [2] = new global::Java.Interop.JniArgumentValue (delay);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("schedule.(Ljava/lang/Runnable;Ljava/lang/String;J)V", this, __args);
			} finally {
				// Keeps the Runnable peer reachable until Java has received it, then releases the
				// tag string.
				global::System.GC.KeepAlive (runnable);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		/// <java-name>
		/// schedule
		/// </java-name>
		[global::Android.Runtime.Register ("schedule", "(Ljava/lang/Runnable;J)V", "")]
		public unsafe void Schedule (global::Java.Lang.IRunnable? runnable, long delay)
		{
			// Untagged overload: it creates no string, so the finally only keeps the Runnable
			// alive.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (runnable == null ? IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (delay);
				// Selected by the "(Ljava/lang/Runnable;J)V" signature, which differs from the
				// tagged overload only in the missing String.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("schedule.(Ljava/lang/Runnable;J)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (runnable);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/util/HandlerScheduler", typeof (HandlerScheduler));
	}
}

namespace Com.Zenteza.Ads.Internal.Util
{
	/// <java-name>
	/// com/zenteza/ads/internal/util/ImageLoader
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/util/ImageLoader", DoNotGenerateAcw=true)]
	public sealed class ImageLoader : global::Java.Lang.Object {

		/// <summary>
		/// Class handle for ImageLoader from its member table.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes base-class dispatch through ImageLoader's member table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Field or property is used by Xamarin.Android infrastructure.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java-class half of ImageLoader's dispatch pairing.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Field or property is used by Xamarin.Android infrastructure.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed-type half of ImageLoader's dispatch pairing.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Field or property is used by Xamarin.Android infrastructure.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// ImageLoader has only this internal wrapping constructor, so managed code gets instances
		/// back from Java, for example through Companion.Instance.
		/// </summary>
		internal ImageLoader (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <java-name>
		/// init
		/// </java-name>
		[global::Android.Runtime.Register ("init", "(Ljava/util/concurrent/Executor;)V", "")]
		public unsafe void Init (global::Java.Util.Concurrent.IExecutor? ioExecutor)
		{
			// The executor is the only argument; there is no string, so nothing is deleted
			// afterwards.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null executor is passed as a Java null; a non-null one must derive from
				// Java.Lang.Object for the cast to succeed.
				__args [0] = new global::Java.Interop.JniArgumentValue (ioExecutor == null ? IntPtr.Zero : ((global::Java.Lang.Object) ioExecutor).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("init.(Ljava/util/concurrent/Executor;)V", this, __args);
			} finally {
				// Holds the executor peer until the Java init call has returned.
				global::System.GC.KeepAlive (ioExecutor);
			}
		}

		/// <summary>
		/// Member table for ImageLoader; Init resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/util/ImageLoader", typeof (ImageLoader));

		/// <java-name>
		/// com/zenteza/ads/internal/util/ImageLoader$Companion
		/// </java-name>
		[global::Android.Runtime.Register ("com/zenteza/ads/internal/util/ImageLoader$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Class handle for ImageLoader's nested Companion class.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points dispatch at this Companion's own member table.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Field or property is used by Xamarin.Android infrastructure.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java-class half of the Companion's dispatch pairing.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Field or property is used by Xamarin.Android infrastructure.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed-type half of the Companion's dispatch pairing.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Field or property is used by Xamarin.Android infrastructure.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Companion peers can only be made by wrapping a Java object, because this constructor
			/// is internal.
			/// </summary>
			internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			/// <summary>
			/// Each read calls Java getInstance on this Companion object; the result is nullable
			/// because a null Java reference maps to null.
			/// </summary>
			public unsafe global::Com.Zenteza.Ads.Internal.Util.ImageLoader? Instance {
				[global::Android.Runtime.Register ("getInstance", "()Lcom/zenteza/ads/internal/util/ImageLoader;", "")]
				get {
					const string __id = "getInstance.()Lcom/zenteza/ads/internal/util/ImageLoader;";
					// Nonvirtual instance call with no arguments; the returned reference is handed
					// straight to GetObject.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetObject takes over the local reference, reusing the bound ImageLoader peer
					// when one exists.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Util.ImageLoader> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Keyed by the nested Java class name, separate from ImageLoader's own table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/util/ImageLoader$Companion", typeof (global::Com.Zenteza.Ads.Internal.Util.ImageLoader.Companion));
		}

	}
}

namespace Com.Zenteza.Ads.Internal.Util
{
	/// <java-name>
	/// com/zenteza/ads/internal/util/InputOutputUtils
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/ads/internal/util/InputOutputUtils", DoNotGenerateAcw=true)]
	public sealed class InputOutputUtils : global::Java.Lang.Object {
		/// <java-name>
		/// INSTANCE
		/// </java-name>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Zenteza.Ads.Internal.Util.InputOutputUtils Instance {
			// The Java static field is read on each access; GetObject takes ownership of the local
			// reference it returns.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Util.InputOutputUtils> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/zenteza/ads/internal/util/InputOutputUtils;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle for InputOutputUtils from its member table.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes base-class dispatch through InputOutputUtils's member table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Field or property is used by Xamarin.Android infrastructure.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java-class half of the dispatch pairing.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Field or property is used by Xamarin.Android infrastructure.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed-type half of the dispatch pairing.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused member", Justification = "Field or property is used by Xamarin.Android infrastructure.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps the Java object, such as the one stored in INSTANCE.
		/// </summary>
		internal InputOutputUtils (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <java-name>
		/// convertForSending
		/// </java-name>
		[global::Android.Runtime.Register ("convertForSending", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string? ConvertForSending (string? stringToConvert)
		{
			// The input becomes a Java string local reference, created before the try so that the
			// finally deletes only an existing reference.
			nint native_stringToConvert = global::Android.Runtime.JNIEnv.NewString (stringToConvert);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_stringToConvert);
				// Instance call, so it needs a bound peer such as Instance; the result is a Java
				// String reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("convertForSending.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// GetString copies the Java string into a .NET string and takes over its local
				// reference; a null Java result becomes null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases only the argument string, because the result reference has already been
				// taken over by GetString.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_stringToConvert);
			}
		}

		/// <summary>
		/// Member table for InputOutputUtils; Instance and ConvertForSending both resolve through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenteza/ads/internal/util/InputOutputUtils", typeof (InputOutputUtils));
	}
}
