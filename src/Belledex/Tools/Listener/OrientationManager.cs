/*
 * Lets .NET code create and drive the Java class com.belledex.tools.listener.OrientationManager
 * and its nested Java classes DeligatedSEL and SensorWorker through JNI. It also lets .NET
 * subclasses override their methods. Each outgoing method lazily resolves its class reference and
 * method ID into static fields, then calls into Java either virtually or nonvirtually, depending
 * on whether the runtime type is the bound type itself. Calls that Java makes on a .NET subclass
 * come back through the static n_ methods. Those methods wrap the JNI references, call the public
 * virtual member and copy any float arrays back. Every member needs a constructed object with a
 * valid Handle, and the three classes keep separate static caches.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Belledex.Tools.Listener {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager']"
	[global::Android.Runtime.Register ("com/belledex/tools/listener/OrientationManager", DoNotGenerateAcw=true)]
	public class OrientationManager : global::Java.Lang.Object, global::Belledex.Tools.Listener.IActivityLifecycle, global::Belledex.Tools.Listener.IOrientationRegisterListener {

		/// <summary>
		/// Binds the Java class com.belledex.tools.listener.OrientationManager and implements
		/// IActivityLifecycle and IOrientationRegisterListener. The runtime uses this constructor
		/// to wrap a Java instance that already exists, including one created on the Java side, so
		/// it must stay.
		/// </summary>
		protected OrientationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the (Context, int) signature, shared by every instance. It stays zero
		/// until the first construction of the exact OrientationManager type looks it up. Subclass
		/// construction never reads it.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager']/constructor[@name='OrientationManager' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;I)V", "")]
		public OrientationManager (global::Android.Content.Context p0, int p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java code constructs an instance of a .NET subclass, the runtime attaches the
			// handle before running this constructor. Returning here keeps a second Java object
			// from being created for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			// A .NET subclass has its own Java peer class, so it is instantiated from the runtime
			// type plus the signature string. The cached constructor ID belongs only to this exact
			// class and is not used.
			if (GetType () != typeof (OrientationManager)) {
				// StartCreateInstance allocates the Java object without running its constructor.
				// SetHandle then takes over the local reference, so the .NET peer is registered
				// before the Java constructor runs. Any virtual call the constructor makes back
				// into .NET therefore finds this object.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;I)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above with the same two
				// arguments. p0 travels as an object reference, and p1 as a Java int; a null
				// Context is passed as a null reference.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;I)V", new JValue (p0), new JValue (p1));
				return;
			}

			// Exact-type path: the constructor ID is looked up once against class_ref and reused
			// by every later construction.
			if (id_ctor_Landroid_content_Context_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;I)V");
			// Keeps the same allocate, register, then construct order as the subclass path, here
			// with the exact class and the cached ID.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_I, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_I, new JValue (p0), new JValue (p1));
		}


		/// <summary>
		/// Global class reference that JNIEnv.FindClass fills through its ref parameter. It is zero
		/// until class_ref is first read, and afterwards it holds the resolved class for the rest
		/// of the process.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first access and returns the cached handle after that. Every
		/// method ID in this class, apart from the nonvirtual lookups, is resolved against it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/belledex/tools/listener/OrientationManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, marks the boundary between this binding and .NET
		/// subclasses. The nonvirtual call path uses this class so that the Java method declared
		/// here runs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every method. Only an exact OrientationManager instance takes
		/// the virtual call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (OrientationManager); }
		}

		/// <summary>
		/// Delegate for the getOrientation callback, created at most once and kept in a static
		/// field. The runtime therefore always holds a live delegate for the native method it
		/// registers.
		/// </summary>
		static Delegate cb_getOrientation;
#pragma warning disable 0169
		/// <summary>
		/// Located by the name given in the Register attribute of Orientation rather than called
		/// directly. The runtime uses the returned delegate when a .NET subclass overrides the
		/// property.
		/// </summary>
		static Delegate GetGetOrientationHandler ()
		{
			if (cb_getOrientation == null)
				cb_getOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOrientation);
			return cb_getOrientation;
		}

		/// <summary>
		/// Entry point when Java calls getOrientation on a .NET subclass. It finds the peer for the
		/// Java reference without taking ownership, since that reference belongs to the native
		/// call. It then returns the .NET Orientation value, so an override's result is what Java
		/// receives.
		/// </summary>
		static int n_GetOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Tools.Listener.OrientationManager __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.OrientationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Orientation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getOrientation on this class, filled on the first read of Orientation.
		/// </summary>
		static IntPtr id_getOrientation;
		/// <summary>
		/// Every read goes to Java; nothing is cached on the .NET side, so two reads can return
		/// different values.
		/// </summary>
		public virtual unsafe int Orientation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager']/method[@name='getOrientation' and count(parameter)=0]"
			[Register ("getOrientation", "()I", "GetGetOrientationHandler")]
			get {
				if (id_getOrientation == IntPtr.Zero)
					id_getOrientation = JNIEnv.GetMethodID (class_ref, "getOrientation", "()I");
				// For the exact type, a virtual JNI call lets Java dispatch normally. For a .NET
				// subclass, the nonvirtual call on ThresholdClass runs this Java class's own
				// getOrientation. A virtual call there would re-enter the subclass's override, and
				// an override that reads base.Orientation would loop. The nonvirtual method ID is
				// looked up again on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getOrientation);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrientation", "()I"));
			}
		}

		/// <summary>
		/// Delegate for the destroy callback, created on first request and then reused.
		/// </summary>
		static Delegate cb_destroy_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the handler name in the Register attribute of Destroy.
		/// </summary>
		static Delegate GetDestroy_Landroid_app_Activity_Handler ()
		{
			if (cb_destroy_Landroid_app_Activity_ == null)
				cb_destroy_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Destroy_Landroid_app_Activity_);
			return cb_destroy_Landroid_app_Activity_;
		}

		/// <summary>
		/// Callback when Java calls destroy on a .NET subclass. The instance and the Activity
		/// argument are both wrapped without taking ownership, because the JNI references belong to
		/// the native frame.
		/// </summary>
		static void n_Destroy_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Belledex.Tools.Listener.OrientationManager __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.OrientationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Destroy (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for destroy, taking one Activity, resolved against this class on the first
		/// call.
		/// </summary>
		static IntPtr id_destroy_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager']/method[@name='destroy' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("destroy", "(Landroid/app/Activity;)V", "GetDestroy_Landroid_app_Activity_Handler")]
		public virtual unsafe void Destroy (global::Android.App.Activity p0)
		{
			// Looked up once; a zero value means it has not been looked up yet.
			if (id_destroy_Landroid_app_Activity_ == IntPtr.Zero)
				id_destroy_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "destroy", "(Landroid/app/Activity;)V");
			// Same virtual or nonvirtual choice as Orientation. The Activity goes to Java as an
			// object reference, and a null Activity arrives as a null reference.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_destroy_Landroid_app_Activity_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "(Landroid/app/Activity;)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate for the dispatchCompassAccuracyChanged callback.
		/// </summary>
		static Delegate cb_dispatchCompassAccuracyChanged_I;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute of DispatchCompassAccuracyChanged.
		/// </summary>
		static Delegate GetDispatchCompassAccuracyChanged_IHandler ()
		{
			if (cb_dispatchCompassAccuracyChanged_I == null)
				cb_dispatchCompassAccuracyChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DispatchCompassAccuracyChanged_I);
			return cb_dispatchCompassAccuracyChanged_I;
		}

		/// <summary>
		/// Forwards the Java int unchanged to the .NET method on the wrapped instance.
		/// </summary>
		static void n_DispatchCompassAccuracyChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Belledex.Tools.Listener.OrientationManager __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.OrientationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DispatchCompassAccuracyChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for dispatchCompassAccuracyChanged with one int parameter.
		/// </summary>
		static IntPtr id_dispatchCompassAccuracyChanged_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager']/method[@name='dispatchCompassAccuracyChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("dispatchCompassAccuracyChanged", "(I)V", "GetDispatchCompassAccuracyChanged_IHandler")]
		public virtual unsafe void DispatchCompassAccuracyChanged (int p0)
		{
			// Lazy one-time lookup.
			if (id_dispatchCompassAccuracyChanged_I == IntPtr.Zero)
				id_dispatchCompassAccuracyChanged_I = JNIEnv.GetMethodID (class_ref, "dispatchCompassAccuracyChanged", "(I)V");
			// Passes p0 as a Java int; a subclass reaches the Java body through the nonvirtual
			// call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_dispatchCompassAccuracyChanged_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatchCompassAccuracyChanged", "(I)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate for the dispatchDeviceAbsOrientationChanged callback.
		/// </summary>
		static Delegate cb_dispatchDeviceAbsOrientationChanged_I;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute of DispatchDeviceAbsOrientationChanged.
		/// </summary>
		static Delegate GetDispatchDeviceAbsOrientationChanged_IHandler ()
		{
			if (cb_dispatchDeviceAbsOrientationChanged_I == null)
				cb_dispatchDeviceAbsOrientationChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DispatchDeviceAbsOrientationChanged_I);
			return cb_dispatchDeviceAbsOrientationChanged_I;
		}

		/// <summary>
		/// Forwards the int from Java to the .NET override on the wrapped instance.
		/// </summary>
		static void n_DispatchDeviceAbsOrientationChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Belledex.Tools.Listener.OrientationManager __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.OrientationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DispatchDeviceAbsOrientationChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for dispatchDeviceAbsOrientationChanged with one int parameter.
		/// </summary>
		static IntPtr id_dispatchDeviceAbsOrientationChanged_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager']/method[@name='dispatchDeviceAbsOrientationChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("dispatchDeviceAbsOrientationChanged", "(I)V", "GetDispatchDeviceAbsOrientationChanged_IHandler")]
		public virtual unsafe void DispatchDeviceAbsOrientationChanged (int p0)
		{
			// Resolved on first use and kept for later calls.
			if (id_dispatchDeviceAbsOrientationChanged_I == IntPtr.Zero)
				id_dispatchDeviceAbsOrientationChanged_I = JNIEnv.GetMethodID (class_ref, "dispatchDeviceAbsOrientationChanged", "(I)V");
			// Virtual call for the exact type; nonvirtual call into this Java class for a
			// subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_dispatchDeviceAbsOrientationChanged_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatchDeviceAbsOrientationChanged", "(I)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate for the dispatchDeviceAlignmentChanged callback, whose signature takes a float
		/// array and a float.
		/// </summary>
		static Delegate cb_dispatchDeviceAlignmentChanged_arrayFF;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute of DispatchDeviceAlignmentChanged.
		/// </summary>
		static Delegate GetDispatchDeviceAlignmentChanged_arrayFFHandler ()
		{
			if (cb_dispatchDeviceAlignmentChanged_arrayFF == null)
				cb_dispatchDeviceAlignmentChanged_arrayFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_DispatchDeviceAlignmentChanged_arrayFF);
			return cb_dispatchDeviceAlignmentChanged_arrayFF;
		}

		/// <summary>
		/// Callback when Java calls dispatchDeviceAlignmentChanged on a .NET subclass. The float
		/// array is copied into a new .NET array, the override runs, and the result is written back
		/// to the Java array.
		/// </summary>
		static void n_DispatchDeviceAlignmentChanged_arrayFF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::Belledex.Tools.Listener.OrientationManager __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.OrientationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array element by element into a new float[]. A null Java
			// array gives a null p0.
			float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			// The override works on the copy, not on Java memory, so its changes are invisible to
			// Java until the write-back below.
			__this.DispatchDeviceAlignmentChanged (p0, p1);
			// Copies the .NET contents back so edits reach the Java caller. For example, Java
			// passes {1, 2, 3}, the override sets p0[0] = 9, and Java then sees {9, 2, 3}. With a
			// null array nothing is copied.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for dispatchDeviceAlignmentChanged with a float array and a float.
		/// </summary>
		static IntPtr id_dispatchDeviceAlignmentChanged_arrayFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager']/method[@name='dispatchDeviceAlignmentChanged' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("dispatchDeviceAlignmentChanged", "([FF)V", "GetDispatchDeviceAlignmentChanged_arrayFFHandler")]
		public virtual unsafe void DispatchDeviceAlignmentChanged (float[] p0, float p1)
		{
			// One-time lookup against this class.
			if (id_dispatchDeviceAlignmentChanged_arrayFF == IntPtr.Zero)
				id_dispatchDeviceAlignmentChanged_arrayFF = JNIEnv.GetMethodID (class_ref, "dispatchDeviceAlignmentChanged", "([FF)V");
			// NewArray copies p0 into a new Java float array held by a local reference. A null p0
			// gives a zero handle, which Java receives as null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// The array travels by its Java handle and p1 as a Java float, through the usual
			// virtual or nonvirtual choice.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_dispatchDeviceAlignmentChanged_arrayFF, new JValue (native_p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatchDeviceAlignmentChanged", "([FF)V"), new JValue (native_p0), new JValue (p1));
			// After the call, copies any changes Java made back into p0 and frees the local
			// reference. For example, p0 = {0.5, 0.5} that Java rewrites to {1, 0} reads {1, 0}
			// here. With a null p0 there is no array to update and no reference to free.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the dispatchDeviceOrientationChanged callback.
		/// </summary>
		static Delegate cb_dispatchDeviceOrientationChanged_I;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute of DispatchDeviceOrientationChanged.
		/// </summary>
		static Delegate GetDispatchDeviceOrientationChanged_IHandler ()
		{
			if (cb_dispatchDeviceOrientationChanged_I == null)
				cb_dispatchDeviceOrientationChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DispatchDeviceOrientationChanged_I);
			return cb_dispatchDeviceOrientationChanged_I;
		}

		/// <summary>
		/// Forwards the Java int to the .NET method on the wrapped instance.
		/// </summary>
		static void n_DispatchDeviceOrientationChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Belledex.Tools.Listener.OrientationManager __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.OrientationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DispatchDeviceOrientationChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for dispatchDeviceOrientationChanged with one int parameter.
		/// </summary>
		static IntPtr id_dispatchDeviceOrientationChanged_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager']/method[@name='dispatchDeviceOrientationChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("dispatchDeviceOrientationChanged", "(I)V", "GetDispatchDeviceOrientationChanged_IHandler")]
		public virtual unsafe void DispatchDeviceOrientationChanged (int p0)
		{
			// Lazy one-time lookup.
			if (id_dispatchDeviceOrientationChanged_I == IntPtr.Zero)
				id_dispatchDeviceOrientationChanged_I = JNIEnv.GetMethodID (class_ref, "dispatchDeviceOrientationChanged", "(I)V");
			// Virtual call for the exact type; nonvirtual call for a subclass so an override
			// calling base does not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_dispatchDeviceOrientationChanged_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatchDeviceOrientationChanged", "(I)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate for the initialize callback.
		/// </summary>
		static Delegate cb_initialize_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute of Initialize.
		/// </summary>
		static Delegate GetInitialize_Landroid_app_Activity_Handler ()
		{
			if (cb_initialize_Landroid_app_Activity_ == null)
				cb_initialize_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Initialize_Landroid_app_Activity_);
			return cb_initialize_Landroid_app_Activity_;
		}

		/// <summary>
		/// Wraps the instance and the Activity without taking ownership, then forwards to
		/// Initialize.
		/// </summary>
		static void n_Initialize_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Belledex.Tools.Listener.OrientationManager __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.OrientationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for initialize with one Activity parameter.
		/// </summary>
		static IntPtr id_initialize_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("initialize", "(Landroid/app/Activity;)V", "GetInitialize_Landroid_app_Activity_Handler")]
		public virtual unsafe void Initialize (global::Android.App.Activity p0)
		{
			// Resolved against this class once.
			if (id_initialize_Landroid_app_Activity_ == IntPtr.Zero)
				id_initialize_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "initialize", "(Landroid/app/Activity;)V");
			// The Activity is passed as a Java reference, and null becomes a null reference.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_initialize_Landroid_app_Activity_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initialize", "(Landroid/app/Activity;)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate for the pause callback.
		/// </summary>
		static Delegate cb_pause_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute of Pause.
		/// </summary>
		static Delegate GetPause_Landroid_app_Activity_Handler ()
		{
			if (cb_pause_Landroid_app_Activity_ == null)
				cb_pause_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Pause_Landroid_app_Activity_);
			return cb_pause_Landroid_app_Activity_;
		}

		/// <summary>
		/// Forwards Java's pause call and its Activity argument to the .NET override.
		/// </summary>
		static void n_Pause_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Belledex.Tools.Listener.OrientationManager __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.OrientationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Pause (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for pause with one Activity parameter.
		/// </summary>
		static IntPtr id_pause_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager']/method[@name='pause' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("pause", "(Landroid/app/Activity;)V", "GetPause_Landroid_app_Activity_Handler")]
		public virtual unsafe void Pause (global::Android.App.Activity p0)
		{
			// Lazy one-time lookup.
			if (id_pause_Landroid_app_Activity_ == IntPtr.Zero)
				id_pause_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "pause", "(Landroid/app/Activity;)V");
			// Same dispatch rule as the other Activity methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_pause_Landroid_app_Activity_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pause", "(Landroid/app/Activity;)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate for the registerListener callback.
		/// </summary>
		static Delegate cb_registerListener_Lcom_belledex_tools_listener_OrientationListener_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute of RegisterListener.
		/// </summary>
		static Delegate GetRegisterListener_Lcom_belledex_tools_listener_OrientationListener_Handler ()
		{
			if (cb_registerListener_Lcom_belledex_tools_listener_OrientationListener_ == null)
				cb_registerListener_Lcom_belledex_tools_listener_OrientationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterListener_Lcom_belledex_tools_listener_OrientationListener_);
			return cb_registerListener_Lcom_belledex_tools_listener_OrientationListener_;
		}

		/// <summary>
		/// Callback when Java calls registerListener on a .NET subclass.
		/// </summary>
		static void n_RegisterListener_Lcom_belledex_tools_listener_OrientationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Belledex.Tools.Listener.OrientationManager __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.OrientationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java listener as an IOrientationListener without taking over its JNI
			// reference.
			global::Belledex.Tools.Listener.IOrientationListener p0 = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.IOrientationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for registerListener, taking an OrientationListener.
		/// </summary>
		static IntPtr id_registerListener_Lcom_belledex_tools_listener_OrientationListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager']/method[@name='registerListener' and count(parameter)=1 and parameter[1][@type='com.belledex.tools.listener.OrientationListener']]"
		[Register ("registerListener", "(Lcom/belledex/tools/listener/OrientationListener;)V", "GetRegisterListener_Lcom_belledex_tools_listener_OrientationListener_Handler")]
		public virtual unsafe void RegisterListener (global::Belledex.Tools.Listener.IOrientationListener p0)
		{
			// One-time lookup against this class.
			if (id_registerListener_Lcom_belledex_tools_listener_OrientationListener_ == IntPtr.Zero)
				id_registerListener_Lcom_belledex_tools_listener_OrientationListener_ = JNIEnv.GetMethodID (class_ref, "registerListener", "(Lcom/belledex/tools/listener/OrientationListener;)V");
			// The listener goes to Java as its object handle, and a null listener arrives as a
			// null reference.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_registerListener_Lcom_belledex_tools_listener_OrientationListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerListener", "(Lcom/belledex/tools/listener/OrientationListener;)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate for the resume callback.
		/// </summary>
		static Delegate cb_resume_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute of Resume.
		/// </summary>
		static Delegate GetResume_Landroid_app_Activity_Handler ()
		{
			if (cb_resume_Landroid_app_Activity_ == null)
				cb_resume_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Resume_Landroid_app_Activity_);
			return cb_resume_Landroid_app_Activity_;
		}

		/// <summary>
		/// Wraps the instance and the Activity, then forwards to Resume.
		/// </summary>
		static void n_Resume_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Belledex.Tools.Listener.OrientationManager __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.OrientationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Resume (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for resume with one Activity parameter.
		/// </summary>
		static IntPtr id_resume_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager']/method[@name='resume' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("resume", "(Landroid/app/Activity;)V", "GetResume_Landroid_app_Activity_Handler")]
		public virtual unsafe void Resume (global::Android.App.Activity p0)
		{
			// Lazy one-time lookup.
			if (id_resume_Landroid_app_Activity_ == IntPtr.Zero)
				id_resume_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "resume", "(Landroid/app/Activity;)V");
			// Virtual call for the exact type; nonvirtual call into this Java class for
			// subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_resume_Landroid_app_Activity_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resume", "(Landroid/app/Activity;)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate for the start callback.
		/// </summary>
		static Delegate cb_start_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute of Start.
		/// </summary>
		static Delegate GetStart_Landroid_app_Activity_Handler ()
		{
			if (cb_start_Landroid_app_Activity_ == null)
				cb_start_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Landroid_app_Activity_);
			return cb_start_Landroid_app_Activity_;
		}

		/// <summary>
		/// Forwards Java's start call and its Activity to the .NET override.
		/// </summary>
		static void n_Start_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Belledex.Tools.Listener.OrientationManager __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.OrientationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for start with one Activity parameter.
		/// </summary>
		static IntPtr id_start_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager']/method[@name='start' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("start", "(Landroid/app/Activity;)V", "GetStart_Landroid_app_Activity_Handler")]
		public virtual unsafe void Start (global::Android.App.Activity p0)
		{
			// Resolved once and reused.
			if (id_start_Landroid_app_Activity_ == IntPtr.Zero)
				id_start_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "start", "(Landroid/app/Activity;)V");
			// Same virtual or nonvirtual choice as the other lifecycle calls.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_start_Landroid_app_Activity_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "(Landroid/app/Activity;)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate for the stop callback.
		/// </summary>
		static Delegate cb_stop_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute of Stop.
		/// </summary>
		static Delegate GetStop_Landroid_app_Activity_Handler ()
		{
			if (cb_stop_Landroid_app_Activity_ == null)
				cb_stop_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Stop_Landroid_app_Activity_);
			return cb_stop_Landroid_app_Activity_;
		}

		/// <summary>
		/// Wraps the instance and the Activity without ownership, then calls Stop.
		/// </summary>
		static void n_Stop_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Belledex.Tools.Listener.OrientationManager __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.OrientationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Stop (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for stop with one Activity parameter.
		/// </summary>
		static IntPtr id_stop_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager']/method[@name='stop' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("stop", "(Landroid/app/Activity;)V", "GetStop_Landroid_app_Activity_Handler")]
		public virtual unsafe void Stop (global::Android.App.Activity p0)
		{
			// Lazy one-time lookup.
			if (id_stop_Landroid_app_Activity_ == IntPtr.Zero)
				id_stop_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "stop", "(Landroid/app/Activity;)V");
			// The Activity is passed as a reference through the usual dispatch rule.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_stop_Landroid_app_Activity_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "(Landroid/app/Activity;)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate for the unregisterListener callback.
		/// </summary>
		static Delegate cb_unregisterListener_Lcom_belledex_tools_listener_OrientationListener_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute of UnregisterListener.
		/// </summary>
		static Delegate GetUnregisterListener_Lcom_belledex_tools_listener_OrientationListener_Handler ()
		{
			if (cb_unregisterListener_Lcom_belledex_tools_listener_OrientationListener_ == null)
				cb_unregisterListener_Lcom_belledex_tools_listener_OrientationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterListener_Lcom_belledex_tools_listener_OrientationListener_);
			return cb_unregisterListener_Lcom_belledex_tools_listener_OrientationListener_;
		}

		/// <summary>
		/// Callback when Java calls unregisterListener on a .NET subclass.
		/// </summary>
		static void n_UnregisterListener_Lcom_belledex_tools_listener_OrientationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Belledex.Tools.Listener.OrientationManager __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.OrientationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener is wrapped the same way as in the register callback.
			global::Belledex.Tools.Listener.IOrientationListener p0 = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.IOrientationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for unregisterListener, taking an OrientationListener.
		/// </summary>
		static IntPtr id_unregisterListener_Lcom_belledex_tools_listener_OrientationListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager']/method[@name='unregisterListener' and count(parameter)=1 and parameter[1][@type='com.belledex.tools.listener.OrientationListener']]"
		[Register ("unregisterListener", "(Lcom/belledex/tools/listener/OrientationListener;)V", "GetUnregisterListener_Lcom_belledex_tools_listener_OrientationListener_Handler")]
		public virtual unsafe void UnregisterListener (global::Belledex.Tools.Listener.IOrientationListener p0)
		{
			// Resolved against this class once.
			if (id_unregisterListener_Lcom_belledex_tools_listener_OrientationListener_ == IntPtr.Zero)
				id_unregisterListener_Lcom_belledex_tools_listener_OrientationListener_ = JNIEnv.GetMethodID (class_ref, "unregisterListener", "(Lcom/belledex/tools/listener/OrientationListener;)V");
			// The listener's Java handle is what Java receives, so Java matches it against what
			// was registered, not the .NET wrapper.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_unregisterListener_Lcom_belledex_tools_listener_OrientationListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregisterListener", "(Lcom/belledex/tools/listener/OrientationListener;)V"), new JValue (p0));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager.DeligatedSEL']"
		[global::Android.Runtime.Register ("com/belledex/tools/listener/OrientationManager$DeligatedSEL", DoNotGenerateAcw=true)]
		public class DeligatedSEL : global::Java.Lang.Object {

			/// <summary>
			/// Used by the runtime to wrap a DeligatedSEL instance that already exists on the Java
			/// side. The handle and its ownership are passed straight to the base class.
			/// </summary>
			protected DeligatedSEL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for DeligatedSEL's single-argument constructor, which takes an
			/// OrientationManager. It is resolved against DeligatedSEL's own class.
			/// </summary>
			static IntPtr id_ctor_Lcom_belledex_tools_listener_OrientationManager_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager.DeligatedSEL']/constructor[@name='OrientationManager.DeligatedSEL' and count(parameter)=1 and parameter[1][@type='com.belledex.tools.listener.OrientationManager']]"
			[Register (".ctor", "(Lcom/belledex/tools/listener/OrientationManager;)V", "")]
			public DeligatedSEL (global::Belledex.Tools.Listener.OrientationManager __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If the runtime already attached a handle while activating a Java-created
				// instance, no new Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				// A .NET subclass is created from its runtime type, with a signature naming the
				// declaring type of that runtime type.
				if (GetType () != typeof (DeligatedSEL)) {
					// The signature is assembled from GetJniName of GetType().DeclaringType. For a
					// subclass nested in OrientationManager this gives
					// (Lcom/belledex/tools/listener/OrientationManager;)V. The Java object is
					// allocated and registered before its constructor runs.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", new JValue (__self)),
							JniHandleOwnership.TransferLocalRef);
					// Runs the constructor with the same signature string, passing __self as the
					// enclosing object reference.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", new JValue (__self));
					return;
				}

				// Exact-type path: looks up the constructor ID once against DeligatedSEL's class.
				if (id_ctor_Lcom_belledex_tools_listener_OrientationManager_ == IntPtr.Zero)
					id_ctor_Lcom_belledex_tools_listener_OrientationManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/belledex/tools/listener/OrientationManager;)V");
				// Allocates the Java object and lets SetHandle take the local reference, so the
				// peer exists before the constructor runs.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_belledex_tools_listener_OrientationManager_, new JValue (__self)),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with __self on the object allocated above.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_belledex_tools_listener_OrientationManager_, new JValue (__self));
			}


			/// <summary>
			/// DeligatedSEL's own cached class handle, separate from OrientationManager's field
			/// with the same name.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Declared with new so that an unqualified class_ref inside DeligatedSEL resolves here
			/// rather than to the enclosing OrientationManager.class_ref. Without it, this class's
			/// method IDs would be looked up on the wrong Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/belledex/tools/listener/OrientationManager$DeligatedSEL", ref java_class_handle);
				}
			}

			/// <summary>
			/// The class whose own method bodies the nonvirtual path runs for .NET subclasses of
			/// DeligatedSEL.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Only an exact DeligatedSEL takes the virtual call path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (DeligatedSEL); }
			}

			/// <summary>
			/// Delegate for the resetEvents callback on DeligatedSEL.
			/// </summary>
			static Delegate cb_resetEvents;
#pragma warning disable 0169
			/// <summary>
			/// Reached by name from the Register attribute of ResetEvents.
			/// </summary>
			static Delegate GetResetEventsHandler ()
			{
				if (cb_resetEvents == null)
					cb_resetEvents = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetEvents);
				return cb_resetEvents;
			}

			/// <summary>
			/// Finds the DeligatedSEL peer for the Java reference and calls its ResetEvents.
			/// </summary>
			static void n_ResetEvents (IntPtr jnienv, IntPtr native__this)
			{
				global::Belledex.Tools.Listener.OrientationManager.DeligatedSEL __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.OrientationManager.DeligatedSEL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ResetEvents ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for the parameterless resetEvents, looked up on DeligatedSEL's class.
			/// </summary>
			static IntPtr id_resetEvents;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager.DeligatedSEL']/method[@name='resetEvents' and count(parameter)=0]"
			[Register ("resetEvents", "()V", "GetResetEventsHandler")]
			public virtual unsafe void ResetEvents ()
			{
				// One-time lookup.
				if (id_resetEvents == IntPtr.Zero)
					id_resetEvents = JNIEnv.GetMethodID (class_ref, "resetEvents", "()V");
				// With no arguments there is nothing to marshal; only the dispatch choice applies.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_resetEvents);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetEvents", "()V"));
			}

			/// <summary>
			/// Delegate for the updateAcc callback.
			/// </summary>
			static Delegate cb_updateAcc_arrayF;
#pragma warning disable 0169
			/// <summary>
			/// Reached by name from the Register attribute of UpdateAcc.
			/// </summary>
			static Delegate GetUpdateAcc_arrayFHandler ()
			{
				if (cb_updateAcc_arrayF == null)
					cb_updateAcc_arrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateAcc_arrayF);
				return cb_updateAcc_arrayF;
			}

			/// <summary>
			/// Copies the Java float array into .NET, calls UpdateAcc, then writes the .NET
			/// contents back to the Java array.
			/// </summary>
			static void n_UpdateAcc_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Belledex.Tools.Listener.OrientationManager.DeligatedSEL __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.OrientationManager.DeligatedSEL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
				__this.UpdateAcc (p0);
				// The write-back is skipped when Java passed null.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for updateAcc, which takes a float array.
			/// </summary>
			static IntPtr id_updateAcc_arrayF;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager.DeligatedSEL']/method[@name='updateAcc' and count(parameter)=1 and parameter[1][@type='float[]']]"
			[Register ("updateAcc", "([F)V", "GetUpdateAcc_arrayFHandler")]
			public virtual unsafe void UpdateAcc (float[] p0)
			{
				// Lazy one-time lookup against DeligatedSEL's class.
				if (id_updateAcc_arrayF == IntPtr.Zero)
					id_updateAcc_arrayF = JNIEnv.GetMethodID (class_ref, "updateAcc", "([F)V");
				// Copies p0 into a new Java array; null gives a zero handle.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				// Calls updateAcc with the Java copy through the virtual or nonvirtual path.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_updateAcc_arrayF, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateAcc", "([F)V"), new JValue (native_p0));
				// Copies Java's edits back into p0 and releases the local reference, but only when
				// p0 is not null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate for the updateAccuracy callback.
			/// </summary>
			static Delegate cb_updateAccuracy_I;
#pragma warning disable 0169
			/// <summary>
			/// Reached by name from the Register attribute of UpdateAccuracy.
			/// </summary>
			static Delegate GetUpdateAccuracy_IHandler ()
			{
				if (cb_updateAccuracy_I == null)
					cb_updateAccuracy_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_UpdateAccuracy_I);
				return cb_updateAccuracy_I;
			}

			/// <summary>
			/// Forwards the Java int unchanged.
			/// </summary>
			static void n_UpdateAccuracy_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Belledex.Tools.Listener.OrientationManager.DeligatedSEL __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.OrientationManager.DeligatedSEL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.UpdateAccuracy (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for updateAccuracy with one int parameter.
			/// </summary>
			static IntPtr id_updateAccuracy_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager.DeligatedSEL']/method[@name='updateAccuracy' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("updateAccuracy", "(I)V", "GetUpdateAccuracy_IHandler")]
			public virtual unsafe void UpdateAccuracy (int p0)
			{
				// One-time lookup.
				if (id_updateAccuracy_I == IntPtr.Zero)
					id_updateAccuracy_I = JNIEnv.GetMethodID (class_ref, "updateAccuracy", "(I)V");
				// Passes p0 as a Java int through the usual dispatch choice.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_updateAccuracy_I, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateAccuracy", "(I)V"), new JValue (p0));
			}

			/// <summary>
			/// Delegate for the updateGyro callback, whose signature takes a float array and a
			/// long.
			/// </summary>
			static Delegate cb_updateGyro_arrayFJ;
#pragma warning disable 0169
			/// <summary>
			/// Reached by name from the Register attribute of UpdateGyro.
			/// </summary>
			static Delegate GetUpdateGyro_arrayFJHandler ()
			{
				if (cb_updateGyro_arrayFJ == null)
					cb_updateGyro_arrayFJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_UpdateGyro_arrayFJ);
				return cb_updateGyro_arrayFJ;
			}

			/// <summary>
			/// Copies the array in, forwards it with the Java long p1, then copies the array back.
			/// </summary>
			static void n_UpdateGyro_arrayFJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
			{
				global::Belledex.Tools.Listener.OrientationManager.DeligatedSEL __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.OrientationManager.DeligatedSEL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
				__this.UpdateGyro (p0, p1);
				// The write-back happens only for a non-null array.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for updateGyro with a float array and a long.
			/// </summary>
			static IntPtr id_updateGyro_arrayFJ;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager.DeligatedSEL']/method[@name='updateGyro' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='long']]"
			[Register ("updateGyro", "([FJ)V", "GetUpdateGyro_arrayFJHandler")]
			public virtual unsafe void UpdateGyro (float[] p0, long p1)
			{
				// Lazy one-time lookup.
				if (id_updateGyro_arrayFJ == IntPtr.Zero)
					id_updateGyro_arrayFJ = JNIEnv.GetMethodID (class_ref, "updateGyro", "([FJ)V");
				// Java copy of p0, or a zero handle for null.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				// p1 travels as a 64-bit Java long, matching the J in the signature.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_updateGyro_arrayFJ, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateGyro", "([FJ)V"), new JValue (native_p0), new JValue (p1));
				// Brings any Java-side changes back into p0, then frees the local reference.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate for the updateMag callback.
			/// </summary>
			static Delegate cb_updateMag_arrayF;
#pragma warning disable 0169
			/// <summary>
			/// Reached by name from the Register attribute of UpdateMag.
			/// </summary>
			static Delegate GetUpdateMag_arrayFHandler ()
			{
				if (cb_updateMag_arrayF == null)
					cb_updateMag_arrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateMag_arrayF);
				return cb_updateMag_arrayF;
			}

			/// <summary>
			/// Copies the Java array in, runs UpdateMag, then copies the result back out.
			/// </summary>
			static void n_UpdateMag_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Belledex.Tools.Listener.OrientationManager.DeligatedSEL __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.OrientationManager.DeligatedSEL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
				__this.UpdateMag (p0);
				// Skipped for a null array.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for updateMag, which takes a float array.
			/// </summary>
			static IntPtr id_updateMag_arrayF;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager.DeligatedSEL']/method[@name='updateMag' and count(parameter)=1 and parameter[1][@type='float[]']]"
			[Register ("updateMag", "([F)V", "GetUpdateMag_arrayFHandler")]
			public virtual unsafe void UpdateMag (float[] p0)
			{
				// One-time lookup against DeligatedSEL's class.
				if (id_updateMag_arrayF == IntPtr.Zero)
					id_updateMag_arrayF = JNIEnv.GetMethodID (class_ref, "updateMag", "([F)V");
				// Fresh Java array holding a copy of p0.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				// Virtual call for the exact type; nonvirtual call into DeligatedSEL's Java body
				// for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_updateMag_arrayF, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateMag", "([F)V"), new JValue (native_p0));
				// Java's edits reach p0 here; the local reference is released afterwards.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager.SensorWorker']"
		[global::Android.Runtime.Register ("com/belledex/tools/listener/OrientationManager$SensorWorker", DoNotGenerateAcw=true)]
		public class SensorWorker : global::Java.Lang.Thread {

			/// <summary>
			/// Used by the runtime to wrap a SensorWorker that already exists on the Java side.
			/// </summary>
			protected SensorWorker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for the (String, OrientationManager) constructor, resolved against
			/// SensorWorker's own class.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_Lcom_belledex_tools_listener_OrientationManager_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager.SensorWorker']/constructor[@name='OrientationManager.SensorWorker' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.belledex.tools.listener.OrientationManager']]"
			[Register (".ctor", "(Ljava/lang/String;Lcom/belledex/tools/listener/OrientationManager;)V", "")]
			public SensorWorker (string p0, global::Belledex.Tools.Listener.OrientationManager p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips construction when the runtime has already attached a handle during
				// activation.
				if (Handle != IntPtr.Zero)
					return;

				// Creates a Java string from p0 as a local reference. It is needed only while the
				// constructor runs and is deleted on both paths below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// A .NET subclass is created from its runtime type and the fixed signature string.
				if (GetType () != typeof (SensorWorker)) {
					// Allocates first and registers the peer before the Java constructor runs, as
					// in the outer class.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/belledex/tools/listener/OrientationManager;)V", new JValue (native_p0), new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					// Runs the constructor with the Java string and the OrientationManager
					// reference.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/belledex/tools/listener/OrientationManager;)V", new JValue (native_p0), new JValue (p1));
					// The local string reference is no longer needed once the constructor has
					// returned.
					JNIEnv.DeleteLocalRef (native_p0);
					return;
				}

				// Exact-type path: one-time lookup of the constructor ID.
				if (id_ctor_Ljava_lang_String_Lcom_belledex_tools_listener_OrientationManager_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lcom_belledex_tools_listener_OrientationManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/belledex/tools/listener/OrientationManager;)V");
				// Same allocate-then-register step against SensorWorker's class.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_belledex_tools_listener_OrientationManager_, new JValue (native_p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the cached ID and both arguments.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_belledex_tools_listener_OrientationManager_, new JValue (native_p0), new JValue (p1));
				// Frees the temporary Java string on this path as well.
				JNIEnv.DeleteLocalRef (native_p0);
			}


			/// <summary>
			/// SensorWorker's own cached class handle, separate from the other two classes.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides the enclosing OrientationManager.class_ref so that method IDs in SensorWorker
			/// are resolved on the SensorWorker Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/belledex/tools/listener/OrientationManager$SensorWorker", ref java_class_handle);
				}
			}

			/// <summary>
			/// Target class for nonvirtual calls from .NET subclasses of SensorWorker.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Only an exact SensorWorker takes the virtual call path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (SensorWorker); }
			}

			/// <summary>
			/// Delegate for SensorWorker's resetEvents callback. It is separate from DeligatedSEL's
			/// field of the same name, because each nested class has its own statics.
			/// </summary>
			static Delegate cb_resetEvents;
#pragma warning disable 0169
			/// <summary>
			/// Reached by name from the Register attribute of ResetEvents.
			/// </summary>
			static Delegate GetResetEventsHandler ()
			{
				if (cb_resetEvents == null)
					cb_resetEvents = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetEvents);
				return cb_resetEvents;
			}

			/// <summary>
			/// Finds the SensorWorker peer and calls its ResetEvents.
			/// </summary>
			static void n_ResetEvents (IntPtr jnienv, IntPtr native__this)
			{
				global::Belledex.Tools.Listener.OrientationManager.SensorWorker __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.OrientationManager.SensorWorker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ResetEvents ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for resetEvents on SensorWorker's class.
			/// </summary>
			static IntPtr id_resetEvents;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager.SensorWorker']/method[@name='resetEvents' and count(parameter)=0]"
			[Register ("resetEvents", "()V", "GetResetEventsHandler")]
			public virtual unsafe void ResetEvents ()
			{
				// One-time lookup.
				if (id_resetEvents == IntPtr.Zero)
					id_resetEvents = JNIEnv.GetMethodID (class_ref, "resetEvents", "()V");
				// Only the dispatch choice applies, since there are no arguments.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_resetEvents);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetEvents", "()V"));
			}

			/// <summary>
			/// Delegate for SensorWorker's updateAcc callback.
			/// </summary>
			static Delegate cb_updateAcc_arrayF;
#pragma warning disable 0169
			/// <summary>
			/// Reached by name from the Register attribute of UpdateAcc.
			/// </summary>
			static Delegate GetUpdateAcc_arrayFHandler ()
			{
				if (cb_updateAcc_arrayF == null)
					cb_updateAcc_arrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateAcc_arrayF);
				return cb_updateAcc_arrayF;
			}

			/// <summary>
			/// Copies the array in, runs UpdateAcc, then copies it back.
			/// </summary>
			static void n_UpdateAcc_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Belledex.Tools.Listener.OrientationManager.SensorWorker __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.OrientationManager.SensorWorker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
				__this.UpdateAcc (p0);
				// Skipped when the array is null.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for updateAcc on SensorWorker's class.
			/// </summary>
			static IntPtr id_updateAcc_arrayF;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager.SensorWorker']/method[@name='updateAcc' and count(parameter)=1 and parameter[1][@type='float[]']]"
			[Register ("updateAcc", "([F)V", "GetUpdateAcc_arrayFHandler")]
			public virtual unsafe void UpdateAcc (float[] p0)
			{
				// Lazy one-time lookup.
				if (id_updateAcc_arrayF == IntPtr.Zero)
					id_updateAcc_arrayF = JNIEnv.GetMethodID (class_ref, "updateAcc", "([F)V");
				// Java copy of p0; null gives a zero handle.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				// Calls updateAcc through the virtual or nonvirtual path.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_updateAcc_arrayF, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateAcc", "([F)V"), new JValue (native_p0));
				// Returns Java's changes to p0, then frees the local reference.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate for SensorWorker's updateGyro callback.
			/// </summary>
			static Delegate cb_updateGyro_arrayFJ;
#pragma warning disable 0169
			/// <summary>
			/// Reached by name from the Register attribute of UpdateGyro.
			/// </summary>
			static Delegate GetUpdateGyro_arrayFJHandler ()
			{
				if (cb_updateGyro_arrayFJ == null)
					cb_updateGyro_arrayFJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_UpdateGyro_arrayFJ);
				return cb_updateGyro_arrayFJ;
			}

			/// <summary>
			/// Forwards the copied array and the Java long, then writes the array back.
			/// </summary>
			static void n_UpdateGyro_arrayFJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
			{
				global::Belledex.Tools.Listener.OrientationManager.SensorWorker __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.OrientationManager.SensorWorker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
				__this.UpdateGyro (p0, p1);
				// Only a non-null array is written back.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for updateGyro on SensorWorker's class.
			/// </summary>
			static IntPtr id_updateGyro_arrayFJ;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager.SensorWorker']/method[@name='updateGyro' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='long']]"
			[Register ("updateGyro", "([FJ)V", "GetUpdateGyro_arrayFJHandler")]
			public virtual unsafe void UpdateGyro (float[] p0, long p1)
			{
				// One-time lookup.
				if (id_updateGyro_arrayFJ == IntPtr.Zero)
					id_updateGyro_arrayFJ = JNIEnv.GetMethodID (class_ref, "updateGyro", "([FJ)V");
				// Copies p0 into a new Java float array.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				// The array goes as its handle and p1 as a Java long.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_updateGyro_arrayFJ, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateGyro", "([FJ)V"), new JValue (native_p0), new JValue (p1));
				// Copies Java's edits into p0 and releases the reference.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Delegate for SensorWorker's updateMag callback.
			/// </summary>
			static Delegate cb_updateMag_arrayF;
#pragma warning disable 0169
			/// <summary>
			/// Reached by name from the Register attribute of UpdateMag.
			/// </summary>
			static Delegate GetUpdateMag_arrayFHandler ()
			{
				if (cb_updateMag_arrayF == null)
					cb_updateMag_arrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateMag_arrayF);
				return cb_updateMag_arrayF;
			}

			/// <summary>
			/// Copies the array in, calls UpdateMag, then copies it back.
			/// </summary>
			static void n_UpdateMag_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Belledex.Tools.Listener.OrientationManager.SensorWorker __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.OrientationManager.SensorWorker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
				__this.UpdateMag (p0);
				// Skipped for a null array.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for updateMag on SensorWorker's class.
			/// </summary>
			static IntPtr id_updateMag_arrayF;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.tools.listener']/class[@name='OrientationManager.SensorWorker']/method[@name='updateMag' and count(parameter)=1 and parameter[1][@type='float[]']]"
			[Register ("updateMag", "([F)V", "GetUpdateMag_arrayFHandler")]
			public virtual unsafe void UpdateMag (float[] p0)
			{
				// Lazy one-time lookup.
				if (id_updateMag_arrayF == IntPtr.Zero)
					id_updateMag_arrayF = JNIEnv.GetMethodID (class_ref, "updateMag", "([F)V");
				// Java copy of p0 for the call.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				// Virtual call for the exact type; nonvirtual call into SensorWorker's Java body
				// for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_updateMag_arrayF, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateMag", "([F)V"), new JValue (native_p0));
				// Brings Java's edits back into p0 and frees the local reference. With a null p0
				// neither step applies.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
