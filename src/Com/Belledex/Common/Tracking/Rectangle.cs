using System;
using Android.Runtime;

namespace Com.Belledex.Common.Tracking {
	/// <summary>
	/// The area a recognized target takes up in the camera frame.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belledex.common.tracking']/class[@name='Rectangle']"
	[global::Android.Runtime.Register ("com/belledex/common/tracking/Rectangle", DoNotGenerateAcw=true)]
	public partial class Rectangle : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/belledex/common/tracking/Rectangle", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Rectangle); }
		}

		protected Rectangle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
