/*
 * Wraps a Java plugin-manager object so managed code can call it through JNI, and lets Java reach
 * managed overrides of the same methods. Each Java method has three parts: a cached method ID, a
 * managed invoker that calls into Java, and a static n_ callback. A lazily built delegate returns
 * that callback when Java needs to reach a managed subclass. Every invoker makes a virtual JNI
 * call when the runtime type is exactly this class and a nonvirtual call on ThresholdClass
 * otherwise. Strings and arrays become JNI local references before a call and are released or
 * copied back in finally blocks afterwards.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Belledex.Common.Plugins.Internal
{
	/// <summary>
	/// <para>The implementation of the public <c> com.belledex.common.plugins.PluginManager </c> interface. <para>Tags: </para> <para>hide </para>
	/// </summary>
	/// <java-name>
	/// com/belledex/common/plugins/internal/PluginManagerInternal
	/// </java-name>
	[global::Android.Runtime.Register ("com/belledex/common/plugins/internal/PluginManagerInternal", DoNotGenerateAcw=true)]
	public class PluginManagerInternal : global::Java.Lang.Object, global::Com.Belledex.Common.Jni.Internal.INativeBinding, global::Com.Belledex.Common.Plugins.IPluginManager {
		/// <summary>
		/// Cached class reference that class_ref fills on first use; it starts at zero, and the new
		/// modifier hides the base class's member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Passes the cache by reference, so the class lookup by name happens only while
		/// java_class_handle is still zero; later reads return the stored handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The JNI class name here must match the Register attribute on the class, or every
				// method ID lookup below would fail.
				return JNIEnv.FindClass ("com/belledex/common/plugins/internal/PluginManagerInternal", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose implementations the nonvirtual calls below target when a
		/// managed subclass is in use.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each invoker compares GetType() with this value; equality means the object is exactly
		/// this class, so an ordinary virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PluginManagerInternal); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected PluginManagerInternal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Lazily filled ID of the Java constructor taking one long; the constructor below creates
		/// a new Java object and binds this wrapper to it, passing pluginManagerPointer as a Java
		/// long.
		/// </summary>
		static IntPtr id_ctor_J;
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(J)V", "")]
		public unsafe PluginManagerInternal (long pluginManagerPointer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this wrapper, so a second
			// one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// One JNI argument slot on the stack, holding the long from the constructor's
			// parameter.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (pluginManagerPointer);
			// For a managed subclass, the instance is created from the subclass's own type. The
			// Java object then belongs to that type rather than to this class.
			if (GetType () != typeof (PluginManagerInternal)) {
				// StartCreateInstance allocates the object and SetHandle takes ownership of the
				// returned local reference. FinishCreateInstance then runs the constructor on that
				// handle, so the wrapper is already bound while the constructor runs.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(J)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(J)V", __args);
				return;
			}

			// Only the exact-class path uses the cached ID, because a subclass resolves its
			// constructor by type instead.
			if (id_ctor_J == IntPtr.Zero)
				id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
			// Same two-step creation as the subclass path, but against class_ref with the cached
			// constructor ID.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_J, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, __args);
		}

		/// <summary>
		/// Holds the callback delegate for getNativePtr once it has been built, so repeated
		/// registrations reuse one delegate.
		/// </summary>
		static Delegate cb_getNativePtr;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on NativePtr names this handler by string; the runtime calls it
		/// to get the function that Java invokes for getNativePtr on a managed subclass.
		/// </summary>
		static Delegate GetGetNativePtrHandler ()
		{
			if (cb_getNativePtr == null)
				cb_getNativePtr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativePtr);
			return cb_getNativePtr;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper for native__this without taking
		/// ownership of the reference, then reads the virtual property so a subclass override
		/// supplies the value.
		/// </summary>
		static long n_GetNativePtr (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativePtr;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getNativePtr, looked up against class_ref on the first read.
		/// </summary>
		static IntPtr id_getNativePtr;
		/// <summary>
		/// Returns the long produced by the Java getNativePtr method. A managed subclass may
		/// override this property, and n_GetNativePtr routes Java's calls to that override.
		/// </summary>
		public virtual unsafe long NativePtr {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.plugins.internal']/class[@name='PluginManagerInternal']/method[@name='getNativePtr' and count(parameter)=0]"
			[Register ("getNativePtr", "()J", "GetGetNativePtrHandler")]
			get {
				if (id_getNativePtr == IntPtr.Zero)
					id_getNativePtr = JNIEnv.GetMethodID (class_ref, "getNativePtr", "()J");
				// The nonvirtual branch runs the implementation on ThresholdClass itself. A base
				// call from a managed override therefore reaches that Java code instead of coming
				// back to the override. This branch fetches its method ID on every call instead of
				// caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getNativePtr);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNativePtr", "()J"));
			}
		}

		/// <summary>
		/// Holds the callback delegate for the Java method a once it has been built.
		/// </summary>
		static Delegate cb_a;
#pragma warning disable 0169
		/// <summary>
		/// Named by string in the Register attribute on A, so it is reached through that name
		/// rather than by a direct call.
		/// </summary>
		static Delegate GetAHandler ()
		{
			if (cb_a == null)
				cb_a = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_A);
			return cb_a;
		}

		/// <summary>
		/// Java-to-managed entry for a: calls the possibly overridden A on the wrapper found for
		/// native__this.
		/// </summary>
		static IntPtr n_A (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed list into a new Java list and returns its local reference, which
			// becomes the return value seen by the Java caller.
			return Android.Runtime.JavaList<global::Com.Belledex.Common.Plugins.Plugin>.ToLocalJniHandle (__this.A ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Java method a, cached after the first call.
		/// </summary>
		static IntPtr id_a;
		/// <summary>
		/// Calls Java method a, which returns a java.util.ArrayList, and exposes the result as a
		/// managed list of Plugin.
		/// </summary>
		[Register ("a", "()Ljava/util/ArrayList;", "GetAHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Belledex.Common.Plugins.Plugin> A ()
		{
			if (id_a == IntPtr.Zero)
				id_a = JNIEnv.GetMethodID (class_ref, "a", "()Ljava/util/ArrayList;");
			// FromJniHandle takes ownership of the returned local reference through
			// TransferLocalRef, so no explicit DeleteLocalRef is needed on either branch.
			if (GetType () == ThresholdType)
				return Android.Runtime.JavaList<global::Com.Belledex.Common.Plugins.Plugin>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_a), JniHandleOwnership.TransferLocalRef);
			else
				return Android.Runtime.JavaList<global::Com.Belledex.Common.Plugins.Plugin>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the callback delegate for createNative after the first request.
		/// </summary>
		static Delegate cb_createNative;
#pragma warning disable 0169
		/// <summary>
		/// Named by string in the Register attribute on CreateNative; it supplies the function Java
		/// calls to reach a managed override.
		/// </summary>
		static Delegate GetCreateNativeHandler ()
		{
			if (cb_createNative == null)
				cb_createNative = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CreateNative);
			return cb_createNative;
		}

		/// <summary>
		/// Java-to-managed entry that forwards a createNative call to the virtual CreateNative on
		/// the wrapper.
		/// </summary>
		static void n_CreateNative (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CreateNative ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for createNative, cached on the first call.
		/// </summary>
		static IntPtr id_createNative;
		/// <summary>
		/// Calls Java createNative with no arguments and no result; a managed subclass may override
		/// it.
		/// </summary>
		[Register ("createNative", "()V", "GetCreateNativeHandler")]
		public virtual unsafe void CreateNative ()
		{
			if (id_createNative == IntPtr.Zero)
				id_createNative = JNIEnv.GetMethodID (class_ref, "createNative", "()V");
			// Same exact-type test as every invoker: virtual call for this class, nonvirtual call
			// on ThresholdClass for a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_createNative);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createNative", "()V"));
		}

		/// <summary>
		/// Holds the callback delegate for createNativePlugins(String) after the first request.
		/// </summary>
		static Delegate cb_createNativePlugins_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by string in the Register attribute on CreateNativePlugins.
		/// </summary>
		static Delegate GetCreateNativePlugins_Ljava_lang_String_Handler ()
		{
			if (cb_createNativePlugins_Ljava_lang_String_ == null)
				cb_createNativePlugins_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateNativePlugins_Ljava_lang_String_);
			return cb_createNativePlugins_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for createNativePlugins. It reads the Java string into a managed
		/// string without releasing the caller's reference.
		/// </summary>
		static IntPtr n_CreateNativePlugins_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_libraryName)
		{
			global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string libraryName = JNIEnv.GetString (native_libraryName, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed long[] into a fresh Java long array, and its local
			// reference is handed back to Java as the result.
			return JNIEnv.NewArray (__this.CreateNativePlugins (libraryName));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for createNativePlugins(String), cached on the first call.
		/// </summary>
		static IntPtr id_createNativePlugins_Ljava_lang_String_;
		/// <summary>
		/// Passes libraryName to Java createNativePlugins and returns the Java long[] result as a
		/// managed long[].
		/// </summary>
		[Register ("createNativePlugins", "(Ljava/lang/String;)[J", "GetCreateNativePlugins_Ljava_lang_String_Handler")]
		public virtual unsafe long[] CreateNativePlugins (string libraryName)
		{
			if (id_createNativePlugins_Ljava_lang_String_ == IntPtr.Zero)
				id_createNativePlugins_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createNativePlugins", "(Ljava/lang/String;)[J");
			// A new JNI local reference for the string; it must be released after the call because
			// local reference slots are limited.
			IntPtr native_libraryName = JNIEnv.NewString (libraryName);
			// The try covers the call, so the string reference is released even when the Java
			// method throws.
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_libraryName);
				// GetArray copies the Java long array into a managed long[]. TransferLocalRef
				// means the array's local reference is released as part of that conversion.
				if (GetType () == ThresholdType)
					return (long[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_createNativePlugins_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (long));
				else
					return (long[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createNativePlugins", "(Ljava/lang/String;)[J"), __args), JniHandleOwnership.TransferLocalRef, typeof (long));
			} finally {
				// Releases the string created before the call; this runs on both success and
				// exception.
				JNIEnv.DeleteLocalRef (native_libraryName);
			}
		}

		/// <summary>
		/// Holds the callback delegate for destroyNative after the first request.
		/// </summary>
		static Delegate cb_destroyNative;
#pragma warning disable 0169
		/// <summary>
		/// Named by string in the Register attribute on DestroyNative.
		/// </summary>
		static Delegate GetDestroyNativeHandler ()
		{
			if (cb_destroyNative == null)
				cb_destroyNative = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DestroyNative);
			return cb_destroyNative;
		}

		/// <summary>
		/// Java-to-managed entry that forwards destroyNative to the virtual DestroyNative on the
		/// wrapper.
		/// </summary>
		static void n_DestroyNative (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DestroyNative ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for destroyNative, cached on the first call.
		/// </summary>
		static IntPtr id_destroyNative;
		/// <summary>
		/// Calls Java destroyNative with no arguments; overridable in a managed subclass.
		/// </summary>
		[Register ("destroyNative", "()V", "GetDestroyNativeHandler")]
		public virtual unsafe void DestroyNative ()
		{
			if (id_destroyNative == IntPtr.Zero)
				id_destroyNative = JNIEnv.GetMethodID (class_ref, "destroyNative", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_destroyNative);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroyNative", "()V"));
		}

		/// <summary>
		/// Holds the callback delegate for registerNativePlugins(String), one of four Java
		/// overloads with that name that are told apart by their signatures.
		/// </summary>
		static Delegate cb_registerNativePlugins_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by string in the Register attribute on the one-string RegisterNativePlugins
		/// overload.
		/// </summary>
		static Delegate GetRegisterNativePlugins_Ljava_lang_String_Handler ()
		{
			if (cb_registerNativePlugins_Ljava_lang_String_ == null)
				cb_registerNativePlugins_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RegisterNativePlugins_Ljava_lang_String_);
			return cb_registerNativePlugins_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry: it converts the library name and returns the boolean from the
		/// managed override.
		/// </summary>
		static bool n_RegisterNativePlugins_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_libraryName)
		{
			global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string libraryName = JNIEnv.GetString (native_libraryName, JniHandleOwnership.DoNotTransfer);
			return __this.RegisterNativePlugins (libraryName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the one-string registerNativePlugins overload; the signature string
		/// selects it among the overloads of that name.
		/// </summary>
		static IntPtr id_registerNativePlugins_Ljava_lang_String_;
		/// <summary>
		/// Passes libraryName to Java registerNativePlugins and returns its boolean result.
		/// </summary>
		[Register ("registerNativePlugins", "(Ljava/lang/String;)Z", "GetRegisterNativePlugins_Ljava_lang_String_Handler")]
		public virtual unsafe bool RegisterNativePlugins (string libraryName)
		{
			if (id_registerNativePlugins_Ljava_lang_String_ == IntPtr.Zero)
				id_registerNativePlugins_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerNativePlugins", "(Ljava/lang/String;)Z");
			// Local string reference released in the finally below, whether the call returns or
			// throws.
			IntPtr native_libraryName = JNIEnv.NewString (libraryName);
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_libraryName);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_registerNativePlugins_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerNativePlugins", "(Ljava/lang/String;)Z"), __args);
			} finally {
				// Releases the library name reference after the Java call.
				JNIEnv.DeleteLocalRef (native_libraryName);
			}
		}

		/// <summary>
		/// Holds the callback delegate for the registerNativePlugins overload taking a name and a
		/// PluginErrorCallback.
		/// </summary>
		static Delegate cb_registerNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by string in the Register attribute on the matching two-argument overload.
		/// </summary>
		static Delegate GetRegisterNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_Handler ()
		{
			if (cb_registerNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ == null)
				cb_registerNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_);
			return cb_registerNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
		}

		/// <summary>
		/// Java-to-managed entry. It converts the library name and finds the managed wrapper for
		/// the callback object, neither taking ownership of Java's references, then calls the void
		/// override.
		/// </summary>
		static void n_RegisterNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_libraryName, IntPtr native_pluginCallback)
		{
			global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string libraryName = JNIEnv.GetString (native_libraryName, JniHandleOwnership.DoNotTransfer);
			// Gets the managed object for the Java callback reference; ownership of that reference
			// stays with Java.
			global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback pluginCallback = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback> (native_pluginCallback, JniHandleOwnership.DoNotTransfer);
			__this.RegisterNativePlugins (libraryName, pluginCallback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for registerNativePlugins(String, PluginErrorCallback), which returns void in
		/// Java.
		/// </summary>
		static IntPtr id_registerNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
		/// <summary>
		/// Passes a library name and an error callback to Java; the call returns nothing, unlike
		/// the one-string overload.
		/// </summary>
		[Register ("registerNativePlugins", "(Ljava/lang/String;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)V", "GetRegisterNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_Handler")]
		public virtual unsafe void RegisterNativePlugins (string libraryName, global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback pluginCallback)
		{
			if (id_registerNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ == IntPtr.Zero)
				id_registerNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ = JNIEnv.GetMethodID (class_ref, "registerNativePlugins", "(Ljava/lang/String;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)V");
			IntPtr native_libraryName = JNIEnv.NewString (libraryName);
			try {
				// Two argument slots: the string reference first, then the callback, in the order
				// of the Java signature.
				JValue *__args = stackalloc JValue [2];
				__args [0] = new JValue (native_libraryName);
				// The callback goes in as its existing Java handle, so no new reference is created
				// for it and only the string needs releasing.
				__args [1] = new JValue (pluginCallback);
				if (GetType () == ThresholdType)
					 JNIEnv.CallVoidMethod  (Handle, id_registerNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_, __args);
				else
					 JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerNativePlugins", "(Ljava/lang/String;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)V"), __args);
			} finally {
				// Releases only the string reference; the callback's handle still belongs to its
				// wrapper.
				JNIEnv.DeleteLocalRef (native_libraryName);
			}
		}

		/// <summary>
		/// Holds the callback delegate for registerNativePlugins(String, String), which returns a
		/// boolean.
		/// </summary>
		static Delegate cb_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by string in the Register attribute on the two-string overload.
		/// </summary>
		static Delegate GetRegisterNativePlugins_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_RegisterNativePlugins_Ljava_lang_String_Ljava_lang_String_);
			return cb_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry: it converts both strings without releasing Java's references and
		/// returns the override's boolean.
		/// </summary>
		static bool n_RegisterNativePlugins_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_libraryName, IntPtr native_pluginName)
		{
			global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string libraryName = JNIEnv.GetString (native_libraryName, JniHandleOwnership.DoNotTransfer);
			string pluginName = JNIEnv.GetString (native_pluginName, JniHandleOwnership.DoNotTransfer);
			return __this.RegisterNativePlugins (libraryName, pluginName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the two-string registerNativePlugins overload.
		/// </summary>
		static IntPtr id_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Passes a library name and a plugin name to Java and returns the boolean result.
		/// </summary>
		[Register ("registerNativePlugins", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetRegisterNativePlugins_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool RegisterNativePlugins (string libraryName, string pluginName)
		{
			if (id_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerNativePlugins", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Two local string references are created here, one per argument, and both are
			// released in the finally block.
			IntPtr native_libraryName = JNIEnv.NewString (libraryName);
			IntPtr native_pluginName = JNIEnv.NewString (pluginName);
			try {
				JValue *__args = stackalloc JValue [2];
				__args [0] = new JValue (native_libraryName);
				__args [1] = new JValue (native_pluginName);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerNativePlugins", "(Ljava/lang/String;Ljava/lang/String;)Z"), __args);
			} finally {
				// Both string references are released here, each exactly once.
				JNIEnv.DeleteLocalRef (native_libraryName);
				JNIEnv.DeleteLocalRef (native_pluginName);
			}
		}

		/// <summary>
		/// Holds the callback delegate for the three-argument registerNativePlugins overload, which
		/// returns void.
		/// </summary>
		static Delegate cb_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by string in the Register attribute on the three-argument overload.
		/// </summary>
		static Delegate GetRegisterNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_Handler ()
		{
			if (cb_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ == null)
				cb_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_);
			return cb_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
		}

		/// <summary>
		/// Java-to-managed entry: it converts both strings and the callback reference, then calls
		/// the void override.
		/// </summary>
		static void n_RegisterNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_libraryName, IntPtr native_pluginName, IntPtr native_pluginCallback)
		{
			global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string libraryName = JNIEnv.GetString (native_libraryName, JniHandleOwnership.DoNotTransfer);
			string pluginName = JNIEnv.GetString (native_pluginName, JniHandleOwnership.DoNotTransfer);
			global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback pluginCallback = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback> (native_pluginCallback, JniHandleOwnership.DoNotTransfer);
			__this.RegisterNativePlugins (libraryName, pluginName, pluginCallback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for registerNativePlugins(String, String, PluginErrorCallback).
		/// </summary>
		static IntPtr id_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
		/// <summary>
		/// Passes a library name, a plugin name and an error callback to Java; there is no return
		/// value.
		/// </summary>
		[Register ("registerNativePlugins", "(Ljava/lang/String;Ljava/lang/String;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)V", "GetRegisterNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_Handler")]
		public virtual unsafe void RegisterNativePlugins (string libraryName, string pluginName, global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback pluginCallback)
		{
			if (id_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ == IntPtr.Zero)
				id_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ = JNIEnv.GetMethodID (class_ref, "registerNativePlugins", "(Ljava/lang/String;Ljava/lang/String;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)V");
			// Both strings become local references that are freed in the finally block after the
			// call.
			IntPtr native_libraryName = JNIEnv.NewString (libraryName);
			IntPtr native_pluginName = JNIEnv.NewString (pluginName);
			try {
				// Three argument slots in Java signature order: library name, plugin name,
				// callback handle.
				JValue *__args = stackalloc JValue [3];
				__args [0] = new JValue (native_libraryName);
				__args [1] = new JValue (native_pluginName);
				__args [2] = new JValue (pluginCallback);
				if (GetType () == ThresholdType)
					 JNIEnv.CallVoidMethod  (Handle, id_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_, __args);
				else
					 JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerNativePlugins", "(Ljava/lang/String;Ljava/lang/String;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)V"), __args);
			} finally {
				// Frees the two string references; the callback handle is not released here
				// because it was not created here.
				JNIEnv.DeleteLocalRef (native_libraryName);
				JNIEnv.DeleteLocalRef (native_pluginName);
			}
		}

		/// <summary>
		/// Holds the callback delegate for registerNativePluginsInCore, which takes a long array
		/// and a callback.
		/// </summary>
		static Delegate cb_registerNativePluginsInCore_arrayJLcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by string in the Register attribute on RegisterNativePluginsInCore.
		/// </summary>
		static Delegate GetRegisterNativePluginsInCore_arrayJLcom_belledex_common_plugins_PluginManager_PluginErrorCallback_Handler ()
		{
			if (cb_registerNativePluginsInCore_arrayJLcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ == null)
				cb_registerNativePluginsInCore_arrayJLcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_RegisterNativePluginsInCore_arrayJLcom_belledex_common_plugins_PluginManager_PluginErrorCallback_);
			return cb_registerNativePluginsInCore_arrayJLcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
		}

		/// <summary>
		/// Java-to-managed entry that gives the array copy-in and copy-out behaviour. The Java
		/// long[] is copied into managed p0, the override runs, and p0 is copied back into the same
		/// Java array. For example, if Java passes [5, 7] and the override sets p0[1] to 9, the
		/// Java caller then reads [5, 9].
		/// </summary>
		static bool n_RegisterNativePluginsInCore_arrayJLcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the elements into a new managed array; DoNotTransfer leaves the Java
			// array reference with the caller.
			long[] p0 = (long[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (long));
			global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RegisterNativePluginsInCore (p0, p1);
			// A null managed array means there is nothing to copy back, so the write-back is
			// skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for registerNativePluginsInCore, cached on the first call.
		/// </summary>
		static IntPtr id_registerNativePluginsInCore_arrayJLcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
		/// <summary>
		/// Passes a long array and an error callback to Java and returns its boolean. Any change
		/// Java makes to the array's elements is copied back into p0.
		/// </summary>
		[Register ("registerNativePluginsInCore", "([JLcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)Z", "GetRegisterNativePluginsInCore_arrayJLcom_belledex_common_plugins_PluginManager_PluginErrorCallback_Handler")]
		public virtual unsafe bool RegisterNativePluginsInCore (long[] p0, global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback p1)
		{
			if (id_registerNativePluginsInCore_arrayJLcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ == IntPtr.Zero)
				id_registerNativePluginsInCore_arrayJLcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ = JNIEnv.GetMethodID (class_ref, "registerNativePluginsInCore", "([JLcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)Z");
			// NewArray copies p0 into a new Java long array and returns a local reference to it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue *__args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_registerNativePluginsInCore_arrayJLcom_belledex_common_plugins_PluginManager_PluginErrorCallback_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerNativePluginsInCore", "([JLcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)Z"), __args);
			} finally {
				// Runs on both success and exception. For a non-null p0 it copies the Java array's
				// elements back into p0 and then frees the local array reference, in that order,
				// because the reference must still be valid during the copy.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Holds the callback delegate for registerPlugin(Plugin), which returns a boolean.
		/// </summary>
		static Delegate cb_registerPlugin_Lcom_belledex_common_plugins_Plugin_;
#pragma warning disable 0169
		/// <summary>
		/// Named by string in the Register attribute on the one-argument RegisterPlugin overload.
		/// </summary>
		static Delegate GetRegisterPlugin_Lcom_belledex_common_plugins_Plugin_Handler ()
		{
			if (cb_registerPlugin_Lcom_belledex_common_plugins_Plugin_ == null)
				cb_registerPlugin_Lcom_belledex_common_plugins_Plugin_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RegisterPlugin_Lcom_belledex_common_plugins_Plugin_);
			return cb_registerPlugin_Lcom_belledex_common_plugins_Plugin_;
		}

		/// <summary>
		/// Java-to-managed entry that finds the managed Plugin for the Java reference and returns
		/// the override's boolean.
		/// </summary>
		static bool n_RegisterPlugin_Lcom_belledex_common_plugins_Plugin_ (IntPtr jnienv, IntPtr native__this, IntPtr native_plugin)
		{
			global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Belledex.Common.Plugins.Plugin plugin = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.Plugin> (native_plugin, JniHandleOwnership.DoNotTransfer);
			return __this.RegisterPlugin (plugin);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for registerPlugin(Plugin), cached on the first call.
		/// </summary>
		static IntPtr id_registerPlugin_Lcom_belledex_common_plugins_Plugin_;
		/// <summary>
		/// Passes a Plugin to Java registerPlugin and returns its boolean; no local reference is
		/// created, so there is no finally block.
		/// </summary>
		[Register ("registerPlugin", "(Lcom/belledex/common/plugins/Plugin;)Z", "GetRegisterPlugin_Lcom_belledex_common_plugins_Plugin_Handler")]
		public virtual unsafe bool RegisterPlugin (global::Com.Belledex.Common.Plugins.Plugin plugin)
		{
			if (id_registerPlugin_Lcom_belledex_common_plugins_Plugin_ == IntPtr.Zero)
				id_registerPlugin_Lcom_belledex_common_plugins_Plugin_ = JNIEnv.GetMethodID (class_ref, "registerPlugin", "(Lcom/belledex/common/plugins/Plugin;)Z");
			JValue *__args = stackalloc JValue [1];
			// The plugin goes in as its existing Java handle.
			__args [0] = new JValue (plugin);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_registerPlugin_Lcom_belledex_common_plugins_Plugin_, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerPlugin", "(Lcom/belledex/common/plugins/Plugin;)Z"), __args);
		}

		/// <summary>
		/// Holds the callback delegate for registerPlugin(Plugin, PluginErrorCallback), which
		/// returns void.
		/// </summary>
		static Delegate cb_registerPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by string in the Register attribute on the two-argument RegisterPlugin overload.
		/// </summary>
		static Delegate GetRegisterPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_Handler ()
		{
			if (cb_registerPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ == null)
				cb_registerPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_);
			return cb_registerPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
		}

		/// <summary>
		/// Java-to-managed entry: it finds the managed wrappers for the plugin and the callback,
		/// then calls the void override.
		/// </summary>
		static void n_RegisterPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_plugin, IntPtr native_pluginCallback)
		{
			global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Belledex.Common.Plugins.Plugin plugin = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.Plugin> (native_plugin, JniHandleOwnership.DoNotTransfer);
			global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback pluginCallback = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback> (native_pluginCallback, JniHandleOwnership.DoNotTransfer);
			__this.RegisterPlugin (plugin, pluginCallback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for registerPlugin(Plugin, PluginErrorCallback).
		/// </summary>
		static IntPtr id_registerPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
		/// <summary>
		/// Passes a Plugin and an error callback to Java; there is no result and no reference to
		/// free afterwards.
		/// </summary>
		[Register ("registerPlugin", "(Lcom/belledex/common/plugins/Plugin;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)V", "GetRegisterPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_Handler")]
		public virtual unsafe void RegisterPlugin (global::Com.Belledex.Common.Plugins.Plugin plugin, global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback pluginCallback)
		{
			if (id_registerPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ == IntPtr.Zero)
				id_registerPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ = JNIEnv.GetMethodID (class_ref, "registerPlugin", "(Lcom/belledex/common/plugins/Plugin;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)V");
			// Two argument slots in Java signature order: plugin, then callback.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (plugin);
			__args [1] = new JValue (pluginCallback);
			if (GetType () == ThresholdType)
				 JNIEnv.CallVoidMethod  (Handle, id_registerPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_, __args);
			else
				 JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerPlugin", "(Lcom/belledex/common/plugins/Plugin;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)V"), __args);
		}

		/// <summary>
		/// Holds the callback delegate for registerPluginInCore, which takes a Plugin and a
		/// callback and returns a boolean.
		/// </summary>
		static Delegate cb_registerPluginInCore_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by string in the Register attribute on RegisterPluginInCore.
		/// </summary>
		static Delegate GetRegisterPluginInCore_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_Handler ()
		{
			if (cb_registerPluginInCore_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ == null)
				cb_registerPluginInCore_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_RegisterPluginInCore_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_);
			return cb_registerPluginInCore_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
		}

		/// <summary>
		/// Java-to-managed entry: it finds the managed wrappers for p0 and p1 without ownership and
		/// returns the override's boolean.
		/// </summary>
		static bool n_RegisterPluginInCore_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.Internal.PluginManagerInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Belledex.Common.Plugins.Plugin p0 = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.Plugin> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.RegisterPluginInCore (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for registerPluginInCore, cached on the first call.
		/// </summary>
		static IntPtr id_registerPluginInCore_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
		/// <summary>
		/// Passes p0 and p1 to Java registerPluginInCore and returns its boolean; both go in as
		/// existing handles, so nothing is freed afterwards.
		/// </summary>
		[Register ("registerPluginInCore", "(Lcom/belledex/common/plugins/Plugin;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)Z", "GetRegisterPluginInCore_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_Handler")]
		public virtual unsafe bool RegisterPluginInCore (global::Com.Belledex.Common.Plugins.Plugin p0, global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback p1)
		{
			if (id_registerPluginInCore_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ == IntPtr.Zero)
				id_registerPluginInCore_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_ = JNIEnv.GetMethodID (class_ref, "registerPluginInCore", "(Lcom/belledex/common/plugins/Plugin;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)Z");
			// Two argument slots in Java signature order: p0 first, then p1.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Last instance of the shared dispatch rule: virtual call for the exact class,
			// nonvirtual call on ThresholdClass with a freshly looked-up ID for a subclass.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_registerPluginInCore_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerPluginInCore", "(Lcom/belledex/common/plugins/Plugin;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)Z"), __args);
		}

	}
}
