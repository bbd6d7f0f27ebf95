// Stand-in for Xamarin.Android's Android.Runtime JNI surface (JNIEnv, JValue, RegisterAttribute, ...).
// Every call goes to the in-process Java runtime in JavaRuntime.cs instead of a device's JVM.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>One JNI argument: the slot that is read depends on the parameter's type in the signature.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal byte z;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal char c;
		[FieldOffset (0)] internal short s;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) : this () { z = (byte) (value ? 1 : 0); }
		public JValue (sbyte value) : this () { b = value; }
		public JValue (char value) : this () { c = value; }
		public JValue (short value) : this () { s = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg)
		{
			// Returns the delegate unchanged. Xamarin.Android wraps it so that a managed exception
			// thrown in a callback goes to its unhandled-exception handling instead of unwinding
			// into Java.
			return dlg;
		}
	}

	public static unsafe class JNIEnv {

		public static IntPtr FindClass (string classname)
		{
			return JavaRuntime.NewRef (JavaRuntime.GetClass (classname));
		}

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JavaRuntime.MethodId (kls, name, signature, false);
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string signature) => JavaRuntime.MethodId (jclass, name, signature, true);
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => JavaRuntime.MethodId (jclass, name, sig, true);

		static object Call (IntPtr target, IntPtr method, JValue* args, bool dispatch)
		{
			return JavaRuntime.CallFromManaged (target, method, args, dispatch);
		}

		static object Call (IntPtr target, IntPtr method, JValue[] args, bool dispatch)
		{
			fixed (JValue* p = args)
				return Call (target, method, p, dispatch);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms, true);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call (jobject, jmethod, parms, true);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, jmethod, parms, true);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (bool) Call (jobject, jmethod, parms, true);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => Convert.ToInt32 (Call (jobject, jmethod, (JValue*) null, true));
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => Convert.ToInt64 (Call (jobject, jmethod, (JValue*) null, true));
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => Convert.ToSingle (Call (jobject, jmethod, (JValue*) null, true));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (IntPtr) Call (jobject, jmethod, parms, true);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (IntPtr) Call (jobject, jmethod, parms, true);

		/// <summary>
		/// Every CallNonvirtual method ignores its jclass argument. JNI uses that argument to pick
		/// which class's implementation runs, while here only the method ID and dispatch=false
		/// decide.
		/// </summary>
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms, false);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call (jobject, jmethod, parms, false);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, jmethod, parms, false);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (bool) Call (jobject, jmethod, parms, false);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Convert.ToInt32 (Call (jobject, jmethod, (JValue*) null, false));
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Convert.ToInt64 (Call (jobject, jmethod, (JValue*) null, false));
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Convert.ToSingle (Call (jobject, jmethod, (JValue*) null, false));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (IntPtr) Call (jobject, jmethod, (JValue*) null, false);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (IntPtr) Call (jobject, jmethod, parms, false);

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (jclass, jmethod, parms, false);
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool) Call (jclass, jmethod, parms, false);
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Convert.ToInt32 (Call (jclass, jmethod, parms, false));
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => (IntPtr) Call (jclass, jmethod, parms, false);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (IntPtr) Call (jclass, jmethod, parms, false);

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => JavaRuntime.NewRef (JavaRuntime.GetStaticField (jclass, jfieldID));
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) => JavaRuntime.SetStaticField (jclass, jfieldID, JavaRuntime.Deref (val));

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) => JavaRuntime.NewRef (JavaRuntime.Allocate (JavaRuntime.ClassOf (type)));
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters) => StartCreateInstance (type, jniCtorSignature, (JValue*) null);
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) => JavaRuntime.NewRef (JavaRuntime.Allocate (JavaRuntime.GetClass (jniClassName)));
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => JavaRuntime.NewRef (JavaRuntime.Allocate ((JavaClass) JavaRuntime.Deref (jclass)));
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => StartCreateInstance (jclass, constructorId, (JValue*) null);

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) => JavaRuntime.Construct (instance, jniCtorSignature, constructorParameters);
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				FinishCreateInstance (instance, jniCtorSignature, p);
		}
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => JavaRuntime.Construct (instance, JavaRuntime.Method (constructorId).Signature, constructorParameters);
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				FinishCreateInstance (instance, jclass, constructorId, p);
		}

		public static IntPtr NewString (string text) => JavaRuntime.NewRef (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = (string) JavaRuntime.Deref (value);
			// Only TransferLocalRef frees the handle. TransferGlobalRef leaves it alive, whereas
			// Mono.Android deletes a transferred global reference as well.
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return s;
		}

		public static IntPtr NewArray (byte[] array) => JavaRuntime.NewRef (array?.Clone ());
		public static IntPtr NewArray (int[] array) => JavaRuntime.NewRef (array?.Clone ());
		public static IntPtr NewArray (long[] array) => JavaRuntime.NewRef (array?.Clone ());
		public static IntPtr NewArray (float[] array) => JavaRuntime.NewRef (array?.Clone ());
		public static IntPtr NewArray (string[] array) => JavaRuntime.NewRef (array?.Clone ());

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var source = (Array) JavaRuntime.Deref (array_ptr);
			Array result = null;
			bool wrap = typeof (IJavaObject).IsAssignableFrom (element_type);
			if (source != null) {
				result = Array.CreateInstance (element_type, source.Length);
				for (int n = 0; n < source.Length; n++) {
					object item = source.GetValue (n);
					if (wrap)
						item = JavaRuntime.GetObject (JavaRuntime.NewRef (item), JniHandleOwnership.TransferLocalRef, element_type);
					result.SetValue (item, n);
				}
			}
			// As in GetString, a handle passed with TransferGlobalRef is not freed.
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (array_ptr);
			return result;
		}

		public static void CopyArray<T> (IntPtr src, T[] dest) => Array.Copy ((Array) JavaRuntime.Deref (src), dest, dest.Length);
		public static void CopyArray<T> (T[] src, IntPtr dest) => Array.Copy (src, (Array) JavaRuntime.Deref (dest), src.Length);

		public static IntPtr NewGlobalRef (IntPtr jobject) => JavaRuntime.NewRef (JavaRuntime.Deref (jobject));
		public static void DeleteGlobalRef (IntPtr jobject) => JavaRuntime.DeleteRef (jobject);
		/// <summary>
		/// Local and global references are one kind in this stub: both are made by
		/// JavaRuntime.NewRef and freed by DeleteRef. In JNI, a local reference also ends when the
		/// native call returns.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject) => JavaRuntime.DeleteRef (jobject);

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaRuntime.NewRef (JavaRuntime.ClassOf (JavaRuntime.Deref (jobject)));
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => JavaRuntime.IsInstanceOf (JavaRuntime.Deref (obj), (JavaClass) JavaRuntime.Deref (clazz));
		public static string GetClassNameFromInstance (IntPtr jobject) => JavaRuntime.ClassOf (JavaRuntime.Deref (jobject)).Name;
		public static string GetJniName (Type type) => JavaRuntime.ClassOf (type).Name;

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			if (value == null || value.Handle == IntPtr.Zero)
				return IntPtr.Zero;
			// Returns a new reference made through NewGlobalRef, where Mono.Android makes a local
			// one. In this stub the two are the same kind.
			return NewGlobalRef (value.Handle);
		}
	}
}
