/*
 * Exposes the Java NativeRenderer class to managed code. Each public method forwards through JNI
 * to the Java method with the matching signature, and each n_ method lets Java call into a managed
 * override. The Java peer is built from a long passed to the (J)V constructor. Every forwarding
 * method caches a static method ID on first use and packs any arguments into a stack JValue array.
 * It then calls virtually or nonvirtually, depending on whether the object is exactly
 * NativeRenderer. The class handle, method IDs and delegates are static and shared by all
 * instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belledex.Common.Rendering.Internal {
	/// <summary>
	/// <para>Host internal interface for communication with the native renderer.</para>
	/// </summary>
	/// <java-name>
	/// com/belledex/common/rendering/internal/NativeRenderer
	/// </java-name>
	[global::Android.Runtime.Register ("com/belledex/common/rendering/internal/NativeRenderer", DoNotGenerateAcw=true)]
	public class NativeRenderer : global::Java.Lang.Object, global::Com.Belledex.Common.Jni.Internal.INativeBinding {
		/// <summary>
		/// Cache for the Java class handle, filled by the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the handle there, so later reads
				// reuse it instead of searching again.
				return JNIEnv.FindClass ("com/belledex/common/rendering/internal/NativeRenderer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Fixed to the Java NativeRenderer class whatever the managed type is; the nonvirtual
		/// branches below call through it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every forwarding method; the two are equal only for an exact
		/// NativeRenderer, never for a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NativeRenderer); }
		}

		/// <summary>
		/// Wraps an existing Java reference without running any Java constructor; transfer decides
		/// whether this object takes ownership of that reference.
		/// </summary>
		protected NativeRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Method ID of the Java (J)V constructor, looked up on the first exact-type construction
		/// and then shared.
		/// </summary>
		static IntPtr id_ctor_J;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belledex.common.rendering.internal']/class[@name='NativeRenderer']/constructor[@name='NativeRenderer' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		public unsafe NativeRenderer (long rendererInterfacePointer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor leaves a handle already set, a Java peer exists and no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// J in the signature is a Java long, so the 64-bit rendererInterfacePointer fits in
			// one JValue unchanged.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (rendererInterfacePointer);
			// A managed subclass needs a Java object of its own class, so creation goes by type
			// and signature. For example, new NativeRenderer(p) skips this branch, while a derived
			// renderer takes it.
			if (GetType () != typeof (NativeRenderer)) {
				SetHandle(
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(J)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two: the start call yields the object, which SetHandle
				// adopts, and the finish call then runs the Java constructor with the same
				// arguments.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(J)V", __args);
				return;
			}

			if (id_ctor_J == IntPtr.Zero)
				id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
			// TransferLocalRef hands the returned local reference to this object, which then owns
			// it.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_J, __args),
					JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, __args);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getNativePtr, built lazily by the handler below.
		/// </summary>
		static Delegate cb_getNativePtr;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on NativePtr, which ties it to a
		/// managed subclass's override of the property.
		/// </summary>
		static Delegate GetGetNativePtrHandler ()
		{
			if (cb_getNativePtr == null)
				cb_getNativePtr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativePtr);
			return cb_getNativePtr;
		}

		static long n_GetNativePtr (IntPtr jnienv, IntPtr native__this)
		{
			// The read goes through the virtual property, so a managed override supplies the value
			// returned to Java.
			global::Com.Belledex.Common.Rendering.Internal.NativeRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Rendering.Internal.NativeRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativePtr;
		}
#pragma warning restore 0169

		static IntPtr id_getNativePtr;
		/// <summary>
		/// Returns the long from Java getNativePtr without conversion.
		/// </summary>
		public virtual unsafe long NativePtr {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.rendering.internal']/class[@name='NativeRenderer']/method[@name='getNativePtr' and count(parameter)=0]"
			[Register ("getNativePtr", "()J", "GetGetNativePtrHandler")]
			get {
				if (id_getNativePtr == IntPtr.Zero)
					id_getNativePtr = JNIEnv.GetMethodID (class_ref, "getNativePtr", "()J");
				// On a managed subclass, Java would send a virtual call back to the subclass's
				// override, so base calls from that override would come back into it. The
				// nonvirtual call runs NativeRenderer's own Java method instead. That method ID is
				// fetched on every such call, not cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getNativePtr);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNativePtr", "()J"));
			}
		}

		static Delegate cb_a;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_A on the first request and returns the same instance
		/// afterwards.
		/// </summary>
		static Delegate GetAHandler ()
		{
			if (cb_a == null)
				cb_a = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_A);
			return cb_a;
		}

		/// <summary>
		/// Forwards the Java call of a() to the managed A(), which a subclass may override.
		/// </summary>
		static void n_A (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Common.Rendering.Internal.NativeRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Rendering.Internal.NativeRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.A ();
		}
#pragma warning restore 0169

		static IntPtr id_a;
		/// <summary>
		/// Forwards to the Java method a with no arguments, using the same exact-type or nonvirtual
		/// choice as NativePtr.
		/// </summary>
		[Register ("a", "()V", "GetAHandler")]
		public virtual unsafe void A ()
		{
			if (id_a == IntPtr.Zero)
				id_a = JNIEnv.GetMethodID (class_ref, "a", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_a);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "()V"));
		}

		/// <summary>
		/// Separate delegate for the int overload; the _I suffix follows the (I)V signature so the
		/// two a overloads keep distinct fields.
		/// </summary>
		static Delegate cb_a_I;
#pragma warning disable 0169
		static Delegate GetA_IHandler ()
		{
			if (cb_a_I == null)
				cb_a_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_A_I);
			return cb_a_I;
		}

		/// <summary>
		/// The int arrives as a plain value and goes to A(int) unchanged.
		/// </summary>
		static void n_A_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Belledex.Common.Rendering.Internal.NativeRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Rendering.Internal.NativeRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.A (p0);
		}
#pragma warning restore 0169

		static IntPtr id_a_I;
		/// <summary>
		/// Overload of a taking one int, told apart from A() by the (I)V signature in both the
		/// method ID lookup and the Register attribute.
		/// </summary>
		[Register ("a", "(I)V", "GetA_IHandler")]
		public virtual unsafe void A (int p0)
		{
			if (id_a_I == IntPtr.Zero)
				id_a_I = JNIEnv.GetMethodID (class_ref, "a", "(I)V");
			// The JValue array lives on the stack only for this call, so nothing needs freeing
			// afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_a_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "(I)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls of createNative() into managed code.
		/// </summary>
		static Delegate cb_createNative;
#pragma warning disable 0169
		static Delegate GetCreateNativeHandler ()
		{
			if (cb_createNative == null)
				cb_createNative = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CreateNative);
			return cb_createNative;
		}

		/// <summary>
		/// Resolves the managed wrapper for the Java object and runs CreateNative on it, reaching
		/// any managed override.
		/// </summary>
		static void n_CreateNative (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Common.Rendering.Internal.NativeRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Rendering.Internal.NativeRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CreateNative ();
		}
#pragma warning restore 0169

		static IntPtr id_createNative;
		/// <summary>
		/// Calls Java createNative(). Nothing in this class tracks whether it was already called,
		/// so repeated or out-of-order calls go straight to Java.
		/// </summary>
		[Register ("createNative", "()V", "GetCreateNativeHandler")]
		public virtual unsafe void CreateNative ()
		{
			if (id_createNative == IntPtr.Zero)
				id_createNative = JNIEnv.GetMethodID (class_ref, "createNative", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_createNative);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createNative", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java calls of destroyNative() into managed code.
		/// </summary>
		static Delegate cb_destroyNative;
#pragma warning disable 0169
		static Delegate GetDestroyNativeHandler ()
		{
			if (cb_destroyNative == null)
				cb_destroyNative = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DestroyNative);
			return cb_destroyNative;
		}

		static void n_DestroyNative (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Common.Rendering.Internal.NativeRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Rendering.Internal.NativeRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DestroyNative ();
		}
#pragma warning restore 0169

		static IntPtr id_destroyNative;
		/// <summary>
		/// Calls Java destroyNative(). Like CreateNative it keeps no managed state, so calling it
		/// twice reaches Java twice.
		/// </summary>
		[Register ("destroyNative", "()V", "GetDestroyNativeHandler")]
		public virtual unsafe void DestroyNative ()
		{
			if (id_destroyNative == IntPtr.Zero)
				id_destroyNative = JNIEnv.GetMethodID (class_ref, "destroyNative", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_destroyNative);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroyNative", "()V"));
		}

		/// <summary>
		/// Delegate through which Java's onDrawFrame() reaches managed code.
		/// </summary>
		static Delegate cb_onDrawFrame;
#pragma warning disable 0169
		static Delegate GetOnDrawFrameHandler ()
		{
			if (cb_onDrawFrame == null)
				cb_onDrawFrame = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDrawFrame);
			return cb_onDrawFrame;
		}

		/// <summary>
		/// Entry from Java for each onDrawFrame() call; the work done is whatever OnDrawFrame does
		/// on this object.
		/// </summary>
		static void n_OnDrawFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Common.Rendering.Internal.NativeRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Rendering.Internal.NativeRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDrawFrame ();
		}
#pragma warning restore 0169

		static IntPtr id_onDrawFrame;
		/// <summary>
		/// Calls Java onDrawFrame() with no arguments; the method ID stays in id_onDrawFrame after
		/// the first call.
		/// </summary>
		[Register ("onDrawFrame", "()V", "GetOnDrawFrameHandler")]
		public virtual unsafe void OnDrawFrame ()
		{
			if (id_onDrawFrame == IntPtr.Zero)
				id_onDrawFrame = JNIEnv.GetMethodID (class_ref, "onDrawFrame", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDrawFrame);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDrawFrame", "()V"));
		}

		static Delegate cb_onPause;
#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		/// <summary>
		/// Java-to-managed entry for onPause(), forwarding to OnPause on the resolved wrapper.
		/// </summary>
		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Common.Rendering.Internal.NativeRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Rendering.Internal.NativeRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPause ();
		}
#pragma warning restore 0169

		static IntPtr id_onPause;
		/// <summary>
		/// Calls Java onPause(). OnResume below follows the same pattern with its own cached ID and
		/// delegate.
		/// </summary>
		[Register ("onPause", "()V", "GetOnPauseHandler")]
		public virtual unsafe void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onPause);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPause", "()V"));
		}

		static Delegate cb_onResume;
#pragma warning disable 0169
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResume);
			return cb_onResume;
		}

		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Common.Rendering.Internal.NativeRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Rendering.Internal.NativeRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnResume ();
		}
#pragma warning restore 0169

		static IntPtr id_onResume;
		/// <summary>
		/// Calls Java onResume() without arguments, taking the nonvirtual path when invoked on a
		/// managed subclass.
		/// </summary>
		[Register ("onResume", "()V", "GetOnResumeHandler")]
		public virtual unsafe void OnResume ()
		{
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onResume);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResume", "()V"));
		}

		static Delegate cb_onScreenOrientationUpdate_I;
#pragma warning disable 0169
		static Delegate GetOnScreenOrientationUpdate_IHandler ()
		{
			if (cb_onScreenOrientationUpdate_I == null)
				cb_onScreenOrientationUpdate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnScreenOrientationUpdate_I);
			return cb_onScreenOrientationUpdate_I;
		}

		/// <summary>
		/// The int from Java goes to OnScreenOrientationUpdate unchanged; this class makes no range
		/// check on it.
		/// </summary>
		static void n_OnScreenOrientationUpdate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Belledex.Common.Rendering.Internal.NativeRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Rendering.Internal.NativeRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnScreenOrientationUpdate (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onScreenOrientationUpdate_I;
		/// <summary>
		/// Forwards one int to Java onScreenOrientationUpdate through a single-slot JValue array,
		/// matching (I)V.
		/// </summary>
		[Register ("onScreenOrientationUpdate", "(I)V", "GetOnScreenOrientationUpdate_IHandler")]
		public virtual unsafe void OnScreenOrientationUpdate (int p0)
		{
			if (id_onScreenOrientationUpdate_I == IntPtr.Zero)
				id_onScreenOrientationUpdate_I = JNIEnv.GetMethodID (class_ref, "onScreenOrientationUpdate", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onScreenOrientationUpdate_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onScreenOrientationUpdate", "(I)V"), __args);
		}

		/// <summary>
		/// The delegate type takes the JNI environment, the object and three ints, mirroring the
		/// (III)V signature.
		/// </summary>
		static Delegate cb_onSurfaceChanged_III;
#pragma warning disable 0169
		static Delegate GetOnSurfaceChanged_IIIHandler ()
		{
			if (cb_onSurfaceChanged_III == null)
				cb_onSurfaceChanged_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_OnSurfaceChanged_III);
			return cb_onSurfaceChanged_III;
		}

		static void n_OnSurfaceChanged_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Belledex.Common.Rendering.Internal.NativeRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Rendering.Internal.NativeRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSurfaceChanged (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_onSurfaceChanged_III;
		[Register ("onSurfaceChanged", "(III)V", "GetOnSurfaceChanged_IIIHandler")]
		public virtual unsafe void OnSurfaceChanged (int p0, int p1, int p2)
		{
			if (id_onSurfaceChanged_III == IntPtr.Zero)
				id_onSurfaceChanged_III = JNIEnv.GetMethodID (class_ref, "onSurfaceChanged", "(III)V");
			// The three slots are filled in parameter order. JNI reads them by position against
			// (III)V, so swapping entries would swap the Java arguments.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onSurfaceChanged_III, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSurfaceChanged", "(III)V"), __args);
		}

		static Delegate cb_onSurfaceCreated;
#pragma warning disable 0169
		static Delegate GetOnSurfaceCreatedHandler ()
		{
			if (cb_onSurfaceCreated == null)
				cb_onSurfaceCreated = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSurfaceCreated);
			return cb_onSurfaceCreated;
		}

		static void n_OnSurfaceCreated (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Common.Rendering.Internal.NativeRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Rendering.Internal.NativeRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSurfaceCreated ();
		}
#pragma warning restore 0169

		static IntPtr id_onSurfaceCreated;
		[Register ("onSurfaceCreated", "()V", "GetOnSurfaceCreatedHandler")]
		public virtual unsafe void OnSurfaceCreated ()
		{
			if (id_onSurfaceCreated == IntPtr.Zero)
				id_onSurfaceCreated = JNIEnv.GetMethodID (class_ref, "onSurfaceCreated", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onSurfaceCreated);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSurfaceCreated", "()V"));
		}

		static Delegate cb_onUpdate;
#pragma warning disable 0169
		static Delegate GetOnUpdateHandler ()
		{
			if (cb_onUpdate == null)
				cb_onUpdate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnUpdate);
			return cb_onUpdate;
		}

		/// <summary>
		/// Java-to-managed entry for onUpdate(); a managed subclass's override of OnUpdate runs
		/// here.
		/// </summary>
		static void n_OnUpdate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Common.Rendering.Internal.NativeRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Rendering.Internal.NativeRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnUpdate ();
		}
#pragma warning restore 0169

		static IntPtr id_onUpdate;
		/// <summary>
		/// Calls Java onUpdate(); like the other no-argument calls, it builds no JValue array.
		/// </summary>
		[Register ("onUpdate", "()V", "GetOnUpdateHandler")]
		public virtual unsafe void OnUpdate ()
		{
			if (id_onUpdate == IntPtr.Zero)
				id_onUpdate = JNIEnv.GetMethodID (class_ref, "onUpdate", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onUpdate);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUpdate", "()V"));
		}

		/// <summary>
		/// Delegate for Java calls of setRenderingAPI(int) into managed code, built once.
		/// </summary>
		static Delegate cb_setRenderingAPI_I;
#pragma warning disable 0169
		static Delegate GetSetRenderingAPI_IHandler ()
		{
			if (cb_setRenderingAPI_I == null)
				cb_setRenderingAPI_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRenderingAPI_I);
			return cb_setRenderingAPI_I;
		}

		/// <summary>
		/// Forwards the int from Java to SetRenderingAPI unchanged.
		/// </summary>
		static void n_SetRenderingAPI_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Belledex.Common.Rendering.Internal.NativeRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Rendering.Internal.NativeRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRenderingAPI (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setRenderingAPI_I;
		/// <summary>
		/// Passes one int to Java setRenderingAPI; this class gives the value no meaning and checks
		/// no range.
		/// </summary>
		[Register ("setRenderingAPI", "(I)V", "GetSetRenderingAPI_IHandler")]
		public virtual unsafe void SetRenderingAPI (int p0)
		{
			if (id_setRenderingAPI_I == IntPtr.Zero)
				id_setRenderingAPI_I = JNIEnv.GetMethodID (class_ref, "setRenderingAPI", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setRenderingAPI_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRenderingAPI", "(I)V"), __args);
		}

	}
}
