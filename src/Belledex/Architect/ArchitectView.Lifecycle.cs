/*
 * Forwards the view's lifecycle, camera, sensor and plugin-registration calls across JNI to the
 * Java object behind Handle, and routes Java calls to those methods back into managed code. Each
 * Java method has three parts here. A public virtual method calls into Java. A static n_ method is
 * what Java invokes; it finds the managed instance and calls the virtual method. A Get…Handler
 * method builds and caches the delegate for that n_ method. The Register attribute links each Java
 * name and JNI signature to its handler, and method IDs and delegates are cached lazily in static
 * fields.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Belledex.Architect {
	/// <summary>
	/// ArchitectView.
	/// </summary>
	public partial class ArchitectView : Android.Widget.FrameLayout, Com.Belledex.Common.Jni.Internal.INativeBinding, IJavaObject, IDisposable {

		/// <summary>
		/// The attribute pairs the Java name load and the JNI signature (Ljava/lang/String;)V,
		/// meaning one String in and void out, with the handler method named below. The name
		/// strings here, in GetMethodID and in the handler must stay in agreement.
		/// </summary>
		[Register ("load", "(Ljava/lang/String;)V", "GetLoad_Ljava_lang_String_Handler")]
		public virtual unsafe void Load (string urlString)
		{
			// The method ID is resolved once against class_ref and cached in a static field.
			// IntPtr.Zero marks it as not yet looked up, so every later call skips the lookup.
			if (id_load_Ljava_lang_String_ == IntPtr.Zero)
				id_load_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "load", "(Ljava/lang/String;)V");
			// NewString copies the managed string into a new Java string and returns a local
			// reference that must be released. It is created just before the try so that its
			// finally can always delete it.
			IntPtr native_urlString = JNIEnv.NewString (urlString);
			try {
				// Arguments travel as a jvalue array with one slot per Java parameter, one here.
				// stackalloc puts it on the stack, so it is freed on return and needs no pinning.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_urlString);
				// When the runtime type is exactly ThresholdType, a virtual call lets Java pick
				// the override. For a managed subclass the call is made nonvirtually against
				// ThresholdClass, so the base Java implementation runs instead of dispatching to
				// an override that can lead back into this managed method and recurse. That branch
				// looks up its method ID on every call rather than caching it.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_load_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "load", "(Ljava/lang/String;)V"), __args);
			} finally {
				// This runs whether or not the Java call throws, so each call leaves no local
				// reference behind in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_urlString);
			}
		}

		/// <summary>
		/// The Register attribute on Load names this method. The delegate is built once and kept in
		/// a static field, which keeps it reachable for as long as Java may call through it.
		/// </summary>
		static Delegate GetLoad_Ljava_lang_String_Handler ()
		{
			// CreateDelegate wraps n_Load_Ljava_lang_String_ so that a managed exception thrown
			// inside it goes to the runtime's exception handling instead of crossing the JNI
			// boundary unhandled.
			if (cb_load_Ljava_lang_String_ == null)
				cb_load_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Load_Ljava_lang_String_);
			return cb_load_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for calls from Java. jnienv is the calling thread's JNI environment,
		/// native__this is the Java object and native_urlString is a Java string. Both handles are
		/// converted to managed values and the call goes through the virtual Load, so a managed
		/// override receives it.
		/// </summary>
		static void n_Load_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_urlString)
		{
			// DoNotTransfer leaves the incoming reference owned by the Java caller, so the wrapper
			// neither deletes nor takes over that handle.
			ArchitectView __this = Java.Lang.Object.GetObject<ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string urlString = JNIEnv.GetString (native_urlString, JniHandleOwnership.DoNotTransfer);
			__this.Load (urlString);
		}

		/// <summary>
		/// Uses the same caching as the load handler. The delegate type is Action&lt;IntPtr,
		/// IntPtr&gt; because onCameraOpen passes only the environment and the instance.
		/// </summary>
		static Delegate GetOnCameraOpenHandler ()
		{
			if (cb_onCameraOpen == null)
				cb_onCameraOpen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCameraOpen);
			return cb_onCameraOpen;
		}

		static void n_OnCameraOpen (IntPtr jnienv, IntPtr native__this)
		{
			ArchitectView __this = Java.Lang.Object.GetObject<ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraOpen ();
		}

		/// <summary>
		/// Signature ()V means no parameters and a void result, so no argument array, local
		/// reference or try/finally is needed.
		/// </summary>
		[Register ("onCameraOpen", "()V", "GetOnCameraOpenHandler")]
		public virtual void OnCameraOpen ()
		{
			if (id_onCameraOpen == IntPtr.Zero)
				id_onCameraOpen = JNIEnv.GetMethodID (class_ref, "onCameraOpen", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onCameraOpen);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCameraOpen", "()V"));
		}

		static Delegate GetOnCameraOpenAbortHandler ()
		{
			if (cb_onCameraOpenAbort == null)
				cb_onCameraOpenAbort = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCameraOpenAbort);
			return cb_onCameraOpenAbort;
		}

		static void n_OnCameraOpenAbort (IntPtr jnienv, IntPtr native__this)
		{
			ArchitectView __this = Java.Lang.Object.GetObject<ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraOpenAbort ();
		}

		[Register ("onCameraOpenAbort", "()V", "GetOnCameraOpenAbortHandler")]
		public virtual void OnCameraOpenAbort ()
		{
			if (id_onCameraOpenAbort == IntPtr.Zero)
				id_onCameraOpenAbort = JNIEnv.GetMethodID (class_ref, "onCameraOpenAbort", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onCameraOpenAbort);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCameraOpenAbort", "()V"));
		}

		static Delegate GetOnCameraReleasedHandler ()
		{
			if (cb_onCameraReleased == null)
				cb_onCameraReleased = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCameraReleased);
			return cb_onCameraReleased;
		}

		static void n_OnCameraReleased (IntPtr jnienv, IntPtr native__this)
		{
			ArchitectView __this = Java.Lang.Object.GetObject<ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraReleased ();
		}

		[Register ("onCameraReleased", "()V", "GetOnCameraReleasedHandler")]
		public virtual void OnCameraReleased ()
		{
			if (id_onCameraReleased == IntPtr.Zero)
				id_onCameraReleased = JNIEnv.GetMethodID (class_ref, "onCameraReleased", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onCameraReleased);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCameraReleased", "()V"));
		}

		/// <summary>
		/// Handler for the onCreate overload that takes a startup configuration. Its name encodes
		/// the JNI parameter type, so the two onCreate overloads get separate handlers, cb_ fields
		/// and id_ fields.
		/// </summary>
		static Delegate GetOnCreate_Lcom_belledex_architect_ArchitectStartupConfiguration_Handler ()
		{
			if (cb_onCreate_Lcom_belledex_architect_ArchitectStartupConfiguration_ == null)
				cb_onCreate_Lcom_belledex_architect_ArchitectStartupConfiguration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Lcom_belledex_architect_ArchitectStartupConfiguration_);
			return cb_onCreate_Lcom_belledex_architect_ArchitectStartupConfiguration_;
		}

		static void n_OnCreate_Lcom_belledex_architect_ArchitectStartupConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_aConfig)
		{
			ArchitectView __this = Java.Lang.Object.GetObject<ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The configuration handle is wrapped with the overload that takes no jnienv argument.
			// Like __this, it borrows the reference through DoNotTransfer.
			ArchitectStartupConfiguration aConfig = Java.Lang.Object.GetObject<ArchitectStartupConfiguration> (native_aConfig, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (aConfig);
		}

		/// <summary>
		/// In the signature, the L…; form names an object parameter by its slash-separated class
		/// path.
		/// </summary>
		[Register ("onCreate", "(Lcom/belledex/architect/ArchitectStartupConfiguration;)V", "GetOnCreate_Lcom_belledex_architect_ArchitectStartupConfiguration_Handler")]
		public virtual unsafe void OnCreate (ArchitectStartupConfiguration aConfig)
		{
			if (id_onCreate_Lcom_belledex_architect_ArchitectStartupConfiguration_ == IntPtr.Zero)
				id_onCreate_Lcom_belledex_architect_ArchitectStartupConfiguration_ = JNIEnv.GetMethodID (class_ref, "onCreate", "(Lcom/belledex/architect/ArchitectStartupConfiguration;)V");
			JValue* __args = stackalloc JValue [1];
			// A JValue built from a Java object carries that object's existing handle. Unlike the
			// string overloads, no new local reference is made, so no finally block is needed.
			__args [0] = new JValue (aConfig);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onCreate_Lcom_belledex_architect_ArchitectStartupConfiguration_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreate", "(Lcom/belledex/architect/ArchitectStartupConfiguration;)V"), __args);
		}

		static Delegate GetOnCreate_Ljava_lang_String_Handler ()
		{
			if (cb_onCreate_Ljava_lang_String_ == null)
				cb_onCreate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Ljava_lang_String_);
			return cb_onCreate_Ljava_lang_String_;
		}

		static void n_OnCreate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			ArchitectView __this = Java.Lang.Object.GetObject<ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (key);
		}

		/// <summary>
		/// Obsolete only affects managed callers at compile time. The method still forwards to Java
		/// onCreate(String) in the same way as the configuration overload.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("onCreate", "(Ljava/lang/String;)V", "GetOnCreate_Ljava_lang_String_Handler")]
		public virtual unsafe void OnCreate (string key)
		{
			if (id_onCreate_Ljava_lang_String_ == IntPtr.Zero)
				id_onCreate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onCreate", "(Ljava/lang/String;)V");
			// key becomes a Java string local reference, which the finally below releases.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_key);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onCreate_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreate", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			ArchitectView __this = Java.Lang.Object.GetObject<ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}

		/// <summary>
		/// Like the other no-argument lifecycle methods in this file, its only state is its own
		/// cached id_ field, filled on the first call.
		/// </summary>
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDestroy);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDestroy", "()V"));
		}

		static Delegate GetOnLowMemoryHandler ()
		{
			if (cb_onLowMemory == null)
				cb_onLowMemory = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLowMemory);
			return cb_onLowMemory;
		}

		static void n_OnLowMemory (IntPtr jnienv, IntPtr native__this)
		{
			ArchitectView __this = Java.Lang.Object.GetObject<ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLowMemory ();
		}

		[Register ("onLowMemory", "()V", "GetOnLowMemoryHandler")]
		public virtual void OnLowMemory ()
		{
			if (id_onLowMemory == IntPtr.Zero)
				id_onLowMemory = JNIEnv.GetMethodID (class_ref, "onLowMemory", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onLowMemory);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLowMemory", "()V"));
		}

		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			ArchitectView __this = Java.Lang.Object.GetObject<ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPause ();
		}

		[Register ("onPause", "()V", "GetOnPauseHandler")]
		public virtual void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onPause);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPause", "()V"));
		}

		static Delegate GetOnPostCreateHandler ()
		{
			if (cb_onPostCreate == null)
				cb_onPostCreate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPostCreate);
			return cb_onPostCreate;
		}

		static void n_OnPostCreate (IntPtr jnienv, IntPtr native__this)
		{
			ArchitectView __this = Java.Lang.Object.GetObject<ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPostCreate ();
		}

		[Register ("onPostCreate", "()V", "GetOnPostCreateHandler")]
		public virtual void OnPostCreate ()
		{
			if (id_onPostCreate == IntPtr.Zero)
				id_onPostCreate = JNIEnv.GetMethodID (class_ref, "onPostCreate", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onPostCreate);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPostCreate", "()V"));
		}

		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResume);
			return cb_onResume;
		}

		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			ArchitectView __this = Java.Lang.Object.GetObject<ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnResume ();
		}

		[Register ("onResume", "()V", "GetOnResumeHandler")]
		public virtual void OnResume ()
		{
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onResume);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResume", "()V"));
		}

		static Delegate GetOnSensorServiceStartedHandler ()
		{
			if (cb_onSensorServiceStarted == null)
				cb_onSensorServiceStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSensorServiceStarted);
			return cb_onSensorServiceStarted;
		}

		static void n_OnSensorServiceStarted (IntPtr jnienv, IntPtr native__this)
		{
			ArchitectView __this = Java.Lang.Object.GetObject<ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSensorServiceStarted ();
		}

		/// <summary>
		/// The sensor-service pair follows the same three-part pattern as the camera methods, and
		/// each method has its own cb_ and id_ fields. Renaming a Java method means changing the
		/// Register strings and both GetMethodID strings together.
		/// </summary>
		[Register ("onSensorServiceStarted", "()V", "GetOnSensorServiceStartedHandler")]
		public virtual void OnSensorServiceStarted ()
		{
			if (id_onSensorServiceStarted == IntPtr.Zero)
				id_onSensorServiceStarted = JNIEnv.GetMethodID (class_ref, "onSensorServiceStarted", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onSensorServiceStarted);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSensorServiceStarted", "()V"));
		}

		static Delegate GetOnSensorServiceStoppedHandler ()
		{
			if (cb_onSensorServiceStopped == null)
				cb_onSensorServiceStopped = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSensorServiceStopped);
			return cb_onSensorServiceStopped;
		}

		static void n_OnSensorServiceStopped (IntPtr jnienv, IntPtr native__this)
		{
			ArchitectView __this = Java.Lang.Object.GetObject<ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSensorServiceStopped ();
		}

		[Register ("onSensorServiceStopped", "()V", "GetOnSensorServiceStoppedHandler")]
		public virtual void OnSensorServiceStopped ()
		{
			if (id_onSensorServiceStopped == IntPtr.Zero)
				id_onSensorServiceStopped = JNIEnv.GetMethodID (class_ref, "onSensorServiceStopped", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onSensorServiceStopped);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSensorServiceStopped", "()V"));
		}

		/// <summary>
		/// Handler for the single-string overload. The delegate is a Func with a bool result
		/// because the JNI signature ends in Z, meaning a boolean return.
		/// </summary>
		static Delegate GetRegisterNativePlugins_Ljava_lang_String_Handler ()
		{
			if (cb_registerNativePlugins_Ljava_lang_String_ == null)
				cb_registerNativePlugins_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RegisterNativePlugins_Ljava_lang_String_);
			return cb_registerNativePlugins_Ljava_lang_String_;
		}

		static bool n_RegisterNativePlugins_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_libraryName)
		{
			ArchitectView __this = Java.Lang.Object.GetObject<ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string libraryName = JNIEnv.GetString (native_libraryName, JniHandleOwnership.DoNotTransfer);
			// The bool from the managed method becomes the return value the Java caller sees.
			return __this.RegisterNativePlugins (libraryName);
		}

		[Obsolete ("deprecated")]
		[Register ("registerNativePlugins", "(Ljava/lang/String;)Z", "GetRegisterNativePlugins_Ljava_lang_String_Handler")]
		public virtual unsafe bool RegisterNativePlugins (string libraryName)
		{
			// Each registerNativePlugins overload keeps its own id_ field, keyed by its full
			// signature, because the Java name alone does not pick one overload.
			if (id_registerNativePlugins_Ljava_lang_String_ == IntPtr.Zero)
				id_registerNativePlugins_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerNativePlugins", "(Ljava/lang/String;)Z");
			IntPtr native_libraryName = JNIEnv.NewString (libraryName);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_libraryName);
				// The boolean call variants return the Java result directly. Returning from inside
				// try still runs the finally before the method exits.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_registerNativePlugins_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerNativePlugins", "(Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_libraryName);
			}
		}

		static Delegate GetRegisterNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_Handler ()
		{
			if (cb_registerNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ == null)
				cb_registerNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_);
			return cb_registerNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
		}

		static void n_RegisterNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_libraryName, IntPtr native_pluginCallback)
		{
			ArchitectView __this = Java.Lang.Object.GetObject<ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string libraryName = JNIEnv.GetString (native_libraryName, JniHandleOwnership.DoNotTransfer);
			// The error callback arrives as a Java object handle and is wrapped as
			// IPluginManagerPluginErrorCallback, again borrowing the reference.
			Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback pluginCallback = Java.Lang.Object.GetObject<Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback> (native_pluginCallback, JniHandleOwnership.DoNotTransfer);
			__this.RegisterNativePlugins (libraryName, pluginCallback);
		}

		/// <summary>
		/// In the signature, PluginManager$PluginErrorCallback is the JNI form of a nested type,
		/// with $ separating the outer class from the inner one. This overload returns V (void),
		/// unlike the deprecated ones that return Z.
		/// </summary>
		[Register ("registerNativePlugins", "(Ljava/lang/String;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)V", "GetRegisterNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_Handler")]
		public virtual unsafe void RegisterNativePlugins (string libraryName, Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback pluginCallback)
		{
			if (id_registerNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ == IntPtr.Zero)
				id_registerNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ = JNIEnv.GetMethodID (class_ref, "registerNativePlugins", "(Ljava/lang/String;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)V");
			IntPtr native_libraryName = JNIEnv.NewString (libraryName);
			try {
				// Two slots are used: index 0 holds the library name and index 1 the callback. The
				// order must match the parameter order in the JNI signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_libraryName);
				// Only the library name is a new local reference. The callback's handle is passed
				// as it is, so the finally deletes only native_libraryName.
				__args [1] = new JValue (pluginCallback);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_registerNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerNativePlugins", "(Ljava/lang/String;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_libraryName);
			}
		}

		static Delegate GetRegisterNativePlugins_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_RegisterNativePlugins_Ljava_lang_String_Ljava_lang_String_);
			return cb_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string handles are converted with GetString while the Java caller keeps ownership
		/// of them. The boolean result is then passed back to Java.
		/// </summary>
		static bool n_RegisterNativePlugins_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_libraryName, IntPtr native_pluginName)
		{
			ArchitectView __this = Java.Lang.Object.GetObject<ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string libraryName = JNIEnv.GetString (native_libraryName, JniHandleOwnership.DoNotTransfer);
			string pluginName = JNIEnv.GetString (native_pluginName, JniHandleOwnership.DoNotTransfer);
			return __this.RegisterNativePlugins (libraryName, pluginName);
		}

		[Obsolete ("deprecated")]
		[Register ("registerNativePlugins", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetRegisterNativePlugins_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool RegisterNativePlugins (string libraryName, string pluginName)
		{
			if (id_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerNativePlugins", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Both strings are created before the try, each as its own local reference. Whether
			// the Java call returns or throws, the finally deletes both.
			IntPtr native_libraryName = JNIEnv.NewString (libraryName);
			IntPtr native_pluginName = JNIEnv.NewString (pluginName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_libraryName);
				__args [1] = new JValue (native_pluginName);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerNativePlugins", "(Ljava/lang/String;Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_libraryName);
				JNIEnv.DeleteLocalRef (native_pluginName);
			}
		}

		/// <summary>
		/// Handler for the widest overload, which takes a library name, a plugin name and an error
		/// callback and returns void. Its Action therefore has five IntPtr parameters: the
		/// environment, the instance and the three arguments.
		/// </summary>
		static Delegate GetRegisterNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_Handler ()
		{
			if (cb_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ == null)
				cb_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_);
			return cb_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
		}

		static void n_RegisterNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_libraryName, IntPtr native_pluginName, IntPtr native_pluginCallback)
		{
			ArchitectView __this = Java.Lang.Object.GetObject<ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string libraryName = JNIEnv.GetString (native_libraryName, JniHandleOwnership.DoNotTransfer);
			string pluginName = JNIEnv.GetString (native_pluginName, JniHandleOwnership.DoNotTransfer);
			Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback pluginCallback = Java.Lang.Object.GetObject<Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback> (native_pluginCallback, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed three-argument RegisterNativePlugins overload, so a
			// managed override receives the Java call with all three converted arguments.
			__this.RegisterNativePlugins (libraryName, pluginName, pluginCallback);
		}
	}
}
