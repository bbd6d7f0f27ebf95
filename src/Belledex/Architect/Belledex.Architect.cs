using System;
using System.Text;

using Android.Runtime;
using Android.Views;
using Android.Graphics;
using Android.Locations;
using Android.Widget;

using Java.Nio;
using Java.IO;

namespace Belledex.Architect
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']"
	public partial class ArchitectView : global::Android.Widget.FrameLayout, global::Com.Belledex.Common.Jni.Internal.INativeBinding {

#pragma warning disable 0169
		static void n_SetLocation_DDD (IntPtr jnienv, IntPtr native__this, double lat, double lon, double accuracy)
		{
			// DoNotTransfer is used because the JNI reference belongs to the calling frame. This
			// peer must not take ownership of it or release it.
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLocation (lat, lon, accuracy);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='setLocation' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register ("setLocation", "(DDD)V", "GetSetLocation_DDDHandler")]
		public virtual unsafe void SetLocation (double lat, double lon, double accuracy)
		{
			// IntPtr.Zero marks a method ID not yet looked up. It is resolved once against
			// class_ref and reused for every later call.
			if (id_setLocation_DDD == IntPtr.Zero)
				id_setLocation_DDD = JNIEnv.GetMethodID (class_ref, "setLocation", "(DDD)V");
			// The argument order must match the JNI signature "(DDD)V": latitude, longitude,
			// accuracy.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (lat);
			__args [1] = new JValue (lon);
			__args [2] = new JValue (accuracy);
			// A managed subclass gets a nonvirtual call bound to ThresholdClass, so a C# override
			// that calls base reaches the Java method and does not loop back into itself through
			// Java dispatch. Only an exact ArchitectView uses the cached virtual method ID.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setLocation_DDD, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocation", "(DDD)V"), __args);
		}

#pragma warning disable 0169
		static Delegate GetSetLocation_DDDFHandler ()
		{
			// The delegate is cached in a static field, so it is created once and stays reachable
			// while Java can still call it.
			if (cb_setLocation_DDDF == null)
				cb_setLocation_DDDF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, double, float>) n_SetLocation_DDDF);
			return cb_setLocation_DDDF;
		}

		static void n_SetLocation_DDDF (IntPtr jnienv, IntPtr native__this, double lat, double lon, double alt, float accuracy)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLocation (lat, lon, alt, accuracy);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='setLocation' and count(parameter)=4 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='float']]"
		[Register ("setLocation", "(DDDF)V", "GetSetLocation_DDDFHandler")]
		public virtual unsafe void SetLocation (double lat, double lon, double alt, float accuracy)
		{
			if (id_setLocation_DDDF == IntPtr.Zero)
				id_setLocation_DDDF = JNIEnv.GetMethodID (class_ref, "setLocation", "(DDDF)V");
			// The order must match "(DDDF)V". The fourth slot holds a float, not a double, so
			// accuracy must stay a float to fit the signature.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (lat);
			__args [1] = new JValue (lon);
			__args [2] = new JValue (alt);
			__args [3] = new JValue (accuracy);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setLocation_DDDF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocation", "(DDDF)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate that Java uses to reach the managed unregister method.
		/// </summary>
		static Delegate GetUnregisterSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_Handler ()
		{
			if (cb_unregisterSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_ == null)
				cb_unregisterSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_);
			return cb_unregisterSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_;
		}

		static void n_UnregisterSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sensorAccuracyChangeListener)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle may be null, and the nullable result is passed through
			// unchanged.
			global::Belledex.Architect.ArchitectView.ISensorAccuracyChangeListener? sensorAccuracyChangeListener = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView.ISensorAccuracyChangeListener> (native_sensorAccuracyChangeListener, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterSensorAccuracyChangeListener (sensorAccuracyChangeListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='unregisterSensorAccuracyChangeListener' and count(parameter)=1 and parameter[1][@type='com.belledex.architect.ArchitectView.SensorAccuracyChangeListener']]"
		[Register ("unregisterSensorAccuracyChangeListener", "(Lcom/belledex/architect/ArchitectView$SensorAccuracyChangeListener;)V", "GetUnregisterSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_Handler")]
		public virtual unsafe void UnregisterSensorAccuracyChangeListener (global::Belledex.Architect.ArchitectView.ISensorAccuracyChangeListener? sensorAccuracyChangeListener)
		{
			// The signature string names the nested Java interface with '$'. It must match the
			// Java declaration exactly, or the lookup fails.
			if (id_unregisterSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_ == IntPtr.Zero)
				id_unregisterSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_ = JNIEnv.GetMethodID (class_ref, "unregisterSensorAccuracyChangeListener", "(Lcom/belledex/architect/ArchitectView$SensorAccuracyChangeListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (sensorAccuracyChangeListener);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_unregisterSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregisterSensorAccuracyChangeListener", "(Lcom/belledex/architect/ArchitectView$SensorAccuracyChangeListener;)V"), __args);
		}

		public event EventHandler<global::Belledex.Architect.ArchitectJavaScriptInterfaceEventArgs> ArchitectJavaScriptInterface {
			add {
				// The implementor is created once and registered with
				// AddArchitectJavaScriptInterfaceListener. It is held through a weak reference
				// field, so later subscriptions attach to the same Java listener.
				global::Java.Interop.EventHelper.AddEventHandler<global::Belledex.Architect.IArchitectJavaScriptInterfaceListener, global::Belledex.Architect.IArchitectJavaScriptInterfaceListenerImplementor>(
						ref weak_implementor_AddArchitectJavaScriptInterfaceListener,
						__CreateIArchitectJavaScriptInterfaceListenerImplementor,
						AddArchitectJavaScriptInterfaceListener,
						__h => __h.Handler += value);
			}
			remove {
				// The Java-side listener is removed only once __IsEmpty reports that no handlers
				// are left on the shared implementor. Until then, removing one handler just
				// detaches it from the implementor.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Belledex.Architect.IArchitectJavaScriptInterfaceListener, global::Belledex.Architect.IArchitectJavaScriptInterfaceListenerImplementor>(
						ref weak_implementor_AddArchitectJavaScriptInterfaceListener,
						global::Belledex.Architect.IArchitectJavaScriptInterfaceListenerImplementor.__IsEmpty,
						__v => RemoveArchitectJavaScriptInterfaceListener (__v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// The view itself becomes the sender for raised events.
		/// </summary>
		global::Belledex.Architect.IArchitectJavaScriptInterfaceListenerImplementor? __CreateIArchitectJavaScriptInterfaceListenerImplementor ()
		{
			return new global::Belledex.Architect.IArchitectJavaScriptInterfaceListenerImplementor (this);
		}

		public event EventHandler CameraOpen {
			add {
				// The first subscriber to any of the three camera events creates the implementor
				// and passes it to SetCameraLifecycleListener. Later subscribers reuse that
				// implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListener, global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListenerImplementor>(
						ref weak_implementor_SetCameraLifecycleListener,
						__CreateICameraLifecycleListenerImplementor,
						SetCameraLifecycleListener,
						__h => __h.OnCameraOpenHandler += value);
			}
			remove {
				// CameraOpen, CameraOpenAbort and CameraReleased share one implementor through
				// weak_implementor_SetCameraLifecycleListener. Clearing the listener with null
				// happens only when the implementor reports empty across its handlers.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListener, global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListenerImplementor>(
						ref weak_implementor_SetCameraLifecycleListener,
						global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListenerImplementor.__IsEmpty,
						__v => SetCameraLifecycleListener (null),
						__h => __h.OnCameraOpenHandler -= value);
			}
		}

		public event EventHandler CameraOpenAbort {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListener, global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListenerImplementor>(
						ref weak_implementor_SetCameraLifecycleListener,
						__CreateICameraLifecycleListenerImplementor,
						SetCameraLifecycleListener,
						__h => __h.OnCameraOpenAbortHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListener, global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListenerImplementor>(
						ref weak_implementor_SetCameraLifecycleListener,
						global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListenerImplementor.__IsEmpty,
						__v => SetCameraLifecycleListener (null),
						__h => __h.OnCameraOpenAbortHandler -= value);
			}
		}

		public event EventHandler CameraReleased {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListener, global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListenerImplementor>(
						ref weak_implementor_SetCameraLifecycleListener,
						__CreateICameraLifecycleListenerImplementor,
						SetCameraLifecycleListener,
						__h => __h.OnCameraReleasedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListener, global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListenerImplementor>(
						ref weak_implementor_SetCameraLifecycleListener,
						global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListenerImplementor.__IsEmpty,
						__v => SetCameraLifecycleListener (null),
						__h => __h.OnCameraReleasedHandler -= value);
			}
		}

		/// <summary>
		/// The view itself is the sender for all three camera events.
		/// </summary>
		global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListenerImplementor? __CreateICameraLifecycleListenerImplementor ()
		{
			return new global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListenerImplementor (this);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView.ArchitectInitializeException']"
		[global::Android.Runtime.Register ("com/belledex/architect/ArchitectView$ArchitectInitializeException", DoNotGenerateAcw=true)]
		public abstract class ArchitectInitializeException : global::Java.Lang.RuntimeException {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The class handle is looked up on first use and cached in java_class_handle
					// through the ref argument.
					return JNIEnv.FindClass ("com/belledex/architect/ArchitectView$ArchitectInitializeException", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual calls from subclasses bind to this class. ThresholdType identifies the
			/// exact managed type that uses virtual dispatch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (ArchitectInitializeException); }
			}

			/// <summary>
			/// Used to wrap an existing Java instance. Ownership of the reference follows transfer.
			/// </summary>
			protected ArchitectInitializeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Ljava_lang_Exception_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView.ArchitectInitializeException']/constructor[@name='ArchitectView.ArchitectInitializeException' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[Register (".ctor", "(Ljava/lang/Exception;)V", "")]
			public unsafe ArchitectInitializeException (global::Java.Lang.Exception e)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor is given no handle. A non-zero Handle here means a Java
				// instance is already bound to this peer, and creating a second one would replace
				// it.
				if (Handle != IntPtr.Zero)
					return;
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (e);
				// A managed subclass needs its own Java peer type, so the instance is created from
				// GetType() by signature, not from the cached ArchitectInitializeException
				// constructor ID.
				if (GetType () != typeof (ArchitectInitializeException)) {
					// Creation has two phases. The handle is bound before the Java constructor
					// body runs, so a callback made during construction can find this managed
					// peer.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Exception;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Exception;)V", __args);
					return;
				}

				// Reached only for an exact ArchitectInitializeException. The constructor ID is
				// cached after the first lookup.
				if (id_ctor_Ljava_lang_Exception_ == IntPtr.Zero)
					id_ctor_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Exception;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Exception_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Exception_, __args);
			}

			/// <summary>
			/// Resolved once on first use of the string constructor and shared by all instances.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView.ArchitectInitializeException']/constructor[@name='ArchitectView.ArchitectInitializeException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe ArchitectInitializeException (string? msg)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				// The Java string is a local reference, released in finally so it is freed even
				// when instance creation throws.
				IntPtr native_msg = JNIEnv.NewString (msg);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_msg);
					if (GetType () != typeof (ArchitectInitializeException)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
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
					JNIEnv.DeleteLocalRef (native_msg);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView.ArchitectInitializeException']"
		[global::Android.Runtime.Register ("com/belledex/architect/ArchitectView$ArchitectInitializeException", DoNotGenerateAcw=true)]
		internal class ArchitectInitializeExceptionInvoker : global::Belledex.Architect.ArchitectView.ArchitectInitializeException {

			/// <summary>
			/// A concrete type for wrapping Java instances of the abstract exception. It keeps the
			/// base ThresholdClass.
			/// </summary>
			public ArchitectInitializeExceptionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Returns its own type, so calls on a wrapped instance take the virtual path.
			/// </summary>
			protected override System.Type ThresholdType {
				get { return typeof (ArchitectInitializeExceptionInvoker); }
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.architect']/interface[@name='ArchitectView.ArchitectUrlListener']"
		[Register ("com/belledex/architect/ArchitectView$ArchitectUrlListener", DoNotGenerateAcw=true)]
		internal class IArchitectUrlListenerInvoker : global::Java.Lang.Object, IArchitectUrlListener {

			/// <summary>
			/// The interface class is looked up once, at type initialization, and is used only to
			/// validate incoming handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/belledex/architect/ArchitectView$ArchitectUrlListener");
			IntPtr class_ref;

			/// <summary>
			/// Returns an existing managed peer for the handle, or a new wrapper, with ownership
			/// following transfer.
			/// </summary>
			public static global::Belledex.Architect.ArchitectView.IArchitectUrlListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView.IArchitectUrlListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				              JNIEnv.GetClassNameFromInstance (handle), "com.belledex.architect.ArchitectView.ArchitectUrlListener"));
				return handle;
			}

			/// <summary>
			/// The global class reference is released before base disposal and set to zero, so a
			/// second Dispose does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs inside the base-constructor argument. A handle that does not implement
			/// the Java listener interface throws InvalidCastException before any peer is bound to
			/// it.
			/// </summary>
			public IArchitectUrlListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The object's runtime class is promoted to a global reference, because a local
				// reference is invalid once this JNI frame returns. The local reference is then
				// released.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override System.Type ThresholdType {
				get { return typeof (IArchitectUrlListenerInvoker); }
			}

			/// <summary>
			/// Nonvirtual calls are bound to the wrapped object's runtime class, not to the
			/// interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			static Delegate cb_urlWasInvoked_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetUrlWasInvoked_Ljava_lang_String_Handler ()
			{
				if (cb_urlWasInvoked_Ljava_lang_String_ == null)
					cb_urlWasInvoked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_UrlWasInvoked_Ljava_lang_String_);
				return cb_urlWasInvoked_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls this for an invoked URL. Its bool result is returned to Java as the
			/// callback's result.
			/// </summary>
			static bool n_UrlWasInvoked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Belledex.Architect.ArchitectView.IArchitectUrlListener __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView.IArchitectUrlListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				return __this.UrlWasInvoked (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// This method ID is per instance, not static, because it is looked up against
			/// class_ref. class_ref is the runtime class of each wrapped object and can differ
			/// between instances.
			/// </summary>
			IntPtr id_urlWasInvoked_Ljava_lang_String_;
			public unsafe bool UrlWasInvoked (string? p0)
			{
				if (id_urlWasInvoked_Ljava_lang_String_ == IntPtr.Zero)
					id_urlWasInvoked_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "urlWasInvoked", "(Ljava/lang/String;)Z");
				// The local string reference is released after the call returns. The Java method
				// does not keep the reference passed here.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The Java result is returned as is. This invoker adds no handled default of its
				// own.
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_urlWasInvoked_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

		}

		/// <summary>
		/// Carries the invoked URL to handlers. Handled is writable so that a handler can report
		/// back.
		/// </summary>
		public class ArchitectUrlEventArgs : global::System.EventArgs {
			public ArchitectUrlEventArgs (bool handled, string? p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}

			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			string? p0;
			/// <summary>
			/// Read-only, so a handler cannot change the URL that other handlers see.
			/// </summary>
			public string? P0 {
				get { return p0; }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.architect']/interface[@name='ArchitectView.ArchitectUrlListener']"
		[global::Android.Runtime.Register ("mono/com/belledex/architect/ArchitectView_ArchitectUrlListenerImplementor")]
		internal sealed class IArchitectUrlListenerImplementor : global::Java.Lang.Object, IArchitectUrlListener {

			object sender;

			/// <summary>
			/// Creates the Java-side implementor instance and then binds this peer to it. sender
			/// becomes the sender of every raised event.
			/// </summary>
			public IArchitectUrlListenerImplementor (object sender) : base (
					JNIEnv.StartCreateInstance ("mono/com/belledex/architect/ArchitectView_ArchitectUrlListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public bool UrlWasInvoked (string? p0)
			{
				var __h = Handler;
				// With no subscribers, false is returned, which leaves the URL unhandled.
				if (__h == null)
					return false;

				// Handled starts as true, so the URL counts as handled unless a handler sets it to
				// false. With several handlers, the last one to write the flag decides.
				var __e = new global::Belledex.Architect.ArchitectView.ArchitectUrlEventArgs (true, p0);
				__h (sender, __e);

				return __e.Handled;
			}
			public EventHandler<global::Belledex.Architect.ArchitectView.ArchitectUrlEventArgs>? Handler;

			/// <summary>
			/// Used by event removal to decide when to unregister the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IArchitectUrlListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.architect']/interface[@name='ArchitectView.ArchitectWorldLoadedListener']"
		[Register ("com/belledex/architect/ArchitectView$ArchitectWorldLoadedListener", DoNotGenerateAcw=true)]
		internal class IArchitectWorldLoadedListenerInvoker : global::Java.Lang.Object, IArchitectWorldLoadedListener {

			static IntPtr java_class_ref = JNIEnv.FindClass ("com/belledex/architect/ArchitectView$ArchitectWorldLoadedListener");
			IntPtr class_ref;

			public static global::Belledex.Architect.ArchitectView.IArchitectWorldLoadedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView.IArchitectWorldLoadedListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				              JNIEnv.GetClassNameFromInstance (handle), "com.belledex.architect.ArchitectView.ArchitectWorldLoadedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IArchitectWorldLoadedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override System.Type ThresholdType {
				get { return typeof (IArchitectWorldLoadedListenerInvoker); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			static Delegate cb_worldLoadFailed_ILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetWorldLoadFailed_ILjava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_worldLoadFailed_ILjava_lang_String_Ljava_lang_String_ == null)
					cb_worldLoadFailed_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_WorldLoadFailed_ILjava_lang_String_Ljava_lang_String_);
				return cb_worldLoadFailed_ILjava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Both strings come from Java. The int p0 arrives as is.
			/// </summary>
			static void n_WorldLoadFailed_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Belledex.Architect.ArchitectView.IArchitectWorldLoadedListener __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView.IArchitectWorldLoadedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
				string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
				__this.WorldLoadFailed (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per instance for the same reason as the other invoker: the ID is resolved against
			/// this object's own runtime class.
			/// </summary>
			IntPtr id_worldLoadFailed_ILjava_lang_String_Ljava_lang_String_;
			public unsafe void WorldLoadFailed (int p0, string? p1, string? p2)
			{
				if (id_worldLoadFailed_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_worldLoadFailed_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "worldLoadFailed", "(ILjava/lang/String;Ljava/lang/String;)V");
				// Both strings are local references, released once worldLoadFailed returns. The
				// int p0 is passed unchanged.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallVoidMethod (Handle, id_worldLoadFailed_ILjava_lang_String_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}

			static Delegate cb_worldWasLoaded_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetWorldWasLoaded_Ljava_lang_String_Handler ()
			{
				if (cb_worldWasLoaded_Ljava_lang_String_ == null)
					cb_worldWasLoaded_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WorldWasLoaded_Ljava_lang_String_);
				return cb_worldWasLoaded_Ljava_lang_String_;
			}

			static void n_WorldWasLoaded_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Belledex.Architect.ArchitectView.IArchitectWorldLoadedListener __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView.IArchitectWorldLoadedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.WorldWasLoaded (p0);
			}
#pragma warning restore 0169

			IntPtr id_worldWasLoaded_Ljava_lang_String_;
			public unsafe void WorldWasLoaded (string? p0)
			{
				if (id_worldWasLoaded_Ljava_lang_String_ == IntPtr.Zero)
					id_worldWasLoaded_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "worldWasLoaded", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_worldWasLoaded_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}
	}
}
