/*
 * Exposes the Java class jcifs/util/HMACT64 to .NET as a MessageDigest, forwarding construction,
 * engineDigest, engineReset and both engineUpdate overloads over JNI. Each wrapper looks up its
 * JNI method ID on first use, keeps it in a static field, then calls the Java method on Handle.
 * ThresholdType is compared with GetType() so that a managed subclass gets the Java implementation
 * called nonvirtually instead of being dispatched back into its own override. The n_ callbacks and
 * their Get…Handler factories carry calls the other way, from Java into managed overrides.
 */
namespace Jcifs.Util
{
	using System;
	using Java.Security;
	using Android.Runtime;
	using Java.Lang;

	[Android.Runtime.Register("jcifs/util/HMACT64", DoNotGenerateAcw = true)]
	public class HMACT64 : MessageDigest, Java.Lang.ICloneable
	{
		/// <summary>
		/// Starts at zero; class_ref fills it through the ref parameter so FindClass resolves the
		/// class only once.
		/// </summary>
		internal static nint java_class_handle;

		internal static nint class_ref
		{
			get
			{
				return Android.Runtime.JNIEnv.FindClass("jcifs/util/HMACT64", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared against GetType() in every wrapper below: equal means a plain virtual call;
		/// unequal means a managed subclass is running, and the Java method of this class is called
		/// nonvirtually.
		/// </summary>
		protected override nint ThresholdClass
		{
			get { return class_ref; }
		}

		protected override System.Type ThresholdType
		{
			get { return typeof(HMACT64); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the JNI reference.
		/// </summary>
		protected HMACT64(nint javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		static nint id_ctor_arrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.util']/class[@name='HMACT64']/constructor[@name='HMACT64' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register(".ctor", "([B)V", "")]
		public unsafe HMACT64(byte[] p0)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, for example when Java itself
			// created the object, so no second instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed array cannot cross JNI directly, so its contents go into a new Java byte
			// array first.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray(p0);
			try
			{
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
				__args[0] = new global::Android.Runtime.JValue(native_p0);
				// A managed subclass is created by its own managed type so that the Java peer
				// matches it; the cached constructor ID applies only to HMACT64 itself.
				if (GetType() != typeof(HMACT64))
				{
					SetHandle(
							global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "([B)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "([B)V", __args);
					return;
				}

				if (id_ctor_arrayB == IntPtr.Zero)
					id_ctor_arrayB = JNIEnv.GetMethodID(class_ref, "<init>", "([B)V");
				SetHandle(
						global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_arrayB, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_arrayB, __args);
			}
			finally
			{
				// Copies any change Java made back into p0 and frees the local reference; both
				// steps are skipped when p0 is null.
				if (p0 != null)
				{
					JNIEnv.CopyArray(native_p0, p0);
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}
		}

		/// <summary>
		/// Created once and handed to the runtime when a subclass overrides engineDigest, so that
		/// Java calls arrive at n_EngineDigest.
		/// </summary>
		static Delegate cb_engineDigest;
#pragma warning disable 0169
		static Delegate GetEngineDigestHandler()
		{
			if (cb_engineDigest == null)
				cb_engineDigest = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_EngineDigest);
			return cb_engineDigest;
		}

		/// <summary>
		/// Finds the managed peer of native__this, calls its EngineDigest (possibly an override)
		/// and returns the bytes as a new Java array.
		/// </summary>
		static IntPtr n_EngineDigest(IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Util.HMACT64 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Util.HMACT64>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray(__this.EngineDigest());
		}
#pragma warning restore 0169

		static IntPtr id_engineDigest;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util']/class[@name='HMACT64']/method[@name='engineDigest' and count(parameter)=0]"
		[Register("engineDigest", "()[B", "GetEngineDigestHandler")]
		protected override unsafe byte[] EngineDigest()
		{
			if (id_engineDigest == IntPtr.Zero)
				id_engineDigest = JNIEnv.GetMethodID(class_ref, "engineDigest", "()[B");
			try
			{
				// TransferLocalRef lets GetArray free the returned Java array's local reference
				// after copying it into a byte[]. The nonvirtual branch looks up its method ID on
				// every call instead of caching it.
				if (GetType() == ThresholdType)
					return (byte[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_engineDigest), JniHandleOwnership.TransferLocalRef, typeof(byte));
				else
					return (byte[])JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "engineDigest", "()[B")), JniHandleOwnership.TransferLocalRef, typeof(byte));
			}
			finally
			{
			}
		}

		static Delegate cb_engineReset;
#pragma warning disable 0169
		static Delegate GetEngineResetHandler()
		{
			if (cb_engineReset == null)
				cb_engineReset = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_EngineReset);
			return cb_engineReset;
		}

		static void n_EngineReset(IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Util.HMACT64 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Util.HMACT64>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EngineReset();
		}
#pragma warning restore 0169

		static IntPtr id_engineReset;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util']/class[@name='HMACT64']/method[@name='engineReset' and count(parameter)=0]"
		[Register("engineReset", "()V", "GetEngineResetHandler")]
		protected override void EngineReset()
		{
			if (id_engineReset == IntPtr.Zero)
				id_engineReset = JNIEnv.GetMethodID(class_ref, "engineReset", "()V");
			try
			{
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_engineReset);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "engineReset", "()V"));
			}
			finally
			{
			}
		}

		static Delegate cb_engineUpdate_B;
#pragma warning disable 0169
		static Delegate GetEngineUpdate_BHandler()
		{
			if (cb_engineUpdate_B == null)
				cb_engineUpdate_B = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, sbyte>)n_EngineUpdate_B);
			return cb_engineUpdate_B;
		}

		/// <summary>
		/// The Java byte arrives as a signed sbyte and is passed to the managed override unchanged.
		/// </summary>
		static void n_EngineUpdate_B(IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Jcifs.Util.HMACT64 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Util.HMACT64>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EngineUpdate(p0);
		}
#pragma warning restore 0169

		static IntPtr id_engineUpdate_B;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util']/class[@name='HMACT64']/method[@name='engineUpdate' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register("engineUpdate", "(B)V", "GetEngineUpdate_BHandler")]
		protected override unsafe void EngineUpdate(sbyte p0)
		{
			if (id_engineUpdate_B == IntPtr.Zero)
				id_engineUpdate_B = JNIEnv.GetMethodID(class_ref, "engineUpdate", "(B)V");
			try
			{
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(p0);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_engineUpdate_B, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "engineUpdate", "(B)V"), __args);
			}
			finally
			{
			}
		}

		static Delegate cb_engineUpdate_arrayBII;
#pragma warning disable 0169
		static Delegate GetEngineUpdate_arrayBIIHandler()
		{
			if (cb_engineUpdate_arrayBII == null)
				cb_engineUpdate_arrayBII = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int>)n_EngineUpdate_arrayBII);
			return cb_engineUpdate_arrayBII;
		}

		/// <summary>
		/// Copies the Java array into a managed one, lets the override work on it, then writes the
		/// managed contents back so Java sees any change.
		/// </summary>
		static void n_EngineUpdate_arrayBII(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Jcifs.Util.HMACT64 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Util.HMACT64>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
			__this.EngineUpdate(p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray(p0, native_p0);
		}
#pragma warning restore 0169

		static IntPtr id_engineUpdate_arrayBII;
		[Register("engineUpdate", "([BII)V", "GetEngineUpdate_arrayBIIHandler")]
		protected override unsafe void EngineUpdate(byte[] p0, int p1, int p2)
		{
			if (id_engineUpdate_arrayBII == IntPtr.Zero)
				id_engineUpdate_arrayBII = JNIEnv.GetMethodID(class_ref, "engineUpdate", "([BII)V");
			// Only the array needs converting; the two ints travel directly as JValue entries.
			IntPtr native_p0 = JNIEnv.NewArray(p0);
			try
			{
				JValue* __args = stackalloc JValue[3];
				__args[0] = new JValue(native_p0);
				__args[1] = new JValue(p1);
				__args[2] = new JValue(p2);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_engineUpdate_arrayBII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "engineUpdate", "([BII)V"), __args);
			}
			finally
			{
				// Same copy-back and release as in the constructor; skipped when p0 is null.
				if (p0 != null)
				{
					JNIEnv.CopyArray(native_p0, p0);
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}
		}
	}
}
