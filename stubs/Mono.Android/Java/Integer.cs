// Stand-in for the Xamarin.Android runtime, written for this project: java.lang.Integer bound to
// the JVM's own class, and the conversion of a C# int to a Java object (as Xamarin.Android has).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object
	{
		static IntPtr java_class_handle;
		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/lang/Integer", ref java_class_handle); }
		}

		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Integer (int value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (JNIEnv.NewObject (class_ref, JNIEnv.GetMethodID (class_ref, "<init>", "(I)V"), new JValue (value)), JniHandleOwnership.TransferLocalRef);
		}

		public int IntValue ()
		{
			return JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "intValue", "()I"));
		}
	}

	public partial class Object
	{
		public static implicit operator Object (int value)
		{
			return new Integer (value);
		}
	}
}
