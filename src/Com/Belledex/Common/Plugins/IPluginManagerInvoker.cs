/*
 * Wraps a Java object that implements the plugin-manager interface so managed code can call it
 * through IPluginManager, and routes calls arriving from Java back to a managed implementation.
 * Construction checks the handle against the Java interface class, then keeps the object's own
 * runtime class as a global reference. Each outgoing call looks up and caches its JNI method ID
 * against that class. Outgoing calls turn string arguments into short-lived Java strings, pack the
 * arguments into a stack-allocated JValue array in signature order, invoke the Java method and
 * release those strings. The static n_ methods run the other way, resolving the Java receiver and
 * arguments to managed objects and calling the matching interface member; their delegates are
 * built once and kept in static fields.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Belledex.Common.Plugins {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.common.plugins']/interface[@name='PluginManager']"
	[global::Android.Runtime.Register ("com/belledex/common/plugins/PluginManager", DoNotGenerateAcw=true)]
	internal class IPluginManagerInvoker : global::Java.Lang.Object, IPluginManager {

		/// <summary>
		/// Class reference for the Java interface itself, shared by every instance and used only by
		/// Validate to test handles before they are wrapped.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/belledex/common/plugins/PluginManager");

		/// <summary>
		/// Reports the per-instance runtime class rather than the interface class, so the base type
		/// works with the same class that method IDs are resolved against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPluginManagerInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, set in the constructor and
		/// released in Dispose; every GetMethodID call below resolves against it, so it must be
		/// nonzero while the instance is in use.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers receive the handle already typed as IPluginManager;
		/// transfer says whether the wrapper takes ownership of the incoming JNI reference.
		/// </summary>
		public static new Com.Belledex.Common.Plugins.IPluginManager GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Belledex.Common.Plugins.IPluginManager> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the Java interface is rejected with InvalidCastException before any wrapper
		/// state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception message names the object's actual Java class next to the expected
			// interface name, which tells apart a wrong object from a missing one.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belledex.common.plugins.PluginManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference before the base type releases the object handle;
			// zeroing the field afterwards makes a second Dispose skip the delete instead of
			// freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPluginManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only for the current JNI frame, so
			// it is promoted to a global one that can outlive this call and the local one is freed
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of registerNativePlugins(String), created on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_registerNativePlugins_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable wrapper around n_RegisterNativePlugins only once; repeated
		/// requests return the same delegate instance.
		/// </summary>
		static Delegate GetRegisterNativePlugins_Ljava_lang_String_Handler ()
		{
			if (cb_registerNativePlugins_Ljava_lang_String_ == null)
				cb_registerNativePlugins_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RegisterNativePlugins_Ljava_lang_String_);
			return cb_registerNativePlugins_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls registerNativePlugins(String) on an object whose
		/// implementation is managed: jnienv and native__this identify the call context and
		/// receiver, and the managed boolean result goes straight back to Java.
		/// </summary>
		static bool n_RegisterNativePlugins_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the JNI references owned by the Java caller, so the managed
			// side must not delete them; the same holds for the string conversion on the next
			// line.
			Com.Belledex.Common.Plugins.IPluginManager __this = global::Java.Lang.Object.GetObject<Com.Belledex.Common.Plugins.IPluginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.RegisterNativePlugins (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance; zero means it has not been looked up yet, so the first
		/// call pays for GetMethodID and later calls reuse the ID.
		/// </summary>
		IntPtr id_registerNativePlugins_Ljava_lang_String_;
		public unsafe bool RegisterNativePlugins (string p0)
		{
			// The signature "(Ljava/lang/String;)Z" selects the overload taking one String and
			// returning boolean, keeping it apart from the other registerNativePlugins overloads
			// with the same name.
			if (id_registerNativePlugins_Ljava_lang_String_ == IntPtr.Zero)
				id_registerNativePlugins_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerNativePlugins", "(Ljava/lang/String;)Z");
			IntPtr native_p0;
			// The managed string becomes a new Java string local reference that this method owns
			// and must delete after the call.
			native_p0 = JNIEnv.NewString (p0);
			// One slot per Java parameter, filled in signature order; the array lives on the stack
			// only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is held in a local so the string reference can be freed before it is
			// returned.
			var __rsval = JNIEnv.CallBooleanMethod (Handle, id_registerNativePlugins_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		static Delegate cb_registerNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
#pragma warning disable 0169
		static Delegate GetRegisterNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_Handler ()
		{
			if (cb_registerNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ == null)
				cb_registerNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_);
			return cb_registerNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
		}

		/// <summary>
		/// Java-to-managed path for the overload taking a String and an error callback; the
		/// callback handle is wrapped as a managed IPluginManagerPluginErrorCallback so the
		/// implementation can call back through it.
		/// </summary>
		static void n_RegisterNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Belledex.Common.Plugins.IPluginManager __this = global::Java.Lang.Object.GetObject<Com.Belledex.Common.Plugins.IPluginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback p1 = global::Java.Lang.Object.GetObject<Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RegisterNativePlugins (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_registerNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
		public unsafe void RegisterNativePlugins (string p0, Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback p1)
		{
			// The trailing V in the signature marks a void Java method, so the call below uses
			// CallVoidMethod and nothing is returned.
			if (id_registerNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ == IntPtr.Zero)
				id_registerNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ = JNIEnv.GetMethodID (class_ref, "registerNativePlugins", "(Ljava/lang/String;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)V");
			IntPtr native_p0;
			native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The callback is already a Java-backed object, so JValue carries its handle directly
			// and no local reference is created or freed for it.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_registerNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_, __args);
			// Only the Java string created above is released; the callback reference stays owned
			// by the caller.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRegisterNativePlugins_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_RegisterNativePlugins_Ljava_lang_String_Ljava_lang_String_);
			return cb_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Two-string overload from Java: both strings are converted with DoNotTransfer and the
		/// managed boolean result is returned to the caller.
		/// </summary>
		static bool n_RegisterNativePlugins_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Belledex.Common.Plugins.IPluginManager __this = global::Java.Lang.Object.GetObject<Com.Belledex.Common.Plugins.IPluginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.RegisterNativePlugins (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Creates two local string references, native_p0 and native_p1, placed in slots 0 and 1
		/// and both deleted once the boolean call completes.
		/// </summary>
		public unsafe bool RegisterNativePlugins (string p0, string p1)
		{
			if (id_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerNativePlugins", "(Ljava/lang/String;Ljava/lang/String;)Z");
			IntPtr native_p0;
			native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1;
			native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// Both string references must still be alive during this call, so they are deleted
			// only after it returns.
			var __rsval = JNIEnv.CallBooleanMethod (Handle, id_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rsval;
		}

		static Delegate cb_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
#pragma warning disable 0169
		static Delegate GetRegisterNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_Handler ()
		{
			if (cb_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ == null)
				cb_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_);
			return cb_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
		}

		/// <summary>
		/// Three-argument Java-to-managed path: two strings and an error callback are converted in
		/// parameter order p0, p1, p2 before dispatch.
		/// </summary>
		static void n_RegisterNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Com.Belledex.Common.Plugins.IPluginManager __this = global::Java.Lang.Object.GetObject<Com.Belledex.Common.Plugins.IPluginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback p2 = global::Java.Lang.Object.GetObject<Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RegisterNativePlugins (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
		/// <summary>
		/// Combines the earlier patterns: two Java strings that this method creates and deletes,
		/// plus a callback passed by handle.
		/// </summary>
		public unsafe void RegisterNativePlugins (string p0, string p1, Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback p2)
		{
			if (id_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ == IntPtr.Zero)
				id_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ = JNIEnv.GetMethodID (class_ref, "registerNativePlugins", "(Ljava/lang/String;Ljava/lang/String;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)V");
			IntPtr native_p0;
			native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1;
			native_p1 = JNIEnv.NewString (p1);
			// Three slots matching the three parameters of the signature looked up above; a
			// mismatch in count or order would pass the wrong values to Java.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_registerPlugin_Lcom_belledex_common_plugins_Plugin_;
#pragma warning disable 0169
		static Delegate GetRegisterPlugin_Lcom_belledex_common_plugins_Plugin_Handler ()
		{
			if (cb_registerPlugin_Lcom_belledex_common_plugins_Plugin_ == null)
				cb_registerPlugin_Lcom_belledex_common_plugins_Plugin_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RegisterPlugin_Lcom_belledex_common_plugins_Plugin_);
			return cb_registerPlugin_Lcom_belledex_common_plugins_Plugin_;
		}

		/// <summary>
		/// Java-to-managed path for registerPlugin(Plugin): the plugin handle is wrapped as a
		/// managed Plugin peer without taking ownership, and the boolean result returns to Java.
		/// </summary>
		static bool n_RegisterPlugin_Lcom_belledex_common_plugins_Plugin_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Belledex.Common.Plugins.IPluginManager __this = global::Java.Lang.Object.GetObject<Com.Belledex.Common.Plugins.IPluginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Belledex.Common.Plugins.Plugin p0 = global::Java.Lang.Object.GetObject<Com.Belledex.Common.Plugins.Plugin> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.RegisterPlugin (p0);
		}
#pragma warning restore 0169

		IntPtr id_registerPlugin_Lcom_belledex_common_plugins_Plugin_;
		/// <summary>
		/// Unlike the string overloads, the argument is already a Java peer, so no local references
		/// are created and the call result can be returned directly.
		/// </summary>
		public unsafe bool RegisterPlugin (Com.Belledex.Common.Plugins.Plugin p0)
		{
			if (id_registerPlugin_Lcom_belledex_common_plugins_Plugin_ == IntPtr.Zero)
				id_registerPlugin_Lcom_belledex_common_plugins_Plugin_ = JNIEnv.GetMethodID (class_ref, "registerPlugin", "(Lcom/belledex/common/plugins/Plugin;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_registerPlugin_Lcom_belledex_common_plugins_Plugin_, __args);
		}

		static Delegate cb_registerPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
#pragma warning disable 0169
		static Delegate GetRegisterPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_Handler ()
		{
			if (cb_registerPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ == null)
				cb_registerPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_);
			return cb_registerPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
		}

		/// <summary>
		/// registerPlugin with a callback from Java: both object handles are wrapped with
		/// DoNotTransfer before the managed void overload is called.
		/// </summary>
		static void n_RegisterPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Belledex.Common.Plugins.IPluginManager __this = global::Java.Lang.Object.GetObject<Com.Belledex.Common.Plugins.IPluginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Belledex.Common.Plugins.Plugin p0 = global::Java.Lang.Object.GetObject<Com.Belledex.Common.Plugins.Plugin> (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback p1 = global::Java.Lang.Object.GetObject<Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RegisterPlugin (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_registerPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
		/// <summary>
		/// Passes both peers by handle to the void Java overload; with no local references created,
		/// nothing needs releasing afterwards.
		/// </summary>
		public unsafe void RegisterPlugin (Com.Belledex.Common.Plugins.Plugin p0, Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback p1)
		{
			if (id_registerPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ == IntPtr.Zero)
				id_registerPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ = JNIEnv.GetMethodID (class_ref, "registerPlugin", "(Lcom/belledex/common/plugins/Plugin;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_registerPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_, __args);
		}

	}
}
