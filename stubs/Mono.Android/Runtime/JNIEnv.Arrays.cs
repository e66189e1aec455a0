// Stand-in for the Xamarin.Android runtime, written for this project: Java arrays.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	public static unsafe partial class JNIEnv
	{
		// JNI index of New<Type>Array; Get/Set<Type>ArrayRegion are 24 and 32 further.
		static int PrimitiveIndex (Type t)
		{
			if (t == typeof (bool)) return 175;
			if (t == typeof (byte) || t == typeof (sbyte)) return 176;
			if (t == typeof (char)) return 177;
			if (t == typeof (short)) return 178;
			if (t == typeof (int)) return 179;
			if (t == typeof (long)) return 180;
			if (t == typeof (float)) return 181;
			if (t == typeof (double)) return 182;
			return -1;
		}

		public static int GetArrayLength (IntPtr array_ptr)
		{
			var f = JniNative.Fns (out IntPtr env);
			return ((delegate* unmanaged<IntPtr, IntPtr, int>) f [171]) (env, array_ptr);
		}

		public static IntPtr NewArray (Array array, Type elementType)
		{
			if (array == null)
				return IntPtr.Zero;
			var f = JniNative.Fns (out IntPtr env);
			int index = PrimitiveIndex (elementType);
			IntPtr r;
			if (index >= 0) {
				r = ((delegate* unmanaged<IntPtr, int, IntPtr>) f [index]) (env, array.Length);
				CheckException (env);
				CopyArray (array, r);
				return r;
			}
			IntPtr kls = FindClass (JavaTypes.GetJniSignature (elementType, true));
			r = ((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) f [172]) (env, array.Length, kls, IntPtr.Zero);
			DeleteGlobalRef (kls);
			CheckException (env);
			CopyArray (array, r);
			return r;
		}

		public static IntPtr NewArray (byte[] array) { return NewArray (array, typeof (byte)); }
		public static IntPtr NewArray (bool[] array) { return NewArray (array, typeof (bool)); }
		public static IntPtr NewArray (char[] array) { return NewArray (array, typeof (char)); }
		public static IntPtr NewArray (short[] array) { return NewArray (array, typeof (short)); }
		public static IntPtr NewArray (int[] array) { return NewArray (array, typeof (int)); }
		public static IntPtr NewArray (long[] array) { return NewArray (array, typeof (long)); }
		public static IntPtr NewArray (float[] array) { return NewArray (array, typeof (float)); }
		public static IntPtr NewArray (double[] array) { return NewArray (array, typeof (double)); }
		public static IntPtr NewArray (string[] array) { return NewArray (array, typeof (string)); }
		public static IntPtr NewArray<T> (T[] array) { return NewArray (array, typeof (T)); }

		// Copies a C# array into a Java array of the same length.
		public static void CopyArray (Array src, IntPtr dest)
		{
			if (src == null || dest == IntPtr.Zero)
				return;
			var f = JniNative.Fns (out IntPtr env);
			Type t = src.GetType ().GetElementType ();
			int index = PrimitiveIndex (t);
			if (index >= 0) {
				var h = System.Runtime.InteropServices.GCHandle.Alloc (src, System.Runtime.InteropServices.GCHandleType.Pinned);
				try {
					((delegate* unmanaged<IntPtr, IntPtr, int, int, IntPtr, void>) f [index + 32]) (env, dest, 0, src.Length, h.AddrOfPinnedObject ());
				} finally {
					h.Free ();
				}
				CheckException (env);
				return;
			}
			for (int i = 0; i < src.Length; i++) {
				IntPtr e = ToLocalElement (src.GetValue (i));
				((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) f [174]) (env, dest, i, e);
				DeleteLocalRef (e);
				CheckException (env);
			}
		}

		static IntPtr ToLocalElement (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (value is string s)
				return NewString (s);
			if (value is IJavaObject o)
				return NewLocalRef (o.Handle);
			if (value is Array a)
				return NewArray (a, a.GetType ().GetElementType ());
			throw new NotSupportedException ("Java array element " + value.GetType ());
		}

		// Copies a Java array into a C# array of the same length.
		public static void CopyArray (IntPtr src, Array dest)
		{
			if (src == IntPtr.Zero || dest == null)
				return;
			var f = JniNative.Fns (out IntPtr env);
			Type t = dest.GetType ().GetElementType ();
			int index = PrimitiveIndex (t);
			if (index >= 0) {
				var h = System.Runtime.InteropServices.GCHandle.Alloc (dest, System.Runtime.InteropServices.GCHandleType.Pinned);
				try {
					((delegate* unmanaged<IntPtr, IntPtr, int, int, IntPtr, void>) f [index + 24]) (env, src, 0, dest.Length, h.AddrOfPinnedObject ());
				} finally {
					h.Free ();
				}
				CheckException (env);
				return;
			}
			for (int i = 0; i < dest.Length; i++) {
				IntPtr e = ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) f [173]) (env, src, i);
				CheckException (env);
				dest.SetValue (FromElement (e, t), i);
			}
		}

		static object FromElement (IntPtr e, Type t)
		{
			if (e == IntPtr.Zero)
				return null;
			if (t == typeof (string))
				return GetString (e, JniHandleOwnership.TransferLocalRef);
			if (t.IsArray)
				return GetArray (e, JniHandleOwnership.TransferLocalRef, t.GetElementType ());
			return Java.Lang.Object.GetObject (e, JniHandleOwnership.TransferLocalRef, t);
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			Array r = Array.CreateInstance (element_type, GetArrayLength (array_ptr));
			CopyArray (array_ptr, r);
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				DeleteLocalRef (array_ptr);
			else if ((transfer & JniHandleOwnership.TransferGlobalRef) != 0)
				DeleteGlobalRef (array_ptr);
			return r;
		}

		public static T[] GetArray<T> (IntPtr array_ptr)
		{
			return (T[]) GetArray (array_ptr, JniHandleOwnership.DoNotTransfer, typeof (T));
		}
	}
}
