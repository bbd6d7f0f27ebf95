/*
 * Wraps a Java tracking-target object so .NET code on Android can read and write its distance,
 * name, camera-frame rectangle and three float-array matrices, with each access forwarded over
 * JNI. Every outgoing call first resolves a Java method ID against the class reference and caches
 * it in a static field. It then calls the method virtually when the instance is exactly this type,
 * and otherwise non-virtually on that class, so that a managed override is not re-entered. Each
 * member also has a lazily created callback delegate and a static n_ entry point through which
 * Java can reach a managed subclass's override. Strings and arrays cross the boundary as copies
 * held in JNI local references, which are released once the call is done.
 */
using System;
using Android.Runtime;

namespace Com.Belledex.Common.Tracking {


	/// <summary>
	///  <para>All information about a recognized or tracked target. This object is delivered to the application using the </para>
	/// <para>  <see cref="com.belledex.common.rendering.RenderExtension.rendererHasUpdatedTargets(RenderExtension, ImageTarget[], RectF[], IExperimentalImageTargetTrackable[], Surface)" />
	///  function. Usually, all targets which were recognized or tracked with an image are passed to the </para>
	/// <para>  <see cref="com.belledex.common.rendering.RenderExtension.rendererHasUpdatedTargets(RenderExtension, ImageTarget[], RectF[], IExperimentalImageTargetTrackable[], Surface)" />
	///  function. </para>
	/// <para>  </para>
	/// <para>  All information contained in this object refers to a specific tracking image frame. For example, the </para>
	/// <para>  rectangle of the target is only valid in the image on which the target was recognized or tracked on. </para>
	/// <para>  </para>
	/// <para>  <b> Note:</b>  The <c> Recognizedtarget</c>  object will be removed in future releases. Please use the </para>
	/// <para>  functions on <see cref="Com.Belledex.Common.Tracking.ExperimentalImageTargetTrackable" />
	///  instead, as those use the modernized shared memory </para>
	/// <para>  buffer solution, with less data being transferred per frame.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/belledex/common/tracking/RecognizedTarget", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public class RecognizedTarget : global::Java.Lang.Object {

		/// <summary>
		/// Cached global handle to the Java class; it starts as IntPtr.Zero and is filled by the
		/// first FindClass call through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and every non-virtual call in this class goes through this
		/// reference, so it is resolved on first use rather than at type load.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass receives the cache field by ref, so the class is looked up only while
				// the field is still zero and the stored handle is returned after that.
				return JNIEnv.FindClass ("com/belledex/common/tracking/RecognizedTarget", ref java_class_handle);
			}
		}
		/// <summary>
		/// The Java class the non-virtual branches call into when the managed instance is a
		/// subclass of this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member; equality means no managed subclass can be
		/// overriding, so a plain virtual JNI call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RecognizedTarget); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object; transfer states
		/// whether this wrapper takes over the given reference.
		/// </summary>
		protected RecognizedTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up only when the exact type is
		/// constructed.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belledex.common.tracking']/class[@name='RecognizedTarget']/constructor[@name='RecognizedTarget' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public RecognizedTarget () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the Java side created the object first and the
			// runtime is activating its managed peer; a second Java instance must not be created
			// then.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own Java peer class, so creation is keyed on the
			// runtime type instead of this class's constructor ID.
			if (GetType () != typeof (RecognizedTarget)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Finishes constructing the Java object whose local reference SetHandle just took
				// over.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact-type path: the constructor ID is fetched once and reused by later instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the new local reference to SetHandle, which makes the wrapper
			// responsible for releasing it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the Java-to-managed getDistanceToTarget callback; it stays null
		/// until the runtime first asks for the handler.
		/// </summary>
		static Delegate cb_getDistanceToTarget;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on the DistanceToTarget getter;
		/// creating the delegate once keeps every registration pointing at the same instance.
		/// </summary>
		static Delegate GetGetDistanceToTargetHandler ()
		{
			if (cb_getDistanceToTarget == null)
				cb_getDistanceToTarget = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDistanceToTarget);
			return cb_getDistanceToTarget;
		}

		/// <summary>
		/// Entry point Java calls when getDistanceToTarget runs on an object whose managed peer
		/// derives from this class; the first two arguments are the JNI environment and the Java
		/// this reference.
		/// </summary>
		static int n_GetDistanceToTarget (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer looks up the managed peer without taking ownership of the caller's
			// reference, which stays owned by the Java caller.
			global::Com.Belledex.Common.Tracking.RecognizedTarget __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.RecognizedTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a managed override decides the value returned
			// to Java.
			return __this.DistanceToTarget;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the setDistanceToTarget callback, created on first request by the
		/// handler below.
		/// </summary>
		static Delegate cb_setDistanceToTarget_I;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetDistanceToTarget_IHandler ()
		{
			if (cb_setDistanceToTarget_I == null)
				cb_setDistanceToTarget_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDistanceToTarget_I);
			return cb_setDistanceToTarget_I;
		}

		/// <summary>
		/// Java passes the new distance as a plain int, so no conversion or reference release is
		/// needed before the managed setter runs.
		/// </summary>
		static void n_SetDistanceToTarget_I (IntPtr jnienv, IntPtr native__this, int distanceToTarget)
		{
			global::Com.Belledex.Common.Tracking.RecognizedTarget __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.RecognizedTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DistanceToTarget = distanceToTarget;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the getter and setter, each resolved lazily on its own first use.
		/// </summary>
		static IntPtr id_getDistanceToTarget;
		static IntPtr id_setDistanceToTarget_I;
		/// <summary>
		/// An int the Java object stores through getDistanceToTarget and setDistanceToTarget;
		/// neither accessor checks the range of the value.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe int DistanceToTarget {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/class[@name='RecognizedTarget']/method[@name='getDistanceToTarget' and count(parameter)=0]"
			[Register ("getDistanceToTarget", "()I", "GetGetDistanceToTargetHandler")]
			get {
				if (id_getDistanceToTarget == IntPtr.Zero)
					id_getDistanceToTarget = JNIEnv.GetMethodID (class_ref, "getDistanceToTarget", "()I");
				// When GetType differs from ThresholdType a subclass is involved; a virtual call
				// could dispatch into the Java override that forwards to the managed override, so
				// the Java implementation of this class is called directly. In that branch the
				// method ID is looked up on every call instead of being cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getDistanceToTarget);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDistanceToTarget", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/class[@name='RecognizedTarget']/method[@name='setDistanceToTarget' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDistanceToTarget", "(I)V", "GetSetDistanceToTarget_IHandler")]
			set {
				if (id_setDistanceToTarget_I == IntPtr.Zero)
					id_setDistanceToTarget_I = JNIEnv.GetMethodID (class_ref, "setDistanceToTarget", "(I)V");
				// A one-slot argument buffer on the stack; it only lives for this call, which
				// suits JNI since the arguments are read during the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDistanceToTarget_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDistanceToTarget", "(I)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the getName callback from Java.
		/// </summary>
		static Delegate cb_getName;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Returns a new Java string built from the managed Name, handed back to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Common.Tracking.RecognizedTarget __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.RecognizedTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_setName_Ljava_lang_String_;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setName callback: the Java string is copied into a managed string before
		/// the virtual setter is called.
		/// </summary>
		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Belledex.Common.Tracking.RecognizedTarget __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.RecognizedTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the argument reference with the Java caller, which owns it for
			// the length of the call.
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.Name = name;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getName and setName, cached after the first lookup.
		/// </summary>
		static IntPtr id_getName;
		static IntPtr id_setName_Ljava_lang_String_;
		/// <summary>
		/// The target's name held on the Java object, as a string in both directions.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/class[@name='RecognizedTarget']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// GetString with TransferLocalRef copies the returned Java string into a managed
				// string and releases the local reference the call produced.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/class[@name='RecognizedTarget']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				if (id_setName_Ljava_lang_String_ == IntPtr.Zero)
					id_setName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setName", "(Ljava/lang/String;)V");
				// The managed string is copied into a new Java string whose local reference this
				// setter owns and has to free.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try keeps the release below on the path even when the JNI call throws.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deletes the local reference made by NewString; without this, repeated sets
					// would use up the thread's local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the getTargetPositionInCameraFrame callback.
		/// </summary>
		static Delegate cb_getTargetPositionInCameraFrame;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetTargetPositionInCameraFrameHandler ()
		{
			if (cb_getTargetPositionInCameraFrame == null)
				cb_getTargetPositionInCameraFrame = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetPositionInCameraFrame);
			return cb_getTargetPositionInCameraFrame;
		}

		/// <summary>
		/// Returns the managed rectangle as a local JNI handle that Java receives as the method
		/// result.
		/// </summary>
		static IntPtr n_GetTargetPositionInCameraFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Common.Tracking.RecognizedTarget __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.RecognizedTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TargetPositionInCameraFrame);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_setTargetPositionInCameraFrame_Lcom_belledex_common_tracking_Rectangle_;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetTargetPositionInCameraFrame_Lcom_belledex_common_tracking_Rectangle_Handler ()
		{
			if (cb_setTargetPositionInCameraFrame_Lcom_belledex_common_tracking_Rectangle_ == null)
				cb_setTargetPositionInCameraFrame_Lcom_belledex_common_tracking_Rectangle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTargetPositionInCameraFrame_Lcom_belledex_common_tracking_Rectangle_);
			return cb_setTargetPositionInCameraFrame_Lcom_belledex_common_tracking_Rectangle_;
		}

		/// <summary>
		/// Setter callback: both the target and the rectangle argument are wrapped as managed peers
		/// without taking over the caller's references.
		/// </summary>
		static void n_SetTargetPositionInCameraFrame_Lcom_belledex_common_tracking_Rectangle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_targetPositionInCameraFrame)
		{
			global::Com.Belledex.Common.Tracking.RecognizedTarget __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.RecognizedTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Belledex.Common.Tracking.Rectangle targetPositionInCameraFrame = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.Rectangle> (native_targetPositionInCameraFrame, JniHandleOwnership.DoNotTransfer);
			__this.TargetPositionInCameraFrame = targetPositionInCameraFrame;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the rectangle getter and setter, resolved on first use.
		/// </summary>
		static IntPtr id_getTargetPositionInCameraFrame;
		static IntPtr id_setTargetPositionInCameraFrame_Lcom_belledex_common_tracking_Rectangle_;
		/// <summary>
		/// The rectangle of the target inside the camera frame, passed as a wrapped Java Rectangle
		/// rather than as copied numbers.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe global::Com.Belledex.Common.Tracking.Rectangle TargetPositionInCameraFrame {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/class[@name='RecognizedTarget']/method[@name='getTargetPositionInCameraFrame' and count(parameter)=0]"
			[Register ("getTargetPositionInCameraFrame", "()Lcom/belledex/common/tracking/Rectangle;", "GetGetTargetPositionInCameraFrameHandler")]
			get {
				if (id_getTargetPositionInCameraFrame == IntPtr.Zero)
					id_getTargetPositionInCameraFrame = JNIEnv.GetMethodID (class_ref, "getTargetPositionInCameraFrame", "()Lcom/belledex/common/tracking/Rectangle;");
				// GetObject with TransferLocalRef returns a managed wrapper for the Java Rectangle
				// and takes over the call's local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.Rectangle> (JNIEnv.CallObjectMethod  (Handle, id_getTargetPositionInCameraFrame), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.Rectangle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTargetPositionInCameraFrame", "()Lcom/belledex/common/tracking/Rectangle;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/class[@name='RecognizedTarget']/method[@name='setTargetPositionInCameraFrame' and count(parameter)=1 and parameter[1][@type='com.belledex.common.tracking.Rectangle']]"
			[Register ("setTargetPositionInCameraFrame", "(Lcom/belledex/common/tracking/Rectangle;)V", "GetSetTargetPositionInCameraFrame_Lcom_belledex_common_tracking_Rectangle_Handler")]
			set {
				if (id_setTargetPositionInCameraFrame_Lcom_belledex_common_tracking_Rectangle_ == IntPtr.Zero)
					id_setTargetPositionInCameraFrame_Lcom_belledex_common_tracking_Rectangle_ = JNIEnv.GetMethodID (class_ref, "setTargetPositionInCameraFrame", "(Lcom/belledex/common/tracking/Rectangle;)V");
				JValue* __args = stackalloc JValue [1];
				// The argument carries the Rectangle's Java reference, so Java gets the same
				// object and no values are copied.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTargetPositionInCameraFrame_Lcom_belledex_common_tracking_Rectangle_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTargetPositionInCameraFrame", "(Lcom/belledex/common/tracking/Rectangle;)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the getModelViewProjectionMatrix callback.
		/// </summary>
		static Delegate cb_getModelViewProjectionMatrix;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetModelViewProjectionMatrixHandler ()
		{
			if (cb_getModelViewProjectionMatrix == null)
				cb_getModelViewProjectionMatrix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModelViewProjectionMatrix);
			return cb_getModelViewProjectionMatrix;
		}

		/// <summary>
		/// Builds a new Java float array from the managed override's result and returns it to Java.
		/// </summary>
		static IntPtr n_GetModelViewProjectionMatrix (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Common.Tracking.RecognizedTarget __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.RecognizedTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetModelViewProjectionMatrix ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getModelViewProjectionMatrix, cached after the first call.
		/// </summary>
		static IntPtr id_getModelViewProjectionMatrix;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/class[@name='RecognizedTarget']/method[@name='getModelViewProjectionMatrix' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getModelViewProjectionMatrix", "()[F", "GetGetModelViewProjectionMatrixHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe float[] GetModelViewProjectionMatrix ()
		{
			if (id_getModelViewProjectionMatrix == IntPtr.Zero)
				id_getModelViewProjectionMatrix = JNIEnv.GetMethodID (class_ref, "getModelViewProjectionMatrix", "()[F");
			// GetArray copies the Java float[] into a new managed array and frees the local
			// reference, so changing the returned array does not change the Java object.
			if (GetType () == ThresholdType)
				return (float[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getModelViewProjectionMatrix), JniHandleOwnership.TransferLocalRef, typeof (float));
			else
				return (float[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getModelViewProjectionMatrix", "()[F")), JniHandleOwnership.TransferLocalRef, typeof (float));
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the getProjectionMatrix callback.
		/// </summary>
		static Delegate cb_getProjectionMatrix;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetProjectionMatrixHandler ()
		{
			if (cb_getProjectionMatrix == null)
				cb_getProjectionMatrix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProjectionMatrix);
			return cb_getProjectionMatrix;
		}

		/// <summary>
		/// Same path as the model-view-projection callback: the managed result is copied into a new
		/// Java array.
		/// </summary>
		static IntPtr n_GetProjectionMatrix (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Common.Tracking.RecognizedTarget __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.RecognizedTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetProjectionMatrix ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getProjectionMatrix, cached after the first call.
		/// </summary>
		static IntPtr id_getProjectionMatrix;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/class[@name='RecognizedTarget']/method[@name='getProjectionMatrix' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getProjectionMatrix", "()[F", "GetGetProjectionMatrixHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe float[] GetProjectionMatrix ()
		{
			// Resolved against class_ref once and reused by the exact-type branch below.
			if (id_getProjectionMatrix == IntPtr.Zero)
				id_getProjectionMatrix = JNIEnv.GetMethodID (class_ref, "getProjectionMatrix", "()[F");
			if (GetType () == ThresholdType)
				return (float[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getProjectionMatrix), JniHandleOwnership.TransferLocalRef, typeof (float));
			else
				return (float[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProjectionMatrix", "()[F")), JniHandleOwnership.TransferLocalRef, typeof (float));
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the getViewMatrix callback.
		/// </summary>
		static Delegate cb_getViewMatrix;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetViewMatrixHandler ()
		{
			if (cb_getViewMatrix == null)
				cb_getViewMatrix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewMatrix);
			return cb_getViewMatrix;
		}

		/// <summary>
		/// Copies the managed override's view matrix into a new Java float array for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetViewMatrix (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belledex.Common.Tracking.RecognizedTarget __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.RecognizedTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetViewMatrix ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getViewMatrix, cached after the first call.
		/// </summary>
		static IntPtr id_getViewMatrix;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/class[@name='RecognizedTarget']/method[@name='getViewMatrix' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getViewMatrix", "()[F", "GetGetViewMatrixHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe float[] GetViewMatrix ()
		{
			// Same pattern as the other matrix getters: the result is a managed copy of the Java
			// array.
			if (id_getViewMatrix == IntPtr.Zero)
				id_getViewMatrix = JNIEnv.GetMethodID (class_ref, "getViewMatrix", "()[F");
			if (GetType () == ThresholdType)
				return (float[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getViewMatrix), JniHandleOwnership.TransferLocalRef, typeof (float));
			else
				return (float[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewMatrix", "()[F")), JniHandleOwnership.TransferLocalRef, typeof (float));
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the setModelViewProjectionMatrix callback.
		/// </summary>
		static Delegate cb_setModelViewProjectionMatrix_arrayF;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetModelViewProjectionMatrix_arrayFHandler ()
		{
			if (cb_setModelViewProjectionMatrix_arrayF == null)
				cb_setModelViewProjectionMatrix_arrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetModelViewProjectionMatrix_arrayF);
			return cb_setModelViewProjectionMatrix_arrayF;
		}

		/// <summary>
		/// Java-to-managed setter callback; the Java array is copied in, the override runs, and
		/// then any changes are copied back.
		/// </summary>
		static void n_SetModelViewProjectionMatrix_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_modelViewProjectionMatrix)
		{
			global::Com.Belledex.Common.Tracking.RecognizedTarget __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.RecognizedTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the Java argument array owned by the caller while a managed
			// copy is made.
			float[] modelViewProjectionMatrix = (float[]) JNIEnv.GetArray (native_modelViewProjectionMatrix, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.SetModelViewProjectionMatrix (modelViewProjectionMatrix);
			// The copy-back keeps array semantics: if the override changes elements, the Java
			// caller's array shows them too. The copy is skipped when the managed array is null.
			if (modelViewProjectionMatrix != null)
				JNIEnv.CopyArray (modelViewProjectionMatrix, native_modelViewProjectionMatrix);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setModelViewProjectionMatrix, cached after the first call.
		/// </summary>
		static IntPtr id_setModelViewProjectionMatrix_arrayF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/class[@name='RecognizedTarget']/method[@name='setModelViewProjectionMatrix' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[global::Android.Runtime.Register ("setModelViewProjectionMatrix", "([F)V", "GetSetModelViewProjectionMatrix_arrayFHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe void SetModelViewProjectionMatrix (float[] modelViewProjectionMatrix)
		{
			if (id_setModelViewProjectionMatrix_arrayF == IntPtr.Zero)
				id_setModelViewProjectionMatrix_arrayF = JNIEnv.GetMethodID (class_ref, "setModelViewProjectionMatrix", "([F)V");
			// Copies the managed floats into a new Java array; the local reference is owned here
			// until the finally block.
			IntPtr native_modelViewProjectionMatrix = JNIEnv.NewArray (modelViewProjectionMatrix);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_modelViewProjectionMatrix);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setModelViewProjectionMatrix_arrayF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setModelViewProjectionMatrix", "([F)V"), __args);
			} finally {
				// Copy-back and release both depend on the managed array not being null; for a
				// non-null array, any element the Java method changed is written back into the
				// caller's array.
				if (modelViewProjectionMatrix != null) {
					// Java-to-managed direction: for example, if Java sets element 0 to 1.0f, the
					// caller's modelViewProjectionMatrix[0] reads 1.0f after the call.
					JNIEnv.CopyArray (native_modelViewProjectionMatrix, modelViewProjectionMatrix);
					JNIEnv.DeleteLocalRef (native_modelViewProjectionMatrix);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the setProjectionMatrix callback.
		/// </summary>
		static Delegate cb_setProjectionMatrix_arrayF;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetProjectionMatrix_arrayFHandler ()
		{
			if (cb_setProjectionMatrix_arrayF == null)
				cb_setProjectionMatrix_arrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProjectionMatrix_arrayF);
			return cb_setProjectionMatrix_arrayF;
		}

		/// <summary>
		/// Same in, call, copy-back sequence as the model-view-projection callback, applied to the
		/// projection matrix.
		/// </summary>
		static void n_SetProjectionMatrix_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_projectionMatrix)
		{
			global::Com.Belledex.Common.Tracking.RecognizedTarget __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.RecognizedTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] projectionMatrix = (float[]) JNIEnv.GetArray (native_projectionMatrix, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.SetProjectionMatrix (projectionMatrix);
			if (projectionMatrix != null)
				JNIEnv.CopyArray (projectionMatrix, native_projectionMatrix);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setProjectionMatrix, cached after the first call.
		/// </summary>
		static IntPtr id_setProjectionMatrix_arrayF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/class[@name='RecognizedTarget']/method[@name='setProjectionMatrix' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[global::Android.Runtime.Register ("setProjectionMatrix", "([F)V", "GetSetProjectionMatrix_arrayFHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe void SetProjectionMatrix (float[] projectionMatrix)
		{
			// Resolved once against class_ref and used whenever the instance is exactly this type.
			if (id_setProjectionMatrix_arrayF == IntPtr.Zero)
				id_setProjectionMatrix_arrayF = JNIEnv.GetMethodID (class_ref, "setProjectionMatrix", "([F)V");
			IntPtr native_projectionMatrix = JNIEnv.NewArray (projectionMatrix);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_projectionMatrix);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setProjectionMatrix_arrayF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProjectionMatrix", "([F)V"), __args);
			} finally {
				// Writes any changes made on the Java side back into the caller's array, then
				// frees the temporary Java array; this only happens for a non-null argument.
				if (projectionMatrix != null) {
					JNIEnv.CopyArray (native_projectionMatrix, projectionMatrix);
					JNIEnv.DeleteLocalRef (native_projectionMatrix);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the setViewMatrix callback.
		/// </summary>
		static Delegate cb_setViewMatrix_arrayF;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetViewMatrix_arrayFHandler ()
		{
			if (cb_setViewMatrix_arrayF == null)
				cb_setViewMatrix_arrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetViewMatrix_arrayF);
			return cb_setViewMatrix_arrayF;
		}

		/// <summary>
		/// Copies the Java view matrix into a managed array, runs the virtual SetViewMatrix, then
		/// writes the managed contents back to Java.
		/// </summary>
		static void n_SetViewMatrix_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_viewMatrix)
		{
			global::Com.Belledex.Common.Tracking.RecognizedTarget __this = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.RecognizedTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] viewMatrix = (float[]) JNIEnv.GetArray (native_viewMatrix, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.SetViewMatrix (viewMatrix);
			if (viewMatrix != null)
				JNIEnv.CopyArray (viewMatrix, native_viewMatrix);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setViewMatrix, cached after the first call.
		/// </summary>
		static IntPtr id_setViewMatrix_arrayF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking']/class[@name='RecognizedTarget']/method[@name='setViewMatrix' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[global::Android.Runtime.Register ("setViewMatrix", "([F)V", "GetSetViewMatrix_arrayFHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe void SetViewMatrix (float[] viewMatrix)
		{
			// Follows the same copy, call, copy-back and release order as the other two matrix
			// setters.
			if (id_setViewMatrix_arrayF == IntPtr.Zero)
				id_setViewMatrix_arrayF = JNIEnv.GetMethodID (class_ref, "setViewMatrix", "([F)V");
			IntPtr native_viewMatrix = JNIEnv.NewArray (viewMatrix);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_viewMatrix);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setViewMatrix_arrayF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setViewMatrix", "([F)V"), __args);
			} finally {
				// The caller's array ends up holding whatever the Java method left in the
				// temporary copy; the local reference is deleted straight after.
				if (viewMatrix != null) {
					JNIEnv.CopyArray (native_viewMatrix, viewMatrix);
					JNIEnv.DeleteLocalRef (native_viewMatrix);
				}
			}
		}

	}
}
