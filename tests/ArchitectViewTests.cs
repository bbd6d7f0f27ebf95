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
			long native = view.NativePtr;
			view.RegisterWorldLoadedListener (listener);
			view.OnResume ();
			view.Load (world);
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
	}
}
