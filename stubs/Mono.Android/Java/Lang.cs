// Stand-in for Mono.Android's Java.Lang, Java.IO and Java.Interop types: managed peers of Java
// objects held by the in-process runtime (Runtime/JavaRuntime.cs).
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IDisposable {
		static IntPtr class_ref;

		/// <summary>Makes the Java-side object for this managed type, as its callable wrapper would.</summary>
		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object", ref class_ref);
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = JavaRuntime.Bind (this, value, transfer);
		}

		/// <summary>Makes the Java-side object through its (String) constructor.</summary>
		private protected void CreateWithString (string value)
		{
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", new JValue (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			JavaRuntime.Unbind (this, Handle);
			Handle = IntPtr.Zero;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) JavaRuntime.GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		/// <summary>
		/// Unlike Mono.Android, which calls the Java object's toString() through JNI, this stub
		/// returns the .NET ToString of the object the runtime holds, and null when Deref gives
		/// null.
		/// </summary>
		public override string ToString () => JavaRuntime.Deref (Handle)?.ToString ();
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Name () => (string) JavaRuntime.CallOn (this, "name", "()Ljava/lang/String;");
		public int Ordinal () => (int) JavaRuntime.CallOn (this, "ordinal", "()I");
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public class Thread : Object {
		protected Thread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject {
		static IntPtr class_ref;

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			Handle = JavaRuntime.Bind (this, handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Throwable", ref class_ref);
		protected virtual Type ThresholdType => typeof (Throwable);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = JavaRuntime.Bind (this, value, transfer);
		}

		public override string Message => (JavaRuntime.Deref (Handle) as System.Exception)?.Message ?? base.Message;

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			JavaRuntime.Unbind (this, Handle);
			Handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		public Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception {
		public RuntimeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException {
		public IllegalArgumentException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.IO {

	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object {
		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string AbsolutePath => (string) JavaRuntime.CallOn (this, "getAbsolutePath", "()Ljava/lang/String;");
	}

	[Register ("java/io/FileOutputStream", DoNotGenerateAcw = true)]
	public class FileOutputStream : Java.Lang.Object {
		protected FileOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public FileOutputStream (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			CreateWithString (name);
		}

		public void Close () => JavaRuntime.CallOn (this, "close", "()V");
	}
}

namespace Java.Interop {

	public static class EventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
			}
		}
	}
}
