using System;
using Android.Runtime;

namespace Belledex.Common.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.common.util']/interface[@name='SDKBuildInformation']"
	[global::Android.Runtime.Register ("com/belledex/common/util/SDKBuildInformation", "", "Belledex.Common.Util.ISDKBuildInformationInvoker")]
	public interface ISDKBuildInformation : global::Android.Runtime.IJavaObject {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.util']/interface[@name='SDKBuildInformation']/method[@name='getBuildConfiguration' and count(parameter)=0]"
        string BuildConfiguration {
            // The Register attribute sits on the getter, not the property, because the Java side
            // exposes getBuildConfiguration() as a method; the binding maps that accessor to it,
            // and moving the attribute breaks the native lookup.
            [Register ("getBuildConfiguration", "()Ljava/lang/String;", "GetGetBuildConfigurationHandler:Belledex.Common.Util.ISDKBuildInformationInvoker, Belledex.SDK")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.util']/interface[@name='SDKBuildInformation']/method[@name='getBuildDate' and count(parameter)=0]"
        string BuildDate {
            // Same mapping as BuildConfiguration: the attribute binds this getter to the Java
            // getBuildDate() method.
            [Register ("getBuildDate", "()Ljava/lang/String;", "GetGetBuildDateHandler:Belledex.Common.Util.ISDKBuildInformationInvoker, Belledex.SDK")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.util']/interface[@name='SDKBuildInformation']/method[@name='getBuildNumber' and count(parameter)=0]"
        string BuildNumber {
            // Build numbers come back as a string, not an int, exactly as the Java signature
            // returns them, so callers must parse them themselves.
            [Register ("getBuildNumber", "()Ljava/lang/String;", "GetGetBuildNumberHandler:Belledex.Common.Util.ISDKBuildInformationInvoker, Belledex.SDK")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.util']/interface[@name='SDKBuildInformation']/method[@name='toJSONString' and count(parameter)=0]"
        [Register ("toJSONString", "()Ljava/lang/String;", "GetToJSONStringHandler:Belledex.Common.Util.ISDKBuildInformationInvoker, Belledex.SDK")]
        string ToJSONString ();

    }
}
