/*
 * Wraps the nested Java enum PlatformService$State as a managed Java.Lang.Enum. class_ref finds
 * the Java class on first use, and the field and method IDs are cached in static fields. Returned
 * references are wrapped with TransferLocalRef, so the wrappers take ownership of the local
 * references.
 */
using System;
using Android.Runtime;

namespace Belledex.Tools.Services {
	[global::Android.Runtime.Register ("com/belledex/tools/services/PlatformService$State", DoNotGenerateAcw=true)]
	public sealed class PlatformServiceState : Java.Lang.Enum {
		/// <summary>
		/// Zero until B is first read or written; both accessors fill it.
		/// </summary>
		static IntPtr b_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_a;
		static IntPtr id_a_Ljava_lang_String_;

		internal PlatformServiceState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("b")]
		public static global::Belledex.Tools.Services.PlatformServiceState B {
			get {
				if (b_jfieldId == IntPtr.Zero)
					b_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b", "Lcom/belledex/tools/services/PlatformService$State;");
				// Reads the static field b. The returned local reference is handed to the wrapper,
				// which takes ownership of it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, b_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Belledex.Tools.Services.PlatformServiceState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (b_jfieldId == IntPtr.Zero)
					b_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b", "Lcom/belledex/tools/services/PlatformService$State;");
				// Converts the value to a local handle, stores it in the static field, then frees
				// the local reference.
				IntPtr value_ = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, b_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref caches the class handle after the first
				// FindClass.
				return JNIEnv.FindClass ("com/belledex/tools/services/PlatformService$State", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PlatformServiceState); }
		}

		[Register ("a", "()[Lcom/belledex/tools/services/PlatformService$State;", "")]
		public static global::Belledex.Tools.Services.PlatformServiceState[] A ()
		{
			if (id_a == IntPtr.Zero)
				id_a = JNIEnv.GetStaticMethodID (class_ref, "a", "()[Lcom/belledex/tools/services/PlatformService$State;");
			IntPtr __ret = JNIEnv.CallStaticObjectMethod (class_ref, id_a);
			// Converts the returned Java array into a managed array of wrappers and releases its
			// local reference.
			return (global::Belledex.Tools.Services.PlatformServiceState[]) JNIEnv.GetArray (__ret, JniHandleOwnership.TransferLocalRef, typeof (global::Belledex.Tools.Services.PlatformServiceState));
		}

		[Register ("a", "(Ljava/lang/String;)Lcom/belledex/tools/services/PlatformService$State;", "")]
		public static global::Belledex.Tools.Services.PlatformServiceState A (string p0)
		{
			if (id_a_Ljava_lang_String_ == IntPtr.Zero)
				id_a_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Ljava/lang/String;)Lcom/belledex/tools/services/PlatformService$State;");
			// A temporary Java string for p0, freed only after the result has been wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr __ret = JNIEnv.CallStaticObjectMethod (class_ref, id_a_Ljava_lang_String_, new JValue[] { new JValue (native_p0) });
			global::Belledex.Tools.Services.PlatformServiceState __result = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Services.PlatformServiceState> (__ret, JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __result;
		}
	}
}
