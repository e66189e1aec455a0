// Stand-in for the Xamarin.Android runtime, written for this project: Android.Runtime.JNIEnv.
// Each member calls the JNI function of the real JVM (see JniNative) and turns a pending
// Java exception into the matching bound C# exception.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	public static unsafe partial class JNIEnv
	{
		public static IntPtr Handle {
			get { return JniNative.Env; }
		}

		internal static void CheckException (IntPtr env)
		{
			IntPtr* f = *(IntPtr**) env;
			IntPtr ex = ((delegate* unmanaged<IntPtr, IntPtr>) f [15]) (env);
			if (ex == IntPtr.Zero)
				return;
			((delegate* unmanaged<IntPtr, void>) f [17]) (env);
			throw (System.Exception) Java.Lang.Object.GetObject (ex, JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Throwable));
		}

		/// <summary>
		/// Only the plain JNI lookup is tried, and a miss throws the pending Java error through
		/// CheckException, unlike Xamarin.Android, which falls back to the application's class
		/// loader when that lookup fails.
		/// </summary>
		public static IntPtr FindClass (string classname)
		{
			var f = JniNative.Fns (out IntPtr env);
			IntPtr name = Marshal.StringToHGlobalAnsi (classname.Replace ('.', '/'));
			try {
				IntPtr local = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) f [6]) (env, name);
				CheckException (env);
				IntPtr global = NewGlobalRef (local);
				DeleteLocalRef (local);
				return global;
			} finally {
				Marshal.FreeHGlobal (name);
			}
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr FindClass (Type type)
		{
			return FindClass (JavaTypes.GetJniName (type));
		}

		static IntPtr GetMemberID (int index, IntPtr kls, string name, string signature)
		{
			var f = JniNative.Fns (out IntPtr env);
			IntPtr n = Marshal.StringToHGlobalAnsi (name);
			IntPtr s = Marshal.StringToHGlobalAnsi (signature);
			try {
				IntPtr id = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) f [index]) (env, kls, n, s);
				CheckException (env);
				return id;
			} finally {
				Marshal.FreeHGlobal (n);
				Marshal.FreeHGlobal (s);
			}
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return GetMemberID (33, kls, name, signature);
		}

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature)
		{
			return GetMemberID (113, kls, name, signature);
		}

		public static IntPtr GetFieldID (IntPtr kls, string name, string signature)
		{
			return GetMemberID (94, kls, name, signature);
		}

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature)
		{
			return GetMemberID (144, kls, name, signature);
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			if (jobject == IntPtr.Zero)
				return IntPtr.Zero;
			var f = JniNative.Fns (out IntPtr env);
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) f [21]) (env, jobject);
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			if (jobject == IntPtr.Zero)
				return;
			var f = JniNative.Fns (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, void>) f [22]) (env, jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject == IntPtr.Zero)
				return;
			var f = JniNative.Fns (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, void>) f [23]) (env, jobject);
		}

		public static IntPtr NewLocalRef (IntPtr jobject)
		{
			if (jobject == IntPtr.Zero)
				return IntPtr.Zero;
			var f = JniNative.Fns (out IntPtr env);
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) f [25]) (env, jobject);
		}

		public static bool IsSameObject (IntPtr o1, IntPtr o2)
		{
			var f = JniNative.Fns (out IntPtr env);
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) f [24]) (env, o1, o2) != 0;
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			var f = JniNative.Fns (out IntPtr env);
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) f [31]) (env, jobject);
		}

		public static IntPtr GetSuperclass (IntPtr jclass)
		{
			var f = JniNative.Fns (out IntPtr env);
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) f [10]) (env, jclass);
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			var f = JniNative.Fns (out IntPtr env);
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) f [32]) (env, obj, clazz) != 0;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : NewLocalRef (value.Handle);
		}

		public static IntPtr ToJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		// Class.getName() of a class reference, as "a/b/C".
		internal static string GetClassName (IntPtr jclass)
		{
			IntPtr kls = FindClass ("java/lang/Class", ref class_Class);
			if (id_getName == IntPtr.Zero)
				id_getName = GetMethodID (kls, "getName", "()Ljava/lang/String;");
			return GetString (CallObjectMethod (jclass, id_getName), JniHandleOwnership.TransferLocalRef).Replace ('.', '/');
		}
		static IntPtr class_Class, id_getName;

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			IntPtr kls = GetObjectClass (jobject);
			try {
				return GetClassName (kls);
			} finally {
				DeleteLocalRef (kls);
			}
		}

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			var f = JniNative.Fns (out IntPtr env);
			fixed (char* p = text) {
				IntPtr r = ((delegate* unmanaged<IntPtr, char*, int, IntPtr>) f [163]) (env, p, text.Length);
				CheckException (env);
				return r;
			}
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			var f = JniNative.Fns (out IntPtr env);
			int len = ((delegate* unmanaged<IntPtr, IntPtr, int>) f [164]) (env, value);
			string s = new string ('\0', len);
			fixed (char* p = s)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) f [220]) (env, value, 0, len, p);
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				DeleteLocalRef (value);
			else if ((transfer & JniHandleOwnership.TransferGlobalRef) != 0)
				DeleteGlobalRef (value);
			return s;
		}

		public static IntPtr AllocObject (IntPtr jclass)
		{
			var f = JniNative.Fns (out IntPtr env);
			IntPtr r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) f [27]) (env, jclass);
			CheckException (env);
			return r;
		}

		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			IntPtr r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) f [30]) (env, jclass, jmethod, parms);
			CheckException (env);
			return r;
		}

		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return NewObject (jclass, jmethod, p);
		}

		// Creating an instance in two steps, as Xamarin.Android does: allocate, then run the constructor.
		// A C# class derived from a bound class is made as the nearest bound Java class.
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			return AllocObject (jclass);
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			return AllocObject (jclass);
		}

		public static IntPtr StartCreateInstance (string jniClassName, string constructorSignature, JValue* constructorParameters)
		{
			IntPtr kls = FindClass (jniClassName);
			try {
				return AllocObject (kls);
			} finally {
				DeleteGlobalRef (kls);
			}
		}

		public static IntPtr StartCreateInstance (Type type, string constructorSignature, JValue* constructorParameters)
		{
			return StartCreateInstance (JavaTypes.GetJniName (type), constructorSignature, constructorParameters);
		}

		public static IntPtr StartCreateInstance (Type type, string constructorSignature, params JValue[] constructorParameters)
		{
			return StartCreateInstance (type, constructorSignature, (JValue*) null);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			CallNonvirtualVoidMethod (instance, jclass, constructorId, constructorParameters);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				FinishCreateInstance (instance, jclass, constructorId, p);
		}

		public static void FinishCreateInstance (IntPtr instance, string constructorSignature, JValue* constructorParameters)
		{
			IntPtr kls = GetObjectClass (instance);
			try {
				FinishCreateInstance (instance, kls, GetMethodID (kls, "<init>", constructorSignature), constructorParameters);
			} finally {
				DeleteLocalRef (kls);
			}
		}

		public static void FinishCreateInstance (IntPtr instance, string constructorSignature, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				FinishCreateInstance (instance, constructorSignature, p);
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) f [36]) (env, jobject, jmethod, parms);
			CheckException (env);
			return r;
		}
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod)
		{
			return CallObjectMethod (jobject, jmethod, (JValue*) null);
		}
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallObjectMethod (jobject, jmethod, p);
		}
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) f [66]) (env, jobject, jclass, jmethod, parms);
			CheckException (env);
			return r;
		}
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return CallNonvirtualObjectMethod (jobject, jclass, jmethod, (JValue*) null);
		}
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallNonvirtualObjectMethod (jobject, jclass, jmethod, p);
		}
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) f [116]) (env, jclass, jmethod, parms);
			CheckException (env);
			return r;
		}
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod)
		{
			return CallStaticObjectMethod (jclass, jmethod, (JValue*) null);
		}
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallStaticObjectMethod (jclass, jmethod, p);
		}
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) f [95]) (env, jobject, jfieldID);
			CheckException (env);
			return r;
		}
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val)
		{
			var f = JniNative.Fns (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) f [104]) (env, jobject, jfieldID, val);
			CheckException (env);
		}
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) f [145]) (env, jclass, jfieldID);
			CheckException (env);
			return r;
		}
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val)
		{
			var f = JniNative.Fns (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) f [154]) (env, jclass, jfieldID, val);
			CheckException (env);
		}
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) f [39]) (env, jobject, jmethod, parms);
			CheckException (env);
			return r != 0;
		}
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod)
		{
			return CallBooleanMethod (jobject, jmethod, (JValue*) null);
		}
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallBooleanMethod (jobject, jmethod, p);
		}
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, byte>) f [69]) (env, jobject, jclass, jmethod, parms);
			CheckException (env);
			return r != 0;
		}
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return CallNonvirtualBooleanMethod (jobject, jclass, jmethod, (JValue*) null);
		}
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallNonvirtualBooleanMethod (jobject, jclass, jmethod, p);
		}
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) f [119]) (env, jclass, jmethod, parms);
			CheckException (env);
			return r != 0;
		}
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod)
		{
			return CallStaticBooleanMethod (jclass, jmethod, (JValue*) null);
		}
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallStaticBooleanMethod (jclass, jmethod, p);
		}
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) f [96]) (env, jobject, jfieldID);
			CheckException (env);
			return r != 0;
		}
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val)
		{
			var f = JniNative.Fns (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte, void>) f [105]) (env, jobject, jfieldID, (byte) (val ? 1 : 0));
			CheckException (env);
		}
		public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) f [146]) (env, jclass, jfieldID);
			CheckException (env);
			return r != 0;
		}
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, bool val)
		{
			var f = JniNative.Fns (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte, void>) f [155]) (env, jclass, jfieldID, (byte) (val ? 1 : 0));
			CheckException (env);
		}
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, sbyte>) f [42]) (env, jobject, jmethod, parms);
			CheckException (env);
			return r;
		}
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod)
		{
			return CallByteMethod (jobject, jmethod, (JValue*) null);
		}
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallByteMethod (jobject, jmethod, p);
		}
		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, sbyte>) f [72]) (env, jobject, jclass, jmethod, parms);
			CheckException (env);
			return r;
		}
		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return CallNonvirtualByteMethod (jobject, jclass, jmethod, (JValue*) null);
		}
		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallNonvirtualByteMethod (jobject, jclass, jmethod, p);
		}
		public static sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, sbyte>) f [122]) (env, jclass, jmethod, parms);
			CheckException (env);
			return r;
		}
		public static sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod)
		{
			return CallStaticByteMethod (jclass, jmethod, (JValue*) null);
		}
		public static sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallStaticByteMethod (jclass, jmethod, p);
		}
		public static sbyte GetByteField (IntPtr jobject, IntPtr jfieldID)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, sbyte>) f [97]) (env, jobject, jfieldID);
			CheckException (env);
			return r;
		}
		public static void SetField (IntPtr jobject, IntPtr jfieldID, sbyte val)
		{
			var f = JniNative.Fns (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, sbyte, void>) f [106]) (env, jobject, jfieldID, val);
			CheckException (env);
		}
		public static sbyte GetStaticByteField (IntPtr jclass, IntPtr jfieldID)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, sbyte>) f [147]) (env, jclass, jfieldID);
			CheckException (env);
			return r;
		}
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, sbyte val)
		{
			var f = JniNative.Fns (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, sbyte, void>) f [156]) (env, jclass, jfieldID, val);
			CheckException (env);
		}
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, char>) f [45]) (env, jobject, jmethod, parms);
			CheckException (env);
			return r;
		}
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod)
		{
			return CallCharMethod (jobject, jmethod, (JValue*) null);
		}
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallCharMethod (jobject, jmethod, p);
		}
		public static char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, char>) f [75]) (env, jobject, jclass, jmethod, parms);
			CheckException (env);
			return r;
		}
		public static char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return CallNonvirtualCharMethod (jobject, jclass, jmethod, (JValue*) null);
		}
		public static char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallNonvirtualCharMethod (jobject, jclass, jmethod, p);
		}
		public static char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, char>) f [125]) (env, jclass, jmethod, parms);
			CheckException (env);
			return r;
		}
		public static char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod)
		{
			return CallStaticCharMethod (jclass, jmethod, (JValue*) null);
		}
		public static char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallStaticCharMethod (jclass, jmethod, p);
		}
		public static char GetCharField (IntPtr jobject, IntPtr jfieldID)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, char>) f [98]) (env, jobject, jfieldID);
			CheckException (env);
			return r;
		}
		public static void SetField (IntPtr jobject, IntPtr jfieldID, char val)
		{
			var f = JniNative.Fns (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, char, void>) f [107]) (env, jobject, jfieldID, val);
			CheckException (env);
		}
		public static char GetStaticCharField (IntPtr jclass, IntPtr jfieldID)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, char>) f [148]) (env, jclass, jfieldID);
			CheckException (env);
			return r;
		}
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, char val)
		{
			var f = JniNative.Fns (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, char, void>) f [157]) (env, jclass, jfieldID, val);
			CheckException (env);
		}
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, short>) f [48]) (env, jobject, jmethod, parms);
			CheckException (env);
			return r;
		}
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod)
		{
			return CallShortMethod (jobject, jmethod, (JValue*) null);
		}
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallShortMethod (jobject, jmethod, p);
		}
		public static short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, short>) f [78]) (env, jobject, jclass, jmethod, parms);
			CheckException (env);
			return r;
		}
		public static short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return CallNonvirtualShortMethod (jobject, jclass, jmethod, (JValue*) null);
		}
		public static short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallNonvirtualShortMethod (jobject, jclass, jmethod, p);
		}
		public static short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, short>) f [128]) (env, jclass, jmethod, parms);
			CheckException (env);
			return r;
		}
		public static short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod)
		{
			return CallStaticShortMethod (jclass, jmethod, (JValue*) null);
		}
		public static short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallStaticShortMethod (jclass, jmethod, p);
		}
		public static short GetShortField (IntPtr jobject, IntPtr jfieldID)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, short>) f [99]) (env, jobject, jfieldID);
			CheckException (env);
			return r;
		}
		public static void SetField (IntPtr jobject, IntPtr jfieldID, short val)
		{
			var f = JniNative.Fns (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, short, void>) f [108]) (env, jobject, jfieldID, val);
			CheckException (env);
		}
		public static short GetStaticShortField (IntPtr jclass, IntPtr jfieldID)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, short>) f [149]) (env, jclass, jfieldID);
			CheckException (env);
			return r;
		}
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, short val)
		{
			var f = JniNative.Fns (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, short, void>) f [158]) (env, jclass, jfieldID, val);
			CheckException (env);
		}
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) f [51]) (env, jobject, jmethod, parms);
			CheckException (env);
			return r;
		}
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod)
		{
			return CallIntMethod (jobject, jmethod, (JValue*) null);
		}
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallIntMethod (jobject, jmethod, p);
		}
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, int>) f [81]) (env, jobject, jclass, jmethod, parms);
			CheckException (env);
			return r;
		}
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return CallNonvirtualIntMethod (jobject, jclass, jmethod, (JValue*) null);
		}
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallNonvirtualIntMethod (jobject, jclass, jmethod, p);
		}
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) f [131]) (env, jclass, jmethod, parms);
			CheckException (env);
			return r;
		}
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod)
		{
			return CallStaticIntMethod (jclass, jmethod, (JValue*) null);
		}
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallStaticIntMethod (jclass, jmethod, p);
		}
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) f [100]) (env, jobject, jfieldID);
			CheckException (env);
			return r;
		}
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val)
		{
			var f = JniNative.Fns (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int, void>) f [109]) (env, jobject, jfieldID, val);
			CheckException (env);
		}
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) f [150]) (env, jclass, jfieldID);
			CheckException (env);
			return r;
		}
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val)
		{
			var f = JniNative.Fns (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int, void>) f [159]) (env, jclass, jfieldID, val);
			CheckException (env);
		}
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, long>) f [54]) (env, jobject, jmethod, parms);
			CheckException (env);
			return r;
		}
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod)
		{
			return CallLongMethod (jobject, jmethod, (JValue*) null);
		}
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallLongMethod (jobject, jmethod, p);
		}
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, long>) f [84]) (env, jobject, jclass, jmethod, parms);
			CheckException (env);
			return r;
		}
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return CallNonvirtualLongMethod (jobject, jclass, jmethod, (JValue*) null);
		}
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallNonvirtualLongMethod (jobject, jclass, jmethod, p);
		}
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, long>) f [134]) (env, jclass, jmethod, parms);
			CheckException (env);
			return r;
		}
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod)
		{
			return CallStaticLongMethod (jclass, jmethod, (JValue*) null);
		}
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallStaticLongMethod (jclass, jmethod, p);
		}
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, long>) f [101]) (env, jobject, jfieldID);
			CheckException (env);
			return r;
		}
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val)
		{
			var f = JniNative.Fns (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, long, void>) f [110]) (env, jobject, jfieldID, val);
			CheckException (env);
		}
		public static long GetStaticLongField (IntPtr jclass, IntPtr jfieldID)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, long>) f [151]) (env, jclass, jfieldID);
			CheckException (env);
			return r;
		}
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, long val)
		{
			var f = JniNative.Fns (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, long, void>) f [160]) (env, jclass, jfieldID, val);
			CheckException (env);
		}
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, float>) f [57]) (env, jobject, jmethod, parms);
			CheckException (env);
			return r;
		}
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod)
		{
			return CallFloatMethod (jobject, jmethod, (JValue*) null);
		}
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallFloatMethod (jobject, jmethod, p);
		}
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, float>) f [87]) (env, jobject, jclass, jmethod, parms);
			CheckException (env);
			return r;
		}
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return CallNonvirtualFloatMethod (jobject, jclass, jmethod, (JValue*) null);
		}
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallNonvirtualFloatMethod (jobject, jclass, jmethod, p);
		}
		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, float>) f [137]) (env, jclass, jmethod, parms);
			CheckException (env);
			return r;
		}
		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod)
		{
			return CallStaticFloatMethod (jclass, jmethod, (JValue*) null);
		}
		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallStaticFloatMethod (jclass, jmethod, p);
		}
		public static float GetFloatField (IntPtr jobject, IntPtr jfieldID)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, float>) f [102]) (env, jobject, jfieldID);
			CheckException (env);
			return r;
		}
		public static void SetField (IntPtr jobject, IntPtr jfieldID, float val)
		{
			var f = JniNative.Fns (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, float, void>) f [111]) (env, jobject, jfieldID, val);
			CheckException (env);
		}
		public static float GetStaticFloatField (IntPtr jclass, IntPtr jfieldID)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, float>) f [152]) (env, jclass, jfieldID);
			CheckException (env);
			return r;
		}
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, float val)
		{
			var f = JniNative.Fns (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, float, void>) f [161]) (env, jclass, jfieldID, val);
			CheckException (env);
		}
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, double>) f [60]) (env, jobject, jmethod, parms);
			CheckException (env);
			return r;
		}
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod)
		{
			return CallDoubleMethod (jobject, jmethod, (JValue*) null);
		}
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallDoubleMethod (jobject, jmethod, p);
		}
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, double>) f [90]) (env, jobject, jclass, jmethod, parms);
			CheckException (env);
			return r;
		}
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			return CallNonvirtualDoubleMethod (jobject, jclass, jmethod, (JValue*) null);
		}
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallNonvirtualDoubleMethod (jobject, jclass, jmethod, p);
		}
		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, double>) f [140]) (env, jclass, jmethod, parms);
			CheckException (env);
			return r;
		}
		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod)
		{
			return CallStaticDoubleMethod (jclass, jmethod, (JValue*) null);
		}
		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallStaticDoubleMethod (jclass, jmethod, p);
		}
		public static double GetDoubleField (IntPtr jobject, IntPtr jfieldID)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, double>) f [103]) (env, jobject, jfieldID);
			CheckException (env);
			return r;
		}
		public static void SetField (IntPtr jobject, IntPtr jfieldID, double val)
		{
			var f = JniNative.Fns (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, double, void>) f [112]) (env, jobject, jfieldID, val);
			CheckException (env);
		}
		public static double GetStaticDoubleField (IntPtr jclass, IntPtr jfieldID)
		{
			var f = JniNative.Fns (out IntPtr env);
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, double>) f [153]) (env, jclass, jfieldID);
			CheckException (env);
			return r;
		}
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, double val)
		{
			var f = JniNative.Fns (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, double, void>) f [162]) (env, jclass, jfieldID, val);
			CheckException (env);
		}
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) f [63]) (env, jobject, jmethod, parms);
			CheckException (env);
		}
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod)
		{
			CallVoidMethod (jobject, jmethod, (JValue*) null);
		}
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				CallVoidMethod (jobject, jmethod, p);
		}
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) f [93]) (env, jobject, jclass, jmethod, parms);
			CheckException (env);
		}
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			CallNonvirtualVoidMethod (jobject, jclass, jmethod, (JValue*) null);
		}
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				CallNonvirtualVoidMethod (jobject, jclass, jmethod, p);
		}
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = JniNative.Fns (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) f [143]) (env, jclass, jmethod, parms);
			CheckException (env);
		}
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod)
		{
			CallStaticVoidMethod (jclass, jmethod, (JValue*) null);
		}
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				CallStaticVoidMethod (jclass, jmethod, p);
		}
	}
}
