using System;

using Android.Runtime;

namespace Belledex.Tools.Listener {
	/// <summary>
	/// <para>interface for registering/unregistering an orientation listener</para>
	/// </summary>
	/// <remarks>
	/// <para>interface for registering/unregistering an orientation listener</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/belledex/tools/listener/OrientationRegisterListener", "", "Belledex.Tools.Listener.IOrientationRegisterListenerInvoker")]
	public interface IOrientationRegisterListener : IJavaObject, IDisposable {
		/// <summary>
		/// <para>register an orientation listener</para>
		/// </summary>
		/// <param name="p0">
		/// <para>possible orientation changes will be triggered on the given listener.</para>
		/// </param>
		/// <java-name>
		/// registerListener
		/// </java-name>
		[Register ("registerListener", "(Lcom/belledex/tools/listener/OrientationListener;)V", "GetRegisterListener_Lcom_belledex_tools_listener_OrientationListener_Handler:Belledex.Tools.Listener.IOrientationRegisterListenerInvoker, Belledex.SDK")]
		void RegisterListener (global::Belledex.Tools.Listener.IOrientationListener p0);

		/// <summary>
		/// <para>remove/unregister an orientation listener</para>
		/// </summary>
		/// <param name="p0">
		/// <para>the listener to remove, no further events on this listener will be propagated.</para>
		/// </param>
		/// <java-name>
		/// unregisterListener
		/// </java-name>
		[Register ("unregisterListener", "(Lcom/belledex/tools/listener/OrientationListener;)V", "GetUnregisterListener_Lcom_belledex_tools_listener_OrientationListener_Handler:Belledex.Tools.Listener.IOrientationRegisterListenerInvoker, Belledex.SDK")]
		void UnregisterListener (global::Belledex.Tools.Listener.IOrientationListener p0);
	}
}
