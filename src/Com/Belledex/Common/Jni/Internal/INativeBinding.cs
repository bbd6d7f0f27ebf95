using System;
using Android.Runtime;

namespace Com.Belledex.Common.Jni.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.common.jni.internal']/interface[@name='NativeBinding']"
	[Register ("com/belledex/common/jni/internal/NativeBinding", DoNotGenerateAcw=true)]
	public partial interface INativeBinding : IJavaObject {
		long NativePtr {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.jni.internal']/interface[@name='NativeBinding']/method[@name='getNativePtr' and count(parameter)=0]"
			[Register ("getNativePtr", "()J", "")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.jni.internal']/interface[@name='NativeBinding']/method[@name='createNative' and count(parameter)=0]"
		[Register ("createNative", "()V", "")]
		void CreateNative ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.jni.internal']/interface[@name='NativeBinding']/method[@name='destroyNative' and count(parameter)=0]"
		[Register ("destroyNative", "()V", "")]
		void DestroyNative ();
	}
}
