/*
 * Provides a Java-side object, registered under its own mono/ class name, that implements the
 * recording listener by forwarding each Java callback to a .NET EventHandler field. The
 * constructor creates the Java peer and stores the sender that every raised event reports. Each
 * callback method wraps its arguments in a matching EventArgs class and invokes the corresponding
 * handler field if one is set. __IsEmpty reports whether all six handler fields are unset.
 */
using System;
using Android.Runtime;

namespace Com.Belledex.Common.Tracking
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belledex.common.tracking']/interface[@name='TrackingMapRecorderEventListener']"
	[global::Android.Runtime.Register ("mono/com/belledex/common/tracking/TrackingMapRecorderEventListenerImplementor")]
	internal sealed class ITrackingMapRecorderEventListenerImplementor : global::Java.Lang.Object, global::Com.Belledex.Common.Tracking.ITrackingMapRecorderEventListener {
		object sender;

		/// <summary>
		/// Creates the Java instance with its no-argument constructor in two steps.
		/// StartCreateInstance obtains the instance and hands its local reference to the base
		/// object. FinishCreateInstance then runs the constructor on the resulting Handle, which is
		/// why it comes after the base call.
		/// </summary>
		public ITrackingMapRecorderEventListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/belledex/common/tracking/TrackingMapRecorderEventListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			// The stored sender is passed as the first argument of every handler invocation, in
			// place of this wrapper.
			this.sender = sender;
		}
#pragma warning disable 0649
		public EventHandler<ErrorSavingTrackingMapEventArgs> OnErrorSavingTrackingMapHandler;
#pragma warning restore 0649

		public void OnErrorSavingTrackingMap (string p0)
		{
			// With no handler set, the null-conditional call does nothing, so the Java callback is
			// silently dropped.
			OnErrorSavingTrackingMapHandler?.Invoke (sender, new ErrorSavingTrackingMapEventArgs (p0));
		}
#pragma warning disable 0649
		public EventHandler<FinishedSavingTrackingMapEventArgs> OnFinishedSavingTrackingMapHandler;
#pragma warning restore 0649

		public void OnFinishedSavingTrackingMap (global::Java.IO.File p0)
		{
			OnFinishedSavingTrackingMapHandler?.Invoke (sender, new FinishedSavingTrackingMapEventArgs (p0));
		}
#pragma warning disable 0649
		public EventHandler OnTrackingMapRecordingCanceledHandler;
#pragma warning restore 0649

		public void OnTrackingMapRecordingCanceled ()
		{
			// A fresh empty EventArgs is built for each cancel callback, since this callback
			// carries no data.
			OnTrackingMapRecordingCanceledHandler?.Invoke (sender, new System.EventArgs ());
		}
#pragma warning disable 0649
		public EventHandler<TrackingMapRecordingQualityChangedEventArgs> OnTrackingMapRecordingQualityChangedHandler;
#pragma warning restore 0649

		public void OnTrackingMapRecordingQualityChanged (int p0, int p1)
		{
			// The two ints reach the handler unchanged as P0 and P1. For example, a callback with
			// (3, 10) yields P0 = 3 and P1 = 10.
			OnTrackingMapRecordingQualityChangedHandler?.Invoke (sender, new TrackingMapRecordingQualityChangedEventArgs (p0, p1));
		}
#pragma warning disable 0649
		public EventHandler<TrackingMapRecordingStateChangedEventArgs> OnTrackingMapRecordingStateChangedHandler;
#pragma warning restore 0649

		public void OnTrackingMapRecordingStateChanged (bool p0)
		{
			OnTrackingMapRecordingStateChangedHandler?.Invoke (sender, new TrackingMapRecordingStateChangedEventArgs (p0));
		}
#pragma warning disable 0649
		public EventHandler<TrackingMapRecordingUpdateEventArgs> OnTrackingMapRecordingUpdateHandler;
#pragma warning restore 0649

		public void OnTrackingMapRecordingUpdate (global::Com.Belledex.Common.Tracking.RecognizedTarget p0)
		{
			OnTrackingMapRecordingUpdateHandler?.Invoke (sender, new TrackingMapRecordingUpdateEventArgs (p0));
		}

		/// <summary>
		/// True only when none of the six handler fields holds a delegate; setting any one of them
		/// makes the result false.
		/// </summary>
		internal static bool __IsEmpty (ITrackingMapRecorderEventListenerImplementor value)
		{
			return value.OnErrorSavingTrackingMapHandler == null && value.OnFinishedSavingTrackingMapHandler == null && value.OnTrackingMapRecordingCanceledHandler == null && value.OnTrackingMapRecordingQualityChangedHandler == null && value.OnTrackingMapRecordingStateChangedHandler == null && value.OnTrackingMapRecordingUpdateHandler == null;
		}
	}

	public class ErrorSavingTrackingMapEventArgs : global::System.EventArgs {
		public ErrorSavingTrackingMapEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	public class FinishedSavingTrackingMapEventArgs : global::System.EventArgs {
		public FinishedSavingTrackingMapEventArgs (global::Java.IO.File p0)
		{
			this.p0 = p0;
		}

		global::Java.IO.File p0;
		public global::Java.IO.File P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Immutable holder for the two ints of a quality change, exposed read-only as P0 and P1 in
	/// callback order.
	/// </summary>
	public class TrackingMapRecordingQualityChangedEventArgs : global::System.EventArgs {
		public TrackingMapRecordingQualityChangedEventArgs (int p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}
	}

	public class TrackingMapRecordingStateChangedEventArgs : global::System.EventArgs {
		public TrackingMapRecordingStateChangedEventArgs (bool p0)
		{
			this.p0 = p0;
		}

		bool p0;
		public bool P0 {
			get { return p0; }
		}
	}

	public class TrackingMapRecordingUpdateEventArgs : global::System.EventArgs {
		public TrackingMapRecordingUpdateEventArgs (global::Com.Belledex.Common.Tracking.RecognizedTarget p0)
		{
			this.p0 = p0;
		}

		global::Com.Belledex.Common.Tracking.RecognizedTarget p0;
		public global::Com.Belledex.Common.Tracking.RecognizedTarget P0 {
			get { return p0; }
		}
	}
}
