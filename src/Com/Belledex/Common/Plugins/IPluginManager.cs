using System;
using Android.Runtime;

namespace Com.Belledex.Common.Plugins
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.common.plugins']/interface[@name='PluginManager']"
	[global::Android.Runtime.Register ("com/belledex/common/plugins/PluginManager", "", "Com.Belledex.Common.Plugins.IPluginManagerInvoker")]
	public interface IPluginManager : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.plugins']/interface[@name='PluginManager']/method[@name='registerNativePlugins' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Obsolete ("deprecated")]
		[Register ("registerNativePlugins", "(Ljava/lang/String;)Z", "GetRegisterNativePlugins_Ljava_lang_String_Handler:Com.Belledex.Common.Plugins.IPluginManagerInvoker, Belledex.SDK")]
		bool RegisterNativePlugins (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.plugins']/interface[@name='PluginManager']/method[@name='registerNativePlugins' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.belledex.common.plugins.PluginManager.PluginErrorCallback']]"
		[Register ("registerNativePlugins", "(Ljava/lang/String;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)V", "GetRegisterNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_Handler:Com.Belledex.Common.Plugins.IPluginManagerInvoker, Belledex.SDK")]
		void RegisterNativePlugins (string p0, global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.plugins']/interface[@name='PluginManager']/method[@name='registerNativePlugins' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Obsolete ("deprecated")]
		[Register ("registerNativePlugins", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetRegisterNativePlugins_Ljava_lang_String_Ljava_lang_String_Handler:Com.Belledex.Common.Plugins.IPluginManagerInvoker, Belledex.SDK")]
		bool RegisterNativePlugins (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.plugins']/interface[@name='PluginManager']/method[@name='registerNativePlugins' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.belledex.common.plugins.PluginManager.PluginErrorCallback']]"
		[Register ("registerNativePlugins", "(Ljava/lang/String;Ljava/lang/String;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)V", "GetRegisterNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_Handler:Com.Belledex.Common.Plugins.IPluginManagerInvoker, Belledex.SDK")]
		void RegisterNativePlugins (string p0, string p1, global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.plugins']/interface[@name='PluginManager']/method[@name='registerPlugin' and count(parameter)=1 and parameter[1][@type='com.belledex.common.plugins.Plugin']]"
		[Obsolete ("deprecated")]
		[Register ("registerPlugin", "(Lcom/belledex/common/plugins/Plugin;)Z", "GetRegisterPlugin_Lcom_belledex_common_plugins_Plugin_Handler:Com.Belledex.Common.Plugins.IPluginManagerInvoker, Belledex.SDK")]
		bool RegisterPlugin (global::Com.Belledex.Common.Plugins.Plugin p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.plugins']/interface[@name='PluginManager']/method[@name='registerPlugin' and count(parameter)=2 and parameter[1][@type='com.belledex.common.plugins.Plugin'] and parameter[2][@type='com.belledex.common.plugins.PluginManager.PluginErrorCallback']]"
		[Obsolete ("deprecated")]
		[Register ("registerPlugin", "(Lcom/belledex/common/plugins/Plugin;Lcom/belledex/common/plugins/PluginManager$PluginErrorCallback;)V", "GetRegisterPlugin_Lcom_belledex_common_plugins_Plugin_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_Handler:Com.Belledex.Common.Plugins.IPluginManagerInvoker, Belledex.SDK")]
		void RegisterPlugin (global::Com.Belledex.Common.Plugins.Plugin p0, global::Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallback p1);

	}
}
