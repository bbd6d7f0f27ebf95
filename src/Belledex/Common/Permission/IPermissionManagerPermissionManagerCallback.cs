/*
 * Binds the Java callback interface through which a permission manager reports results, for calls
 * in both directions. IPermissionManagerPermissionManagerCallbackInvoker forwards
 * PermissionsDenied, PermissionsGranted and ShowPermissionRationale from C# to a Java
 * implementation, converting any string array to a temporary Java array and deleting it after the
 * call. The static n_ methods take calls from Java, copy any string array into a managed array and
 * call a C# implementation; none of them writes data back.
 */
using System;
using Android.Runtime;

namespace Belledex.Common.Permission
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.common.permission']/interface[@name='PermissionManager.PermissionManagerCallback']"
    [global::Android.Runtime.Register ("com/belledex/common/permission/PermissionManager$PermissionManagerCallback", "", "Belledex.Common.Permission.IPermissionManagerPermissionManagerCallbackInvoker")]
    public interface IPermissionManagerPermissionManagerCallback : global::Android.Runtime.IJavaObject {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.permission']/interface[@name='PermissionManager.PermissionManagerCallback']/method[@name='permissionsDenied' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
        [Register ("permissionsDenied", "([Ljava/lang/String;)V", "GetPermissionsDenied_arrayLjava_lang_String_Handler:Belledex.Common.Permission.IPermissionManagerPermissionManagerCallbackInvoker, Belledex.SDK")]
        void PermissionsDenied (string[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.permission']/interface[@name='PermissionManager.PermissionManagerCallback']/method[@name='permissionsGranted' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("permissionsGranted", "(I)V", "GetPermissionsGranted_IHandler:Belledex.Common.Permission.IPermissionManagerPermissionManagerCallbackInvoker, Belledex.SDK")]
        void PermissionsGranted (int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.permission']/interface[@name='PermissionManager.PermissionManagerCallback']/method[@name='showPermissionRationale' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String[]']]"
        [Register ("showPermissionRationale", "(I[Ljava/lang/String;)V", "GetShowPermissionRationale_IarrayLjava_lang_String_Handler:Belledex.Common.Permission.IPermissionManagerPermissionManagerCallbackInvoker, Belledex.SDK")]
        void ShowPermissionRationale (int p0, string[] p1);

    }

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.common.permission']/interface[@name='PermissionManager.PermissionManagerCallback']"
	[global::Android.Runtime.Register ("com/belledex/common/permission/PermissionManager$PermissionManagerCallback", DoNotGenerateAcw=true)]
	internal partial class IPermissionManagerPermissionManagerCallbackInvoker : global::Java.Lang.Object, IPermissionManagerPermissionManagerCallback {
		/// <summary>
		/// The JNI class name uses a dollar sign because the callback is a nested type of the
		/// permission manager; Validate tests handles against this class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/belledex/common/permission/PermissionManager$PermissionManagerCallback");
		/// <summary>
		/// Set in the constructor from the object's runtime class and cleared in Dispose; the three
		/// method IDs below are resolved against it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Belledex.Common.Permission.IPermissionManagerPermissionManagerCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Belledex.Common.Permission.IPermissionManagerPermissionManagerCallback> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException with the actual Java class name and the nested type name
		/// when the handle is of the wrong type, so no wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belledex.common.permission.PermissionManager.PermissionManagerCallback"));
			return handle;
		}

		/// <summary>
		/// Releases this wrapper's class reference first, then lets the base class dispose the
		/// object itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor, so the instance is checked before ownership
		/// of the handle, as given by transfer, is applied.
		/// </summary>
		public IPermissionManagerPermissionManagerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPermissionManagerPermissionManagerCallbackInvoker); }
		}

		static Delegate cb_permissionsDenied_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, building it on first use; the Register attribute on
		/// PermissionsDenied names this method.
		/// </summary>
		static Delegate GetPermissionsDenied_arrayLjava_lang_String_Handler ()
		{
			if (cb_permissionsDenied_arrayLjava_lang_String_ == null)
				cb_permissionsDenied_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PermissionsDenied_arrayLjava_lang_String_);
			return cb_permissionsDenied_arrayLjava_lang_String_;
		}

		/// <summary>
		/// The this-handle and the array handle are borrowed from the Java caller, so DoNotTransfer
		/// leaves their release to Java.
		/// </summary>
		static void n_PermissionsDenied_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Belledex.Common.Permission.IPermissionManagerPermissionManagerCallback __this = global::Java.Lang.Object.GetObject<global::Belledex.Common.Permission.IPermissionManagerPermissionManagerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed copy is independent; the Java array is not updated from it.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.PermissionsDenied (p0);
		}
#pragma warning restore 0169

		IntPtr id_permissionsDenied_arrayLjava_lang_String_;
		public unsafe void PermissionsDenied (string[] p0)
		{
			// Cached per instance after the first lookup with the signature
			// ([Ljava/lang/String;)V, one String[] argument and no result.
			if (id_permissionsDenied_arrayLjava_lang_String_ == IntPtr.Zero)
				id_permissionsDenied_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "permissionsDenied", "([Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_permissionsDenied_arrayLjava_lang_String_, __args);
			// The temporary array from NewArray is a local reference and is released once the call
			// returns.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_permissionsGranted_I;
#pragma warning disable 0169
		static Delegate GetPermissionsGranted_IHandler ()
		{
			if (cb_permissionsGranted_I == null)
				cb_permissionsGranted_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_PermissionsGranted_I);
			return cb_permissionsGranted_I;
		}

		/// <summary>
		/// No conversion is needed: the int comes through as a value, so only the receiver handle
		/// is mapped.
		/// </summary>
		static void n_PermissionsGranted_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Belledex.Common.Permission.IPermissionManagerPermissionManagerCallback __this = global::Java.Lang.Object.GetObject<global::Belledex.Common.Permission.IPermissionManagerPermissionManagerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PermissionsGranted (p0);
		}
#pragma warning restore 0169

		IntPtr id_permissionsGranted_I;
		public unsafe void PermissionsGranted (int p0)
		{
			// Signature (I)V: one int argument, no result.
			if (id_permissionsGranted_I == IntPtr.Zero)
				id_permissionsGranted_I = JNIEnv.GetMethodID (class_ref, "permissionsGranted", "(I)V");
			// A single slot holding the int by value; nothing is allocated on the Java side, so
			// there is nothing to free afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_permissionsGranted_I, __args);
		}

		static Delegate cb_showPermissionRationale_IarrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Like the other handlers, one delegate is shared by all instances and is only created
		/// when it is first requested.
		/// </summary>
		static Delegate GetShowPermissionRationale_IarrayLjava_lang_String_Handler ()
		{
			if (cb_showPermissionRationale_IarrayLjava_lang_String_ == null)
				cb_showPermissionRationale_IarrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_ShowPermissionRationale_IarrayLjava_lang_String_);
			return cb_showPermissionRationale_IarrayLjava_lang_String_;
		}

		/// <summary>
		/// p0 is used as given; only p1 is copied out of its Java array before
		/// ShowPermissionRationale runs.
		/// </summary>
		static void n_ShowPermissionRationale_IarrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Belledex.Common.Permission.IPermissionManagerPermissionManagerCallback __this = global::Java.Lang.Object.GetObject<global::Belledex.Common.Permission.IPermissionManagerPermissionManagerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.ShowPermissionRationale (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_showPermissionRationale_IarrayLjava_lang_String_;
		public unsafe void ShowPermissionRationale (int p0, string[] p1)
		{
			if (id_showPermissionRationale_IarrayLjava_lang_String_ == IntPtr.Zero)
				id_showPermissionRationale_IarrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "showPermissionRationale", "(I[Ljava/lang/String;)V");
			// Example: ShowPermissionRationale(5, new[] {"a", "b"}) builds a two-element Java
			// String[], fills two JValue slots with 5 and its handle, makes the call and then
			// frees the array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_showPermissionRationale_IarrayLjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}
}
