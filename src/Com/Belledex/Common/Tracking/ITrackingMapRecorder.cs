/*
 * Exposes a Java recorder interface to C#, so managed code can start, stop or cancel recording,
 * ask whether recording is under way, read the storage location, push updates and register an
 * event listener. Each member's Register attribute gives the Java method name, its JNI signature
 * and a handler in the invoker type, and the runtime uses these to route calls between the Java
 * and .NET sides.
 */
using System;
using Android.Runtime;

namespace Com.Belledex.Common.Tracking {
        /// <summary>
        /// Binds this interface to the Java type at the given path; the third argument names the
        /// invoker type that wraps Java objects implementing it.
        /// </summary>
        [Register ("com/belledex/common/tracking/TrackingMapRecorder", "", "Com.Belledex.Common.Tracking.ITrackingMapRecorderInvoker")]
        public interface ITrackingMapRecorder : IJavaObject {

                /// <summary>
                /// Implementations must bind isRecording with the "()Z" signature. The handler
                /// string names the invoker and the assembly, "Belledex.SDK", so renaming either
                /// breaks the binding.
                /// </summary>
                bool IsRecording {
                        [Register ("isRecording", "()Z", "GetIsRecordingHandler:Com.Belledex.Common.Tracking.ITrackingMapRecorderInvoker, Belledex.SDK")]
                        get;
                }

                Java.IO.File TrackingMapStorageLocation {
                        // The "()Ljava/io/File;" signature means callers get a java.io.File
                        // wrapper, not a .NET path string.
                        [Register ("getTrackingMapStorageLocation", "()Ljava/io/File;", "GetGetTrackingMapStorageLocationHandler:Com.Belledex.Common.Tracking.ITrackingMapRecorderInvoker, Belledex.SDK")]
                        get;
                }

                [Register ("cancelRecording", "()V", "GetCancelRecordingHandler:Com.Belledex.Common.Tracking.ITrackingMapRecorderInvoker, Belledex.SDK")]
                void CancelRecording ();
                /// <summary>
                /// The listener must itself be a Java-bound object, since the JNI signature passes
                /// it as a Java reference.
                /// </summary>
                [Register ("registerTrackingMapRecorderEventListener", "(Lcom/belledex/common/tracking/TrackingMapRecorderEventListener;)V", "GetRegisterTrackingMapRecorderEventListener_Lcom_belledex_common_tracking_TrackingMapRecorderEventListener_Handler:Com.Belledex.Common.Tracking.ITrackingMapRecorderInvoker, Belledex.SDK")]
                void RegisterTrackingMapRecorderEventListener (global::Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListener p0);
                [Register ("startRecording", "()V", "GetStartRecordingHandler:Com.Belledex.Common.Tracking.ITrackingMapRecorderInvoker, Belledex.SDK")]
                void StartRecording ();
                /// <summary>
                /// The one String argument crosses to Java as a Java string; the name and signature
                /// here must match the Java method exactly.
                /// </summary>
                [Register ("stopRecording", "(Ljava/lang/String;)V", "GetStopRecording_Ljava_lang_String_Handler:Com.Belledex.Common.Tracking.ITrackingMapRecorderInvoker, Belledex.SDK")]
                void StopRecording (string p0);
                /// <summary>
                /// Takes a RecognizedTarget wrapper that crosses to Java as an object reference.
                /// </summary>
                [Register ("trackingMapRecordingDidUpdate", "(Lcom/belledex/common/tracking/RecognizedTarget;)V", "GetTrackingMapRecordingDidUpdate_Lcom_belledex_common_tracking_RecognizedTarget_Handler:Com.Belledex.Common.Tracking.ITrackingMapRecorderInvoker, Belledex.SDK")]
                void TrackingMapRecordingDidUpdate (global::Com.Belledex.Common.Tracking.RecognizedTarget p0);
        }
}
