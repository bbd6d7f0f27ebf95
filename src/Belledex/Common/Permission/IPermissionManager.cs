/*
 * Binds a Java permission manager interface so calls flow both ways. For a Java object
 * implementing it, IPermissionManagerInvoker resolves each JNI method ID on first use, turns
 * string and int arrays into temporary Java arrays, makes the call and deletes those local
 * references. For a C# implementation, each n_ method receives a Java call, maps handles and
 * arrays to managed values and calls the matching interface member. In OnRequestPermissionsResult
 * the int array is copied back after the call in both directions, so element changes made by the
 * callee reach the caller; the string arrays are not.
 */
using System;
using Android.Runtime;

namespace Belledex.Common.Permission
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.common.permission']/interface[@name='PermissionManager']"
    [global::Android.Runtime.Register ("com/belledex/common/permission/PermissionManager", "", "Belledex.Common.Permission.IPermissionManagerInvoker")]
    public interface IPermissionManager : global::Android.Runtime.IJavaObject {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.permission']/interface[@name='PermissionManager']/method[@name='checkPermissions' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='int'] and parameter[4][@type='com.belledex.common.permission.PermissionManager.PermissionManagerCallback']]"
        [Register ("checkPermissions", "(Landroid/app/Activity;[Ljava/lang/String;ILcom/belledex/common/permission/PermissionManager$PermissionManagerCallback;)V", "GetCheckPermissions_Landroid_app_Activity_arrayLjava_lang_String_ILcom_belledex_common_permission_PermissionManager_PermissionManagerCallback_Handler:Belledex.Common.Permission.IPermissionManagerInvoker, Belledex.SDK")]
        void CheckPermissions (global::Android.App.Activity p0, string[] p1, int p2, global::Belledex.Common.Permission.IPermissionManagerPermissionManagerCallback p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.permission']/interface[@name='PermissionManager']/method[@name='onRequestPermissionsResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='int[]']]"
        [Register ("onRequestPermissionsResult", "(I[Ljava/lang/String;[I)V", "GetOnRequestPermissionsResult_IarrayLjava_lang_String_arrayIHandler:Belledex.Common.Permission.IPermissionManagerInvoker, Belledex.SDK")]
        void OnRequestPermissionsResult (int p0, string[] p1, int[] p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.permission']/interface[@name='PermissionManager']/method[@name='positiveRationaleResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String[]']]"
        [Register ("positiveRationaleResult", "(I[Ljava/lang/String;)V", "GetPositiveRationaleResult_IarrayLjava_lang_String_Handler:Belledex.Common.Permission.IPermissionManagerInvoker, Belledex.SDK")]
        void PositiveRationaleResult (int p0, string[] p1);

    }

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.common.permission']/interface[@name='PermissionManager']"
	[global::Android.Runtime.Register ("com/belledex/common/permission/PermissionManager", DoNotGenerateAcw=true)]
	internal partial class IPermissionManagerInvoker : global::Java.Lang.Object, IPermissionManager {
		/// <summary>
		/// Interface class used only to check handles in Validate; it is looked up once for all
		/// instances.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/belledex/common/permission/PermissionManager");
		/// <summary>
		/// Per-instance global reference to the object's own runtime class; every method ID of this
		/// wrapper is resolved against it, so it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Belledex.Common.Permission.IPermissionManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Belledex.Common.Permission.IPermissionManager> (handle, transfer);
		}

		/// <summary>
		/// Guards the base constructor: a handle whose Java object does not implement the interface
		/// fails here with InvalidCastException naming its real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belledex.common.permission.PermissionManager"));
			return handle;
		}

		/// <summary>
		/// The zero check and reset keep a second Dispose from deleting the global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPermissionManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local to the current JNI frame, so it is
			// copied into a global reference before being released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPermissionManagerInvoker); }
		}

		/// <summary>
		/// Static and shared by all instances, since the handler delegate does not depend on any
		/// one object.
		/// </summary>
		static Delegate cb_checkPermissions_Landroid_app_Activity_arrayLjava_lang_String_ILcom_belledex_common_permission_PermissionManager_PermissionManagerCallback_;
#pragma warning disable 0169
		static Delegate GetCheckPermissions_Landroid_app_Activity_arrayLjava_lang_String_ILcom_belledex_common_permission_PermissionManager_PermissionManagerCallback_Handler ()
		{
			if (cb_checkPermissions_Landroid_app_Activity_arrayLjava_lang_String_ILcom_belledex_common_permission_PermissionManager_PermissionManagerCallback_ == null)
				cb_checkPermissions_Landroid_app_Activity_arrayLjava_lang_String_ILcom_belledex_common_permission_PermissionManager_PermissionManagerCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_CheckPermissions_Landroid_app_Activity_arrayLjava_lang_String_ILcom_belledex_common_permission_PermissionManager_PermissionManagerCallback_);
			return cb_checkPermissions_Landroid_app_Activity_arrayLjava_lang_String_ILcom_belledex_common_permission_PermissionManager_PermissionManagerCallback_;
		}

		/// <summary>
		/// Receives a Java call: p2 arrives as a plain int, while the activity, the string array
		/// and the callback arrive as handles owned by the caller and are only read here, never
		/// freed.
		/// </summary>
		static void n_CheckPermissions_Landroid_app_Activity_arrayLjava_lang_String_ILcom_belledex_common_permission_PermissionManager_PermissionManagerCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			global::Belledex.Common.Permission.IPermissionManager __this = global::Java.Lang.Object.GetObject<global::Belledex.Common.Permission.IPermissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java String[] into a new managed array; changes the implementation makes
			// to p1 are not written back.
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			global::Belledex.Common.Permission.IPermissionManagerPermissionManagerCallback p3 = global::Java.Lang.Object.GetObject<global::Belledex.Common.Permission.IPermissionManagerPermissionManagerCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.CheckPermissions (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_checkPermissions_Landroid_app_Activity_arrayLjava_lang_String_ILcom_belledex_common_permission_PermissionManager_PermissionManagerCallback_;
		public unsafe void CheckPermissions (global::Android.App.Activity p0, string[] p1, int p2, global::Belledex.Common.Permission.IPermissionManagerPermissionManagerCallback p3)
		{
			// Looked up once per instance by name and JNI signature, which reads as Activity,
			// String[], int and the nested callback type, returning void.
			if (id_checkPermissions_Landroid_app_Activity_arrayLjava_lang_String_ILcom_belledex_common_permission_PermissionManager_PermissionManagerCallback_ == IntPtr.Zero)
				id_checkPermissions_Landroid_app_Activity_arrayLjava_lang_String_ILcom_belledex_common_permission_PermissionManager_PermissionManagerCallback_ = JNIEnv.GetMethodID (class_ref, "checkPermissions", "(Landroid/app/Activity;[Ljava/lang/String;ILcom/belledex/common/permission/PermissionManager$PermissionManagerCallback;)V");
			// A new Java String[] is built from p1 on each call and held as a local reference.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_checkPermissions_Landroid_app_Activity_arrayLjava_lang_String_ILcom_belledex_common_permission_PermissionManager_PermissionManagerCallback_, __args);
			// Deleted right after the call so repeated calls don't pile up local references in the
			// current JNI frame; the Activity and callback were passed by existing handles and
			// need no cleanup.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onRequestPermissionsResult_IarrayLjava_lang_String_arrayI;
#pragma warning disable 0169
		static Delegate GetOnRequestPermissionsResult_IarrayLjava_lang_String_arrayIHandler ()
		{
			if (cb_onRequestPermissionsResult_IarrayLjava_lang_String_arrayI == null)
				cb_onRequestPermissionsResult_IarrayLjava_lang_String_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnRequestPermissionsResult_IarrayLjava_lang_String_arrayI);
			return cb_onRequestPermissionsResult_IarrayLjava_lang_String_arrayI;
		}

		/// <summary>
		/// Example: a Java call with 3, a two-element String[] and a two-element int[] arrives as
		/// p0 = 3 plus two handles, which become a string[2] and an int[2] before
		/// OnRequestPermissionsResult runs.
		/// </summary>
		static void n_OnRequestPermissionsResult_IarrayLjava_lang_String_arrayI (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Belledex.Common.Permission.IPermissionManager __this = global::Java.Lang.Object.GetObject<global::Belledex.Common.Permission.IPermissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			int[] p2 = (int[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.OnRequestPermissionsResult (p0, p1, p2);
			// Writes the managed int array back into the Java array after the implementation
			// returns, so its element changes reach the Java caller; skipped when p2 is null.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		IntPtr id_onRequestPermissionsResult_IarrayLjava_lang_String_arrayI;
		public unsafe void OnRequestPermissionsResult (int p0, string[] p1, int[] p2)
		{
			if (id_onRequestPermissionsResult_IarrayLjava_lang_String_arrayI == IntPtr.Zero)
				id_onRequestPermissionsResult_IarrayLjava_lang_String_arrayI = JNIEnv.GetMethodID (class_ref, "onRequestPermissionsResult", "(I[Ljava/lang/String;[I)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// Unlike native_p1, this array is kept past the call because its contents are read
			// back afterwards.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_onRequestPermissionsResult_IarrayLjava_lang_String_arrayI, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			// Copies any element changes the Java method made into p2, which is why native_p2 is
			// deleted only after this step.
			if (p2 != null)
				JNIEnv.CopyArray (native_p2, p2);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate cb_positiveRationaleResult_IarrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other handlers: created on first request, then returned from
		/// the static field.
		/// </summary>
		static Delegate GetPositiveRationaleResult_IarrayLjava_lang_String_Handler ()
		{
			if (cb_positiveRationaleResult_IarrayLjava_lang_String_ == null)
				cb_positiveRationaleResult_IarrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_PositiveRationaleResult_IarrayLjava_lang_String_);
			return cb_positiveRationaleResult_IarrayLjava_lang_String_;
		}

		/// <summary>
		/// Only the string array needs conversion here; p0 is passed through as the int it arrived
		/// as.
		/// </summary>
		static void n_PositiveRationaleResult_IarrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Belledex.Common.Permission.IPermissionManager __this = global::Java.Lang.Object.GetObject<global::Belledex.Common.Permission.IPermissionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.PositiveRationaleResult (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_positiveRationaleResult_IarrayLjava_lang_String_;
		public unsafe void PositiveRationaleResult (int p0, string[] p1)
		{
			if (id_positiveRationaleResult_IarrayLjava_lang_String_ == IntPtr.Zero)
				id_positiveRationaleResult_IarrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "positiveRationaleResult", "(I[Ljava/lang/String;)V");
			// Converted, passed and deleted in the same order as in CheckPermissions; no data
			// flows back from Java.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_positiveRationaleResult_IarrayLjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}
}
