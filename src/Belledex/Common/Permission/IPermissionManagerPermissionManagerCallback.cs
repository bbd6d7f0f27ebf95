using System;
using Android.Runtime;

namespace Belledex.Common.Permission
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.common.permission']/interface[@name='PermissionManager.PermissionManagerCallback']"
    [global::Android.Runtime.Register ("com/belledex/common/permission/PermissionManager$PermissionManagerCallback", "", "Belledex.Common.Permission.IPermissionManagerPermissionManagerCallbackInvoker")]
    public interface IPermissionManagerPermissionManagerCallback : global::Android.Runtime.IJavaObject {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.permission']/interface[@name='PermissionManager.PermissionManagerCallback']/method[@name='permissionsDenied' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
        [Register ("permissionsDenied", "([Ljava/lang/String;)V", "GetPermissionsDenied_arrayLjava_lang_String_Handler:Belledex.Common.Permission.IPermissionManagerPermissionManagerCallbackInvoker, Belledex.SDK")]
        void PermissionsDenied (string[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.permission']/interface[@name='PermissionManager.PermissionManagerCallback']/method[@name='permissionsGranted' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("permissionsGranted", "(I)V", "GetPermissionsGranted_IHandler:Belledex.Common.Permission.IPermissionManagerPermissionManagerCallbackInvoker, Belledex.SDK")]
        void PermissionsGranted (int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.permission']/interface[@name='PermissionManager.PermissionManagerCallback']/method[@name='showPermissionRationale' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String[]']]"
        [Register ("showPermissionRationale", "(I[Ljava/lang/String;)V", "GetShowPermissionRationale_IarrayLjava_lang_String_Handler:Belledex.Common.Permission.IPermissionManagerPermissionManagerCallbackInvoker, Belledex.SDK")]
        void ShowPermissionRationale (int p0, string[] p1);

    }
}
