// Stand-in for the Xamarin.Android runtime, written for this project: java.lang.Object's C# peer.
// A peer holds a global reference to its Java object; C# classes of the Android stand-in that
// derive from it have no Java object (Handle is zero) unless they bind one.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IDisposable
	{
		IntPtr handle;

		/// <summary>
		/// This constructor creates no Java object, unlike Mono.Android, whose parameterless
		/// constructor allocates the Java instance for the C# type and runs its no-argument Java
		/// constructor.
		/// </summary>
		public Object ()
		{
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return GetPeerHandle (); }
		}

		// A C# class whose data lives on the C# side (a Bundle) makes its Java copy here.
		protected virtual IntPtr GetPeerHandle ()
		{
			return handle;
		}

		/// <summary>
		/// Null in this stub, unlike Mono.Android, where Java.Lang.Object returns the member table
		/// of its Java class.
		/// </summary>
		public virtual Java.Interop.JniPeerMembers JniPeerMembers {
			get { return null; }
		}

		public Java.Interop.JniObjectReference PeerReference {
			get { return new Java.Interop.JniObjectReference (handle); }
		}

		protected virtual IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/lang/Object", ref java_class_handle); }
		}
		static IntPtr java_class_handle;

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = Own (value, transfer);
		}

		internal static IntPtr Own (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return IntPtr.Zero;
			IntPtr global = JNIEnv.NewGlobalRef (value);
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				JNIEnv.DeleteLocalRef (value);
			else if ((transfer & JniHandleOwnership.TransferGlobalRef) != 0)
				JNIEnv.DeleteGlobalRef (value);
			return global;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			return JavaTypes.CreatePeer (JavaTypes.GetPeerType (handle, type ?? typeof (Object)), handle, transfer);
		}

		// A C# value as a local reference to a Java object (strings and peers).
		public static IntPtr ToLocalObject (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (value is string s)
				return JNIEnv.NewString (s);
			if (value is IJavaObject o)
				return JNIEnv.NewLocalRef (o.Handle);
			throw new NotSupportedException ("To Java: " + value.GetType ());
		}

		public override string ToString ()
		{
			if (handle == IntPtr.Zero)
				return base.ToString ();
			IntPtr kls = JNIEnv.FindClass ("java/lang/Object", ref java_class_handle);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, JNIEnv.GetMethodID (kls, "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		public override bool Equals (object obj)
		{
			if (handle == IntPtr.Zero || !(obj is IJavaObject o) || o.Handle == IntPtr.Zero)
				return base.Equals (obj);
			return JNIEnv.IsSameObject (handle, o.Handle) || JNIEnv.CallBooleanMethod (handle,
				JNIEnv.GetMethodID (ThresholdClass, "equals", "(Ljava/lang/Object;)Z"), new JValue (o.Handle));
		}

		public override int GetHashCode ()
		{
			if (handle == IntPtr.Zero)
				return base.GetHashCode ();
			return JNIEnv.CallIntMethod (handle, JNIEnv.GetMethodID (JNIEnv.FindClass ("java/lang/Object", ref java_class_handle), "hashCode", "()I"));
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle != IntPtr.Zero) {
				JNIEnv.DeleteGlobalRef (handle);
				handle = IntPtr.Zero;
			}
		}
	}

	// java.lang.Throwable's C# peer: a System.Exception whose message is the Java one.
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject
	{
		IntPtr handle;
		string message;

		public Throwable ()
		{
		}

		public Throwable (string message) : base (message)
		{
			this.message = message;
		}

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		/// <summary>
		/// Null here as well, unlike Mono.Android, which returns the member table of the Java
		/// class.
		/// </summary>
		public virtual Java.Interop.JniPeerMembers JniPeerMembers {
			get { return null; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/lang/Throwable", ref java_class_handle); }
		}
		static IntPtr java_class_handle;

		protected virtual Type ThresholdType {
			get { return typeof (Throwable); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = Object.Own (value, transfer);
		}

		public override string Message {
			get {
				if (message == null && handle != IntPtr.Zero) {
					IntPtr kls = JNIEnv.FindClass ("java/lang/Throwable", ref java_class_handle);
					message = JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, JNIEnv.GetMethodID (kls, "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				return message ?? base.Message;
			}
		}

		public void Dispose ()
		{
			if (handle != IntPtr.Zero) {
				JNIEnv.DeleteGlobalRef (handle);
				handle = IntPtr.Zero;
			}
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
		protected Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public partial class RuntimeException : Exception
	{
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
		protected RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.IO
{
	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public partial class IOException : Java.Lang.Exception
	{
		public IOException () { }
		public IOException (string message) : base (message) { }
		protected IOException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
