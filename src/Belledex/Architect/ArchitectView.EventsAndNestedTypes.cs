/*
 * Binds the Java view class to managed code in both directions. Each Java method gets a managed
 * member that looks up its JNI method ID once and then calls Java. Overridable members also get a
 * static n_ callback and a getter that caches the delegate Java uses to reach that member on a
 * managed subclass. Static members call the Java class directly and skip the subclass check. The
 * events turn listener registration into managed subscriptions through implementor objects held by
 * weak reference, one per registration method, and the nested types wrap a Java exception and each
 * Java listener interface.
 */
using System;
using System.Text;

using Android.Runtime;
using Android.Locations;
using Android.Widget;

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
			// SetLocation is virtual, so when Java calls setLocation(48.2, 16.4, 5.0) on a
			// subclass peer, the managed override receives those three doubles unchanged. No
			// conversion is needed because JNI doubles and C# doubles match.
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
			// Routes to the four-argument overload. The Java float arrives as a C# float and is
			// passed on without widening, so a subclass override sees the same precision Java
			// sent.
			__this.SetLocation (lat, lon, alt, accuracy);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='setLocation' and count(parameter)=4 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='float']]"
		[Register ("setLocation", "(DDDF)V", "GetSetLocation_DDDFHandler")]
		public virtual unsafe void SetLocation (double lat, double lon, double alt, float accuracy)
		{
			// Cached separately from the three-argument ID, because "(DDDF)V" names a different
			// Java method even though the name is the same.
			if (id_setLocation_DDDF == IntPtr.Zero)
				id_setLocation_DDDF = JNIEnv.GetMethodID (class_ref, "setLocation", "(DDDF)V");
			// The order must match "(DDDF)V". The fourth slot holds a float, not a double, so
			// accuracy must stay a float to fit the signature.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (lat);
			__args [1] = new JValue (lon);
			__args [2] = new JValue (alt);
			__args [3] = new JValue (accuracy);
			// Same dispatch rule as the three-argument overload. The nonvirtual branch looks up
			// its method ID on every call rather than caching it.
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
			// The listener, possibly null, goes on to the virtual method unchanged, so an override
			// sees exactly what Java passed.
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
			// One slot, holding the listener's Java handle in the form the nested-interface
			// signature expects.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (sensorAccuracyChangeListener);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_unregisterSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregisterSensorAccuracyChangeListener", "(Lcom/belledex/architect/ArchitectView$SensorAccuracyChangeListener;)V"), __args);
		}

		/// <summary>
		/// Handlers receive ArchitectJavaScriptInterfaceEventArgs from the shared implementor, with
		/// this view as sender. Program reads the received object from P0.
		/// </summary>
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

		/// <summary>
		/// Shares weak_implementor_SetCameraLifecycleListener with CameraOpen and CameraReleased.
		/// Subscribing here after CameraOpen reuses that implementor and only adds to
		/// OnCameraOpenAbortHandler, so SetCameraLifecycleListener is not called a second time.
		/// </summary>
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

		/// <summary>
		/// The third event on the shared camera implementor. Its add and remove differ from
		/// CameraOpen only in touching OnCameraReleasedHandler.
		/// </summary>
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

		/// <summary>
		/// Null until the first ArchitectUrl subscription. It holds the URL implementor weakly, so
		/// this field alone does not keep the implementor alive.
		/// </summary>
		WeakReference? weak_implementor_RegisterUrlListener;

		/// <summary>
		/// Code that subscribes to ArchitectUrl, as Program does, gets an obsolete-member warning
		/// when it is built.
		/// </summary>
		[Obsolete ("deprecated")]
		public event EventHandler<global::Belledex.Architect.ArchitectView.ArchitectUrlEventArgs> ArchitectUrl {
			add {
				// The first subscriber creates the implementor and passes it to
				// RegisterUrlListener. Later subscribers only add their delegate to its Handler
				// field.
				global::Java.Interop.EventHelper.AddEventHandler<global::Belledex.Architect.ArchitectView.IArchitectUrlListener, global::Belledex.Architect.ArchitectView.IArchitectUrlListenerImplementor>(
						ref weak_implementor_RegisterUrlListener,
						__CreateIArchitectUrlListenerImplementor,
						RegisterUrlListener,
						__h => __h.Handler += value);
			}
			remove {
				// When the last handler is removed, RegisterUrlListener is called with null. This
				// event has no separate unregister call, unlike the JavaScript interface event,
				// which removes its exact listener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Belledex.Architect.ArchitectView.IArchitectUrlListener, global::Belledex.Architect.ArchitectView.IArchitectUrlListenerImplementor>(
						ref weak_implementor_RegisterUrlListener,
						global::Belledex.Architect.ArchitectView.IArchitectUrlListenerImplementor.__IsEmpty,
						__v => RegisterUrlListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// The implementor keeps this view as sender, so ArchitectUrl handlers receive the view as
		/// their first argument.
		/// </summary>
		global::Belledex.Architect.ArchitectView.IArchitectUrlListenerImplementor? __CreateIArchitectUrlListenerImplementor ()
		{
			return new global::Belledex.Architect.ArchitectView.IArchitectUrlListenerImplementor (this);
		}

		/// <summary>
		/// The Register attribute on NativePtr names this getter as its connector. It supplies the
		/// cached delegate through which Java's getNativePtr reaches n_GetNativePtr on a subclass
		/// peer.
		/// </summary>
		static Delegate GetGetNativePtrHandler ()
		{
			if (cb_getNativePtr == null)
				cb_getNativePtr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativePtr);
			return cb_getNativePtr;
		}

		static long n_GetNativePtr (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The long passes back to Java unchanged, because the JNI "J" type and C# long are
			// both 64-bit signed integers.
			return __this.NativePtr;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='getNativePtr' and count(parameter)=0]"
		public virtual unsafe long NativePtr {
			[Register ("getNativePtr", "()J", "GetGetNativePtrHandler")]
			get {
				// Cached in id_getNativePtr after the first read. "()J" is a no-argument method
				// returning a Java long.
				if (id_getNativePtr == IntPtr.Zero)
					id_getNativePtr = JNIEnv.GetMethodID (class_ref, "getNativePtr", "()J");
				// An exact ArchitectView reads through the cached ID virtually. A subclass reads
				// nonvirtually on ThresholdClass, with a fresh ID lookup each time.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getNativePtr);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNativePtr", "()J"));
			}
		}

		/// <summary>
		/// Connector for CreateNative. The delegate is built on the first request and then reused
		/// for every later one.
		/// </summary>
		static Delegate GetCreateNativeHandler ()
		{
			if (cb_createNative == null)
				cb_createNative = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CreateNative);
			return cb_createNative;
		}

		static void n_CreateNative (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual CreateNative, so a managed override runs when Java calls
			// createNative on a subclass peer.
			__this.CreateNative ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='createNative' and count(parameter)=0]"
		[Register ("createNative", "()V", "GetCreateNativeHandler")]
		public virtual unsafe void CreateNative ()
		{
			// The method takes no arguments, so no JValue array is built and only the method ID is
			// needed.
			if (id_createNative == IntPtr.Zero)
				id_createNative = JNIEnv.GetMethodID (class_ref, "createNative", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_createNative);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createNative", "()V"));
		}

		static Delegate GetDestroyNativeHandler ()
		{
			if (cb_destroyNative == null)
				cb_destroyNative = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DestroyNative);
			return cb_destroyNative;
		}

		static void n_DestroyNative (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Mirrors n_CreateNative for destroyNative. The managed peer is found from Java's this
			// reference without taking ownership of it.
			__this.DestroyNative ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='destroyNative' and count(parameter)=0]"
		[Register ("destroyNative", "()V", "GetDestroyNativeHandler")]
		public virtual unsafe void DestroyNative ()
		{
			// Resolved once under its own static ID, then called with the same virtual or
			// nonvirtual choice as CreateNative.
			if (id_destroyNative == IntPtr.Zero)
				id_destroyNative = JNIEnv.GetMethodID (class_ref, "destroyNative", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_destroyNative);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroyNative", "()V"));
		}

		static Delegate GetAddArchitectJavaScriptInterfaceListener_Lcom_belledex_architect_ArchitectJavaScriptInterfaceListener_Handler ()
		{
			// Connector for AddArchitectJavaScriptInterfaceListener, created on first use and
			// reused like the others.
			if (cb_addArchitectJavaScriptInterfaceListener_Lcom_belledex_architect_ArchitectJavaScriptInterfaceListener_ == null)
				cb_addArchitectJavaScriptInterfaceListener_Lcom_belledex_architect_ArchitectJavaScriptInterfaceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddArchitectJavaScriptInterfaceListener_Lcom_belledex_architect_ArchitectJavaScriptInterfaceListener_);
			return cb_addArchitectJavaScriptInterfaceListener_Lcom_belledex_architect_ArchitectJavaScriptInterfaceListener_;
		}

		static void n_AddArchitectJavaScriptInterfaceListener_Lcom_belledex_architect_ArchitectJavaScriptInterfaceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_architectJavaScriptInterfaceListener)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The null-forgiving operator only silences nullable warnings. A zero listener handle
			// would still arrive here as null.
			global::Belledex.Architect.IArchitectJavaScriptInterfaceListener architectJavaScriptInterfaceListener = global::Java.Lang.Object.GetObject<global::Belledex.Architect.IArchitectJavaScriptInterfaceListener> (native_architectJavaScriptInterfaceListener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddArchitectJavaScriptInterfaceListener (architectJavaScriptInterfaceListener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='addArchitectJavaScriptInterfaceListener' and count(parameter)=1]"
		[Register ("addArchitectJavaScriptInterfaceListener", "(Lcom/belledex/architect/ArchitectJavaScriptInterfaceListener;)V", "GetAddArchitectJavaScriptInterfaceListener_Lcom_belledex_architect_ArchitectJavaScriptInterfaceListener_Handler")]
		public virtual unsafe void AddArchitectJavaScriptInterfaceListener (global::Belledex.Architect.IArchitectJavaScriptInterfaceListener architectJavaScriptInterfaceListener)
		{
			// The ArchitectJavaScriptInterface event calls this with its shared implementor on
			// first subscription. The method ID is cached on the first call from any source.
			if (id_addArchitectJavaScriptInterfaceListener_Lcom_belledex_architect_ArchitectJavaScriptInterfaceListener_ == IntPtr.Zero)
				id_addArchitectJavaScriptInterfaceListener_Lcom_belledex_architect_ArchitectJavaScriptInterfaceListener_ = JNIEnv.GetMethodID (class_ref, "addArchitectJavaScriptInterfaceListener", "(Lcom/belledex/architect/ArchitectJavaScriptInterfaceListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener is passed by its Java handle in the single slot the signature declares.
			__args [0] = new JValue (architectJavaScriptInterfaceListener);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addArchitectJavaScriptInterfaceListener_Lcom_belledex_architect_ArchitectJavaScriptInterfaceListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addArchitectJavaScriptInterfaceListener", "(Lcom/belledex/architect/ArchitectJavaScriptInterfaceListener;)V"), __args);
		}

		/// <summary>
		/// Connector for CallJavascript, letting Java reach a managed override of it.
		/// </summary>
		static Delegate GetCallJavascript_Ljava_lang_String_Handler ()
		{
			if (cb_callJavascript_Ljava_lang_String_ == null)
				cb_callJavascript_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CallJavascript_Ljava_lang_String_);
			return cb_callJavascript_Ljava_lang_String_;
		}

		static void n_CallJavascript_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_js)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The script text is copied out of Java's string. The argument reference stays owned
			// by the Java caller.
			string js = JNIEnv.GetString (native_js, JniHandleOwnership.DoNotTransfer)!;
			__this.CallJavascript (js);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='callJavascript' and count(parameter)=1]"
		[Register ("callJavascript", "(Ljava/lang/String;)V", "GetCallJavascript_Ljava_lang_String_Handler")]
		public virtual unsafe void CallJavascript (string js)
		{
			// Resolved once, then reused. Program's call with a one-line script takes the virtual
			// path, because its view is an exact ArchitectView.
			if (id_callJavascript_Ljava_lang_String_ == IntPtr.Zero)
				id_callJavascript_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "callJavascript", "(Ljava/lang/String;)V");
			// The whole script crosses as one Java string local reference. The finally block
			// deletes it even if the Java call throws.
			IntPtr native_js = JNIEnv.NewString (js);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_js);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_callJavascript_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "callJavascript", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_js);
			}
		}

		/// <summary>
		/// Holds the connector delegate for setCameraFocusMode once it is first requested.
		/// </summary>
		static Delegate cb_setCameraFocusMode_Lcom_belledex_common_camera_CameraSettings_CameraFocusMode_;
		static Delegate GetSetCameraFocusMode_Lcom_belledex_common_camera_CameraSettings_CameraFocusMode_Handler ()
		{
			if (cb_setCameraFocusMode_Lcom_belledex_common_camera_CameraSettings_CameraFocusMode_ == null)
				cb_setCameraFocusMode_Lcom_belledex_common_camera_CameraSettings_CameraFocusMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCameraFocusMode_Lcom_belledex_common_camera_CameraSettings_CameraFocusMode_);
			return cb_setCameraFocusMode_Lcom_belledex_common_camera_CameraSettings_CameraFocusMode_;
		}

		static void n_SetCameraFocusMode_Lcom_belledex_common_camera_CameraSettings_CameraFocusMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraFocusMode)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The focus mode arrives as a Java object reference, not an int, and is mapped to its
			// managed peer before the virtual call.
			global::Belledex.Common.Camera.CameraSettings.CameraFocusMode cameraFocusMode = global::Java.Lang.Object.GetObject<global::Belledex.Common.Camera.CameraSettings.CameraFocusMode> (native_cameraFocusMode, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCameraFocusMode (cameraFocusMode);
		}

		/// <summary>
		/// Zero until the first SetCameraFocusMode call. The signature names the nested Java type
		/// with '$'.
		/// </summary>
		static IntPtr id_setCameraFocusMode_Lcom_belledex_common_camera_CameraSettings_CameraFocusMode_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='setCameraFocusMode' and count(parameter)=1]"
		[Register ("setCameraFocusMode", "(Lcom/belledex/common/camera/CameraSettings$CameraFocusMode;)V", "GetSetCameraFocusMode_Lcom_belledex_common_camera_CameraSettings_CameraFocusMode_Handler")]
		public virtual unsafe void SetCameraFocusMode (global::Belledex.Common.Camera.CameraSettings.CameraFocusMode cameraFocusMode)
		{
			if (id_setCameraFocusMode_Lcom_belledex_common_camera_CameraSettings_CameraFocusMode_ == IntPtr.Zero)
				id_setCameraFocusMode_Lcom_belledex_common_camera_CameraSettings_CameraFocusMode_ = JNIEnv.GetMethodID (class_ref, "setCameraFocusMode", "(Lcom/belledex/common/camera/CameraSettings$CameraFocusMode;)V");
			JValue* __args = stackalloc JValue [1];
			// The focus mode object is passed by its Java handle, so Java receives the same object
			// the caller holds.
			__args [0] = new JValue (cameraFocusMode);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setCameraFocusMode_Lcom_belledex_common_camera_CameraSettings_CameraFocusMode_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCameraFocusMode", "(Lcom/belledex/common/camera/CameraSettings$CameraFocusMode;)V"), __args);
		}

		static Delegate GetGetAvailableCameraFocusModesHandler ()
		{
			// Connector for AvailableCameraFocusModes, used when Java reads the set from a managed
			// subclass.
			if (cb_getAvailableCameraFocusModes == null)
				cb_getAvailableCameraFocusModes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvailableCameraFocusModes);
			return cb_getAvailableCameraFocusModes;
		}

		static IntPtr n_GetAvailableCameraFocusModes (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed collection into a Java set local reference, which
			// becomes the Java method's return value.
			return global::Android.Runtime.JavaSet<global::Belledex.Common.Camera.CameraSettings.CameraFocusMode>.ToLocalJniHandle (__this.AvailableCameraFocusModes);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='getAvailableCameraFocusModes' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Belledex.Common.Camera.CameraSettings.CameraFocusMode> AvailableCameraFocusModes {
			[Register ("getAvailableCameraFocusModes", "()Ljava/util/Set;", "GetGetAvailableCameraFocusModesHandler")]
			get {
				if (id_getAvailableCameraFocusModes == IntPtr.Zero)
					id_getAvailableCameraFocusModes = JNIEnv.GetMethodID (class_ref, "getAvailableCameraFocusModes", "()Ljava/util/Set;");
				// FromJniHandle wraps the returned java.util.Set as an ICollection and, under
				// TransferLocalRef, takes over the local reference. The result is declared
				// non-null.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaSet<global::Belledex.Common.Camera.CameraSettings.CameraFocusMode>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAvailableCameraFocusModes), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Android.Runtime.JavaSet<global::Belledex.Common.Camera.CameraSettings.CameraFocusMode>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvailableCameraFocusModes", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate GetGetAvailableCameraPositionsHandler ()
		{
			if (cb_getAvailableCameraPositions == null)
				cb_getAvailableCameraPositions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvailableCameraPositions);
			return cb_getAvailableCameraPositions;
		}

		static IntPtr n_GetAvailableCameraPositions (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as the focus-mode set, with CameraPosition elements.
			return global::Android.Runtime.JavaSet<global::Belledex.Common.Camera.CameraSettings.CameraPosition>.ToLocalJniHandle (__this.AvailableCameraPositions);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='getAvailableCameraPositions' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Belledex.Common.Camera.CameraSettings.CameraPosition> AvailableCameraPositions {
			[Register ("getAvailableCameraPositions", "()Ljava/util/Set;", "GetGetAvailableCameraPositionsHandler")]
			get {
				if (id_getAvailableCameraPositions == IntPtr.Zero)
					id_getAvailableCameraPositions = JNIEnv.GetMethodID (class_ref, "getAvailableCameraPositions", "()Ljava/util/Set;");
				// Mirrors AvailableCameraFocusModes: a cached ID for the exact type, a per-call
				// lookup for subclasses, and the returned set wrapped as a collection.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaSet<global::Belledex.Common.Camera.CameraSettings.CameraPosition>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAvailableCameraPositions), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Android.Runtime.JavaSet<global::Belledex.Common.Camera.CameraSettings.CameraPosition>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvailableCameraPositions", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate GetCaptureScreen_ILcom_belledex_architect_ArchitectView_CaptureScreenCallback_Handler ()
		{
			// The delegate adds an int and an IntPtr after the JNI environment and this reference,
			// matching the Java method's int and callback parameters.
			if (cb_captureScreen_ILcom_belledex_architect_ArchitectView_CaptureScreenCallback_ == null)
				cb_captureScreen_ILcom_belledex_architect_ArchitectView_CaptureScreenCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_CaptureScreen_ILcom_belledex_architect_ArchitectView_CaptureScreenCallback_);
			return cb_captureScreen_ILcom_belledex_architect_ArchitectView_CaptureScreenCallback_;
		}

		static void n_CaptureScreen_ILcom_belledex_architect_ArchitectView_CaptureScreenCallback_ (IntPtr jnienv, IntPtr native__this, int captureMode, IntPtr native_callback)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The callback is mapped to its managed peer. ICaptureScreenCallback's Register
			// attribute names ICaptureScreenCallbackInvoker as the wrapper for Java
			// implementations.
			global::Belledex.Architect.ArchitectView.ICaptureScreenCallback callback = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView.ICaptureScreenCallback> (native_callback, JniHandleOwnership.DoNotTransfer)!;
			__this.CaptureScreen (captureMode, callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='captureScreen' and count(parameter)=2]"
		[Register ("captureScreen", "(ILcom/belledex/architect/ArchitectView$CaptureScreenCallback;)V", "GetCaptureScreen_ILcom_belledex_architect_ArchitectView_CaptureScreenCallback_Handler")]
		public virtual unsafe void CaptureScreen (int captureMode, global::Belledex.Architect.ArchitectView.ICaptureScreenCallback callback)
		{
			// This ID is kept apart from the FileOutputStream overload's ID, because Java tells
			// the two captureScreen methods apart only by signature.
			if (id_captureScreen_ILcom_belledex_architect_ArchitectView_CaptureScreenCallback_ == IntPtr.Zero)
				id_captureScreen_ILcom_belledex_architect_ArchitectView_CaptureScreenCallback_ = JNIEnv.GetMethodID (class_ref, "captureScreen", "(ILcom/belledex/architect/ArchitectView$CaptureScreenCallback;)V");
			JValue* __args = stackalloc JValue [2];
			// captureMode goes to Java as a plain int, and this code does not check its range.
			__args [0] = new JValue (captureMode);
			__args [1] = new JValue (callback);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_captureScreen_ILcom_belledex_architect_ArchitectView_CaptureScreenCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "captureScreen", "(ILcom/belledex/architect/ArchitectView$CaptureScreenCallback;)V"), __args);
		}

		static Delegate GetCaptureScreen_ILjava_io_FileOutputStream_Handler ()
		{
			if (cb_captureScreen_ILjava_io_FileOutputStream_ == null)
				cb_captureScreen_ILjava_io_FileOutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_CaptureScreen_ILjava_io_FileOutputStream_);
			return cb_captureScreen_ILjava_io_FileOutputStream_;
		}

		static void n_CaptureScreen_ILjava_io_FileOutputStream_ (IntPtr jnienv, IntPtr native__this, int captureMode, IntPtr native_stream)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The stream arrives as a Java reference and is mapped to a Java.IO.FileOutputStream
			// peer without taking ownership.
			global::Java.IO.FileOutputStream stream = global::Java.Lang.Object.GetObject<global::Java.IO.FileOutputStream> (native_stream, JniHandleOwnership.DoNotTransfer)!;
			__this.CaptureScreen (captureMode, stream);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='captureScreen' and count(parameter)=2]"
		[Register ("captureScreen", "(ILjava/io/FileOutputStream;)V", "GetCaptureScreen_ILjava_io_FileOutputStream_Handler")]
		public virtual unsafe void CaptureScreen (int captureMode, global::Java.IO.FileOutputStream stream)
		{
			// Same Java name as the callback overload. The "(ILjava/io/FileOutputStream;)V"
			// signature selects this one.
			if (id_captureScreen_ILjava_io_FileOutputStream_ == IntPtr.Zero)
				id_captureScreen_ILjava_io_FileOutputStream_ = JNIEnv.GetMethodID (class_ref, "captureScreen", "(ILjava/io/FileOutputStream;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (captureMode);
			// The stream is passed by handle, so Java writes to the same underlying stream the
			// caller holds.
			__args [1] = new JValue (stream);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_captureScreen_ILjava_io_FileOutputStream_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "captureScreen", "(ILjava/io/FileOutputStream;)V"), __args);
		}

		static Delegate GetClearAppCacheHandler ()
		{
			if (cb_clearAppCache == null)
				cb_clearAppCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearAppCache);
			return cb_clearAppCache;
		}

		static void n_ClearAppCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual ClearAppCache, so a subclass override runs.
			__this.ClearAppCache ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='clearAppCache' and count(parameter)=0]"
		[Register ("clearAppCache", "()V", "GetClearAppCacheHandler")]
		public virtual unsafe void ClearAppCache ()
		{
			// Takes no arguments and is routed like CreateNative.
			if (id_clearAppCache == IntPtr.Zero)
				id_clearAppCache = JNIEnv.GetMethodID (class_ref, "clearAppCache", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_clearAppCache);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearAppCache", "()V"));
		}

		static Delegate GetClearCacheHandler ()
		{
			if (cb_clearCache == null)
				cb_clearCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearCache);
			return cb_clearCache;
		}

		static void n_ClearCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// clearCache is a separate Java method from clearAppCache, with its own connector,
			// callback and cached ID.
			__this.ClearCache ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='clearCache' and count(parameter)=0]"
		[Register ("clearCache", "()V", "GetClearCacheHandler")]
		public virtual unsafe void ClearCache ()
		{
			if (id_clearCache == IntPtr.Zero)
				id_clearCache = JNIEnv.GetMethodID (class_ref, "clearCache", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_clearCache);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearCache", "()V"));
		}

		static Delegate GetGetSdkVersionHandler ()
		{
			if (cb_getSdkVersion == null)
				cb_getSdkVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSdkVersion);
			return cb_getSdkVersion;
		}

		static IntPtr n_GetSdkVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed SdkVersion value becomes a new Java string local reference returned to
			// Java.
			return JNIEnv.NewString (__this.SdkVersion);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='getSdkVersion' and count(parameter)=0]"
		public virtual unsafe string SdkVersion {
			[Register ("getSdkVersion", "()Ljava/lang/String;", "GetGetSdkVersionHandler")]
			get {
				// This instance property maps to getSdkVersion. The static SDKVersion further down
				// maps to a different method, getSDKVersion, and cannot be overridden.
				if (id_getSdkVersion == IntPtr.Zero)
					id_getSdkVersion = JNIEnv.GetMethodID (class_ref, "getSdkVersion", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the returned local reference after it
				// copies the text.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSdkVersion), JniHandleOwnership.TransferLocalRef)!;
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSdkVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='isDeviceSupported' and count(parameter)=1]"
		[Register ("isDeviceSupported", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsDeviceSupported (global::Android.Content.Context context)
		{
			// Static methods use GetStaticMethodID and a static call on class_ref. There is no
			// instance, so no exact-type check is made, and the Register connector is empty
			// because there is nothing to override.
			if (id_isDeviceSupported_Landroid_content_Context_ == IntPtr.Zero)
				id_isDeviceSupported_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isDeviceSupported", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			return JNIEnv.CallStaticBooleanMethod (class_ref, id_isDeviceSupported_Landroid_content_Context_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='isDeviceSupported' and count(parameter)=2]"
		[Register ("isDeviceSupported", "(Landroid/content/Context;I)Z", "")]
		public static unsafe bool IsDeviceSupported (global::Android.Content.Context context, int features)
		{
			// A separate ID from the one-argument overload, because
			// "(Landroid/content/Context;I)Z" is another Java method.
			if (id_isDeviceSupported_Landroid_content_Context_I == IntPtr.Zero)
				id_isDeviceSupported_Landroid_content_Context_I = JNIEnv.GetStaticMethodID (class_ref, "isDeviceSupported", "(Landroid/content/Context;I)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			// features goes through as a plain int. No bits are checked or combined here.
			__args [1] = new JValue (features);
			return JNIEnv.CallStaticBooleanMethod (class_ref, id_isDeviceSupported_Landroid_content_Context_I, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='getSupportedFeaturesForDevice' and count(parameter)=1]"
		[Register ("getSupportedFeaturesForDevice", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetSupportedFeaturesForDevice (global::Android.Content.Context context)
		{
			if (id_getSupportedFeaturesForDevice_Landroid_content_Context_ == IntPtr.Zero)
				id_getSupportedFeaturesForDevice_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getSupportedFeaturesForDevice", "(Landroid/content/Context;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// The Java int result is returned as is, with no mapping to a managed type.
			return JNIEnv.CallStaticIntMethod (class_ref, id_getSupportedFeaturesForDevice_Landroid_content_Context_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='getSDKVersion' and count(parameter)=0]"
		public static unsafe string SDKVersion {
			[Register ("getSDKVersion", "()Ljava/lang/String;", "")]
			get {
				// Looked up once with GetStaticMethodID and cached. Each read then makes a new
				// static call on class_ref.
				if (id_getSDKVersion == IntPtr.Zero)
					id_getSDKVersion = JNIEnv.GetStaticMethodID (class_ref, "getSDKVersion", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getSDKVersion), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='getSDKBuildInformation' and count(parameter)=0]"
		public static unsafe global::Belledex.Common.Util.ISDKBuildInformation SDKBuildInformation {
			[Register ("getSDKBuildInformation", "()Lcom/belledex/common/util/SDKBuildInformation;", "")]
			get {
				if (id_getSDKBuildInformation == IntPtr.Zero)
					id_getSDKBuildInformation = JNIEnv.GetStaticMethodID (class_ref, "getSDKBuildInformation", "()Lcom/belledex/common/util/SDKBuildInformation;");
				// The returned object is wrapped as ISDKBuildInformation, and TransferLocalRef
				// hands the wrapper the local reference.
				return global::Java.Lang.Object.GetObject<global::Belledex.Common.Util.ISDKBuildInformation> (JNIEnv.CallStaticObjectMethod (class_ref, id_getSDKBuildInformation), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='getBuildProperty' and count(parameter)=1]"
		[Register ("getBuildProperty", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetBuildProperty (string key)
		{
			if (id_getBuildProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_getBuildProperty_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getBuildProperty", "(Ljava/lang/String;)Ljava/lang/String;");
			// The key becomes a Java string local reference, deleted in finally whether the call
			// returns or throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_key);
				// The result string is copied out and its local reference released through
				// TransferLocalRef before the finally block runs.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getBuildProperty_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='getCacheDirectoryAbsoluteFilePath' and count(parameter)=1]"
		[Register ("getCacheDirectoryAbsoluteFilePath", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetCacheDirectoryAbsoluteFilePath (global::Android.Content.Context context)
		{
			if (id_getCacheDirectoryAbsoluteFilePath_Landroid_content_Context_ == IntPtr.Zero)
				id_getCacheDirectoryAbsoluteFilePath_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getCacheDirectoryAbsoluteFilePath", "(Landroid/content/Context;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// The context handle goes in, and the returned path string is copied out with its
			// local reference released.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getCacheDirectoryAbsoluteFilePath_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='deleteRootCacheDirectory' and count(parameter)=1]"
		[Register ("deleteRootCacheDirectory", "(Landroid/content/Context;)V", "")]
		public static unsafe void DeleteRootCacheDirectory (global::Android.Content.Context context)
		{
			if (id_deleteRootCacheDirectory_Landroid_content_Context_ == IntPtr.Zero)
				id_deleteRootCacheDirectory_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "deleteRootCacheDirectory", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// Like the other static members, this needs only class_ref, not a constructed view.
			JNIEnv.CallStaticVoidMethod (class_ref, id_deleteRootCacheDirectory_Landroid_content_Context_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='getPermissionManager' and count(parameter)=0]"
		public static unsafe global::Belledex.Common.Permission.IPermissionManager PermissionManager {
			[Register ("getPermissionManager", "()Lcom/belledex/common/permission/PermissionManager;", "")]
			get {
				if (id_getPermissionManager == IntPtr.Zero)
					id_getPermissionManager = JNIEnv.GetStaticMethodID (class_ref, "getPermissionManager", "()Lcom/belledex/common/permission/PermissionManager;");
				// Each read makes a new static call and maps the returned object. Only the method
				// ID is cached here.
				return global::Java.Lang.Object.GetObject<global::Belledex.Common.Permission.IPermissionManager> (JNIEnv.CallStaticObjectMethod (class_ref, id_getPermissionManager), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView.ArchitectInitializeException']"
		[global::Android.Runtime.Register ("com/belledex/architect/ArchitectView$ArchitectInitializeException", DoNotGenerateAcw=true)]
		public abstract class ArchitectInitializeException : global::Java.Lang.RuntimeException {

			/// <summary>
			/// Zero until class_ref is first read, then shared by every instance of the exception
			/// type.
			/// </summary>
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

			/// <summary>
			/// Constructor ID for the Java.Lang.Exception overload, looked up only when an exact
			/// ArchitectInitializeException is created.
			/// </summary>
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
				// The argument array is built before the type check, because both creation paths
				// pass the same single exception.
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
				// The local reference from StartCreateInstance is handed to this peer, which then
				// owns it.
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
					// Same split as the exception constructor: a subclass is created from its own
					// type by signature.
					if (GetType () != typeof (ArchitectInitializeException)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
						return;
					}

					// Cached only on the exact-type path. The subclass path above never reads it.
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
			/// <summary>
			/// Global reference to the wrapped object's runtime class, created in the constructor
			/// and deleted in Dispose.
			/// </summary>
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
				// IsInstanceOf accepts the handle only if its object implements the listener
				// interface. Otherwise the error names the object's actual Java class and the
				// expected interface.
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
				// Returns the invoker's own type. Its calls are virtual in any case, since
				// UrlWasInvoked below calls Java with no type check.
				get { return typeof (IArchitectUrlListenerInvoker); }
			}

			/// <summary>
			/// Nonvirtual calls are bound to the wrapped object's runtime class, not to the
			/// interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Connector delegate cache for urlWasInvoked, filled on the first request.
			/// </summary>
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
				// The managed object found here may be any implementation of the interface,
				// including the URL implementor, whose bool result then goes back to Java.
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
			/// <summary>
			/// Handled is taken from the caller. The implementor below always passes true.
			/// </summary>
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

			/// <summary>
			/// Set once in the constructor and passed as the sender of every handler call. Here it
			/// is the ArchitectView that created the implementor.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java-side implementor instance and then binds this peer to it. sender
			/// becomes the sender of every raised event.
			/// </summary>
			public IArchitectUrlListenerImplementor (object sender) : base (
					JNIEnv.StartCreateInstance ("mono/com/belledex/architect/ArchitectView_ArchitectUrlListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor after base has bound the handle to this peer, which
				// completes the two-phase creation.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public bool UrlWasInvoked (string? p0)
			{
				// Handler is copied to a local first, so an unsubscribe between the null check and
				// the call cannot leave a null delegate to invoke.
				var __h = Handler;
				// With no subscribers, false is returned, which leaves the URL unhandled.
				if (__h == null)
					return false;

				// Handled starts as true, so the URL counts as handled unless a handler sets it to
				// false. With several handlers, the last one to write the flag decides.
				var __e = new global::Belledex.Architect.ArchitectView.ArchitectUrlEventArgs (true, p0);
				// All subscribed handlers run in subscription order on the same event args, so
				// each sees Handled as the previous one left it.
				__h (sender, __e);

				return __e.Handled;
			}
			/// <summary>
			/// Public, so the ArchitectUrl add and remove lambdas can combine and remove delegates
			/// on it directly.
			/// </summary>
			public EventHandler<global::Belledex.Architect.ArchitectView.ArchitectUrlEventArgs>? Handler;

			/// <summary>
			/// Used by event removal to decide when to unregister the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IArchitectUrlListenerImplementor value)
			{
				// Null once every handler has been removed. An implementor with one or more
				// handlers is not empty.
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.architect']/interface[@name='ArchitectView.ArchitectWorldLoadedListener']"
		[Register ("com/belledex/architect/ArchitectView$ArchitectWorldLoadedListener", DoNotGenerateAcw=true)]
		internal class IArchitectWorldLoadedListenerInvoker : global::Java.Lang.Object, IArchitectWorldLoadedListener {

			/// <summary>
			/// Looked up when the type is first used and kept for its lifetime. Validate checks
			/// incoming handles against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/belledex/architect/ArchitectView$ArchitectWorldLoadedListener");
			/// <summary>
			/// Per-instance global reference to the wrapped object's own class, used for method
			/// lookups and as ThresholdClass.
			/// </summary>
			IntPtr class_ref;

			public static global::Belledex.Architect.ArchitectView.IArchitectWorldLoadedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView.IArchitectWorldLoadedListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects any handle whose object does not implement ArchitectWorldLoadedListener,
				// before a peer is created for it.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				              JNIEnv.GetClassNameFromInstance (handle), "com.belledex.architect.ArchitectView.ArchitectWorldLoadedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global class reference is released and zeroed before base disposal, so a
				// repeated Dispose skips the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IArchitectWorldLoadedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// As in the URL invoker, the runtime class is kept as a global reference and the
				// local one released.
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
				// Filled on first request. The delegate type adds an int and two IntPtrs for the
				// three Java parameters.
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
				// Program's WorldListener receives these three values as code, description and
				// url. Both strings are copied without taking ownership.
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
				// Looked up once per invoker against its runtime class, using the void signature
				// that takes an int and two strings.
				if (id_worldLoadFailed_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_worldLoadFailed_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "worldLoadFailed", "(ILjava/lang/String;Ljava/lang/String;)V");
				// Both strings are local references, released once worldLoadFailed returns. The
				// int p0 is passed unchanged.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				JValue* __args = stackalloc JValue [3];
				// Argument order follows the signature: the int first, then the two strings.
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
				// Connector delegate for worldWasLoaded, created on first request and reused.
				if (cb_worldWasLoaded_Ljava_lang_String_ == null)
					cb_worldWasLoaded_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WorldWasLoaded_Ljava_lang_String_);
				return cb_worldWasLoaded_Ljava_lang_String_;
			}

			static void n_WorldWasLoaded_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Belledex.Architect.ArchitectView.IArchitectWorldLoadedListener __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView.IArchitectWorldLoadedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Forwards the loaded URL. In Program this reaches WorldListener, which prints the
				// worldWasLoaded line.
				__this.WorldWasLoaded (p0);
			}
#pragma warning restore 0169

			IntPtr id_worldWasLoaded_Ljava_lang_String_;
			public unsafe void WorldWasLoaded (string? p0)
			{
				// Looked up once per invoker, then reused for each call.
				if (id_worldWasLoaded_Ljava_lang_String_ == IntPtr.Zero)
					id_worldWasLoaded_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "worldWasLoaded", "(Ljava/lang/String;)V");
				// The URL becomes a local Java string reference, deleted after the call returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_worldWasLoaded_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.architect']/interface[@name='ArchitectView.ArchitectUrlListener']"
		[Register ("com/belledex/architect/ArchitectView$ArchitectUrlListener", "", "Belledex.Architect.ArchitectView/IArchitectUrlListenerInvoker")]
		public partial interface IArchitectUrlListener : global::Android.Runtime.IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/interface[@name='ArchitectView.ArchitectUrlListener']/method[@name='urlWasInvoked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("urlWasInvoked", "(Ljava/lang/String;)Z", "GetUrlWasInvoked_Ljava_lang_String_Handler:Belledex.Architect.ArchitectView/IArchitectUrlListenerInvoker, Belledex.SDK")]
			bool UrlWasInvoked (string? p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.architect']/interface[@name='ArchitectView.ArchitectWorldLoadedListener']"
		[Register ("com/belledex/architect/ArchitectView$ArchitectWorldLoadedListener", "", "Belledex.Architect.ArchitectView/IArchitectWorldLoadedListenerInvoker")]
		public partial interface IArchitectWorldLoadedListener : global::Android.Runtime.IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/interface[@name='ArchitectView.ArchitectWorldLoadedListener']/method[@name='worldLoadFailed' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
			[Register ("worldLoadFailed", "(ILjava/lang/String;Ljava/lang/String;)V", "GetWorldLoadFailed_ILjava_lang_String_Ljava_lang_String_Handler:Belledex.Architect.ArchitectView/IArchitectWorldLoadedListenerInvoker, Belledex.SDK")]
			void WorldLoadFailed (int p0, string? p1, string? p2);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/interface[@name='ArchitectView.ArchitectWorldLoadedListener']/method[@name='worldWasLoaded' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("worldWasLoaded", "(Ljava/lang/String;)V", "GetWorldWasLoaded_Ljava_lang_String_Handler:Belledex.Architect.ArchitectView/IArchitectWorldLoadedListenerInvoker, Belledex.SDK")]
			void WorldWasLoaded (string? p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.architect']/interface[@name='ArchitectView.SensorAccuracyChangeListener']"
		[Register ("com/belledex/architect/ArchitectView$SensorAccuracyChangeListener", "", "Belledex.Architect.ArchitectView/ISensorAccuracyChangeListenerInvoker")]
		public partial interface ISensorAccuracyChangeListener : global::Android.Runtime.IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/interface[@name='ArchitectView.SensorAccuracyChangeListener']/method[@name='onCompassAccuracyChanged' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onCompassAccuracyChanged", "(I)V", "GetOnCompassAccuracyChanged_IHandler:Belledex.Architect.ArchitectView/ISensorAccuracyChangeListenerInvoker, Belledex.SDK")]
			void OnCompassAccuracyChanged (int p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.architect']/interface[@name='ArchitectView.SensorAccuracyChangeListener']"
		[Register ("com/belledex/architect/ArchitectView$SensorAccuracyChangeListener", DoNotGenerateAcw=true)]
		internal class ISensorAccuracyChangeListenerInvoker : global::Java.Lang.Object, ISensorAccuracyChangeListener {

			/// <summary>
			/// The SensorAccuracyChangeListener interface class, loaded at type initialization for
			/// Validate's checks.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/belledex/architect/ArchitectView$SensorAccuracyChangeListener");
			IntPtr class_ref;

			public static global::Belledex.Architect.ArchitectView.ISensorAccuracyChangeListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView.ISensorAccuracyChangeListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// A handle whose object does not implement the interface throws
				// InvalidCastException naming both classes.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				              JNIEnv.GetClassNameFromInstance (handle), "com.belledex.architect.ArchitectView.SensorAccuracyChangeListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the per-instance class reference once, then lets base release the
				// wrapped object.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ISensorAccuracyChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Keeps the wrapped object's class as a global reference for per-instance method
				// lookups.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override System.Type ThresholdType {
				get { return typeof (ISensorAccuracyChangeListenerInvoker); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			static Delegate cb_onCompassAccuracyChanged_I;
#pragma warning disable 0169
			static Delegate GetOnCompassAccuracyChanged_IHandler ()
			{
				// Connector for onCompassAccuracyChanged. Its delegate adds one int after the JNI
				// environment and this reference.
				if (cb_onCompassAccuracyChanged_I == null)
					cb_onCompassAccuracyChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnCompassAccuracyChanged_I);
				return cb_onCompassAccuracyChanged_I;
			}

			static void n_OnCompassAccuracyChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Belledex.Architect.ArchitectView.ISensorAccuracyChangeListener __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView.ISensorAccuracyChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The accuracy int goes to the managed implementation as is, and no range is
				// checked here.
				__this.OnCompassAccuracyChanged (p0);
			}
#pragma warning restore 0169

			IntPtr id_onCompassAccuracyChanged_I;
			public unsafe void OnCompassAccuracyChanged (int p0)
			{
				// Cached on this invoker the first time it is called.
				if (id_onCompassAccuracyChanged_I == IntPtr.Zero)
					id_onCompassAccuracyChanged_I = JNIEnv.GetMethodID (class_ref, "onCompassAccuracyChanged", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A void call with one int argument. No local references are created, so nothing
				// needs deleting.
				JNIEnv.CallVoidMethod (Handle, id_onCompassAccuracyChanged_I, __args);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.architect']/interface[@name='ArchitectView.CaptureScreenCallback']"
		[Register ("com/belledex/architect/ArchitectView$CaptureScreenCallback", "", "Belledex.Architect.ArchitectView/ICaptureScreenCallbackInvoker")]
		public partial interface ICaptureScreenCallback : global::Android.Runtime.IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/interface[@name='ArchitectView.CaptureScreenCallback']/method[@name='onScreenCaptured' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
			[Register ("onScreenCaptured", "(Landroid/graphics/Bitmap;)V", "GetOnScreenCaptured_Landroid_graphics_Bitmap_Handler:Belledex.Architect.ArchitectView/ICaptureScreenCallbackInvoker, Belledex.SDK")]
			void OnScreenCaptured (global::Android.Graphics.Bitmap? p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.architect']/interface[@name='ArchitectView.CaptureScreenCallback']"
		[Register ("com/belledex/architect/ArchitectView$CaptureScreenCallback", DoNotGenerateAcw=true)]
		internal class ICaptureScreenCallbackInvoker : global::Java.Lang.Object, ICaptureScreenCallback {

			/// <summary>
			/// The CaptureScreenCallback interface class, used by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/belledex/architect/ArchitectView$CaptureScreenCallback");
			IntPtr class_ref;

			public static global::Belledex.Architect.ArchitectView.ICaptureScreenCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView.ICaptureScreenCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Only a handle whose object implements CaptureScreenCallback gets past this
				// check.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				              JNIEnv.GetClassNameFromInstance (handle), "com.belledex.architect.ArchitectView.CaptureScreenCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICaptureScreenCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Same runtime-class capture as the other invokers, released again in Dispose.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override System.Type ThresholdType {
				get { return typeof (ICaptureScreenCallbackInvoker); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			static Delegate cb_onScreenCaptured_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
			static Delegate GetOnScreenCaptured_Landroid_graphics_Bitmap_Handler ()
			{
				// Connector for onScreenCaptured, taking the Bitmap as a raw handle.
				if (cb_onScreenCaptured_Landroid_graphics_Bitmap_ == null)
					cb_onScreenCaptured_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnScreenCaptured_Landroid_graphics_Bitmap_);
				return cb_onScreenCaptured_Landroid_graphics_Bitmap_;
			}

			static void n_OnScreenCaptured_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Belledex.Architect.ArchitectView.ICaptureScreenCallback __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView.ICaptureScreenCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Unlike the other callbacks, no null-forgiving operator is used, so a zero Bitmap
				// handle yields a null Bitmap, which the nullable parameter allows. DoNotTransfer
				// leaves the reference with the Java caller.
				global::Android.Graphics.Bitmap? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The call goes through the interface, so whichever managed class implements the
				// callback receives the bitmap, possibly null.
				__this.OnScreenCaptured (p0);
			}
#pragma warning restore 0169

			IntPtr id_onScreenCaptured_Landroid_graphics_Bitmap_;
			public unsafe void OnScreenCaptured (global::Android.Graphics.Bitmap? p0)
			{
				// Looked up against this object's class on first use.
				if (id_onScreenCaptured_Landroid_graphics_Bitmap_ == IntPtr.Zero)
					id_onScreenCaptured_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "onScreenCaptured", "(Landroid/graphics/Bitmap;)V");
				JValue* __args = stackalloc JValue [1];
				// The bitmap goes in the single slot by its Java handle.
				__args [0] = new JValue (p0);
				// No local reference is created here, so there is nothing to delete after the
				// call.
				JNIEnv.CallVoidMethod (Handle, id_onScreenCaptured_Landroid_graphics_Bitmap_, __args);
			}

		}
	}
}
