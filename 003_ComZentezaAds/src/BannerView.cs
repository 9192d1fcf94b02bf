/*
 * Exposes a Java banner view class to .NET as a RelativeLayout subclass and forwards its
 * constructor, two getters and one method to the Java object through JNI. Every call goes through
 * the static _members table, which is bound to the Java class name and looks up methods by name
 * and JNI signature. The public constructor allocates the Java object, binds its handle to this
 * wrapper, then runs the Java constructor with seven argument handles. The getters wrap the
 * returned Java references as managed objects. The nested Companion type has only the plumbing
 * that binds it to its Java class.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using JniPeerMembers = Java.Interop.JniPeerMembers;

namespace Com.Zenteza.Ads {
	/// <summary>
	/// APIs in this class are deprecated and will be obsoleted in a future android SDK release.
	/// </summary>
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[Register ("com/zenteza/ads/BannerView", DoNotGenerateAcw=true)]
	public sealed class BannerView : global::Android.Widget.RelativeLayout {
		/// <summary>
		/// Returns the JNI class reference that _members holds for the Java class.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java object machinery this class's own members table instead of the
		/// inherited RelativeLayout one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read _members, so the Java class and the managed
		/// type they report always come from the same table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the runtime whether this wrapper
		/// now owns the reference.
		/// </summary>
		internal BannerView (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per class, shared by every instance; the class name here must match the
		/// Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zenteza/ads/BannerView", typeof (BannerView));

		[Register (".ctor", "(Landroid/content/Context;Lcom/zenteza/ads/internal/model/Placement;Lcom/zenteza/ads/internal/model/AdPayload;Lcom/zenteza/ads/ZentezaAdSize;Lcom/zenteza/ads/AdConfig;Lcom/zenteza/ads/internal/presenter/AdPlayCallback;Lcom/zenteza/ads/internal/model/BidPayload;)V", "")]
		public unsafe BannerView (global::Android.Content.Context context, global::Com.Zenteza.Ads.Internal.Model.Placement placement, global::Com.Zenteza.Ads.Internal.Model.AdPayload advertisement, global::Com.Zenteza.Ads.ZentezaAdSize adSize, global::Com.Zenteza.Ads.AdConfig adConfig, global::Com.Zenteza.Ads.Internal.Presenter.IAdPlayCallback adPlayCallback, global::Com.Zenteza.Ads.Internal.Model.BidPayload bidPayload) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a handle is already set, so no second Java object is created and
			// bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The seven slots must follow the parameter order of the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// A null argument is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((placement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placement).Handle);
				__args [2] = new JniArgumentValue ((advertisement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) advertisement).Handle);
				__args [3] = new JniArgumentValue ((adSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adSize).Handle);
				__args [4] = new JniArgumentValue ((adConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adConfig).Handle);
				// The callback is an interface, so the cast throws InvalidCastException unless the
				// implementing object is also a Java.Lang.Object.
				__args [5] = new JniArgumentValue (adPlayCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) adPlayCallback).Handle);
				__args [6] = new JniArgumentValue ((bidPayload == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bidPayload).Handle);
				// Allocates the Java object for the runtime type; this signature string must match
				// the Register attribute above and the one passed on the next call.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/zenteza/ads/internal/model/Placement;Lcom/zenteza/ads/internal/model/AdPayload;Lcom/zenteza/ads/ZentezaAdSize;Lcom/zenteza/ads/AdConfig;Lcom/zenteza/ads/internal/presenter/AdPlayCallback;Lcom/zenteza/ads/internal/model/BidPayload;)V", GetType (), __args);
				// TransferLocalRef hands the local reference to this wrapper, which takes
				// ownership of it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object just allocated, using the same
				// arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/zenteza/ads/internal/model/Placement;Lcom/zenteza/ads/internal/model/AdPayload;Lcom/zenteza/ads/ZentezaAdSize;Lcom/zenteza/ads/AdConfig;Lcom/zenteza/ads/internal/presenter/AdPlayCallback;Lcom/zenteza/ads/internal/model/BidPayload;)V", this, __args);
			} finally {
				// Keeps every managed argument reachable until the JNI calls finish, so the
				// handles copied into the argument slots stay valid.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (placement);
				global::System.GC.KeepAlive (advertisement);
				global::System.GC.KeepAlive (adSize);
				global::System.GC.KeepAlive (adConfig);
				global::System.GC.KeepAlive (adPlayCallback);
				global::System.GC.KeepAlive (bidPayload);
			}
		}

		/// <java-name>getAdvertisement</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Conflict with Java name.")]
		public unsafe global::Com.Zenteza.Ads.Internal.Model.AdPayload? Advertisement {
			[Register ("getAdvertisement", "()Lcom/zenteza/ads/internal/model/AdPayload;", "")]
			get {
				// The lookup key joins the Java method name and its signature.
				const string __id = "getAdvertisement.()Lcom/zenteza/ads/internal/model/AdPayload;";
				// A nonvirtual call always runs BannerView's own getter, even if a Java subclass
				// overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper, which then
				// owns it.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.AdPayload> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>getPlacement</java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Conflict with Java name.")]
		public unsafe global::Com.Zenteza.Ads.Internal.Model.Placement? Placement {
			[Register ("getPlacement", "()Lcom/zenteza/ads/internal/model/Placement;", "")]
			get {
				const string __id = "getPlacement.()Lcom/zenteza/ads/internal/model/Placement;";
				// Same lookup and ownership steps as the Advertisement getter, with the placement
				// signature.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Ads.Internal.Model.Placement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>finishAdInternal</java-name>
		[Register ("finishAdInternal", "(Z)V", "")]
		public unsafe void FinishAdInternal (bool isFinishedByApi)
		{
			const string __id = "finishAdInternal.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool goes to Java as a boolean, matching the Z in the signature.
			__args [0] = new JniArgumentValue (isFinishedByApi);
			// Nonvirtual here as well, so Java overrides of finishAdInternal are bypassed.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Binds the Java nested class BannerView$Companion; no Java methods of it are exposed
		/// here.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenteza/ads/BannerView$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal static new nint class_ref {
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
			protected override nint ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			internal Companion (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// A table separate from the outer class's table, bound to the nested class's own Java
			/// name.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zenteza/ads/BannerView$Companion", typeof (BannerView.Companion));
		}

	}
}
