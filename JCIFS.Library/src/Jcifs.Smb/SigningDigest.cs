/*
 * Wraps the Java class jcifs/smb/SigningDigest for managed code over JNI. The constructors create
 * or adopt the Java peer object. Digest and Update forward to the Java methods, and the n_
 * callbacks route calls made on the Java side back into managed overrides. The nested
 * InterfaceConsts holds values copied as C# constants, plus properties that read Java static
 * fields at the moment they are called. The class handle and every method and field ID are kept in
 * static fields that stay zero until first use and are then reused.
 */
using System;
using Android.Runtime;

namespace Jcifs.Smb {

	/// <summary>
	/// Binds this type to the existing Java class; DoNotGenerateAcw means no Java wrapper class is
	/// produced for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("jcifs/smb/SigningDigest", DoNotGenerateAcw=true)]
	public class SigningDigest : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI class reference; it is zero until class_ref is first read, and FindClass
		/// fills it through the ref parameter so later reads skip the lookup.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID, field ID and static field read in this file resolves against this class
		/// reference, including the properties in InterfaceConsts.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("jcifs/smb/SigningDigest", ref java_class_handle);
			}
		}

		/// <summary>
		/// Digest and Update compare the runtime type with ThresholdType, and use ThresholdClass as
		/// the class for non-virtual calls when the object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SigningDigest); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object; transfer decides
		/// whether this wrapper takes ownership of that reference.
		/// </summary>
		protected SigningDigest (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID for the Java (byte[], boolean) constructor, looked up once and then reused
			/// by later constructions of this exact type.
			/// </summary>
			static IntPtr id_ctor_arrayBZ;
		[Register (".ctor", "([BZ)V", "")]
		public unsafe SigningDigest (byte[] p0, bool p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and this managed peer is being
			// attached to it, so creating a second Java object must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The Java constructor cannot take a managed array, so p0 is copied into a new Java
			// byte array that is released in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				// The argument buffer lives on this call's stack and is only valid until the
				// constructor returns, which is long enough for both creation calls.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// A managed subclass needs its own Java class, so the object is created from the
				// runtime type and the signature string instead of the cached constructor ID.
				if (((object) this).GetType () != typeof (SigningDigest)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "([BZ)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split so the handle is stored on this object before the Java
					// constructor body runs, which lets callbacks made during construction find
					// this managed peer.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "([BZ)V", __args);
					return;
				}

				// Used only for the exact SigningDigest type; the ID stays zero until the first
				// such construction.
				if (id_ctor_arrayBZ == IntPtr.Zero)
					id_ctor_arrayBZ = JNIEnv.GetMethodID (class_ref, "<init>", "([BZ)V");

				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayBZ, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_arrayBZ, __args);
			} finally {
				// Copies any changes the Java constructor made to the array back into p0, then
				// frees the local reference; both steps are skipped when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

			/// <summary>
			/// Method ID for the (SmbTransport, NtlmPasswordAuthentication) constructor, cached on
			/// first use like the byte-array one.
			/// </summary>
			static IntPtr id_ctor_Ljcifs_smb_SmbTransport_Ljcifs_smb_NtlmPasswordAuthentication_;
		[Register (".ctor", "(Ljcifs/smb/SmbTransport;Ljcifs/smb/NtlmPasswordAuthentication;)V", "")]
		public unsafe SigningDigest (global::Jcifs.Smb.SmbTransport p0, global::Jcifs.Smb.NtlmPasswordAuthentication p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				// Each JValue carries the Java handle of the wrapped argument, so the Java
				// constructor receives the same Java objects the caller holds.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (((object) this).GetType () != typeof (SigningDigest)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Ljcifs/smb/SmbTransport;Ljcifs/smb/NtlmPasswordAuthentication;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Ljcifs/smb/SmbTransport;Ljcifs/smb/NtlmPasswordAuthentication;)V", __args);
					return;
				}

				if (id_ctor_Ljcifs_smb_SmbTransport_Ljcifs_smb_NtlmPasswordAuthentication_ == IntPtr.Zero)
					id_ctor_Ljcifs_smb_SmbTransport_Ljcifs_smb_NtlmPasswordAuthentication_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljcifs/smb/SmbTransport;Ljcifs/smb/NtlmPasswordAuthentication;)V");

				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljcifs_smb_SmbTransport_Ljcifs_smb_NtlmPasswordAuthentication_, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Ljcifs_smb_SmbTransport_Ljcifs_smb_NtlmPasswordAuthentication_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate Java calls for digest; it is built once and shared by every instance.
		/// </summary>
		static Delegate cb_digest;
#pragma warning disable 0169
		/// <summary>
		/// This method is named in the Register attribute on Digest, which is how the runtime finds
		/// the callback when a managed subclass overrides Digest.
		/// </summary>
		static Delegate GetDigestHandler ()
		{
			if (cb_digest == null)
				cb_digest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Digest);
			return cb_digest;
		}

		/// <summary>
		/// Entry point when Java calls digest on an object backed by a managed subclass: it finds
		/// the managed peer, runs the virtual Digest, and returns the bytes as a new Java array.
		/// </summary>
		static IntPtr n_Digest (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the caller's reference to this object still belongs to the JNI
			// call frame.
			var __this = global::Java.Lang.Object.GetObject<Jcifs.Smb.SigningDigest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.Digest ());
		}

#pragma warning restore 0169

		/// <summary>
		/// Method ID for digest(), cached after the first call on any instance.
		/// </summary>
		static IntPtr id_digest;
		/// <summary>
		/// Returns the bytes produced by the Java digest method, copied into a new managed array.
		/// </summary>
		[Register ("digest", "()[B", "GetDigestHandler")]
		public virtual unsafe byte[] Digest ()
		{
			if (id_digest == IntPtr.Zero)
				id_digest = JNIEnv.GetMethodID (class_ref, "digest", "()[B");
			try {

				// For the exact type a normal virtual call is made; for a subclass a non-virtual
				// call runs the Java implementation directly, so a managed override that calls
				// base.Digest does not dispatch back into itself. The non-virtual branch looks up
				// the method ID again on every call.
				if (((object) this).GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_digest), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "digest", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for update, created lazily and shared across instances.
		/// </summary>
		static Delegate cb_update_arrayBII;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Update so Java can reach a managed override.
		/// </summary>
		static Delegate GetUpdate_arrayBIIHandler ()
		{
			if (cb_update_arrayBII == null)
				cb_update_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Update_arrayBII);
			return cb_update_arrayBII;
		}

		/// <summary>
		/// Entry point when Java calls update on a managed subclass; p1 and p2 are passed through
		/// unchanged.
		/// </summary>
		static void n_Update_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Jcifs.Smb.SigningDigest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Makes a managed copy of the Java array; the reference stays owned by the caller.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Update (p0, p1, p2);
			// Writes any changes the managed Update made back into the Java array so the Java
			// caller sees them; skipped when the array is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

#pragma warning restore 0169

		/// <summary>
		/// Method ID for update(byte[], int, int), cached after the first call.
		/// </summary>
		static IntPtr id_update_arrayBII;
		/// <summary>
		/// Passes p0 and the two ints to the Java update method, which works on a temporary Java
		/// copy of p0.
		/// </summary>
		[Register ("update", "([BII)V", "GetUpdate_arrayBIIHandler")]
		public virtual unsafe void Update (byte[] p0, int p1, int p2)
		{
			if (id_update_arrayBII == IntPtr.Zero)
				id_update_arrayBII = JNIEnv.GetMethodID (class_ref, "update", "([BII)V");
			// The array is copied into a fresh Java array for each call, so its cost grows with
			// p0.Length and not with the two int arguments.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Same dispatch rule as Digest: virtual for the exact type, non-virtual against
				// ThresholdClass for subclasses.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_update_arrayBII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "([BII)V"), __args);
			} finally {
				// Copies any bytes the Java side changed back into p0 before freeing the local
				// reference, so the caller's array matches the Java one after the call.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Holds two kinds of members: const fields, whose values are built into callers at compile
		/// time, and properties, which read a Java static field through SigningDigest.class_ref
		/// each time they are called and so reflect its current value.
		/// </summary>
		public static class InterfaceConsts {

			/// <summary>
			/// The ATTR values are single bits that can be combined; for example AttrReadonly |
			/// AttrHidden gives 1 | 2 = 3, and AttrDirectory adds 16.
			/// </summary>
			[Register ("ATTR_ARCHIVE")]
			public const int AttrArchive = (int) 32;

			[Register ("ATTR_COMPRESSED")]
			public const int AttrCompressed = (int) 2048;

			[Register ("ATTR_DIRECTORY")]
			public const int AttrDirectory = (int) 16;

			[Register ("ATTR_HIDDEN")]
			public const int AttrHidden = (int) 2;

			[Register ("ATTR_NORMAL")]
			public const int AttrNormal = (int) 128;

			[Register ("ATTR_READONLY")]
			public const int AttrReadonly = (int) 1;

			[Register ("ATTR_SYSTEM")]
			public const int AttrSystem = (int) 4;

			[Register ("ATTR_TEMPORARY")]
			public const int AttrTemporary = (int) 256;

			[Register ("ATTR_VOLUME")]
			public const int AttrVolume = (int) 8;

			/// <summary>
			/// Field ID for CAPABILITIES, zero until Capabilities is first read.
			/// </summary>
			static IntPtr CAPABILITIES_jfieldId;

			/// <summary>
			/// Only the field ID is cached; the int itself is fetched from Java on every read.
			/// </summary>
			[Register ("CAPABILITIES")]
			public static int Capabilities {
				get {
					if (CAPABILITIES_jfieldId == IntPtr.Zero)
						CAPABILITIES_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "CAPABILITIES", "I");
					return JNIEnv.GetStaticIntField (SigningDigest.class_ref, CAPABILITIES_jfieldId);
				}
			}

			[Register ("CAP_DFS")]
			public const int CapDfs = (int) 4096;

			/// <summary>
			/// -2147483648 is the int with only bit 31 set, so this flag can be combined with the
			/// lower CAP bits without overlapping them.
			/// </summary>
			[Register ("CAP_EXTENDED_SECURITY")]
			public const int CapExtendedSecurity = (int) -2147483648;

			[Register ("CAP_LARGE_FILES")]
			public const int CapLargeFiles = (int) 8;

			[Register ("CAP_LEVEL_II_OPLOCKS")]
			public const int CapLevelIiOplocks = (int) 128;

			[Register ("CAP_LOCK_AND_READ")]
			public const int CapLockAndRead = (int) 256;

			[Register ("CAP_MPX_MODE")]
			public const int CapMpxMode = (int) 2;

			/// <summary>
			/// Zero carries no bits, so OR-ing CapNone into a mask leaves the mask unchanged.
			/// </summary>
			[Register ("CAP_NONE")]
			public const int CapNone = (int) 0;

			[Register ("CAP_NT_FIND")]
			public const int CapNtFind = (int) 512;

			[Register ("CAP_NT_SMBS")]
			public const int CapNtSmbs = (int) 16;

			[Register ("CAP_RAW_MODE")]
			public const int CapRawMode = (int) 1;

			[Register ("CAP_RPC_REMOTE_APIS")]
			public const int CapRpcRemoteApis = (int) 32;

			[Register ("CAP_STATUS32")]
			public const int CapStatus32 = (int) 64;

			[Register ("CAP_UNICODE")]
			public const int CapUnicode = (int) 4;

			[Register ("CMD_OFFSET")]
			public const int CmdOffset = (int) 4;

			/// <summary>
			/// These two field IDs serve the ConnTimeout and Connections properties further down.
			/// </summary>
			static IntPtr CONN_TIMEOUT_jfieldId;

			static IntPtr CONNECTIONS_jfieldId;

			/// <summary>
			/// Reads the Java static field on each call and caches only its field ID, which is
			/// declared just after the property.
			/// </summary>
			[Register ("DEFAULT_CAPABILITIES")]
			public static int DefaultCapabilities {
				get {
					if (DEFAULT_CAPABILITIES_jfieldId == IntPtr.Zero)
						DEFAULT_CAPABILITIES_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "DEFAULT_CAPABILITIES", "I");
					return JNIEnv.GetStaticIntField (SigningDigest.class_ref, DEFAULT_CAPABILITIES_jfieldId);
				}
			}
			static IntPtr DEFAULT_CAPABILITIES_jfieldId;

			/// <summary>
			/// The integer part is a compile-time copy, unlike ConnTimeout, which reads the Java
			/// field.
			/// </summary>
			[Register ("DEFAULT_CONN_TIMEOUT")]
			public const int DefaultConnTimeout = (int) 35000;

			static IntPtr DEFAULT_FLAGS2_jfieldId;

			[Register ("DEFAULT_FLAGS2")]
			public static int DefaultFlags2 {
				get {
					if (DEFAULT_FLAGS2_jfieldId == IntPtr.Zero)
						DEFAULT_FLAGS2_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "DEFAULT_FLAGS2", "I");
					return JNIEnv.GetStaticIntField (SigningDigest.class_ref, DEFAULT_FLAGS2_jfieldId);
				}
			}

			[Register ("DEFAULT_MAX_MPX_COUNT")]
			public const int DefaultMaxMpxCount = (int) 10;

			[Register ("DEFAULT_PORT")]
			public const int DefaultPort = (int) 445;

			[Register ("DEFAULT_RCV_BUF_SIZE")]
			public const int DefaultRcvBufSize = (int) 60416;

			[Register ("DEFAULT_RESPONSE_TIMEOUT")]
			public const int DefaultResponseTimeout = (int) 30000;

			[Register ("DEFAULT_SND_BUF_SIZE")]
			public const int DefaultSndBufSize = (int) 16644;

			[Register ("DEFAULT_SO_TIMEOUT")]
			public const int DefaultSoTimeout = (int) 35000;

			[Register ("DEFAULT_SSN_LIMIT")]
			public const int DefaultSsnLimit = (int) 250;

			/// <summary>
			/// These access values occupy separate bits, for example Delete is bit 16 (65536) and
			/// ReadControl is bit 17 (131072), so they can be OR-ed into one mask.
			/// </summary>
			[Register ("DELETE")]
			public const int Delete = (int) 65536;

			[Register ("ERROR_CODE_OFFSET")]
			public const int ErrorCodeOffset = (int) 5;

			[Register ("FILE_APPEND_DATA")]
			public const int FileAppendData = (int) 4;

			[Register ("FILE_DELETE")]
			public const int FileDelete = (int) 64;

			[Register ("FILE_EXECUTE")]
			public const int FileExecute = (int) 32;

			[Register ("FILE_READ_ATTRIBUTES")]
			public const int FileReadAttributes = (int) 128;

			[Register ("FILE_READ_DATA")]
			public const int FileReadData = (int) 1;

			[Register ("FILE_READ_EA")]
			public const int FileReadEa = (int) 8;

			[Register ("FILE_WRITE_ATTRIBUTES")]
			public const int FileWriteAttributes = (int) 256;

			[Register ("FILE_WRITE_DATA")]
			public const int FileWriteData = (int) 2;

			[Register ("FILE_WRITE_EA")]
			public const int FileWriteEa = (int) 16;

			static IntPtr FLAGS2_jfieldId;

			[Register ("FLAGS2")]
			public static int Flags2 {
				get {
					if (FLAGS2_jfieldId == IntPtr.Zero)
						FLAGS2_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "FLAGS2", "I");
					return JNIEnv.GetStaticIntField (SigningDigest.class_ref, FLAGS2_jfieldId);
				}
			}

			[Register ("FLAGS2_EXTENDED_ATTRIBUTES")]
			public const int Flags2ExtendedAttributes = (int) 2;

			[Register ("FLAGS2_EXTENDED_SECURITY_NEGOTIATION")]
			public const int Flags2ExtendedSecurityNegotiation = (int) 2048;

			[Register ("FLAGS2_LONG_FILENAMES")]
			public const int Flags2LongFilenames = (int) 1;

			[Register ("FLAGS2_NONE")]
			public const int Flags2None = (int) 0;

			[Register ("FLAGS2_PERMIT_READ_IF_EXECUTE_PERM")]
			public const int Flags2PermitReadIfExecutePerm = (int) 8192;

			[Register ("FLAGS2_RESOLVE_PATHS_IN_DFS")]
			public const int Flags2ResolvePathsInDfs = (int) 4096;

			[Register ("FLAGS2_SECURITY_SIGNATURES")]
			public const int Flags2SecuritySignatures = (int) 4;

			[Register ("FLAGS2_STATUS32")]
			public const int Flags2Status32 = (int) 16384;

			[Register ("FLAGS2_UNICODE")]
			public const int Flags2Unicode = (int) 32768;

			[Register ("FLAGS_COPY_SOURCE_MODE_ASCII")]
			public const int FlagsCopySourceModeAscii = (int) 8;

			[Register ("FLAGS_COPY_TARGET_MODE_ASCII")]
			public const int FlagsCopyTargetModeAscii = (int) 4;

			[Register ("FLAGS_LOCK_AND_READ_WRITE_AND_UNLOCK")]
			public const int FlagsLockAndReadWriteAndUnlock = (int) 1;

			[Register ("FLAGS_NONE")]
			public const int FlagsNone = (int) 0;

			[Register ("FLAGS_NOTIFY_OF_MODIFY_ACTION")]
			public const int FlagsNotifyOfModifyAction = (int) 64;

			[Register ("FLAGS_OFFSET")]
			public const int FlagsOffset = (int) 9;

			[Register ("FLAGS_OPLOCK_REQUESTED_OR_GRANTED")]
			public const int FlagsOplockRequestedOrGranted = (int) 32;

			[Register ("FLAGS_PATH_NAMES_CANONICALIZED")]
			public const int FlagsPathNamesCanonicalized = (int) 16;

			[Register ("FLAGS_PATH_NAMES_CASELESS")]
			public const int FlagsPathNamesCaseless = (int) 8;

			[Register ("FLAGS_RECEIVE_BUFFER_POSTED")]
			public const int FlagsReceiveBufferPosted = (int) 2;

			[Register ("FLAGS_RESPONSE")]
			public const int FlagsResponse = (int) 128;

			[Register ("FLAGS_TARGET_MUST_BE_DIRECTORY")]
			public const int FlagsTargetMustBeDirectory = (int) 2;

			[Register ("FLAGS_TARGET_MUST_BE_FILE")]
			public const int FlagsTargetMustBeFile = (int) 1;

			[Register ("FLAGS_TREE_COPY")]
			public const int FlagsTreeCopy = (int) 32;

			[Register ("FLAGS_VERIFY_ALL_WRITES")]
			public const int FlagsVerifyAllWrites = (int) 16;

			static IntPtr FORCE_UNICODE_jfieldId;

			[Register ("FORCE_UNICODE")]
			public static bool ForceUnicode {
				get {
					if (FORCE_UNICODE_jfieldId == IntPtr.Zero)
						FORCE_UNICODE_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "FORCE_UNICODE", "Z");
					return JNIEnv.GetStaticBooleanField (SigningDigest.class_ref, FORCE_UNICODE_jfieldId);
				}
			}

			[Register ("GENERIC_ALL")]
			public const int GenericAll = (int) 268435456;

			[Register ("GENERIC_EXECUTE")]
			public const int GenericExecute = (int) 536870912;

			/// <summary>
			/// GenericRead uses bit 31, the same pattern as CapExtendedSecurity, which is why it
			/// appears as a negative int.
			/// </summary>
			[Register ("GENERIC_READ")]
			public const int GenericRead = (int) -2147483648;

			[Register ("GENERIC_WRITE")]
			public const int GenericWrite = (int) 1073741824;

			[Register ("HEADER_LENGTH")]
			public const int HeaderLength = (int) 32;

			static IntPtr LADDR_jfieldId;

			static IntPtr LM_COMPATIBILITY_jfieldId;

			static IntPtr LPORT_jfieldId;

			static IntPtr MAX_MPX_COUNT_jfieldId;

			/// <summary>
			/// Declared long because 11644473600000 is far above the int maximum of 2147483647.
			/// </summary>
			[Register ("MILLISECONDS_BETWEEN_1970_AND_1601")]
			public const long MillisecondsBetween1970And1601 = (long) 11644473600000;

			static IntPtr NATIVE_LANMAN_jfieldId;

			static IntPtr NATIVE_OS_jfieldId;

			static IntPtr NETBIOS_HOSTNAME_jfieldId;

			static IntPtr NULL_TRANSPORT_jfieldId;

			[Register ("OPEN_FUNCTION_FAIL_IF_EXISTS")]
			public const int OpenFunctionFailIfExists = (int) 0;

			[Register ("OPEN_FUNCTION_OVERWRITE_IF_EXISTS")]
			public const int OpenFunctionOverwriteIfExists = (int) 32;

			/// <summary>
			/// GetString takes ownership of the local reference and turns the Java string into a
			/// managed string.
			/// </summary>
			[Register ("OEM_ENCODING")]
			public static string OemEncoding {
				get {
					if (OEM_ENCODING_jfieldId == IntPtr.Zero)
						OEM_ENCODING_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "OEM_ENCODING", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (SigningDigest.class_ref, OEM_ENCODING_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Declared after its property; the order has no effect because the field is static.
			/// </summary>
			static IntPtr OEM_ENCODING_jfieldId;

			static IntPtr PID_jfieldId;

			[Register ("PID")]
			public static int Pid {
				get {
					if (PID_jfieldId == IntPtr.Zero)
						PID_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "PID", "I");
					return JNIEnv.GetStaticIntField (SigningDigest.class_ref, PID_jfieldId);
				}
			}
			static IntPtr RCV_BUF_SIZE_jfieldId;

			[Register ("READ_CONTROL")]
			public const int ReadControl = (int) 131072;

			static IntPtr RESPONSE_TIMEOUT_jfieldId;

			[Register ("SECURITY_SHARE")]
			public const int SecurityShare = (int) 0;

			[Register ("SECURITY_USER")]
			public const int SecurityUser = (int) 1;

			[Register ("SIGNATURE_OFFSET")]
			public const int SignatureOffset = (int) 14;

			static IntPtr SIGNPREF_jfieldId;

			[Register ("SND_BUF_SIZE")]
			public static int SndBufSize {
				get {
					if (SND_BUF_SIZE_jfieldId == IntPtr.Zero)
						SND_BUF_SIZE_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "SND_BUF_SIZE", "I");
					return JNIEnv.GetStaticIntField (SigningDigest.class_ref, SND_BUF_SIZE_jfieldId);
				}
			}
			static IntPtr SND_BUF_SIZE_jfieldId;

			[Register ("SO_TIMEOUT")]
			public static int SoTimeout {
				get {
					if (SO_TIMEOUT_jfieldId == IntPtr.Zero)
						SO_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "SO_TIMEOUT", "I");
					return JNIEnv.GetStaticIntField (SigningDigest.class_ref, SO_TIMEOUT_jfieldId);
				}
			}
			static IntPtr SO_TIMEOUT_jfieldId;

			[Register ("SSN_LIMIT")]
			public static int SsnLimit {
				get {
					if (SSN_LIMIT_jfieldId == IntPtr.Zero)
						SSN_LIMIT_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "SSN_LIMIT", "I");
					return JNIEnv.GetStaticIntField (SigningDigest.class_ref, SSN_LIMIT_jfieldId);
				}
			}
			static IntPtr SSN_LIMIT_jfieldId;

			[Register ("SYNCHRONIZE")]
			public const int Synchronize = (int) 1048576;

			static IntPtr TCP_NODELAY_jfieldId;

			[Register ("TID_OFFSET")]
			public const int TidOffset = (int) 24;

			/// <summary>
			/// Wraps the Java TimeZone stored in the static field, taking over the local reference
			/// returned by the read.
			/// </summary>
			[Register ("TZ")]
			public static global::Java.Util.TimeZone Tz {
				get {
					if (TZ_jfieldId == IntPtr.Zero)
						TZ_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "TZ", "Ljava/util/TimeZone;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (SigningDigest.class_ref, TZ_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Java.Util.TimeZone> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr TZ_jfieldId;

			/// <summary>
			/// A C# constant, so the encoding name is fixed in any assembly that uses it and is
			/// never read from Java.
			/// </summary>
			[Register ("UNI_ENCODING")]
			public const string UniEncoding = "UTF-16LE";

			/// <summary>
			/// These five field IDs back the USE_ boolean properties below, each looked up on its
			/// first read.
			/// </summary>
			static IntPtr USE_BATCHING_jfieldId;

			static IntPtr USE_EXTSEC_jfieldId;

			static IntPtr USE_NTSMBS_jfieldId;

			static IntPtr USE_NTSTATUS_jfieldId;

			static IntPtr USE_UNICODE_jfieldId;

			[Register ("USE_BATCHING")]
			public static bool UseBatching {
				get {
					if (USE_BATCHING_jfieldId == IntPtr.Zero)
						USE_BATCHING_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "USE_BATCHING", "Z");
					return JNIEnv.GetStaticBooleanField (SigningDigest.class_ref, USE_BATCHING_jfieldId);
				}
			}

			[Register ("USE_EXTSEC")]
			public static bool UseExtsec {
				get {
					if (USE_EXTSEC_jfieldId == IntPtr.Zero)
						USE_EXTSEC_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "USE_EXTSEC", "Z");
					return JNIEnv.GetStaticBooleanField (SigningDigest.class_ref, USE_EXTSEC_jfieldId);
				}
			}

			[Register ("USE_NTSMBS")]
			public static bool UseNtsmbs {
				get {
					if (USE_NTSMBS_jfieldId == IntPtr.Zero)
						USE_NTSMBS_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "USE_NTSMBS", "Z");
					return JNIEnv.GetStaticBooleanField (SigningDigest.class_ref, USE_NTSMBS_jfieldId);
				}
			}

			[Register ("USE_NTSTATUS")]
			public static bool UseNtstatus {
				get {
					if (USE_NTSTATUS_jfieldId == IntPtr.Zero)
						USE_NTSTATUS_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "USE_NTSTATUS", "Z");
					return JNIEnv.GetStaticBooleanField (SigningDigest.class_ref, USE_NTSTATUS_jfieldId);
				}
			}

			[Register ("USE_UNICODE")]
			public static bool UseUnicode {
				get {
					if (USE_UNICODE_jfieldId == IntPtr.Zero)
						USE_UNICODE_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "USE_UNICODE", "Z");
					return JNIEnv.GetStaticBooleanField (SigningDigest.class_ref, USE_UNICODE_jfieldId);
				}
			}

			/// <summary>
			/// The wrapper refers to the Java list object itself, so operations through it act on
			/// the list held in the Java static field, not on a copy.
			/// </summary>
			[Register ("CONNECTIONS")]
			public static global::Java.Util.LinkedList Connections {
				get {
					if (CONNECTIONS_jfieldId == IntPtr.Zero)
						CONNECTIONS_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "CONNECTIONS", "Ljava/util/LinkedList;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (SigningDigest.class_ref, CONNECTIONS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Java.Util.LinkedList> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("CONN_TIMEOUT")]
			public static int ConnTimeout {
				get {
					if (CONN_TIMEOUT_jfieldId == IntPtr.Zero)
						CONN_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "CONN_TIMEOUT", "I");
					return JNIEnv.GetStaticIntField (SigningDigest.class_ref, CONN_TIMEOUT_jfieldId);
				}
			}

			/// <summary>
			/// Each read returns a wrapper for whatever InetAddress the Java field holds at that
			/// moment.
			/// </summary>
			[Register ("LADDR")]
			public static global::Java.Net.InetAddress Laddr {
				get {
					if (LADDR_jfieldId == IntPtr.Zero)
						LADDR_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "LADDR", "Ljava/net/InetAddress;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (SigningDigest.class_ref, LADDR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("LM_COMPATIBILITY")]
			public static int LmCompatibility {
				get {
					if (LM_COMPATIBILITY_jfieldId == IntPtr.Zero)
						LM_COMPATIBILITY_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "LM_COMPATIBILITY", "I");
					return JNIEnv.GetStaticIntField (SigningDigest.class_ref, LM_COMPATIBILITY_jfieldId);
				}
			}

			[Register ("LPORT")]
			public static int Lport {
				get {
					if (LPORT_jfieldId == IntPtr.Zero)
						LPORT_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "LPORT", "I");
					return JNIEnv.GetStaticIntField (SigningDigest.class_ref, LPORT_jfieldId);
				}
			}

			[Register ("MAX_MPX_COUNT")]
			public static int MaxMpxCount {
				get {
					if (MAX_MPX_COUNT_jfieldId == IntPtr.Zero)
						MAX_MPX_COUNT_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "MAX_MPX_COUNT", "I");
					return JNIEnv.GetStaticIntField (SigningDigest.class_ref, MAX_MPX_COUNT_jfieldId);
				}
			}

			[Register ("NATIVE_LANMAN")]
			public static string NativeLanman {
				get {
					if (NATIVE_LANMAN_jfieldId == IntPtr.Zero)
						NATIVE_LANMAN_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "NATIVE_LANMAN", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (SigningDigest.class_ref, NATIVE_LANMAN_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("NATIVE_OS")]
			public static string NativeOs {
				get {
					if (NATIVE_OS_jfieldId == IntPtr.Zero)
						NATIVE_OS_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "NATIVE_OS", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (SigningDigest.class_ref, NATIVE_OS_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("NETBIOS_HOSTNAME")]
			public static string NetbiosHostname {
				get {
					if (NETBIOS_HOSTNAME_jfieldId == IntPtr.Zero)
						NETBIOS_HOSTNAME_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "NETBIOS_HOSTNAME", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (SigningDigest.class_ref, NETBIOS_HOSTNAME_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Returns a wrapper for the SmbTransport held in the Java static field, using the same
			/// class reference as the rest of this type.
			/// </summary>
			[Register ("NULL_TRANSPORT")]
			public static global::Jcifs.Smb.SmbTransport NullTransport {
				get {
					if (NULL_TRANSPORT_jfieldId == IntPtr.Zero)
						NULL_TRANSPORT_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "NULL_TRANSPORT", "Ljcifs/smb/SmbTransport;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (SigningDigest.class_ref, NULL_TRANSPORT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbTransport> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("RCV_BUF_SIZE")]
			public static int RcvBufSize {
				get {
					if (RCV_BUF_SIZE_jfieldId == IntPtr.Zero)
						RCV_BUF_SIZE_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "RCV_BUF_SIZE", "I");
					return JNIEnv.GetStaticIntField (SigningDigest.class_ref, RCV_BUF_SIZE_jfieldId);
				}
			}

			[Register ("RESPONSE_TIMEOUT")]
			public static int ResponseTimeout {
				get {
					if (RESPONSE_TIMEOUT_jfieldId == IntPtr.Zero)
						RESPONSE_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "RESPONSE_TIMEOUT", "I");
					return JNIEnv.GetStaticIntField (SigningDigest.class_ref, RESPONSE_TIMEOUT_jfieldId);
				}
			}

			/// <summary>
			/// Boolean fields use the "Z" JNI signature and GetStaticBooleanField, while int fields
			/// use "I" and GetStaticIntField.
			/// </summary>
			[Register ("SIGNPREF")]
			public static bool Signpref {
				get {
					if (SIGNPREF_jfieldId == IntPtr.Zero)
						SIGNPREF_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "SIGNPREF", "Z");
					return JNIEnv.GetStaticBooleanField (SigningDigest.class_ref, SIGNPREF_jfieldId);
				}
			}

			[Register ("TCP_NODELAY")]
			public static bool TcpNodelay {
				get {
					if (TCP_NODELAY_jfieldId == IntPtr.Zero)
						TCP_NODELAY_jfieldId = JNIEnv.GetStaticFieldID (SigningDigest.class_ref, "TCP_NODELAY", "Z");
					return JNIEnv.GetStaticBooleanField (SigningDigest.class_ref, TCP_NODELAY_jfieldId);
				}
			}

			[Register ("VC_NUMBER")]
			public const int VcNumber = (int) 1;

			/// <summary>
			/// WriteDac is bit 18 and WriteOwner bit 19, just above ReadControl, so all three can
			/// share one access mask.
			/// </summary>
			[Register ("WRITE_DAC")]
			public const int WriteDac = (int) 262144;

			[Register ("WRITE_OWNER")]
			public const int WriteOwner = (int) 524288;
		}
	}
}
