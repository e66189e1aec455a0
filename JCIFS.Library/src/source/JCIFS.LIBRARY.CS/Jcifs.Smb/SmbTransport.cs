/*
 * Exposes the Java class jcifs.smb.SmbTransport to C# through JNI as a wrapper around a Java
 * object handle, with a nested class holding its constants and static fields. Const members hold
 * fixed values in C#, while every other static field is read from the Java class on each access,
 * and only its JNI field ID is cached. Each instance method looks up and caches its Java method
 * ID. It then calls through JNI either virtually or, when the object is a managed subclass,
 * non-virtually on SmbTransport's own Java code. Each method is paired with a static n_ callback
 * and a handler getter, which let Java calls such as doSend or doRecv reach managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;
using IDisposable = System.IDisposable;

namespace Jcifs.Smb
{
	/// <summary>
	/// Smb network transport for netbios implementation.
	/// </summary>
	[Android.Runtime.Register("jcifs/smb/SmbTransport", DoNotGenerateAcw = true)]
	public class SmbTransport : Jcifs.Util.Transport.Transport
	{
		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// ownership of that JNI reference or only borrows it, and the base class receives both
		/// values unchanged.
		/// </summary>
		protected SmbTransport(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base
			(javaReference, transfer)
		{
		}

		/// <summary>
		/// The Java class used for non-virtual calls when the runtime type is a managed subclass;
		/// it comes from the cached class_ref lookup.
		/// </summary>
		protected override System.IntPtr ThresholdClass
		{
			get
			{
				return class_ref;
			}
		}

		/// <summary>
		/// Each method compares this with GetType(). If they are equal, the object is a plain
		/// SmbTransport wrapper and virtual Java dispatch is correct; any other type is a managed
		/// subclass, and its overrides must not be entered again.
		/// </summary>
		protected override System.Type ThresholdType
		{
			get
			{
				return typeof(Jcifs.Smb.SmbTransport);
			}
		}

		/// <summary>
		/// Mirrors the Java class's constants and static fields under the Java names given in each
		/// Register attribute; const members are fixed in C#, whereas each property reads its Java
		/// static field every time it is accessed.
		/// </summary>
		public static class InterfaceConsts
		{
			/// <summary>
			/// Attribute values are distinct powers of two, so they combine with OR and are tested
			/// with AND; for example, AttrReadonly | AttrHidden = 1 | 2 = 3, and 3 &amp;
			/// AttrDirectory (16) is 0.
			/// </summary>
			[Android.Runtime.Register("ATTR_ARCHIVE")]
			public const int AttrArchive = 32;

			[Android.Runtime.Register("ATTR_COMPRESSED")]
			public const int AttrCompressed = 2048;

			[Android.Runtime.Register("ATTR_DIRECTORY")]
			public const int AttrDirectory = 16;

			[Android.Runtime.Register("ATTR_HIDDEN")]
			public const int AttrHidden = 2;

			[Android.Runtime.Register("ATTR_NORMAL")]
			public const int AttrNormal = 128;

			[Android.Runtime.Register("ATTR_READONLY")]
			public const int AttrReadonly = 1;

			[Android.Runtime.Register("ATTR_SYSTEM")]
			public const int AttrSystem = 4;

			[Android.Runtime.Register("ATTR_TEMPORARY")]
			public const int AttrTemporary = 256;

			[Android.Runtime.Register("ATTR_VOLUME")]
			public const int AttrVolume = 8;

			/// <summary>
			/// Cached JNI field ID: zero means it has not been looked up yet, so the first read of
			/// Capabilities resolves it and later reads reuse it.
			/// </summary>
			static IntPtr CAPABILITIES_jfieldId;

			[Android.Runtime.Register("CAPABILITIES")]
			public static int Capabilities
			{
				get
				{
					// Only the ID is cached, not the value, so a change to the Java static field
					// shows on the next read; "I" is the JNI signature for a Java int.
					if (CAPABILITIES_jfieldId == IntPtr.Zero)
						CAPABILITIES_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "CAPABILITIES", "I");
					return JNIEnv.GetStaticIntField(Jcifs.Smb.SmbTransport.class_ref, CAPABILITIES_jfieldId);
				}
			}

			/// <summary>
			/// Capability values are also single-bit masks, suited to testing against a
			/// capabilities word such as the value from the Capabilities property.
			/// </summary>
			[Android.Runtime.Register("CAP_DFS")]
			public const int CapDfs = 4096;

			/// <summary>
			/// -2147483648 is the int with only bit 31 set (0x80000000); it is written as a
			/// negative number because Java int and C# int are signed, and AND-ing with it still
			/// isolates that one bit.
			/// </summary>
			[Android.Runtime.Register("CAP_EXTENDED_SECURITY")]
			public const int CapExtendedSecurity = -2147483648;

			[Android.Runtime.Register("CAP_LARGE_FILES")]
			public const int CapLargeFiles = 8;

			[Android.Runtime.Register("CAP_LEVEL_II_OPLOCKS")]
			public const int CapLevelIiOplocks = 128;

			[Android.Runtime.Register("CAP_LOCK_AND_READ")]
			public const int CapLockAndRead = 256;

			[Android.Runtime.Register("CAP_MPX_MODE")]
			public const int CapMpxMode = 2;

			[Android.Runtime.Register("CAP_NONE")]
			public const int CapNone = 0;

			[Android.Runtime.Register("CAP_NT_FIND")]
			public const int CapNtFind = 512;

			[Android.Runtime.Register("CAP_NT_SMBS")]
			public const int CapNtSmbs = 16;

			[Android.Runtime.Register("CAP_RAW_MODE")]
			public const int CapRawMode = 1;

			[Android.Runtime.Register("CAP_RPC_REMOTE_APIS")]
			public const int CapRpcRemoteApis = 32;

			[Android.Runtime.Register("CAP_STATUS32")]
			public const int CapStatus32 = 64;

			[Android.Runtime.Register("CAP_UNICODE")]
			public const int CapUnicode = 4;

			/// <summary>
			/// The offsets here (CmdOffset 4, ErrorCodeOffset 5, FlagsOffset 9, SignatureOffset 14,
			/// TidOffset 24) are byte positions that all fall inside the HeaderLength of 32 bytes.
			/// </summary>
			[Android.Runtime.Register("CMD_OFFSET")]
			public const int CmdOffset = 4;

			static IntPtr CONNECTIONS_jfieldId;

			/// <summary>
			/// The signature "Ljava/util/LinkedList;" must match the Java field's declared type
			/// exactly, or JNI fails to find the field on the first read.
			/// </summary>
			[Android.Runtime.Register("CONNECTIONS")]
			public static Java.Util.LinkedList Connections
			{
				get
				{
					if (CONNECTIONS_jfieldId == IntPtr.Zero)
						CONNECTIONS_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "CONNECTIONS", "Ljava/util/LinkedList;");
					IntPtr __ret = JNIEnv.GetStaticObjectField(Jcifs.Smb.SmbTransport.class_ref, CONNECTIONS_jfieldId);
					// TransferLocalRef gives the wrapper the local reference returned by
					// GetStaticObjectField, so the caller has no separate reference to release.
					return global::Java.Lang.Object.GetObject<Java.Util.LinkedList>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CONN_TIMEOUT_jfieldId;

			[Android.Runtime.Register("CONN_TIMEOUT")]
			public static int ConnTimeout
			{
				get
				{
					if (CONN_TIMEOUT_jfieldId == IntPtr.Zero)
						CONN_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "CONN_TIMEOUT", "I");
					return JNIEnv.GetStaticIntField(Jcifs.Smb.SmbTransport.class_ref, CONN_TIMEOUT_jfieldId);
				}
			}

			static IntPtr DEFAULT_CAPABILITIES_jfieldId;

			[Android.Runtime.Register("DEFAULT_CAPABILITIES")]
			public static int DefaultCapabilities
			{
				get
				{
					if (DEFAULT_CAPABILITIES_jfieldId == IntPtr.Zero)
						DEFAULT_CAPABILITIES_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "DEFAULT_CAPABILITIES", "I");
					return JNIEnv.GetStaticIntField(Jcifs.Smb.SmbTransport.class_ref, DEFAULT_CAPABILITIES_jfieldId);
				}
			}

			/// <summary>
			/// Unlike the ConnTimeout property, which reads its Java field on each access, this
			/// value is fixed at build time in any C# code that uses it; the same holds for every
			/// const in this class.
			/// </summary>
			[Android.Runtime.Register("DEFAULT_CONN_TIMEOUT")]
			public const int DefaultConnTimeout = 35000;

			static IntPtr DEFAULT_FLAGS2_jfieldId;

			[Android.Runtime.Register("DEFAULT_FLAGS2")]
			public static int DefaultFlags2
			{
				get
				{
					if (DEFAULT_FLAGS2_jfieldId == IntPtr.Zero)
						DEFAULT_FLAGS2_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "DEFAULT_FLAGS2", "I");
					return JNIEnv.GetStaticIntField(Jcifs.Smb.SmbTransport.class_ref, DEFAULT_FLAGS2_jfieldId);
				}
			}

			[Android.Runtime.Register("DEFAULT_MAX_MPX_COUNT")]
			public const int DefaultMaxMpxCount = 10;

			[Android.Runtime.Register("DEFAULT_PORT")]
			public const int DefaultPort = 445;

			[Android.Runtime.Register("DEFAULT_RCV_BUF_SIZE")]
			public const int DefaultRcvBufSize = 60416;

			[Android.Runtime.Register("DEFAULT_RESPONSE_TIMEOUT")]
			public const int DefaultResponseTimeout = 30000;

			[Android.Runtime.Register("DEFAULT_SND_BUF_SIZE")]
			public const int DefaultSndBufSize = 16644;

			[Android.Runtime.Register("DEFAULT_SO_TIMEOUT")]
			public const int DefaultSoTimeout = 35000;

			[Android.Runtime.Register("DEFAULT_SSN_LIMIT")]
			public const int DefaultSsnLimit = 250;

			/// <summary>
			/// Access-right masks: for example, FileReadData | FileWriteData | FileAppendData = 1 |
			/// 2 | 4 = 7. Delete, ReadControl, WriteDac, WriteOwner and Synchronize take bits 16 to
			/// 20, so they never overlap the file bits, which stop at 256.
			/// </summary>
			[Android.Runtime.Register("DELETE")]
			public const int Delete = 65536;

			[Android.Runtime.Register("ERROR_CODE_OFFSET")]
			public const int ErrorCodeOffset = 5;

			[Android.Runtime.Register("FILE_APPEND_DATA")]
			public const int FileAppendData = 4;

			[Android.Runtime.Register("FILE_DELETE")]
			public const int FileDelete = 64;

			[Android.Runtime.Register("FILE_EXECUTE")]
			public const int FileExecute = 32;

			[Android.Runtime.Register("FILE_READ_ATTRIBUTES")]
			public const int FileReadAttributes = 128;

			[Android.Runtime.Register("FILE_READ_DATA")]
			public const int FileReadData = 1;

			[Android.Runtime.Register("FILE_READ_EA")]
			public const int FileReadEa = 8;

			[Android.Runtime.Register("FILE_WRITE_ATTRIBUTES")]
			public const int FileWriteAttributes = 256;

			[Android.Runtime.Register("FILE_WRITE_DATA")]
			public const int FileWriteData = 2;

			[Android.Runtime.Register("FILE_WRITE_EA")]
			public const int FileWriteEa = 16;

			static IntPtr FLAGS2_jfieldId;

			[Android.Runtime.Register("FLAGS2")]
			public static int Flags2
			{
				get
				{
					if (FLAGS2_jfieldId == IntPtr.Zero)
						FLAGS2_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "FLAGS2", "I");
					return JNIEnv.GetStaticIntField(Jcifs.Smb.SmbTransport.class_ref, FLAGS2_jfieldId);
				}
			}

			/// <summary>
			/// Flags2 bits combine the same way; for example, Flags2Unicode | Flags2Status32 =
			/// 32768 | 16384 = 49152, and such a value can be tested against the Flags2 property.
			/// </summary>
			[Android.Runtime.Register("FLAGS2_EXTENDED_ATTRIBUTES")]
			public const int Flags2ExtendedAttributes = 2;

			[Android.Runtime.Register("FLAGS2_EXTENDED_SECURITY_NEGOTIATION")]
			public const int Flags2ExtendedSecurityNegotiation = 2048;

			[Android.Runtime.Register("FLAGS2_LONG_FILENAMES")]
			public const int Flags2LongFilenames = 1;

			[Android.Runtime.Register("FLAGS2_NONE")]
			public const int Flags2None = 0;

			[Android.Runtime.Register("FLAGS2_PERMIT_READ_IF_EXECUTE_PERM")]
			public const int Flags2PermitReadIfExecutePerm = 8192;

			[Android.Runtime.Register("FLAGS2_RESOLVE_PATHS_IN_DFS")]
			public const int Flags2ResolvePathsInDfs = 4096;

			[Android.Runtime.Register("FLAGS2_SECURITY_SIGNATURES")]
			public const int Flags2SecuritySignatures = 4;

			[Android.Runtime.Register("FLAGS2_STATUS32")]
			public const int Flags2Status32 = 16384;

			[Android.Runtime.Register("FLAGS2_UNICODE")]
			public const int Flags2Unicode = 32768;

			/// <summary>
			/// The Flags constants reuse bit values: FlagsTargetMustBeDirectory and
			/// FlagsReceiveBufferPosted are both 2, FlagsPathNamesCaseless and
			/// FlagsCopySourceModeAscii are both 8, and FlagsTreeCopy and
			/// FlagsOplockRequestedOrGranted are both 32. A bit's meaning therefore depends on the
			/// group it is read with.
			/// </summary>
			[Android.Runtime.Register("FLAGS_COPY_SOURCE_MODE_ASCII")]
			public const int FlagsCopySourceModeAscii = 8;

			[Android.Runtime.Register("FLAGS_COPY_TARGET_MODE_ASCII")]
			public const int FlagsCopyTargetModeAscii = 4;

			[Android.Runtime.Register("FLAGS_LOCK_AND_READ_WRITE_AND_UNLOCK")]
			public const int FlagsLockAndReadWriteAndUnlock = 1;

			[Android.Runtime.Register("FLAGS_NONE")]
			public const int FlagsNone = 0;

			[Android.Runtime.Register("FLAGS_NOTIFY_OF_MODIFY_ACTION")]
			public const int FlagsNotifyOfModifyAction = 64;

			[Android.Runtime.Register("FLAGS_OFFSET")]
			public const int FlagsOffset = 9;

			[Android.Runtime.Register("FLAGS_OPLOCK_REQUESTED_OR_GRANTED")]
			public const int FlagsOplockRequestedOrGranted = 32;

			[Android.Runtime.Register("FLAGS_PATH_NAMES_CANONICALIZED")]
			public const int FlagsPathNamesCanonicalized = 16;

			[Android.Runtime.Register("FLAGS_PATH_NAMES_CASELESS")]
			public const int FlagsPathNamesCaseless = 8;

			[Android.Runtime.Register("FLAGS_RECEIVE_BUFFER_POSTED")]
			public const int FlagsReceiveBufferPosted = 2;

			[Android.Runtime.Register("FLAGS_RESPONSE")]
			public const int FlagsResponse = 128;

			[Android.Runtime.Register("FLAGS_TARGET_MUST_BE_DIRECTORY")]
			public const int FlagsTargetMustBeDirectory = 2;

			[Android.Runtime.Register("FLAGS_TARGET_MUST_BE_FILE")]
			public const int FlagsTargetMustBeFile = 1;

			[Android.Runtime.Register("FLAGS_TREE_COPY")]
			public const int FlagsTreeCopy = 32;

			[Android.Runtime.Register("FLAGS_VERIFY_ALL_WRITES")]
			public const int FlagsVerifyAllWrites = 16;

			/// <summary>
			/// "Z" is the JNI signature for a Java boolean, read with GetStaticBooleanField instead
			/// of the int variant.
			/// </summary>
			static IntPtr FORCE_UNICODE_jfieldId;

			[Android.Runtime.Register("FORCE_UNICODE")]
			public static bool ForceUnicode
			{
				get
				{
					if (FORCE_UNICODE_jfieldId == IntPtr.Zero)
						FORCE_UNICODE_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "FORCE_UNICODE", "Z");
					return JNIEnv.GetStaticBooleanField(Jcifs.Smb.SmbTransport.class_ref, FORCE_UNICODE_jfieldId);
				}
			}

			/// <summary>
			/// Generic rights use bits 28 to 31: GenericAll is 2^28, GenericExecute 2^29 and
			/// GenericWrite 2^30, and GenericRead is the sign bit, written negative for the same
			/// reason as CapExtendedSecurity.
			/// </summary>
			[Android.Runtime.Register("GENERIC_ALL")]
			public const int GenericAll = 268435456;

			[Android.Runtime.Register("GENERIC_EXECUTE")]
			public const int GenericExecute = 536870912;

			[Android.Runtime.Register("GENERIC_READ")]
			public const int GenericRead = -2147483648;

			[Android.Runtime.Register("GENERIC_WRITE")]
			public const int GenericWrite = 1073741824;

			/// <summary>
			/// Header length in bytes; every offset constant above is smaller than this value.
			/// </summary>
			[Android.Runtime.Register("HEADER_LENGTH")]
			public const int HeaderLength = 32;

			static IntPtr LADDR_jfieldId;

			[Android.Runtime.Register("LADDR")]
			public static Java.Net.InetAddress Laddr
			{
				get
				{
					// The field is a java.net.InetAddress object, so its signature uses the L...;
					// object form and the value is read with GetStaticObjectField.
					if (LADDR_jfieldId == IntPtr.Zero)
						LADDR_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "LADDR", "Ljava/net/InetAddress;");
					IntPtr __ret = JNIEnv.GetStaticObjectField(Jcifs.Smb.SmbTransport.class_ref, LADDR_jfieldId);
					// The wrapper is typed as Java.Net.InetAddress and owns the local reference,
					// as with Connections.
					return global::Java.Lang.Object.GetObject<Java.Net.InetAddress>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr LM_COMPATIBILITY_jfieldId;

			[Android.Runtime.Register("LM_COMPATIBILITY")]
			public static int LmCompatibility
			{
				get
				{
					if (LM_COMPATIBILITY_jfieldId == IntPtr.Zero)
						LM_COMPATIBILITY_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "LM_COMPATIBILITY", "I");
					return JNIEnv.GetStaticIntField(Jcifs.Smb.SmbTransport.class_ref, LM_COMPATIBILITY_jfieldId);
				}
			}

			static IntPtr LPORT_jfieldId;

			[Android.Runtime.Register("LPORT")]
			public static int Lport
			{
				get
				{
					if (LPORT_jfieldId == IntPtr.Zero)
						LPORT_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "LPORT", "I");
					return JNIEnv.GetStaticIntField(Jcifs.Smb.SmbTransport.class_ref, LPORT_jfieldId);
				}
			}

			static IntPtr MAX_MPX_COUNT_jfieldId;

			[Android.Runtime.Register("MAX_MPX_COUNT")]
			public static int MaxMpxCount
			{
				get
				{
					if (MAX_MPX_COUNT_jfieldId == IntPtr.Zero)
						MAX_MPX_COUNT_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "MAX_MPX_COUNT", "I");
					return JNIEnv.GetStaticIntField(Jcifs.Smb.SmbTransport.class_ref, MAX_MPX_COUNT_jfieldId);
				}
			}

			/// <summary>
			/// 11644473600000 ms is 11644473600 s, exactly 134774 days of 86400 s; adding or
			/// subtracting it shifts a millisecond count between the two epochs in the name. It is
			/// declared long because it exceeds int's maximum of 2147483647.
			/// </summary>
			[Android.Runtime.Register("MILLISECONDS_BETWEEN_1970_AND_1601")]
			public const long MillisecondsBetween1970And1601 = 11644473600000L;

			static IntPtr NATIVE_LANMAN_jfieldId;

			[Android.Runtime.Register("NATIVE_LANMAN")]
			public static string NativeLanman
			{
				get
				{
					if (NATIVE_LANMAN_jfieldId == IntPtr.Zero)
						NATIVE_LANMAN_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "NATIVE_LANMAN", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField(Jcifs.Smb.SmbTransport.class_ref, NATIVE_LANMAN_jfieldId);
					// GetString converts the Java string to a .NET string, and with
					// TransferLocalRef it releases the local reference after the conversion.
					return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NATIVE_OS_jfieldId;

			[Android.Runtime.Register("NATIVE_OS")]
			public static string NativeOs
			{
				get
				{
					if (NATIVE_OS_jfieldId == IntPtr.Zero)
						NATIVE_OS_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "NATIVE_OS", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField(Jcifs.Smb.SmbTransport.class_ref, NATIVE_OS_jfieldId);
					// Same conversion as NativeLanman: the Java string is copied into a .NET
					// string and its local reference is released.
					return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NETBIOS_HOSTNAME_jfieldId;

			[Android.Runtime.Register("NETBIOS_HOSTNAME")]
			public static string NetbiosHostname
			{
				get
				{
					if (NETBIOS_HOSTNAME_jfieldId == IntPtr.Zero)
						NETBIOS_HOSTNAME_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "NETBIOS_HOSTNAME", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField(Jcifs.Smb.SmbTransport.class_ref, NETBIOS_HOSTNAME_jfieldId);
					// Each read fetches the Java field again, so the NetBIOS host name reflects
					// the field's current value on the Java side.
					return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NULL_TRANSPORT_jfieldId;

			[Android.Runtime.Register("NULL_TRANSPORT")]
			public static Jcifs.Smb.SmbTransport NullTransport
			{
				get
				{
					// The signature names this very class, so the value is returned as an
					// SmbTransport wrapper rather than a base Transport.
					if (NULL_TRANSPORT_jfieldId == IntPtr.Zero)
						NULL_TRANSPORT_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "NULL_TRANSPORT", "Ljcifs/smb/SmbTransport;");
					IntPtr __ret = JNIEnv.GetStaticObjectField(Jcifs.Smb.SmbTransport.class_ref, NULL_TRANSPORT_jfieldId);
					return global::Java.Lang.Object.GetObject<Jcifs.Smb.SmbTransport>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr OEM_ENCODING_jfieldId;

			[Android.Runtime.Register("OEM_ENCODING")]
			public static string OemEncoding
			{
				get
				{
					if (OEM_ENCODING_jfieldId == IntPtr.Zero)
						OEM_ENCODING_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "OEM_ENCODING", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField(Jcifs.Smb.SmbTransport.class_ref, OEM_ENCODING_jfieldId);
					// The encoding name is returned as a plain .NET string read from the Java
					// field.
					return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// OpenFunctionFailIfExists is 0 and contributes no bits, so OR-ing it with
			/// OpenFunctionOverwriteIfExists still gives 32.
			/// </summary>
			[Android.Runtime.Register("OPEN_FUNCTION_FAIL_IF_EXISTS")]
			public const int OpenFunctionFailIfExists = 0;

			[Android.Runtime.Register("OPEN_FUNCTION_OVERWRITE_IF_EXISTS")]
			public const int OpenFunctionOverwriteIfExists = 32;

			static IntPtr PID_jfieldId;

			[Android.Runtime.Register("PID")]
			public static int Pid
			{
				get
				{
					if (PID_jfieldId == IntPtr.Zero)
						PID_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "PID", "I");
					// A Java int read on each access, with the field ID cached like the other
					// properties.
					return JNIEnv.GetStaticIntField(Jcifs.Smb.SmbTransport.class_ref, PID_jfieldId);
				}
			}

			static IntPtr RCV_BUF_SIZE_jfieldId;

			[Android.Runtime.Register("RCV_BUF_SIZE")]
			public static int RcvBufSize
			{
				get
				{
					if (RCV_BUF_SIZE_jfieldId == IntPtr.Zero)
						RCV_BUF_SIZE_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "RCV_BUF_SIZE", "I");
					// The receive buffer size read from Java; DefaultRcvBufSize is a separate
					// fixed constant and does not follow this field.
					return JNIEnv.GetStaticIntField(Jcifs.Smb.SmbTransport.class_ref, RCV_BUF_SIZE_jfieldId);
				}
			}

			[Android.Runtime.Register("READ_CONTROL")]
			public const int ReadControl = 131072;

			static IntPtr RESPONSE_TIMEOUT_jfieldId;

			[Android.Runtime.Register("RESPONSE_TIMEOUT")]
			public static int ResponseTimeout
			{
				get
				{
					if (RESPONSE_TIMEOUT_jfieldId == IntPtr.Zero)
						RESPONSE_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "RESPONSE_TIMEOUT", "I");
					// The live timeout value read from Java; DefaultResponseTimeout (30000) does
					// not change with it.
					return JNIEnv.GetStaticIntField(Jcifs.Smb.SmbTransport.class_ref, RESPONSE_TIMEOUT_jfieldId);
				}
			}

			/// <summary>
			/// SecurityShare (0) and SecurityUser (1) are alternatives rather than bit flags, since
			/// 0 sets no bit.
			/// </summary>
			[Android.Runtime.Register("SECURITY_SHARE")]
			public const int SecurityShare = 0;

			[Android.Runtime.Register("SECURITY_USER")]
			public const int SecurityUser = 1;

			[Android.Runtime.Register("SIGNATURE_OFFSET")]
			public const int SignatureOffset = 14;

			static IntPtr SIGNPREF_jfieldId;

			[Android.Runtime.Register("SIGNPREF")]
			public static bool Signpref
			{
				get
				{
					if (SIGNPREF_jfieldId == IntPtr.Zero)
						SIGNPREF_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "SIGNPREF", "Z");
					return JNIEnv.GetStaticBooleanField(Jcifs.Smb.SmbTransport.class_ref, SIGNPREF_jfieldId);
				}
			}

			static IntPtr SND_BUF_SIZE_jfieldId;

			[Android.Runtime.Register("SND_BUF_SIZE")]
			public static int SndBufSize
			{
				get
				{
					if (SND_BUF_SIZE_jfieldId == IntPtr.Zero)
						SND_BUF_SIZE_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "SND_BUF_SIZE", "I");
					// Read like RcvBufSize; DefaultSndBufSize is the matching fixed constant.
					return JNIEnv.GetStaticIntField(Jcifs.Smb.SmbTransport.class_ref, SND_BUF_SIZE_jfieldId);
				}
			}

			static IntPtr SO_TIMEOUT_jfieldId;

			[Android.Runtime.Register("SO_TIMEOUT")]
			public static int SoTimeout
			{
				get
				{
					if (SO_TIMEOUT_jfieldId == IntPtr.Zero)
						SO_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "SO_TIMEOUT", "I");
					return JNIEnv.GetStaticIntField(Jcifs.Smb.SmbTransport.class_ref, SO_TIMEOUT_jfieldId);
				}
			}

			static IntPtr SSN_LIMIT_jfieldId;

			[Android.Runtime.Register("SSN_LIMIT")]
			public static int SsnLimit
			{
				get
				{
					if (SSN_LIMIT_jfieldId == IntPtr.Zero)
						SSN_LIMIT_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "SSN_LIMIT", "I");
					return JNIEnv.GetStaticIntField(Jcifs.Smb.SmbTransport.class_ref, SSN_LIMIT_jfieldId);
				}
			}

			[Android.Runtime.Register("SYNCHRONIZE")]
			public const int Synchronize = 1048576;


			static IntPtr TCP_NODELAY_jfieldId;

			[Android.Runtime.Register("TCP_NODELAY")]
			public static bool TcpNodelay
			{
				get
				{
					if (TCP_NODELAY_jfieldId == IntPtr.Zero)
						TCP_NODELAY_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "TCP_NODELAY", "Z");
					// Boolean fields such as TcpNodelay are read with GetStaticBooleanField and
					// arrive as C# bool.
					return JNIEnv.GetStaticBooleanField(Jcifs.Smb.SmbTransport.class_ref, TCP_NODELAY_jfieldId);
				}
			}

			[Android.Runtime.Register("TID_OFFSET")]
			public const int TidOffset = 24;

			static IntPtr TZ_jfieldId;

			[Android.Runtime.Register("TZ")]
			public static Java.Util.TimeZone Tz
			{
				get
				{
					if (TZ_jfieldId == IntPtr.Zero)
						TZ_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "TZ", "Ljava/util/TimeZone;");
					IntPtr __ret = JNIEnv.GetStaticObjectField(Jcifs.Smb.SmbTransport.class_ref, TZ_jfieldId);
					// The Java TimeZone object is wrapped with TransferLocalRef, like the other
					// object fields.
					return global::Java.Lang.Object.GetObject<Java.Util.TimeZone>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// "UTF-16LE" is the Java charset name for little-endian UTF-16: each character in the
			/// Basic Multilingual Plane takes two bytes, so "A" encodes as 0x41 0x00.
			/// </summary>
			[Android.Runtime.Register("UNI_ENCODING")]
			public const string UniEncoding = "UTF-16LE";

			/// <summary>
			/// The switches UseBatching, UseExtsec, UseNtsmbs, UseNtstatus and UseUnicode each read
			/// a Java boolean field again on every access.
			/// </summary>
			static IntPtr USE_BATCHING_jfieldId;

			[Android.Runtime.Register("USE_BATCHING")]
			public static bool UseBatching
			{
				get
				{
					if (USE_BATCHING_jfieldId == IntPtr.Zero)
						USE_BATCHING_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "USE_BATCHING", "Z");
					return JNIEnv.GetStaticBooleanField(Jcifs.Smb.SmbTransport.class_ref, USE_BATCHING_jfieldId);
				}
			}

			static IntPtr USE_EXTSEC_jfieldId;

			[Android.Runtime.Register("USE_EXTSEC")]
			public static bool UseExtsec
			{
				get
				{
					if (USE_EXTSEC_jfieldId == IntPtr.Zero)
						USE_EXTSEC_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "USE_EXTSEC", "Z");
					return JNIEnv.GetStaticBooleanField(Jcifs.Smb.SmbTransport.class_ref, USE_EXTSEC_jfieldId);
				}
			}

			static IntPtr USE_NTSMBS_jfieldId;

			[Android.Runtime.Register("USE_NTSMBS")]
			public static bool UseNtsmbs
			{
				get
				{
					if (USE_NTSMBS_jfieldId == IntPtr.Zero)
						USE_NTSMBS_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "USE_NTSMBS", "Z");
					return JNIEnv.GetStaticBooleanField(Jcifs.Smb.SmbTransport.class_ref, USE_NTSMBS_jfieldId);
				}
			}

			static IntPtr USE_NTSTATUS_jfieldId;

			[Android.Runtime.Register("USE_NTSTATUS")]
			public static bool UseNtstatus
			{
				get
				{
					if (USE_NTSTATUS_jfieldId == IntPtr.Zero)
						USE_NTSTATUS_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "USE_NTSTATUS", "Z");
					return JNIEnv.GetStaticBooleanField(Jcifs.Smb.SmbTransport.class_ref, USE_NTSTATUS_jfieldId);
				}
			}

			static IntPtr USE_UNICODE_jfieldId;

			[Android.Runtime.Register("USE_UNICODE")]
			public static bool UseUnicode
			{
				get
				{
					if (USE_UNICODE_jfieldId == IntPtr.Zero)
						USE_UNICODE_jfieldId = JNIEnv.GetStaticFieldID(Jcifs.Smb.SmbTransport.class_ref, "USE_UNICODE", "Z");
					return JNIEnv.GetStaticBooleanField(Jcifs.Smb.SmbTransport.class_ref, USE_UNICODE_jfieldId);
				}
			}

			[Android.Runtime.Register("VC_NUMBER")]
			public const int VcNumber = 1;

			[Android.Runtime.Register("WRITE_DAC")]
			public const int WriteDac = 262144;

			[Android.Runtime.Register("WRITE_OWNER")]
			public const int WriteOwner = 524288;
		}

		/// <summary>
		/// Cached JNI class handle, filled by the first FindClass call through class_ref and reused
		/// by every field and method lookup in this class.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref
		{
			get
			{
				// FindClass takes the handle by ref, so it resolves "jcifs/smb/SmbTransport" once
				// and returns the cached handle after that.
				return JNIEnv.FindClass("jcifs/smb/SmbTransport", ref java_class_handle);
			}
		}

		/// <summary>
		/// Caches the connect callback in a static field, so the delegate stays reachable for as
		/// long as Java may call it.
		/// </summary>
		static Delegate cb_connect;

		static IntPtr id_connect;

		/// <summary>
		/// Named in the Register attribute on Connect; the runtime calls it when registering a
		/// managed subclass's override, and it builds the JNI-callable delegate only once.
		/// </summary>
		static Delegate GetConnectHandler()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Connect);
			return cb_connect;
		}

		/// <summary>
		/// The entry point Java uses when connect runs on an object whose managed type overrides
		/// Connect; jnienv is the calling thread's JNI environment.
		/// </summary>
		private static void n_Connect(IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the Java caller and this wrapper
			// must not release it.
			Jcifs.Smb.SmbTransport __this = global::Java.Lang.Object.GetObject<Jcifs.Smb.SmbTransport>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so it reaches the managed override.
			__this.Connect();
		}

		/// <summary>
		/// "()V" is the JNI signature for a method with no arguments that returns void.
		/// </summary>
		[Android.Runtime.Register("connect", "()V", "GetConnectHandler")]
		public virtual void Connect()
		{
			// The method ID is resolved once against SmbTransport and cached; the non-virtual
			// branch below looks up its ID again on every call.
			if (id_connect == IntPtr.Zero)
				id_connect = JNIEnv.GetMethodID(class_ref, "connect", "()V");
			try
			{
				// Same type: a virtual JNI call lets Java choose the most derived method. Other
				// type: the Java side of a managed subclass sends connect back to n_Connect, so a
				// virtual call here would recurse into the override; the non-virtual call runs
				// SmbTransport's own Java code, which is what base.Connect() needs.
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_connect);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "connect", "()V"));
			}
			finally
			{
			}
		}

		/// <summary>
		/// doConnect uses the same cache, callback and dispatch steps as connect; DoConnect
		/// overrides the Transport member, so calls made through a Transport reference also reach
		/// this Java method.
		/// </summary>
		static Delegate cb_doConnect;

		static IntPtr id_doConnect;

		static Delegate GetDoConnectHandler()
		{
			if (cb_doConnect == null)
				cb_doConnect = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_DoConnect);
			return cb_doConnect;
		}

		private static void n_DoConnect(IntPtr jnienv, IntPtr native__this)
		{
			Jcifs.Smb.SmbTransport __this = global::Java.Lang.Object.GetObject<Jcifs.Smb.SmbTransport>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoConnect();
		}

		[Android.Runtime.Register("doConnect", "()V", "GetDoConnectHandler")]
		protected override void DoConnect()
		{
			if (id_doConnect == IntPtr.Zero)
				id_doConnect = JNIEnv.GetMethodID(class_ref, "doConnect", "()V");
			try
			{
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_doConnect);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "doConnect", "()V"));
			}
			finally
			{
			}
		}

		static Delegate cb_doDisconnect_Z;

		static IntPtr id_doDisconnect_Z;

		static Delegate GetDoDisconnect_ZHandler()
		{
			if (cb_doDisconnect_Z == null)
				cb_doDisconnect_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_DoDisconnect_Z);
			return cb_doDisconnect_Z;
		}

		/// <summary>
		/// p0 arrives as a JNI boolean that the delegate signature has already turned into bool.
		/// </summary>
		private static void n_DoDisconnect_Z(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Jcifs.Smb.SmbTransport __this = global::Java.Lang.Object.GetObject<Jcifs.Smb.SmbTransport>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoDisconnect(p0);
		}

		[Android.Runtime.Register("doDisconnect", "(Z)V", "GetDoDisconnect_ZHandler")]
		protected override unsafe void DoDisconnect(bool p0)
		{
			if (id_doDisconnect_Z == IntPtr.Zero)
				id_doDisconnect_Z = JNIEnv.GetMethodID(class_ref, "doDisconnect", "(Z)V");
			try
			{
				// A one-slot argument array on the stack, matching the single parameter in "(Z)V";
				// it only has to last for this call, since JNI reads the arguments during the
				// call.
				JValue* __args = stackalloc JValue[1];
				// JValue(bool) stores the flag as a JNI boolean in the argument slot.
				__args[0] = new JValue(p0);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_doDisconnect_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "doDisconnect", "(Z)V"), __args);
			}
			finally
			{
			}
		}

		static Delegate cb_doRecv_Ljcifs_util_transport_Response_;

		static IntPtr id_doRecv_Ljcifs_util_transport_Response_;

		static Delegate GetDoRecv_Ljcifs_util_transport_Response_Handler()
		{
			if (cb_doRecv_Ljcifs_util_transport_Response_ == null)
				cb_doRecv_Ljcifs_util_transport_Response_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_DoRecv_Ljcifs_util_transport_Response_);
			return cb_doRecv_Ljcifs_util_transport_Response_;
		}

		private static void n_DoRecv_Ljcifs_util_transport_Response_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Jcifs.Smb.SmbTransport __this = global::Java.Lang.Object.GetObject<Jcifs.Smb.SmbTransport>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Response argument is also wrapped with DoNotTransfer, since the Java caller owns
			// that reference.
			Jcifs.Util.Transport.Response p0 = global::Java.Lang.Object.GetObject<Jcifs.Util.Transport.Response>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoRecv(p0);
		}

		[Android.Runtime.Register("doRecv", "(Ljcifs/util/transport/Response;)V", "GetDoRecv_Ljcifs_util_transport_Response_Handler")]
		protected override unsafe void DoRecv(Jcifs.Util.Transport.Response p0)
		{
			if (id_doRecv_Ljcifs_util_transport_Response_ == IntPtr.Zero)
				id_doRecv_Ljcifs_util_transport_Response_ = JNIEnv.GetMethodID(class_ref, "doRecv", "(Ljcifs/util/transport/Response;)V");
			try
			{
				JValue* __args = stackalloc JValue[1];
				// A JValue built from a Java object wrapper carries the object's JNI handle into
				// the call.
				__args[0] = new JValue(p0);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_doRecv_Ljcifs_util_transport_Response_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "doRecv", "(Ljcifs/util/transport/Response;)V"), __args);
			}
			finally
			{
			}
		}

		/// <summary>
		/// doSend0 is declared virtual here rather than as an override, so it is a member of
		/// SmbTransport and its subclasses only, not of Transport.
		/// </summary>
		static Delegate cb_doSend0_Ljcifs_util_transport_Request_;

		static IntPtr id_doSend0_Ljcifs_util_transport_Request_;

		static Delegate GetDoSend0_Ljcifs_util_transport_Request_Handler()
		{
			if (cb_doSend0_Ljcifs_util_transport_Request_ == null)
				cb_doSend0_Ljcifs_util_transport_Request_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_DoSend0_Ljcifs_util_transport_Request_);
			return cb_doSend0_Ljcifs_util_transport_Request_;
		}

		private static void n_DoSend0_Ljcifs_util_transport_Request_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Jcifs.Smb.SmbTransport __this = global::Java.Lang.Object.GetObject<Jcifs.Smb.SmbTransport>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parameter is typed as the IRequest interface, so GetObject returns a wrapper
			// that exposes the Java object through that interface.
			Jcifs.Util.Transport.IRequest p0 = global::Java.Lang.Object.GetObject<Jcifs.Util.Transport.IRequest>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoSend0(p0);
		}

		[Android.Runtime.Register("doSend0", "(Ljcifs/util/transport/Request;)V", "GetDoSend0_Ljcifs_util_transport_Request_Handler")]
		protected virtual unsafe void DoSend0(Jcifs.Util.Transport.IRequest p0)
		{
			if (id_doSend0_Ljcifs_util_transport_Request_ == IntPtr.Zero)
				id_doSend0_Ljcifs_util_transport_Request_ = JNIEnv.GetMethodID(class_ref, "doSend0", "(Ljcifs/util/transport/Request;)V");
			try
			{
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(p0);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_doSend0_Ljcifs_util_transport_Request_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "doSend0", "(Ljcifs/util/transport/Request;)V"), __args);
			}
			finally
			{
			}
		}

		/// <summary>
		/// doSend overrides the base member and takes the same single jcifs/util/transport/Request
		/// argument as doSend0.
		/// </summary>
		static Delegate cb_doSend_Ljcifs_util_transport_Request_;

		static IntPtr id_doSend_Ljcifs_util_transport_Request_;

		static Delegate GetDoSend_Ljcifs_util_transport_Request_Handler()
		{
			if (cb_doSend_Ljcifs_util_transport_Request_ == null)
				cb_doSend_Ljcifs_util_transport_Request_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_DoSend_Ljcifs_util_transport_Request_);
			return cb_doSend_Ljcifs_util_transport_Request_;
		}

		private static void n_DoSend_Ljcifs_util_transport_Request_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Jcifs.Smb.SmbTransport __this = global::Java.Lang.Object.GetObject<Jcifs.Smb.SmbTransport>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Jcifs.Util.Transport.IRequest p0 = global::Java.Lang.Object.GetObject<Jcifs.Util.Transport.IRequest>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoSend(p0);
		}

		[Android.Runtime.Register("doSend", "(Ljcifs/util/transport/Request;)V", "GetDoSend_Ljcifs_util_transport_Request_Handler")]
		protected override unsafe void DoSend(Jcifs.Util.Transport.IRequest p0)
		{
			if (id_doSend_Ljcifs_util_transport_Request_ == IntPtr.Zero)
				id_doSend_Ljcifs_util_transport_Request_ = JNIEnv.GetMethodID(class_ref, "doSend", "(Ljcifs/util/transport/Request;)V");
			try
			{
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(p0);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_doSend_Ljcifs_util_transport_Request_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "doSend", "(Ljcifs/util/transport/Request;)V"), __args);
			}
			finally
			{
			}
		}

		/// <summary>
		/// doSkip takes no arguments and returns nothing, like connect and doConnect.
		/// </summary>
		static Delegate cb_doSkip;

		static IntPtr id_doSkip;

		static Delegate GetDoSkipHandler()
		{
			if (cb_doSkip == null)
				cb_doSkip = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_DoSkip);
			return cb_doSkip;
		}

		private static void n_DoSkip(IntPtr jnienv, IntPtr native__this)
		{
			Jcifs.Smb.SmbTransport __this = global::Java.Lang.Object.GetObject<Jcifs.Smb.SmbTransport>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoSkip();
		}

		[Android.Runtime.Register("doSkip", "()V", "GetDoSkipHandler")]
		protected override void DoSkip()
		{
			if (id_doSkip == IntPtr.Zero)
				id_doSkip = JNIEnv.GetMethodID(class_ref, "doSkip", "()V");
			try
			{
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_doSkip);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "doSkip", "()V"));
			}
			finally
			{
			}
		}

		/// <summary>
		/// makeKey takes one request and returns void, as the V at the end of its descriptor shows.
		/// </summary>
		static Delegate cb_makeKey_Ljcifs_util_transport_Request_;

		static IntPtr id_makeKey_Ljcifs_util_transport_Request_;

		static Delegate GetMakeKey_Ljcifs_util_transport_Request_Handler()
		{
			if (cb_makeKey_Ljcifs_util_transport_Request_ == null)
				cb_makeKey_Ljcifs_util_transport_Request_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_MakeKey_Ljcifs_util_transport_Request_);
			return cb_makeKey_Ljcifs_util_transport_Request_;
		}

		private static void n_MakeKey_Ljcifs_util_transport_Request_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Jcifs.Smb.SmbTransport __this = global::Java.Lang.Object.GetObject<Jcifs.Smb.SmbTransport>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Jcifs.Util.Transport.IRequest p0 = global::Java.Lang.Object.GetObject<Jcifs.Util.Transport.IRequest>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MakeKey(p0);
		}

		[Android.Runtime.Register("makeKey", "(Ljcifs/util/transport/Request;)V", "GetMakeKey_Ljcifs_util_transport_Request_Handler")]
		protected override unsafe void MakeKey(Jcifs.Util.Transport.IRequest p0)
		{
			if (id_makeKey_Ljcifs_util_transport_Request_ == IntPtr.Zero)
				id_makeKey_Ljcifs_util_transport_Request_ = JNIEnv.GetMethodID(class_ref, "makeKey", "(Ljcifs/util/transport/Request;)V");
			try
			{
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(p0);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_makeKey_Ljcifs_util_transport_Request_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "makeKey", "(Ljcifs/util/transport/Request;)V"), __args);
			}
			finally
			{
			}
		}

		/// <summary>
		/// peekKey is the only method here that returns an object, so its callback is a Func and
		/// not an Action.
		/// </summary>
		static Delegate cb_peekKey;

		static IntPtr id_peekKey;

		static Delegate GetPeekKeyHandler()
		{
			if (cb_peekKey == null)
				cb_peekKey = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_PeekKey);
			return cb_peekKey;
		}

		private static IntPtr n_PeekKey(IntPtr jnienv, IntPtr native__this)
		{
			Jcifs.Smb.SmbTransport __this = global::Java.Lang.Object.GetObject<Jcifs.Smb.SmbTransport>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result back into a local JNI reference, which is
			// the form Java expects a native method to return.
			return JNIEnv.ToLocalJniHandle(__this.PeekKey());
		}

		[Android.Runtime.Register("peekKey", "()Ljcifs/util/transport/Request;", "GetPeekKeyHandler")]
		protected override Jcifs.Util.Transport.IRequest PeekKey()
		{
			if (id_peekKey == IntPtr.Zero)
				id_peekKey = JNIEnv.GetMethodID(class_ref, "peekKey", "()Ljcifs/util/transport/Request;");
			try
			{
				// TransferLocalRef lets the returned IRequest wrapper own the local reference
				// produced by the object call.
				if (GetType() == ThresholdType)
					return global::Java.Lang.Object.GetObject<Jcifs.Util.Transport.IRequest>(JNIEnv.CallObjectMethod(Handle, id_peekKey), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Jcifs.Util.Transport.IRequest>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(
						ThresholdClass, "peekKey", "()Ljcifs/util/transport/Request;")), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
			}
		}

		/// <summary>This is a managed wrapper for jcifs.smb.SmbTransport.ServerData.</summary>
		///
		/// <remarks>This is a managed wrapper for jcifs.smb.SmbTransport.ServerData.</remarks>
		[Android.Runtime.Register("jcifs/smb/SmbTransport$ServerData", DoNotGenerateAcw = true)]
		public class ServerData : Java.Lang.Object
		{
			/// <summary>
			/// Has only a handle constructor, so managed code gets ServerData instances by wrapping
			/// existing Java objects; no public constructor is offered.
			/// </summary>
			protected ServerData(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference
					, transfer)
			{
			}
		}
	}
}
