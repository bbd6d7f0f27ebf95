/*
 * Tests the view's location and compass-accuracy handling, the OrientationManager's dispatch rules
 * and the LocationService's fix delivery. Device events are injected on the Java-side objects
 * found through JavaRuntime.Deref, as a sensor or GPS would raise them, and recording listeners
 * capture what reaches the app.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Locations;
using Android.Runtime;
using Belledex.Architect;
using Belledex.Tools.Listener;
using Belledex.Tools.Location;
using Xunit;

namespace Belledex.SDK.Tests {
	class AccuracyListener : Java.Lang.Object, ArchitectView.ISensorAccuracyChangeListener {
		public readonly List<int> Accuracies = new List<int> ();
		public void OnCompassAccuracyChanged (int accuracy) => Accuracies.Add (accuracy);
	}

	class OrientationListener : Java.Lang.Object, IOrientationListener {
		public readonly List<string> Events = new List<string> ();
		public float [] Alignment;
		public float Azimuth = float.NaN;
		public void OnAbsoluteDeviceOrientationChanged (int p0) => Events.Add ("abs " + p0);
		public void OnCompassAccuracyChanged (int p0) => Events.Add ("accuracy " + p0);
		public void OnRelativeDeviceOrientationChanged (int p0) => Events.Add ("rel " + p0);
		public void OnDeviceAlignmentChanged (float [] p0, float p1)
		{
			Alignment = p0;
			Azimuth = p1;
			Events.Add ("alignment");
		}
	}

	class FixListener : Java.Lang.Object, ILocationListener {
		public readonly List<Location> Fixes = new List<Location> ();
		public void OnLocationChanged (Location location) => Fixes.Add (location);
	}

	public class LocationOrientationTests {
		/// <summary>Device event: the GPS hands the service a fix.</summary>
		static void Fix (LocationService service, double lat, double lon)
		{
			// The fix is built on the C# side and its Java-side object is handed to deliverFix,
			// which takes the Java type.
			var location = new Location ("gps") { Latitude = lat, Longitude = lon, Accuracy = 5 };
			((com.belledex.tools.location.LocationService) JavaRuntime.Deref (service.Handle)).deliverFix ((android.location.Location) JavaRuntime.Deref (location.Handle));
		}

		[Fact]
		public void ViewKeepsLocationAndReportsCompassAccuracy ()
		{
			var view = new ArchitectView (new Activity ());
			view.OnCreate (new ArchitectStartupConfiguration ());
			var listener = new AccuracyListener ();
			var device = (com.belledex.architect.ArchitectView) JavaRuntime.Deref (view.Handle);

			view.SetLocation (47.07, 15.44, 12.0);
			double [] threeArgs = device.getLocation ();
			view.SetLocation (47.5, 15.5, 350.0, 8f);
			view.CullingDistance = 1500f;
			view.OnSensorServiceStarted ();
			view.RegisterSensorAccuracyChangeListener (listener);
			device.compassAccuracyChanged (2);
			device.compassAccuracyChanged (3);
			view.UnregisterSensorAccuracyChangeListener (listener);
			// Reported after unregistering, so the listener keeps only 2 and 3.
			device.compassAccuracyChanged (1);
			view.OnSensorServiceStopped ();

			// The three-argument form leaves the third slot 0 and puts its third argument last,
			// where the four-argument form puts its fourth.
			Assert.Equal (new [] { 47.07, 15.44, 0, 12.0 }, threeArgs);
			Assert.Equal (new [] { 47.5, 15.5, 350.0, 8.0 }, device.getLocation ());
			Assert.Equal (1500f, view.CullingDistance);
			Assert.Equal (new [] { 2, 3 }, listener.Accuracies);
		}

		[Fact]
		public void OrientationManagerDispatchesReadingsWhileResumed ()
		{
			var activity = new Activity ();
			var manager = new OrientationManager (activity, 1);
			var listener = new OrientationListener ();
			var sel = new OrientationManager.DeligatedSEL (manager);
			var worker = new OrientationManager.SensorWorker ("sensors", manager);

			manager.Initialize (activity);
			manager.Start (activity);
			manager.RegisterListener (listener);
			// The manager is not resumed yet, so this reading is dropped.
			sel.UpdateAccuracy (1);
			manager.Resume (activity);
			worker.UpdateAcc (new [] { 0f, 0f, 9.81f });
			// Only now does the worker hold both readings. With gravity (0, 0, 9.81) and field (0,
			// 22, -42), east = field × gravity = (215.82, 0, 0), normalized (1, 0, 0); up is (0,
			// 0, 1) and north = up × east = (0, 1, 0), so the matrix is the identity and atan2(0,
			// 1) gives azimuth 0.
			worker.UpdateMag (new [] { 0f, 22f, -42f });
			sel.UpdateAccuracy (3);
			// This clears the DeligatedSEL's own worker, not the separate worker fed above, so the
			// recorded events are unaffected.
			sel.ResetEvents ();
			manager.DispatchDeviceOrientationChanged (90);
			manager.DispatchDeviceAbsOrientationChanged (180);
			manager.Pause (activity);
			// Dropped while paused; the one after the next Resume is dropped because the listener
			// is gone.
			manager.DispatchCompassAccuracyChanged (2);
			manager.Resume (activity);
			manager.UnregisterListener (listener);
			manager.DispatchCompassAccuracyChanged (2);
			manager.Stop (activity);
			manager.Destroy (activity);

			Assert.Equal (1, manager.Orientation);
			Assert.Equal (new [] { "alignment", "accuracy 3", "rel 90", "abs 180" }, listener.Events);
			Assert.Equal (new [] { 1f, 0f, 0f, 0f, 1f, 0f, 0f, 0f, 1f }, listener.Alignment);
			Assert.True (listener.Azimuth == 0f);
		}

		[Fact]
		public void LocationServiceGivesFixesPastEachListenersMinDistance ()
		{
			var service = new LocationService ();
			var binder = (LocationService.LocalBinder) service.OnBind (new Android.Content.Intent ());
			var listener = new FixListener ();

			service.RequestLocationUpdates (0, 100f, listener);
			Fix (service, 47.0, 15.0);
			// About 1.1 m north of the first fix, under the 100 m minimum, so it is skipped; 47.01
			// is about 1.1 km away and is delivered.
			Fix (service, 47.00001, 15.0);
			Fix (service, 47.01, 15.0);
			service.RemoveUpdates (listener);
			// No listener is registered now, but the fix still becomes the last known location.
			Fix (service, 48.0, 16.0);

			Assert.Same (service, binder.Service);
			Assert.Equal (new [] { 47.0, 47.01 }, listener.Fixes.ConvertAll (l => l.Latitude));
			Assert.Equal ("gps", listener.Fixes [0].Provider);
			Assert.Equal (5f, listener.Fixes [0].Accuracy);
			Assert.Equal (48.0, service.LastKnownLocation.Latitude);
			Assert.Equal (16.0, service.LastKnownLocation.Longitude);
		}

		[Fact]
		public void FirstAvailableLocationWaitsForAFixWithinTheTimeout ()
		{
			var service = new LocationService ();
			var listener = new FixListener ();

			// No fix arrives within 50 ms, so this returns false.
			bool none = service.GetFirstAvailableLocation (50, listener);
			var gps = Task.Run (async () => { await Task.Delay (100); Fix (service, 1.5, 2.5); });
			// Waits up to 5 s; the fix delivered after about 100 ms wakes it. The listener never
			// asked for updates, so this call is its only delivery and the list holds one fix.
			bool some = service.GetFirstAvailableLocation (5000, listener);
			gps.Wait ();

			Assert.False (none);
			Assert.True (some);
			Assert.Equal (2.5, Assert.Single (listener.Fixes).Longitude);
		}
	}
}
