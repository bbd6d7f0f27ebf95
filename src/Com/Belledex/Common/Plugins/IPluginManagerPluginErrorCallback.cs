using System;
using Android.Runtime;

namespace Com.Belledex.Common.Plugins
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.common.plugins']/interface[@name='PluginManager.PluginErrorCallback']"
    [global::Android.Runtime.Register ("com/belledex/common/plugins/PluginManager$PluginErrorCallback", "", "Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallbackInvoker")]
    public interface IPluginManagerPluginErrorCallback : global::Android.Runtime.IJavaObject {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.plugins']/interface[@name='PluginManager.PluginErrorCallback']/method[@name='onRegisterError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
        [Register ("onRegisterError", "(ILjava/lang/String;)V", "GetOnRegisterError_ILjava_lang_String_Handler:Com.Belledex.Common.Plugins.IPluginManagerPluginErrorCallbackInvoker, Belledex.SDK")]
        void OnRegisterError (int p0, string p1);

    }
}
