// Stand-in for the SDK's Java classes under com.belledex.tools (see README).
namespace com.belledex.tools.device.features {
	public class MissingDeviceFeatures {
		readonly bool featuresMissing;
		readonly string missingFeatureMessage;

		public MissingDeviceFeatures (bool featuresMissing, string missingFeatureMessage)
		{
			this.featuresMissing = featuresMissing;
			this.missingFeatureMessage = missingFeatureMessage;
		}

		public bool areFeaturesMissing () => featuresMissing;
		public string getMissingFeatureMessage () => missingFeatureMessage;
	}
}

namespace com.belledex.tools.services {
	public class PlatformService {
		/// <summary>The service's state; the SDK ships this enum with obfuscated names.</summary>
		public sealed class State : java.lang.Enum {
			public static State b = new State ("b", 0);
			public static State c = new State ("c", 1);

			State (string name, int ordinal) : base (name, ordinal) { }

			/// <summary>values()</summary>
			public static State [] a () => new [] { b, c };

			/// <summary>valueOf(String)</summary>
			public static State a (string name) => valueOf (a (), name);
		}
	}
}

namespace com.belledex.tools.location {
	using System.Collections.Generic;
	using System.Threading;
	using Android.Runtime;

	/// <summary>
	/// GPS is a device and is not rebuilt: a fix reaches the service through deliverFix, as the
	/// location provider would hand it one.
	/// </summary>
	public class LocationService : android.app.Service {
		sealed class Request {
			public float MinDistance;
			public android.location.Location Last;
		}

		readonly object gate = new object ();
		readonly Dictionary<object, Request> requests = new Dictionary<object, Request> ();
		android.location.Location lastKnown;
		LocalBinder binder;

		public class LocalBinder : android.os.Binder {
			readonly LocationService service;

			public LocalBinder (LocationService service)
			{
				this.service = service;
			}

			public LocationService getService () => service;
		}

		public LocationService () { }

		public android.os.Binder onBind (android.content.Intent intent) => binder ??= new LocalBinder (this);

		public bool requestLocationUpdates (long minTime, float minDistance, object listener)
		{
			lock (gate)
				requests [listener] = new Request { MinDistance = minDistance };
			return true;
		}

		public void removeUpdates (object listener)
		{
			lock (gate)
				requests.Remove (listener);
		}

		public android.location.Location getLastKnownLocation () => lastKnown;

		/// <summary>Gives the listener the first fix that arrives within timeout ms; false when none came.</summary>
		public bool getFirstAvailableLocation (long timeout, object listener)
		{
			android.location.Location fix;
			lock (gate) {
				var before = lastKnown;
				var deadline = System.Environment.TickCount64 + timeout;
				while (lastKnown == before && System.Environment.TickCount64 < deadline)
					Monitor.Wait (gate, (int) System.Math.Max (1, deadline - System.Environment.TickCount64));
				fix = lastKnown == before ? null : lastKnown;
			}
			if (fix == null)
				return false;
			JavaRuntime.Call (listener, "onLocationChanged", "(Landroid/location/Location;)V", fix);
			return true;
		}

		/// <summary>Device event: the location provider reports a fix.</summary>
		public void deliverFix (android.location.Location fix)
		{
			var due = new List<object> ();
			lock (gate) {
				lastKnown = fix;
				foreach (var r in requests) {
					if (r.Value.Last != null && r.Value.Last.distanceTo (fix) < r.Value.MinDistance)
						continue;
					r.Value.Last = fix;
					due.Add (r.Key);
				}
				Monitor.PulseAll (gate);
			}
			foreach (var listener in due)
				JavaRuntime.Call (listener, "onLocationChanged", "(Landroid/location/Location;)V", fix);
		}
	}
}

namespace com.belledex.tools.listener {
	using System;
	using System.Collections.Generic;
	using Android.Runtime;

	/// <summary>
	/// Sensors are devices and are not rebuilt: readings reach the manager through its DeligatedSEL
	/// and SensorWorker, as Android's sensor service would deliver them.
	/// </summary>
	public class OrientationManager {
		readonly android.content.Context context;
		readonly int orientation;
		readonly List<object> listeners = new List<object> ();
		bool resumed;

		public OrientationManager (android.content.Context context, int orientation)
		{
			this.context = context;
			this.orientation = orientation;
		}

		public int getOrientation () => orientation;

		public void initialize (android.app.Activity activity) { }
		public void start (android.app.Activity activity) { }
		public void resume (android.app.Activity activity) => resumed = true;
		public void pause (android.app.Activity activity) => resumed = false;
		public void stop (android.app.Activity activity) => resumed = false;
		public void destroy (android.app.Activity activity) => listeners.Clear ();

		public void registerListener (object listener) => listeners.Add (listener);
		public void unregisterListener (object listener) => listeners.Remove (listener);

		void Dispatch (string name, string signature, params object [] args)
		{
			if (!resumed)
				return;
			foreach (var l in listeners.ToArray ())
				JavaRuntime.Call (l, name, signature, args);
		}

		public void dispatchCompassAccuracyChanged (int accuracy) => Dispatch ("onCompassAccuracyChanged", "(I)V", accuracy);
		public void dispatchDeviceAbsOrientationChanged (int orientation) => Dispatch ("onAbsoluteDeviceOrientationChanged", "(I)V", orientation);
		public void dispatchDeviceOrientationChanged (int orientation) => Dispatch ("onRelativeDeviceOrientationChanged", "(I)V", orientation);
		public void dispatchDeviceAlignmentChanged (float [] rotationMatrix, float azimuth) => Dispatch ("onDeviceAlignmentChanged", "([FF)V", rotationMatrix, azimuth);

		/// <summary>Delegated sensor event listener: hands readings to the manager's worker.</summary>
		public class DeligatedSEL {
			readonly OrientationManager manager;
			readonly SensorWorker worker;

			public DeligatedSEL (OrientationManager manager)
			{
				this.manager = manager;
				worker = new SensorWorker ("SensorWorker", manager);
			}

			public void updateAcc (float [] values) => worker.updateAcc (values);
			public void updateMag (float [] values) => worker.updateMag (values);
			public void updateGyro (float [] values, long timestamp) => worker.updateGyro (values, timestamp);
			public void updateAccuracy (int accuracy) => manager.dispatchCompassAccuracyChanged (accuracy);
			public void resetEvents () => worker.resetEvents ();
		}

		/// <summary>Turns accelerometer and magnetometer readings into the device's rotation matrix.</summary>
		public class SensorWorker : java.lang.Thread {
			readonly OrientationManager manager;
			float [] gravity, geomagnetic;

			public SensorWorker (string name, OrientationManager manager) : base (name)
			{
				this.manager = manager;
			}

			public void updateAcc (float [] values)
			{
				gravity = (float []) values.Clone ();
				Update ();
			}

			public void updateMag (float [] values)
			{
				geomagnetic = (float []) values.Clone ();
				Update ();
			}

			public void updateGyro (float [] values, long timestamp) { }

			public void resetEvents ()
			{
				gravity = null;
				geomagnetic = null;
			}

			void Update ()
			{
				if (gravity == null || geomagnetic == null)
					return;
				var r = RotationMatrix (gravity, geomagnetic);
				if (r != null)
					manager.dispatchDeviceAlignmentChanged (r, (float) (Math.Atan2 (r [1], r [4]) * 180 / Math.PI));
			}

			/// <summary>As SensorManager.getRotationMatrix: rows are east, north and up in device coordinates.</summary>
			static float [] RotationMatrix (float [] g, float [] m)
			{
				double hx = m [1] * g [2] - m [2] * g [1], hy = m [2] * g [0] - m [0] * g [2], hz = m [0] * g [1] - m [1] * g [0];
				double normH = Math.Sqrt (hx * hx + hy * hy + hz * hz);
				double normA = Math.Sqrt (g [0] * g [0] + g [1] * g [1] + g [2] * g [2]);
				// Android's SensorManager.getRotationMatrix also gives up when gravity is weaker
				// than a tenth of 9.81 m/s², as in free fall; this stub rejects only a zero
				// gravity vector, so a faint reading still yields a matrix.
				if (normH < 0.1 || normA == 0)
					return null;
				hx /= normH; hy /= normH; hz /= normH;
				double ax = g [0] / normA, ay = g [1] / normA, az = g [2] / normA;
				double mx = ay * hz - az * hy, my = az * hx - ax * hz, mz = ax * hy - ay * hx;
				return new [] { (float) hx, (float) hy, (float) hz, (float) mx, (float) my, (float) mz, (float) ax, (float) ay, (float) az };
			}
		}
	}
}
