using Android.Runtime;

namespace Belledex.Architect
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.architect']/interface[@name='ArchitectJavaScriptInterfaceListener']"
	[global::Android.Runtime.Register ("com/belledex/architect/ArchitectJavaScriptInterfaceListener", "", "Belledex.Architect.IArchitectJavaScriptInterfaceListenerInvoker")]
	public interface IArchitectJavaScriptInterfaceListener : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/interface[@name='ArchitectJavaScriptInterfaceListener']/method[@name='onJSONObjectReceived' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("onJSONObjectReceived", "(Lorg/json/JSONObject;)V", "GetOnJSONObjectReceived_Lorg_json_JSONObject_Handler:Belledex.Architect.IArchitectJavaScriptInterfaceListenerInvoker, Belledex.SDK")]
		void OnJSONObjectReceived (global::Org.Json.JSONObject p0);

	}
}
