/*
 * Drives an ArchitectView through a full host lifecycle, checks that OnCreate rejects a null
 * configuration, and checks that a subclass override of Load still reaches the Java side through
 * its base call. World load results reach a listener that records one string per event, so each
 * test compares an exact, ordered list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Belledex.Architect;
using Xunit;

namespace Belledex.SDK.Tests {
	/// <summary>An app's world-loaded listener, written in C#.</summary>
	class WorldListener : Java.Lang.Object, ArchitectView.IArchitectWorldLoadedListener {
		public readonly List<string> Events = new List<string> ();
		public void WorldWasLoaded (string url) => Events.Add ("loaded " + url);
		public void WorldLoadFailed (int code, string description, string url) => Events.Add ($"failed {code} {url}");
	}

	/// <summary>An app's own view: its override calls base, which must reach the Java side.</summary>
	class LoggingView : ArchitectView {
		public readonly List<string> Loads = new List<string> ();
		public LoggingView (Android.Content.Context context) : base (context) { }

		public override void Load (string urlString)
		{
			Loads.Add (urlString);
			base.Load (urlString);
		}
	}

	public class ArchitectViewTests {
		[Fact]
		public void HostsViewDrivesLifecycleAndLoadsWorlds ()
		{
			var activity = new Activity ();
			var view = new ArchitectView (activity);
			var listener = new WorldListener ();
			string world = Path.Combine (Path.GetTempPath (), Guid.NewGuid () + ".html");
			File.WriteAllText (world, "<html><script>var x = 1;</script></html>");
			string missing = world + ".missing";

			view.OnCreate (new ArchitectStartupConfiguration { LicenseKey = "any key" });
			view.OnPostCreate ();
			view.CreateNative ();
			// Read before DestroyNative, which must zero the pointer; comparing the two values
			// shows the handle existed and was then released.
			long native = view.NativePtr;
			view.RegisterWorldLoadedListener (listener);
			view.OnResume ();
			view.Load (world);
			// A file URL to a path that does not exist: the test expects a failure with code -14
			// and the URL exactly as given, while the existing file loads under its plain path.
			view.Load ("file://" + missing);
			view.OnPause ();
			view.OnLowMemory ();
			view.DestroyNative ();
			view.OnDestroy ();

			Assert.NotEqual (0, native);
			Assert.Equal (0, view.NativePtr);
			Assert.Equal (new [] { "loaded " + world, "failed -14 file://" + missing }, listener.Events);
		}

		[Fact]
		public void OnCreateWithoutConfigurationThrowsInitializeException ()
		{
			var view = new ArchitectView (new Activity (), null, 0);

			var e = Assert.ThrowsAny<ArchitectView.ArchitectInitializeException> (() => view.OnCreate ((ArchitectStartupConfiguration) null));
			Assert.Contains ("configuration", e.Message, StringComparison.OrdinalIgnoreCase);
		}

		[Fact]
		public void SubclassOverrideRunsAndItsBaseCallReachesTheJavaSide ()
		{
			var view = new LoggingView (new Activity ());
			var listener = new WorldListener ();
			view.OnCreate (new ArchitectStartupConfiguration ());
			view.RegisterWorldLoadedListener (listener);

			// The path does not exist, so besides the override recording it, a failure must reach
			// the listener, which only happens if base.Load called through to the Java side.
			view.Load ("/no/such/world.html");

			Assert.Equal (new [] { "/no/such/world.html" }, view.Loads);
			Assert.Equal (new [] { "failed -14 /no/such/world.html" }, listener.Events);
		}
	}
}
