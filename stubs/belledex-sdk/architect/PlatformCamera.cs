// Stand-in for the SDK's Java class com.belledex.architect.PlatformCamera: the bridge that hands
// camera frames to the native core. The core is not rebuilt; the bridge keeps what it is given.
using System.Collections.Generic;

namespace com.belledex.architect {
	public class PlatformCamera {
		readonly long pointer;
		readonly Dictionary<int, float> matrixValues = new Dictionary<int, float> ();
		long nativePointer;
		byte [] frame;
		int frameFormat, previewWidth, previewHeight;
		bool landscape, mirrored, coreRendering;

		public PlatformCamera (long pointer)
		{
			this.pointer = pointer;
		}

		public long getNativePointer () => nativePointer;
		public void createNative () => nativePointer = pointer;
		public void destroyNative () => nativePointer = 0;

		public void Update (byte [] frame, int format)
		{
			this.frame = (byte []) frame?.Clone ();
			frameFormat = format;
		}

		public void UpdatePreviewSize (int width, int height)
		{
			previewWidth = width;
			previewHeight = height;
		}

		public void SetCameraLandscape (bool landscape) => this.landscape = landscape;
		public void SetCameraMirrored (bool mirrored) => this.mirrored = mirrored;
		public void SetCoreRendering (bool coreRendering) => this.coreRendering = coreRendering;
		public void updateMatrixValues (int index, float value) => matrixValues [index] = value;

		/// <summary>Drops the last frame.</summary>
		public void a () => frame = null;
	}
}
