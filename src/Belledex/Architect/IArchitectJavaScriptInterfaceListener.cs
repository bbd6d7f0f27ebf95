/*
 * Connects a Java listener interface that receives one JSON object with C#, in both directions.
 * IArchitectJavaScriptInterfaceListenerInvoker wraps a Java object implementing the interface, so
 * a C# call to OnJSONObjectReceived is forwarded to the Java method through JNI. In the other
 * direction, n_OnJSONObjectReceived_Lorg_json_JSONObject_ carries calls from Java into a C#
 * implementation. IArchitectJavaScriptInterfaceListenerImplementor has its own Java peer and turns
 * each callback into a call of its Handler delegate, passing the sender fixed at construction and
 * an ArchitectJavaScriptInterfaceEventArgs holding the object.
 */
using System;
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

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.architect']/interface[@name='ArchitectJavaScriptInterfaceListener']"
	[global::Android.Runtime.Register ("com/belledex/architect/ArchitectJavaScriptInterfaceListener", DoNotGenerateAcw=true)]
	internal partial class IArchitectJavaScriptInterfaceListenerInvoker : global::Java.Lang.Object, IArchitectJavaScriptInterfaceListener {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/belledex/architect/ArchitectJavaScriptInterfaceListener");
		/// <summary>
		/// Global reference to the wrapped object's runtime class, which can be any class
		/// implementing the interface; method IDs are looked up on it and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Belledex.Architect.IArchitectJavaScriptInterfaceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Belledex.Architect.IArchitectJavaScriptInterfaceListener> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base constructor's argument list, so a handle whose object does not
		/// implement the interface throws InvalidCastException, naming the actual Java class,
		/// before the wrapper takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belledex.architect.ArchitectJavaScriptInterfaceListener"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference before the base object is disposed, and zeroes the field so a
		/// repeated Dispose skips the delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IArchitectJavaScriptInterfaceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame; it is
			// promoted to a global reference that lives as long as the wrapper, and the local one
			// is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IArchitectJavaScriptInterfaceListenerInvoker); }
		}

		static Delegate cb_onJSONObjectReceived_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the interface method names this method as the handler; the
		/// delegate is built on first request, kept in the static field and shared by every
		/// instance.
		/// </summary>
		static Delegate GetOnJSONObjectReceived_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onJSONObjectReceived_Lorg_json_JSONObject_ == null)
				cb_onJSONObjectReceived_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnJSONObjectReceived_Lorg_json_JSONObject_);
			return cb_onJSONObjectReceived_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Entry point for calls from Java: the this-handle and the argument belong to the caller's
		/// frame, so both are looked up with DoNotTransfer and mapped to managed objects before the
		/// C# implementation runs.
		/// </summary>
		static void n_OnJSONObjectReceived_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Belledex.Architect.IArchitectJavaScriptInterfaceListener __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.IArchitectJavaScriptInterfaceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnJSONObjectReceived (p0);
		}
#pragma warning restore 0169

		IntPtr id_onJSONObjectReceived_Lorg_json_JSONObject_;
		public unsafe void OnJSONObjectReceived (global::Org.Json.JSONObject p0)
		{
			if (id_onJSONObjectReceived_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_onJSONObjectReceived_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onJSONObjectReceived", "(Lorg/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onJSONObjectReceived_Lorg_json_JSONObject_, __args);
		}
	}

	/// <summary>
	/// Carries the JSON object that the AR world sent to the ArchitectJavaScriptInterface event.
	/// </summary>
	public partial class ArchitectJavaScriptInterfaceEventArgs : global::System.EventArgs {

		public ArchitectJavaScriptInterfaceEventArgs (global::Org.Json.JSONObject p0)
		{
			this.p0 = p0;
		}

		global::Org.Json.JSONObject p0;
		public global::Org.Json.JSONObject P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/belledex/architect/ArchitectJavaScriptInterfaceListenerImplementor")]
	internal sealed partial class IArchitectJavaScriptInterfaceListenerImplementor : global::Java.Lang.Object, IArchitectJavaScriptInterfaceListener {

		object sender;

		/// <summary>
		/// The Java peer is made in two steps: StartCreateInstance supplies the handle that the
		/// base constructor takes over as a local reference, and FinishCreateInstance completes it
		/// with the no-argument signature before sender is stored.
		/// </summary>
		public IArchitectJavaScriptInterfaceListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/belledex/architect/ArchitectJavaScriptInterfaceListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<ArchitectJavaScriptInterfaceEventArgs> Handler;
#pragma warning restore 0649

		public void OnJSONObjectReceived (global::Org.Json.JSONObject p0)
		{
			// Reading Handler into a local once means the null check and the call use the same
			// delegate even if the field changes between them; with no delegate the callback is
			// dropped.
			var __h = Handler;
			if (__h != null)
				__h (sender, new ArchitectJavaScriptInterfaceEventArgs (p0));
		}

		internal static bool __IsEmpty (IArchitectJavaScriptInterfaceListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
