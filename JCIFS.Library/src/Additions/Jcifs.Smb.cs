// Binding written for this project in the generated style: the jcifs.smb classes that JCIFS.Library and MIRAREN.Droid name (jcifs 1.3.19).
using System;
using Android.Runtime;

namespace Jcifs.Smb {

	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.smb']/class[@name='NtlmPasswordAuthentication']"
	[global::Android.Runtime.Register ("jcifs/smb/NtlmPasswordAuthentication", DoNotGenerateAcw=true)]
	public sealed partial class NtlmPasswordAuthentication : global::Java.Lang.Object, global::Java.Security.IPrincipal {
		/// <summary>
		/// This is zero until class_ref first runs, and then holds the global reference to the Java
		/// class.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The handle is passed by ref, so the name lookup happens once and every later read reuses
		/// the stored reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jcifs/smb/NtlmPasswordAuthentication", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NtlmPasswordAuthentication); }
		}

		/// <summary>
		/// This wraps an existing Java instance. Because it is internal, code outside this assembly
		/// can get a new object only through the three-string constructor.
		/// </summary>
		internal NtlmPasswordAuthentication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This holds the method ID of the Java constructor that takes three Strings. It is looked
		/// up the first time an exact NtlmPasswordAuthentication is built and reused after that.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.smb']/class[@name='NtlmPasswordAuthentication']/constructor[@name='NtlmPasswordAuthentication' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe NtlmPasswordAuthentication (string p0, string p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given IntPtr.Zero. If a handle is attached by this point,
			// the Java object already exists and a second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a local reference to a Java string. All three are
			// deleted in the finally block on success or failure, which does not affect strings
			// the Java object keeps.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// The argument block lives on the stack, and it is valid only while both creation
				// calls below read it.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// If the wrapper is a managed subclass, the object is built from the runtime type
				// and the signature instead of the cached constructor ID of this class.
				if (GetType () != typeof (NtlmPasswordAuthentication)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				// The ID is looked up lazily without a lock. Two threads racing here both look up
				// and store the same method ID.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
				// StartCreateInstance creates the Java object and the wrapper takes ownership of
				// the returned local reference. FinishCreateInstance then runs the constructor on
				// that handle, so the order of the two calls must be kept.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// This is the method ID for getName, filled on the first read of Name.
		/// </summary>
		static IntPtr id_getName;
		public unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='NtlmPasswordAuthentication']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				try {
					// TransferLocalRef lets GetString free the local reference to the returned
					// Java string once it has been copied into a managed string.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.smb']/class[@name='ACE']"
	[global::Android.Runtime.Register ("jcifs/smb/ACE", DoNotGenerateAcw=true)]
	public partial class ACE : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jcifs/smb/ACE", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ACE); }
		}

		protected ACE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.smb']/class[@name='DfsReferral']"
	[global::Android.Runtime.Register ("jcifs/smb/DfsReferral", DoNotGenerateAcw=true)]
	public partial class DfsReferral : global::Jcifs.Smb.SmbException {
		/// <summary>
		/// These hide the handle fields of SmbException, so class_ref and ThresholdClass here refer
		/// to the DfsReferral Java class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jcifs/smb/DfsReferral", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DfsReferral); }
		}

		protected DfsReferral (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbShareInfo']"
	[global::Android.Runtime.Register ("jcifs/smb/SmbShareInfo", DoNotGenerateAcw=true)]
	public partial class SmbShareInfo : global::Java.Lang.Object, global::Jcifs.Smb.IFileEntry {
		/// <summary>
		/// This class reference also serves as ThresholdClass, which is the target of the
		/// nonvirtual calls below.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jcifs/smb/SmbShareInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SmbShareInfo); }
		}

		protected SmbShareInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This caches the delegate behind the native getAttributes method. The static field keeps
		/// it alive for as long as Java may call it.
		/// </summary>
		static Delegate cb_getAttributes;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the name in the Register attribute on Attributes,
		/// so renaming it breaks the link. It builds the delegate once and returns the cached one
		/// after that.
		/// </summary>
		static Delegate GetGetAttributesHandler ()
		{
			if (cb_getAttributes == null)
				cb_getAttributes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAttributes);
			return cb_getAttributes;
		}

		/// <summary>
		/// Java calls into this method when getAttributes runs on an object whose managed type
		/// overrides Attributes.
		/// </summary>
		static int n_GetAttributes (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI caller still owns native__this. The call
			// returns the managed wrapper for that Java object.
			global::Jcifs.Smb.SmbShareInfo __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property lets a managed override supply the value Java receives.
			return __this.Attributes;
		}
#pragma warning restore 0169

		/// <summary>
		/// This caches the method ID used for the plain virtual call. The nonvirtual branch looks
		/// up its ID again on every call.
		/// </summary>
		static IntPtr id_getAttributes;
		public virtual unsafe int Attributes {
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbShareInfo']/method[@name='getAttributes' and count(parameter)=0]"
			[Register ("getAttributes", "()I", "GetGetAttributesHandler")]
			get {
				if (id_getAttributes == IntPtr.Zero)
					id_getAttributes = JNIEnv.GetMethodID (class_ref, "getAttributes", "()I");
				try {
					// An exact SmbShareInfo uses a normal virtual JNI call. For a managed
					// subclass, a virtual call would route back through n_GetAttributes into the
					// override, so the Java implementation of this class is called nonvirtually
					// instead.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getAttributes);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAttributes", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// This caches the delegate behind the native getName method, and GetGetNameHandler creates
		/// it on first request.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Java calls into this method when getName is overridden in managed code.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Smb.SmbShareInfo __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a local reference, and that reference is returned to the Java
			// caller as the method's result.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// This caches the virtual-call ID for getName. The subclass branch below looks its ID up
		/// on each read.
		/// </summary>
		static IntPtr id_getName;
		public virtual unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbShareInfo']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				try {
					// The dispatch split is the same as for Attributes. Both branches hand the
					// returned local reference to GetString, which frees it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// This caches the delegate for the native getType method, and it is created once by
		/// GetGetTypeHandler.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// This forwards a Java getType call to the managed Type property, so an override supplies
		/// the value.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Smb.SmbShareInfo __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Type;
		}
#pragma warning restore 0169

		/// <summary>
		/// This holds the method ID of getType, looked up on the first read of Type.
		/// </summary>
		static IntPtr id_getType;
		public virtual unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbShareInfo']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()I");
				try {
					// An exact match calls getType virtually. A subclass calls the SmbShareInfo
					// implementation directly so it does not recurse through n_GetType.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getType);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// This caches the delegate for createTime, and the runtime obtains it through
		/// GetCreateTimeHandler.
		/// </summary>
		static Delegate cb_createTime;
#pragma warning disable 0169
		static Delegate GetCreateTimeHandler ()
		{
			if (cb_createTime == null)
				cb_createTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_CreateTime);
			return cb_createTime;
		}

		/// <summary>
		/// This returns the value of the managed CreateTime, which may be an override, to Java
		/// unchanged.
		/// </summary>
		static long n_CreateTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Smb.SmbShareInfo __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreateTime ();
		}
#pragma warning restore 0169

		static IntPtr id_createTime;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbShareInfo']/method[@name='createTime' and count(parameter)=0]"
		[Register ("createTime", "()J", "GetCreateTimeHandler")]
		public virtual unsafe long CreateTime ()
		{
			// The ID is fetched once and then reused for exact-type calls.
			if (id_createTime == IntPtr.Zero)
				id_createTime = JNIEnv.GetMethodID (class_ref, "createTime", "()J");
			try {
				// A subclass gets a nonvirtual call to this class's Java createTime, which avoids
				// looping back through n_CreateTime.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_createTime);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createTime", "()J"));
			} finally {
			}
		}

		/// <summary>
		/// This caches the delegate for lastModified, following the same pattern as createTime.
		/// </summary>
		static Delegate cb_lastModified;
#pragma warning disable 0169
		static Delegate GetLastModifiedHandler ()
		{
			if (cb_lastModified == null)
				cb_lastModified = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_LastModified);
			return cb_lastModified;
		}

		/// <summary>
		/// This forwards a Java lastModified call to the managed LastModified.
		/// </summary>
		static long n_LastModified (IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Smb.SmbShareInfo __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastModified ();
		}
#pragma warning restore 0169

		static IntPtr id_lastModified;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbShareInfo']/method[@name='lastModified' and count(parameter)=0]"
		[Register ("lastModified", "()J", "GetLastModifiedHandler")]
		public virtual unsafe long LastModified ()
		{
			if (id_lastModified == IntPtr.Zero)
				id_lastModified = JNIEnv.GetMethodID (class_ref, "lastModified", "()J");
			try {
				// The same exact-type test chooses between a virtual call and a nonvirtual call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_lastModified);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "lastModified", "()J"));
			} finally {
			}
		}

		/// <summary>
		/// This caches the delegate for length, and GetLengthHandler builds it on first request.
		/// </summary>
		static Delegate cb_length;
#pragma warning disable 0169
		static Delegate GetLengthHandler ()
		{
			if (cb_length == null)
				cb_length = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Length);
			return cb_length;
		}

		/// <summary>
		/// This forwards a Java length call to the managed Length, which may be overridden.
		/// </summary>
		static long n_Length (IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Smb.SmbShareInfo __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbShareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Length ();
		}
#pragma warning restore 0169

		static IntPtr id_length;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbShareInfo']/method[@name='length' and count(parameter)=0]"
		[Register ("length", "()J", "GetLengthHandler")]
		public virtual unsafe long Length ()
		{
			if (id_length == IntPtr.Zero)
				id_length = JNIEnv.GetMethodID (class_ref, "length", "()J");
			try {
				// A subclass is sent to the Java implementation of this class nonvirtually so that
				// an override calling base.Length does not recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_length);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "length", "()J"));
			} finally {
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFileOutputStream']"
	[global::Android.Runtime.Register ("jcifs/smb/SmbFileOutputStream", DoNotGenerateAcw=true)]
	public partial class SmbFileOutputStream : global::Java.IO.OutputStream {
		/// <summary>
		/// This hides the class handle fields of OutputStream, so calls made by this wrapper
		/// resolve against jcifs/smb/SmbFileOutputStream.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jcifs/smb/SmbFileOutputStream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SmbFileOutputStream); }
		}

		protected SmbFileOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This holds the method ID of the constructor that takes an SmbFile, looked up once on the
		/// exact-type path.
		/// </summary>
		static IntPtr id_ctor_Ljcifs_smb_SmbFile_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFileOutputStream']/constructor[@name='SmbFileOutputStream' and count(parameter)=1 and parameter[1][@type='jcifs.smb.SmbFile']]"
		[Register (".ctor", "(Ljcifs/smb/SmbFile;)V", "")]
		public unsafe SmbFileOutputStream (global::Jcifs.Smb.SmbFile p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle was already attached while the base constructor ran, no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				// The SmbFile wrapper is passed by its existing handle, so no local reference is
				// created and the finally block has nothing to release.
				__args [0] = new JValue (p0);
				// A managed subclass is created from its runtime type and the signature, not from
				// the cached constructor ID.
				if (GetType () != typeof (SmbFileOutputStream)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljcifs/smb/SmbFile;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljcifs/smb/SmbFile;)V", __args);
					return;
				}

				if (id_ctor_Ljcifs_smb_SmbFile_ == IntPtr.Zero)
					id_ctor_Ljcifs_smb_SmbFile_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljcifs/smb/SmbFile;)V");
				// This creates the Java object and lets the wrapper own it before
				// FinishCreateInstance runs the SmbFile constructor on it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljcifs_smb_SmbFile_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljcifs_smb_SmbFile_, __args);
			} finally {
			}
		}

		/// <summary>
		/// This caches the delegate for close, which the runtime obtains through GetCloseHandler.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// This lets a close call made on the Java side reach a managed override of Close.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Smb.SmbFileOutputStream __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFileOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFileOutputStream']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public override unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			try {
				// A subclass calls the Java close of this class nonvirtually, so an override that
				// calls base.Close does not recurse through n_Close.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_close);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// This caches the delegate for write(byte[]), created once by GetWrite_arrayBHandler.
		/// </summary>
		static Delegate cb_write_arrayB;
#pragma warning disable 0169
		static Delegate GetWrite_arrayBHandler ()
		{
			if (cb_write_arrayB == null)
				cb_write_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_arrayB);
			return cb_write_arrayB;
		}

		static void n_Write_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Jcifs.Smb.SmbFileOutputStream __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFileOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the contents of the Java array into a new managed byte[].
			// DoNotTransfer leaves the caller's reference alive.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Write (p0);
			// Copying the managed array back makes any change the override made to the buffer
			// visible to the Java caller. A null array is skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// This holds the method ID of write(byte[]), looked up on the first call.
		/// </summary>
		static IntPtr id_write_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFileOutputStream']/method[@name='write' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("write", "([B)V", "GetWrite_arrayBHandler")]
		public override unsafe void Write (byte[] p0)
		{
			if (id_write_arrayB == IntPtr.Zero)
				id_write_arrayB = JNIEnv.GetMethodID (class_ref, "write", "([B)V");
			// NewArray makes a Java copy of p0 held by a local reference, and the Java write
			// method reads that copy and not the managed array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// An exact type calls write virtually. A subclass calls the Java write of this
				// class directly so that a managed override calling base.Write does not recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_write_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "([B)V"), __args);
			} finally {
				// After the call, the Java array is copied back into p0 and its local reference is
				// released. Both steps are skipped when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
