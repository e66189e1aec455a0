// Stand-in for Mono.Android, written for this project: the java.* classes that the bindings
// derive from or pass, bound to the JVM's own classes with only the members that are called.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Cloneable", "", "Java.Lang.ICloneableInvoker")]
	public interface ICloneable : IJavaObject
	{
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject
	{
		void Run ();
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public class Thread : Object, IRunnable
	{
		protected Thread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual void Run ()
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
		}
	}
}

namespace Java.IO
{
	[Register ("java/io/PrintStream", DoNotGenerateAcw = true)]
	public class PrintStream : Java.Lang.Object
	{
		protected PrintStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("java/io/OutputStream", DoNotGenerateAcw = true)]
	public abstract class OutputStream : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/io/OutputStream", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (OutputStream); }
		}

		protected OutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_close;
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		static IntPtr id_write_arrayB;
		[Register ("write", "([B)V", "GetWrite_arrayBHandler")]
		public virtual void Write (byte[] buffer)
		{
			if (id_write_arrayB == IntPtr.Zero)
				id_write_arrayB = JNIEnv.GetMethodID (class_ref, "write", "([B)V");
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JNIEnv.CallVoidMethod (Handle, id_write_arrayB, new JValue (native_buffer));
			} finally {
				// Only the Java copy of buffer is freed here; Mono.Android's generated binding
				// first copies that array back into buffer, which changes nothing for write, since
				// Java's OutputStream.write only reads it.
				JNIEnv.DeleteLocalRef (native_buffer);
			}
		}
	}
}

namespace Java.Net
{
	[Register ("java/net/URL", DoNotGenerateAcw = true)]
	public sealed class URL : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/net/URL", ref java_class_handle); }
		}

		internal URL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe URL (string spec) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr native_spec = JNIEnv.NewString (spec);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_spec);
				IntPtr id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_spec);
			}
		}
	}

	[Register ("java/net/URLConnection", DoNotGenerateAcw = true)]
	public abstract class URLConnection : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/net/URLConnection", ref java_class_handle); }
		}

		protected URLConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_connect;
		[Register ("connect", "()V", "GetConnectHandler")]
		public virtual void Connect ()
		{
			if (id_connect == IntPtr.Zero)
				id_connect = JNIEnv.GetMethodID (class_ref, "connect", "()V");
			JNIEnv.CallVoidMethod (Handle, id_connect);
		}
	}

	[Register ("java/net/InetAddress", DoNotGenerateAcw = true)]
	public class InetAddress : Java.Lang.Object
	{
		protected InetAddress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Java.Util
{
	[Register ("java/util/TimeZone", DoNotGenerateAcw = true)]
	public abstract class TimeZone : Java.Lang.Object
	{
		protected TimeZone (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("java/util/TimeZone", DoNotGenerateAcw = true)]
	internal class TimeZoneInvoker : TimeZone
	{
		public TimeZoneInvoker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("java/util/LinkedList", DoNotGenerateAcw = true)]
	public class LinkedList : Java.Lang.Object
	{
		protected LinkedList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual int Size ()
		{
			return JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (ThresholdClass, "size", "()I"));
		}
	}
}

namespace Java.Security
{
	[Register ("java/security/Principal", "", "Java.Security.IPrincipalInvoker")]
	public interface IPrincipal : IJavaObject
	{
		string Name { get; }
	}

	[Register ("java/security/Principal", DoNotGenerateAcw = true)]
	internal class IPrincipalInvoker : Java.Lang.Object, IPrincipal
	{
		public IPrincipalInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public string Name {
			get {
				IntPtr kls = JNIEnv.FindClass ("java/security/Principal");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (kls, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteGlobalRef (kls);
				}
			}
		}
	}

	/// <summary>
	/// This stub derives MessageDigest straight from Java.Lang.Object and declares the four Engine
	/// methods on it, unlike Mono.Android, where MessageDigest derives from MessageDigestSpi, which
	/// declares them.
	/// </summary>
	[Register ("java/security/MessageDigest", DoNotGenerateAcw = true)]
	public abstract class MessageDigest : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/security/MessageDigest", ref java_class_handle); }
		}

		protected MessageDigest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected abstract byte[] EngineDigest ();
		protected abstract void EngineReset ();
		protected abstract void EngineUpdate (sbyte input);
		protected abstract void EngineUpdate (byte[] input, int offset, int len);

		public unsafe void Update (byte[] input)
		{
			IntPtr native_input = JNIEnv.NewArray (input);
			try {
				JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "update", "([B)V"), new JValue (native_input));
			} finally {
				// As in OutputStream.Write, the Java array is freed without first being copied
				// back into input, as Mono.Android's binding does; update only reads it, so the
				// result is the same.
				JNIEnv.DeleteLocalRef (native_input);
			}
		}

		public byte[] Digest ()
		{
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "digest", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		public void Reset ()
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "reset", "()V"));
		}
	}
}
