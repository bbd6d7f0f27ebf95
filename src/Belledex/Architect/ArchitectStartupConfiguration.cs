/*
 * Wraps a Java configuration object so managed code can hand a licence key to the view at startup,
 * as Program does with an object initializer. Constructing it creates the Java instance first. The
 * LicenseKey property then reads and writes that instance through JNI method IDs cached in static
 * fields. The n_ methods run the other way: when Java calls getLicenseKey or setLicenseKey on an
 * instance whose managed type overrides LicenseKey, they find the managed peer and forward to the
 * property. In an object initializer the setter runs after the constructor, so the Java object
 * already exists when the key is stored.
 */
using System;
using Android.Runtime;

namespace Belledex.Architect {
	/// <summary>
	/// Startup settings for <c>ArchitectView.OnCreate</c>; replaces the deprecated
	/// <c>OnCreate (string key)</c> and carries the licence key.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectStartupConfiguration']"
	[global::Android.Runtime.Register ("com/belledex/architect/ArchitectStartupConfiguration", DoNotGenerateAcw=true)]
	public partial class ArchitectStartupConfiguration : global::Java.Lang.Object {

		/// <summary>
		/// Zero until class_ref is first read. FindClass fills it through the ref argument, so the
		/// class lookup happens once and later reads reuse the stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/belledex/architect/ArchitectStartupConfiguration", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ArchitectStartupConfiguration); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value
		/// decides whether this peer takes over the reference or leaves it with the caller.
		/// </summary>
		protected ArchitectStartupConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectStartupConfiguration']/constructor[@name='ArchitectStartupConfiguration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ArchitectStartupConfiguration ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created from its own Java type by signature, so its overrides
			// become reachable from Java. Only the exact type uses the cached constructor ID
			// below.
			if (GetType () != typeof (ArchitectStartupConfiguration)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_getLicenseKey;
#pragma warning disable 0169
		static Delegate GetGetLicenseKeyHandler ()
		{
			// The delegate is created once and kept in a static field, so it stays referenced
			// after the first request and every later request returns the same object.
			if (cb_getLicenseKey == null)
				cb_getLicenseKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLicenseKey);
			return cb_getLicenseKey;
		}

		static IntPtr n_GetLicenseKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Architect.ArchitectStartupConfiguration __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectStartupConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString hands Java a new local string reference holding the managed property's
			// value, so an override of LicenseKey decides what Java reads.
			return JNIEnv.NewString (__this.LicenseKey);
		}
#pragma warning restore 0169

		static Delegate cb_setLicenseKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLicenseKey_Ljava_lang_String_Handler ()
		{
			if (cb_setLicenseKey_Ljava_lang_String_ == null)
				cb_setLicenseKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLicenseKey_Ljava_lang_String_);
			return cb_setLicenseKey_Ljava_lang_String_;
		}

		static void n_SetLicenseKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_licenseKey)
		{
			global::Belledex.Architect.ArchitectStartupConfiguration __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectStartupConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the argument reference with the Java caller. Only its
			// characters are copied into a managed string before the virtual setter runs.
			string licenseKey = JNIEnv.GetString (native_licenseKey, JniHandleOwnership.DoNotTransfer);
			__this.LicenseKey = licenseKey;
		}
#pragma warning restore 0169

		static IntPtr id_getLicenseKey;
		static IntPtr id_setLicenseKey_Ljava_lang_String_;
		public virtual unsafe string LicenseKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectStartupConfiguration']/method[@name='getLicenseKey' and count(parameter)=0]"
			[Register ("getLicenseKey", "()Ljava/lang/String;", "GetGetLicenseKeyHandler")]
			get {
				if (id_getLicenseKey == IntPtr.Zero)
					id_getLicenseKey = JNIEnv.GetMethodID (class_ref, "getLicenseKey", "()Ljava/lang/String;");
				// An exact ArchitectStartupConfiguration calls through the cached ID virtually. A
				// subclass calls the Java method nonvirtually on ThresholdClass, so an override
				// that reads base.LicenseKey does not re-enter itself. That nonvirtual method ID
				// is looked up again on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLicenseKey), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLicenseKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectStartupConfiguration']/method[@name='setLicenseKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setLicenseKey", "(Ljava/lang/String;)V", "GetSetLicenseKey_Ljava_lang_String_Handler")]
			set {
				if (id_setLicenseKey_Ljava_lang_String_ == IntPtr.Zero)
					id_setLicenseKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLicenseKey", "(Ljava/lang/String;)V");
				// The key becomes a Java string local reference, and the finally block deletes it
				// even when the Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setLicenseKey_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLicenseKey", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
