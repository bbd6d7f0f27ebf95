// Stand-in for the SDK's Java classes under com.belledex.common: permissions, build information,
// the renderer and recognized-target data. Android's permission dialog is the host's: the
// permission manager asks the Activity, and the host's answer comes back through
// onRequestPermissionsResult.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Android.Runtime;

namespace com.belledex.common.permission {
	public interface PermissionManager {
		void checkPermissions (android.app.Activity activity, string [] permissions, int requestCode, object callback);
		void positiveRationaleResult (int requestCode, string [] permissions);
		void onRequestPermissionsResult (int requestCode, string [] permissions, int [] grantResults);
	}
}

namespace com.belledex.common.permission.@internal {
	public class PermissionManagerInternal : PermissionManager {
		public static readonly PermissionManagerInternal Instance = new PermissionManagerInternal ();

		readonly Dictionary<int, (android.app.Activity activity, object callback)> requests = new Dictionary<int, (android.app.Activity, object)> ();

		public void checkPermissions (android.app.Activity activity, string [] permissions, int requestCode, object callback)
		{
			requests [requestCode] = (activity, callback);
			string [] missing = permissions.Where (p => activity.checkSelfPermission (p) != 0).ToArray ();
			if (missing.Length == 0)
				Granted (requestCode);
			else
				JavaRuntime.Call (callback, "showPermissionRationale", "(I[Ljava/lang/String;)V", requestCode, missing);
		}

		public void positiveRationaleResult (int requestCode, string [] permissions)
		{
			if (requests.TryGetValue (requestCode, out var r))
				r.activity.requestPermissions (permissions, requestCode);
		}

		public void onRequestPermissionsResult (int requestCode, string [] permissions, int [] grantResults)
		{
			if (!requests.TryGetValue (requestCode, out var r))
				return;
			string [] denied = permissions.Where ((p, i) => i >= grantResults.Length || grantResults [i] != 0).ToArray ();
			if (denied.Length == 0) {
				Granted (requestCode);
			} else {
				requests.Remove (requestCode);
				JavaRuntime.Call (r.callback, "permissionsDenied", "([Ljava/lang/String;)V", (object) denied);
			}
		}

		void Granted (int requestCode)
		{
			var r = requests [requestCode];
			requests.Remove (requestCode);
			JavaRuntime.Call (r.callback, "permissionsGranted", "(I)V", requestCode);
		}
	}
}

namespace com.belledex.common.util {
	public interface SDKBuildInformation {
		string getBuildConfiguration ();
		string getBuildDate ();
		string getBuildNumber ();
		string toJSONString ();
	}

	/// <summary>The stand-in's own build facts.</summary>
	public class BuildInformation : SDKBuildInformation {
		public const string VERSION = "0.1.0-standin";
		const string DATE = "2026-12-14", NUMBER = "1", CONFIGURATION = "release";

		public string getBuildConfiguration () => CONFIGURATION;
		public string getBuildDate () => DATE;
		public string getBuildNumber () => NUMBER;

		static Dictionary<string, string> Properties () => new Dictionary<string, string> {
			["version"] = VERSION, ["buildDate"] = DATE, ["buildNumber"] = NUMBER, ["buildConfiguration"] = CONFIGURATION,
		};

		public string toJSONString () => JsonSerializer.Serialize (Properties ());

		public static string Property (string key) => key != null && Properties ().TryGetValue (key, out var v) ? v : null;
	}
}

namespace com.belledex.common.rendering.@internal {
	public class NativeRenderer {
		readonly long rendererInterfacePointer;
		long nativePtr;
		public int surfaceFormat, surfaceWidth, surfaceHeight, renderingAPI, screenOrientation;
		public long frames;
		public bool surfaceCreated, paused;

		public NativeRenderer (long rendererInterfacePointer)
		{
			this.rendererInterfacePointer = rendererInterfacePointer;
		}

		public long getNativePtr () => nativePtr;
		public void createNative () => nativePtr = rendererInterfacePointer != 0 ? rendererInterfacePointer : 1;
		public void destroyNative () => nativePtr = 0;
		public void onSurfaceCreated () => surfaceCreated = true;

		public void onSurfaceChanged (int format, int width, int height)
		{
			surfaceFormat = format;
			surfaceWidth = width;
			surfaceHeight = height;
		}

		public void onDrawFrame ()
		{
			if (!paused)
				frames++;
		}

		public void onUpdate () { }
		public void onPause () => paused = true;
		public void onResume () => paused = false;
		public void onScreenOrientationUpdate (int orientation) => screenOrientation = orientation;
		public void setRenderingAPI (int api) => renderingAPI = api;
		public void a () => frames = 0;
		public void a (int api) => renderingAPI = api;
	}
}

namespace com.belledex.common.tracking {
	public class Rectangle {
	}

	public class RecognizedTarget {
		string name;
		int distanceToTarget;
		Rectangle targetPositionInCameraFrame = new Rectangle ();
		float [] modelViewProjectionMatrix = new float [16], projectionMatrix = new float [16], viewMatrix = new float [16];

		public string getName () => name;
		public void setName (string name) => this.name = name;
		public int getDistanceToTarget () => distanceToTarget;
		public void setDistanceToTarget (int distance) => distanceToTarget = distance;
		public Rectangle getTargetPositionInCameraFrame () => targetPositionInCameraFrame;
		public void setTargetPositionInCameraFrame (Rectangle rect) => targetPositionInCameraFrame = rect;
		public float [] getModelViewProjectionMatrix () => (float []) modelViewProjectionMatrix.Clone ();
		public void setModelViewProjectionMatrix (float [] m) => modelViewProjectionMatrix = (float []) m.Clone ();
		public float [] getProjectionMatrix () => (float []) projectionMatrix.Clone ();
		public void setProjectionMatrix (float [] m) => projectionMatrix = (float []) m.Clone ();
		public float [] getViewMatrix () => (float []) viewMatrix.Clone ();
		public void setViewMatrix (float [] m) => viewMatrix = (float []) m.Clone ();
	}
}
