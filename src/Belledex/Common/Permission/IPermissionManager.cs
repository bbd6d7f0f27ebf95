using System;
using Android.Runtime;

namespace Belledex.Common.Permission
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.common.permission']/interface[@name='PermissionManager']"
    [global::Android.Runtime.Register ("com/belledex/common/permission/PermissionManager", "", "Belledex.Common.Permission.IPermissionManagerInvoker")]
    public interface IPermissionManager : global::Android.Runtime.IJavaObject {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.permission']/interface[@name='PermissionManager']/method[@name='checkPermissions' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='int'] and parameter[4][@type='com.belledex.common.permission.PermissionManager.PermissionManagerCallback']]"
        [Register ("checkPermissions", "(Landroid/app/Activity;[Ljava/lang/String;ILcom/belledex/common/permission/PermissionManager$PermissionManagerCallback;)V", "GetCheckPermissions_Landroid_app_Activity_arrayLjava_lang_String_ILcom_belledex_common_permission_PermissionManager_PermissionManagerCallback_Handler:Belledex.Common.Permission.IPermissionManagerInvoker, Belledex.SDK")]
        void CheckPermissions (global::Android.App.Activity p0, string[] p1, int p2, global::Belledex.Common.Permission.IPermissionManagerPermissionManagerCallback p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.permission']/interface[@name='PermissionManager']/method[@name='onRequestPermissionsResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='int[]']]"
        [Register ("onRequestPermissionsResult", "(I[Ljava/lang/String;[I)V", "GetOnRequestPermissionsResult_IarrayLjava_lang_String_arrayIHandler:Belledex.Common.Permission.IPermissionManagerInvoker, Belledex.SDK")]
        void OnRequestPermissionsResult (int p0, string[] p1, int[] p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.permission']/interface[@name='PermissionManager']/method[@name='positiveRationaleResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String[]']]"
        [Register ("positiveRationaleResult", "(I[Ljava/lang/String;)V", "GetPositiveRationaleResult_IarrayLjava_lang_String_Handler:Belledex.Common.Permission.IPermissionManagerInvoker, Belledex.SDK")]
        void PositiveRationaleResult (int p0, string[] p1);

    }
}
