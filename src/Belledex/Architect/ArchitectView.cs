using System;
using Android.Runtime;

namespace Belledex.Architect
{
	/// <summary>
	/// Wrapper class for view that contains the Belledex web view to call the JavaScript
	/// {@code architectView} API or show a camera.
	/// </summary>
	[global::Android.Runtime.Register ("com/belledex/architect/ArchitectView", DoNotGenerateAcw=true)]
	public partial class ArchitectView : global::Android.Widget.FrameLayout, global::Com.Belledex.Common.Jni.Internal.INativeBinding {
		/// <summary>
		/// JNI global reference to the Java class, filled lazily by JNIEnv.FindClass on first use
		/// of class_ref and reused afterwards; shared by every instance.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every JNI lookup below resolves method IDs against this class, so it must name the same
		/// Java class as the Register attribute on the type, or GetMethodID will fail at run time.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/belledex/architect/ArchitectView", ref java_class_handle);
			}
		}
		/// <summary>
		/// The class a call is bound to when a managed subclass overrides a member; calls made
		/// through it go non-virtually to the Java implementation of ArchitectView instead of back
		/// into the managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member: when they match, the fast path calls through
		/// the cached method ID; when they differ, the instance is a managed subclass and the call
		/// goes through ThresholdClass instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ArchitectView); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance. The transfer flag says whether
		/// this wrapper takes ownership of the JNI reference or only borrows it.
		/// </summary>
		protected ArchitectView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		/// <summary>Public architect view constructor.</summary>
		///     
		///     <p>Architect view normally fills the screen. Internal view is directly added to Activity.</p>
		///     
		///     <p>Normally, Belledex SDK uses native components for camera preview and
		/// offers only small part of the screen for Web view where augmented reality content is shown.
		/// Due to the complexity of belledex SDK, not everything is possible to be done in native Android.
		/// Check Belledex API for advanced camera positioning. If camera is accessed via different methods and
		/// location or possition is changed, {@link com.belledex.architect.ArchitectView#onPause()} method should 
		/// be used. After onPause, camera onResume can be called safely again to access camera hardware.</p>
		///     
		/// <param name="context">The context.</param>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ArchitectView (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java peer already exists, for example when Java code
			// created the object and the runtime is now building its managed wrapper, so no second
			// Java instance may be made.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments live on the stack and are only valid until the constructor returns;
			// they are used for both StartCreateInstance and FinishCreateInstance, which happen
			// before that.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// A managed subclass needs its own generated Java peer class, so the instance is
			// created from GetType() and the JNI signature rather than from the cached
			// ArchitectView constructor ID.
			if (GetType () != typeof (ArchitectView)) {
				// StartCreateInstance returns a local reference; TransferLocalRef lets SetHandle
				// take it over and replace it with the handle this wrapper keeps.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only here, after the handle is set, so callbacks from
				// that constructor into managed overrides find this wrapper already bound.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// The constructor ID is looked up once and cached; a zero value means it has not been
			// resolved yet.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// Same two steps as the subclass path, but on the exact ArchitectView class with the
			// cached constructor ID.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		/// <summary>
		/// Public architect view constructor.
		/// 
		/// Architect view normally fills the screen. Internal view is directly added to Activity.
		/// 
		/// Normally, Belledex SDK uses native components for camera preview and
		/// offers only small part of the screen for Web view where augmented reality content is shown.
		/// Due to the complexity of belledex SDK, not everything is possible to be done in native Android.
		/// Check Belledex API for advanced camera positioning. If camera is accessed via different methods and
		/// location or possition is changed, onPause method should  be used. After onPause, camera onResume can be called safely again to access camera hardware.
		/// </summary>
		/// <param name="context">Context.</param>
		/// <param name="attrs">Attrs.</param>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ArchitectView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same rule as the one-argument constructor: if the peer already exists, leave it
			// alone.
			if (Handle != IntPtr.Zero)
				return;

			// Slot order has to match the JNI signature, Context then AttributeSet; swapping them
			// would pass the wrong types to Java.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (attrs);
			// Managed subclasses are created through their own Java peer type, for the reason
			// given at the one-argument constructor.
			if (GetType () != typeof (ArchitectView)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
				return;
			}

			// Each constructor overload caches its own method ID, because the signatures differ.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		/// <summary>
		/// Public architect view constructor.
		/// 
		/// Architect view normally fills the screen. Internal view is directly added to Activity.
		/// 
		/// Normally, Belledex SDK uses native components for camera preview and
		/// offers only small part of the screen for Web view where augmented reality content is shown.
		/// Due to the complexity of belledex SDK, not everything is possible to be done in native Android.
		/// Check Belledex API for advanced camera positioning. If camera is accessed via different methods and
		/// location or possition is changed, onPause method should  be used. After onPause, camera onResume can be called safely again to access camera hardware.
		/// </summary>
		/// <param name="context">Context.</param>
		/// <param name="attrs">Attrs.</param>
		/// <param name="defStyle">Def style.</param>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe ArchitectView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyle)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The existing peer is kept, as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			// Three slots in signature order: Context, AttributeSet, then the int style value.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (context);
			__args [1] = new JValue (attrs);
			__args [2] = new JValue (defStyle);
			// Subclass path, created by type and signature as in the other overloads.
			if (GetType () != typeof (ArchitectView)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args);
				return;
			}

			// The three-argument ID is cached separately from the other two constructor IDs.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
		}

		/// <summary>
		/// Delegate kept in a static field so the garbage collector cannot collect it while Java
		/// still holds the native callback made from it.
		/// </summary>
		static Delegate cb_getArchitectJavaScriptInterfaceListenerSet;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the getter; the runtime calls it when a managed
		/// subclass overrides the member and Java has to reach that override.
		/// </summary>
		static Delegate GetGetArchitectJavaScriptInterfaceListenerSetHandler ()
		{
			if (cb_getArchitectJavaScriptInterfaceListenerSet == null)
				cb_getArchitectJavaScriptInterfaceListenerSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetArchitectJavaScriptInterfaceListenerSet);
			return cb_getArchitectJavaScriptInterfaceListenerSet;
		}

		/// <summary>
		/// Entry point from Java. The instance is looked up with DoNotTransfer because the
		/// reference belongs to the caller, and the result is handed back as a new local reference
		/// for Java to own.
		/// </summary>
		static IntPtr n_GetArchitectJavaScriptInterfaceListenerSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<IArchitectJavaScriptInterfaceListener>.ToLocalJniHandle (__this.ArchitectJavaScriptInterfaceListenerSet);
		}
#pragma warning restore 0169

#pragma warning disable 0169, 0649
		/// <summary>
		/// Method ID for the getter, cached on first use and zero until then.
		/// </summary>
		static IntPtr id_getArchitectJavaScriptInterfaceListenerSet;
#pragma warning restore 0169, 0649
		/// <summary>
		/// Gets a set of all architect java script interface listener classes registered before.
		/// 
		/// To remove an architect java script interface listener set, use removeArchitectJavaScriptInterfaceListener.
		/// </summary>

		public virtual unsafe global::System.Collections.Generic.ICollection<global::Belledex.Architect.IArchitectJavaScriptInterfaceListener> ArchitectJavaScriptInterfaceListenerSet {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='getArchitectJavaScriptInterfaceListenerSet' and count(parameter)=0]"
			[Register ("getArchitectJavaScriptInterfaceListenerSet", "()Ljava/util/Set;", "GetGetArchitectJavaScriptInterfaceListenerSetHandler")]
			get {
				// The ID is resolved once per process and reused by every instance.
				if (id_getArchitectJavaScriptInterfaceListenerSet == IntPtr.Zero)
					id_getArchitectJavaScriptInterfaceListenerSet = JNIEnv.GetMethodID (class_ref, "getArchitectJavaScriptInterfaceListenerSet", "()Ljava/util/Set;");
				// The exact type takes the virtual call; a subclass gets a non-virtual call to
				// ArchitectView's Java method, which keeps an override that calls base from
				// calling itself forever.
				if (GetType () == ThresholdType)
					return JavaSet<global::Belledex.Architect.IArchitectJavaScriptInterfaceListener>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getArchitectJavaScriptInterfaceListenerSet), JniHandleOwnership.TransferLocalRef);
				else
					return JavaSet<global::Belledex.Architect.IArchitectJavaScriptInterfaceListener>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getArchitectJavaScriptInterfaceListenerSet", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Kept static so the native callback delegate stays reachable for as long as Java may call
		/// it.
		/// </summary>
		static Delegate cb_getCameraFocusMode;
#pragma warning disable 0169
		static Delegate GetGetCameraFocusModeHandler ()
		{
			if (cb_getCameraFocusMode == null)
				cb_getCameraFocusMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCameraFocusMode);
			return cb_getCameraFocusMode;
		}

		/// <summary>
		/// Gives Java the managed override's result as a local reference; a null result becomes a
		/// null handle.
		/// </summary>
		static IntPtr n_GetCameraFocusMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CameraFocusMode);
		}
#pragma warning restore 0169

#pragma warning disable 0169, 0649
		/// <summary>
		/// Cached method ID, zero until the first call to the getter.
		/// </summary>
		static IntPtr id_getCameraFocusMode;
#pragma warning restore 0169, 0649
		/// <summary>
		/// Gets the mode of the camera used to focus image.
		/// <para tool="javadoc-to-mdoc">Gets the mode of the camera used to focus image.</para>
		/// <para tool="javadoc-to-mdoc">
		/// <format type="text/html">
		/// <a href="http://java.sun.com/j2se/1.5.0/docs/api/java/lang/Deprecated.html" title="class or interface in java.lang">Deprecated</a>
		/// </format>
		/// Please use <see cref="M:Belledex.Architect.ArchitectView.SetCameraFocusMode(Belledex.Common.Camera.CameraSettings.CameraFocusMode)" />.
		/// </para>
		/// </summary>

		public virtual unsafe global::Belledex.Common.Camera.CameraSettings.CameraFocusMode CameraFocusMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='getCameraFocusMode' and count(parameter)=0]"
			[Register ("getCameraFocusMode", "()Lcom/belledex/common/camera/CameraSettings$CameraFocusMode;", "GetGetCameraFocusModeHandler")]
			get {
				// Resolved lazily against class_ref and cached for later calls.
				if (id_getCameraFocusMode == IntPtr.Zero)
					id_getCameraFocusMode = JNIEnv.GetMethodID (class_ref, "getCameraFocusMode", "()Lcom/belledex/common/camera/CameraSettings$CameraFocusMode;");
				// Both paths take over the returned local reference with TransferLocalRef, so it
				// is not deleted by hand.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Belledex.Common.Camera.CameraSettings.CameraFocusMode> (JNIEnv.CallObjectMethod (Handle, id_getCameraFocusMode), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Belledex.Common.Camera.CameraSettings.CameraFocusMode> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCameraFocusMode", "()Lcom/belledex/common/camera/CameraSettings$CameraFocusMode;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static field so the callback delegate outlives any Java reference to it.
		/// </summary>
		static Delegate cb_getCameraManualFocusDistance;
#pragma warning disable 0169
		static Delegate GetGetCameraManualFocusDistanceHandler ()
		{
			if (cb_getCameraManualFocusDistance == null)
				cb_getCameraManualFocusDistance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetCameraManualFocusDistance);
			return cb_getCameraManualFocusDistance;
		}

		/// <summary>
		/// Returns a float by value, so no JNI reference handling is needed, unlike the
		/// object-returning callbacks.
		/// </summary>
		static float n_GetCameraManualFocusDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CameraManualFocusDistance;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback delegate, kept alive for the same reason as the getter's.
		/// </summary>
		static Delegate cb_setCameraManualFocusDistance_F;
#pragma warning disable 0169
		static Delegate GetSetCameraManualFocusDistance_FHandler ()
		{
			if (cb_setCameraManualFocusDistance_F == null)
				cb_setCameraManualFocusDistance_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetCameraManualFocusDistance_F);
			return cb_setCameraManualFocusDistance_F;
		}

		/// <summary>
		/// Java calls this setter on a managed override; the value is passed on unchanged.
		/// </summary>
		static void n_SetCameraManualFocusDistance_F (IntPtr jnienv, IntPtr native__this, float cameraFocusDistance)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CameraManualFocusDistance = cameraFocusDistance;
		}
#pragma warning restore 0169

#pragma warning disable 0169, 0649
		/// <summary>
		/// The getter and setter each cache their own ID, because they are separate Java methods.
		/// </summary>
		static IntPtr id_getCameraManualFocusDistance;
		static IntPtr id_setCameraManualFocusDistance_F;
#pragma warning restore 0169, 0649
		/// <summary>
		/// Gets the distance of the camera focus for manual focus mode. In meters.
		/// </summary>
		/// <returns>Distance camera focus.</returns>

		public virtual unsafe float CameraManualFocusDistance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='getCameraManualFocusDistance' and count(parameter)=0]"
			[Register ("getCameraManualFocusDistance", "()F", "GetGetCameraManualFocusDistanceHandler")]
			get {
				// Lazy one-time lookup of the getter ID.
				if (id_getCameraManualFocusDistance == IntPtr.Zero)
					id_getCameraManualFocusDistance = JNIEnv.GetMethodID (class_ref, "getCameraManualFocusDistance", "()F");
				// Subclasses take the non-virtual route so a base call from an override reaches
				// Java and does not loop.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getCameraManualFocusDistance);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCameraManualFocusDistance", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='setCameraManualFocusDistance' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setCameraManualFocusDistance", "(F)V", "GetSetCameraManualFocusDistance_FHandler")]
			set {
				// The setter ID is resolved independently of the getter's, so either may be used
				// first.
				if (id_setCameraManualFocusDistance_F == IntPtr.Zero)
					id_setCameraManualFocusDistance_F = JNIEnv.GetMethodID (class_ref, "setCameraManualFocusDistance", "(F)V");
				// One stack slot holding the float argument for the "(F)V" signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same split as the getter: cached virtual call for the exact type, non-virtual
				// call through ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCameraManualFocusDistance_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCameraManualFocusDistance", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Static callback field, kept from collection while Java may call it.
		/// </summary>
		static Delegate cb_getCameraMaxZoomLevel;
#pragma warning disable 0169
		static Delegate GetGetCameraMaxZoomLevelHandler ()
		{
			if (cb_getCameraMaxZoomLevel == null)
				cb_getCameraMaxZoomLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetCameraMaxZoomLevel);
			return cb_getCameraMaxZoomLevel;
		}

		/// <summary>
		/// Java calls this to reach a managed override of the max zoom level.
		/// </summary>
		static float n_GetCameraMaxZoomLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CameraMaxZoomLevel;
		}
#pragma warning restore 0169

#pragma warning disable 0169, 0649
		/// <summary>
		/// Cached method ID, zero until first use.
		/// </summary>
		static IntPtr id_getCameraMaxZoomLevel;
#pragma warning restore 0169, 0649
		/// <summary>
		/// Gets the maximal supported camera zoom level of the current camera position.
		/// </summary>
		/// <returns>The native max zoom level that for X axis has the highest value.</returns>

		public virtual unsafe float CameraMaxZoomLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='getCameraMaxZoomLevel' and count(parameter)=0]"
			[Register ("getCameraMaxZoomLevel", "()F", "GetGetCameraMaxZoomLevelHandler")]
			get {
				// Lazy lookup, done once.
				if (id_getCameraMaxZoomLevel == IntPtr.Zero)
					id_getCameraMaxZoomLevel = JNIEnv.GetMethodID (class_ref, "getCameraMaxZoomLevel", "()F");
				// Exact type uses the cached virtual call; subclasses use the non-virtual call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getCameraMaxZoomLevel);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCameraMaxZoomLevel", "()F"));
			}
		}

		/// <summary>
		/// Static callback field that keeps the delegate alive.
		/// </summary>
		static Delegate cb_getCameraZoomLevel;
#pragma warning disable 0169
		static Delegate GetGetCameraZoomLevelHandler ()
		{
			if (cb_getCameraZoomLevel == null)
				cb_getCameraZoomLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetCameraZoomLevel);
			return cb_getCameraZoomLevel;
		}

		/// <summary>
		/// Java calls this to reach a managed override of the current zoom level.
		/// </summary>
		static float n_GetCameraZoomLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CameraZoomLevel;
		}
#pragma warning restore 0169

#pragma warning disable 0169, 0649
		/// <summary>
		/// Cached method ID, zero until first use.
		/// </summary>
		static IntPtr id_getCameraZoomLevel;
#pragma warning restore 0169, 0649
		/// <summary>
		/// Gets the camera zoom level of the current camera position.
		/// </summary>
		/// <returns>The camera zoom level of the current camera position.</returns>

		public virtual unsafe float CameraZoomLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='getCameraZoomLevel' and count(parameter)=0]"
			[Register ("getCameraZoomLevel", "()F", "GetGetCameraZoomLevelHandler")]
			get {
				// Lazy one-time lookup.
				if (id_getCameraZoomLevel == IntPtr.Zero)
					id_getCameraZoomLevel = JNIEnv.GetMethodID (class_ref, "getCameraZoomLevel", "()F");
				// Same exact-type and subclass split as the other getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getCameraZoomLevel);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCameraZoomLevel", "()F"));
			}
		}

		/// <summary>
		/// Keeps the culling getter callback delegate alive.
		/// </summary>
		static Delegate cb_getCullingDistance;
#pragma warning disable 0169
		static Delegate GetGetCullingDistanceHandler ()
		{
			if (cb_getCullingDistance == null)
				cb_getCullingDistance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetCullingDistance);
			return cb_getCullingDistance;
		}

		/// <summary>
		/// Java calls this to reach a managed override of the culling distance getter.
		/// </summary>
		static float n_GetCullingDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CullingDistance;
		}
#pragma warning restore 0169

		/// <summary>
		/// Keeps the culling setter callback delegate alive.
		/// </summary>
		static Delegate cb_setCullingDistance_F;
#pragma warning disable 0169
		static Delegate GetSetCullingDistance_FHandler ()
		{
			if (cb_setCullingDistance_F == null)
				cb_setCullingDistance_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetCullingDistance_F);
			return cb_setCullingDistance_F;
		}

		/// <summary>
		/// Java calls this to reach a managed override of the setter; the value is passed through
		/// unchanged.
		/// </summary>
		static void n_SetCullingDistance_F (IntPtr jnienv, IntPtr native__this, float distance)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CullingDistance = distance;
		}
#pragma warning restore 0169

#pragma warning disable 0169, 0649
		/// <summary>
		/// The getter and setter IDs are cached separately.
		/// </summary>
		static IntPtr id_getCullingDistance;
		static IntPtr id_setCullingDistance_F;
#pragma warning restore 0169, 0649
		/// <summary>
		/// Gets the value for ar content culling.
		/// <para tool="javadoc-to-mdoc">Gets value for ar content culling.</para>
		/// </summary>

		public virtual unsafe float CullingDistance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='getCullingDistance' and count(parameter)=0]"
			[Register ("getCullingDistance", "()F", "GetGetCullingDistanceHandler")]
			get {
				// Lazy lookup of the getter ID.
				if (id_getCullingDistance == IntPtr.Zero)
					id_getCullingDistance = JNIEnv.GetMethodID (class_ref, "getCullingDistance", "()F");
				// Subclasses bypass their own override through ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getCullingDistance);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCullingDistance", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='setCullingDistance' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setCullingDistance", "(F)V", "GetSetCullingDistance_FHandler")]
			set {
				// Lazy lookup of the setter ID.
				if (id_setCullingDistance_F == IntPtr.Zero)
					id_setCullingDistance_F = JNIEnv.GetMethodID (class_ref, "setCullingDistance", "(F)V");
				// One stack slot for the float argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch split as the getter.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCullingDistance_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCullingDistance", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Keeps the callback delegate for the current-camera getter alive.
		/// </summary>
		static Delegate cb_getCurrentCamera;
#pragma warning disable 0169
		static Delegate GetGetCurrentCameraHandler ()
		{
			if (cb_getCurrentCamera == null)
				cb_getCurrentCamera = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentCamera);
			return cb_getCurrentCamera;
		}

		/// <summary>
		/// The managed result goes back to Java as a new local reference; null becomes a null
		/// handle.
		/// </summary>
		static IntPtr n_GetCurrentCamera (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentCamera);
		}
#pragma warning restore 0169

#pragma warning disable 0169, 0649
		/// <summary>
		/// Cached method ID, zero until first use.
		/// </summary>
		static IntPtr id_getCurrentCamera;
#pragma warning restore 0169, 0649
		/// <summary>
		/// Gets current used camera by camera services.
		/// </summary>
		/// <returns>The current camera.</returns>

		public virtual unsafe global::Belledex.Common.Camera.CameraSettings.CameraPosition CurrentCamera {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='getCurrentCamera' and count(parameter)=0]"
			[Register ("getCurrentCamera", "()Lcom/belledex/common/camera/CameraSettings$CameraPosition;", "GetGetCurrentCameraHandler")]
			get {
				// Lazy one-time lookup.
				if (id_getCurrentCamera == IntPtr.Zero)
					id_getCurrentCamera = JNIEnv.GetMethodID (class_ref, "getCurrentCamera", "()Lcom/belledex/common/camera/CameraSettings$CameraPosition;");
				// Both branches take over the returned local reference with TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Belledex.Common.Camera.CameraSettings.CameraPosition> (JNIEnv.CallObjectMethod (Handle, id_getCurrentCamera), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Belledex.Common.Camera.CameraSettings.CameraPosition> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentCamera", "()Lcom/belledex/common/camera/CameraSettings$CameraPosition;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Keeps the boolean callback delegate alive.
		/// </summary>
		static Delegate cb_isCameraManualFocusAvailable;
#pragma warning disable 0169
		static Delegate GetIsCameraManualFocusAvailableHandler ()
		{
			if (cb_isCameraManualFocusAvailable == null)
				cb_isCameraManualFocusAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCameraManualFocusAvailable);
			return cb_isCameraManualFocusAvailable;
		}

		/// <summary>
		/// Java calls this to reach a managed override of manual focus availability.
		/// </summary>
		static bool n_IsCameraManualFocusAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Belledex.Architect.ArchitectView __this = global::Java.Lang.Object.GetObject<global::Belledex.Architect.ArchitectView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCameraManualFocusAvailable;
		}
#pragma warning restore 0169

#pragma warning disable 0169, 0649
		/// <summary>
		/// Cached method ID, zero until first use.
		/// </summary>
		static IntPtr id_isCameraManualFocusAvailable;
#pragma warning restore 0169, 0649

		static IntPtr id_getNativePtr;

		static Delegate cb_getNativePtr;
		/// <summary>
		/// Indicates if manual focus is available for current camera device.
		/// </summary>
		/// <returns><c>true</c>, if camera manual focus is available, <c>false</c> otherwise.</returns>

		public virtual unsafe bool IsCameraManualFocusAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.architect']/class[@name='ArchitectView']/method[@name='isCameraManualFocusAvailable' and count(parameter)=0]"
			[Register ("isCameraManualFocusAvailable", "()Z", "GetIsCameraManualFocusAvailableHandler")]
			get {
				// Lazy one-time lookup.
				if (id_isCameraManualFocusAvailable == IntPtr.Zero)
					id_isCameraManualFocusAvailable = JNIEnv.GetMethodID (class_ref, "isCameraManualFocusAvailable", "()Z");
				// The exact type uses the cached ID; subclasses use the non-virtual call through
				// ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isCameraManualFocusAvailable);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCameraManualFocusAvailable", "()Z"));
			}
		}

		static IntPtr id_getPermissionManager;

		static IntPtr id_getSDKBuildInformation;

		static IntPtr id_getSDKVersion;

		static Delegate cb_getSdkVersion;

		static IntPtr id_getSdkVersion;

		static Delegate cb_addArchitectJavaScriptInterfaceListener_Lcom_belledex_architect_ArchitectJavaScriptInterfaceListener_;
		static IntPtr id_addArchitectJavaScriptInterfaceListener_Lcom_belledex_architect_ArchitectJavaScriptInterfaceListener_;
		static Delegate cb_callJavascript_Ljava_lang_String_;
		static IntPtr id_callJavascript_Ljava_lang_String_;
		static Delegate cb_captureScreen_ILcom_belledex_architect_ArchitectView_CaptureScreenCallback_;
		static IntPtr id_captureScreen_ILcom_belledex_architect_ArchitectView_CaptureScreenCallback_;
		static Delegate cb_captureScreen_ILjava_io_FileOutputStream_;
		static IntPtr id_captureScreen_ILjava_io_FileOutputStream_;
		static Delegate cb_clearAppCache;
		static IntPtr id_clearAppCache;
		static Delegate cb_clearCache;
		static IntPtr id_clearCache;
		static Delegate cb_createNative;
		static IntPtr id_createNative;
		static IntPtr id_deleteRootCacheDirectory_Landroid_content_Context_;
		static Delegate cb_destroyNative;
		static IntPtr id_destroyNative;
		static Delegate cb_getAvailableCameraFocusModes;
		static IntPtr id_getAvailableCameraFocusModes;
		static Delegate cb_getAvailableCameraPositions;
		static IntPtr id_getAvailableCameraPositions;
		static IntPtr id_getBuildProperty_Ljava_lang_String_;
		static IntPtr id_getCacheDirectoryAbsoluteFilePath_Landroid_content_Context_;
		static IntPtr id_getSupportedFeaturesForDevice_Landroid_content_Context_;
		static IntPtr id_isDeviceSupported_Landroid_content_Context_;
		static IntPtr id_isDeviceSupported_Landroid_content_Context_I;
		static Delegate cb_load_Ljava_lang_String_;
		static IntPtr id_load_Ljava_lang_String_;
		static Delegate cb_onCameraOpen;
		static IntPtr id_onCameraOpen;
		static Delegate cb_onCameraOpenAbort;
		static IntPtr id_onCameraOpenAbort;
		static Delegate cb_onCameraReleased;
		static IntPtr id_onCameraReleased;
		static Delegate cb_onCreate_Lcom_belledex_architect_ArchitectStartupConfiguration_;
		static IntPtr id_onCreate_Lcom_belledex_architect_ArchitectStartupConfiguration_;
		static Delegate cb_onCreate_Ljava_lang_String_;
		static IntPtr id_onCreate_Ljava_lang_String_;
		static Delegate cb_onDestroy;
		static IntPtr id_onDestroy;
		static Delegate cb_onLowMemory;
		static IntPtr id_onLowMemory;
		static Delegate cb_onPause;
		static IntPtr id_onPause;
		static Delegate cb_onPostCreate;
		static IntPtr id_onPostCreate;
		static Delegate cb_onResume;
		static IntPtr id_onResume;
		static Delegate cb_onSensorServiceStarted;
		static IntPtr id_onSensorServiceStarted;
		static Delegate cb_onSensorServiceStopped;
		static IntPtr id_onSensorServiceStopped;
		static Delegate cb_registerNativePlugins_Ljava_lang_String_;
		static IntPtr id_registerNativePlugins_Ljava_lang_String_;
		static Delegate cb_registerNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
		static IntPtr id_registerNativePlugins_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
		static Delegate cb_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
		static IntPtr id_registerNativePlugins_Ljava_lang_String_Ljava_lang_String_Lcom_belledex_common_plugins_PluginManager_PluginErrorCallback_;
		static IntPtr id_setLocation_DDD;
		static Delegate cb_setLocation_DDDF;
		static IntPtr id_setLocation_DDDF;
		static Delegate cb_unregisterSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_;
		static IntPtr id_unregisterSensorAccuracyChangeListener_Lcom_belledex_architect_ArchitectView_SensorAccuracyChangeListener_;

		WeakReference weak_implementor_AddArchitectJavaScriptInterfaceListener;
		WeakReference weak_implementor_SetCameraLifecycleListener;
	}
}
