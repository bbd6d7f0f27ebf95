// Stand-in for the SDK's Java class com.belledex.architect.ArchitectView and its nested types.
// It keeps what it is given and does the plain work the names say; the AR renderer, the camera and
// the sensors are not rebuilt. A device event (a compass reading) reaches it through a plain public
// method. The licence check stays in force: no key is ever valid, so the view runs unlicensed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Android.Runtime;
using com.belledex.common.camera;
using com.belledex.common.plugins.@internal;
using Jint;

namespace com.belledex.architect {

	public class ArchitectStartupConfiguration {
		string licenseKey;

		public string getLicenseKey () => licenseKey;
		public void setLicenseKey (string licenseKey) => this.licenseKey = licenseKey;
	}

	public class ArchitectView : android.widget.FrameLayout {
		/// <summary>Android WebView's ERROR_FILE_NOT_FOUND, as a failed world load reports it.</summary>
		public const int ERROR_FILE_NOT_FOUND = -14;

		public class ArchitectInitializeException : java.lang.RuntimeException {
			public ArchitectInitializeException (string msg) : base (msg) { }
			public ArchitectInitializeException (java.lang.Exception e) : base (e) { }
		}

		static long nextNativePtr = 0x7f000000;

		readonly Engine engine = new Engine ();
		readonly List<object> worldLoadedListeners = new List<object> ();
		readonly HashSet<object> javaScriptInterfaceListeners = new HashSet<object> ();
		readonly List<object> sensorAccuracyListeners = new List<object> ();
		readonly PluginManagerInternal pluginManager = new PluginManagerInternal (0);
		readonly Camera camera;
		object urlListener;
		object cameraLifecycleListener;
		bool licensed, displayMode3d, flashEnabled, cameraOpen;
		long nativePtr;
		float cullingDistance = 50000;
		double latitude, longitude, altitude;
		float locationAccuracy;

		public ArchitectView (android.content.Context context) : base (context)
		{
			camera = new Camera (context);
			engine.SetValue ("__sendJSONObject", new Action<string> (SendJSONObject));
			engine.SetValue ("__invokeUrl", new Action<string> (InvokeUrl));
			// The script engine holds only AR.platform.sendJSONObject and a document whose
			// location setter passes the URL to InvokeUrl. No other AR or page objects exist in
			// this stub, so a world script that uses them stops with an error, which
			// callJavascript then swallows.
			engine.Execute (@"var AR = { platform: { sendJSONObject: function (o) { __sendJSONObject (JSON.stringify (o)); } } };
				var document = {};
				Object.defineProperty (document, 'location', {
					get: function () { return this.__location; },
					set: function (url) { this.__location = String (url); __invokeUrl (this.__location); } });");
		}

		public ArchitectView (android.content.Context context, object attrs) : this (context) { }
		public ArchitectView (android.content.Context context, object attrs, int defStyle) : this (context) { }

		// ---- lifecycle ----

		public void onCreate (ArchitectStartupConfiguration config)
		{
			if (config == null)
				throw new ArchitectInitializeException ("ArchitectStartupConfiguration must not be null");
			licensed = IsValidLicenseKey (config.getLicenseKey ());
			pluginManager.createNative ();
		}

		public void onCreate (string key)
		{
			var config = new ArchitectStartupConfiguration ();
			config.setLicenseKey (key);
			onCreate (config);
		}

		/// <summary>No key is ever accepted by this stand-in: the view always runs in trial mode.</summary>
		static bool IsValidLicenseKey (string key) => false;

		public bool isLicensed () => licensed;

		public void onPostCreate () { }

		/// <summary>
		/// Resuming only tries to open this stub's Camera and reports the outcome to the camera
		/// lifecycle listener. No sensors or rendering are started.
		/// </summary>
		public void onResume ()
		{
			if (camera.Open ()) {
				cameraOpen = true;
				onCameraOpen ();
			} else {
				onCameraOpenAbort ();
			}
		}

		public void onPause ()
		{
			if (!cameraOpen)
				return;
			cameraOpen = false;
			onCameraReleased ();
		}

		public void onLowMemory () { }

		public void onDestroy ()
		{
			onPause ();
			pluginManager.destroyNative ();
		}

		/// <summary>
		/// The pointer is only a counter starting at 0x7f000000 and shared by every view, so no
		/// native object exists behind it. destroyNative just sets it back to zero.
		/// </summary>
		public void createNative () => nativePtr = System.Threading.Interlocked.Increment (ref nextNativePtr);
		public void destroyNative () => nativePtr = 0;
		public long getNativePtr () => nativePtr;

		// ---- world, JavaScript and URLs ----

		public void registerWorldLoadedListener (object listener) => worldLoadedListeners.Add (listener);

		/// <summary>
		/// Only local files load. A .js file runs whole, and any other file runs just the bodies of
		/// its script tags, in order, in the Jint engine. Script sources named by src, styles and
		/// markup are neither fetched nor rendered, and world-loaded listeners hear of success even
		/// when a script inside failed.
		/// </summary>
		public void load (string url)
		{
			string path = url.StartsWith ("file://", StringComparison.Ordinal) ? new Uri (url).LocalPath : url;
			if (!File.Exists (path)) {
				foreach (var l in worldLoadedListeners.ToArray ())
					JavaRuntime.Call (l, "worldLoadFailed", "(ILjava/lang/String;Ljava/lang/String;)V", ERROR_FILE_NOT_FOUND, "File not found: " + path, url);
				return;
			}
			string text = File.ReadAllText (path);
			if (path.EndsWith (".js", StringComparison.OrdinalIgnoreCase))
				callJavascript (text);
			else
				foreach (Match m in Regex.Matches (text, @"<script[^>]*>(.*?)</script>", RegexOptions.Singleline | RegexOptions.IgnoreCase))
					callJavascript (m.Groups [1].Value);
			foreach (var l in worldLoadedListeners.ToArray ())
				JavaRuntime.Call (l, "worldWasLoaded", "(Ljava/lang/String;)V", url);
		}

		/// <summary>Runs JavaScript in the world; a script error delivers nothing, as in a browser.</summary>
		public void callJavascript (string js)
		{
			try {
				engine.Execute (js);
			} catch (Jint.Runtime.JavaScriptException) {
			}
		}

		void SendJSONObject (string json)
		{
			List<object> listeners;
			lock (javaScriptInterfaceListeners)
				listeners = new List<object> (javaScriptInterfaceListeners);
			foreach (var l in listeners)
				JavaRuntime.Call (l, "onJSONObjectReceived", "(Lorg/json/JSONObject;)V", new org.json.JSONObject (json));
		}

		void InvokeUrl (string url)
		{
			if (urlListener != null && url.StartsWith ("architectsdk://", StringComparison.Ordinal))
				JavaRuntime.Call (urlListener, "urlWasInvoked", "(Ljava/lang/String;)Z", url);
		}

		public void addArchitectJavaScriptInterfaceListener (object listener)
		{
			lock (javaScriptInterfaceListeners)
				javaScriptInterfaceListeners.Add (listener);
		}

		public void removeArchitectJavaScriptInterfaceListener (object listener)
		{
			lock (javaScriptInterfaceListeners)
				javaScriptInterfaceListeners.Remove (listener);
		}

		public HashSet<object> getArchitectJavaScriptInterfaceListenerSet ()
		{
			lock (javaScriptInterfaceListeners)
				return new HashSet<object> (javaScriptInterfaceListeners);
		}

		/// <summary>The one URL listener; null unregisters it.</summary>
		public void registerUrlListener (object listener) => urlListener = listener;

		// ---- camera ----

		public void setCameraLifecycleListener (object listener) => cameraLifecycleListener = listener;

		public void onCameraOpen () => CameraEvent ("onCameraOpen");
		public void onCameraOpenAbort () => CameraEvent ("onCameraOpenAbort");
		public void onCameraReleased () => CameraEvent ("onCameraReleased");

		void CameraEvent (string name)
		{
			if (cameraLifecycleListener != null)
				JavaRuntime.Call (cameraLifecycleListener, name, "()V");
		}

		public CameraSettings.CameraFocusMode getCameraFocusMode () => camera.FocusMode;
		public void setCameraFocusMode (CameraSettings.CameraFocusMode mode) => camera.SetFocusMode (mode);
		public HashSet<object> getAvailableCameraFocusModes () => new HashSet<object> (camera.Current.FocusModes);
		public HashSet<object> getAvailableCameraPositions () => new HashSet<object> (camera.Positions ());
		public bool isCameraManualFocusAvailable () => camera.Current.ManualFocus;
		public float getCameraManualFocusDistance () => camera.ManualFocusDistance;
		public void setCameraManualFocusDistance (float distance) => camera.SetManualFocusDistance (distance);
		public float getCameraMaxZoomLevel () => camera.Current.MaxZoom;
		public float getCameraZoomLevel () => camera.Zoom;
		public CameraSettings.CameraPosition getCurrentCamera () => camera.Used;
		public void setFlashEnabled (bool enabled) => flashEnabled = enabled;
		public bool isFlashEnabled () => flashEnabled;

		/// <summary>Switches camera; an open camera that can't reach the position aborts its opening.</summary>
		public void setCameraPositionSimple (CameraSettings.CameraPosition position)
		{
			camera.Position = position;
			if (!cameraOpen)
				return;
			cameraOpen = false;
			onCameraReleased ();
			onResume ();
		}

		/// <summary>A blank placeholder image of the view's size: the renderer is not rebuilt.</summary>
		public void captureScreen (int mode, object callback)
		{
			JavaRuntime.Call (callback, "onScreenCaptured", "(Landroid/graphics/Bitmap;)V", android.graphics.Bitmap.createBitmap (getWidth (), getHeight ()));
		}

		public void captureScreen (int mode, java.io.FileOutputStream stream)
		{
			stream.write (com.belledex.common.Png.Blank (getWidth (), getHeight ()));
		}

		// ---- location and sensors ----

		public void setLocation (double lat, double lon, double accuracy) => setLocation (lat, lon, 0, (float) accuracy);

		public void setLocation (double lat, double lon, double alt, float accuracy)
		{
			latitude = lat;
			longitude = lon;
			altitude = alt;
			locationAccuracy = accuracy;
		}

		public double [] getLocation () => new [] { latitude, longitude, altitude, locationAccuracy };

		public float getCullingDistance () => cullingDistance;
		public void setCullingDistance (float distance) => cullingDistance = distance;

		public void registerSensorAccuracyChangeListener (object listener) => sensorAccuracyListeners.Add (listener);
		public void unregisterSensorAccuracyChangeListener (object listener) => sensorAccuracyListeners.Remove (listener);
		public void onSensorServiceStarted () { }
		public void onSensorServiceStopped () { }

		/// <summary>Device event: the compass reports a new accuracy.</summary>
		public void compassAccuracyChanged (int accuracy)
		{
			foreach (var l in sensorAccuracyListeners.ToArray ())
				JavaRuntime.Call (l, "onCompassAccuracyChanged", "(I)V", accuracy);
		}

		// ---- plugins ----

		public bool registerNativePlugins (string libraryName) => pluginManager.registerNativePlugins (libraryName);
		public void registerNativePlugins (string libraryName, object callback) => pluginManager.registerNativePlugins (libraryName, callback);
		public bool registerNativePlugins (string libraryName, string pluginName) => pluginManager.registerNativePlugins (libraryName, pluginName);
		public void registerNativePlugins (string libraryName, string pluginName, object callback) => pluginManager.registerNativePlugins (libraryName, pluginName, callback);
		public bool registerPlugin (com.belledex.common.plugins.Plugin plugin) => pluginManager.registerPlugin (plugin);
		public void registerPlugin (com.belledex.common.plugins.Plugin plugin, object callback) => pluginManager.registerPlugin (plugin, callback);

		public void setDisplayMode3dInCore (bool is3d) => displayMode3d = is3d;
		public bool isDisplayMode3dInCore () => displayMode3d;

		// ---- device support, SDK information, cache, permissions ----

		public static bool isDeviceSupported (android.content.Context context) => getSupportedFeaturesForDevice (context) != 0;
		public static bool isDeviceSupported (android.content.Context context, int features) => (getSupportedFeaturesForDevice (context) & features) == features;
		public static int getSupportedFeaturesForDevice (android.content.Context context) => context.supportedFeatures;

		public static string getSDKVersion () => com.belledex.common.util.BuildInformation.VERSION;
		public string getSdkVersion () => getSDKVersion ();
		public static com.belledex.common.util.SDKBuildInformation getSDKBuildInformation () => new com.belledex.common.util.BuildInformation ();
		public static string getBuildProperty (string key) => com.belledex.common.util.BuildInformation.Property (key);

		public static string getCacheDirectoryAbsoluteFilePath (android.content.Context context) => Path.Combine (context.getCacheDir ().getAbsolutePath (), "architect");

		public static void deleteRootCacheDirectory (android.content.Context context)
		{
			string dir = getCacheDirectoryAbsoluteFilePath (context);
			if (Directory.Exists (dir))
				Directory.Delete (dir, true);
		}

		public void clearCache ()
		{
			var dir = new DirectoryInfo (getCacheDirectoryAbsoluteFilePath (getContext ()));
			if (!dir.Exists)
				return;
			foreach (var f in dir.GetFiles ())
				f.Delete ();
			foreach (var d in dir.GetDirectories ())
				d.Delete (true);
		}

		public void clearAppCache () => clearCache ();

		public static com.belledex.common.permission.PermissionManager getPermissionManager () => com.belledex.common.permission.@internal.PermissionManagerInternal.Instance;
	}
}
