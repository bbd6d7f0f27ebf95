/*
 * Wraps a Java object whose class extends the abstract CameraPreviewBase, so managed code can call
 * its abstract methods a, d, e and f through JNI; each override looks up its method ID once and
 * then calls the Java method on the wrapped handle.
 */
using System;
using Android.Runtime;

namespace Belledex.Architect {
	[global::Android.Runtime.Register ("com/belledex/architect/CameraPreviewBase", DoNotGenerateAcw=true)]
	internal class CameraPreviewBaseInvoker: CameraPreviewBase {
		#region Fields
		/// <summary>
		/// Each method ID is looked up on its method's first call and then reused for every
		/// instance; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_a;
		static IntPtr id_d;
		static IntPtr id_e;
		static IntPtr id_f;
		#endregion
		
		public CameraPreviewBaseInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}
		
		protected override global::System.Type ThresholdType {
			get { return typeof(CameraPreviewBaseInvoker); }
		}
		
		
		[global::Android.Runtime.Register ("a", "()V", "GetAHandler")]
		protected override void A ()
		{
			if (id_a == IntPtr.Zero)
				id_a = JNIEnv.GetMethodID (class_ref, "a", "()V");
			// JNI Call methods dispatch virtually, so the Java object's own implementation of a
			// runs.
			JNIEnv.CallVoidMethod  (Handle, id_a);
		}
		[global::Android.Runtime.Register ("d", "()Z", "GetDHandler")]
		protected override bool D ()
		{
			if (id_d == IntPtr.Zero)
				id_d = JNIEnv.GetMethodID (class_ref, "d", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_d);
		}
		[global::Android.Runtime.Register ("e", "()I", "GetEHandler")]
		protected override int E ()
		{
			if (id_e == IntPtr.Zero)
				id_e = JNIEnv.GetMethodID (class_ref, "e", "()I");
			return JNIEnv.CallIntMethod (Handle, id_e);
		}
		[global::Android.Runtime.Register ("f", "()I", "GetFHandler")]
		protected override int F ()
		{
			if (id_f == IntPtr.Zero)
				id_f = JNIEnv.GetMethodID (class_ref, "f", "()I");
			return JNIEnv.CallIntMethod (Handle, id_f);
		}
	}
}
