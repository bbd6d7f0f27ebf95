/*
 * Declares the callback contract for orientation events and an invoker that lets managed code use
 * a Java object that implements it. Calls go both ways. When Java calls a managed implementation,
 * the static n_ methods find the managed object for the JNI handle and pass the arguments on. When
 * managed code calls the invoker, it looks up the Java method IDs on first use against class_ref
 * and calls through JNI. The Get…Handler methods create and cache the delegates named in the
 * interface's Register attributes. class_ref is a global reference made in the constructor and
 * released in Dispose.
 */
using System;

using Android.Runtime;

namespace Belledex.Tools.Listener {
	/// <summary>
	/// <para>orientation listener interface</para>
	/// </summary>
	/// <remarks>
	/// <para>orientation listener interface</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/belledex/tools/listener/OrientationListener", "", "Belledex.Tools.Listener.IOrientationListenerInvoker")]
	public interface IOrientationListener : IJavaObject, IDisposable {
		/// <summary>
		/// <para>event called when the absolute device orientation is changed.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>the new absolute device orientation value</para>
		/// </param>
		/// <java-name>
		/// onAbsoluteDeviceOrientationChanged
		/// </java-name>
		[Register ("onAbsoluteDeviceOrientationChanged", "(I)V", "GetOnAbsoluteDeviceOrientationChanged_IHandler:Belledex.Tools.Listener.IOrientationListenerInvoker, Belledex.SDK")]
		void OnAbsoluteDeviceOrientationChanged (int p0);

		/// <summary>
		/// <para>event called when the accuracy of the compass has changed</para>
		/// </summary>
		/// <param name="p0">
		/// <para>number representing the accuracy of measurement</para>
		/// </param>
		/// <java-name>
		/// onCompassAccuracyChanged
		/// </java-name>
		[Register ("onCompassAccuracyChanged", "(I)V", "GetOnCompassAccuracyChanged_IHandler:Belledex.Tools.Listener.IOrientationListenerInvoker, Belledex.SDK")]
		void OnCompassAccuracyChanged (int p0);

		/// <summary>
		/// <para>event called when the alignment of the device changes</para>
		/// </summary>
		/// <param name="p0">
		/// <para>the actual device alignment transformation matrix. array has to be 4x4 matrix of type float</para>
		/// </param>
		/// <param name="p1">
		/// <para>the device roll motion angle</para>
		/// </param>
		/// <java-name>
		/// onDeviceAlignmentChanged
		/// </java-name>
		[Register ("onDeviceAlignmentChanged", "([FF)V", "GetOnDeviceAlignmentChanged_arrayFFHandler:Belledex.Tools.Listener.IOrientationListenerInvoker, Belledex.SDK")]
		void OnDeviceAlignmentChanged (float[] p0, float p1);

		/// <summary>
		/// <para>event called when the relative device orientation has changed</para>
		/// </summary>
		/// <param name="p0">
		/// <para>the new relative device orientation value</para>
		/// </param>
		/// <java-name>
		/// onRelativeDeviceOrientationChanged
		/// </java-name>
		[Register ("onRelativeDeviceOrientationChanged", "(I)V", "GetOnRelativeDeviceOrientationChanged_IHandler:Belledex.Tools.Listener.IOrientationListenerInvoker, Belledex.SDK")]
		void OnRelativeDeviceOrientationChanged (int p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.tools.listener']/interface[@name='OrientationListener']"
	[global::Android.Runtime.Register ("com/belledex/tools/listener/OrientationListener", DoNotGenerateAcw=true)]
	internal partial class IOrientationListenerInvoker : global::Java.Lang.Object, IOrientationListener {
		/// <summary>
		/// Class handle looked up once, when the type is initialized. Validate checks every
		/// incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/belledex/tools/listener/OrientationListener");
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, owned by this instance.
		/// Method ID lookups and ThresholdClass use it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Belledex.Tools.Listener.IOrientationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.IOrientationListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A handle whose object is not an
		/// OrientationListener throws InvalidCastException, naming its actual class, before any
		/// wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belledex.tools.listener.OrientationListener"));
			return handle;
		}

		/// <summary>
		/// The reference is deleted only while non-zero and is then zeroed, so a repeated Dispose
		/// skips the delete. Base disposal runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOrientationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference and the local one is freed, so class_ref
			// stays usable for later calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOrientationListenerInvoker); }
		}

		/// <summary>
		/// Static cache shared by all instances; the delegate is built on the first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_onAbsoluteDeviceOrientationChanged_I;
#pragma warning disable 0169
		/// <summary>
		/// Named by the connector string on the interface method. It wraps
		/// n_OnAbsoluteDeviceOrientationChanged_I with JNINativeWrapper so Java can call into it.
		/// </summary>
		static Delegate GetOnAbsoluteDeviceOrientationChanged_IHandler ()
		{
			if (cb_onAbsoluteDeviceOrientationChanged_I == null)
				cb_onAbsoluteDeviceOrientationChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnAbsoluteDeviceOrientationChanged_I);
			return cb_onAbsoluteDeviceOrientationChanged_I;
		}

		/// <summary>
		/// Java-to-managed entry: resolves the managed object for native__this without taking
		/// ownership of the handle, then passes the int on unchanged.
		/// </summary>
		static void n_OnAbsoluteDeviceOrientationChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Belledex.Tools.Listener.IOrientationListener __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.IOrientationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAbsoluteDeviceOrientationChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache; IntPtr.Zero means the method ID has not been looked up yet.
		/// </summary>
		IntPtr id_onAbsoluteDeviceOrientationChanged_I;
		public unsafe void OnAbsoluteDeviceOrientationChanged (int p0)
		{
			if (id_onAbsoluteDeviceOrientationChanged_I == IntPtr.Zero)
				id_onAbsoluteDeviceOrientationChanged_I = JNIEnv.GetMethodID (class_ref, "onAbsoluteDeviceOrientationChanged", "(I)V");
			// A one-slot stack buffer holds the single int argument for CallVoidMethod.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onAbsoluteDeviceOrientationChanged_I, __args);
		}

		static Delegate cb_onCompassAccuracyChanged_I;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate caching as for the absolute orientation handler.
		/// </summary>
		static Delegate GetOnCompassAccuracyChanged_IHandler ()
		{
			if (cb_onCompassAccuracyChanged_I == null)
				cb_onCompassAccuracyChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnCompassAccuracyChanged_I);
			return cb_onCompassAccuracyChanged_I;
		}

		/// <summary>
		/// Resolves the target without owning native__this and forwards the accuracy value as
		/// received.
		/// </summary>
		static void n_OnCompassAccuracyChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Belledex.Tools.Listener.IOrientationListener __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.IOrientationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCompassAccuracyChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCompassAccuracyChanged_I;
		/// <summary>
		/// Looks up the method ID on first call, then passes p0 through a one-slot stack buffer.
		/// </summary>
		public unsafe void OnCompassAccuracyChanged (int p0)
		{
			if (id_onCompassAccuracyChanged_I == IntPtr.Zero)
				id_onCompassAccuracyChanged_I = JNIEnv.GetMethodID (class_ref, "onCompassAccuracyChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onCompassAccuracyChanged_I, __args);
		}

		static Delegate cb_onDeviceAlignmentChanged_arrayFF;
#pragma warning disable 0169
		static Delegate GetOnDeviceAlignmentChanged_arrayFFHandler ()
		{
			if (cb_onDeviceAlignmentChanged_arrayFF == null)
				cb_onDeviceAlignmentChanged_arrayFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_OnDeviceAlignmentChanged_arrayFF);
			return cb_onDeviceAlignmentChanged_arrayFF;
		}

		/// <summary>
		/// The Java float array is copied into a new managed array before the handler runs.
		/// </summary>
		static void n_OnDeviceAlignmentChanged_arrayFF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::Belledex.Tools.Listener.IOrientationListener __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.IOrientationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.OnDeviceAlignmentChanged (p0, p1);
			// After the handler returns, any changes it made to the managed array are copied back
			// into the Java array. The copy is skipped when the Java argument was null and
			// GetArray produced null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_onDeviceAlignmentChanged_arrayFF;
		/// <summary>
		/// Round-trips the array. For example, a 16-element p0 becomes a 16-element Java array
		/// passed with p1 in two JValue slots, and Java's changes are copied back into p0
		/// afterwards.
		/// </summary>
		public unsafe void OnDeviceAlignmentChanged (float[] p0, float p1)
		{
			if (id_onDeviceAlignmentChanged_arrayFF == IntPtr.Zero)
				id_onDeviceAlignmentChanged_arrayFF = JNIEnv.GetMethodID (class_ref, "onDeviceAlignmentChanged", "([FF)V");
			// Creates a new Java array local reference holding a copy of p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onDeviceAlignmentChanged_arrayFF, __args);
			// Copy-back is skipped for a null p0, since there is no managed array to fill.
			if (p0 != null)
				JNIEnv.CopyArray (native_p0, p0);
			// Frees the local reference to the temporary Java array so repeated calls do not build
			// up local references in the current JNI frame.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onRelativeDeviceOrientationChanged_I;
#pragma warning disable 0169
		static Delegate GetOnRelativeDeviceOrientationChanged_IHandler ()
		{
			if (cb_onRelativeDeviceOrientationChanged_I == null)
				cb_onRelativeDeviceOrientationChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnRelativeDeviceOrientationChanged_I);
			return cb_onRelativeDeviceOrientationChanged_I;
		}

		/// <summary>
		/// Same forwarding as the other int callbacks: the handle is not owned and the value passes
		/// through unchanged.
		/// </summary>
		static void n_OnRelativeDeviceOrientationChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Belledex.Tools.Listener.IOrientationListener __this = global::Java.Lang.Object.GetObject<global::Belledex.Tools.Listener.IOrientationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRelativeDeviceOrientationChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRelativeDeviceOrientationChanged_I;
		/// <summary>
		/// Looks up the method ID lazily and passes the single int argument through a stack buffer.
		/// </summary>
		public unsafe void OnRelativeDeviceOrientationChanged (int p0)
		{
			if (id_onRelativeDeviceOrientationChanged_I == IntPtr.Zero)
				id_onRelativeDeviceOrientationChanged_I = JNIEnv.GetMethodID (class_ref, "onRelativeDeviceOrientationChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onRelativeDeviceOrientationChanged_I, __args);
		}
	}
}
