// Stand-in for the Xamarin.Android runtime, written for this project: the bridge's small types.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	[Flags]
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
		DoNotRegister = 16,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; set; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] sbyte b;
		[FieldOffset (0)] char c;
		[FieldOffset (0)] short s;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public static JValue Zero = new JValue (IntPtr.Zero);

		public JValue (bool value) : this () { z = value; }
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

	public static class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns a copied T[] in this stub, so writes to the list never reach the Java array,
			// unlike Xamarin.Android, whose JavaArray<T> reads and writes the Java array itself.
			return (T[]) JNIEnv.GetArray (handle, transfer, typeof (T));
		}

		public static IntPtr ToLocalJniHandle (IList<T> value)
		{
			if (value == null)
				return IntPtr.Zero;
			T[] a = new T [value.Count];
			value.CopyTo (a, 0);
			return JNIEnv.NewArray (a, typeof (T));
		}
	}

	// java.util.Map <-> a C# dictionary, copied each way.
	public static class JavaDictionary
	{
		public static System.Collections.IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			// The map is copied into a new dictionary at once, so later changes on either side are
			// not seen, unlike Xamarin.Android, whose JavaDictionary reads and writes the Java map
			// itself.
			var r = new Dictionary<object, object> ();
			IntPtr map = JNIEnv.FindClass ("java/util/Map");
			IntPtr keys = JNIEnv.CallObjectMethod (handle, JNIEnv.GetMethodID (map, "keySet", "()Ljava/util/Set;"));
			IntPtr set = JNIEnv.FindClass ("java/util/Set");
			IntPtr arr = JNIEnv.CallObjectMethod (keys, JNIEnv.GetMethodID (set, "toArray", "()[Ljava/lang/Object;"));
			IntPtr get = JNIEnv.GetMethodID (map, "get", "(Ljava/lang/Object;)Ljava/lang/Object;");
			foreach (Java.Lang.Object k in JNIEnv.GetArray (arr, JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Object)))
				r [k] = Java.Lang.Object.GetObject (JNIEnv.CallObjectMethod (handle, get, new JValue (k)), JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Object));
			JNIEnv.DeleteLocalRef (keys);
			JNIEnv.DeleteGlobalRef (set);
			JNIEnv.DeleteGlobalRef (map);
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				JNIEnv.DeleteLocalRef (handle);
			return r;
		}

		public static IntPtr ToLocalJniHandle (System.Collections.IDictionary dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			if (dictionary is IJavaObject o)
				return JNIEnv.NewLocalRef (o.Handle);
			IntPtr kls = JNIEnv.FindClass ("java/util/HashMap");
			IntPtr r = JNIEnv.NewObject (kls, JNIEnv.GetMethodID (kls, "<init>", "()V"));
			IntPtr put = JNIEnv.GetMethodID (kls, "put", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;");
			foreach (System.Collections.DictionaryEntry e in dictionary) {
				IntPtr k = Java.Lang.Object.ToLocalObject (e.Key), v = Java.Lang.Object.ToLocalObject (e.Value);
				JNIEnv.DeleteLocalRef (JNIEnv.CallObjectMethod (r, put, new JValue (k), new JValue (v)));
				JNIEnv.DeleteLocalRef (k);
				JNIEnv.DeleteLocalRef (v);
			}
			JNIEnv.DeleteGlobalRef (kls);
			return r;
		}
	}

	// A C# stream handed to Java as a java.io.InputStream (its bytes are read at once).
	public static class InputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (System.IO.Stream value)
		{
			if (value == null)
				return IntPtr.Zero;
			var ms = new System.IO.MemoryStream ();
			value.CopyTo (ms);
			IntPtr bytes = JNIEnv.NewArray (ms.ToArray ());
			IntPtr kls = JNIEnv.FindClass ("java/io/ByteArrayInputStream");
			IntPtr r = JNIEnv.NewObject (kls, JNIEnv.GetMethodID (kls, "<init>", "([B)V"), new JValue (bytes));
			JNIEnv.DeleteLocalRef (bytes);
			JNIEnv.DeleteGlobalRef (kls);
			return r;
		}
	}

	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg)
		{
			// Returns the delegate unchanged, unlike Xamarin.Android, which wraps it so that a
			// managed exception thrown in it is handled before control goes back to Java.
			return dlg;
		}
	}
}

namespace Android.Runtime
{
	// Resource ids are fixed when aapt makes them here: nothing to update at run time.
	public static class ResourceIdManager
	{
		/// <summary>
		/// Empty here, unlike Xamarin.Android, which finds the app's generated resource class and
		/// calls its UpdateIdValues.
		/// </summary>
		public static void UpdateIdValues ()
		{
		}
	}
}
