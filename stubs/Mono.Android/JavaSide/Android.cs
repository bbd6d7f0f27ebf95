// Stand-in for the device's android.* Java classes. The device and host are not rebuilt: the
// Activity carries what the host would know (supported features, a real cache folder, the
// permissions granted so far), and the test or example sets it.
using System;
using System.Collections.Generic;
using System.IO;

namespace android.content {
	public class Context {
		string cacheDir;

		/// <summary>Bit mask of the device features this host supports.</summary>
		public int supportedFeatures;

		/// <summary>The system features the host has, as PackageManager.hasSystemFeature names them.</summary>
		public readonly HashSet<string> systemFeatures = new HashSet<string> { "android.hardware.camera", "android.hardware.camera.front" };

		/// <summary>Permissions the user has granted so far.</summary>
		public readonly HashSet<string> grantedPermissions = new HashSet<string> ();

		public java.io.File getCacheDir ()
		{
			if (cacheDir == null) {
				cacheDir = Path.Combine (Path.GetTempPath (), "android-cache-" + Guid.NewGuid ().ToString ("N"));
				Directory.CreateDirectory (cacheDir);
			}
			return new java.io.File (cacheDir);
		}

		public int checkSelfPermission (string permission) => grantedPermissions.Contains (permission) ? 0 : -1;
	}

	public class Intent {
	}
}

namespace android.app {
	public class Activity : android.content.Context {
		/// <summary>What requestPermissions last asked the host for.</summary>
		public string [] requestedPermissions;

		public void requestPermissions (string [] permissions, int requestCode)
		{
			requestedPermissions = permissions;
		}
	}

	public class Service : android.content.Context {
	}
}

namespace android.os {
	public class Binder {
	}
}

namespace android.widget {
	public class FrameLayout {
		readonly android.content.Context context;

		public FrameLayout (android.content.Context context)
		{
			this.context = context;
		}

		public android.content.Context getContext () => context;

		/// <summary>The size the host laid the view out at.</summary>
		public int width = 1080, height = 1920;

		public int getWidth () => width;
		public int getHeight () => height;
	}
}

namespace android.location {
	public class Location {
		string provider;
		double latitude, longitude, altitude;
		float accuracy;

		public Location (string provider)
		{
			this.provider = provider;
		}

		public string getProvider () => provider;
		public double getLatitude () => latitude;
		public void setLatitude (double value) => latitude = value;
		public double getLongitude () => longitude;
		public void setLongitude (double value) => longitude = value;
		public double getAltitude () => altitude;
		public void setAltitude (double value) => altitude = value;
		public float getAccuracy () => accuracy;
		public void setAccuracy (float value) => accuracy = value;

		/// <summary>Great-circle distance in metres, as Location.distanceTo.</summary>
		public float distanceTo (Location dest)
		{
			const double R = 6371008.8;
			double la1 = latitude * Math.PI / 180, la2 = dest.latitude * Math.PI / 180;
			double dla = la2 - la1, dlo = (dest.longitude - longitude) * Math.PI / 180;
			double a = Math.Sin (dla / 2) * Math.Sin (dla / 2) + Math.Cos (la1) * Math.Cos (la2) * Math.Sin (dlo / 2) * Math.Sin (dlo / 2);
			return (float) (2 * R * Math.Asin (Math.Sqrt (a)));
		}
	}
}

namespace android.graphics {
	public class Bitmap {
		readonly int width, height;

		Bitmap (int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		public static Bitmap createBitmap (int width, int height) => new Bitmap (width, height);
		public int getWidth () => width;
		public int getHeight () => height;
	}
}
