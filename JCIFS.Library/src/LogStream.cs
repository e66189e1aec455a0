/*
 * Exposes the Java class jcifs/util/LogStream, a PrintStream subclass, to .NET. It offers a
 * constructor that takes another PrintStream, direct get and set access to the static level field,
 * and the static getInstance, setInstance and setLevel methods. Each member resolves its JNI field
 * or method ID on first use and caches it in a static field.
 */
namespace Jcifs.Util
{
	using System;
	using Android.Runtime;
	using Java.IO;

	[Android.Runtime.Register("jcifs/util/LogStream", DoNotGenerateAcw = true)]
	public class LogStream : PrintStream
	{
		internal static nint java_class_handle;

		// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.util']/class[@name='LogStream']/field[@name='level']"
		[Register("level")]
		public static int Level
		{
			get
			{
				// The field ID is resolved lazily and shared by the getter and setter, whichever
				// runs first.
				if (level_jfieldId == System.IntPtr.Zero)
					level_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "level", "I");
				int __ret = JNIEnv.GetStaticIntField(class_ref, level_jfieldId);
				return __ret;
			}
			set
			{
				if (level_jfieldId == System.IntPtr.Zero)
					level_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "level", "I");
				try
				{
					// Writes the Java field directly; no Java method such as setLevel is called on
					// this path.
					JNIEnv.SetStaticField(class_ref, level_jfieldId, value);
				}
				finally
				{
				}
			}
		}
		static nint level_jfieldId;

		/// <summary>
		/// FindClass stores the class reference in java_class_handle, so the lookup happens once.
		/// </summary>
		internal static nint class_ref
		{
			get
			{
				return Android.Runtime.JNIEnv.FindClass("jcifs/util/LogStream", ref java_class_handle);
			}
		}

		protected override nint ThresholdClass
		{
			get { return class_ref; }
		}

		protected override System.Type ThresholdType
		{
			get { return typeof(LogStream); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer decides who owns the
		/// reference.
		/// </summary>
		protected LogStream(nint javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		static nint id_ctor_Ljava_io_PrintStream_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.util']/class[@name='LogStream']/constructor[@name='LogStream' and count(parameter)=1 and parameter[1][@type='PrintStream']]"
		[Register(".ctor", "(Ljava/io/PrintStream;)V", "")]
		public unsafe LogStream(Java.IO.PrintStream p0) : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(p0);
				// A managed subclass is created by its own type so its Java peer matches it.
				if (GetType() != typeof(LogStream))
				{
					SetHandle(
							JNIEnv.StartCreateInstance(GetType(), "(Ljava/io/PrintStream;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "(Ljava/io/PrintStream;)V", __args);
					return;
				}

				if (id_ctor_Ljava_io_PrintStream_ == IntPtr.Zero)
					id_ctor_Ljava_io_PrintStream_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/io/PrintStream;)V");
				SetHandle(
						JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_io_PrintStream_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_io_PrintStream_, __args);
			}
			finally
			{
			}
		}

		static IntPtr id_getInstance;
		public static LogStream Instance
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util']/class[@name='LogStream']/method[@name='getInstance' and count(parameter)=0]"
			[Register("getInstance", "()Ljcifs/util/LogStream;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID(class_ref, "getInstance", "()Ljcifs/util/LogStream;");
				try {
					// GetObject maps the returned Java reference to a LogStream wrapper and takes
					// over the local reference.
					return Java.Lang.Object.GetObject<Jcifs.Util.LogStream>(JNIEnv.CallStaticObjectMethod(class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static nint id_setInstance_Ljava_io_PrintStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util']/class[@name='LogStream']/method[@name='setInstance' and count(parameter)=1 and parameter[1][@type='PrintStream']]"
		[Register("setInstance", "(Ljava/io/PrintStream;)V", "")]
		public unsafe static void SetInstance(Java.IO.PrintStream p0)
		{
			if (id_setInstance_Ljava_io_PrintStream_ == IntPtr.Zero)
				id_setInstance_Ljava_io_PrintStream_ = JNIEnv.GetStaticMethodID(class_ref, "setInstance", "(Ljava/io/PrintStream;)V");
			try
			{
				JValue* __args = stackalloc JValue[1];
				// The PrintStream is passed by its Java handle; nothing is copied.
				__args[0] = new JValue(p0);
				JNIEnv.CallStaticVoidMethod(class_ref, id_setInstance_Ljava_io_PrintStream_, __args);
			}
			finally
			{
			}
		}

		static nint id_setLevel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util']/class[@name='LogStream']/method[@name='setLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register("setLevel", "(I)V", "")]
		public unsafe static void SetLevel(int p0)
		{
			if (id_setLevel_I == IntPtr.Zero)
				id_setLevel_I = JNIEnv.GetStaticMethodID(class_ref, "setLevel", "(I)V");
			try
			{
				JValue* __args = stackalloc JValue[1];
				// Unlike the Level setter, this calls the Java setLevel method instead of writing
				// the field directly.
				__args[0] = new JValue(p0);
				JNIEnv.CallStaticVoidMethod(class_ref, id_setLevel_I, __args);
			}
			finally
			{
			}
		}
	}
}
