/*
 * Exposes members of the ArchitectView Java class to C# in both directions. Each public virtual
 * method forwards a managed call to the matching Java method through JNI. It caches the Java
 * method ID in a static id_ field on first use and passes arguments in a stack-allocated JValue
 * array whose order follows the JNI signature in its Register attribute. Each Get…Handler method,
 * named in that attribute, lazily builds and caches a delegate for its paired static n_ method.
 * When Java calls a method that a managed subclass overrides, that n_ method turns the raw JNI
 * handles back into managed objects and invokes the virtual method, so the override runs.
 */
using System;
using Android.Runtime;

namespace Belledex.Architect {
    public partial class ArchitectView {
        /// <summary>
        /// The attribute ties this method to the Java name and a JNI signature of two Strings and a
        /// PluginManager$PluginErrorCallback returning void. The third value names the connector
        /// for the Java-to-managed direction. These strings are only checked when the method is
        /// resolved at run time, so a typo compiles but fails on first call.
        /// </summary>
        [global::Android.Runtime.Register ("registerNativePlugins", "(Ljava/lang/String;Ljava/lang/String;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)V", "GetRegisterNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_Handler")]
        public virtual unsafe void RegisterNativePlugins (string libraryName, string pluginName, Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback pluginCallback)
		{
			// The method ID is resolved against class_ref once and kept in the static field,
			// shared by all instances. IntPtr.Zero means it has not been looked up yet, and every
			// later call reuses the stored ID.
			if (id_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ == IntPtr.Zero)
				id_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ = JNIEnv.GetMethodID (class_ref, "registerNativePlugins", "(Ljava/lang/String;Ljava/lang/String;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)V");
			// Each string becomes a new Java String local reference. Both are released in the
			// finally block below; without that, every call would leave two more local references
			// in the current JNI frame.
			IntPtr native_libraryName = JNIEnv.NewString (libraryName);
            IntPtr native_pluginName = JNIEnv.NewString(pluginName);
            // The try covers only the argument setup and the call, so the two local references are
            // deleted whether the Java method returns normally or the call throws.
            try {
				// Three slots, in signature order: library name, plugin name, callback. stackalloc
				// keeps the array on the stack, so it is reclaimed when the method returns and
				// never outlives the call.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_libraryName);
                __args[1] = new JValue(native_pluginName);
                // The callback travels as its Java handle. Unlike the two strings, this reference
                // belongs to the callback's managed wrapper and is not deleted here.
                __args [2] = new JValue (pluginCallback);
				// If the instance's exact type is this binding class, a normal virtual JNI call is
				// made with the cached ID. For a managed subclass, its Java peer may override the
				// method and route back into C#. The call therefore goes nonvirtually to
				// ThresholdClass's own implementation, so a subclass override that calls base
				// reaches the Java code instead of itself. The ID for that path is looked up on
				// every call, not cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerNativePlugins", "(Ljava/lang/String;Ljava/lang/String;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)V"), __args);
			} finally {
                // Each NewString result is deleted exactly once, on every path out of the try.
                JNIEnv.DeleteLocalRef(native_libraryName);
                JNIEnv.DeleteLocalRef(native_pluginName);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed direction of the one-argument registerPlugin. It
		/// stays null until its handler is first asked for, and all instances share it.
		/// </summary>
		static Delegate cb_registerPlugin_Lcom_belledex_common_plugins_Plugin_;
#pragma warning disable 0169
		/// <summary>
		/// Named in RegisterPlugin's Register attribute. The Func shape, with the JNIEnv pointer,
		/// the receiver handle and the plugin handle returning bool, must match the
		/// (Lcom/belledex/common/plugins/Plugin;)Z signature.
		/// </summary>
		static Delegate GetRegisterPlugin_Lcom_belledex_common_plugins_Plugin_Handler ()
		{
			// The delegate is created lazily without a lock, so two threads arriving together may
			// each build one and the last write wins. Either delegate wraps the same static
			// method.
			if (cb_registerPlugin_Lcom_belledex_common_plugins_Plugin_ == null)
				cb_registerPlugin_Lcom_belledex_common_plugins_Plugin_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RegisterPlugin_Lcom_belledex_common_plugins_Plugin_);
			return cb_registerPlugin_Lcom_belledex_common_plugins_Plugin_;
		}

		/// <summary>
		/// Entry point Java calls for a managed override. The receiver is recovered with the jnienv
		/// overload and the plugin without it. DoNotTransfer leaves both JNI references owned by
		/// the Java caller, so neither is deleted here.
		/// </summary>
		static bool n_RegisterPlugin_Lcom_belledex_common_plugins_Plugin_ (IntPtr jnienv, IntPtr native__this, IntPtr native_plugin)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Belledex.Common.Plugins.Plugin plugin = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.Plugin> (native_plugin, JniHandleOwnership.DoNotTransfer);
			// Calls through the virtual method, so a subclass override runs. If that override
			// calls base, the ThresholdType check in RegisterPlugin sends the call on to Java's
			// implementation. The bool goes straight back to Java as the return value.
			return __this.RegisterPlugin (plugin);
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept apart from the two-argument overload's ID, because the two Java overloads have
		/// different signatures and resolve to different method IDs.
		/// </summary>
		static IntPtr id_registerPlugin_Lcom_belledex_common_plugins_Plugin_;
		/// <summary>
		/// Obsolete only warns C# callers at compile time; the call is still forwarded to Java
		/// unchanged.
		/// </summary>
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("registerPlugin", "(Lcom/belledex/common/plugins/Plugin;)Z", "GetRegisterPlugin_Lcom_belledex_common_plugins_Plugin_Handler")]
		public unsafe virtual bool RegisterPlugin (global::Com.Belledex.Common.Plugins.Plugin plugin)
		{
			if (id_registerPlugin_Lcom_belledex_common_plugins_Plugin_ == IntPtr.Zero)
				id_registerPlugin_Lcom_belledex_common_plugins_Plugin_ = JNIEnv.GetMethodID (class_ref, "registerPlugin", "(Lcom/belledex/common/plugins/Plugin;)Z");
			// One slot holds the plugin's handle. JValue matches the layout of the JNI jvalue
			// union, so the pointer is handed to JNI as is.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (plugin);
			// Same dispatch rule as RegisterNativePlugins, but through the Boolean call variants,
			// so Java's jboolean result becomes the C# return value.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_registerPlugin_Lcom_belledex_common_plugins_Plugin_, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerPlugin", "(Lcom/belledex/common/plugins/Plugin;)Z"), __args);
		}

		/// <summary>
		/// Delegate cache for the two-argument registerPlugin overload. It is separate from the
		/// one-argument cache above because each Register attribute names its own handler.
		/// </summary>
		static Delegate cb_registerPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
#pragma warning disable 0169
		/// <summary>
		/// The Action takes four IntPtr values: JNIEnv, receiver, plugin and callback handles. It
		/// has no result, matching the V return in the signature.
		/// </summary>
		static Delegate GetRegisterPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_Handler ()
		{
			if (cb_registerPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ == null)
				cb_registerPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_);
			return cb_registerPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
		}

		/// <summary>
		/// Rebuilds both arguments as wrappers. The callback is requested as the interface
		/// IPluginManagerPluginErrorCallback, so the overload receives a managed object of that
		/// interface type for the Java handle.
		/// </summary>
		static void n_RegisterPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_plugin, IntPtr native_pluginCallback)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Belledex.Common.Plugins.Plugin plugin = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.Plugin> (native_plugin, JniHandleOwnership.DoNotTransfer);
			global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback pluginCallback = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback> (native_pluginCallback, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed overload with the error callback; nothing is returned to
			// Java.
			__this.RegisterPlugin (plugin, pluginCallback);
		}
#pragma warning restore 0169

		static IntPtr id_registerPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("registerPlugin", "(Lcom/belledex/common/plugins/Plugin;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)V", "GetRegisterPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_Handler")]
		public unsafe virtual void RegisterPlugin (global::Com.Belledex.Common.Plugins.Plugin plugin, global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback pluginCallback)
		{
			if (id_registerPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ == IntPtr.Zero)
				id_registerPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ = JNIEnv.GetMethodID (class_ref, "registerPlugin", "(Lcom/belledex/common/plugins/Plugin;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)V");
			// Two slots, plugin then callback, in the order the JNI signature lists them. Swapping
			// them would hand Java objects of the wrong types.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (plugin);
			__args [1] = new JValue (pluginCallback);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_registerPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerPlugin", "(Lcom/belledex/common/plugins/Plugin;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)V"), __args);
		}

		/// <summary>
		/// Holds the Java-to-managed delegate for registerSensorAccuracyChangeListener. The nested
		/// Java type ArchitectView$SensorAccuracyChangeListener is bound as the managed nested
		/// interface ISensorAccuracyChangeListener.
		/// </summary>
		static Delegate cb_registerSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_;
#pragma warning disable 0169
		static Delegate GetRegisterSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_Handler ()
		{
			if (cb_registerSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_ == null)
				cb_registerSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_);
			return cb_registerSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_;
		}

		/// <summary>
		/// The listener handle is wrapped as ISensorAccuracyChangeListener before the managed
		/// method runs, so an override receives an interface object rather than a raw pointer.
		/// </summary>
		static void n_RegisterSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sensorAccuracyChangeListener)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Belledex.Architect.ArchitectView.ISensorAccuracyChangeListener sensorAccuracyChangeListener = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView.ISensorAccuracyChangeListener> (native_sensorAccuracyChangeListener, JniHandleOwnership.DoNotTransfer);
			__this.RegisterSensorAccuracyChangeListener (sensorAccuracyChangeListener);
		}
#pragma warning restore 0169

		static IntPtr id_registerSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_;
		/// <summary>
		/// Unlike the plugin and URL listener methods, this one carries no Obsolete marker, so
		/// callers get no warning.
		/// </summary>
		[global::Android.Runtime.Register ("registerSensorAccuracyChangeListener", "(Lcom/belledex/architect/ArchitectView$SensorAccuracyChangeListener;)V", "GetRegisterSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_Handler")]
		public unsafe virtual void RegisterSensorAccuracyChangeListener (global::Belledex.Architect.ArchitectView.ISensorAccuracyChangeListener sensorAccuracyChangeListener)
		{
			if (id_registerSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_ == IntPtr.Zero)
				id_registerSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_ = JNIEnv.GetMethodID (class_ref, "registerSensorAccuracyChangeListener", "(Lcom/belledex/architect/ArchitectView$SensorAccuracyChangeListener;)V");
			// A single slot carries the listener's handle into the void Java call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (sensorAccuracyChangeListener);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_registerSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerSensorAccuracyChangeListener", "(Lcom/belledex/architect/ArchitectView$SensorAccuracyChangeListener;)V"), __args);
		}

		static Delegate cb_registerUrlListener_Lcom_belledex_architect_ArchitectView_ArchitectUrlListener_;
#pragma warning disable 0169
		static Delegate GetRegisterUrlListener_Lcom_belledex_architect_ArchitectView_ArchitectUrlListener_Handler ()
		{
			if (cb_registerUrlListener_Lcom_belledex_architect_ArchitectView_ArchitectUrlListener_ == null)
				cb_registerUrlListener_Lcom_belledex_architect_ArchitectView_ArchitectUrlListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterUrlListener_Lcom_belledex_architect_ArchitectView_ArchitectUrlListener_);
			return cb_registerUrlListener_Lcom_belledex_architect_ArchitectView_ArchitectUrlListener_;
		}

		/// <summary>
		/// The three pointers are the environment, the receiver and the listener. The listener is
		/// wrapped as IArchitectUrlListener before the managed method is called.
		/// </summary>
		static void n_RegisterUrlListener_Lcom_belledex_architect_ArchitectView_ArchitectUrlListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Belledex.Architect.ArchitectView.IArchitectUrlListener listener = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView.IArchitectUrlListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RegisterUrlListener (listener);
		}
#pragma warning restore 0169

		static IntPtr id_registerUrlListener_Lcom_belledex_architect_ArchitectView_ArchitectUrlListener_;
		/// <summary>
		/// Deprecated on the C# side, yet still bound to the Java method with the
		/// ArchitectView$ArchitectUrlListener parameter.
		/// </summary>
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("registerUrlListener", "(Lcom/belledex/architect/ArchitectView$ArchitectUrlListener;)V", "GetRegisterUrlListener_Lcom_belledex_architect_ArchitectView_ArchitectUrlListener_Handler")]
		public unsafe virtual void RegisterUrlListener (global::Belledex.Architect.ArchitectView.IArchitectUrlListener listener)
		{
			if (id_registerUrlListener_Lcom_belledex_architect_ArchitectView_ArchitectUrlListener_ == IntPtr.Zero)
				id_registerUrlListener_Lcom_belledex_architect_ArchitectView_ArchitectUrlListener_ = JNIEnv.GetMethodID (class_ref, "registerUrlListener", "(Lcom/belledex/architect/ArchitectView$ArchitectUrlListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_registerUrlListener_Lcom_belledex_architect_ArchitectView_ArchitectUrlListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerUrlListener", "(Lcom/belledex/architect/ArchitectView$ArchitectUrlListener;)V"), __args);
		}

		static Delegate cb_registerWorldLoadedListener_Lcom_belledex_architect_ArchitectView_ArchitectWorldLoadedListener_;
#pragma warning disable 0169
		static Delegate GetRegisterWorldLoadedListener_Lcom_belledex_architect_ArchitectView_ArchitectWorldLoadedListener_Handler ()
		{
			if (cb_registerWorldLoadedListener_Lcom_belledex_architect_ArchitectView_ArchitectWorldLoadedListener_ == null)
				cb_registerWorldLoadedListener_Lcom_belledex_architect_ArchitectView_ArchitectWorldLoadedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterWorldLoadedListener_Lcom_belledex_architect_ArchitectView_ArchitectWorldLoadedListener_);
			return cb_registerWorldLoadedListener_Lcom_belledex_architect_ArchitectView_ArchitectWorldLoadedListener_;
		}

		/// <summary>
		/// Bridges Java's registerWorldLoadedListener to the managed virtual method, wrapping the
		/// handle as IArchitectWorldLoadedListener with the caller keeping ownership.
		/// </summary>
		static void n_RegisterWorldLoadedListener_Lcom_belledex_architect_ArchitectView_ArchitectWorldLoadedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Belledex.Architect.ArchitectView.IArchitectWorldLoadedListener listener = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView.IArchitectWorldLoadedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RegisterWorldLoadedListener (listener);
		}
#pragma warning restore 0169

		static IntPtr id_registerWorldLoadedListener_Lcom_belledex_architect_ArchitectView_ArchitectWorldLoadedListener_;
		/// <summary>
		/// Not marked Obsolete; the JNI signature takes the nested
		/// ArchitectView$ArchitectWorldLoadedListener type and returns void.
		/// </summary>
		[global::Android.Runtime.Register ("registerWorldLoadedListener", "(Lcom/belledex/architect/ArchitectView$ArchitectWorldLoadedListener;)V", "GetRegisterWorldLoadedListener_Lcom_belledex_architect_ArchitectView_ArchitectWorldLoadedListener_Handler")]
		public unsafe virtual void RegisterWorldLoadedListener (global::Belledex.Architect.ArchitectView.IArchitectWorldLoadedListener listener)
		{
			if (id_registerWorldLoadedListener_Lcom_belledex_architect_ArchitectView_ArchitectWorldLoadedListener_ == IntPtr.Zero)
				id_registerWorldLoadedListener_Lcom_belledex_architect_ArchitectView_ArchitectWorldLoadedListener_ = JNIEnv.GetMethodID (class_ref, "registerWorldLoadedListener", "(Lcom/belledex/architect/ArchitectView$ArchitectWorldLoadedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_registerWorldLoadedListener_Lcom_belledex_architect_ArchitectView_ArchitectWorldLoadedListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerWorldLoadedListener", "(Lcom/belledex/architect/ArchitectView$ArchitectWorldLoadedListener;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the removal method. Its listener type
		/// IArchitectJavaScriptInterfaceListener sits directly in Belledex.Architect, not nested in
		/// ArchitectView.
		/// </summary>
		static Delegate cb_removeArchitectJavaScriptInterfaceListener_Lcom_belledex_architect_ArchitectJavaScriptInterfaceListener_;
#pragma warning disable 0169
		static Delegate GetRemoveArchitectJavaScriptInterfaceListener_Lcom_belledex_architect_ArchitectJavaScriptInterfaceListener_Handler ()
		{
			if (cb_removeArchitectJavaScriptInterfaceListener_Lcom_belledex_architect_ArchitectJavaScriptInterfaceListener_ == null)
				cb_removeArchitectJavaScriptInterfaceListener_Lcom_belledex_architect_ArchitectJavaScriptInterfaceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveArchitectJavaScriptInterfaceListener_Lcom_belledex_architect_ArchitectJavaScriptInterfaceListener_);
			return cb_removeArchitectJavaScriptInterfaceListener_Lcom_belledex_architect_ArchitectJavaScriptInterfaceListener_;
		}

		static void n_RemoveArchitectJavaScriptInterfaceListener_Lcom_belledex_architect_ArchitectJavaScriptInterfaceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_architectJavaScriptInterfaceListener)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Belledex.Architect.IArchitectJavaScriptInterfaceListener architectJavaScriptInterfaceListener = global::Java.Lang.Object.GetObject<global::Belledex.Architect.IArchitectJavaScriptInterfaceListener> (native_architectJavaScriptInterfaceListener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveArchitectJavaScriptInterfaceListener (architectJavaScriptInterfaceListener);
		}
#pragma warning restore 0169

		static IntPtr id_removeArchitectJavaScriptInterfaceListener_Lcom_belledex_architect_ArchitectJavaScriptInterfaceListener_;
		/// <summary>
		/// Passes the listener to Java's removeArchitectJavaScriptInterfaceListener. This method
		/// adds no checks, so the result for a listener that was never added depends only on the
		/// Java method.
		/// </summary>
		[global::Android.Runtime.Register ("removeArchitectJavaScriptInterfaceListener", "(Lcom/belledex/architect/ArchitectJavaScriptInterfaceListener;)V", "GetRemoveArchitectJavaScriptInterfaceListener_Lcom_belledex_architect_ArchitectJavaScriptInterfaceListener_Handler")]
		public unsafe virtual void RemoveArchitectJavaScriptInterfaceListener (global::Belledex.Architect.IArchitectJavaScriptInterfaceListener architectJavaScriptInterfaceListener)
		{
			if (id_removeArchitectJavaScriptInterfaceListener_Lcom_belledex_architect_ArchitectJavaScriptInterfaceListener_ == IntPtr.Zero)
				id_removeArchitectJavaScriptInterfaceListener_Lcom_belledex_architect_ArchitectJavaScriptInterfaceListener_ = JNIEnv.GetMethodID (class_ref, "removeArchitectJavaScriptInterfaceListener", "(Lcom/belledex/architect/ArchitectJavaScriptInterfaceListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (architectJavaScriptInterfaceListener);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_removeArchitectJavaScriptInterfaceListener_Lcom_belledex_architect_ArchitectJavaScriptInterfaceListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeArchitectJavaScriptInterfaceListener", "(Lcom/belledex/architect/ArchitectJavaScriptInterfaceListener;)V"), __args);
		}

		/// <summary>
		/// The camera listener type comes from the Java package
		/// com.belledex.architect.services.camera and is bound as
		/// Com.Belledex.Architect.Services.Camera.ICameraLifecycleListener.
		/// </summary>
		static Delegate cb_setCameraLifecycleListener_Lcom_belledex_architect_services_camera_CameraLifecycleListener_;
#pragma warning disable 0169
		static Delegate GetSetCameraLifecycleListener_Lcom_belledex_architect_services_camera_CameraLifecycleListener_Handler ()
		{
			if (cb_setCameraLifecycleListener_Lcom_belledex_architect_services_camera_CameraLifecycleListener_ == null)
				cb_setCameraLifecycleListener_Lcom_belledex_architect_services_camera_CameraLifecycleListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCameraLifecycleListener_Lcom_belledex_architect_services_camera_CameraLifecycleListener_);
			return cb_setCameraLifecycleListener_Lcom_belledex_architect_services_camera_CameraLifecycleListener_;
		}

		static void n_SetCameraLifecycleListener_Lcom_belledex_architect_services_camera_CameraLifecycleListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraLifecycleListener)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListener cameraLifecycleListener = global::Java.Lang.Object.GetObject<global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListener> (native_cameraLifecycleListener, JniHandleOwnership.DoNotTransfer);
			__this.SetCameraLifecycleListener (cameraLifecycleListener);
		}
#pragma warning restore 0169

		static IntPtr id_setCameraLifecycleListener_Lcom_belledex_architect_services_camera_CameraLifecycleListener_;
		/// <summary>
		/// Forwards the listener as the only argument. The signature returns void, so no status
		/// comes back to the caller.
		/// </summary>
		[global::Android.Runtime.Register ("setCameraLifecycleListener", "(Lcom/belledex/architect/services/camera/CameraLifecycleListener;)V", "GetSetCameraLifecycleListener_Lcom_belledex_architect_services_camera_CameraLifecycleListener_Handler")]
		public unsafe virtual void SetCameraLifecycleListener (global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListener cameraLifecycleListener)
		{
			if (id_setCameraLifecycleListener_Lcom_belledex_architect_services_camera_CameraLifecycleListener_ == IntPtr.Zero)
				id_setCameraLifecycleListener_Lcom_belledex_architect_services_camera_CameraLifecycleListener_ = JNIEnv.GetMethodID (class_ref, "setCameraLifecycleListener", "(Lcom/belledex/architect/services/camera/CameraLifecycleListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cameraLifecycleListener);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setCameraLifecycleListener_Lcom_belledex_architect_services_camera_CameraLifecycleListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCameraLifecycleListener", "(Lcom/belledex/architect/services/camera/CameraLifecycleListener;)V"), __args);
		}

		/// <summary>
		/// The nested Java type CameraSettings$CameraPosition is bound as a class, so GetObject
		/// yields a CameraSettings.CameraPosition wrapper rather than an interface.
		/// </summary>
		static Delegate cb_setCameraPositionSimple_Lcom_belledex_common_camera_CameraSettings_CameraPosition_;
#pragma warning disable 0169
		static Delegate GetSetCameraPositionSimple_Lcom_belledex_common_camera_CameraSettings_CameraPosition_Handler ()
		{
			if (cb_setCameraPositionSimple_Lcom_belledex_common_camera_CameraSettings_CameraPosition_ == null)
				cb_setCameraPositionSimple_Lcom_belledex_common_camera_CameraSettings_CameraPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCameraPositionSimple_Lcom_belledex_common_camera_CameraSettings_CameraPosition_);
			return cb_setCameraPositionSimple_Lcom_belledex_common_camera_CameraSettings_CameraPosition_;
		}

		static void n_SetCameraPositionSimple_Lcom_belledex_common_camera_CameraSettings_CameraPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraPosition)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Belledex.Common.Camera.CameraSettings.CameraPosition cameraPosition = global::Java.Lang.Object.GetObject<global::Belledex.Common.Camera.CameraSettings.CameraPosition> (native_cameraPosition, JniHandleOwnership.DoNotTransfer);
			__this.SetCameraPositionSimple (cameraPosition);
		}
#pragma warning restore 0169

		static IntPtr id_setCameraPositionSimple_Lcom_belledex_common_camera_CameraSettings_CameraPosition_;
		/// <summary>
		/// The one parameter uses the $ form of the nested Java class name in the signature, while
		/// the C# type uses dotted nesting.
		/// </summary>
		[global::Android.Runtime.Register ("setCameraPositionSimple", "(Lcom/belledex/common/camera/CameraSettings$CameraPosition;)V", "GetSetCameraPositionSimple_Lcom_belledex_common_camera_CameraSettings_CameraPosition_Handler")]
		public unsafe virtual void SetCameraPositionSimple (global::Belledex.Common.Camera.CameraSettings.CameraPosition cameraPosition)
		{
			if (id_setCameraPositionSimple_Lcom_belledex_common_camera_CameraSettings_CameraPosition_ == IntPtr.Zero)
				id_setCameraPositionSimple_Lcom_belledex_common_camera_CameraSettings_CameraPosition_ = JNIEnv.GetMethodID (class_ref, "setCameraPositionSimple", "(Lcom/belledex/common/camera/CameraSettings$CameraPosition;)V");
			// The single slot carries the position object's handle; the Java method returns
			// nothing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cameraPosition);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setCameraPositionSimple_Lcom_belledex_common_camera_CameraSettings_CameraPosition_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCameraPositionSimple", "(Lcom/belledex/common/camera/CameraSettings$CameraPosition;)V"), __args);
		}

		/// <summary>
		/// The _Z suffix matches the single boolean parameter in the JNI signature (Z)V.
		/// </summary>
		static Delegate cb_setDisplayMode3dInCore_Z;
#pragma warning disable 0169
		/// <summary>
		/// The Action takes a C# bool directly. JNI passes the jboolean by value, so the argument
		/// needs no handle conversion.
		/// </summary>
		static Delegate GetSetDisplayMode3dInCore_ZHandler ()
		{
			if (cb_setDisplayMode3dInCore_Z == null)
				cb_setDisplayMode3dInCore_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDisplayMode3dInCore_Z);
			return cb_setDisplayMode3dInCore_Z;
		}

		/// <summary>
		/// Only the receiver needs GetObject; is3d arrives as a plain value and is passed on
		/// unchanged.
		/// </summary>
		static void n_SetDisplayMode3dInCore_Z (IntPtr jnienv, IntPtr native__this, bool is3d)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDisplayMode3dInCore (is3d);
		}
#pragma warning restore 0169

		static IntPtr id_setDisplayMode3dInCore_Z;
		/// <summary>
		/// Obsolete here, like the plugin and URL listener methods, but the call still reaches
		/// Java.
		/// </summary>
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setDisplayMode3dInCore", "(Z)V", "GetSetDisplayMode3dInCore_ZHandler")]
		public unsafe virtual void SetDisplayMode3dInCore (bool is3d)
		{
			if (id_setDisplayMode3dInCore_Z == IntPtr.Zero)
				id_setDisplayMode3dInCore_Z = JNIEnv.GetMethodID (class_ref, "setDisplayMode3dInCore", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// JValue's bool constructor stores the flag as a jboolean for the (Z)V call.
			__args [0] = new JValue (is3d);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setDisplayMode3dInCore_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDisplayMode3dInCore", "(Z)V"), __args);
		}

		static Delegate cb_setFlashEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetFlashEnabled_ZHandler ()
		{
			if (cb_setFlashEnabled_Z == null)
				cb_setFlashEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFlashEnabled_Z);
			return cb_setFlashEnabled_Z;
		}

		/// <summary>
		/// As with the 3D display flag, only the receiver is converted; enabled goes straight to
		/// the managed method.
		/// </summary>
		static void n_SetFlashEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFlashEnabled (enabled);
		}
#pragma warning restore 0169

		static IntPtr id_setFlashEnabled_Z;
		/// <summary>
		/// No Obsolete marker; this method uses the same boolean-parameter path as
		/// SetDisplayMode3dInCore.
		/// </summary>
		[global::Android.Runtime.Register ("setFlashEnabled", "(Z)V", "GetSetFlashEnabled_ZHandler")]
		public unsafe virtual void SetFlashEnabled (bool enabled)
		{
			if (id_setFlashEnabled_Z == IntPtr.Zero)
				id_setFlashEnabled_Z = JNIEnv.GetMethodID (class_ref, "setFlashEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enabled);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setFlashEnabled_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFlashEnabled", "(Z)V"), __args);
		}

		/// <summary>
		/// The _DDD suffix matches three double parameters in Java's setLocation signature.
		/// </summary>
		static Delegate cb_setLocation_DDD;
#pragma warning disable 0169
		/// <summary>
		/// The Action lists the three doubles after the environment and receiver pointers, in the
		/// order Java passes them. Its shape must match the signature, or the values would be read
		/// from the wrong positions.
		/// </summary>
		static Delegate GetSetLocation_DDDHandler ()
		{
			if (cb_setLocation_DDD == null)
				cb_setLocation_DDD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, double>) n_SetLocation_DDD);
			return cb_setLocation_DDD;
		}
#pragma warning restore 0169
    }
}
