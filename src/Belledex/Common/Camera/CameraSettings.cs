/*
 * Exposes the Java class CameraSettings and its two nested Java enums, CameraFocusMode and
 * CameraPosition, to C# through JNI. Each type finds its Java class by name on demand. Each enum
 * constant property looks up its static field ID once, then reads the Java field on every access
 * and wraps the returned object as a managed instance. ThresholdClass and ThresholdType report to
 * the Java.Lang.Object base which Java class and managed type each wrapper stands for.
 */
using System;
using Android.Runtime;

namespace Belledex.Common.Camera {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belledex.common.camera']/class[@name='CameraSettings']"
	[global::Android.Runtime.Register ("com/belledex/common/camera/CameraSettings", DoNotGenerateAcw=true)]
	public partial class CameraSettings : global::Java.Lang.Object {

		/// <summary>
		/// Passed by ref to FindClass so the class handle found on the first lookup can be stored
		/// here and reused by later reads of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The name uses JNI's slash-separated form and must match the Java class exactly,
				// or the lookup fails.
				return JNIEnv.FindClass ("com/belledex/common/camera/CameraSettings", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CameraSettings); }
		}

		/// <summary>
		/// Used when an existing Java reference is wrapped; transfer says whether this wrapper
		/// takes over that reference or leaves it with the caller.
		/// </summary>
		protected CameraSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.belledex.common.camera']/class[@name='CameraSettings.CameraFocusMode']"
		[global::Android.Runtime.Register ("com/belledex/common/camera/CameraSettings$CameraFocusMode", DoNotGenerateAcw=true)]
		public sealed class CameraFocusMode : global::Java.Lang.Enum {
			/// <summary>
			/// Field ID caches stay zero until the matching property is first read, and are then
			/// reused for every later read.
			/// </summary>
			static IntPtr CONTINUOUS_jfieldId;
			static IntPtr ONCE_jfieldId;
			static IntPtr OFF_jfieldId;
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Internal, so instances come only from wrapping Java objects such as those returned
			/// by the constant properties.
			/// </summary>
			internal CameraFocusMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.belledex.common.camera']/class[@name='CameraSettings.CameraFocusMode']/field[@name='CONTINUOUS']"
			[Register ("CONTINUOUS")]
			public static global::Belledex.Common.Camera.CameraSettings.CameraFocusMode Continuous {
				get {
					// Only the field ID is cached; the field value itself is fetched again on each
					// call.
					if (CONTINUOUS_jfieldId == IntPtr.Zero)
						CONTINUOUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONTINUOUS", "Lcom/belledex/common/camera/CameraSettings$CameraFocusMode;");
					// GetStaticObjectField returns a local reference to the enum constant held in
					// the Java static field.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONTINUOUS_jfieldId);
					// TransferLocalRef hands that local reference to GetObject, so this getter
					// does not delete it.
					return global::Java.Lang.Object.GetObject<global::Belledex.Common.Camera.CameraSettings.CameraFocusMode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.belledex.common.camera']/class[@name='CameraSettings.CameraFocusMode']/field[@name='ONCE']"
			[Register ("ONCE")]
			public static global::Belledex.Common.Camera.CameraSettings.CameraFocusMode Once {
				get {
					if (ONCE_jfieldId == IntPtr.Zero)
						ONCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ONCE", "Lcom/belledex/common/camera/CameraSettings$CameraFocusMode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ONCE_jfieldId);
					// Same lookup-then-read pattern as Continuous, keyed on the ONCE field.
					return global::Java.Lang.Object.GetObject<global::Belledex.Common.Camera.CameraSettings.CameraFocusMode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.belledex.common.camera']/class[@name='CameraSettings.CameraFocusMode']/field[@name='OFF']"
			[Register ("OFF")]
			public static global::Belledex.Common.Camera.CameraSettings.CameraFocusMode Off {
				get {
					if (OFF_jfieldId == IntPtr.Zero)
						OFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFF", "Lcom/belledex/common/camera/CameraSettings$CameraFocusMode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OFF_jfieldId);
					// Same pattern again, keyed on the OFF field.
					return global::Java.Lang.Object.GetObject<global::Belledex.Common.Camera.CameraSettings.CameraFocusMode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The '$' form is JNI's name for a nested class; this class_ref shadows the outer one
			/// so the constants are looked up on the enum's own class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/belledex/common/camera/CameraSettings$CameraFocusMode", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CameraFocusMode); }
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.belledex.common.camera']/class[@name='CameraSettings.CameraPosition']"
		[global::Android.Runtime.Register ("com/belledex/common/camera/CameraSettings$CameraPosition", DoNotGenerateAcw=true)]
		public sealed class CameraPosition : global::Java.Lang.Enum {
			/// <summary>
			/// Same lazy field ID caches as in CameraFocusMode, one for each CameraPosition
			/// constant.
			/// </summary>
			static IntPtr DEFAULT_jfieldId;
			static IntPtr BACK_jfieldId;
			static IntPtr FRONT_jfieldId;
			internal static IntPtr java_class_handle;

			internal CameraPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.belledex.common.camera']/class[@name='CameraSettings.CameraPosition']/field[@name='DEFAULT']"
			[Register ("DEFAULT")]
			public static global::Belledex.Common.Camera.CameraSettings.CameraPosition Default {
				get {
					if (DEFAULT_jfieldId == IntPtr.Zero)
						DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT", "Lcom/belledex/common/camera/CameraSettings$CameraPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEFAULT_jfieldId);
					// The JNI field signature must name CameraPosition, not the outer class, or
					// GetStaticFieldID finds no field.
					return global::Java.Lang.Object.GetObject<global::Belledex.Common.Camera.CameraSettings.CameraPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.belledex.common.camera']/class[@name='CameraSettings.CameraPosition']/field[@name='BACK']"
			[Register ("BACK")]
			public static global::Belledex.Common.Camera.CameraSettings.CameraPosition Back {
				get {
					if (BACK_jfieldId == IntPtr.Zero)
						BACK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BACK", "Lcom/belledex/common/camera/CameraSettings$CameraPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BACK_jfieldId);
					// Same lookup-then-read pattern as Default, keyed on the BACK field.
					return global::Java.Lang.Object.GetObject<global::Belledex.Common.Camera.CameraSettings.CameraPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.belledex.common.camera']/class[@name='CameraSettings.CameraPosition']/field[@name='FRONT']"
			[Register ("FRONT")]
			public static global::Belledex.Common.Camera.CameraSettings.CameraPosition Front {
				get {
					if (FRONT_jfieldId == IntPtr.Zero)
						FRONT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FRONT", "Lcom/belledex/common/camera/CameraSettings$CameraPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FRONT_jfieldId);
					// Same pattern again, keyed on the FRONT field.
					return global::Java.Lang.Object.GetObject<global::Belledex.Common.Camera.CameraSettings.CameraPosition> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr class_ref {
				get {
					// Caches into this enum's own java_class_handle, separate from the outer
					// class's handle.
					return JNIEnv.FindClass ("com/belledex/common/camera/CameraSettings$CameraPosition", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CameraPosition); }
			}
		}
	}
}
