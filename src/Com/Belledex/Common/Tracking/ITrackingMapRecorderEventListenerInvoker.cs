/*
 * Wraps a Java object that implements the recording listener interface, so managed code can hold
 * it as ITrackingMapRecorderEventListener. It also supplies the native callbacks that let Java
 * call into a managed implementation. The constructor first validates that the handle is an
 * instance of the Java interface, then keeps a global reference to the object's runtime class;
 * later method-ID lookups use it and Dispose releases it. For each Java method, a static delegate
 * getter named in the interface's Register attributes lazily builds and caches the callback. A
 * static n_ method finds the managed target for the Java this and forwards the converted
 * arguments.
 */
using System;
using Android.Runtime;

namespace Com.Belledex.Common.Tracking {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.common.tracking']/interface[@name='TrackingMapRecorderEventListener']"
	[global::Android.Runtime.Register ("com/belledex/common/tracking/TrackingMapRecorderEventListener", DoNotGenerateAcw=true)]
	internal partial class ITrackingMapRecorderEventListenerInvoker : Java.Lang.Object, ITrackingMapRecorderEventListener {

		/// <summary>
		/// Looked up once, when the type is initialized. Validate tests every incoming handle
		/// against this interface class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/belledex/common/tracking/TrackingMapRecorderEventListener");
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base constructor call, so a handle of the wrong Java type
		/// throws before any wrapper state is set up.
		/// </summary>
		public ITrackingMapRecorderEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes from the wrapped object rather than the interface, so method IDs
			// resolve against the concrete Java class. The local reference is promoted to a global
			// one so it stays valid after this call returns, and the local copy is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// These overrides report the wrapped object's runtime class and this invoker type as the
		/// threshold that the base Java.Lang.Object uses for its member lookups.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITrackingMapRecorderEventListenerInvoker); }
		}

		/// <summary>
		/// Hides the inherited GetObject so a raw handle converts to the listener interface. It
		/// returns an existing managed peer or a new wrapper, as Java.Lang.Object.GetObject
		/// decides.
		/// </summary>
		public static new ITrackingMapRecorderEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ITrackingMapRecorderEventListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// JNI IsInstanceOf accepts any object whose class implements the interface. Anything
			// else throws InvalidCastException naming the actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belledex.common.tracking.TrackingMapRecorderEventListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the class reference only once: the field is zeroed afterwards, so a repeated
			// Dispose skips DeleteGlobalRef. The base disposal runs last.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/interface[@name='TrackingMapRecorderEventListener']/method[@name='onErrorSavingTrackingMap' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		private static Delegate cb_onErrorSavingTrackingMap_Ljava_lang_String_;
		/// <summary>
		/// Builds the callback delegate on first request and returns the cached one afterwards.
		/// CreateDelegate wraps n_OnErrorSavingTrackingMap_Ljava_lang_String_ for use as a JNI
		/// native method.
		/// </summary>
		private static Delegate GetOnErrorSavingTrackingMap_Ljava_lang_String_Handler ()
		{
			if (cb_onErrorSavingTrackingMap_Ljava_lang_String_ == null)
				cb_onErrorSavingTrackingMap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnErrorSavingTrackingMap_Ljava_lang_String_);
			return cb_onErrorSavingTrackingMap_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java: jnienv and native__this identify the calling environment and the
		/// Java object, which GetObject maps to its managed listener. DoNotTransfer leaves the
		/// references owned by the Java caller. The Java String is copied into a .NET string before
		/// the call is forwarded.
		/// </summary>
		static void n_OnErrorSavingTrackingMap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnErrorSavingTrackingMap (p0);
		}

		IntPtr id_onErrorSavingTrackingMap_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/interface[@name='TrackingMapRecorderEventListener']/method[@name='onFinishedSavingTrackingMap' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		private static Delegate cb_onFinishedSavingTrackingMap_Ljava_io_File_;
		private static Delegate GetOnFinishedSavingTrackingMap_Ljava_io_File_Handler ()
		{
			if (cb_onFinishedSavingTrackingMap_Ljava_io_File_ == null)
				cb_onFinishedSavingTrackingMap_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFinishedSavingTrackingMap_Ljava_io_File_);
			return cb_onFinishedSavingTrackingMap_Ljava_io_File_;
		}

		static void n_OnFinishedSavingTrackingMap_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The File argument is wrapped without taking ownership of Java's reference, then
			// passed to the managed listener.
			Java.IO.File p0 = global::Java.Lang.Object.GetObject<Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFinishedSavingTrackingMap (p0);
		}

		IntPtr id_onFinishedSavingTrackingMap_Ljava_io_File_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/interface[@name='TrackingMapRecorderEventListener']/method[@name='onTrackingMapRecordingCanceled' and count(parameter)=0]"
		private static Delegate cb_onTrackingMapRecordingCanceled;
		private static Delegate GetOnTrackingMapRecordingCanceledHandler ()
		{
			if (cb_onTrackingMapRecordingCanceled == null)
				cb_onTrackingMapRecordingCanceled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTrackingMapRecordingCanceled);
			return cb_onTrackingMapRecordingCanceled;
		}

		static void n_OnTrackingMapRecordingCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTrackingMapRecordingCanceled ();
		}

		IntPtr id_onTrackingMapRecordingCanceled;
		/// <summary>
		/// Calls the Java method on the wrapped object. The method ID is looked up against
		/// class_ref on the first call and kept in the instance field, so later calls skip the
		/// lookup.
		/// </summary>
		public void OnTrackingMapRecordingCanceled ()
		{
			if (id_onTrackingMapRecordingCanceled == IntPtr.Zero)
				id_onTrackingMapRecordingCanceled = JNIEnv.GetMethodID (class_ref, "onTrackingMapRecordingCanceled", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onTrackingMapRecordingCanceled);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/interface[@name='TrackingMapRecorderEventListener']/method[@name='onTrackingMapRecordingQualityChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		private static Delegate cb_onTrackingMapRecordingQualityChanged_II;
		private static Delegate GetOnTrackingMapRecordingQualityChanged_IIHandler ()
		{
			if (cb_onTrackingMapRecordingQualityChanged_II == null)
				cb_onTrackingMapRecordingQualityChanged_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnTrackingMapRecordingQualityChanged_II);
			return cb_onTrackingMapRecordingQualityChanged_II;
		}

		/// <summary>
		/// Primitive JNI ints, and the boolean in the next callback, arrive already as .NET values,
		/// so only the this handle needs converting.
		/// </summary>
		static void n_OnTrackingMapRecordingQualityChanged_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTrackingMapRecordingQualityChanged (p0, p1);
		}

		IntPtr id_onTrackingMapRecordingQualityChanged_II;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/interface[@name='TrackingMapRecorderEventListener']/method[@name='onTrackingMapRecordingStateChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		private static Delegate cb_onTrackingMapRecordingStateChanged_Z;
		private static Delegate GetOnTrackingMapRecordingStateChanged_ZHandler ()
		{
			if (cb_onTrackingMapRecordingStateChanged_Z == null)
				cb_onTrackingMapRecordingStateChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnTrackingMapRecordingStateChanged_Z);
			return cb_onTrackingMapRecordingStateChanged_Z;
		}

		static void n_OnTrackingMapRecordingStateChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTrackingMapRecordingStateChanged (p0);
		}

		IntPtr id_onTrackingMapRecordingStateChanged_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/interface[@name='TrackingMapRecorderEventListener']/method[@name='onTrackingMapRecordingUpdate' and count(parameter)=1 and parameter[1][@type='com.belledex.common.tracking.RecognizedTarget']]"
		private static Delegate cb_onTrackingMapRecordingUpdate_Lcom_belledex_common_tracking_RecognizedTarget_;
		private static Delegate GetOnTrackingMapRecordingUpdate_Lcom_belledex_common_tracking_RecognizedTarget_Handler ()
		{
			if (cb_onTrackingMapRecordingUpdate_Lcom_belledex_common_tracking_RecognizedTarget_ == null)
				cb_onTrackingMapRecordingUpdate_Lcom_belledex_common_tracking_RecognizedTarget_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTrackingMapRecordingUpdate_Lcom_belledex_common_tracking_RecognizedTarget_);
			return cb_onTrackingMapRecordingUpdate_Lcom_belledex_common_tracking_RecognizedTarget_;
		}

		/// <summary>
		/// The RecognizedTarget handle is wrapped as a managed RecognizedTarget without taking
		/// ownership before the listener is called.
		/// </summary>
		static void n_OnTrackingMapRecordingUpdate_Lcom_belledex_common_tracking_RecognizedTarget_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Belledex.Common.Tracking.RecognizedTarget p0 = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.RecognizedTarget> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTrackingMapRecordingUpdate (p0);
		}

		IntPtr id_onTrackingMapRecordingUpdate_Lcom_belledex_common_tracking_RecognizedTarget_;

	}
}
