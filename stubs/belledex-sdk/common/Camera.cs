// Stand-in for the SDK's camera settings (com.belledex.common.camera) and the device camera behind
// them. The camera is a device and is not rebuilt: it reports what a phone's cameras report, and
// which of them exist comes from the host's system features.
using System.Collections.Generic;

namespace com.belledex.common.camera {

	public class CameraSettings {
		public sealed class CameraFocusMode : java.lang.Enum {
			public static readonly CameraFocusMode CONTINUOUS = new CameraFocusMode ("CONTINUOUS", 0);
			public static readonly CameraFocusMode ONCE = new CameraFocusMode ("ONCE", 1);
			public static readonly CameraFocusMode OFF = new CameraFocusMode ("OFF", 2);

			CameraFocusMode (string name, int ordinal) : base (name, ordinal) { }
		}

		public sealed class CameraPosition : java.lang.Enum {
			public static readonly CameraPosition DEFAULT = new CameraPosition ("DEFAULT", 0);
			public static readonly CameraPosition BACK = new CameraPosition ("BACK", 1);
			public static readonly CameraPosition FRONT = new CameraPosition ("FRONT", 2);

			CameraPosition (string name, int ordinal) : base (name, ordinal) { }
		}
	}

	/// <summary>One lens as the device reports it.</summary>
	sealed class Lens {
		public CameraSettings.CameraFocusMode [] FocusModes;
		public bool ManualFocus;
		public float MaxZoom;
	}

	/// <summary>The device camera an ArchitectView drives: it keeps what is set on it.</summary>
	sealed class Camera {
		public const string FEATURE_CAMERA = "android.hardware.camera";
		public const string FEATURE_CAMERA_FRONT = "android.hardware.camera.front";

		static readonly Lens Back = new Lens {
			FocusModes = new [] { CameraSettings.CameraFocusMode.CONTINUOUS, CameraSettings.CameraFocusMode.ONCE, CameraSettings.CameraFocusMode.OFF },
			ManualFocus = true,
			MaxZoom = 8,
		};
		static readonly Lens Front = new Lens {
			FocusModes = new [] { CameraSettings.CameraFocusMode.OFF },
			ManualFocus = false,
			MaxZoom = 1,
		};

		readonly android.content.Context context;
		CameraSettings.CameraFocusMode focusMode = CameraSettings.CameraFocusMode.CONTINUOUS;

		public Camera (android.content.Context context)
		{
			this.context = context;
		}

		public CameraSettings.CameraPosition Position = CameraSettings.CameraPosition.DEFAULT;
		public float ManualFocusDistance;
		public float Zoom = 1;

		bool IsFront => Position == CameraSettings.CameraPosition.FRONT;
		public CameraSettings.CameraPosition Used => IsFront ? CameraSettings.CameraPosition.FRONT : CameraSettings.CameraPosition.BACK;
		public Lens Current => IsFront ? Front : Back;
		public CameraSettings.CameraFocusMode FocusMode => focusMode;

		public List<CameraSettings.CameraPosition> Positions ()
		{
			var positions = new List<CameraSettings.CameraPosition> ();
			if (context.systemFeatures.Contains (FEATURE_CAMERA))
				positions.Add (CameraSettings.CameraPosition.BACK);
			if (context.systemFeatures.Contains (FEATURE_CAMERA_FRONT))
				positions.Add (CameraSettings.CameraPosition.FRONT);
			return positions;
		}

		/// <summary>Opens the chosen camera; false when the device has no camera at that position.</summary>
		public bool Open () => Positions ().Contains (Used);

		public void SetFocusMode (CameraSettings.CameraFocusMode mode)
		{
			if (System.Array.IndexOf (Current.FocusModes, mode) >= 0)
				focusMode = mode;
		}

		public void SetManualFocusDistance (float distance)
		{
			if (Current.ManualFocus)
				ManualFocusDistance = distance;
		}
	}
}
