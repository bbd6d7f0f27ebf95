/*
 * Covers device and SDK queries, the cache folder and the permission flow. Feature support comes
 * from a bitmask on the test Activity, build information is checked against its JSON form, and the
 * permission test feeds one callback through a request sequence whose recorded events show when
 * each request ends granted, denied or waiting on a rationale.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Android.App;
using Android.Runtime;
using Belledex.Architect;
using Belledex.Common.Permission;
using Xunit;

namespace Belledex.SDK.Tests {
	class PermissionCallback : Java.Lang.Object, IPermissionManagerPermissionManagerCallback {
		public readonly List<string> Events = new List<string> ();
		public void PermissionsDenied (string [] denied) => Events.Add ("denied " + string.Join (",", denied));
		public void PermissionsGranted (int requestCode) => Events.Add ("granted " + requestCode);
		public void ShowPermissionRationale (int requestCode, string [] missing) => Events.Add ($"rationale {requestCode} {string.Join (",", missing)}");
	}

	public class DeviceTests {
		const string Camera = "android.permission.CAMERA", Fine = "android.permission.ACCESS_FINE_LOCATION", Coarse = "android.permission.ACCESS_COARSE_LOCATION";

		[Fact]
		public void ChecksDeviceSupportAndReadsSdkInformation ()
		{
			// Bits 0 and 2 are set: the mask 0b0100 is supported, while 0b0110 also needs bit 1
			// and is not.
			var activity = new Activity { SupportedFeatures = 0b0101 };
			var view = new ArchitectView (activity);
			view.OnCreate (new ArchitectStartupConfiguration ());

			view.SetDisplayMode3dInCore (true);
			var info = ArchitectView.SDKBuildInformation;
			var json = JsonDocument.Parse (info.ToJSONString ()).RootElement;

			Assert.True (ArchitectView.IsDeviceSupported (activity));
			Assert.False (ArchitectView.IsDeviceSupported (new Activity ()));
			Assert.True (ArchitectView.IsDeviceSupported (activity, 0b0100));
			Assert.False (ArchitectView.IsDeviceSupported (activity, 0b0110));
			Assert.Equal (0b0101, ArchitectView.GetSupportedFeaturesForDevice (activity));
			// The 3D display flag is read from the Java-side object behind the view's handle.
			Assert.True (((com.belledex.architect.ArchitectView) JavaRuntime.Deref (view.Handle)).isDisplayMode3dInCore ());
			Assert.False (string.IsNullOrEmpty (ArchitectView.SDKVersion));
			Assert.Equal (ArchitectView.SDKVersion, view.SdkVersion);
			Assert.Equal (ArchitectView.SDKVersion, json.GetProperty ("version").GetString ());
			Assert.Equal (info.BuildDate, json.GetProperty ("buildDate").GetString ());
			Assert.Equal (info.BuildNumber, json.GetProperty ("buildNumber").GetString ());
			Assert.Equal (info.BuildConfiguration, json.GetProperty ("buildConfiguration").GetString ());
			Assert.Equal (info.BuildNumber, ArchitectView.GetBuildProperty ("buildNumber"));
			Assert.Null (ArchitectView.GetBuildProperty ("no such key"));
		}

		[Fact]
		public void CacheLivesInAFolderUnderTheContextCache ()
		{
			var activity = new Activity ();
			var view = new ArchitectView (activity);
			string dir = ArchitectView.GetCacheDirectoryAbsoluteFilePath (activity);

			Directory.CreateDirectory (Path.Combine (dir, "world"));
			File.WriteAllText (Path.Combine (dir, "model.wt3"), "x");
			view.ClearCache ();
			// ClearCache must empty the folder, subfolders included, without removing the folder
			// itself.
			bool clearedEmpty = Directory.Exists (dir) && Directory.GetFileSystemEntries (dir).Length == 0;
			File.WriteAllText (Path.Combine (dir, "image.png"), "x");
			view.ClearAppCache ();
			bool appClearedEmpty = Directory.GetFileSystemEntries (dir).Length == 0;
			// Unlike the two clears, this removes the cache folder itself.
			ArchitectView.DeleteRootCacheDirectory (activity);

			Assert.StartsWith (activity.CacheDir.AbsolutePath, dir);
			Assert.True (clearedEmpty);
			Assert.True (appClearedEmpty);
			Assert.False (Directory.Exists (dir));
		}

		[Fact]
		public void PermissionFlowEndsGrantedOrDenied ()
		{
			var activity = new Activity ();
			activity.GrantedPermissions.Add (Camera);
			var permissions = ArchitectView.PermissionManager;
			var callback = new PermissionCallback ();

			// The camera permission is already granted, so request 1 ends at once with granted and
			// no rationale.
			permissions.CheckPermissions (activity, new [] { Camera }, 1, callback);
			permissions.CheckPermissions (activity, new [] { Camera, Fine, Coarse }, 2, callback);
			// Only the two location permissions were missing, so the rationale lists just those
			// and, once it is accepted, the activity is asked for only them.
			permissions.PositiveRationaleResult (2, new [] { Fine, Coarse });
			string [] asked = activity.RequestedPermissions;
			// Results use Android's values, 0 for granted and -1 for denied, so Coarse is denied
			// and request 2 ends with only that denial.
			permissions.OnRequestPermissionsResult (2, new [] { Fine, Coarse }, new [] { 0, -1 });
			// Fine still goes through a rationale here, as the expected events show, before its
			// own grant ends request 3.
			permissions.CheckPermissions (activity, new [] { Fine }, 3, callback);
			permissions.PositiveRationaleResult (3, new [] { Fine });
			permissions.OnRequestPermissionsResult (3, new [] { Fine }, new [] { 0 });

			Assert.Equal (new [] { Fine, Coarse }, asked);
			Assert.Equal (new [] {
				"granted 1",
				$"rationale 2 {Fine},{Coarse}",
				"denied " + Coarse,
				"rationale 3 " + Fine,
				"granted 3",
			}, callback.Events);
		}
	}
}
