// Stand-in for Mono.Android, written for this project: java.lang strings, classes and
// reflection, java.net network interfaces, bound to the JVM's own classes.
using System;
using Android.Runtime;

namespace Java.Lang
{
	/// <summary>
	/// In this stub ICharSequence declares no members, unlike the one in Mono.Android, which
	/// declares CharAt, Length and SubSequenceFormatted.
	/// </summary>
	[Register ("java/lang/CharSequence", "", "Java.Lang.String")]
	public interface ICharSequence : IJavaObject
	{
	}

	/// <summary>
	/// This stub's String has only its two constructors, while Mono.Android's String also binds
	/// string members such as Length and CharAt.
	/// </summary>
	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence
	{
		internal String (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public String (string value) : base (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef) {}
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		static IntPtr java_class_handle;
		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/lang/Class", ref java_class_handle); }
		}

		internal Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static Class ForName (string className)
		{
			IntPtr n = JNIEnv.NewString (className);
			try {
				IntPtr id = JNIEnv.GetStaticMethodID (class_ref, "forName", "(Ljava/lang/String;)Ljava/lang/Class;");
				return GetObject<Class> (JNIEnv.CallStaticObjectMethod (class_ref, id, new JValue (n)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (n);
			}
		}

		public static Class FromType (Type type)
		{
			return new Class (JNIEnv.FindClass (JavaTypes.GetJniName (type)), JniHandleOwnership.TransferGlobalRef);
		}

		public Java.Lang.Reflect.Method GetDeclaredMethod (string name, params Class[] parameterTypes)
		{
			IntPtr n = JNIEnv.NewString (name);
			IntPtr types = JNIEnv.NewArray (parameterTypes);
			try {
				IntPtr id = JNIEnv.GetMethodID (class_ref, "getDeclaredMethod", "(Ljava/lang/String;[Ljava/lang/Class;)Ljava/lang/reflect/Method;");
				return GetObject<Java.Lang.Reflect.Method> (JNIEnv.CallObjectMethod (Handle, id, new JValue (n), new JValue (types)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (n);
				JNIEnv.DeleteLocalRef (types);
			}
		}
	}
}

namespace Java.Lang.Reflect
{
	[Register ("java/lang/reflect/Method", DoNotGenerateAcw = true)]
	public sealed class Method : Java.Lang.Object
	{
		internal Method (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Java.Lang.Object Invoke (Java.Lang.Object receiver, params Java.Lang.Object[] args)
		{
			IntPtr kls = JNIEnv.FindClass ("java/lang/reflect/Method");
			IntPtr a = JNIEnv.NewArray (args);
			try {
				IntPtr id = JNIEnv.GetMethodID (kls, "invoke", "(Ljava/lang/Object;[Ljava/lang/Object;)Ljava/lang/Object;");
				return GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id, new JValue (receiver), new JValue (a)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (a);
				JNIEnv.DeleteGlobalRef (kls);
			}
		}
	}
}

namespace Java.Util
{
	[Register ("java/util/Enumeration", "", "Java.Util.IEnumerationInvoker")]
	public interface IEnumeration : IJavaObject
	{
		bool HasMoreElements { get; }
		Java.Lang.Object NextElement ();
	}

	[Register ("java/util/Enumeration", DoNotGenerateAcw = true)]
	internal sealed class IEnumerationInvoker : Java.Lang.Object, IEnumeration
	{
		public IEnumerationInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		IntPtr Kls { get { return JNIEnv.GetObjectClass (Handle); } }

		public bool HasMoreElements {
			get { return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (JNIEnv.FindClass ("java/util/Enumeration", ref java_class_handle), "hasMoreElements", "()Z")); }
		}

		public Java.Lang.Object NextElement ()
		{
			IntPtr id = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/util/Enumeration", ref java_class_handle), "nextElement", "()Ljava/lang/Object;");
			return GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr java_class_handle;
	}
}

namespace Java.Net
{
	[Register ("java/net/NetworkInterface", DoNotGenerateAcw = true)]
	public sealed class NetworkInterface : Java.Lang.Object
	{
		static IntPtr java_class_handle;
		static IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/net/NetworkInterface", ref java_class_handle); }
		}

		internal NetworkInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static Java.Util.IEnumeration NetworkInterfaces {
			get {
				IntPtr id = JNIEnv.GetStaticMethodID (class_ref, "getNetworkInterfaces", "()Ljava/util/Enumeration;");
				return GetObject<Java.Util.IEnumeration> (JNIEnv.CallStaticObjectMethod (class_ref, id), JniHandleOwnership.TransferLocalRef);
			}
		}

		public string Name {
			get { return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef); }
		}

		public byte[] GetHardwareAddress ()
		{
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "getHardwareAddress", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
