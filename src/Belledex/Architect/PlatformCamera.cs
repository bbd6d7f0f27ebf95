/*
 * Exposes the Java class com/belledex/architect/PlatformCamera to managed code through JNI. Each
 * Java method is served by three cooperating members: a cached method ID for calls from managed
 * code into Java, a static n_ callback that Java invokes to reach a managed override, and a lazily
 * built delegate getter that the Register attribute names so the runtime can bind that callback.
 * Calls from managed code take a virtual Java call when the instance is exactly PlatformCamera,
 * and a nonvirtual call on the threshold class for subclasses. Every method ID and delegate is a
 * static field, filled on first use and shared by all instances.
 */
using System;
using Android.Runtime;

namespace Belledex.Architect {
	[global::Android.Runtime.Register ("com/belledex/architect/PlatformCamera", DoNotGenerateAcw=true)]
	public class PlatformCamera : global::Java.Lang.Object {
		#pragma warning disable 0649
		
		/// <summary>
		/// Cached JNI class reference. FindClass fills it on first access through the ref parameter
		/// and returns it after that, so every method ID below is looked up against the same class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/belledex/architect/PlatformCamera", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType mark where managed dispatch stops. Each method compares
		/// GetType() with ThresholdType to choose between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (PlatformCamera); }
		}
		
		/// <summary>
		/// Wraps a Java object that already exists. The transfer value tells the base class whether
		/// this wrapper takes over the given JNI reference, which the runtime needs when it builds
		/// a managed peer for a Java instance.
		/// </summary>
		protected PlatformCamera (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		static IntPtr id_ctor_J;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belledex.architect']/class[@name='PlatformCamera']/constructor[@name='PlatformCamera' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		public unsafe PlatformCamera (long p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached. Creating another would
			// leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;
			
			// For a managed subclass, the instance is created from GetType() so that the Java type
			// matching the subclass is instantiated and its overrides can be reached from Java.
			// The (J)V signature still routes p0 to the long constructor.
			if (GetType () != typeof (PlatformCamera)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(J)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				// Creation happens in two steps. StartCreateInstance gives back a local reference
				// that SetHandle takes ownership of. FinishCreateInstance then runs the Java
				// constructor against the handle that is already attached.
				JNIEnv.FinishCreateInstance (Handle, "(J)V", new JValue (p0));
				return;
			}
			
			// Exact-type path: the constructor ID is looked up once and reused for every later
			// instance.
			if (id_ctor_J == IntPtr.Zero)
				id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_J, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, new JValue (p0));
		}
		
		#pragma warning restore 0649
		
		/// <summary>
		/// Delegate cache for the Java-to-managed direction. The getter named in the Register
		/// attribute on NativePointer hands it to the runtime, which builds it at most once.
		/// </summary>
		static Delegate cb_getNativePointer;
		#pragma warning disable 0169
		static Delegate GetGetNativePointerHandler ()
		{
			if (cb_getNativePointer == null)
				cb_getNativePointer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativePointer);
			return cb_getNativePointer;
		}

		/// <summary>
		/// Returns the Java long produced by getNativePointer() on the wrapped instance. Nothing is
		/// cached on the managed side, so each read crosses into Java.
		/// </summary>
		public virtual unsafe long NativePointer {
			[global::Android.Runtime.Register ("getNativePointer", "()J", "GetGetNativePointerHandler")]
			get {
				if (id_getNativePointer == IntPtr.Zero)
					id_getNativePointer = JNIEnv.GetMethodID (class_ref, "getNativePointer", "()J");
				// On an exact PlatformCamera a virtual call lets Java pick the implementation. For
				// a subclass, a nonvirtual call on ThresholdClass runs the Java implementation
				// itself, so an override that reads base.NativePointer does not loop back through
				// Java into the override. That branch looks up its method ID on every call instead
				// of using the cached one.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getNativePointer);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNativePointer", "()J"));
			}
		}

		/// <summary>
		/// Java calls this when it invokes the method on an object that has a managed peer. The
		/// Java this is mapped to its wrapper with DoNotTransfer, because the reference belongs to
		/// the JNI caller, and the value is read through the virtual property so a subclass
		/// override runs.
		/// </summary>
		static long n_GetNativePointer (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Architect.PlatformCamera __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.PlatformCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativePointer;
		}
		#pragma warning restore 0169
		
		
		/// <summary>
		/// The field is zero until the first read of NativePointer. Declaring it after its use has
		/// no effect on behaviour.
		/// </summary>
		static IntPtr id_getNativePointer;
		
		static Delegate cb_SetCameraLandscape_Z;
		#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern: the runtime asks for the handler by the name given in the Register
		/// attribute, and the delegate is created once and then returned from the cache.
		/// </summary>
		static Delegate GetSetCameraLandscape_ZHandler ()
		{
			if (cb_SetCameraLandscape_Z == null)
				cb_SetCameraLandscape_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCameraLandscape_Z);
			return cb_SetCameraLandscape_Z;
		}

		/// <summary>
		/// The Java boolean arrives already marshalled to bool and is forwarded to the virtual
		/// method, so a subclass override sees it.
		/// </summary>
		static void n_SetCameraLandscape_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Belledex.Architect.PlatformCamera __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.PlatformCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCameraLandscape (p0);
		}
		#pragma warning restore 0169
		
		static IntPtr id_SetCameraLandscape_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='PlatformCamera']/method[@name='SetCameraLandscape' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("SetCameraLandscape", "(Z)V", "GetSetCameraLandscape_ZHandler")]
		public virtual unsafe void SetCameraLandscape (bool p0)
		{
			// Both dispatch branches pass p0 as a single JValue, matching the (Z)V signature.
			if (id_SetCameraLandscape_Z == IntPtr.Zero)
				id_SetCameraLandscape_Z = JNIEnv.GetMethodID (class_ref, "SetCameraLandscape", "(Z)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SetCameraLandscape_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetCameraLandscape", "(Z)V"), new JValue (p0));
		}
		
		static Delegate cb_SetCameraMirrored_Z;
		#pragma warning disable 0169
		/// <summary>
		/// Handler getter for SetCameraMirrored. It follows the same create-once rule as the other
		/// getters.
		/// </summary>
		static Delegate GetSetCameraMirrored_ZHandler ()
		{
			if (cb_SetCameraMirrored_Z == null)
				cb_SetCameraMirrored_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCameraMirrored_Z);
			return cb_SetCameraMirrored_Z;
		}

		static void n_SetCameraMirrored_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Belledex.Architect.PlatformCamera __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.PlatformCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCameraMirrored (p0);
		}
		#pragma warning restore 0169
		
		static IntPtr id_SetCameraMirrored_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='PlatformCamera']/method[@name='SetCameraMirrored' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("SetCameraMirrored", "(Z)V", "GetSetCameraMirrored_ZHandler")]
		public virtual unsafe void SetCameraMirrored (bool p0)
		{
			if (id_SetCameraMirrored_Z == IntPtr.Zero)
				id_SetCameraMirrored_Z = JNIEnv.GetMethodID (class_ref, "SetCameraMirrored", "(Z)V");
			// Same dispatch split as SetCameraLandscape, keyed on the Java name SetCameraMirrored
			// and signature (Z)V.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SetCameraMirrored_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetCameraMirrored", "(Z)V"), new JValue (p0));
		}
		
		static Delegate cb_SetCoreRendering_Z;
		#pragma warning disable 0169
		/// <summary>
		/// Handler getter for SetCoreRendering. It is built on first request and reused afterwards.
		/// </summary>
		static Delegate GetSetCoreRendering_ZHandler ()
		{
			if (cb_SetCoreRendering_Z == null)
				cb_SetCoreRendering_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCoreRendering_Z);
			return cb_SetCoreRendering_Z;
		}

		static void n_SetCoreRendering_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Belledex.Architect.PlatformCamera __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.PlatformCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCoreRendering (p0);
		}
		#pragma warning restore 0169
		
		static IntPtr id_SetCoreRendering_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='PlatformCamera']/method[@name='SetCoreRendering' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("SetCoreRendering", "(Z)V", "GetSetCoreRendering_ZHandler")]
		public virtual unsafe void SetCoreRendering (bool p0)
		{
			if (id_SetCoreRendering_Z == IntPtr.Zero)
				id_SetCoreRendering_Z = JNIEnv.GetMethodID (class_ref, "SetCoreRendering", "(Z)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SetCoreRendering_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetCoreRendering", "(Z)V"), new JValue (p0));
		}
		
		/// <summary>
		/// Delegate for Update, whose callback takes a Java byte-array reference and an int.
		/// </summary>
		static Delegate cb_Update_arrayBI;
		#pragma warning disable 0169
		static Delegate GetUpdate_arrayBIHandler ()
		{
			if (cb_Update_arrayBI == null)
				cb_Update_arrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Update_arrayBI);
			return cb_Update_arrayBI;
		}

		static void n_Update_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Belledex.Architect.PlatformCamera __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.PlatformCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array into a new managed byte[] for the override to work
			// on. The Java array itself is not touched during the call.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Update (p0, p1);
			// After the override returns, the managed bytes are copied back into the Java array,
			// so Java callers see changes the override made. A null array skips the copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
		#pragma warning restore 0169
		
		static IntPtr id_Update_arrayBI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='PlatformCamera']/method[@name='Update' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("Update", "([BI)V", "GetUpdate_arrayBIHandler")]
		public virtual unsafe void Update (byte[] p0, int p1)
		{
			if (id_Update_arrayBI == IntPtr.Zero)
				id_Update_arrayBI = JNIEnv.GetMethodID (class_ref, "Update", "([BI)V");
			// The managed array is copied into a new Java array, and that copy is what the Java
			// method reads and writes.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_Update_arrayBI, new JValue (native_p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Update", "([BI)V"), new JValue (native_p0), new JValue (p1));
			// The Java array is copied back into p0, so the caller sees any bytes Java wrote. For
			// example, a 4-byte buffer that Java fills comes back filled. The local reference is
			// then deleted because only this method holds it.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		static Delegate cb_UpdatePreviewSize_II;
		#pragma warning disable 0169
		/// <summary>
		/// Handler getter for UpdatePreviewSize. It is created once like the others.
		/// </summary>
		static Delegate GetUpdatePreviewSize_IIHandler ()
		{
			if (cb_UpdatePreviewSize_II == null)
				cb_UpdatePreviewSize_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_UpdatePreviewSize_II);
			return cb_UpdatePreviewSize_II;
		}

		static void n_UpdatePreviewSize_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			// Both ints are forwarded in the order Java passed them.
			global::Belledex.Architect.PlatformCamera __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.PlatformCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdatePreviewSize (p0, p1);
		}
		#pragma warning restore 0169
		
		static IntPtr id_UpdatePreviewSize_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='PlatformCamera']/method[@name='UpdatePreviewSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("UpdatePreviewSize", "(II)V", "GetUpdatePreviewSize_IIHandler")]
		public virtual unsafe void UpdatePreviewSize (int p0, int p1)
		{
			// p0 and p1 become two JValues in that order, matching (II)V.
			if (id_UpdatePreviewSize_II == IntPtr.Zero)
				id_UpdatePreviewSize_II = JNIEnv.GetMethodID (class_ref, "UpdatePreviewSize", "(II)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_UpdatePreviewSize_II, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "UpdatePreviewSize", "(II)V"), new JValue (p0), new JValue (p1));
		}
		
		static Delegate cb_a;
		#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the Java method a, which is exposed here as A.
		/// </summary>
		static Delegate GetAHandler ()
		{
			if (cb_a == null)
				cb_a = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_A);
			return cb_a;
		}

		static void n_A (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards Java's call to the virtual A, so a subclass override runs.
			global::Belledex.Architect.PlatformCamera __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.PlatformCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.A ();
		}
		#pragma warning restore 0169
		
		static IntPtr id_a;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='PlatformCamera']/method[@name='a' and count(parameter)=0]"
		[Register ("a", "()V", "GetAHandler")]
		public virtual unsafe void A ()
		{
			// The lookup uses the Java name a with signature ()V, while managed callers use A. The
			// Register attribute records this pairing for the runtime.
			if (id_a == IntPtr.Zero)
				id_a = JNIEnv.GetMethodID (class_ref, "a", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_a);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "()V"));
		}
		
		static Delegate cb_createNative;
		#pragma warning disable 0169
		/// <summary>
		/// Handler getter for createNative. It is created on first request and reused afterwards.
		/// </summary>
		static Delegate GetCreateNativeHandler ()
		{
			if (cb_createNative == null)
				cb_createNative = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CreateNative);
			return cb_createNative;
		}

		static void n_CreateNative (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Architect.PlatformCamera __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.PlatformCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CreateNative ();
		}
		#pragma warning restore 0169
		
		static IntPtr id_createNative;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='PlatformCamera']/method[@name='createNative' and count(parameter)=0]"
		[Register ("createNative", "()V", "GetCreateNativeHandler")]
		public virtual unsafe void CreateNative ()
		{
			// The Java name createNative is looked up even though the managed method is
			// CreateNative. The Register attribute carries the Java name and signature that tie
			// the two together.
			if (id_createNative == IntPtr.Zero)
				id_createNative = JNIEnv.GetMethodID (class_ref, "createNative", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_createNative);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createNative", "()V"));
		}
		
		static Delegate cb_destroyNative;
		#pragma warning disable 0169
		/// <summary>
		/// Handler getter for destroyNative, following the same create-once pattern.
		/// </summary>
		static Delegate GetDestroyNativeHandler ()
		{
			if (cb_destroyNative == null)
				cb_destroyNative = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DestroyNative);
			return cb_destroyNative;
		}

		static void n_DestroyNative (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Architect.PlatformCamera __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.PlatformCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DestroyNative ();
		}
		#pragma warning restore 0169
		
		static IntPtr id_destroyNative;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='PlatformCamera']/method[@name='destroyNative' and count(parameter)=0]"
		[Register ("destroyNative", "()V", "GetDestroyNativeHandler")]
		public virtual unsafe void DestroyNative ()
		{
			// No arguments are passed. The exact-type check below decides between virtual and
			// nonvirtual dispatch, as in every other method.
			if (id_destroyNative == IntPtr.Zero)
				id_destroyNative = JNIEnv.GetMethodID (class_ref, "destroyNative", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_destroyNative);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroyNative", "()V"));
		}
		
		static Delegate cb_updateMatrixValues_IF;
		#pragma warning disable 0169
		/// <summary>
		/// Delegate for updateMatrixValues. Its callback signature carries an int and a float after
		/// the two JNI pointers.
		/// </summary>
		static Delegate GetUpdateMatrixValues_IFHandler ()
		{
			if (cb_updateMatrixValues_IF == null)
				cb_updateMatrixValues_IF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float>) n_UpdateMatrixValues_IF);
			return cb_updateMatrixValues_IF;
		}

		static void n_UpdateMatrixValues_IF (IntPtr jnienv, IntPtr native__this, int p0, float p1)
		{
			// The Java int and float arrive as int and float and are forwarded unchanged to the
			// virtual method.
			global::Belledex.Architect.PlatformCamera __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.PlatformCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateMatrixValues (p0, p1);
		}
		#pragma warning restore 0169
		
		static IntPtr id_updateMatrixValues_IF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='PlatformCamera']/method[@name='updateMatrixValues' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("updateMatrixValues", "(IF)V", "GetUpdateMatrixValues_IFHandler")]
		public virtual unsafe void UpdateMatrixValues (int p0, float p1)
		{
			// The signature (IF)V must match the JValue order below: the int first, then the
			// float.
			if (id_updateMatrixValues_IF == IntPtr.Zero)
				id_updateMatrixValues_IF = JNIEnv.GetMethodID (class_ref, "updateMatrixValues", "(IF)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateMatrixValues_IF, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateMatrixValues", "(IF)V"), new JValue (p0), new JValue (p1));
		}
		
	}
}
