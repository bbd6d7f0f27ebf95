/*
 * Connects the Java camera lifecycle listener interface, with its open, open-abort and released
 * callbacks, to C# in both directions. The Invoker wraps a Java object that implements the
 * interface, so C# calls reach Java through cached method IDs. The static Get…Handler methods
 * named in the interface's Register attributes supply delegates that let Java call back into a
 * managed implementation. The Implementor is a Java-visible object that turns each callback into
 * an EventHandler call carrying the stored sender.
 */
using System;
using Android.Runtime;

namespace Com.Belledex.Architect.Services.Camera {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.architect.services.camera']/interface[@name='CameraLifecycleListener']"
	[Register ("com/belledex/architect/services/camera/CameraLifecycleListener", "", "Com.Belledex.Architect.Services.Camera.ICameraLifecycleListenerInvoker")]
	public partial interface ICameraLifecycleListener : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect.services.camera']/interface[@name='CameraLifecycleListener']/method[@name='onCameraOpen' and count(parameter)=0]"
		[Register ("onCameraOpen", "()V", "GetOnCameraOpenHandler:Com.Belledex.Architect.Services.Camera.ICameraLifecycleListenerInvoker, Belledex.SDK")]
		void OnCameraOpen ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect.services.camera']/interface[@name='CameraLifecycleListener']/method[@name='onCameraOpenAbort' and count(parameter)=0]"
		[Register ("onCameraOpenAbort", "()V", "GetOnCameraOpenAbortHandler:Com.Belledex.Architect.Services.Camera.ICameraLifecycleListenerInvoker, Belledex.SDK")]
		void OnCameraOpenAbort ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect.services.camera']/interface[@name='CameraLifecycleListener']/method[@name='onCameraReleased' and count(parameter)=0]"
		[Register ("onCameraReleased", "()V", "GetOnCameraReleasedHandler:Com.Belledex.Architect.Services.Camera.ICameraLifecycleListenerInvoker, Belledex.SDK")]
		void OnCameraReleased ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.architect.services.camera']/interface[@name='CameraLifecycleListener']"
	[global::Android.Runtime.Register ("com/belledex/architect/services/camera/CameraLifecycleListener", DoNotGenerateAcw=true)]
	internal partial class ICameraLifecycleListenerInvoker : global::Java.Lang.Object, ICameraLifecycleListener {
		/// <summary>
		/// Found once, when the type is first initialized; Validate uses it only to check that a
		/// handle implements the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/belledex/architect/services/camera/CameraLifecycleListener");
		/// <summary>
		/// Each instance holds a global reference to the concrete Java class of its wrapped object,
		/// and method IDs are resolved against that class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a Java handle typed as the interface.
		/// </summary>
		public static new global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belledex.architect.services.camera.CameraLifecycleListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted only if one is held; zeroing it afterwards keeps a
			// repeated Dispose from deleting it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICameraLifecycleListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is promoted to a global one so it
			// stays valid beyond the current JNI frame; the local copy is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICameraLifecycleListenerInvoker); }
		}

		/// <summary>
		/// Holds one shared delegate, created on the first request and returned on every later one.
		/// </summary>
		static Delegate cb_onCameraOpen;
#pragma warning disable 0169
		static Delegate GetOnCameraOpenHandler ()
		{
			// The method name must match the connector string in the OnCameraOpen Register
			// attribute.
			if (cb_onCameraOpen == null)
				cb_onCameraOpen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCameraOpen);
			return cb_onCameraOpen;
		}

		/// <summary>
		/// Called from Java; DoNotTransfer leaves native__this owned by the caller while the
		/// managed object it belongs to is looked up.
		/// </summary>
		static void n_OnCameraOpen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListener __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraOpen ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance, because class_ref can differ from one wrapped object to another.
		/// </summary>
		IntPtr id_onCameraOpen;
		public unsafe void OnCameraOpen ()
		{
			if (id_onCameraOpen == IntPtr.Zero)
				id_onCameraOpen = JNIEnv.GetMethodID (class_ref, "onCameraOpen", "()V");
			// Invokes the Java method on the wrapped object; any managed implementation is reached
			// only through Java.
			JNIEnv.CallVoidMethod (Handle, id_onCameraOpen);
		}

		static Delegate cb_onCameraOpenAbort;
#pragma warning disable 0169
		/// <summary>
		/// Follows the same caching rule as GetOnCameraOpenHandler, for the abort callback.
		/// </summary>
		static Delegate GetOnCameraOpenAbortHandler ()
		{
			if (cb_onCameraOpenAbort == null)
				cb_onCameraOpenAbort = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCameraOpenAbort);
			return cb_onCameraOpenAbort;
		}

		static void n_OnCameraOpenAbort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListener __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards an abort notification from Java to the managed implementation.
			__this.OnCameraOpenAbort ();
		}
#pragma warning restore 0169

		IntPtr id_onCameraOpenAbort;
		public unsafe void OnCameraOpenAbort ()
		{
			if (id_onCameraOpenAbort == IntPtr.Zero)
				id_onCameraOpenAbort = JNIEnv.GetMethodID (class_ref, "onCameraOpenAbort", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onCameraOpenAbort);
		}

		static Delegate cb_onCameraReleased;
#pragma warning disable 0169
		/// <summary>
		/// Follows the same caching rule, for the released callback.
		/// </summary>
		static Delegate GetOnCameraReleasedHandler ()
		{
			if (cb_onCameraReleased == null)
				cb_onCameraReleased = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCameraReleased);
			return cb_onCameraReleased;
		}

		static void n_OnCameraReleased (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListener __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Architect.Services.Camera.ICameraLifecycleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraReleased ();
		}
#pragma warning restore 0169

		IntPtr id_onCameraReleased;
		/// <summary>
		/// Like OnCameraOpen, the method ID is looked up on the first call and reused afterwards.
		/// </summary>
		public unsafe void OnCameraReleased ()
		{
			if (id_onCameraReleased == IntPtr.Zero)
				id_onCameraReleased = JNIEnv.GetMethodID (class_ref, "onCameraReleased", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onCameraReleased);
		}
	}

	[global::Android.Runtime.Register ("mono/com/belledex/architect/services/camera/CameraLifecycleListenerImplementor")]
	internal sealed partial class ICameraLifecycleListenerImplementor : global::Java.Lang.Object, ICameraLifecycleListener {

		/// <summary>
		/// Passed unchanged as the sender argument of every handler call.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance allocates the Java peer of the registered implementor class, and
		/// FinishCreateInstance then completes its construction with the same no-argument
		/// signature, once Handle is set.
		/// </summary>
		public ICameraLifecycleListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/belledex/architect/services/camera/CameraLifecycleListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// Stays null until a caller assigns it, in which case the matching callback does nothing.
		/// </summary>
		public EventHandler? OnCameraOpenHandler;
#pragma warning restore 0649

		public void OnCameraOpen ()
		{
			// A new EventArgs is created on each call, so handlers receive only the sender.
			OnCameraOpenHandler?.Invoke (sender, new global::System.EventArgs ());
		}

#pragma warning disable 0649
		public EventHandler? OnCameraOpenAbortHandler;
#pragma warning restore 0649

		public void OnCameraOpenAbort ()
		{
			OnCameraOpenAbortHandler?.Invoke (sender, new global::System.EventArgs ());
		}

#pragma warning disable 0649
		public EventHandler? OnCameraReleasedHandler;
#pragma warning restore 0649

		public void OnCameraReleased ()
		{
			OnCameraReleasedHandler?.Invoke (sender, new global::System.EventArgs ());
		}

		/// <summary>
		/// True only when all three handlers are null; if any one is assigned, it returns false.
		/// </summary>
		internal static bool __IsEmpty (ICameraLifecycleListenerImplementor value)
		{
			return value.OnCameraOpenHandler == null && value.OnCameraOpenAbortHandler == null && value.OnCameraReleasedHandler == null;
		}
	}
}
