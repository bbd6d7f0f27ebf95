/*
 * Lets managed code call a Java object that implements the plugin error callback through
 * IPluginManagerPluginErrorCallback, and lets Java call managed implementations back. The
 * constructor checks the handle against the Java callback class. It then keeps a global reference
 * to the object's own runtime class, which serves as the threshold class and as the class the
 * method ID is looked up on. OnRegisterError goes from managed code to Java, and n_OnRegisterError
 * goes from Java to managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belledex.Common.Plugins {
	/// <summary>
	/// <para>Callback for errors that happen during plugin registration.</para>
	/// </summary>
	/// <java-name>
	/// com/belledex/common/plugins/PluginManager$PluginErrorCallback
	/// </java-name>
	[global::Android.Runtime.Register ("com/belledex/common/plugins/PluginManager$PluginErrorCallback", DoNotGenerateAcw=true)]
	internal class IPluginManagerPluginErrorCallbackInvoker : global::Java.Lang.Object, global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, set once in the constructor,
		/// released in Dispose and zero afterwards.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPluginManagerPluginErrorCallbackInvoker); }
		}

		public static new global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object of the wrong class fails
		/// with InvalidCastException naming its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!(JNIEnv.IsInstanceOf (handle, java_class_ref)))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belledex.common.plugins.PluginManager.PluginErrorCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from freeing the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPluginManagerPluginErrorCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives this JNI frame,
			// then the local is dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onRegisterError_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the same one afterwards.
		/// </summary>
		static Delegate GetOnRegisterError_ILjava_lang_String_Handler ()
		{
			if (cb_onRegisterError_ILjava_lang_String_ == null)
				cb_onRegisterError_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnRegisterError_ILjava_lang_String_);
			return cb_onRegisterError_ILjava_lang_String_;
		}

		static void n_OnRegisterError_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// DoNotTransfer means the managed wrapper takes no ownership of the incoming object
			// reference.
			global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnRegisterError (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void OnRegisterError (int p0, string p1)
		{
			// The method ID is resolved against this instance's class and cached per instance, not
			// per type.
			if (id_onRegisterError_ILjava_lang_String_ == IntPtr.Zero)
				id_onRegisterError_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRegisterError", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onRegisterError_ILjava_lang_String_, __args);
			// The Java string is a local reference made only for this call, so it is freed right
			// after the call returns.
			JNIEnv.DeleteLocalRef (native_p1);
		}
		IntPtr id_onRegisterError_ILjava_lang_String_;

		/// <summary>
		/// Looked up once when the type initializes; Validate checks each incoming handle against
		/// it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/belledex/common/plugins/PluginManager$PluginErrorCallback");
	}
}
