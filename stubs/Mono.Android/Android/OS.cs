// Stand-in for Mono.Android, written for this project: android.os classes that cross JNI.
// Parcel is the Java stand-in of stubs/java bound as it is; a Bundle keeps its entries in C#
// and carries them to and from its Java counterpart when it crosses JNI.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
	public interface IParcelable : IJavaObject
	{
	}

	[Flags]
	public enum ParcelableWriteFlags
	{
		None = 0,
		ReturnValue = 1,
	}

	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public interface IParcelableCreator : IJavaObject
	{
		Java.Lang.Object CreateFromParcel (Parcel source);
	}

	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	internal class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator
	{
		public IParcelableCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public Java.Lang.Object CreateFromParcel (Parcel source)
		{
			IntPtr kls = JNIEnv.FindClass ("android/os/Parcelable$Creator");
			try {
				IntPtr id = JNIEnv.GetMethodID (kls, "createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;");
				return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id, new JValue (source)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteGlobalRef (kls);
			}
		}
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed class Parcel : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/os/Parcel", ref java_class_handle); }
		}

		internal Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static Parcel Obtain ()
		{
			IntPtr id = JNIEnv.GetStaticMethodID (class_ref, "obtain", "()Landroid/os/Parcel;");
			return GetObject<Parcel> (JNIEnv.CallStaticObjectMethod (class_ref, id), JniHandleOwnership.TransferLocalRef);
		}

		public void SetDataPosition (int pos)
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setDataPosition", "(I)V"), new JValue (pos));
		}

		public void Recycle ()
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "recycle", "()V"));
		}
	}

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
		/// <summary>
		/// Keeps the entries in this C# dictionary and builds a Java Bundle only when one is needed
		/// across JNI, unlike Mono.Android, where a Bundle is a binding whose entries live in the
		/// Java object.
		/// </summary>
		readonly Dictionary<string, object> entries = new Dictionary<string, object> ();
		IntPtr javaCopy;

		public Bundle ()
		{
		}

		public Bundle (Bundle b)
		{
			if (b != null)
				foreach (var e in b.entries)
					entries [e.Key] = e.Value;
		}

		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer)
		{
			IntPtr kls = JNIEnv.FindClass ("android/os/Bundle");
			IntPtr keys = JNIEnv.CallObjectMethod (javaReference, JNIEnv.GetMethodID (kls, "keySet", "()Ljava/util/Set;"));
			IntPtr set = JNIEnv.FindClass ("java/util/Set");
			string[] names = (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (keys, JNIEnv.GetMethodID (set, "toArray", "()[Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef, typeof (string));
			IntPtr get = JNIEnv.GetMethodID (kls, "get", "(Ljava/lang/String;)Ljava/lang/Object;");
			foreach (string name in names) {
				IntPtr n = JNIEnv.NewString (name);
				entries [name] = FromJava (JNIEnv.CallObjectMethod (javaReference, get, new JValue (n)));
				JNIEnv.DeleteLocalRef (n);
			}
			JNIEnv.DeleteLocalRef (keys);
			JNIEnv.DeleteGlobalRef (set);
			JNIEnv.DeleteGlobalRef (kls);
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				JNIEnv.DeleteLocalRef (javaReference);
		}

		static object FromJava (IntPtr value)
		{
			if (value == IntPtr.Zero)
				return null;
			string cls = JNIEnv.GetClassNameFromInstance (value);
			switch (cls) {
			case "java/lang/String":
				return JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef);
			case "android/os/Bundle":
				return new Bundle (value, JniHandleOwnership.TransferLocalRef);
			}
			string text = GetObject<Java.Lang.Object> (value, JniHandleOwnership.TransferLocalRef).ToString ();
			switch (cls) {
			case "java/lang/Integer": return int.Parse (text);
			case "java/lang/Long": return long.Parse (text);
			case "java/lang/Boolean": return bool.Parse (text);
			}
			// Values of any type other than String, Bundle, Integer, Long and Boolean come back as
			// their ToString text, where a real Bundle would give the Java object itself.
			return text;
		}

		protected override IntPtr GetPeerHandle ()
		{
			IntPtr kls = JNIEnv.FindClass ("android/os/Bundle");
			IntPtr b = JNIEnv.NewObject (kls, JNIEnv.GetMethodID (kls, "<init>", "()V"));
			foreach (var e in entries) {
				IntPtr k = JNIEnv.NewString (e.Key);
				switch (e.Value) {
				case int i:
					JNIEnv.CallVoidMethod (b, JNIEnv.GetMethodID (kls, "putInt", "(Ljava/lang/String;I)V"), new JValue (k), new JValue (i));
					break;
				case long l:
					JNIEnv.CallVoidMethod (b, JNIEnv.GetMethodID (kls, "putLong", "(Ljava/lang/String;J)V"), new JValue (k), new JValue (l));
					break;
				case bool z:
					JNIEnv.CallVoidMethod (b, JNIEnv.GetMethodID (kls, "putBoolean", "(Ljava/lang/String;Z)V"), new JValue (k), new JValue (z));
					break;
				case Bundle inner:
					JNIEnv.CallVoidMethod (b, JNIEnv.GetMethodID (kls, "putBundle", "(Ljava/lang/String;Landroid/os/Bundle;)V"), new JValue (k), new JValue (inner.Handle));
					break;
				// An entry that is not an int, long, bool or Bundle is written to Java as its text
				// string, and a null entry is written as a null string.
				default:
					IntPtr v = JNIEnv.NewString (e.Value?.ToString ());
					JNIEnv.CallVoidMethod (b, JNIEnv.GetMethodID (kls, "putString", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (k), new JValue (v));
					JNIEnv.DeleteLocalRef (v);
					break;
				}
				JNIEnv.DeleteLocalRef (k);
			}
			JNIEnv.DeleteGlobalRef (kls);
			JNIEnv.DeleteGlobalRef (javaCopy);
			javaCopy = JNIEnv.NewGlobalRef (b);
			JNIEnv.DeleteLocalRef (b);
			return javaCopy;
		}

		public ICollection<string> KeySet ()
		{
			return entries.Keys;
		}

		public bool ContainsKey (string key)
		{
			return entries.ContainsKey (key);
		}

		public object Get (string key)
		{
			return entries.TryGetValue (key, out object v) ? v : null;
		}

		internal void Put (string key, object value) { entries [key] = value; }
		public void PutString (string key, string value) { entries [key] = value; }
		public void PutInt (string key, int value) { entries [key] = value; }
		public void PutLong (string key, long value) { entries [key] = value; }
		public void PutBoolean (string key, bool value) { entries [key] = value; }
		public void PutBundle (string key, Bundle value) { entries [key] = value; }

		public string GetString (string key) { return Get (key) as string; }
		public string GetString (string key, string defaultValue) { return Get (key) as string ?? defaultValue; }
		public int GetInt (string key, int defaultValue = 0) { return Get (key) is int i ? i : defaultValue; }
		public long GetLong (string key, long defaultValue = 0) { return Get (key) is long l ? l : defaultValue; }
		public bool GetBoolean (string key, bool defaultValue = false) { return Get (key) is bool b ? b : defaultValue; }
		public Bundle GetBundle (string key) { return Get (key) as Bundle; }
	}
}

namespace Android.Graphics
{
	// A point; read from its Java counterpart when one crosses JNI.
	[Register ("android/graphics/Point", DoNotGenerateAcw = true)]
	public class Point : Java.Lang.Object
	{
		/// <summary>
		/// X and Y are plain fields copied once from the Java point, so changing them does not
		/// touch any Java object; in Mono.Android they are properties on the Java object's fields.
		/// </summary>
		public int X, Y;

		public Point ()
		{
		}

		public Point (int x, int y)
		{
			X = x;
			Y = y;
		}

		protected Point (IntPtr javaReference, JniHandleOwnership transfer)
		{
			IntPtr kls = JNIEnv.GetObjectClass (javaReference);
			X = JNIEnv.GetIntField (javaReference, JNIEnv.GetFieldID (kls, "x", "I"));
			Y = JNIEnv.GetIntField (javaReference, JNIEnv.GetFieldID (kls, "y", "I"));
			JNIEnv.DeleteLocalRef (kls);
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				JNIEnv.DeleteLocalRef (javaReference);
		}
	}
}

