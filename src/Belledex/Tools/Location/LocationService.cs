/*
 * Wraps a Java Android service so managed code can create it, read a last known Location, wait for
 * a first location with a timeout, register and remove a location listener, and bind to it. Each
 * managed member forwards to a Java method through a method ID cached in a static field on first
 * use. Each n_ method is the reverse path: it turns the raw JNI pointers from Java into managed
 * wrappers and calls the managed member, which may be overridden. Binding goes through the nested
 * LocalBinder, whose constructor takes a service and whose Service property reads one back from
 * Java. OnBind wraps whatever the Java onBind returns as an IBinder.
 */
using Android.Runtime;
using System;

namespace Belledex.Tools.Location
{
	[global::Android.Runtime.Register("com/belledex/tools/location/LocationService", DoNotGenerateAcw=true)]
	public partial class LocationService : global::Android.App.Service
	{
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Declared new to hide the base Service class reference, so this type's lookups resolve
		/// the LocationService Java class instead of the Android one.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/belledex/tools/location/LocationService", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by every member below. When GetType() equals ThresholdType, the Java method is
		/// called virtually; otherwise it is called nonvirtually on this class. This way a managed
		/// subclass that calls a base member runs the Java implementation rather than recursing
		/// into its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LocationService); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells whether this wrapper now owns that
		/// reference.
		/// </summary>
		protected LocationService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public LocationService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set during base construction means a Java peer already exists, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is built from the subclass's own
			// registered Java type, with the same no-argument signature.
			if (GetType () != typeof (LocationService)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up once and reused by later instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_getLastKnownLocation;
#pragma warning disable 0169
		static Delegate GetGetLastKnownLocationHandler ()
		{
			// The delegate is built once and kept, so every request for this handler returns the
			// same instance.
			if (cb_getLastKnownLocation == null)
				cb_getLastKnownLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastKnownLocation);
			return cb_getLastKnownLocation;
		}

		/// <summary>
		/// Java calls this with raw pointers. The service is fetched with DoNotTransfer because the
		/// caller keeps ownership, and the managed Location is turned into a new local JNI
		/// reference for the return value.
		/// </summary>
		static IntPtr n_GetLastKnownLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Tools.Location.LocationService __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Location.LocationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LastKnownLocation);
		}
#pragma warning restore 0169

		static IntPtr id_getLastKnownLocation;
		public virtual unsafe global::Android.Locations.Location LastKnownLocation {
			[Register ("getLastKnownLocation", "()Landroid/location/Location;", "GetGetLastKnownLocationHandler")]
			get {
				if (id_getLastKnownLocation == IntPtr.Zero)
					id_getLastKnownLocation = JNIEnv.GetMethodID (class_ref, "getLastKnownLocation", "()Landroid/location/Location;");
				// GetObject with TransferLocalRef takes over the local reference Java returned and
				// wraps it as a managed Location.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Locations.Location>(JNIEnv.CallObjectMethod  (Handle, id_getLastKnownLocation), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Locations.Location>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastKnownLocation", "()Landroid/location/Location;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFirstAvailableLocation_JLandroid_location_LocationListener_;
#pragma warning disable 0169
		static Delegate GetGetFirstAvailableLocation_JLandroid_location_LocationListener_Handler ()
		{
			if (cb_getFirstAvailableLocation_JLandroid_location_LocationListener_ == null)
				cb_getFirstAvailableLocation_JLandroid_location_LocationListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, bool>) n_GetFirstAvailableLocation_JLandroid_location_LocationListener_);
			return cb_getFirstAvailableLocation_JLandroid_location_LocationListener_;
		}

		/// <summary>
		/// Maps the Java long timeout straight to a C# long and wraps the listener without taking
		/// ownership, then calls the possibly overridden managed method.
		/// </summary>
		static bool n_GetFirstAvailableLocation_JLandroid_location_LocationListener_ (IntPtr jnienv, IntPtr native__this, long timeout, IntPtr native_listener)
		{
			global::Belledex.Tools.Location.LocationService __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Location.LocationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Locations.ILocationListener listener = global::Java.Lang.Object.GetObject<global::Android.Locations.ILocationListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			return __this.GetFirstAvailableLocation (timeout, listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached only for the virtual branch; the nonvirtual branch looks the ID up on
		/// ThresholdClass on every call.
		/// </summary>
		static IntPtr id_getFirstAvailableLocation_JLandroid_location_LocationListener_;
		[Register ("getFirstAvailableLocation", "(JLandroid/location/LocationListener;)Z", "GetGetFirstAvailableLocation_JLandroid_location_LocationListener_Handler")]
		public virtual unsafe bool GetFirstAvailableLocation (long timeout, global::Android.Locations.ILocationListener listener)
		{
			if (id_getFirstAvailableLocation_JLandroid_location_LocationListener_ == IntPtr.Zero)
				id_getFirstAvailableLocation_JLandroid_location_LocationListener_ = JNIEnv.GetMethodID (class_ref, "getFirstAvailableLocation", "(JLandroid/location/LocationListener;)Z");
			// Slot order must match the signature (JLandroid/location/LocationListener;)Z: the
			// long timeout first, then the listener object. Swapping them would pass values of the
			// wrong JNI types.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (timeout);
			__args [1] = new JValue (listener);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_getFirstAvailableLocation_JLandroid_location_LocationListener_, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFirstAvailableLocation", "(JLandroid/location/LocationListener;)Z"), __args);
		}

		static Delegate cb_onBind_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnBind_Landroid_content_Intent_Handler ()
		{
			if (cb_onBind_Landroid_content_Intent_ == null)
				cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBind_Landroid_content_Intent_);
			return cb_onBind_Landroid_content_Intent_;
		}

		/// <summary>
		/// Java onBind enters here. The Intent is wrapped with DoNotTransfer because Java owns it,
		/// and the managed IBinder result goes back as a local JNI reference.
		/// </summary>
		static IntPtr n_OnBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_arg0)
		{
			global::Belledex.Tools.Location.LocationService __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Location.LocationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent arg0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_arg0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnBind (arg0));
		}
#pragma warning restore 0169

		static IntPtr id_onBind_Landroid_content_Intent_;
		[Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public override unsafe global::Android.OS.IBinder OnBind (global::Android.Content.Intent arg0)
		{
			if (id_onBind_Landroid_content_Intent_ == IntPtr.Zero)
				id_onBind_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (arg0);
			global::Android.OS.IBinder __ret;
			// The result is read as an IBinder wrapper; TransferLocalRef hands the returned local
			// reference to that wrapper.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder>(JNIEnv.CallObjectMethod  (Handle, id_onBind_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_removeUpdates_Landroid_location_LocationListener_;
#pragma warning disable 0169
		static Delegate GetRemoveUpdates_Landroid_location_LocationListener_Handler ()
		{
			if (cb_removeUpdates_Landroid_location_LocationListener_ == null)
				cb_removeUpdates_Landroid_location_LocationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveUpdates_Landroid_location_LocationListener_);
			return cb_removeUpdates_Landroid_location_LocationListener_;
		}

		/// <summary>
		/// This callback returns nothing, so it is wrapped as an Action; the listener reference
		/// stays owned by Java.
		/// </summary>
		static void n_RemoveUpdates_Landroid_location_LocationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Belledex.Tools.Location.LocationService __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Location.LocationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Locations.ILocationListener listener = global::Java.Lang.Object.GetObject<global::Android.Locations.ILocationListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveUpdates (listener);
		}
#pragma warning restore 0169

		static IntPtr id_removeUpdates_Landroid_location_LocationListener_;
		[Register ("removeUpdates", "(Landroid/location/LocationListener;)V", "GetRemoveUpdates_Landroid_location_LocationListener_Handler")]
		public virtual unsafe void RemoveUpdates (global::Android.Locations.ILocationListener listener)
		{
			if (id_removeUpdates_Landroid_location_LocationListener_ == IntPtr.Zero)
				id_removeUpdates_Landroid_location_LocationListener_ = JNIEnv.GetMethodID (class_ref, "removeUpdates", "(Landroid/location/LocationListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeUpdates_Landroid_location_LocationListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeUpdates", "(Landroid/location/LocationListener;)V"), __args);
		}

		static Delegate cb_requestLocationUpdates_JFLandroid_location_LocationListener_;
#pragma warning disable 0169
		static Delegate GetRequestLocationUpdates_JFLandroid_location_LocationListener_Handler ()
		{
			if (cb_requestLocationUpdates_JFLandroid_location_LocationListener_ == null)
				cb_requestLocationUpdates_JFLandroid_location_LocationListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, float, IntPtr, bool>) n_RequestLocationUpdates_JFLandroid_location_LocationListener_);
			return cb_requestLocationUpdates_JFLandroid_location_LocationListener_;
		}

		/// <summary>
		/// minTime arrives as a Java long and minDistance as a Java float, matching the JF part of
		/// the signature, before the listener is wrapped and the managed method runs.
		/// </summary>
		static bool n_RequestLocationUpdates_JFLandroid_location_LocationListener_ (IntPtr jnienv, IntPtr native__this, long minTime, float minDistance, IntPtr native_listener)
		{
			global::Belledex.Tools.Location.LocationService __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Location.LocationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Locations.ILocationListener listener = global::Java.Lang.Object.GetObject<global::Android.Locations.ILocationListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			return __this.RequestLocationUpdates (minTime, minDistance, listener);
		}
#pragma warning restore 0169

		static IntPtr id_requestLocationUpdates_JFLandroid_location_LocationListener_;
		[Register ("requestLocationUpdates", "(JFLandroid/location/LocationListener;)Z", "GetRequestLocationUpdates_JFLandroid_location_LocationListener_Handler")]
		public virtual unsafe bool RequestLocationUpdates (long minTime, float minDistance, global::Android.Locations.ILocationListener listener)
		{
			if (id_requestLocationUpdates_JFLandroid_location_LocationListener_ == IntPtr.Zero)
				id_requestLocationUpdates_JFLandroid_location_LocationListener_ = JNIEnv.GetMethodID (class_ref, "requestLocationUpdates", "(JFLandroid/location/LocationListener;)Z");
			// Three slots in signature order J, F, L: slot 0 holds minTime as a jlong, slot 1
			// holds minDistance as a jfloat, and slot 2 holds the listener. For example, minTime
			// 5000 and minDistance 10.5f land unchanged in slots 0 and 1.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (minTime);
			__args [1] = new JValue (minDistance);
			__args [2] = new JValue (listener);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_requestLocationUpdates_JFLandroid_location_LocationListener_, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestLocationUpdates", "(JFLandroid/location/LocationListener;)Z"), __args);
		}

		[global::Android.Runtime.Register ("com/belledex/tools/location/LocationService$LocalBinder", DoNotGenerateAcw=true)]
		public partial class LocalBinder : global::Android.OS.Binder
		{
			/// <summary>
			/// Binder nested in the service and mapped to the Java class
			/// LocationService$LocalBinder. It keeps its own class reference cache, apart from the
			/// outer service's.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Hides the Binder base class reference so lookups resolve the nested Java class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/belledex/tools/location/LocationService$LocalBinder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Same dispatch rule as the outer service: the exact type calls virtually, and managed
			/// subclasses call nonvirtually on the nested class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LocationService.LocalBinder); }
			}

			protected LocalBinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the constructor that takes the outer service.
			/// </summary>
			static IntPtr id_ctor_Lcom_belledex_tools_location_LocationService_;
			[Register (".ctor", "(Lcom/belledex/tools/location/LocationService;)V", "")]
			public unsafe LocalBinder (global::Belledex.Tools.Location.LocationService __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The single constructor argument is the outer service, as the Java signature
				// requires.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__self);
				// A subclass builds its constructor signature from the JNI name of the declaring
				// type. For example, a LocationService outer type yields
				// "(Lcom/belledex/tools/location/LocationService;)V".
				if (GetType () != typeof (LocationService.LocalBinder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
					return;
				}

				// For this exact type, the fixed signature naming LocationService is used with an
				// ID that is looked up once.
				if (id_ctor_Lcom_belledex_tools_location_LocationService_ == IntPtr.Zero)
					id_ctor_Lcom_belledex_tools_location_LocationService_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/belledex/tools/location/LocationService;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_belledex_tools_location_LocationService_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_belledex_tools_location_LocationService_, __args);
			}

			static Delegate cb_getService;
#pragma warning disable 0169
			static Delegate GetGetServiceHandler ()
			{
				if (cb_getService == null)
					cb_getService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetService);
				return cb_getService;
			}

			/// <summary>
			/// Returns the managed Service value to Java as a new local reference; the binder
			/// pointer itself stays owned by the caller.
			/// </summary>
			static IntPtr n_GetService (IntPtr jnienv, IntPtr native__this)
			{
				global::Belledex.Tools.Location.LocationService.LocalBinder __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Location.LocationService.LocalBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Service);
			}
#pragma warning restore 0169

			static IntPtr id_getService;
			/// <summary>
			/// Reads the service back through the Java getService method and wraps the returned
			/// local reference, taking ownership of it.
			/// </summary>
			public virtual unsafe global::Belledex.Tools.Location.LocationService Service {
				[Register ("getService", "()Lcom/belledex/tools/location/LocationService;", "GetGetServiceHandler")]
				get {
					if (id_getService == IntPtr.Zero)
						id_getService = JNIEnv.GetMethodID (class_ref, "getService", "()Lcom/belledex/tools/location/LocationService;");
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Belledex.Tools.Location.LocationService>(JNIEnv.CallObjectMethod  (Handle, id_getService), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Belledex.Tools.Location.LocationService>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getService", "()Lcom/belledex/tools/location/LocationService;")), JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
