/*
 * Declares the managed side of a Java listener interface for tracking-map recording events. The
 * events are: saving failed (with a string), saving finished (with a File), recording canceled,
 * quality changed (two ints), recording state changed (a flag), and an update carrying a
 * RecognizedTarget. Each method is bound by its Java name and JNI signature. The interface's
 * Register attribute names the invoker type used to wrap Java objects that implement it.
 */
using System;
using Android.Runtime;

namespace Com.Belledex.Common.Tracking {
        [Register ("com/belledex/common/tracking/TrackingMapRecorderEventListener", "", "Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListenerInvoker")]
        public interface ITrackingMapRecorderEventListener : IJavaObject {

                [Register ("onErrorSavingTrackingMap", "(Ljava/lang/String;)V", "GetOnErrorSavingTrackingMap_Ljava_lang_String_Handler:Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListenerInvoker, Belledex.SDK")]
                void OnErrorSavingTrackingMap (string p0);
                [Register ("onFinishedSavingTrackingMap", "(Ljava/io/File;)V", "GetOnFinishedSavingTrackingMap_Ljava_io_File_Handler:Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListenerInvoker, Belledex.SDK")]
                void OnFinishedSavingTrackingMap (Java.IO.File p0);
                [Register ("onTrackingMapRecordingCanceled", "()V", "GetOnTrackingMapRecordingCanceledHandler:Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListenerInvoker, Belledex.SDK")]
                void OnTrackingMapRecordingCanceled ();
                /// <summary>
                /// The JNI signature (II)V means two Java ints and a void return. The connector
                /// string names the static method in the invoker that supplies the native callback
                /// for this method.
                /// </summary>
                [Register ("onTrackingMapRecordingQualityChanged", "(II)V", "GetOnTrackingMapRecordingQualityChanged_IIHandler:Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListenerInvoker, Belledex.SDK")]
                void OnTrackingMapRecordingQualityChanged (int p0, int p1);
                [Register ("onTrackingMapRecordingStateChanged", "(Z)V", "GetOnTrackingMapRecordingStateChanged_ZHandler:Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListenerInvoker, Belledex.SDK")]
                void OnTrackingMapRecordingStateChanged (bool p0);
                [Register ("onTrackingMapRecordingUpdate", "(Lcom/belledex/common/tracking/RecognizedTarget;)V", "GetOnTrackingMapRecordingUpdate_Lcom_belledex_common_tracking_RecognizedTarget_Handler:Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListenerInvoker, Belledex.SDK")]
                void OnTrackingMapRecordingUpdate (global::Com.Belledex.Common.Tracking.RecognizedTarget p0);
        }
}
