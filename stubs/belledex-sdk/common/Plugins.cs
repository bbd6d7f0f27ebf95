// Stand-in for the SDK's plugin classes (com.belledex.common.plugins). A native plugin library is
// loaded for real with NativeLibrary.TryLoad; registration errors go to the app's callback with
// the SDK's codes.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace com.belledex.common.plugins {

	public class Plugin {
		readonly string identifier;

		public Plugin (string identifier)
		{
			this.identifier = identifier;
		}

		public string getIdentifier () => identifier;
	}

	public class PluginManager {
		public const int PLUGIN_ERROR_IDENTIFIER_INVALID = 3000;
		public const int PLUGIN_ERROR_PLUGIN_WITH_SAME_IDENTIFIER_ALREADY_REGISTERED = 3001;
		public const int PLUGIN_ERROR_LOADING_LIBRARY = 4000;
		public const int PLUGIN_ERROR_WRONG_LIFECYCLE_STATE = 4001;
	}
}

namespace com.belledex.common.plugins.@internal {

	public class PluginManagerInternal {
		readonly long pluginManagerPointer;
		readonly List<Plugin> plugins = new List<Plugin> ();
		long nativePtr;

		public PluginManagerInternal (long pluginManagerPointer)
		{
			this.pluginManagerPointer = pluginManagerPointer;
		}

		public long getNativePtr () => nativePtr;
		public void createNative () => nativePtr = pluginManagerPointer != 0 ? pluginManagerPointer : 1;
		public void destroyNative ()
		{
			nativePtr = 0;
			plugins.Clear ();
		}

		/// <summary>The registered plugins.</summary>
		public List<Plugin> a () => new List<Plugin> (plugins);

		/// <summary>Loads the library; its handle is the one native plugin it makes, none when it does not load.</summary>
		public long [] createNativePlugins (string libraryName)
		{
			return NativeLibrary.TryLoad (libraryName, out IntPtr handle) ? new [] { handle.ToInt64 () } : new long [0];
		}

		public bool registerNativePlugins (string libraryName) => RegisterNative (libraryName, libraryName, null);
		public void registerNativePlugins (string libraryName, object callback) => RegisterNative (libraryName, libraryName, callback);
		public bool registerNativePlugins (string libraryName, string pluginName) => RegisterNative (libraryName, pluginName, null);
		public void registerNativePlugins (string libraryName, string pluginName, object callback) => RegisterNative (libraryName, pluginName, callback);
		public bool registerPlugin (Plugin plugin) => registerPluginInCore (plugin, null);
		public void registerPlugin (Plugin plugin, object callback) => registerPluginInCore (plugin, callback);

		bool RegisterNative (string libraryName, string identifier, object callback)
		{
			if (!Check (identifier, callback))
				return false;
			long [] pointers = createNativePlugins (libraryName);
			if (!registerNativePluginsInCore (pointers, callback)) {
				return Error (callback, PluginManager.PLUGIN_ERROR_LOADING_LIBRARY, $"Could not load plugin library '{libraryName}'.");
			}
			plugins.Add (new Plugin (identifier));
			return true;
		}

		/// <summary>Hands native plugin pointers to the core; false when there are none to hand.</summary>
		public bool registerNativePluginsInCore (long [] pointers, object callback) => pointers.Length > 0 && nativePtr != 0;

		public bool registerPluginInCore (Plugin plugin, object callback)
		{
			if (!Check (plugin?.getIdentifier (), callback))
				return false;
			plugins.Add (plugin);
			return true;
		}

		bool Check (string identifier, object callback)
		{
			if (nativePtr == 0)
				return Error (callback, PluginManager.PLUGIN_ERROR_WRONG_LIFECYCLE_STATE, "Plugins can only be registered between onCreate and onDestroy.");
			if (string.IsNullOrEmpty (identifier))
				return Error (callback, PluginManager.PLUGIN_ERROR_IDENTIFIER_INVALID, "The plugin identifier must not be empty.");
			if (plugins.Exists (p => p.getIdentifier () == identifier))
				return Error (callback, PluginManager.PLUGIN_ERROR_PLUGIN_WITH_SAME_IDENTIFIER_ALREADY_REGISTERED, $"A plugin with identifier '{identifier}' is already registered.");
			return true;
		}

		static bool Error (object callback, int code, string message)
		{
			if (callback != null)
				JavaRuntime.Call (callback, "onRegisterError", "(ILjava/lang/String;)V", code, message);
			return false;
		}
	}
}
