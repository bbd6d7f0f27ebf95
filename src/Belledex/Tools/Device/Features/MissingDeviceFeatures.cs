/*
 * Exposes a Java object that carries a flag and a message about device features to managed code,
 * and lets Java call back into managed overrides of its two accessors. The constructor marshals a
 * bool and a string into a JValue array and creates the Java instance. Each accessor calls the
 * matching Java method through a method ID that is looked up once and kept in a static field, so
 * all instances share it. The static n_ methods are the reverse path: Java invokes them with a raw
 * this-pointer, which is mapped back to the managed wrapper before the managed method runs.
 */
using Android.Runtime;
using System;

namespace Belledex.Tools.Device.Features
{
	[global::Android.Runtime.Register ("com/belledex/tools/device/features/MissingDeviceFeatures", DoNotGenerateAcw=true)]
	public partial class MissingDeviceFeatures : global::Java.Lang.Object
	{
		/// <summary>
		/// Class reference cache; FindClass fills it through the ref argument on the first lookup
		/// and reuses it on later ones.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/belledex/tools/device/features/MissingDeviceFeatures", ref java_class_handle);
			}
		}

		/// <summary>
		/// The accessors compare GetType() with ThresholdType. For this exact type they dispatch
		/// virtually; for a managed subclass they call nonvirtually on ThresholdClass, so a
		/// subclass calling the base accessor reaches the Java code instead of its own override
		/// again.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MissingDeviceFeatures); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells whether this wrapper takes ownership of
		/// it.
		/// </summary>
		protected MissingDeviceFeatures (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_ZLjava_lang_String_;
		[Register (".ctor", "(ZLjava/lang/String;)V", "")]
		public unsafe MissingDeviceFeatures (bool featuresMissing, string missingFeatureMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the wrapper is created for an existing Java object, so
			// no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference, and the finally block deletes it whether or
			// not creation succeeds.
			IntPtr native_missingFeatureMessage = JNIEnv.NewString (missingFeatureMessage);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (featuresMissing);
				__args [1] = new JValue (native_missingFeatureMessage);
				// A managed subclass needs a Java instance of its own Java type, so the
				// constructor is found from GetType() instead of the cached ID, which belongs to
				// this class only.
				if (GetType () != typeof (MissingDeviceFeatures)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(ZLjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(ZLjava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_ZLjava_lang_String_ == IntPtr.Zero)
					id_ctor_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ZLjava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ZLjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ZLjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_missingFeatureMessage);
			}
		}

		static Delegate cb_areFeaturesMissing;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first use and returns the same one after that.
		/// </summary>
		static Delegate GetAreFeaturesMissingHandler ()
		{
			if (cb_areFeaturesMissing == null)
				cb_areFeaturesMissing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AreFeaturesMissing);
			return cb_areFeaturesMissing;
		}

		/// <summary>
		/// The Java caller owns native__this, so the wrapper is fetched with DoNotTransfer and the
		/// reference is left alone.
		/// </summary>
		static bool n_AreFeaturesMissing (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Tools.Device.Features.MissingDeviceFeatures __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Device.Features.MissingDeviceFeatures> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AreFeaturesMissing ();
		}
#pragma warning restore 0169

		static IntPtr id_areFeaturesMissing;
		[Register ("areFeaturesMissing", "()Z", "GetAreFeaturesMissingHandler")]
		public virtual unsafe bool AreFeaturesMissing ()
		{
			if (id_areFeaturesMissing == IntPtr.Zero)
				id_areFeaturesMissing = JNIEnv.GetMethodID (class_ref, "areFeaturesMissing", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_areFeaturesMissing);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "areFeaturesMissing", "()Z"));
		}

		static Delegate cb_getMissingFeatureMessage;
#pragma warning disable 0169
		static Delegate GetgetMissingFeatureMessageHandler ()
		{
			if (cb_getMissingFeatureMessage == null)
				cb_getMissingFeatureMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getMissingFeatureMessage);
			return cb_getMissingFeatureMessage;
		}

		static IntPtr n_getMissingFeatureMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Tools.Device.Features.MissingDeviceFeatures __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Device.Features.MissingDeviceFeatures> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.getMissingFeatureMessage ());
		}
#pragma warning restore 0169

		static IntPtr id_getMissingFeatureMessage;
		[Register ("getMissingFeatureMessage", "()Ljava/lang/String;", "GetgetMissingFeatureMessageHandler")]
		public virtual unsafe string getMissingFeatureMessage ()
		{
			if (id_getMissingFeatureMessage == IntPtr.Zero)
				id_getMissingFeatureMessage = JNIEnv.GetMethodID (class_ref, "getMissingFeatureMessage", "()Ljava/lang/String;");
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMissingFeatureMessage), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMissingFeatureMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}
}
