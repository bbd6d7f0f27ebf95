/*
 * Managed peer of the Java Plugin class. The constructor creates the Java object from an
 * identifier string, and Identifier reads that string back by calling getIdentifier over JNI. The
 * class handle and method IDs are looked up on first use and cached in static fields.
 * n_GetIdentifier lets Java calls to getIdentifier reach a managed subclass that overrides
 * Identifier.
 */
using System;
using Android.Runtime;

namespace Com.Belledex.Common.Plugins {
	/// <summary>
	/// A plugin that extends the AR engine; the plugin manager tells plugins apart by their identifier.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belledex.common.plugins']/class[@name='Plugin']"
	[global::Android.Runtime.Register ("com/belledex/common/plugins/Plugin", DoNotGenerateAcw=true)]
	public partial class Plugin : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Looks the class up on first use and caches it in java_class_handle, so later calls,
		/// ThresholdClass included, reuse one handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/belledex/common/plugins/Plugin", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Plugin); }
		}

		protected Plugin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belledex.common.plugins']/class[@name='Plugin']/constructor[@name='Plugin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Plugin (string identifier)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object exists for this peer, so none is created a
			// second time.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string lives only for the constructor call, and the finally block deletes
			// it whether creation succeeds or throws.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_identifier);
				// A managed subclass gets an instance of its own registered Java type, found
				// through GetType(). Plugin itself uses the cached (String) constructor ID.
				if (GetType () != typeof (Plugin)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance allocates the object and FinishCreateInstance runs the
					// (String) constructor with the identifier. TransferLocalRef gives the peer
					// ownership of the returned reference.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

		static Delegate cb_getIdentifier;
#pragma warning disable 0169
		/// <summary>
		/// Built once and cached. The Register connector on Identifier names this method, so Java
		/// calls to getIdentifier can reach n_GetIdentifier.
		/// </summary>
		static Delegate GetGetIdentifierHandler ()
		{
			if (cb_getIdentifier == null)
				cb_getIdentifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIdentifier);
			return cb_getIdentifier;
		}

		static IntPtr n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the Java side. The virtual Identifier is
			// read, so a managed override supplies the answer.
			global::Com.Belledex.Common.Plugins.Plugin __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Plugins.Plugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Identifier);
		}
#pragma warning restore 0169

		static IntPtr id_getIdentifier;
		public virtual unsafe string Identifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.plugins']/class[@name='Plugin']/method[@name='getIdentifier' and count(parameter)=0]"
			[Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler")]
			get {
				if (id_getIdentifier == IntPtr.Zero)
					id_getIdentifier = JNIEnv.GetMethodID (class_ref, "getIdentifier", "()Ljava/lang/String;");
				// A subclass gets a nonvirtual call to Plugin's Java getIdentifier, so a managed
				// override that calls base.Identifier does not loop back through n_GetIdentifier.
				// TransferLocalRef frees the returned string reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getIdentifier), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIdentifier", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
