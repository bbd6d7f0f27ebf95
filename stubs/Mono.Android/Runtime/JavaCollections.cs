// Stand-in for Mono.Android's JavaSet<T> and JavaList<T>: a managed copy of a Java-side
// collection (a C# collection of Java-side objects), and the way back.
using System.Collections;
using System.Collections.Generic;
using System;

namespace Android.Runtime {

	public class JavaSet<T> : HashSet<T> {
		public static JavaSet<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var set = new JavaSet<T> ();
			foreach (var item in JavaCollection.Read<T> (handle, transfer))
				set.Add (item);
			return set;
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items) => JavaCollection.Write (items, new HashSet<object> ());
	}

	public class JavaList<T> : List<T> {
		/// <summary>
		/// Changes to the returned list never reach the Java-side list, unlike Mono.Android, whose
		/// JavaList writes through to the Java object.
		/// </summary>
		public static JavaList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var list = new JavaList<T> ();
			list.AddRange (JavaCollection.Read<T> (handle, transfer));
			return list;
		}

		public static IntPtr ToLocalJniHandle (IList<T> items) => JavaCollection.Write (items, new List<object> ());
	}

	static class JavaCollection {
		internal static List<T> Read<T> (IntPtr handle, JniHandleOwnership transfer)
		{
			var items = new List<T> ();
			foreach (object item in (IEnumerable) JavaRuntime.Deref (handle))
				items.Add (item is T same ? same : (T) JavaRuntime.GetObject (JavaRuntime.NewRef (item), JniHandleOwnership.TransferLocalRef, typeof (T)));
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JavaRuntime.DeleteRef (handle);
			return items;
		}

		internal static IntPtr Write<T> (IEnumerable<T> items, ICollection<object> target)
		{
			if (items == null)
				return IntPtr.Zero;
			foreach (var item in items)
				target.Add (item is IJavaObject j ? JavaRuntime.Deref (j.Handle) : item);
			return JavaRuntime.NewRef (target);
		}
	}
}
