// The host's part of an app: an Activity hosts an ArchitectView, drives its lifecycle and loads a world.
using System;
using System.IO;
using Android.App;
using Belledex.Architect;

/// <summary>
/// Builds an Activity and an ArchitectView, takes the view through create, post-create and resume,
/// loads two local world pages, sends one script, then pauses and destroys it. WorldListener and
/// two lambdas print each load result, JSON object and invoked URL the view reports back.
/// </summary>
class WorldListener : Java.Lang.Object, ArchitectView.IArchitectWorldLoadedListener {
	public void WorldWasLoaded (string url) => Console.WriteLine ($"worldWasLoaded: {url}");
	public void WorldLoadFailed (int code, string description, string url) => Console.WriteLine ($"worldLoadFailed: {code} {description} ({url})");
}

static class Program {
	static void Main ()
	{
		var activity = new Activity ();
		var view = new ArchitectView (activity);
		view.OnCreate (new ArchitectStartupConfiguration { LicenseKey = "trial" });
		view.OnPostCreate ();
		// The listener and both handlers are attached after OnPostCreate and before OnResume, so
		// they are in place before either Load call.
		view.RegisterWorldLoadedListener (new WorldListener ());
		view.ArchitectJavaScriptInterface += (s, e) => Console.WriteLine ($"onJSONObjectReceived: {e.P0}");
		view.ArchitectUrl += (s, e) => Console.WriteLine ($"urlWasInvoked: {e.P0}");
		view.OnResume ();

		// Both paths are built from AppContext.BaseDirectory, so the world folder must sit beside
		// the app's binaries.
		string world = Path.Combine (AppContext.BaseDirectory, "world", "index.html");
		view.Load ("file://" + world);
		view.Load ("file://" + Path.Combine (AppContext.BaseDirectory, "world", "missing.html"));

		view.CallJavascript ("AR.platform.sendJSONObject({ type: 'tap', x: 12, y: 34 }); document.location = 'architectsdk://tapped';");

		view.OnPause ();
		view.OnDestroy ();
	}
}
