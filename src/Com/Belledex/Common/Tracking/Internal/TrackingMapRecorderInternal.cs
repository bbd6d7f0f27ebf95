/*
 * Wraps a Java recorder object and routes calls both ways over JNI. Calls from .NET go through
 * properties and methods that find a Java method ID once, cache it in a static field and then
 * invoke the Java method on the wrapped handle. Calls from Java arrive through static n_
 * callbacks, which the runtime reaches via the Get…Handler methods named in the Register
 * attributes; each callback wraps the Java "this" and forwards to the matching instance member.
 * The class handle, the method IDs and the callback delegates are all static, so every instance
 * shares them.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.Belledex.Common.Jni.Internal;

namespace Com.Belledex.Common.Tracking.Internal {
        [Register ("com/belledex/common/tracking/internal/TrackingMapRecorderInternal", DoNotGenerateAcw=true)]
        public partial class TrackingMapRecorderInternal : global::Java.Lang.Object, global::Com.Belledex.Common.Jni.Internal.INativeBinding, global::Com.Belledex.Common.Tracking.ITrackingMapRecorder {

                // Metadata.xml XPath class reference: path="/api/package[@name='com.belledex.common.tracking.internal']/class[@name='TrackingMapRecorderInternal']"
                internal static IntPtr java_class_handle;
                /// <summary>
                /// On the first call FindClass stores the Java class reference in
                /// java_class_handle, and later calls reuse it. Every method ID below is resolved
                /// against this class.
                /// </summary>
                internal static IntPtr class_ref {
                        get {
                                return JNIEnv.FindClass ("com/belledex/common/tracking/internal/TrackingMapRecorderInternal", ref java_class_handle);
                        }
                }

                /// <summary>
                /// Paired with ThresholdType: when the runtime type equals ThresholdType, members
                /// make ordinary virtual Java calls. Otherwise the object is a managed subclass,
                /// and members call this class's Java method non-virtually, so the call does not
                /// land back in a managed override.
                /// </summary>
                protected override IntPtr ThresholdClass {
                        get { return class_ref; }
                }

                /// <summary>
                /// Compared with GetType() in each member to choose between a virtual and a
                /// non-virtual Java call.
                /// </summary>
                protected override global::System.Type ThresholdType {
                        get { return typeof (TrackingMapRecorderInternal); }
                }

                /// <summary>
                /// Used by the runtime to wrap an existing Java object; transfer says whether this
                /// wrapper takes over the JNI reference it is given or leaves it with the caller.
                /// </summary>
                protected TrackingMapRecorderInternal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
                {
                }

                static IntPtr id_ctor_JLjava_lang_String_;

                static Delegate cb_isRecording;
                static IntPtr id_isRecording;
                /// <summary>
                /// Builds the JNI callback delegate on first request and caches it, so every
                /// registration receives the same instance and the static field keeps it reachable
                /// for as long as Java may call it. JNINativeWrapper.CreateDelegate wraps
                /// n_IsRecording so a managed exception is marshalled rather than crossing the
                /// native boundary unhandled. Every other Get…Handler method here follows the same
                /// pattern.
                /// </summary>
                static Delegate GetIsRecordingHandler ()
                {
                        if (cb_isRecording == null)
                                cb_isRecording = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRecording);
                        return cb_isRecording;
                }
                /// <summary>
                /// Entry point when Java calls isRecording on an object backed by a managed
                /// subclass.
                /// </summary>
                static bool n_IsRecording (IntPtr jnienv, IntPtr native__this)
                {
                        // DoNotTransfer means the JNI reference stays owned by the Java caller, so
                        // this wrapper lookup never frees it.
                        TrackingMapRecorderInternal __this = global::Java.Lang.Object.GetObject<TrackingMapRecorderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                        return __this.IsRecording;
                }
                // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking.internal']/class[@name='TrackingMapRecorderInternal']/method[@name='isRecording' and count(parameter)=0]"
                public virtual unsafe bool IsRecording {
                        [Register ("isRecording", "()Z", "GetIsRecordingHandler")]
                        get {
                                // An id of IntPtr.Zero means not yet resolved. The first call
                                // looks it up with the "()Z" (boolean, no arguments) signature,
                                // and later calls skip the lookup.
                                if (id_isRecording == IntPtr.Zero)
                                        id_isRecording = JNIEnv.GetMethodID (class_ref, "isRecording", "()Z");
                                try {
                                        // The non-virtual branch resolves its method ID against
                                        // ThresholdClass on every call instead of caching it.
                                        if (GetType () == ThresholdType)
                                                return JNIEnv.CallBooleanMethod  (Handle, id_isRecording);
                                        else
                                                return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRecording", "()Z"));
                                } finally {
                                }
                        }
                }

                static Delegate cb_getNativePtr;
                static IntPtr id_getNativePtr;
                static Delegate GetGetNativePtrHandler ()
                {
                        if (cb_getNativePtr == null)
                                cb_getNativePtr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativePtr);
                        return cb_getNativePtr;
                }
                static long n_GetNativePtr (IntPtr jnienv, IntPtr native__this)
                {
                        TrackingMapRecorderInternal __this = global::Java.Lang.Object.GetObject<TrackingMapRecorderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                        // The "()J" signature returns a Java long, which maps to a 64-bit C# long,
                        // so a native address fits without truncation.
                        return __this.NativePtr;
                }
                // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking.internal']/class[@name='TrackingMapRecorderInternal']/method[@name='getNativePtr' and count(parameter)=0]"
                public virtual unsafe long NativePtr {
                        [Register ("getNativePtr", "()J", "GetGetNativePtrHandler")]
                        get {
                                // Resolved once against class_ref, the same as the other getters.
                                if (id_getNativePtr == IntPtr.Zero)
                                        id_getNativePtr = JNIEnv.GetMethodID (class_ref, "getNativePtr", "()J");
                                try {
                                        // The same type test as IsRecording: a plain instance
                                        // calls getNativePtr virtually, and a subclass calls the
                                        // Java implementation directly.
                                        if (GetType () == ThresholdType)
                                                return JNIEnv.CallLongMethod  (Handle, id_getNativePtr);
                                        else
                                                return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNativePtr", "()J"));
                                } finally {
                                }
                        }
                }

                static Delegate cb_getTrackingMapStorageLocation;
                static IntPtr id_getTrackingMapStorageLocation;
                static Delegate GetGetTrackingMapStorageLocationHandler ()
                {
                        if (cb_getTrackingMapStorageLocation == null)
                                cb_getTrackingMapStorageLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackingMapStorageLocation);
                        return cb_getTrackingMapStorageLocation;
                }
                /// <summary>
                /// Java expects a JNI handle back, not a managed object, so the File result is
                /// turned into a local reference that Java's frame owns.
                /// </summary>
                static IntPtr n_GetTrackingMapStorageLocation (IntPtr jnienv, IntPtr native__this)
                {
                        TrackingMapRecorderInternal __this = global::Java.Lang.Object.GetObject<TrackingMapRecorderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                        // ToLocalJniHandle hands Java a new local reference to the returned File
                        // rather than the wrapper's own reference.
                        return JNIEnv.ToLocalJniHandle (__this.TrackingMapStorageLocation);
                }
                // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking.internal']/class[@name='TrackingMapRecorderInternal']/method[@name='getTrackingMapStorageLocation' and count(parameter)=0]"
                public virtual unsafe global::Java.IO.File TrackingMapStorageLocation {
                        [Register ("getTrackingMapStorageLocation", "()Ljava/io/File;", "GetGetTrackingMapStorageLocationHandler")]
                        get {
                                // The signature "()Ljava/io/File;" must match the Java return type
                                // exactly or the lookup fails.
                                if (id_getTrackingMapStorageLocation == IntPtr.Zero)
                                        id_getTrackingMapStorageLocation = JNIEnv.GetMethodID (class_ref, "getTrackingMapStorageLocation", "()Ljava/io/File;");
                                try {
                                        // TransferLocalRef lets the returned wrapper take over the
                                        // local reference from CallObjectMethod, so it is released
                                        // once and not leaked.
                                        if (GetType () == ThresholdType)
                                                return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallObjectMethod  (Handle, id_getTrackingMapStorageLocation), JniHandleOwnership.TransferLocalRef);
                                        else
                                                return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackingMapStorageLocation", "()Ljava/io/File;")), JniHandleOwnership.TransferLocalRef);
                                } finally {
                                }
                        }
                }

                static Delegate cb_cancelRecording;
                static IntPtr id_cancelRecording;
                static Delegate GetCancelRecordingHandler ()
                {
                        if (cb_cancelRecording == null)
                                cb_cancelRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelRecording);
                        return cb_cancelRecording;
                }
                static void n_CancelRecording (IntPtr jnienv, IntPtr native__this)
                {
                        // Forwards to the virtual CancelRecording, so a managed override, if one
                        // exists, handles a cancel that started in Java.
                        TrackingMapRecorderInternal __this = global::Java.Lang.Object.GetObject<TrackingMapRecorderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                        __this.CancelRecording ();
                }
                // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking.internal']/class[@name='TrackingMapRecorderInternal']/method[@name='cancelRecording' and count(parameter)=0]"
                [Register ("cancelRecording", "()V", "GetCancelRecordingHandler")]
                public virtual unsafe void CancelRecording ()
                {
                        // "()V" is a method with no arguments that returns nothing. This id, like
                        // the other method ids, is resolved once.
                        if (id_cancelRecording == IntPtr.Zero)
                                id_cancelRecording = JNIEnv.GetMethodID (class_ref, "cancelRecording", "()V");
                        try {

                                // A subclass reaches Java's own cancelRecording through the
                                // non-virtual call, while an override of CancelRecording itself is
                                // reached through n_CancelRecording.
                                if (GetType () == ThresholdType)
                                        JNIEnv.CallVoidMethod  (Handle, id_cancelRecording);
                                else
                                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelRecording", "()V"));
                        } finally {
                        }
                }

                static Delegate cb_canceledTrackingMapRecording;
                static IntPtr id_canceledTrackingMapRecording;
                static Delegate GetCanceledTrackingMapRecordingHandler ()
                {
                        if (cb_canceledTrackingMapRecording == null)
                                cb_canceledTrackingMapRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CanceledTrackingMapRecording);
                        return cb_canceledTrackingMapRecording;
                }
                /// <summary>
                /// Java delivers the cancellation notice here, and it reaches the managed object
                /// through the virtual method below.
                /// </summary>
                static void n_CanceledTrackingMapRecording (IntPtr jnienv, IntPtr native__this)
                {
                        TrackingMapRecorderInternal __this = global::Java.Lang.Object.GetObject<TrackingMapRecorderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                        __this.CanceledTrackingMapRecording ();
                }
                // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking.internal']/class[@name='TrackingMapRecorderInternal']/method[@name='canceledTrackingMapRecording' and count(parameter)=0]"
                [Register ("canceledTrackingMapRecording", "()V", "GetCanceledTrackingMapRecordingHandler")]
                public virtual unsafe void CanceledTrackingMapRecording ()
                {
                        // Resolved once on class_ref with the "()V" signature.
                        if (id_canceledTrackingMapRecording == IntPtr.Zero)
                                id_canceledTrackingMapRecording = JNIEnv.GetMethodID (class_ref, "canceledTrackingMapRecording", "()V");
                        try {

                                // The same virtual or non-virtual choice as the other void
                                // methods, made from the runtime type.
                                if (GetType () == ThresholdType)
                                        JNIEnv.CallVoidMethod  (Handle, id_canceledTrackingMapRecording);
                                else
                                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canceledTrackingMapRecording", "()V"));
                        } finally {
                        }
                }

                static Delegate cb_createNative;
                static IntPtr id_createNative;
                static Delegate GetCreateNativeHandler ()
                {
                        if (cb_createNative == null)
                                cb_createNative = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CreateNative);
                        return cb_createNative;
                }
                /// <summary>
                /// Forwards a Java createNative call to the managed CreateNative.
                /// </summary>
                static void n_CreateNative (IntPtr jnienv, IntPtr native__this)
                {
                        TrackingMapRecorderInternal __this = global::Java.Lang.Object.GetObject<TrackingMapRecorderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                        __this.CreateNative ();
                }
                // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking.internal']/class[@name='TrackingMapRecorderInternal']/method[@name='createNative' and count(parameter)=0]"
                [Register ("createNative", "()V", "GetCreateNativeHandler")]
                public virtual unsafe void CreateNative ()
                {
                        // Resolved once; only the non-virtual branch repeats a method lookup on
                        // each call.
                        if (id_createNative == IntPtr.Zero)
                                id_createNative = JNIEnv.GetMethodID (class_ref, "createNative", "()V");
                        try {

                                // A plain instance invokes createNative virtually on its handle,
                                // and a subclass calls the Java implementation directly.
                                if (GetType () == ThresholdType)
                                        JNIEnv.CallVoidMethod  (Handle, id_createNative);
                                else
                                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createNative", "()V"));
                        } finally {
                        }
                }

                static Delegate cb_destroyNative;
                static IntPtr id_destroyNative;
                static Delegate GetDestroyNativeHandler ()
                {
                        if (cb_destroyNative == null)
                                cb_destroyNative = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DestroyNative);
                        return cb_destroyNative;
                }
                /// <summary>
                /// Forwards a Java destroyNative call to the managed DestroyNative.
                /// </summary>
                static void n_DestroyNative (IntPtr jnienv, IntPtr native__this)
                {
                        TrackingMapRecorderInternal __this = global::Java.Lang.Object.GetObject<TrackingMapRecorderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                        __this.DestroyNative ();
                }
                // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking.internal']/class[@name='TrackingMapRecorderInternal']/method[@name='destroyNative' and count(parameter)=0]"
                [Register ("destroyNative", "()V", "GetDestroyNativeHandler")]
                public virtual unsafe void DestroyNative ()
                {
                        // Resolved once with the "()V" signature against class_ref.
                        if (id_destroyNative == IntPtr.Zero)
                                id_destroyNative = JNIEnv.GetMethodID (class_ref, "destroyNative", "()V");
                        try {

                                // The same threshold test as CreateNative, choosing between a
                                // virtual and a non-virtual Java call.
                                if (GetType () == ThresholdType)
                                        JNIEnv.CallVoidMethod  (Handle, id_destroyNative);
                                else
                                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroyNative", "()V"));
                        } finally {
                        }
                }

                static Delegate cb_failedToSaveMap_Ljava_lang_String_;
                static IntPtr id_failedToSaveMap_Ljava_lang_String_;
                static Delegate GetFailedToSaveMap_Ljava_lang_String_Handler ()
                {
                        if (cb_failedToSaveMap_Ljava_lang_String_ == null)
                                cb_failedToSaveMap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FailedToSaveMap_Ljava_lang_String_);
                        return cb_failedToSaveMap_Ljava_lang_String_;
                }
                /// <summary>
                /// The extra IntPtr is the Java String argument as a JNI reference.
                /// </summary>
                static void n_FailedToSaveMap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
                {
                        TrackingMapRecorderInternal __this = global::Java.Lang.Object.GetObject<TrackingMapRecorderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                        // JNIEnv.GetString copies the Java string into a .NET string;
                        // DoNotTransfer leaves the reference with the Java caller.
                        string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                        __this.FailedToSaveMap (p0);
                }

                static Delegate cb_finishedSavingTrackingMap_Ljava_lang_String_;
                static IntPtr id_finishedSavingTrackingMap_Ljava_lang_String_;
                static Delegate GetFinishedSavingTrackingMap_Ljava_lang_String_Handler ()
                {
                        if (cb_finishedSavingTrackingMap_Ljava_lang_String_ == null)
                                cb_finishedSavingTrackingMap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FinishedSavingTrackingMap_Ljava_lang_String_);
                        return cb_finishedSavingTrackingMap_Ljava_lang_String_;
                }
                /// <summary>
                /// Uses the same conversion as the failed-save callback: a Java String reference
                /// becomes a .NET string, then goes to the instance member.
                /// </summary>
                static void n_FinishedSavingTrackingMap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
                {
                        TrackingMapRecorderInternal __this = global::Java.Lang.Object.GetObject<TrackingMapRecorderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                        string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                        __this.FinishedSavingTrackingMap (p0);
                }

                static Delegate cb_registerTrackingMapRecorderEventListener_Lcom_belledex_common_tracking_TrackingMapRecorderEventListener_;
                static IntPtr id_registerTrackingMapRecorderEventListener_Lcom_belledex_common_tracking_TrackingMapRecorderEventListener_;
                static Delegate GetRegisterTrackingMapRecorderEventListener_Lcom_belledex_common_tracking_TrackingMapRecorderEventListener_Handler ()
                {
                        if (cb_registerTrackingMapRecorderEventListener_Lcom_belledex_common_tracking_TrackingMapRecorderEventListener_ == null)
                                cb_registerTrackingMapRecorderEventListener_Lcom_belledex_common_tracking_TrackingMapRecorderEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterTrackingMapRecorderEventListener_Lcom_belledex_common_tracking_TrackingMapRecorderEventListener_);
                        return cb_registerTrackingMapRecorderEventListener_Lcom_belledex_common_tracking_TrackingMapRecorderEventListener_;
                }
                /// <summary>
                /// The listener arrives as a raw JNI reference and is wrapped before it is
                /// forwarded.
                /// </summary>
                static void n_RegisterTrackingMapRecorderEventListener_Lcom_belledex_common_tracking_TrackingMapRecorderEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
                {
                        TrackingMapRecorderInternal __this = global::Java.Lang.Object.GetObject<TrackingMapRecorderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                        // GetObject returns a managed wrapper typed as the listener interface,
                        // without taking ownership of the caller's reference.
                        global::Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
                        __this.RegisterTrackingMapRecorderEventListener (p0);
                }

                static Delegate cb_startRecording;
                static IntPtr id_startRecording;
                static Delegate GetStartRecordingHandler ()
                {
                        if (cb_startRecording == null)
                                cb_startRecording = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartRecording);
                        return cb_startRecording;
                }
                /// <summary>
                /// Forwards a Java startRecording call to the managed StartRecording.
                /// </summary>
                static void n_StartRecording (IntPtr jnienv, IntPtr native__this)
                {
                        TrackingMapRecorderInternal __this = global::Java.Lang.Object.GetObject<TrackingMapRecorderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                        __this.StartRecording ();
                }
                // Metadata.xml XPath method reference: path="/api/package[@name='com.belledex.common.tracking.internal']/class[@name='TrackingMapRecorderInternal']/method[@name='startRecording' and count(parameter)=0]"
                [Register ("startRecording", "()V", "GetStartRecordingHandler")]
                public virtual unsafe void StartRecording ()
                {
                        // The startRecording method id is looked up on the first call and then
                        // reused.
                        if (id_startRecording == IntPtr.Zero)
                                id_startRecording = JNIEnv.GetMethodID (class_ref, "startRecording", "()V");
                        try {

                                // A subclass runs Java's own startRecording directly; otherwise
                                // the call goes virtually through the handle.
                                if (GetType () == ThresholdType)
                                        JNIEnv.CallVoidMethod  (Handle, id_startRecording);
                                else
                                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startRecording", "()V"));
                        } finally {
                        }
                }

                static Delegate cb_stopRecording_Ljava_lang_String_;
                static IntPtr id_stopRecording_Ljava_lang_String_;
                static Delegate GetStopRecording_Ljava_lang_String_Handler ()
                {
                        if (cb_stopRecording_Ljava_lang_String_ == null)
                                cb_stopRecording_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopRecording_Ljava_lang_String_);
                        return cb_stopRecording_Ljava_lang_String_;
                }
                /// <summary>
                /// The recording's String argument is copied into a .NET string before it is
                /// forwarded.
                /// </summary>
                static void n_StopRecording_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
                {
                        TrackingMapRecorderInternal __this = global::Java.Lang.Object.GetObject<TrackingMapRecorderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                        // The Java caller keeps ownership of the string reference, as
                        // DoNotTransfer says.
                        string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                        __this.StopRecording (p0);
                }

                static Delegate cb_trackingMapRecordingChangedState_Z;
                static IntPtr id_trackingMapRecordingChangedState_Z;
                static Delegate GetTrackingMapRecordingChangedState_ZHandler ()
                {
                        if (cb_trackingMapRecordingChangedState_Z == null)
                                cb_trackingMapRecordingChangedState_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_TrackingMapRecordingChangedState_Z);
                        return cb_trackingMapRecordingChangedState_Z;
                }
                /// <summary>
                /// A JNI boolean maps directly to a C# bool, so p0 needs no conversion.
                /// </summary>
                static void n_TrackingMapRecordingChangedState_Z (IntPtr jnienv, IntPtr native__this, bool p0)
                {
                        TrackingMapRecorderInternal __this = global::Java.Lang.Object.GetObject<TrackingMapRecorderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                        __this.TrackingMapRecordingChangedState (p0);
                }

                static Delegate cb_trackingMapRecordingDidUpdate_Lcom_belledex_common_tracking_RecognizedTarget_;
                static IntPtr id_trackingMapRecordingDidUpdate_Lcom_belledex_common_tracking_RecognizedTarget_;
                static Delegate GetTrackingMapRecordingDidUpdate_Lcom_belledex_common_tracking_RecognizedTarget_Handler ()
                {
                        if (cb_trackingMapRecordingDidUpdate_Lcom_belledex_common_tracking_RecognizedTarget_ == null)
                                cb_trackingMapRecordingDidUpdate_Lcom_belledex_common_tracking_RecognizedTarget_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrackingMapRecordingDidUpdate_Lcom_belledex_common_tracking_RecognizedTarget_);
                        return cb_trackingMapRecordingDidUpdate_Lcom_belledex_common_tracking_RecognizedTarget_;
                }
                /// <summary>
                /// The RecognizedTarget arrives as an object reference and is wrapped as its
                /// managed type.
                /// </summary>
                static void n_TrackingMapRecordingDidUpdate_Lcom_belledex_common_tracking_RecognizedTarget_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
                {
                        TrackingMapRecorderInternal __this = global::Java.Lang.Object.GetObject<TrackingMapRecorderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                        // Wraps the target without taking over the JNI reference, which stays with
                        // the Java caller.
                        global::Com.Belledex.Common.Tracking.RecognizedTarget p0 = global::Java.Lang.Object.GetObject<global::Com.Belledex.Common.Tracking.RecognizedTarget> (native_p0, JniHandleOwnership.DoNotTransfer);
                        __this.TrackingMapRecordingDidUpdate (p0);
                }

                static Delegate cb_trackingMapRecordingQualityChanged_II;
                static IntPtr id_trackingMapRecordingQualityChanged_II;
                static Delegate GetTrackingMapRecordingQualityChanged_IIHandler ()
                {
                        if (cb_trackingMapRecordingQualityChanged_II == null)
                                cb_trackingMapRecordingQualityChanged_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_TrackingMapRecordingQualityChanged_II);
                        return cb_trackingMapRecordingQualityChanged_II;
                }
                /// <summary>
                /// Both ints come from the "II" signature, which maps two Java ints straight to C#
                /// ints, and they pass through unchanged.
                /// </summary>
                static void n_TrackingMapRecordingQualityChanged_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
                {
                        TrackingMapRecorderInternal __this = global::Java.Lang.Object.GetObject<TrackingMapRecorderInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                        __this.TrackingMapRecordingQualityChanged (p0, p1);
                }

        }
}
