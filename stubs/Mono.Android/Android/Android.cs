// Stand-in for Mono.Android's Android.* and Org.Json bindings: managed peers of the Java-side
// classes in JavaSide/, with only the members that the binding, the tests and the example use.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {
		/// <summary>
		/// Context is a concrete class with a public constructor in this stub, unlike Mono.Android,
		/// where Android.Content.Context is abstract.
		/// </summary>
		public Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		android.content.Context Host => (android.content.Context) JavaRuntime.Deref (Handle);

		public Java.IO.File CacheDir => Java.Lang.Object.GetObject<Java.IO.File> (
			JavaRuntime.NewRef (JavaRuntime.CallOn (this, "getCacheDir", "()Ljava/io/File;")), JniHandleOwnership.TransferLocalRef);

		/// <summary>Host stand-in: the bit mask of device features the host supports.</summary>
		public int SupportedFeatures {
			get => Host.supportedFeatures;
			set => Host.supportedFeatures = value;
		}

		/// <summary>Host stand-in: the system features the device has (camera, front camera, ...).</summary>
		public ICollection<string> SystemFeatures => Host.systemFeatures;

		/// <summary>Host stand-in: the permissions the user has granted so far.</summary>
		public ICollection<string> GrantedPermissions => Host.grantedPermissions;
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object {
		public Intent () { }
		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.App {

	/// <summary>
	/// Activity derives from Context directly here, while in Mono.Android it sits under
	/// ContextThemeWrapper and ContextWrapper.
	/// </summary>
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Content.Context {
		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Host stand-in: what the last requestPermissions call asked the user for.</summary>
		public string [] RequestedPermissions => ((android.app.Activity) JavaRuntime.Deref (Handle)).requestedPermissions;
	}

	/// <summary>
	/// Service also derives from Context directly, not through ContextWrapper as in Mono.Android.
	/// </summary>
	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract class Service : Android.Content.Context {
		protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract Android.OS.IBinder OnBind (Android.Content.Intent intent);
	}
}

namespace Android.OS {

	[Register ("android/os/IBinder", "", "")]
	public interface IBinder : IJavaObject {
	}

	[Register ("android/os/Binder", DoNotGenerateAcw = true)]
	public class Binder : Java.Lang.Object, IBinder {
		protected Binder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Util {

	[Register ("android/util/AttributeSet", "", "")]
	public interface IAttributeSet : IJavaObject {
	}
}

namespace Android.Widget {

	/// <summary>
	/// FrameLayout derives from Java.Lang.Object here, not from ViewGroup as in Mono.Android, and
	/// has only the handle constructor.
	/// </summary>
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public class FrameLayout : Java.Lang.Object {
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Graphics {

	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object {
		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int Width => (int) JavaRuntime.CallOn (this, "getWidth", "()I");
		public int Height => (int) JavaRuntime.CallOn (this, "getHeight", "()I");
	}
}

namespace Android.Locations {

	[Register ("android/location/Location", DoNotGenerateAcw = true)]
	public class Location : Java.Lang.Object {
		protected Location (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Location (string provider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			CreateWithString (provider);
		}

		public string Provider => (string) JavaRuntime.CallOn (this, "getProvider", "()Ljava/lang/String;");
		public double Latitude { get => (double) JavaRuntime.CallOn (this, "getLatitude", "()D"); set => JavaRuntime.CallOn (this, "setLatitude", "(D)V", value); }
		public double Longitude { get => (double) JavaRuntime.CallOn (this, "getLongitude", "()D"); set => JavaRuntime.CallOn (this, "setLongitude", "(D)V", value); }
		public double Altitude { get => (double) JavaRuntime.CallOn (this, "getAltitude", "()D"); set => JavaRuntime.CallOn (this, "setAltitude", "(D)V", value); }
		public float Accuracy { get => (float) JavaRuntime.CallOn (this, "getAccuracy", "()F"); set => JavaRuntime.CallOn (this, "setAccuracy", "(F)V", value); }
	}

	[Register ("android/location/LocationListener", "", "Android.Locations.ILocationListenerInvoker")]
	public interface ILocationListener : IJavaObject {
		[Register ("onLocationChanged", "(Landroid/location/Location;)V", "GetOnLocationChanged_Landroid_location_Location_Handler:Android.Locations.ILocationListenerInvoker, Mono.Android")]
		void OnLocationChanged (Location location);
	}

	[Register ("android/location/LocationListener", DoNotGenerateAcw = true)]
	internal class ILocationListenerInvoker : Java.Lang.Object, ILocationListener {
		public ILocationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		static Delegate cb_onLocationChanged_Landroid_location_Location_;
		static Delegate GetOnLocationChanged_Landroid_location_Location_Handler ()
		{
			if (cb_onLocationChanged_Landroid_location_Location_ == null)
				cb_onLocationChanged_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationChanged_Landroid_location_Location_);
			return cb_onLocationChanged_Landroid_location_Location_;
		}

		static void n_OnLocationChanged_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_location)
		{
			var __this = Java.Lang.Object.GetObject<ILocationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var location = Java.Lang.Object.GetObject<Location> (native_location, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationChanged (location);
		}

		public void OnLocationChanged (Location location)
		{
			JavaRuntime.CallOn (this, "onLocationChanged", "(Landroid/location/Location;)V", JavaRuntime.Deref (location?.Handle ?? IntPtr.Zero));
		}
	}
}

namespace Org.Json {

	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object {
		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public JSONObject (string json) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			CreateWithString (json);
		}

		public string GetString (string name) => (string) JavaRuntime.CallOn (this, "getString", "(Ljava/lang/String;)Ljava/lang/String;", name);
	}
}
