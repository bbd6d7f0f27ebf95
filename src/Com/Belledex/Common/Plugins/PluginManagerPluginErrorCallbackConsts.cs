/*
 * Marked obsolete in favour of PluginManagerPluginErrorCallback; it adds nothing and registers the
 * same Java class, so the error code constants are reachable through it as inherited members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belledex.Common.Plugins {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belledex.common.plugins']/class[@name='PluginManager.PluginErrorCallback']"
	[global::System.Obsolete ("Use the 'PluginManagerPluginErrorCallback' type. This type will be removed in a future release.")]
	[global::Android.Runtime.Register ("com/belledex/common/plugins/PluginManager$PluginErrorCallback", DoNotGenerateAcw=true)]
	public abstract class PluginManagerPluginErrorCallbackConsts : PluginManagerPluginErrorCallback {
		/// <summary>
		/// With an abstract class and a private constructor, no code outside this class can
		/// construct it or derive from it.
		/// </summary>
		private PluginManagerPluginErrorCallbackConsts ()
		{
		}
	}
}
