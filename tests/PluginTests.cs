/*
 * Tests plugin registration through the view and through PluginManagerInternal directly, the copy
 * rules of RecognizedTarget and the state a NativeRenderer keeps on its Java side. Errors are
 * gathered by a callback in call order, so each expected code list pins down which calls fail and
 * which succeed silently.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Runtime;
using Belledex.Architect;
using Com.Belledex.Common.Plugins;
using Com.Belledex.Common.Plugins.Internal;
using Com.Belledex.Common.Rendering.Internal;
using Com.Belledex.Common.Tracking;
using Xunit;

namespace Belledex.SDK.Tests {
	class ErrorCallback : Java.Lang.Object, IPluginManagerPluginErrorCallback {
		public readonly List<int> Codes = new List<int> ();
		public readonly List<string> Messages = new List<string> ();

		public void OnRegisterError (int code, string message)
		{
			Codes.Add (code);
			Messages.Add (message);
		}
	}

	public class PluginTests {
		const string Zlib = "libz.so.1", Missing = "libno-such-plugin.so";

		[Fact]
		public void ViewRegistersPluginsAndReportsEachErrorCode ()
		{
			var view = new ArchitectView (new Activity ());
			var callback = new ErrorCallback ();

			// Before OnCreate the view refuses registration with a lifecycle error.
			view.RegisterNativePlugins (Zlib, callback);
			view.OnCreate ("any key");
			view.RegisterNativePlugins (Zlib, callback);
			bool named = view.RegisterNativePlugins (Zlib, "zlib");
			// The call with a callback right after OnCreate reports nothing; this one reports a
			// duplicate, as zlib was taken by the call above.
			view.RegisterNativePlugins (Zlib, "zlib", callback);
			// A library that cannot be loaded; its message, third in the list, names the library.
			view.RegisterNativePlugins (Missing, "missing", callback);
			bool missing = view.RegisterNativePlugins (Missing);
			// An empty identifier is rejected as invalid.
			view.RegisterPlugin (new Plugin (""), callback);
			bool plain = view.RegisterPlugin (new Plugin ("custom"));
			view.OnDestroy ();
			// After OnDestroy, registration gives the lifecycle error again.
			view.RegisterPlugin (new Plugin ("late"), callback);

			Assert.True (named);
			Assert.True (plain);
			Assert.False (missing);
			Assert.Equal (new [] {
				PluginManagerPluginErrorCallback.PluginErrorWrongLifecycleState,
				PluginManagerPluginErrorCallback.PluginErrorPluginWithSameIdentifierAlreadyRegistered,
				PluginManagerPluginErrorCallback.PluginErrorLoadingLibrary,
				PluginManagerPluginErrorCallback.PluginErrorIdentifierInvalid,
				PluginManagerPluginErrorCallback.PluginErrorWrongLifecycleState,
			}, callback.Codes);
			Assert.Contains (Missing, callback.Messages [2]);
		}

		[Fact]
		public void PluginManagerListsWhatIsRegistered ()
		{
			var manager = new PluginManagerInternal (0x1234);
			IPluginManager plugins = manager;
			var callback = new ErrorCallback ();
			var custom = new Plugin ("custom");

			// Registered before CreateNative, so it fails with the first expected code and is not
			// listed later.
			plugins.RegisterPlugin (new Plugin ("early"), callback);
			manager.CreateNative ();
			bool zlib = plugins.RegisterNativePlugins (Zlib);
			plugins.RegisterPlugin (custom, callback);
			long [] created = manager.CreateNativePlugins (Zlib);
			// A library that cannot be loaded yields an empty array.
			long [] none = manager.CreateNativePlugins (Missing);
			bool inCore = manager.RegisterNativePluginsInCore (created, callback);
			// A second plugin named custom is refused with the second code, and the listing keeps
			// the first instance.
			bool again = manager.RegisterPluginInCore (new Plugin ("custom"), callback);
			var listed = manager.A ();
			long native = manager.NativePtr;
			manager.DestroyNative ();

			Assert.True (zlib);
			Assert.Equal (0x1234, native);
			Assert.NotEqual (0, Assert.Single (created));
			Assert.Empty (none);
			Assert.True (inCore);
			Assert.False (again);
			Assert.Equal (new [] { Zlib, "custom" }, listed.Select (p => p.Identifier));
			Assert.Same (custom, listed [1]);
			Assert.Equal (new [] { 4001, 3001 }, callback.Codes);
			Assert.Equal (0, manager.NativePtr);
		}

		[Fact]
		public void RecognizedTargetKeepsValuesAndHandsOutCopies ()
		{
			var target = new RecognizedTarget ();
			float [] mvp = Enumerable.Range (0, 16).Select (i => (float) i).ToArray ();
			float [] projection = Enumerable.Range (0, 16).Select (i => i * 0.5f).ToArray ();
			float [] viewMatrix = Enumerable.Range (0, 16).Select (i => -i * 2f).ToArray ();

			target.Name = "poster";
			target.DistanceToTarget = 350;
			target.SetModelViewProjectionMatrix (mvp);
			target.SetProjectionMatrix (projection);
			target.SetViewMatrix (viewMatrix);
			// Changing the returned array and then the array passed in must both leave the stored
			// matrix as it was, so the setter and the getter each copy.
			target.GetModelViewProjectionMatrix () [0] = 99f;
			mvp [1] = 42f;
			var frame = target.TargetPositionInCameraFrame;
			target.TargetPositionInCameraFrame = frame;

			Assert.Equal ("poster", target.Name);
			Assert.Equal (350, target.DistanceToTarget);
			Assert.Equal (Enumerable.Range (0, 16).Select (i => (float) i), target.GetModelViewProjectionMatrix ());
			Assert.Equal (projection, target.GetProjectionMatrix ());
			Assert.Equal (viewMatrix, target.GetViewMatrix ());
			Assert.NotNull (frame);
			Assert.Same (frame, target.TargetPositionInCameraFrame);
		}

		[Fact]
		public void NativeRendererRunsItsSurfaceAndFrames ()
		{
			var renderer = new NativeRenderer (0x55);
			var core = (com.belledex.common.rendering.@internal.NativeRenderer) JavaRuntime.Deref (renderer.Handle);

			renderer.CreateNative ();
			renderer.OnSurfaceCreated ();
			renderer.OnSurfaceChanged (1, 640, 480);
			renderer.SetRenderingAPI (2);
			renderer.OnResume ();
			renderer.OnDrawFrame ();
			renderer.OnUpdate ();
			renderer.OnPause ();
			renderer.OnDrawFrame ();
			renderer.OnScreenOrientationUpdate (90);
			// The rendering API is asserted as 3 after SetRenderingAPI(2), so this call is what
			// sets it last.
			renderer.A (3);
			long native = renderer.NativePtr;
			renderer.DestroyNative ();

			Assert.Equal (0x55, native);
			Assert.Equal (0, renderer.NativePtr);
			// One frame counts: the second OnDrawFrame comes after OnPause and is not counted.
			Assert.Equal ((640, 480, 1L, 3, 90, true), (core.surfaceWidth, core.surfaceHeight, core.frames, core.renderingAPI, core.screenOrientation, core.paused));
		}
	}
}
