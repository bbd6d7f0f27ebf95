/*
 * Gives C# read access to a Java object that reports build information as strings, and lets a C#
 * implementation answer Java calls for the same data. Three read-only properties and ToJSONString
 * each map to a Java method that takes no arguments and returns a String. Through
 * ISDKBuildInformationInvoker, C# calls resolve the method ID once per instance, call it on the
 * wrapped object and convert the returned Java string. The n_ methods go the other way: they read
 * the C# member and hand a new Java string back to the caller.
 */
using System;
using Android.Runtime;

namespace Belledex.Common.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.common.util']/interface[@name='SDKBuildInformation']"
	[global::Android.Runtime.Register ("com/belledex/common/util/SDKBuildInformation", "", "Belledex.Common.Util.ISDKBuildInformationInvoker")]
	public interface ISDKBuildInformation : global::Android.Runtime.IJavaObject {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.util']/interface[@name='SDKBuildInformation']/method[@name='getBuildConfiguration' and count(parameter)=0]"
        string BuildConfiguration {
            // The attribute sits on the getter, so the Java method getBuildConfiguration is bound
            // to reading the property; the signature ()Ljava/lang/String; means no arguments and a
            // String result.
            [Register ("getBuildConfiguration", "()Ljava/lang/String;", "GetGetBuildConfigurationHandler:Belledex.Common.Util.ISDKBuildInformationInvoker, Belledex.SDK")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.util']/interface[@name='SDKBuildInformation']/method[@name='getBuildDate' and count(parameter)=0]"
        string BuildDate {
            // Same binding shape as BuildConfiguration, for getBuildDate.
            [Register ("getBuildDate", "()Ljava/lang/String;", "GetGetBuildDateHandler:Belledex.Common.Util.ISDKBuildInformationInvoker, Belledex.SDK")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.util']/interface[@name='SDKBuildInformation']/method[@name='getBuildNumber' and count(parameter)=0]"
        string BuildNumber {
            [Register ("getBuildNumber", "()Ljava/lang/String;", "GetGetBuildNumberHandler:Belledex.Common.Util.ISDKBuildInformationInvoker, Belledex.SDK")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.util']/interface[@name='SDKBuildInformation']/method[@name='toJSONString' and count(parameter)=0]"
        [Register ("toJSONString", "()Ljava/lang/String;", "GetToJSONStringHandler:Belledex.Common.Util.ISDKBuildInformationInvoker, Belledex.SDK")]
        string ToJSONString ();

    }

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.common.util']/interface[@name='SDKBuildInformation']"
	[global::Android.Runtime.Register ("com/belledex/common/util/SDKBuildInformation", DoNotGenerateAcw=true)]
	internal partial class ISDKBuildInformationInvoker : global::Java.Lang.Object, ISDKBuildInformation {
		/// <summary>
		/// Looked up once for the type and used by Validate to reject handles of other classes.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/belledex/common/util/SDKBuildInformation");
		IntPtr class_ref;

		public static new global::Belledex.Common.Util.ISDKBuildInformation GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Belledex.Common.Util.ISDKBuildInformation> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object is not an instance of the interface class, before the base
		/// constructor keeps it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belledex.common.util.SDKBuildInformation"));
			return handle;
		}

		/// <summary>
		/// Deleting and zeroing class_ref before the base dispose keeps repeated Dispose calls from
		/// deleting this reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class of the wrapped object is stored as a global reference so later lookups, made
		/// from other JNI frames, can still use it.
		/// </summary>
		public ISDKBuildInformationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Both threshold members return this invoker's own runtime class and type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISDKBuildInformationInvoker); }
		}

		static Delegate cb_getBuildConfiguration;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and stored in the static field, so all instances share one
		/// delegate.
		/// </summary>
		static Delegate GetGetBuildConfigurationHandler ()
		{
			if (cb_getBuildConfiguration == null)
				cb_getBuildConfiguration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBuildConfiguration);
			return cb_getBuildConfiguration;
		}

		/// <summary>
		/// Handles a Java call to getBuildConfiguration: reads the C# property and returns a new
		/// local-reference Java string, which the Java caller receives as the method result.
		/// </summary>
		static IntPtr n_GetBuildConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Common.Util.ISDKBuildInformation __this = global::Java.Lang.Object.GetObject<global::Belledex.Common.Util.ISDKBuildInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BuildConfiguration);
		}
#pragma warning restore 0169

		IntPtr id_getBuildConfiguration;
		public unsafe string BuildConfiguration {
			get {
				// Cached after the first lookup; zero marks an unresolved ID.
				if (id_getBuildConfiguration == IntPtr.Zero)
					id_getBuildConfiguration = JNIEnv.GetMethodID (class_ref, "getBuildConfiguration", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to the Java string; TransferLocalRef
				// lets GetString take it over and release it after copying it into a C# string, so
				// no reference is left behind per call.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getBuildConfiguration), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getBuildDate;
#pragma warning disable 0169
		static Delegate GetGetBuildDateHandler ()
		{
			if (cb_getBuildDate == null)
				cb_getBuildDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBuildDate);
			return cb_getBuildDate;
		}

		static IntPtr n_GetBuildDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Common.Util.ISDKBuildInformation __this = global::Java.Lang.Object.GetObject<global::Belledex.Common.Util.ISDKBuildInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BuildDate);
		}
#pragma warning restore 0169

		IntPtr id_getBuildDate;
		public unsafe string BuildDate {
			get {
				if (id_getBuildDate == IntPtr.Zero)
					id_getBuildDate = JNIEnv.GetMethodID (class_ref, "getBuildDate", "()Ljava/lang/String;");
				// Converted the same way as BuildConfiguration; each read calls into Java again,
				// since only the method ID is cached.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getBuildDate), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getBuildNumber;
#pragma warning disable 0169
		static Delegate GetGetBuildNumberHandler ()
		{
			if (cb_getBuildNumber == null)
				cb_getBuildNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBuildNumber);
			return cb_getBuildNumber;
		}

		static IntPtr n_GetBuildNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Common.Util.ISDKBuildInformation __this = global::Java.Lang.Object.GetObject<global::Belledex.Common.Util.ISDKBuildInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads BuildNumber from the C# implementation on each Java call; no value is kept
			// between calls.
			return JNIEnv.NewString (__this.BuildNumber);
		}
#pragma warning restore 0169

		IntPtr id_getBuildNumber;
		public unsafe string BuildNumber {
			get {
				if (id_getBuildNumber == IntPtr.Zero)
					id_getBuildNumber = JNIEnv.GetMethodID (class_ref, "getBuildNumber", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getBuildNumber), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_toJSONString;
#pragma warning disable 0169
		static Delegate GetToJSONStringHandler ()
		{
			if (cb_toJSONString == null)
				cb_toJSONString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJSONString);
			return cb_toJSONString;
		}

		/// <summary>
		/// Like the property handlers, the C# result is turned into a new Java string whose local
		/// reference becomes the method's return value.
		/// </summary>
		static IntPtr n_ToJSONString (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Common.Util.ISDKBuildInformation __this = global::Java.Lang.Object.GetObject<global::Belledex.Common.Util.ISDKBuildInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToJSONString ());
		}
#pragma warning restore 0169

		IntPtr id_toJSONString;
		public unsafe string ToJSONString ()
		{
			if (id_toJSONString == IntPtr.Zero)
				id_toJSONString = JNIEnv.GetMethodID (class_ref, "toJSONString", "()Ljava/lang/String;");
			// Follows the property pattern: the result is a local reference handed to GetString
			// with TransferLocalRef, so each call leaves no reference behind.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toJSONString), JniHandleOwnership.TransferLocalRef);
		}
	}
}
