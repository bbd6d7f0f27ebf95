using System;

using Android.Runtime;

namespace Belledex.Tools.Listener {
	/// <summary>
	/// <para>An activity lifecycle listener, that allow invokation of creation and resuming of lifecycle.</para>
	/// </summary>
	/// <remarks>
	/// <para>An activity lifecycle listener, that allow invokation of creation and resuming of lifecycle.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/belledex/tools/listener/ActivityLifecycle", "", "Belledex.Tools.Listener.IActivityLifecycleInvoker")]
	public interface IActivityLifecycle : IJavaObject, IDisposable {
		/// <summary>
		/// <para>Destroy the activity.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>activity the activity</para>
		/// </param>
		/// <java-name>
		/// destroy
		/// </java-name>
		[Register ("destroy", "(Landroid/app/Activity;)V", "GetDestroy_Landroid_app_Activity_Handler:Belledex.Tools.Listener.IActivityLifecycleInvoker, Belledex.SDK")]
		void Destroy (global::Android.App.Activity p0);

		/// <summary>
		/// <para>Initialize the activity.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>activity activity to initialize.</para>
		/// </param>
		/// <java-name>
		/// initialize
		/// </java-name>
		[Register ("initialize", "(Landroid/app/Activity;)V", "GetInitialize_Landroid_app_Activity_Handler:Belledex.Tools.Listener.IActivityLifecycleInvoker, Belledex.SDK")]
		void Initialize (global::Android.App.Activity p0);

		/// <summary>
		/// <para>Pause the activity.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>activity the activity</para>
		/// </param>
		/// <java-name>
		/// pause
		/// </java-name>
		[Register ("pause", "(Landroid/app/Activity;)V", "GetPause_Landroid_app_Activity_Handler:Belledex.Tools.Listener.IActivityLifecycleInvoker, Belledex.SDK")]
		void Pause (global::Android.App.Activity p0);

		/// <summary>
		/// <para>Resume the activity.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>activity the activity</para>
		/// </param>
		/// <java-name>
		/// resume
		/// </java-name>
		[Register ("resume", "(Landroid/app/Activity;)V", "GetResume_Landroid_app_Activity_Handler:Belledex.Tools.Listener.IActivityLifecycleInvoker, Belledex.SDK")]
		void Resume (global::Android.App.Activity p0);

		/// <summary>
		/// <para>Start the activity.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>activity the activity</para>
		/// </param>
		/// <java-name>
		/// start
		/// </java-name>
		[Register ("start", "(Landroid/app/Activity;)V", "GetStart_Landroid_app_Activity_Handler:Belledex.Tools.Listener.IActivityLifecycleInvoker, Belledex.SDK")]
		void Start (global::Android.App.Activity p0);

		/// <summary>
		/// <para>Stops the activity.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>activity the activity</para>
		/// </param>
		/// <java-name>
		/// stop
		/// </java-name>
		[Register ("stop", "(Landroid/app/Activity;)V", "GetStop_Landroid_app_Activity_Handler:Belledex.Tools.Listener.IActivityLifecycleInvoker, Belledex.SDK")]
		void Stop (global::Android.App.Activity p0);
	}
}
