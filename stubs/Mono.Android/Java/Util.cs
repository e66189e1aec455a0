// Stand-in for Mono.Android, written for this project: more java.* classes bound to the JVM's own.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/EventObject", DoNotGenerateAcw = true)]
	public class EventObject : Java.Lang.Object
	{
		protected EventObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Java.Nio.Charset
{
	[Register ("java/nio/charset/Charset", DoNotGenerateAcw = true)]
	public abstract class Charset : Java.Lang.Object
	{
		protected Charset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/nio/charset/Charset", ref java_class_handle); }
		}
		static IntPtr java_class_handle;

		public string Name ()
		{
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (ThresholdClass, "name", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("java/nio/charset/Charset", DoNotGenerateAcw = true)]
	internal class CharsetInvoker : Charset
	{
		public CharsetInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.Runtime
{
	// java.util.List -> a C# list of peers, copied.
	public static class JavaList<T>
	{
		/// <summary>
		/// This stub returns a T[] array, so later changes to the Java list are not seen and Add or
		/// Remove on the result throw, unlike Mono.Android, where JavaList&lt;T&gt; is a class and
		/// FromJniHandle returns a list backed by the Java one.
		/// </summary>
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			IntPtr kls = JNIEnv.FindClass ("java/util/List");
			IntPtr arr = JNIEnv.CallObjectMethod (handle, JNIEnv.GetMethodID (kls, "toArray", "()[Ljava/lang/Object;"));
			JNIEnv.DeleteGlobalRef (kls);
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				JNIEnv.DeleteLocalRef (handle);
			return (T[]) JNIEnv.GetArray (arr, JniHandleOwnership.TransferLocalRef, typeof (T));
		}
	}

	public static class JavaDictionary<K, V>
	{
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			var d = new System.Collections.Hashtable ();
			foreach (var e in dictionary)
				d [e.Key] = e.Value;
			return JavaDictionary.ToLocalJniHandle (d);
		}
	}
}

namespace Java.Util
{
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object
	{
		public Date (long date) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr kls = JNIEnv.FindClass ("java/util/Date");
			SetHandle (JNIEnv.NewObject (kls, JNIEnv.GetMethodID (kls, "<init>", "(J)V"), new JValue (date)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteGlobalRef (kls);
		}
	}
}

namespace Java.Util.Zip
{
	[Register ("java/util/zip/ZipFile", DoNotGenerateAcw = true)]
	public class ZipFile : Java.Lang.Object
	{
		public ZipFile (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr kls = JNIEnv.FindClass ("java/util/zip/ZipFile");
			IntPtr n = JNIEnv.NewString (name);
			try {
				SetHandle (JNIEnv.NewObject (kls, JNIEnv.GetMethodID (kls, "<init>", "(Ljava/lang/String;)V"), new JValue (n)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (n);
				JNIEnv.DeleteGlobalRef (kls);
			}
		}

		public ZipEntry GetEntry (string name)
		{
			IntPtr n = JNIEnv.NewString (name);
			try {
				return GetObject<ZipEntry> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (ThresholdClass, "getEntry", "(Ljava/lang/String;)Ljava/util/zip/ZipEntry;"), new JValue (n)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (n);
			}
		}

		public void Close ()
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		protected override IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/util/zip/ZipFile", ref java_class_handle); }
		}
		static IntPtr java_class_handle;
	}

	[Register ("java/util/zip/ZipEntry", DoNotGenerateAcw = true)]
	public class ZipEntry : Java.Lang.Object
	{
		protected ZipEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public long Time {
			get { return JNIEnv.CallLongMethod (Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "getTime", "()J")); }
		}
	}
}

namespace Java.Text
{
	[Register ("java/text/DateFormat", DoNotGenerateAcw = true)]
	public abstract class DateFormat : Java.Lang.Object
	{
		public const int Medium = 2;

		protected DateFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static DateFormat GetDateTimeInstance (int dateStyle, int timeStyle)
		{
			IntPtr kls = JNIEnv.FindClass ("java/text/DateFormat");
			try {
				IntPtr id = JNIEnv.GetStaticMethodID (kls, "getDateTimeInstance", "(II)Ljava/text/DateFormat;");
				return GetObject<DateFormat> (JNIEnv.CallStaticObjectMethod (kls, id, new JValue (dateStyle), new JValue (timeStyle)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteGlobalRef (kls);
			}
		}

		public string Format (Java.Util.Date date)
		{
			IntPtr kls = JNIEnv.FindClass ("java/text/DateFormat");
			try {
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (kls, "format", "(Ljava/util/Date;)Ljava/lang/String;"), new JValue (date)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteGlobalRef (kls);
			}
		}
	}

	[Register ("java/text/DateFormat", DoNotGenerateAcw = true)]
	internal class DateFormatInvoker : DateFormat
	{
		public DateFormatInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		static IntPtr java_class_handle;
		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/io/File", ref java_class_handle); }
		}

		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public File (string pathname) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr p = JNIEnv.NewString (pathname);
			try {
				SetHandle (JNIEnv.NewObject (class_ref, JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V"), new JValue (p)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p);
			}
		}

		string Call (string name)
		{
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, name, "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		bool Test (string name)
		{
			return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, name, "()Z"));
		}

		public string AbsolutePath { get { return Call ("getAbsolutePath"); } }
		public string Path { get { return Call ("getPath"); } }
		public string Name { get { return Call ("getName"); } }
		public bool Exists () { return Test ("exists"); }
		public bool IsDirectory { get { return Test ("isDirectory"); } }
		public bool Delete () { return Test ("delete"); }
		public bool Mkdirs () { return Test ("mkdirs"); }
	}
}

namespace Java.IO
{
	[Register ("java/io/FileDescriptor", DoNotGenerateAcw = true)]
	public sealed class FileDescriptor : Java.Lang.Object
	{
		internal FileDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// FileInputStream derives from Java.Lang.Object in this stub, unlike Mono.Android, where it
	/// derives from Java.IO.InputStream, so here it cannot be passed where an InputStream is
	/// expected.
	/// </summary>
	[Register ("java/io/FileInputStream", DoNotGenerateAcw = true)]
	public class FileInputStream : Java.Lang.Object
	{
		static IntPtr java_class_handle;
		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/io/FileInputStream", ref java_class_handle); }
		}

		public FileInputStream (File file) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (JNIEnv.NewObject (class_ref, JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/File;)V"), new JValue (file)), JniHandleOwnership.TransferLocalRef);
		}

		public FileDescriptor FD {
			get { return GetObject<FileDescriptor> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getFD", "()Ljava/io/FileDescriptor;")), JniHandleOwnership.TransferLocalRef); }
		}
	}
}
