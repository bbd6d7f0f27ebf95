using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belledex.Common.Plugins {
	/// <summary>
	/// <para>Callback for errors that happen during plugin registration.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/belledex/common/plugins/PluginManager$PluginErrorCallback", DoNotGenerateAcw=true)]
	public abstract class PluginManagerPluginErrorCallback : global::Java.Lang.Object {
		/// <summary>
		/// <para>Identifier invalid.</para>
		/// </summary>
		[global::Android.Runtime.Register ("PLUGIN_ERROR_IDENTIFIER_INVALID")]
		public const int PluginErrorIdentifierInvalid = 3000;
		/// <summary>
		/// <para>Plugin with same identifier already registered.</para>
		/// </summary>
		[global::Android.Runtime.Register ("PLUGIN_ERROR_PLUGIN_WITH_SAME_IDENTIFIER_ALREADY_REGISTERED")]
		public const int PluginErrorPluginWithSameIdentifierAlreadyRegistered = 3001;
		/// <summary>
		/// <para>Rendering API mismatch.</para>
		/// </summary>
		[global::Android.Runtime.Register ("PLUGIN_ERROR_RENDERING_API_MISMATCH")]
		public const int PluginErrorRenderingApiMismatch = 3002;
		/// <summary>
		/// <para>Error loading library.</para>
		/// </summary>
		[global::Android.Runtime.Register ("PLUGIN_ERROR_LOADING_LIBRARY")]
		public const int PluginErrorLoadingLibrary = 4000;
		/// <summary>
		/// <para>Wrong lifecycle state.</para>
		/// </summary>
		[global::Android.Runtime.Register ("PLUGIN_ERROR_WRONG_LIFECYCLE_STATE")]
		public const int PluginErrorWrongLifecycleState = 4001;

		/// <summary>
		/// The internal constructor lets only this assembly derive from the class; outside code can
		/// use the constants but cannot subclass it.
		/// </summary>
		internal PluginManagerPluginErrorCallback ()
		{
		}
	}
}
