/*
 * Exercises the camera side of ArchitectView and the low-level PlatformCamera. The first test sets
 * camera options on the back camera, switches to the front one and checks which settings carry
 * over, while recording lifecycle events. The second captures the screen to a callback and to a
 * PNG file and reads the size back from the file header. The third runs a PlatformCamera through
 * its native pointer lifecycle.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Belledex.Architect;
using Belledex.Common.Camera;
using Xunit;

namespace Belledex.SDK.Tests {
	class CaptureCallback : Java.Lang.Object, ArchitectView.ICaptureScreenCallback {
		public Android.Graphics.Bitmap Bitmap;
		public void OnScreenCaptured (Android.Graphics.Bitmap bitmap) => Bitmap = bitmap;
	}

	public class CameraTests {
		[Fact]
		public void ControlsTheCameraAndHearsItsLifecycle ()
		{
			var activity = new Activity ();
			var view = new ArchitectView (activity);
			view.OnCreate (new ArchitectStartupConfiguration ());
			var events = new List<string> ();
			view.CameraOpen += (s, e) => events.Add ("open");
			view.CameraOpenAbort += (s, e) => events.Add ("abort");
			view.CameraReleased += (s, e) => events.Add ("released");

			view.OnResume ();
			view.SetCameraFocusMode (CameraSettings.CameraFocusMode.Once);
			view.CameraManualFocusDistance = 0.5f;
			view.SetFlashEnabled (true);

			Assert.Same (CameraSettings.CameraPosition.Back, view.CurrentCamera);
			Assert.Same (CameraSettings.CameraFocusMode.Once, view.CameraFocusMode);
			Assert.Equal (3, view.AvailableCameraFocusModes.Count);
			Assert.Contains (CameraSettings.CameraFocusMode.Off, view.AvailableCameraFocusModes);
			// Sorted by ordinal so the comparison does not depend on the order in which the view
			// returns the positions.
			Assert.Equal (new [] { CameraSettings.CameraPosition.Back, CameraSettings.CameraPosition.Front }, view.AvailableCameraPositions.OrderBy (p => p.Ordinal ()));
			Assert.True (view.IsCameraManualFocusAvailable);
			Assert.Equal (0.5f, view.CameraManualFocusDistance);
			Assert.Equal (8f, view.CameraMaxZoomLevel);
			Assert.Equal (1f, view.CameraZoomLevel);

			view.SetCameraPositionSimple (CameraSettings.CameraPosition.Front);
			// The front camera offers no manual focus, so this value is dropped and the distance
			// read back stays 0.5 from the back camera.
			view.CameraManualFocusDistance = 3f;

			Assert.Same (CameraSettings.CameraPosition.Front, view.CurrentCamera);
			Assert.False (view.IsCameraManualFocusAvailable);
			Assert.Equal (0.5f, view.CameraManualFocusDistance);
			Assert.Equal (1f, view.CameraMaxZoomLevel);

			view.OnPause ();
			// Removing the front camera feature while paused changes the next cycle: the expected
			// events end with an abort after that cycle's open and released.
			activity.SystemFeatures.Remove ("android.hardware.camera.front");
			view.OnResume ();
			view.OnPause ();

			Assert.Equal (new [] { "open", "released", "open", "released", "abort" }, events);
		}

		[Fact]
		public void CapturesTheScreenToACallbackAndToAPngFile ()
		{
			var view = new ArchitectView (new Activity ());
			view.OnCreate (new ArchitectStartupConfiguration ());
			var callback = new CaptureCallback ();
			string file = Path.Combine (Path.GetTempPath (), Guid.NewGuid () + ".png");

			view.CaptureScreen (0, callback);
			var stream = new Java.IO.FileOutputStream (file);
			view.CaptureScreen (1, stream);
			stream.Close ();

			Assert.Equal (1080, callback.Bitmap.Width);
			Assert.Equal (1920, callback.Bitmap.Height);
			byte [] png = File.ReadAllBytes (file);
			Assert.Equal (new byte [] { 0x89, (byte) 'P', (byte) 'N', (byte) 'G' }, png.Take (4));
			// PNG stores width and height big-endian in the IHDR chunk, right after the 8-byte
			// signature and the chunk's length and type fields, so bytes 16 to 19 hold the width:
			// 1080 is 0x00000438, bytes 0, 0, 4 and 0x38.
			Assert.Equal (1080, (png [16] << 24) | (png [17] << 16) | (png [18] << 8) | png [19]);
			Assert.Equal (1920, (png [20] << 24) | (png [21] << 16) | (png [22] << 8) | png [23]);
		}

		[Fact]
		public void PlatformCameraTakesFramesForTheCore ()
		{
			var camera = new PlatformCamera (42);
			byte [] frame = { 1, 2, 3 };

			camera.CreateNative ();
			camera.UpdatePreviewSize (640, 480);
			camera.Update (frame, 17);
			camera.SetCameraLandscape (true);
			camera.SetCameraMirrored (false);
			camera.SetCoreRendering (true);
			camera.UpdateMatrixValues (0, 1.5f);
			camera.A ();
			long pointer = camera.NativePointer;
			camera.DestroyNative ();

			Assert.Equal (42, pointer);
			Assert.Equal (0, camera.NativePointer);
			// Update must not write into the frame it is handed.
			Assert.Equal (new byte [] { 1, 2, 3 }, frame);
		}
	}
}
