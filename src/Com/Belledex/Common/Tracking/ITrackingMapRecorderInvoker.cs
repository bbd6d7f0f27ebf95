/*
 * Lets managed code use a Java object that implements the TrackingMapRecorder interface, and
 * supplies the native callbacks through which Java can call a managed implementation of it.
 * Construction validates the handle against the Java interface and pins the object's runtime class
 * with a global reference. The property getters and methods then look up each Java method ID
 * against that class on first use, cache it per instance, and call it on Handle. In the other
 * direction, each static getter lazily creates and caches a delegate for its n_ method. That
 * method maps the Java this to the managed recorder and forwards converted arguments and results.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Belledex.Common.Tracking {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.common.tracking']/interface[@name='TrackingMapRecorder']"
	[global::Android.Runtime.Register ("com/belledex/common/tracking/TrackingMapRecorder", DoNotGenerateAcw=true)]
	internal partial class ITrackingMapRecorderInvoker : Java.Lang.Object, ITrackingMapRecorder {

		/// <summary>
		/// Interface class resolved when the type is initialized and shared by every instance for
		/// the check in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/belledex/common/tracking/TrackingMapRecorder");
		IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor, so a handle that is not a TrackingMapRecorder
		/// throws InvalidCastException and no wrapper is built.
		/// </summary>
		public ITrackingMapRecorderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A global reference to the concrete class is needed because the local one is only
			// valid during this call. The global reference is released in Dispose.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Both overrides point the base Java.Lang.Object at the wrapped object's runtime class and
		/// at this invoker type as the threshold for its member lookups.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITrackingMapRecorderInvoker); }
		}

		/// <summary>
		/// Converts a raw handle to the recorder interface through Java.Lang.Object.GetObject,
		/// which either returns an existing peer or creates a wrapper. The transfer flag decides
		/// who owns the handle afterwards.
		/// </summary>
		public static new ITrackingMapRecorder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ITrackingMapRecorder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belledex.common.tracking.TrackingMapRecorder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after the delete keeps a second Dispose from freeing the same
			// global reference. The base class then releases the object handle.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/interface[@name='TrackingMapRecorder']/method[@name='isRecording' and count(parameter)=0]"
		private static Delegate cb_isRecording;
		/// <summary>
		/// Creates the delegate for n_IsRecording on first request and reuses it afterwards. The
		/// Func returns the bool that goes back to Java.
		/// </summary>
		private static Delegate GetIsRecordingHandler ()
		{
			if (cb_isRecording == null)
				cb_isRecording = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRecording);
			return cb_isRecording;
		}

		/// <summary>
		/// Called from Java with DoNotTransfer, since the this reference belongs to the Java
		/// caller. The result is read from the managed recorder's IsRecording property.
		/// </summary>
		static bool n_IsRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Common.Tracking.ITrackingMapRecorder __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.ITrackingMapRecorder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRecording;
		}

		IntPtr id_isRecording;
		public bool IsRecording {
			get {
				// The ()Z signature means no arguments and a Java boolean result. The ID is
				// fetched once per instance and then reused.
				if (id_isRecording == IntPtr.Zero)
					id_isRecording = JNIEnv.GetMethodID (class_ref, "isRecording", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isRecording);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/interface[@name='TrackingMapRecorder']/method[@name='getTrackingMapStorageLocation' and count(parameter)=0]"
		private static Delegate cb_getTrackingMapStorageLocation;
		private static Delegate GetGetTrackingMapStorageLocationHandler ()
		{
			if (cb_getTrackingMapStorageLocation == null)
				cb_getTrackingMapStorageLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackingMapStorageLocation);
			return cb_getTrackingMapStorageLocation;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed File into a new local JNI reference that Java
		/// receives as the return value.
		/// </summary>
		static IntPtr n_GetTrackingMapStorageLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Common.Tracking.ITrackingMapRecorder __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.ITrackingMapRecorder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TrackingMapStorageLocation);
		}

		IntPtr id_getTrackingMapStorageLocation;
		public global::Java.IO.File TrackingMapStorageLocation {
			get {
				if (id_getTrackingMapStorageLocation == IntPtr.Zero)
					id_getTrackingMapStorageLocation = JNIEnv.GetMethodID (class_ref, "getTrackingMapStorageLocation", "()Ljava/io/File;");
				// CallObjectMethod returns a local reference, and TransferLocalRef hands it to the
				// File wrapper so the caller does not delete it separately.
				return global::Java.Lang.Object.GetObject<Java.IO.File> (JNIEnv.CallObjectMethod  (Handle, id_getTrackingMapStorageLocation), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/interface[@name='TrackingMapRecorder']/method[@name='cancelRecording' and count(parameter)=0]"
		private static Delegate cb_cancelRecording;
		/// <summary>
		/// Cancel support for Java callers follows the same lazy delegate pattern. The cached
		/// delegate is shared by all instances, since the field is static.
		/// </summary>
		private static Delegate GetCancelRecordingHandler ()
		{
			if (cb_cancelRecording == null)
				cb_cancelRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelRecording);
			return cb_cancelRecording;
		}

		static void n_CancelRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Common.Tracking.ITrackingMapRecorder __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.ITrackingMapRecorder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelRecording ();
		}

		IntPtr id_cancelRecording;
		/// <summary>
		/// Looks up the no-argument void method on first use and then calls it on the wrapped Java
		/// object.
		/// </summary>
		public void CancelRecording ()
		{
			if (id_cancelRecording == IntPtr.Zero)
				id_cancelRecording = JNIEnv.GetMethodID (class_ref, "cancelRecording", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_cancelRecording);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/interface[@name='TrackingMapRecorder']/method[@name='registerTrackingMapRecorderEventListener' and count(parameter)=1 and parameter[1][@type='com.belledex.common.tracking.TrackingMapRecorderEventListener']]"
		private static Delegate cb_registerTrackingMapRecorderEventListener_Lcom_belledex_common_tracking_TrackingMapRecorderEventListener_;
		private static Delegate GetRegisterTrackingMapRecorderEventListener_Lcom_belledex_common_tracking_TrackingMapRecorderEventListener_Handler ()
		{
			if (cb_registerTrackingMapRecorderEventListener_Lcom_belledex_common_tracking_TrackingMapRecorderEventListener_ == null)
				cb_registerTrackingMapRecorderEventListener_Lcom_belledex_common_tracking_TrackingMapRecorderEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterTrackingMapRecorderEventListener_Lcom_belledex_common_tracking_TrackingMapRecorderEventListener_);
			return cb_registerTrackingMapRecorderEventListener_Lcom_belledex_common_tracking_TrackingMapRecorderEventListener_;
		}

		/// <summary>
		/// Wraps the listener handle as ITrackingMapRecorderEventListener. A Java listener with no
		/// managed peer comes back as an ITrackingMapRecorderEventListenerInvoker, the type named
		/// in that interface's Register attribute.
		/// </summary>
		static void n_RegisterTrackingMapRecorderEventListener_Lcom_belledex_common_tracking_TrackingMapRecorderEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Belledex.Common.Tracking.ITrackingMapRecorder __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.ITrackingMapRecorder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterTrackingMapRecorderEventListener (p0);
		}

		IntPtr id_registerTrackingMapRecorderEventListener_Lcom_belledex_common_tracking_TrackingMapRecorderEventListener_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/interface[@name='TrackingMapRecorder']/method[@name='startRecording' and count(parameter)=0]"
		private static Delegate cb_startRecording;
		private static Delegate GetStartRecordingHandler ()
		{
			if (cb_startRecording == null)
				cb_startRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartRecording);
			return cb_startRecording;
		}

		static void n_StartRecording (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Common.Tracking.ITrackingMapRecorder __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.ITrackingMapRecorder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartRecording ();
		}

		IntPtr id_startRecording;
		/// <summary>
		/// The method ID is cached per instance because class_ref is the runtime class of this
		/// particular wrapped object.
		/// </summary>
		public void StartRecording ()
		{
			if (id_startRecording == IntPtr.Zero)
				id_startRecording = JNIEnv.GetMethodID (class_ref, "startRecording", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_startRecording);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/interface[@name='TrackingMapRecorder']/method[@name='stopRecording' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		private static Delegate cb_stopRecording_Ljava_lang_String_;
		private static Delegate GetStopRecording_Ljava_lang_String_Handler ()
		{
			if (cb_stopRecording_Ljava_lang_String_ == null)
				cb_stopRecording_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopRecording_Ljava_lang_String_);
			return cb_stopRecording_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java String argument is copied into a .NET string with DoNotTransfer, leaving Java's
		/// reference untouched, before StopRecording is called on the managed recorder.
		/// </summary>
		static void n_StopRecording_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Belledex.Common.Tracking.ITrackingMapRecorder __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.ITrackingMapRecorder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StopRecording (p0);
		}

		IntPtr id_stopRecording_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/interface[@name='TrackingMapRecorder']/method[@name='trackingMapRecordingDidUpdate' and count(parameter)=1 and parameter[1][@type='com.belledex.common.tracking.RecognizedTarget']]"
		private static Delegate cb_trackingMapRecordingDidUpdate_Lcom_belledex_common_tracking_RecognizedTarget_;
		private static Delegate GetTrackingMapRecordingDidUpdate_Lcom_belledex_common_tracking_RecognizedTarget_Handler ()
		{
			if (cb_trackingMapRecordingDidUpdate_Lcom_belledex_common_tracking_RecognizedTarget_ == null)
				cb_trackingMapRecordingDidUpdate_Lcom_belledex_common_tracking_RecognizedTarget_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrackingMapRecordingDidUpdate_Lcom_belledex_common_tracking_RecognizedTarget_);
			return cb_trackingMapRecordingDidUpdate_Lcom_belledex_common_tracking_RecognizedTarget_;
		}

		/// <summary>
		/// Forwards a Java update to the managed recorder after wrapping the RecognizedTarget
		/// handle without taking its ownership.
		/// </summary>
		static void n_TrackingMapRecordingDidUpdate_Lcom_belledex_common_tracking_RecognizedTarget_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Belledex.Common.Tracking.ITrackingMapRecorder __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.ITrackingMapRecorder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Belledex.Common.Tracking.RecognizedTarget p0 = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.RecognizedTarget> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TrackingMapRecordingDidUpdate (p0);
		}

		IntPtr id_trackingMapRecordingDidUpdate_Lcom_belledex_common_tracking_RecognizedTarget_;

	}
}
