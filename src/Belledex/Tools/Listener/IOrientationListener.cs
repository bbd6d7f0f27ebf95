using System;

using Android.Runtime;

namespace Belledex.Tools.Listener {
	/// <summary>
	/// <para>orientation listener interface</para>
	/// </summary>
	/// <remarks>
	/// <para>orientation listener interface</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/belledex/tools/listener/OrientationListener", "", "Belledex.Tools.Listener.IOrientationListenerInvoker")]
	public interface IOrientationListener : IJavaObject, IDisposable {
		/// <summary>
		/// <para>event called when the absolute device orientation is changed.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>the new absolute device orientation value</para>
		/// </param>
		/// <java-name>
		/// onAbsoluteDeviceOrientationChanged
		/// </java-name>
		[Register ("onAbsoluteDeviceOrientationChanged", "(I)V", "GetOnAbsoluteDeviceOrientationChanged_IHandler:Belledex.Tools.Listener.IOrientationListenerInvoker, Belledex.SDK")]
		void OnAbsoluteDeviceOrientationChanged (int p0);

		/// <summary>
		/// <para>event called when the accuracy of the compass has changed</para>
		/// </summary>
		/// <param name="p0">
		/// <para>number representing the accuracy of measurement</para>
		/// </param>
		/// <java-name>
		/// onCompassAccuracyChanged
		/// </java-name>
		[Register ("onCompassAccuracyChanged", "(I)V", "GetOnCompassAccuracyChanged_IHandler:Belledex.Tools.Listener.IOrientationListenerInvoker, Belledex.SDK")]
		void OnCompassAccuracyChanged (int p0);

		/// <summary>
		/// <para>event called when the alignment of the device changes</para>
		/// </summary>
		/// <param name="p0">
		/// <para>the actual device alignment transformation matrix. array has to be 4x4 matrix of type float</para>
		/// </param>
		/// <param name="p1">
		/// <para>the device roll motion angle</para>
		/// </param>
		/// <java-name>
		/// onDeviceAlignmentChanged
		/// </java-name>
		[Register ("onDeviceAlignmentChanged", "([FF)V", "GetOnDeviceAlignmentChanged_arrayFFHandler:Belledex.Tools.Listener.IOrientationListenerInvoker, Belledex.SDK")]
		void OnDeviceAlignmentChanged (float[] p0, float p1);

		/// <summary>
		/// <para>event called when the relative device orientation has changed</para>
		/// </summary>
		/// <param name="p0">
		/// <para>the new relative device orientation value</para>
		/// </param>
		/// <java-name>
		/// onRelativeDeviceOrientationChanged
		/// </java-name>
		[Register ("onRelativeDeviceOrientationChanged", "(I)V", "GetOnRelativeDeviceOrientationChanged_IHandler:Belledex.Tools.Listener.IOrientationListenerInvoker, Belledex.SDK")]
		void OnRelativeDeviceOrientationChanged (int p0);
	}
}
