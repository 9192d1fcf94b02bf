/*
 * Wraps a Java object that implements the obstruction-listener interface so .NET code can call it,
 * and also routes calls coming from Java into a managed implementation. An outgoing call turns the
 * string and view list into JNI local references and invokes the abstract Java method by name and
 * signature. It then frees those references. An incoming call reaches a static method through a
 * delegate built once and cached; that method rebuilds managed objects from the JNI handles. Every
 * member resolves the Java class and methods through the static peer-member table declared at the
 * end.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Iab.Omid.Library.Zenteza.Adsession {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession']/interface[@name='PossibleObstructionListener']"
	[global::Android.Runtime.Register ("com/iab/omid/library/zenteza/adsession/PossibleObstructionListener", DoNotGenerateAcw=true)]
	internal class IPossibleObstructionListenerInvoker : global::Java.Lang.Object, IPossibleObstructionListener {
		/// <summary>
		/// Handle of the Java interface class, looked up through the shared peer-member table
		/// rather than stored separately.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_iab_omid_library_zenteza_adsession_PossibleObstructionListener.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Adopts an existing Java reference; the transfer value decides whether this wrapper takes
		/// ownership of that reference or only borrows it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2092:'DynamicallyAccessedMemberTypes.NonPublicConstructors' in call to 'System.Type.GetConstructor(Type[])' will not be preserved.", Justification="Interface invokers are only ever instantiated via the ConstructorForType method.")]
		[Preserve (Conditional = true)]
		public IPossibleObstructionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports the shared table, so every runtime lookup for this wrapper resolves against the
		/// Java interface named there.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_iab_omid_library_zenteza_adsession_PossibleObstructionListener;

		/// <summary>
		/// Together with ThresholdType below, tells the runtime which Java class and managed type
		/// this wrapper stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_iab_omid_library_zenteza_adsession_PossibleObstructionListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_iab_omid_library_zenteza_adsession_PossibleObstructionListener.ManagedPeerType; }
		}

		/// <summary>
		/// Caches the native callback delegate so it is built only once and reused for every later
		/// call from Java.
		/// </summary>
		static Delegate? cb_onPossibleObstructionsDetected_OnPossibleObstructionsDetected_Ljava_lang_String_Ljava_util_List__V;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime binds to the Java method. The first call builds and
		/// caches it, and later calls return the cached one.
		/// </summary>
		static Delegate GetOnPossibleObstructionsDetected_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_onPossibleObstructionsDetected_OnPossibleObstructionsDetected_Ljava_lang_String_Ljava_util_List__V == null)
				cb_onPossibleObstructionsDetected_OnPossibleObstructionsDetected_Ljava_lang_String_Ljava_util_List__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPossibleObstructionsDetected_Ljava_lang_String_Ljava_util_List_);
			return cb_onPossibleObstructionsDetected_OnPossibleObstructionsDetected_Ljava_lang_String_Ljava_util_List__V;
		}

		/// <summary>
		/// Entry point used when Java calls the interface method. It finds the managed object
		/// behind native__this and converts both arguments with DoNotTransfer, so the JNI
		/// references stay owned by the Java caller.
		/// </summary>
		static void n_OnPossibleObstructionsDetected_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Iab.Omid.Library.Zenteza.Adsession.IPossibleObstructionListener __this = global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Zenteza.Adsession.IPossibleObstructionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list handle as an IList of views; the null-forgiving operator means a
			// null result is not checked here.
			global::System.Collections.Generic.IList<global::Android.Views.View?>? p1 = global::Android.Runtime.JavaList<global::Android.Views.View>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPossibleObstructionsDetected (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.zenteza.adsession']/interface[@name='PossibleObstructionListener']/method[@name='onPossibleObstructionsDetected' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;android.view.View&gt;']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:'target method' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicMethods' in call to 'System.Type.GetMethod(String, BindingFlags, Binder, CallingConventions, Type[], ParameterModifier[])'. The return value of method 'System.Type.GetType()' does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification="Interface methods are preserved via the `[Register]` attribute on the interface.")]
		public unsafe void OnPossibleObstructionsDetected (string? p0, global::System.Collections.Generic.IList<global::Android.Views.View?>? p1)
		{
			// Both arguments become JNI local references owned by this method, and the finally
			// block deletes them.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Android.Views.View>.ToLocalJniHandle (p1);
			try {
				// Two JNI argument slots on the stack, filled in the order of the Java signature:
				// string first, then list.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Calls the Java interface method identified by its name and JNI signature; the
				// signature text must match the Java declaration exactly or the lookup fails.
				_members_com_iab_omid_library_zenteza_adsession_PossibleObstructionListener.InstanceMethods.InvokeAbstractVoidMethod ("onPossibleObstructionsDetected.(Ljava/lang/String;Ljava/util/List;)V", this, __args);
			} finally {
				// Deleting the local references in finally frees them even if the Java call
				// throws, so repeated calls do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the managed list reachable until the Java call has returned, since only
				// its native handle was passed along.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Peer-member table keyed on the Java interface's JNI name; every class lookup and method
		/// call in this type goes through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_com_iab_omid_library_zenteza_adsession_PossibleObstructionListener = new XAPeerMembers ("com/iab/omid/library/zenteza/adsession/PossibleObstructionListener", typeof (IPossibleObstructionListenerInvoker));
	}
}
