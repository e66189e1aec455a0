/*
 * Exposes the Java class jcifs/util/Hexdump to .NET: the static HEX_DIGITS field, a no-argument
 * constructor, and static hexdump, toHexChars and toHexString overloads. Every static call follows
 * the same path: resolve the method ID on first use and cache it in its own field, pack the
 * arguments into a stack-allocated JValue block, and call through class_ref. Arrays are copied
 * into new Java arrays before the call and copied back afterwards, and strings are converted from
 * the returned Java reference.
 */
namespace Jcifs.Util
{
	using System;
	using Android.Runtime;

	[Android.Runtime.Register("jcifs/util/Hexdump", DoNotGenerateAcw = true)]
	public class Hexdump : Java.Lang.Object
	{
		/// <summary>
		/// Zero until class_ref resolves the class; FindClass then reuses the cached value through
		/// the ref parameter.
		/// </summary>
		internal static nint java_class_handle;

		[Android.Runtime.Register("HEX_DIGITS")]
		public static System.Collections.Generic.IList<char> HexDigits
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.util']/class[@name='Hexdump']/field[@name='HEX_DIGITS']"
			get
			{
				// Only the field ID is cached; the array itself is fetched from Java again on
				// every read.
				if (HEX_DIGITS_jfieldId == System.IntPtr.Zero)
					HEX_DIGITS_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(class_ref, "HEX_DIGITS", "[C");
				// The result wraps the Java char array and, through TransferLocalRef, takes over
				// its local reference; it is not a snapshot copied into a .NET array.
				return Android.Runtime.JavaArray<char>.FromJniHandle(Android.Runtime.JNIEnv.GetStaticObjectField(class_ref, HEX_DIGITS_jfieldId), Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		static nint HEX_DIGITS_jfieldId;

		internal static nint class_ref
		{
			get
			{
				return Android.Runtime.JNIEnv.FindClass("jcifs/util/Hexdump", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared with GetType() by the runtime to tell this class from managed subclasses.
		/// </summary>
		protected override nint ThresholdClass
		{
			get { return class_ref; }
		}

		protected override System.Type ThresholdType
		{
			get { return typeof(Hexdump); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer decides who owns the JNI
		/// reference.
		/// </summary>
		protected Hexdump(nint javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		static nint id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.util']/class[@name='Hexdump']/constructor[@name='Hexdump' and count(parameter)=0]"
		[Android.Runtime.Register(".ctor", "()V", "")]
		public Hexdump()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				// A managed subclass is created by its managed type so the Java peer matches it;
				// the cached ID below applies only to Hexdump.
				if (GetType() != typeof(Hexdump))
				{
					SetHandle(
							Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "()V"),
							JniHandleOwnership.TransferLocalRef);
					Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = Android.Runtime.JNIEnv.GetMethodID(class_ref, "<init>", "()V");
				SetHandle(
						Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
			}
			finally
			{
			}
		}

		static nint id_hexdump_Ljava_io_PrintStream_arrayBII;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util']/class[@name='Hexdump']/method[@name='hexdump' and count(parameter)=4 and parameter[1][@type='PrintStream'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Android.Runtime.Register("hexdump", "(Ljava/io/PrintStream;[BII)V", "")]
		public unsafe static void InvokeHexdump(Java.IO.PrintStream p0, byte[] p1, int p2, int p3)
		{
			if (id_hexdump_Ljava_io_PrintStream_arrayBII == IntPtr.Zero)
				id_hexdump_Ljava_io_PrintStream_arrayBII = Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "hexdump", "(Ljava/io/PrintStream;[BII)V");
			// The byte array must be copied into a Java array before the call; the PrintStream
			// already has a Java handle and is passed as it is.
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewArray(p1);
			try
			{
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue[4];
				__args[0] = new Android.Runtime.JValue(p0);
				__args[1] = new Android.Runtime.JValue(native_p1);
				__args[2] = new Android.Runtime.JValue(p2);
				__args[3] = new Android.Runtime.JValue(p3);
				Android.Runtime.JNIEnv.CallStaticVoidMethod(class_ref, id_hexdump_Ljava_io_PrintStream_arrayBII, __args);
			}
			finally
			{
				// Copies the Java array back into p1 and frees its local reference; skipped when
				// p1 is null.
				if (p1 != null)
				{
					Android.Runtime.JNIEnv.CopyArray(native_p1, p1);
					Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
				}
			}
		}

		static nint id_toHexChars_IarrayCII;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util']/class[@name='Hexdump']/method[@name='toHexChars' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='char[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Android.Runtime.Register("toHexChars", "(I[CII)V", "")]
		public unsafe static void ToHexChars(int p0, char[] p1, int p2, int p3)
		{
			if (id_toHexChars_IarrayCII == IntPtr.Zero)
				id_toHexChars_IarrayCII = Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "toHexChars", "(I[CII)V");
			// p1 goes to Java as a copy, so the copy-back in finally is what makes anything Java
			// writes into the char array visible to the caller.
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewArray(p1);
			try
			{
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue[4];
				__args[0] = new Android.Runtime.JValue(p0);
				__args[1] = new Android.Runtime.JValue(native_p1);
				__args[2] = new Android.Runtime.JValue(p2);
				__args[3] = new Android.Runtime.JValue(p3);
				Android.Runtime.JNIEnv.CallStaticVoidMethod(class_ref, id_toHexChars_IarrayCII, __args);
			}
			finally
			{
				if (p1 != null)
				{
					Android.Runtime.JNIEnv.CopyArray(native_p1, p1);
					Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
				}
			}
		}

		static nint id_toHexChars_JarrayCII;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util']/class[@name='Hexdump']/method[@name='toHexChars' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='char[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Android.Runtime.Register("toHexChars", "(J[CII)V", "")]
		public unsafe static void ToHexChars(long p0, char[] p1, int p2, int p3)
		{
			// Differs from the int overload only by the JNI signature, J instead of I; the two IDs
			// are cached separately because the signatures resolve to different Java methods.
			if (id_toHexChars_JarrayCII == IntPtr.Zero)
				id_toHexChars_JarrayCII = Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "toHexChars", "(J[CII)V");
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewArray(p1);
			try
			{
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue[4];
				__args[0] = new Android.Runtime.JValue(p0);
				__args[1] = new Android.Runtime.JValue(native_p1);
				__args[2] = new Android.Runtime.JValue(p2);
				__args[3] = new Android.Runtime.JValue(p3);
				Android.Runtime.JNIEnv.CallStaticVoidMethod(class_ref, id_toHexChars_JarrayCII, __args);
			}
			finally
			{
				// Same copy-back of the char array as in the int overload, then the local
				// reference is freed.
				if (p1 != null)
				{
					Android.Runtime.JNIEnv.CopyArray(native_p1, p1);
					Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
				}
			}
		}

		static nint id_toHexString_arrayBII;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util']/class[@name='Hexdump']/method[@name='toHexString' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Android.Runtime.Register("toHexString", "([BII)Ljava/lang/String;", "")]
		public unsafe static string ToHexString(byte[] p0, int p1, int p2)
		{
			if (id_toHexString_arrayBII == IntPtr.Zero)
				id_toHexString_arrayBII = Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "toHexString", "([BII)Ljava/lang/String;");
			// Array converted before the call; GetString below turns the returned Java string into
			// a .NET string and frees its local reference.
			global::System.IntPtr native_p0 = Android.Runtime.JNIEnv.NewArray(p0);
			try
			{
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue[3];
				__args[0] = new Android.Runtime.JValue(native_p0);
				__args[1] = new Android.Runtime.JValue(p1);
				__args[2] = new Android.Runtime.JValue(p2);
				var __rm = Android.Runtime.JNIEnv.GetString(Android.Runtime.JNIEnv.CallStaticObjectMethod(class_ref, id_toHexString_arrayBII, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			}
			finally
			{
				// Copies any change back into p0 and releases the Java array; skipped when p0 is
				// null.
				if (p0 != null)
				{
					Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
					Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util']/class[@name='Hexdump']/method[@name='toHexString' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		static nint id_toHexString_II;
		/// <summary>
		/// Both ints pass directly as JValues, so unlike the array overload there is nothing to
		/// copy or release afterwards.
		/// </summary>
		[Android.Runtime.Register("toHexString", "(II)Ljava/lang/String;", "")]
		public unsafe static string ToHexString(int p0, int p1)
		{
			if (id_toHexString_II == IntPtr.Zero)
				id_toHexString_II = Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "toHexString", "(II)Ljava/lang/String;");
			try
			{
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue[2];
				__args[0] = new Android.Runtime.JValue(p0);
				__args[1] = new Android.Runtime.JValue(p1);
				var __rm = Android.Runtime.JNIEnv.GetString(Android.Runtime.JNIEnv.CallStaticObjectMethod(class_ref, id_toHexString_II, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			}
			finally
			{
			}
		}

		static nint id_toHexString_JI;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util']/class[@name='Hexdump']/method[@name='toHexString' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Android.Runtime.Register("toHexString", "(JI)Ljava/lang/String;", "")]
		public unsafe static string ToHexString(long p0, int p1)
		{
			// The long overload needs its own method ID because its JNI signature starts with J
			// rather than I.
			if (id_toHexString_JI == IntPtr.Zero)
				id_toHexString_JI = Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "toHexString", "(JI)Ljava/lang/String;");
			try
			{
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue[2];
				__args[0] = new Android.Runtime.JValue(p0);
				__args[1] = new Android.Runtime.JValue(p1);
				var __rm = Android.Runtime.JNIEnv.GetString(Android.Runtime.JNIEnv.CallStaticObjectMethod(class_ref, id_toHexString_JI, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			}
			finally
			{
			}
		}
	}
}
