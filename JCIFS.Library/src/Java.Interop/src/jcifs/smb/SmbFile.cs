/*
 * Exposes the Java class jcifs/smb/SmbFile to C# as a URLConnection subclass whose instance
 * members forward through JNI to the Java object held in Handle. Constructors build the Java
 * object first, choosing between the Java class of a C# subclass and SmbFile's own cached
 * constructor ID, and free their temporary string references afterwards. Each property and method
 * looks up its Java method ID once, keeps it in a static field, and then calls it either virtually
 * or, for C# subclasses, non-virtually on ThresholdClass. The n_ callbacks, reached through
 * delegates that the Get...Handler methods create and cache, run the other way, so calls made from
 * Java land on C# overrides. The static settings in InterfaceConsts and the Dfs property read the
 * Java class's static fields on every access.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Jcifs.Smb
{
	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']"
	[global::Android.Runtime.Register ("jcifs/smb/SmbFile", DoNotGenerateAcw=true)]
	public class SmbFile : global::Java.Net.URLConnection
	{
		#region InterfaceConsts
		/// <summary>
		/// Holds the Java class's constants and static configuration fields. The const members are
		/// copied into calling assemblies at build time. Each property further down reads the
		/// current Java static field through JNI on every get and has no setter, so C# cannot
		/// change those values through this class.
		/// </summary>
		public static class InterfaceConsts {

			/// <summary>
			/// Each ATTR_ value in this group is a single power of two (2048 = 1 &lt;&lt; 11, 128 =
			/// 1 &lt;&lt; 7, 256 = 1 &lt;&lt; 8). They also differ from the ATTR_ values on SmbFile
			/// itself, which run from 1 to 32, so several can be joined with | and tested with
			/// &amp; without overlap.
			/// </summary>
			[Register ("ATTR_COMPRESSED")]
			public const int AttrCompressed = 2048;

			[Register ("ATTR_NORMAL")]
			public const int AttrNormal = 128;

			[Register ("ATTR_TEMPORARY")]
			public const int AttrTemporary = 256;

			/// <summary>
			/// CAP_ values are single bits from 1 &lt;&lt; 0 up to 1 &lt;&lt; 12, plus bit 31
			/// below. For example, CapUnicode | CapLargeFiles | CapNtSmbs is 4 | 8 | 16 = 28, and
			/// (28 &amp; CapLargeFiles) != 0 tests one of those bits.
			/// </summary>
			[Register ("CAP_DFS")]
			public const int CapDfs = 4096;

			/// <summary>
			/// The value is int.MinValue, the 32-bit pattern with only bit 31 set. Because int is
			/// signed it reads as negative, so test it with (mask &amp; CapExtendedSecurity) != 0
			/// and never with a greater-than-zero comparison.
			/// </summary>
			[Register ("CAP_EXTENDED_SECURITY")]
			public const int CapExtendedSecurity = -2147483648;

			[Register ("CAP_LARGE_FILES")]
			public const int CapLargeFiles = 8;

			[Register ("CAP_LEVEL_II_OPLOCKS")]
			public const int CapLevelIiOplocks = 128;

			[Register ("CAP_LOCK_AND_READ")]
			public const int CapLockAndRead = 256;

			[Register ("CAP_MPX_MODE")]
			public const int CapMpxMode = 2;

			/// <summary>
			/// Zero is the empty set of capabilities. (mask &amp; CapNone) is always 0, so this
			/// value can only be checked with equality, not with a bit test.
			/// </summary>
			[Register ("CAP_NONE")]
			public const int CapNone = 0;

			[Register ("CAP_NT_FIND")]
			public const int CapNtFind = 512;

			[Register ("CAP_NT_SMBS")]
			public const int CapNtSmbs = 16;

			[Register ("CAP_RAW_MODE")]
			public const int CapRawMode = 1;

			[Register ("CAP_RPC_REMOTE_APIS")]
			public const int CapRpcRemoteApis = 32;

			[Register ("CAP_STATUS32")]
			public const int CapStatus32 = 64;

			[Register ("CAP_UNICODE")]
			public const int CapUnicode = 4;

			/// <summary>
			/// The *_OFFSET constants are CmdOffset 4, ErrorCodeOffset 5, FlagsOffset 9,
			/// SignatureOffset 14 and TidOffset 24. All of them are smaller than HeaderLength,
			/// which is 32.
			/// </summary>
			[Register ("CMD_OFFSET")]
			public const int CmdOffset = 4;

			/// <summary>
			/// The DEFAULT_ constants are fixed numbers. The live settings are the ConnTimeout,
			/// SoTimeout, ResponseTimeout, RcvBufSize, SndBufSize, MaxMpxCount and SsnLimit
			/// properties below, which read separate Java fields, so nothing in this class ties the
			/// two together. No unit is stated here for the timeouts.
			/// </summary>
			[Register ("DEFAULT_CONN_TIMEOUT")]
			public const int DefaultConnTimeout = 35000;

			[Register ("DEFAULT_MAX_MPX_COUNT")]
			public const int DefaultMaxMpxCount = 10;

			[Register ("DEFAULT_PORT")]
			public const int DefaultPort = 445;

			/// <summary>
			/// The receive default, 60416, is larger than the send default, 16644, which follows.
			/// Both are plain int constants.
			/// </summary>
			[Register ("DEFAULT_RCV_BUF_SIZE")]
			public const int DefaultRcvBufSize = 60416;

			[Register ("DEFAULT_RESPONSE_TIMEOUT")]
			public const int DefaultResponseTimeout = 30000;

			[Register ("DEFAULT_SND_BUF_SIZE")]
			public const int DefaultSndBufSize = 16644;

			[Register ("DEFAULT_SO_TIMEOUT")]
			public const int DefaultSoTimeout = 35000;

			[Register ("DEFAULT_SSN_LIMIT")]
			public const int DefaultSsnLimit = 250;

			/// <summary>
			/// The access-right bits from Delete through WriteOwner run from 1 &lt;&lt; 16 (65536)
			/// up to 1 &lt;&lt; 20 (1048576), above the FILE_ bits, which stop at 1 &lt;&lt; 8
			/// (256). One mask can therefore hold both kinds; for example, FileReadData |
			/// ReadControl = 1 + 131072 = 131073.
			/// </summary>
			[Register ("DELETE")]
			public const int Delete = 65536;

			[Register ("ERROR_CODE_OFFSET")]
			public const int ErrorCodeOffset = 5;

			/// <summary>
			/// The FILE_ rights are the nine bits 1 &lt;&lt; 0 through 1 &lt;&lt; 8. Reading data
			/// and attributes together, for example, is FileReadData | FileReadAttributes = 1 | 128
			/// = 129.
			/// </summary>
			[Register ("FILE_APPEND_DATA")]
			public const int FileAppendData = 4;

			[Register ("FILE_DELETE")]
			public const int FileDelete = 64;

			[Register ("FILE_EXECUTE")]
			public const int FileExecute = 32;

			[Register ("FILE_READ_ATTRIBUTES")]
			public const int FileReadAttributes = 128;

			[Register ("FILE_READ_DATA")]
			public const int FileReadData = 1;

			[Register ("FILE_READ_EA")]
			public const int FileReadEa = 8;

			[Register ("FILE_WRITE_ATTRIBUTES")]
			public const int FileWriteAttributes = 256;

			[Register ("FILE_WRITE_DATA")]
			public const int FileWriteData = 2;

			[Register ("FILE_WRITE_EA")]
			public const int FileWriteEa = 16;

			/// <summary>
			/// The FLAGS2_ values are single bits, except Flags2None, which is 0. Flags2Unicode is
			/// 32768 = 1 &lt;&lt; 15, the top bit of a 16-bit value, so the whole set fits in 16
			/// bits and stays positive as an int.
			/// </summary>
			[Register ("FLAGS2_EXTENDED_ATTRIBUTES")]
			public const int Flags2ExtendedAttributes = 2;

			[Register ("FLAGS2_EXTENDED_SECURITY_NEGOTIATION")]
			public const int Flags2ExtendedSecurityNegotiation = 2048;

			[Register ("FLAGS2_LONG_FILENAMES")]
			public const int Flags2LongFilenames = 1;

			[Register ("FLAGS2_NONE")]
			public const int Flags2None = 0;

			[Register ("FLAGS2_PERMIT_READ_IF_EXECUTE_PERM")]
			public const int Flags2PermitReadIfExecutePerm = 8192;

			[Register ("FLAGS2_RESOLVE_PATHS_IN_DFS")]
			public const int Flags2ResolvePathsInDfs = 4096;

			[Register ("FLAGS2_SECURITY_SIGNATURES")]
			public const int Flags2SecuritySignatures = 4;

			[Register ("FLAGS2_STATUS32")]
			public const int Flags2Status32 = 16384;

			[Register ("FLAGS2_UNICODE")]
			public const int Flags2Unicode = 32768;

			/// <summary>
			/// The FLAGS_ names do not form one set of distinct bits. The values 1, 2, 8, 16 and 32
			/// each belong to two names; for example, FlagsCopySourceModeAscii and
			/// FlagsPathNamesCaseless are both 8. A number read back therefore cannot be mapped to
			/// a single name without knowing which group it came from.
			/// </summary>
			[Register ("FLAGS_COPY_SOURCE_MODE_ASCII")]
			public const int FlagsCopySourceModeAscii = 8;

			[Register ("FLAGS_COPY_TARGET_MODE_ASCII")]
			public const int FlagsCopyTargetModeAscii = 4;

			[Register ("FLAGS_LOCK_AND_READ_WRITE_AND_UNLOCK")]
			public const int FlagsLockAndReadWriteAndUnlock = 1;

			[Register ("FLAGS_NONE")]
			public const int FlagsNone = 0;

			[Register ("FLAGS_NOTIFY_OF_MODIFY_ACTION")]
			public const int FlagsNotifyOfModifyAction = 64;

			[Register ("FLAGS_OFFSET")]
			public const int FlagsOffset = 9;

			[Register ("FLAGS_OPLOCK_REQUESTED_OR_GRANTED")]
			public const int FlagsOplockRequestedOrGranted = 32;

			[Register ("FLAGS_PATH_NAMES_CANONICALIZED")]
			public const int FlagsPathNamesCanonicalized = 16;

			[Register ("FLAGS_PATH_NAMES_CASELESS")]
			public const int FlagsPathNamesCaseless = 8;

			[Register ("FLAGS_RECEIVE_BUFFER_POSTED")]
			public const int FlagsReceiveBufferPosted = 2;

			/// <summary>
			/// FlagsResponse is 128 = 1 &lt;&lt; 7, the largest FLAGS_ value, so every FLAGS_ value
			/// fits in 8 bits.
			/// </summary>
			[Register ("FLAGS_RESPONSE")]
			public const int FlagsResponse = 128;

			[Register ("FLAGS_TARGET_MUST_BE_DIRECTORY")]
			public const int FlagsTargetMustBeDirectory = 2;

			[Register ("FLAGS_TARGET_MUST_BE_FILE")]
			public const int FlagsTargetMustBeFile = 1;

			[Register ("FLAGS_TREE_COPY")]
			public const int FlagsTreeCopy = 32;

			[Register ("FLAGS_VERIFY_ALL_WRITES")]
			public const int FlagsVerifyAllWrites = 16;

			/// <summary>
			/// The GENERIC_ rights take the four top bits: GenericAll is 1 &lt;&lt; 28,
			/// GenericExecute 1 &lt;&lt; 29, GenericWrite 1 &lt;&lt; 30, and GenericRead bit 31,
			/// which is negative as a signed int.
			/// </summary>
			[Register ("GENERIC_ALL")]
			public const int GenericAll = 268435456;

			[Register ("GENERIC_EXECUTE")]
			public const int GenericExecute = 536870912;

			/// <summary>
			/// This has the same bit pattern as CapExtendedSecurity, int.MinValue. Any mask holding
			/// GenericRead is negative, so test it with &amp; rather than with &lt; or &gt;.
			/// </summary>
			[Register ("GENERIC_READ")]
			public const int GenericRead = -2147483648;

			[Register ("GENERIC_WRITE")]
			public const int GenericWrite = 1073741824;

			[Register ("HEADER_LENGTH")]
			public const int HeaderLength = 32;

			/// <summary>
			/// Declared long because 11644473600000 exceeds int.MaxValue (2147483647). The number
			/// checks out as 369 years with 89 leap days: 369 * 365 + 89 = 134774 days, and 134774
			/// days times 86400000 ms per day gives 11644473600000. Subtracting it from a
			/// millisecond count taken from 1601 therefore gives a count taken from 1970.
			/// </summary>
			[Register ("MILLISECONDS_BETWEEN_1970_AND_1601")]
			public const long MillisecondsBetween1970And1601 = 11644473600000L;

			/// <summary>
			/// Fail-if-exists is 0, so it is chosen by leaving out the
			/// OpenFunctionOverwriteIfExists bit (32), not by setting a bit of its own.
			/// </summary>
			[Register ("OPEN_FUNCTION_FAIL_IF_EXISTS")]
			public const int OpenFunctionFailIfExists = 0;

			[Register ("OPEN_FUNCTION_OVERWRITE_IF_EXISTS")]
			public const int OpenFunctionOverwriteIfExists = 32;

			[Register ("READ_CONTROL")]
			public const int ReadControl = 131072;

			/// <summary>
			/// Share-level and user-level security are 0 and 1. They are two choices for one value,
			/// not bits to combine.
			/// </summary>
			[Register ("SECURITY_SHARE")]
			public const int SecurityShare = 0;

			[Register ("SECURITY_USER")]
			public const int SecurityUser = 1;

			[Register ("SIGNATURE_OFFSET")]
			public const int SignatureOffset = 14;

			[Register ("SYNCHRONIZE")]
			public const int Synchronize = 1048576;

			[Register ("TID_OFFSET")]
			public const int TidOffset = 24;

			/// <summary>
			/// This is the only string constant in the group. The text is a standard Java charset
			/// name, so it can be handed to Java APIs that take a charset name.
			/// </summary>
			[Register ("UNI_ENCODING")]
			public const string UniEncoding = "UTF-16LE";

			[Register ("VC_NUMBER")]
			public const int VcNumber = 1;

			[Register ("WRITE_DAC")]
			public const int WriteDac = 262144;

			[Register ("WRITE_OWNER")]
			public const int WriteOwner = 524288;

			/// <summary>
			/// Read-only view of the Java static int CAPABILITIES. Unlike the CAP_ constants above,
			/// the value comes from the running Java class, so it is whatever the Java side holds
			/// at the moment of the get.
			/// </summary>
			[Register ("CAPABILITIES")]
			public static int Capabilities {
				get {
					// A zero ID means the field has not been looked up yet. The lookup by name and
					// type signature "I" runs once, and the ID is kept for later gets. If two
					// threads race here, both store a valid ID for the same field, so the race
					// only costs an extra lookup.
					if (CAPABILITIES_jfieldId == IntPtr.Zero)
						CAPABILITIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAPABILITIES", "I");
					// Each get crosses into Java again and no value is cached on the C# side, so a
					// change to the Java field shows up on the next read.
					int __ret = JNIEnv.GetStaticIntField (class_ref, CAPABILITIES_jfieldId);
					return __ret;
				}
			}

			/// <summary>
			/// Field ID cache for Capabilities, IntPtr.Zero until the first get.
			/// </summary>
			static IntPtr CAPABILITIES_jfieldId;

			/// <summary>
			/// Returns a wrapper for the Java LinkedList stored in CONNECTIONS. JNI hands back a
			/// reference to that same list, not a copy, so the wrapper sees the list the Java class
			/// holds, and any change made through it affects that list.
			/// </summary>
			[Register ("CONNECTIONS")]
			public static unsafe global::Java.Util.LinkedList Connections {
				get {
					if (CONNECTIONS_jfieldId == IntPtr.Zero)
						CONNECTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECTIONS", "Ljava/util/LinkedList;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONNECTIONS_jfieldId);
					// TransferLocalRef gives the new local reference to the wrapper, so this
					// getter must not delete it. A null field arrives as a zero handle.
					return global::Java.Lang.Object.GetObject<global::Java.Util.LinkedList> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			static IntPtr CONNECTIONS_jfieldId;

			/// <summary>
			/// Live counterpart of DefaultConnTimeout, read from the Java field CONN_TIMEOUT on
			/// each get.
			/// </summary>
			[Register ("CONN_TIMEOUT")]
			public static int ConnTimeout {
				get {
					if (CONN_TIMEOUT_jfieldId == IntPtr.Zero)
						CONN_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONN_TIMEOUT", "I");
					int __ret = JNIEnv.GetStaticIntField (class_ref, CONN_TIMEOUT_jfieldId);
					return __ret;
				}
			}

			static IntPtr CONN_TIMEOUT_jfieldId;

			/// <summary>
			/// This is a property rather than a const, so its value is fetched from the Java class
			/// at run time instead of being fixed in C#.
			/// </summary>
			[Register ("DEFAULT_CAPABILITIES")]
			public static int DefaultCapabilities {
				get {
					if (DEFAULT_CAPABILITIES_jfieldId == IntPtr.Zero)
						DEFAULT_CAPABILITIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_CAPABILITIES", "I");
					int __ret = JNIEnv.GetStaticIntField (class_ref, DEFAULT_CAPABILITIES_jfieldId);
					return __ret;
				}
			}

			static IntPtr DEFAULT_CAPABILITIES_jfieldId;

			/// <summary>
			/// Reads DEFAULT_FLAGS2 at run time. Test its bits with the FLAGS2_ constants using
			/// &amp;.
			/// </summary>
			[Register ("DEFAULT_FLAGS2")]
			public static int DefaultFlags2 {
				get {
					if (DEFAULT_FLAGS2_jfieldId == IntPtr.Zero)
						DEFAULT_FLAGS2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_FLAGS2", "I");
					int __ret = JNIEnv.GetStaticIntField (class_ref, DEFAULT_FLAGS2_jfieldId);
					return __ret;
				}
			}

			static IntPtr DEFAULT_FLAGS2_jfieldId;

			/// <summary>
			/// Reads FLAGS2. The FLAGS2_ constants above are the single bits to test against the
			/// returned int, for example (Flags2 &amp; Flags2Unicode) != 0.
			/// </summary>
			[Register ("FLAGS2")]
			public static int Flags2 {
				get {
					if (FLAGS2_jfieldId == IntPtr.Zero)
						FLAGS2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FLAGS2", "I");
					int __ret = JNIEnv.GetStaticIntField (class_ref, FLAGS2_jfieldId);
					return __ret;
				}
			}

			static IntPtr FLAGS2_jfieldId;

			/// <summary>
			/// The "Z" signature selects a Java boolean field, and GetStaticBooleanField turns it
			/// into a C# bool.
			/// </summary>
			[Register ("FORCE_UNICODE")]
			public static bool ForceUnicode {
				get {
					if (FORCE_UNICODE_jfieldId == IntPtr.Zero)
						FORCE_UNICODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FORCE_UNICODE", "Z");
					bool __ret = JNIEnv.GetStaticBooleanField (class_ref, FORCE_UNICODE_jfieldId);
					return __ret;
				}
			}

			static IntPtr FORCE_UNICODE_jfieldId;

			/// <summary>
			/// Wraps the Java InetAddress stored in LADDR. If the Java field is null, JNI returns a
			/// zero handle rather than an address.
			/// </summary>
			[Register ("LADDR")]
			public static unsafe global::Java.Net.InetAddress Laddr {
				get {
					if (LADDR_jfieldId == IntPtr.Zero)
						LADDR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LADDR", "Ljava/net/InetAddress;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LADDR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			static IntPtr LADDR_jfieldId;

			/// <summary>
			/// No range check is made in C#; whatever int the Java field holds is returned as it
			/// is.
			/// </summary>
			[Register ("LM_COMPATIBILITY")]
			public static int LmCompatibility {
				get {
					if (LM_COMPATIBILITY_jfieldId == IntPtr.Zero)
						LM_COMPATIBILITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LM_COMPATIBILITY", "I");
					int __ret = JNIEnv.GetStaticIntField (class_ref, LM_COMPATIBILITY_jfieldId);
					return __ret;
				}
			}

			static IntPtr LM_COMPATIBILITY_jfieldId;

			[Register ("LPORT")]
			public static int Lport {
				get {
					if (LPORT_jfieldId == IntPtr.Zero)
						LPORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LPORT", "I");
					int __ret = JNIEnv.GetStaticIntField (class_ref, LPORT_jfieldId);
					return __ret;
				}
			}

			static IntPtr LPORT_jfieldId;

			[Register ("MAX_MPX_COUNT")]
			public static int MaxMpxCount {
				get {
					if (MAX_MPX_COUNT_jfieldId == IntPtr.Zero)
						MAX_MPX_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAX_MPX_COUNT", "I");
					int __ret = JNIEnv.GetStaticIntField (class_ref, MAX_MPX_COUNT_jfieldId);
					return __ret;
				}
			}

			static IntPtr MAX_MPX_COUNT_jfieldId;

			/// <summary>
			/// Reads the Java String in NATIVE_LANMAN and copies its characters into a new .NET
			/// string. TransferLocalRef lets GetString release the local reference once the copy is
			/// made.
			/// </summary>
			[Register ("NATIVE_LANMAN")]
			public static unsafe string NativeLanman {
				get {
					if (NATIVE_LANMAN_jfieldId == IntPtr.Zero)
						NATIVE_LANMAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NATIVE_LANMAN", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NATIVE_LANMAN_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			static IntPtr NATIVE_LANMAN_jfieldId;

			[Register ("NATIVE_OS")]
			public static unsafe string NativeOs {
				get {
					if (NATIVE_OS_jfieldId == IntPtr.Zero)
						NATIVE_OS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NATIVE_OS", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NATIVE_OS_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			static IntPtr NATIVE_OS_jfieldId;

			[Register ("NETBIOS_HOSTNAME")]
			public static unsafe string NetbiosHostname {
				get {
					if (NETBIOS_HOSTNAME_jfieldId == IntPtr.Zero)
						NETBIOS_HOSTNAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETBIOS_HOSTNAME", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETBIOS_HOSTNAME_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			static IntPtr NETBIOS_HOSTNAME_jfieldId;

			/// <summary>
			/// Returns the SmbTransport object stored in NULL_TRANSPORT. It is wrapped through
			/// Java.Lang.Object.GetObject with the same ownership hand-off as the other object
			/// fields.
			/// </summary>
			[Register ("NULL_TRANSPORT")]
			public static unsafe global::Jcifs.Smb.SmbTransport NullTransport {
				get {
					if (NULL_TRANSPORT_jfieldId == IntPtr.Zero)
						NULL_TRANSPORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NULL_TRANSPORT", "Ljcifs/smb/SmbTransport;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NULL_TRANSPORT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbTransport> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			static IntPtr NULL_TRANSPORT_jfieldId;

			/// <summary>
			/// The signature "Ljava/lang/String;" must match the Java field's declared type. A
			/// mismatch makes GetStaticFieldID fail at the first get, not at build time.
			/// </summary>
			[Register ("OEM_ENCODING")]
			public static unsafe string OemEncoding {
				get {
					if (OEM_ENCODING_jfieldId == IntPtr.Zero)
						OEM_ENCODING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OEM_ENCODING", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OEM_ENCODING_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			static IntPtr OEM_ENCODING_jfieldId;

			/// <summary>
			/// Read on each get like the other int fields. The "I" signature only fits a Java int
			/// field.
			/// </summary>
			[Register ("PID")]
			public static int Pid {
				get {
					if (PID_jfieldId == IntPtr.Zero)
						PID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PID", "I");
					int __ret = JNIEnv.GetStaticIntField (class_ref, PID_jfieldId);
					return __ret;
				}
			}

			static IntPtr PID_jfieldId;

			[Register ("RCV_BUF_SIZE")]
			public static int RcvBufSize {
				get {
					if (RCV_BUF_SIZE_jfieldId == IntPtr.Zero)
						RCV_BUF_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RCV_BUF_SIZE", "I");
					int __ret = JNIEnv.GetStaticIntField (class_ref, RCV_BUF_SIZE_jfieldId);
					return __ret;
				}
			}

			static IntPtr RCV_BUF_SIZE_jfieldId;

			[Register ("RESPONSE_TIMEOUT")]
			public static int ResponseTimeout {
				get {
					if (RESPONSE_TIMEOUT_jfieldId == IntPtr.Zero)
						RESPONSE_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESPONSE_TIMEOUT", "I");
					int __ret = JNIEnv.GetStaticIntField (class_ref, RESPONSE_TIMEOUT_jfieldId);
					return __ret;
				}
			}

			static IntPtr RESPONSE_TIMEOUT_jfieldId;

			[Register ("SIGNPREF")]
			public static bool Signpref {
				get {
					if (SIGNPREF_jfieldId == IntPtr.Zero)
						SIGNPREF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIGNPREF", "Z");
					bool __ret = JNIEnv.GetStaticBooleanField (class_ref, SIGNPREF_jfieldId);
					return __ret;
				}
			}

			static IntPtr SIGNPREF_jfieldId;

			[Register ("SND_BUF_SIZE")]
			public static int SndBufSize {
				get {
					if (SND_BUF_SIZE_jfieldId == IntPtr.Zero)
						SND_BUF_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SND_BUF_SIZE", "I");
					int __ret = JNIEnv.GetStaticIntField (class_ref, SND_BUF_SIZE_jfieldId);
					return __ret;
				}
			}

			static IntPtr SND_BUF_SIZE_jfieldId;

			[Register ("SO_TIMEOUT")]
			public static int SoTimeout {
				get {
					if (SO_TIMEOUT_jfieldId == IntPtr.Zero)
						SO_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SO_TIMEOUT", "I");
					int __ret = JNIEnv.GetStaticIntField (class_ref, SO_TIMEOUT_jfieldId);
					return __ret;
				}
			}

			static IntPtr SO_TIMEOUT_jfieldId;

			[Register ("SSN_LIMIT")]
			public static int SsnLimit {
				get {
					if (SSN_LIMIT_jfieldId == IntPtr.Zero)
						SSN_LIMIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SSN_LIMIT", "I");
					int __ret = JNIEnv.GetStaticIntField (class_ref, SSN_LIMIT_jfieldId);
					return __ret;
				}
			}

			static IntPtr SSN_LIMIT_jfieldId;

			[Register ("TCP_NODELAY")]
			public static bool TcpNodelay {
				get {
					if (TCP_NODELAY_jfieldId == IntPtr.Zero)
						TCP_NODELAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TCP_NODELAY", "Z");
					bool __ret = JNIEnv.GetStaticBooleanField (class_ref, TCP_NODELAY_jfieldId);
					return __ret;
				}
			}

			static IntPtr TCP_NODELAY_jfieldId;

			/// <summary>
			/// Returns the Java TimeZone held in TZ as a Java.Util.TimeZone wrapper over that same
			/// Java object.
			/// </summary>
			[Register ("TZ")]
			public static unsafe global::Java.Util.TimeZone Tz {
				get {
					if (TZ_jfieldId == IntPtr.Zero)
						TZ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TZ", "Ljava/util/TimeZone;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TZ_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Java.Util.TimeZone> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			static IntPtr TZ_jfieldId;

			[Register ("USE_BATCHING")]
			public static bool UseBatching {
				get {
					if (USE_BATCHING_jfieldId == IntPtr.Zero)
						USE_BATCHING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USE_BATCHING", "Z");
					bool __ret = JNIEnv.GetStaticBooleanField (class_ref, USE_BATCHING_jfieldId);
					return __ret;
				}
			}

			static IntPtr USE_BATCHING_jfieldId;

			[Register ("USE_EXTSEC")]
			public static bool UseExtsec {
				get {
					if (USE_EXTSEC_jfieldId == IntPtr.Zero)
						USE_EXTSEC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USE_EXTSEC", "Z");
					bool __ret = JNIEnv.GetStaticBooleanField (class_ref, USE_EXTSEC_jfieldId);
					return __ret;
				}
			}

			static IntPtr USE_EXTSEC_jfieldId;

			[Register ("USE_NTSMBS")]
			public static bool UseNtsmbs {
				get {
					if (USE_NTSMBS_jfieldId == IntPtr.Zero)
						USE_NTSMBS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USE_NTSMBS", "Z");
					bool __ret = JNIEnv.GetStaticBooleanField (class_ref, USE_NTSMBS_jfieldId);
					return __ret;
				}
			}

			static IntPtr USE_NTSMBS_jfieldId;

			[Register ("USE_NTSTATUS")]
			public static bool UseNtstatus {
				get {
					if (USE_NTSTATUS_jfieldId == IntPtr.Zero)
						USE_NTSTATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USE_NTSTATUS", "Z");
					bool __ret = JNIEnv.GetStaticBooleanField (class_ref, USE_NTSTATUS_jfieldId);
					return __ret;
				}
			}

			static IntPtr USE_NTSTATUS_jfieldId;

			/// <summary>
			/// Last of the Java boolean settings. Like UseBatching, UseExtsec, UseNtsmbs and
			/// UseNtstatus, it has only a getter, so C# code can read the setting but not change it
			/// through this class.
			/// </summary>
			[Register ("USE_UNICODE")]
			public static bool UseUnicode {
				get {
					if (USE_UNICODE_jfieldId == IntPtr.Zero)
						USE_UNICODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USE_UNICODE", "Z");
					bool __ret = JNIEnv.GetStaticBooleanField (class_ref, USE_UNICODE_jfieldId);
					return __ret;
				}
			}

			static IntPtr USE_UNICODE_jfieldId;
		}
	#endregion

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/field[@name='ATTR_ARCHIVE']"
			[Register ("ATTR_ARCHIVE")]
			public const int AttrArchive = 32;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/field[@name='ATTR_DIRECTORY']"
			[Register ("ATTR_DIRECTORY")]
			public const int AttrDirectory = 16;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/field[@name='ATTR_HIDDEN']"
			[Register ("ATTR_HIDDEN")]
			public const int AttrHidden = 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/field[@name='ATTR_READONLY']"
			[Register ("ATTR_READONLY")]
			public const int AttrReadonly = 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/field[@name='ATTR_SYSTEM']"
			[Register ("ATTR_SYSTEM")]
			public const int AttrSystem = 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/field[@name='ATTR_VOLUME']"
			[Register ("ATTR_VOLUME")]
			public const int AttrVolume = 8;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/field[@name='FILE_NO_SHARE']"
			[Register ("FILE_NO_SHARE")]
			public const int FileNoShare = 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/field[@name='FILE_SHARE_DELETE']"
			[Register ("FILE_SHARE_DELETE")]
			public const int FileShareDelete = 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/field[@name='FILE_SHARE_READ']"
			[Register ("FILE_SHARE_READ")]
			public const int FileShareRead = 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/field[@name='FILE_SHARE_WRITE']"
			[Register ("FILE_SHARE_WRITE")]
			public const int FileShareWrite = 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/field[@name='TYPE_COMM']"
			[Register ("TYPE_COMM")]
			public const int TypeComm = 64;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/field[@name='TYPE_FILESYSTEM']"
			[Register ("TYPE_FILESYSTEM")]
			public const int TypeFilesystem = 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/field[@name='TYPE_NAMED_PIPE']"
			[Register ("TYPE_NAMED_PIPE")]
			public const int TypeNamedPipe = 16;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/field[@name='TYPE_PRINTER']"
			[Register ("TYPE_PRINTER")]
			public const int TypePrinter = 32;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/field[@name='TYPE_SERVER']"
			[Register ("TYPE_SERVER")]
			public const int TypeServer = 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/field[@name='TYPE_SHARE']"
			[Register ("TYPE_SHARE")]
			public const int TypeShare = 8;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/field[@name='TYPE_WORKGROUP']"
			[Register ("TYPE_WORKGROUP")]
			public const int TypeWorkgroup = 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/field[@name='dfs']"
			[Register ("dfs")]
			protected static unsafe global::Jcifs.Smb.Dfs Dfs {
				// Protected and static, so only subclasses can use it. It is backed by one Java
				// static field, so a value set from any subclass is seen by every SmbFile in the
				// process.
				get {
					// The getter and setter share dfs_jfieldId, so whichever runs first does the
					// single lookup.
					if (dfs_jfieldId == IntPtr.Zero)
						dfs_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dfs", "Ljcifs/smb/Dfs;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, dfs_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Jcifs.Smb.Dfs> (__ret, JniHandleOwnership.TransferLocalRef);
				} set {
					if (dfs_jfieldId == IntPtr.Zero)
						dfs_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dfs", "Ljcifs/smb/Dfs;");
			
					// ToLocalJniHandle makes a new local reference for value. It is needed because
					// SetStaticField takes a JNI reference, not a C# object.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The Java field keeps its own reference to the object, so the local one is no
					// longer needed after this call.
					JNIEnv.SetStaticField (class_ref, dfs_jfieldId, native_value);
				} finally {
					// Deleted in finally so the local reference is released even when
					// SetStaticField throws. Otherwise repeated sets on one thread would keep
					// adding entries to its local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
				}
			}
			
			/// <summary>
			/// Field ID shared by the Dfs getter and setter.
			/// </summary>
			static IntPtr dfs_jfieldId;

			/// <summary>
			/// Returns the JNI class reference for jcifs/smb/SmbFile. Passing java_class_handle by
			/// ref lets FindClass store the reference there and return it directly on later calls.
			/// Every member below reaches the class through this one cached handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jcifs/smb/SmbFile", ref java_class_handle);
				}
			}

			/// <summary>
			/// The class used for non-virtual calls. When the object is a C# subclass, calls go to
			/// SmbFile's Java method on this class, so the Java implementation runs instead of
			/// being dispatched back to the subclass override.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in every member. If they are equal, the object is exactly
			/// SmbFile and a normal virtual Java call is used; if they differ, it is a C# subclass
			/// and the non-virtual path is taken.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (SmbFile); }
			}

			/// <summary>
			/// Class reference filled in by class_ref, zero until the first access.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Wraps a Java object that already exists, such as one returned from a Java method. No
			/// Java constructor runs here. transfer says whether this wrapper takes ownership of
			/// javaReference.
			/// </summary>
			protected SmbFile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/constructor[@name='SmbFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe SmbFile (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means the Java object was created first and this C#
				// instance is being attached to it, so a second Java object must not be created.
				if (Handle != IntPtr.Zero)
					return;
			
				// Copies p0 into a new Java string held by a local reference. The finally block
				// below deletes it, so it is freed on success and on exception.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// The argument array lives on the stack only for the length of this
					// constructor. That is enough, because JNI reads it during the create calls.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// For a C# subclass, StartCreateInstance uses the Java class registered for
					// that subclass and picks the constructor by the signature string. The Java
					// object is then of the subclass's type rather than plain SmbFile.
					if (GetType () != typeof (SmbFile)) {
						// SetHandle runs between Start and Finish, so the new Java object is tied
						// to this C# instance before its Java constructor body runs. Callbacks
						// made during construction then reach this object.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
						// Returns early so the SmbFile path below, which would create a second
						// object, does not run.
						return;
					}
			
					// The constructor ID for "(Ljava/lang/String;)V" is looked up once and reused
					// by later instances of exactly SmbFile.
					if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object whose handle was just stored. If it
					// throws, the exception passes through after the string reference is freed.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Method ID cache for the one-string constructor, shared by all instances.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_;
			
			// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/constructor[@name='SmbFile' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='jcifs.smb.NtlmPasswordAuthentication'] and parameter[3][@type='int']]"
			[Register (".ctor", "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;I)V", "")]
			public unsafe SmbFile (string p0, global::Jcifs.Smb.NtlmPasswordAuthentication p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same attach check as in the other constructors: if the Java object was created
				// first, Handle is already set and nothing more is done.
				if (Handle != IntPtr.Zero)
					return;
			
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (native_p0);
					// p1 goes in as the Java reference held by its wrapper. Unlike p0 it needs no
					// temporary conversion, so only native_p0 is freed later.
					__args [1] = new JValue (p1);
					// p2 is a plain int, passed by value in the "I" slot of the signature.
					__args [2] = new JValue (p2);
					if (GetType () != typeof (SmbFile)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;I)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;I)V", __args);
						return;
					}
			
					if (id_ctor_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_I == IntPtr.Zero)
						id_ctor_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;I)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_I, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_I, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_ctor_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_I;
			
			// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/constructor[@name='SmbFile' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='jcifs.smb.NtlmPasswordAuthentication']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)V", "")]
			public unsafe SmbFile (string p0, string p1, global::Jcifs.Smb.NtlmPasswordAuthentication p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
			
				// Two string arguments mean two local references, and both are released in the
				// finally block below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					// The authentication object is passed as its existing Java reference.
					__args [2] = new JValue (p2);
					if (GetType () != typeof (SmbFile)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)V", __args);
						return;
					}
			
					if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_;
			
			// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/constructor[@name='SmbFile' and count(parameter)=3 and parameter[1][@type='jcifs.smb.SmbFile'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
			[Register (".ctor", "(Ljcifs/smb/SmbFile;Ljava/lang/String;I)V", "")]
			public unsafe SmbFile (global::Jcifs.Smb.SmbFile p0, string p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
			
				// Only p1 needs a temporary Java string, because p0 is already a Java object.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [3];
					// The parent SmbFile is passed through its own Java handle, so the Java
					// constructor receives the same Java object this C# wrapper stands for.
					__args [0] = new JValue (p0);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (p2);
					if (GetType () != typeof (SmbFile)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljcifs/smb/SmbFile;Ljava/lang/String;I)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljcifs/smb/SmbFile;Ljava/lang/String;I)V", __args);
						return;
					}
			
					if (id_ctor_Ljcifs_smb_SmbFile_Ljava_lang_String_I == IntPtr.Zero)
						id_ctor_Ljcifs_smb_SmbFile_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljcifs/smb/SmbFile;Ljava/lang/String;I)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljcifs_smb_SmbFile_Ljava_lang_String_I, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljcifs_smb_SmbFile_Ljava_lang_String_I, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			static IntPtr id_ctor_Ljcifs_smb_SmbFile_Ljava_lang_String_I;
			
			// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/constructor[@name='SmbFile' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='jcifs.smb.NtlmPasswordAuthentication'] and parameter[4][@type='int']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;I)V", "")]
			public unsafe SmbFile (string p0, string p1, global::Jcifs.Smb.NtlmPasswordAuthentication p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
			
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// Four arguments in signature order: two strings, the authentication object
					// and an int.
					JValue* __args = stackalloc JValue [4];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (p2);
					__args [3] = new JValue (p3);
					if (GetType () != typeof (SmbFile)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;I)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;I)V", __args);
						return;
					}
			
					if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_I == IntPtr.Zero)
						id_ctor_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;I)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_I, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_I, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_I;
			
			// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/constructor[@name='SmbFile' and count(parameter)=2 and parameter[1][@type='java.net.URL'] and parameter[2][@type='jcifs.smb.NtlmPasswordAuthentication']]"
			[Register (".ctor", "(Ljava/net/URL;Ljcifs/smb/NtlmPasswordAuthentication;)V", "")]
			public unsafe SmbFile (global::Java.Net.URL p0, global::Jcifs.Smb.NtlmPasswordAuthentication p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
			
				// URL and authentication arrive as existing Java objects, so there is nothing to
				// release and the finally block stays empty.
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					if (GetType () != typeof (SmbFile)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/net/URL;Ljcifs/smb/NtlmPasswordAuthentication;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/net/URL;Ljcifs/smb/NtlmPasswordAuthentication;)V", __args);
						return;
					}
			
					if (id_ctor_Ljava_net_URL_Ljcifs_smb_NtlmPasswordAuthentication_ == IntPtr.Zero)
						id_ctor_Ljava_net_URL_Ljcifs_smb_NtlmPasswordAuthentication_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/net/URL;Ljcifs/smb/NtlmPasswordAuthentication;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_net_URL_Ljcifs_smb_NtlmPasswordAuthentication_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_net_URL_Ljcifs_smb_NtlmPasswordAuthentication_, __args);
				} finally {
				}
			}

			static IntPtr id_ctor_Ljava_net_URL_Ljcifs_smb_NtlmPasswordAuthentication_;
			
			// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/constructor[@name='SmbFile' and count(parameter)=1 and parameter[1][@type='java.net.URL']]"
			[Register (".ctor", "(Ljava/net/URL;)V", "")]
			public unsafe SmbFile (global::Java.Net.URL p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
			
				try {
					JValue* __args = stackalloc JValue [1];
					// The URL wrapper's Java reference is the only argument for
					// "(Ljava/net/URL;)V".
					__args [0] = new JValue (p0);
					if (GetType () != typeof (SmbFile)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/net/URL;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/net/URL;)V", __args);
						return;
					}
			
					if (id_ctor_Ljava_net_URL_ == IntPtr.Zero)
						id_ctor_Ljava_net_URL_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/net/URL;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_net_URL_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_net_URL_, __args);
				} finally {
				}
			}

			static IntPtr id_ctor_Ljava_net_URL_;
			
			// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/constructor[@name='SmbFile' and count(parameter)=2 and parameter[1][@type='jcifs.smb.SmbFile'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(Ljcifs/smb/SmbFile;Ljava/lang/String;)V", "")]
			public unsafe SmbFile (global::Jcifs.Smb.SmbFile p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
			
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (native_p1);
					if (GetType () != typeof (SmbFile)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljcifs/smb/SmbFile;Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljcifs/smb/SmbFile;Ljava/lang/String;)V", __args);
						return;
					}
			
					if (id_ctor_Ljcifs_smb_SmbFile_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljcifs_smb_SmbFile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljcifs/smb/SmbFile;Ljava/lang/String;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljcifs_smb_SmbFile_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljcifs_smb_SmbFile_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			static IntPtr id_ctor_Ljcifs_smb_SmbFile_Ljava_lang_String_;
			
			// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/constructor[@name='SmbFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='jcifs.smb.NtlmPasswordAuthentication']]"
			[Register (".ctor", "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)V", "")]
			public unsafe SmbFile (string p0, global::Jcifs.Smb.NtlmPasswordAuthentication p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
			
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					if (GetType () != typeof (SmbFile)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)V", __args);
						return;
					}
			
					if (id_ctor_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_ctor_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_;
			
			// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/constructor[@name='SmbFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe SmbFile (string p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
			
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					if (GetType () != typeof (SmbFile)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;)V", __args);
						return;
					}
			
					// Each distinct Java signature keeps its own static ID field, because a method
					// ID identifies one overload only.
					if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='getAttributes' and count(parameter)=0]"
			public virtual unsafe int Attributes {
				// getAttributes and setAttributes are exposed as one read-write property. Each
				// accessor has its own Register entry and connector, so a C# subclass can override
				// either side and Java calls reach the matching callback.
				[Register ("getAttributes", "()I", "GetGetAttributesHandler")]
				get {
					// The ID is looked up on the first get and then cached for all instances.
					if (id_getAttributes == IntPtr.Zero)
						id_getAttributes = JNIEnv.GetMethodID (class_ref, "getAttributes", "()I");
					try {
						// For exactly SmbFile, a virtual call lets Java dispatch normally. For a
						// C# subclass, a non-virtual call on ThresholdClass runs the Java SmbFile
						// code, so an override that calls base.Attributes does not loop back into
						// itself through Java. The non-virtual branch looks its method ID up on
						// every call instead of caching it.
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod  (Handle, id_getAttributes);
						else
							return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAttributes", "()I"));
					} finally {
					}
				}
				// Sends value to Java setAttributes. No check on the value is made in C#.
				[Register ("setAttributes", "(I)V", "GetSetAttributes_IHandler")]
				set {
					if (id_setAttributes_I == IntPtr.Zero)
						id_setAttributes_I = JNIEnv.GetMethodID (class_ref, "setAttributes", "(I)V");
					try {
						JValue* __args = stackalloc JValue [1];
						// The int becomes the single JValue for the signature "(I)V".
						__args [0] = new JValue (value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setAttributes_I, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAttributes", "(I)V"), __args);
					} finally {
					}
				}
			}
			
			/// <summary>
			/// Holds the delegate built by GetGetAttributesHandler. Keeping it in a static field
			/// stops it from being collected while Java may still call through it.
			/// </summary>
			static Delegate cb_getAttributes;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the getter. The runtime calls it to get the
			/// delegate it registers as the Java native method when a C# subclass overrides
			/// Attributes.
			/// </summary>
			static Delegate GetGetAttributesHandler ()
			{
				if (cb_getAttributes == null)
					cb_getAttributes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAttributes);
				return cb_getAttributes;
			}

			/// <summary>
			/// Entry point for calls from Java. jnienv and native__this come from JNI, GetObject
			/// finds or makes the C# peer for native__this, and DoNotTransfer leaves that reference
			/// owned by the JNI call.
			/// </summary>
			static int n_GetAttributes (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Goes through the virtual property, so a subclass override is what answers the
				// Java call.
				return __this.Attributes;
			}
#pragma warning restore 0169
			
			static Delegate cb_setAttributes_I;
#pragma warning disable 0169
			static Delegate GetSetAttributes_IHandler ()
			{
				if (cb_setAttributes_I == null)
					cb_setAttributes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAttributes_I);
				return cb_setAttributes_I;
			}

			/// <summary>
			/// Setter callback from Java. It converts the receiver and then assigns p0 through the
			/// C# property, so an overriding setter runs.
			/// </summary>
			static void n_SetAttributes_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Attributes = p0;
			}
#pragma warning restore 0169
			
			/// <summary>
			/// Separate ID caches for the getter and the setter, each filled on first use.
			/// </summary>
			static IntPtr id_getAttributes;
			static IntPtr id_setAttributes_I;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='getCanonicalPath' and count(parameter)=0]"
			public virtual unsafe string CanonicalPath {
				[Register ("getCanonicalPath", "()Ljava/lang/String;", "GetGetCanonicalPathHandler")]
				get {
					if (id_getCanonicalPath == IntPtr.Zero)
						id_getCanonicalPath = JNIEnv.GetMethodID (class_ref, "getCanonicalPath", "()Ljava/lang/String;");
					try {
						// GetString copies the returned Java string into a .NET string and,
						// because of TransferLocalRef, deletes the local reference the call
						// produced. A null Java result gives null.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCanonicalPath), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCanonicalPath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			
			static Delegate cb_getCanonicalPath;
#pragma warning disable 0169
			static Delegate GetGetCanonicalPathHandler ()
			{
				if (cb_getCanonicalPath == null)
					cb_getCanonicalPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCanonicalPath);
				return cb_getCanonicalPath;
			}

			/// <summary>
			/// Returns a new local reference made by NewString. Returning it from a native method
			/// hands it to the JVM, so it is not deleted here.
			/// </summary>
			static IntPtr n_GetCanonicalPath (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CanonicalPath);
			}
#pragma warning restore 0169
			
			static IntPtr id_getCanonicalPath;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='getDfsPath' and count(parameter)=0]"
			public virtual unsafe string DfsPath {
				[Register ("getDfsPath", "()Ljava/lang/String;", "GetGetDfsPathHandler")]
				get {
					if (id_getDfsPath == IntPtr.Zero)
						id_getDfsPath = JNIEnv.GetMethodID (class_ref, "getDfsPath", "()Ljava/lang/String;");
					try {
						// Both branches convert the result the same way; only the dispatch
						// differs.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDfsPath), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDfsPath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			
			static Delegate cb_getDfsPath;
#pragma warning disable 0169
			static Delegate GetGetDfsPathHandler ()
			{
				if (cb_getDfsPath == null)
					cb_getDfsPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDfsPath);
				return cb_getDfsPath;
			}

			static IntPtr n_GetDfsPath (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.DfsPath);
			}
#pragma warning restore 0169
			
			static IntPtr id_getDfsPath;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='getDiskFreeSpace' and count(parameter)=0]"
			public virtual unsafe long DiskFreeSpace {
				// The signature "()J" means a Java long, returned as a C# long. The number comes
				// straight from Java, with no unit conversion here.
				[Register ("getDiskFreeSpace", "()J", "GetGetDiskFreeSpaceHandler")]
				get {
					if (id_getDiskFreeSpace == IntPtr.Zero)
						id_getDiskFreeSpace = JNIEnv.GetMethodID (class_ref, "getDiskFreeSpace", "()J");
					try {
						if (GetType () == ThresholdType)
							return JNIEnv.CallLongMethod  (Handle, id_getDiskFreeSpace);
						else
							return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDiskFreeSpace", "()J"));
					} finally {
					}
				}
			}
			
			/// <summary>
			/// Connector delegate for DiskFreeSpace, created on first request and kept so the
			/// runtime can hand it to Java.
			/// </summary>
			static Delegate cb_getDiskFreeSpace;
#pragma warning disable 0169
			static Delegate GetGetDiskFreeSpaceHandler ()
			{
				if (cb_getDiskFreeSpace == null)
					cb_getDiskFreeSpace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDiskFreeSpace);
				return cb_getDiskFreeSpace;
			}

			static long n_GetDiskFreeSpace (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the property, which a subclass may override, and returns the long to Java
				// unchanged.
				return __this.DiskFreeSpace;
			}
#pragma warning restore 0169
			
			static IntPtr id_getDiskFreeSpace;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='isDirectory' and count(parameter)=0]"
			public virtual unsafe bool IsDirectory {
				// A Java boolean becomes a C# bool. Each get is a new JNI call, so results are not
				// remembered between reads.
				[Register ("isDirectory", "()Z", "GetIsDirectoryHandler")]
				get {
					if (id_isDirectory == IntPtr.Zero)
						id_isDirectory = JNIEnv.GetMethodID (class_ref, "isDirectory", "()Z");
					try {
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_isDirectory);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDirectory", "()Z"));
					} finally {
					}
				}
			}
			
			static Delegate cb_isDirectory;
#pragma warning disable 0169
			static Delegate GetIsDirectoryHandler ()
			{
				if (cb_isDirectory == null)
					cb_isDirectory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDirectory);
				return cb_isDirectory;
			}

			static bool n_IsDirectory (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns whatever the C# property yields, so an override's answer replaces the
				// Java one for Java callers.
				return __this.IsDirectory;
			}
#pragma warning restore 0169
			
			static IntPtr id_isDirectory;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='isFile' and count(parameter)=0]"
			public virtual unsafe bool IsFile {
				[Register ("isFile", "()Z", "GetIsFileHandler")]
				get {
					if (id_isFile == IntPtr.Zero)
						id_isFile = JNIEnv.GetMethodID (class_ref, "isFile", "()Z");
					try {
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_isFile);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFile", "()Z"));
					} finally {
					}
				}
			}
			
			static Delegate cb_isFile;
#pragma warning disable 0169
			static Delegate GetIsFileHandler ()
			{
				if (cb_isFile == null)
					cb_isFile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFile);
				return cb_isFile;
			}

			static bool n_IsFile (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsFile;
			}
#pragma warning restore 0169
			
			static IntPtr id_isFile;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='isHidden' and count(parameter)=0]"
			public virtual unsafe bool IsHidden {
				[Register ("isHidden", "()Z", "GetIsHiddenHandler")]
				get {
					if (id_isHidden == IntPtr.Zero)
						id_isHidden = JNIEnv.GetMethodID (class_ref, "isHidden", "()Z");
					try {
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_isHidden);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isHidden", "()Z"));
					} finally {
					}
				}
			}
			
			static Delegate cb_isHidden;
#pragma warning disable 0169
			static Delegate GetIsHiddenHandler ()
			{
				if (cb_isHidden == null)
					cb_isHidden = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHidden);
				return cb_isHidden;
			}

			static bool n_IsHidden (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsHidden;
			}
#pragma warning restore 0169
			
			static IntPtr id_isHidden;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='getName' and count(parameter)=0]"
			public virtual unsafe string Name {
				[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
				get {
					if (id_getName == IntPtr.Zero)
						id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
					try {
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			
			static Delegate cb_getName;
#pragma warning disable 0169
			static Delegate GetGetNameHandler ()
			{
				if (cb_getName == null)
					cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
				return cb_getName;
			}

			static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A null name from C# becomes a zero handle, which Java sees as null.
				return JNIEnv.NewString (__this.Name);
			}
#pragma warning restore 0169
			
			static IntPtr id_getName;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='getParent' and count(parameter)=0]"
			public virtual unsafe string Parent {
				// Returns the parent as a string, not as an SmbFile. An SmbFile for it can be
				// built from that string, for example with the one-string constructor.
				[Register ("getParent", "()Ljava/lang/String;", "GetGetParentHandler")]
				get {
					if (id_getParent == IntPtr.Zero)
						id_getParent = JNIEnv.GetMethodID (class_ref, "getParent", "()Ljava/lang/String;");
					try {
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getParent), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParent", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			
			static Delegate cb_getParent;
#pragma warning disable 0169
			static Delegate GetGetParentHandler ()
			{
				if (cb_getParent == null)
					cb_getParent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParent);
				return cb_getParent;
			}

			static IntPtr n_GetParent (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Parent);
			}
#pragma warning restore 0169
			
			static IntPtr id_getParent;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='getPath' and count(parameter)=0]"
			public virtual unsafe string Path {
				[Register ("getPath", "()Ljava/lang/String;", "GetGetPathHandler")]
				get {
					if (id_getPath == IntPtr.Zero)
						id_getPath = JNIEnv.GetMethodID (class_ref, "getPath", "()Ljava/lang/String;");
					try {
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPath), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			
			static Delegate cb_getPath;
#pragma warning disable 0169
			static Delegate GetGetPathHandler ()
			{
				if (cb_getPath == null)
					cb_getPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPath);
				return cb_getPath;
			}

			static IntPtr n_GetPath (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Path);
			}
#pragma warning restore 0169
			
			static IntPtr id_getPath;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='getPrincipal' and count(parameter)=0]"
			public virtual unsafe global::Java.Security.IPrincipal Principal {
				// The result is wrapped as the IPrincipal interface. GetObject picks an interface
				// wrapper for the returned Java object and takes over its local reference.
				[Register ("getPrincipal", "()Ljava/security/Principal;", "GetGetPrincipalHandler")]
				get {
					if (id_getPrincipal == IntPtr.Zero)
						id_getPrincipal = JNIEnv.GetMethodID (class_ref, "getPrincipal", "()Ljava/security/Principal;");
					try {
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Java.Security.IPrincipal> (JNIEnv.CallObjectMethod  (Handle, id_getPrincipal), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Java.Security.IPrincipal> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrincipal", "()Ljava/security/Principal;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			
			static Delegate cb_getPrincipal;
#pragma warning disable 0169
			static Delegate GetGetPrincipalHandler ()
			{
				if (cb_getPrincipal == null)
					cb_getPrincipal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrincipal);
				return cb_getPrincipal;
			}

			static IntPtr n_GetPrincipal (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle makes a fresh local reference for the managed result so it can
				// be returned to Java.
				return JNIEnv.ToLocalJniHandle (__this.Principal);
			}
#pragma warning restore 0169
			
			static IntPtr id_getPrincipal;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='getServer' and count(parameter)=0]"
			public virtual unsafe string Server {
				[Register ("getServer", "()Ljava/lang/String;", "GetGetServerHandler")]
				get {
					if (id_getServer == IntPtr.Zero)
						id_getServer = JNIEnv.GetMethodID (class_ref, "getServer", "()Ljava/lang/String;");
					try {
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getServer), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getServer", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			
			static Delegate cb_getServer;
#pragma warning disable 0169
			static Delegate GetGetServerHandler ()
			{
				if (cb_getServer == null)
					cb_getServer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServer);
				return cb_getServer;
			}

			static IntPtr n_GetServer (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Server);
			}
#pragma warning restore 0169
			
			static IntPtr id_getServer;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='getShare' and count(parameter)=0]"
			public virtual unsafe string Share {
				[Register ("getShare", "()Ljava/lang/String;", "GetGetShareHandler")]
				get {
					if (id_getShare == IntPtr.Zero)
						id_getShare = JNIEnv.GetMethodID (class_ref, "getShare", "()Ljava/lang/String;");
					try {
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getShare), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShare", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			
			static Delegate cb_getShare;
#pragma warning disable 0169
			static Delegate GetGetShareHandler ()
			{
				if (cb_getShare == null)
					cb_getShare = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShare);
				return cb_getShare;
			}

			static IntPtr n_GetShare (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Share);
			}
#pragma warning restore 0169
			
			static IntPtr id_getShare;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='getType' and count(parameter)=0]"
			public virtual unsafe int Type {
				// Returns an int to compare with this class's TYPE_ constants, which run from
				// TypeFilesystem 1 to TypeComm 64. Each is a single power of two, so Type ==
				// TypeShare checks one kind.
				[Register ("getType", "()I", "GetGetTypeHandler")]
				get {
					if (id_getType == IntPtr.Zero)
						id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()I");
					try {
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod  (Handle, id_getType);
						else
							return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()I"));
					} finally {
					}
				}
			}
			
			static Delegate cb_getType;
#pragma warning disable 0169
			static Delegate GetGetTypeHandler ()
			{
				if (cb_getType == null)
					cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
				return cb_getType;
			}

			static int n_GetType (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the int from the C# property, so a subclass override of Type also
				// changes what Java callers see.
				return __this.Type;
			}
#pragma warning restore 0169
			
			static IntPtr id_getType;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='getUncPath' and count(parameter)=0]"
			public virtual unsafe string UncPath {
				[Register ("getUncPath", "()Ljava/lang/String;", "GetGetUncPathHandler")]
				get {
					if (id_getUncPath == IntPtr.Zero)
						id_getUncPath = JNIEnv.GetMethodID (class_ref, "getUncPath", "()Ljava/lang/String;");
					try {
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUncPath), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUncPath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			
			static Delegate cb_getUncPath;
#pragma warning disable 0169
			static Delegate GetGetUncPathHandler ()
			{
				if (cb_getUncPath == null)
					cb_getUncPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUncPath);
				return cb_getUncPath;
			}

			static IntPtr n_GetUncPath (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.UncPath);
			}
#pragma warning restore 0169
			
			static IntPtr id_getUncPath;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='canRead' and count(parameter)=0]"
			[Register ("canRead", "()Z", "GetCanReadHandler")]
			public virtual unsafe bool CanRead ()
			{
				if (id_canRead == IntPtr.Zero)
					id_canRead = JNIEnv.GetMethodID (class_ref, "canRead", "()Z");
				try {
					// Each call asks the Java object again; no answer is cached in C#.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_canRead);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canRead", "()Z"));
				} finally {
				}
			}
			
			static Delegate cb_canRead;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate on first request and returns the stored one afterwards.
			/// CreateDelegate wraps the callback so a C# exception thrown inside it is passed back
			/// to Java rather than crossing the native boundary unhandled.
			/// </summary>
			static Delegate GetCanReadHandler ()
			{
				if (cb_canRead == null)
					cb_canRead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanRead);
				return cb_canRead;
			}

			static bool n_CanRead (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.CanRead ();
			}
#pragma warning restore 0169
			
			static IntPtr id_canRead;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='canWrite' and count(parameter)=0]"
			[Register ("canWrite", "()Z", "GetCanWriteHandler")]
			public virtual unsafe bool CanWrite ()
			{
				if (id_canWrite == IntPtr.Zero)
					id_canWrite = JNIEnv.GetMethodID (class_ref, "canWrite", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_canWrite);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canWrite", "()Z"));
				} finally {
				}
			}
			
			static Delegate cb_canWrite;
#pragma warning disable 0169
			static Delegate GetCanWriteHandler ()
			{
				if (cb_canWrite == null)
					cb_canWrite = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanWrite);
				return cb_canWrite;
			}

			static bool n_CanWrite (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.CanWrite ();
			}
#pragma warning restore 0169
			
			static IntPtr id_canWrite;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='connect' and count(parameter)=0]"
			[Register ("connect", "()V", "GetConnectHandler")]
			public override unsafe void Connect ()
			{
				// Overrides URLConnection.Connect, so code that holds this object as a
				// URLConnection reaches the SmbFile version.
				if (id_connect == IntPtr.Zero)
					id_connect = JNIEnv.GetMethodID (class_ref, "connect", "()V");
				try {

					// A Java exception thrown by connect surfaces as a C# exception here.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_connect);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "()V"));
				} finally {
				}
			}
			
			static Delegate cb_connect;
#pragma warning disable 0169
			static Delegate GetConnectHandler ()
			{
				if (cb_connect == null)
					cb_connect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Connect);
				return cb_connect;
			}

			static void n_Connect (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Connect ();
			}
#pragma warning restore 0169
			
			static IntPtr id_connect;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='copyTo' and count(parameter)=1 and parameter[1][@type='jcifs.smb.SmbFile']]"
			[Register ("copyTo", "(Ljcifs/smb/SmbFile;)V", "GetCopyTo_Ljcifs_smb_SmbFile_Handler")]
			public virtual unsafe void CopyTo (global::Jcifs.Smb.SmbFile p0)
			{
				// The other SmbFile is passed as its Java handle in the single argument slot.
				if (id_copyTo_Ljcifs_smb_SmbFile_ == IntPtr.Zero)
					id_copyTo_Ljcifs_smb_SmbFile_ = JNIEnv.GetMethodID (class_ref, "copyTo", "(Ljcifs/smb/SmbFile;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_copyTo_Ljcifs_smb_SmbFile_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "copyTo", "(Ljcifs/smb/SmbFile;)V"), __args);
				} finally {
				}
			}
			
			static Delegate cb_copyTo_Ljcifs_smb_SmbFile_;
#pragma warning disable 0169
			static Delegate GetCopyTo_Ljcifs_smb_SmbFile_Handler ()
			{
				if (cb_copyTo_Ljcifs_smb_SmbFile_ == null)
					cb_copyTo_Ljcifs_smb_SmbFile_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CopyTo_Ljcifs_smb_SmbFile_);
				return cb_copyTo_Ljcifs_smb_SmbFile_;
			}

			static void n_CopyTo_Ljcifs_smb_SmbFile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java argument is turned into its C# wrapper with DoNotTransfer, because the
				// reference belongs to the Java caller.
				global::Jcifs.Smb.SmbFile p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CopyTo (p0);
			}
#pragma warning restore 0169
			
			static IntPtr id_copyTo_Ljcifs_smb_SmbFile_;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='createNewFile' and count(parameter)=0]"
			[Register ("createNewFile", "()V", "GetCreateNewFileHandler")]
			public virtual unsafe void CreateNewFile ()
			{
				if (id_createNewFile == IntPtr.Zero)
					id_createNewFile = JNIEnv.GetMethodID (class_ref, "createNewFile", "()V");
				try {

					// There are no arguments, so no argument array is built for this call.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_createNewFile);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createNewFile", "()V"));
				} finally {
				}
			}
			
			static Delegate cb_createNewFile;
#pragma warning disable 0169
			static Delegate GetCreateNewFileHandler ()
			{
				if (cb_createNewFile == null)
					cb_createNewFile = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CreateNewFile);
				return cb_createNewFile;
			}

			static void n_CreateNewFile (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.CreateNewFile ();
			}
#pragma warning restore 0169
			
			static IntPtr id_createNewFile;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='createTime' and count(parameter)=0]"
			[Register ("createTime", "()J", "GetCreateTimeHandler")]
			public virtual unsafe long CreateTime ()
			{
				if (id_createTime == IntPtr.Zero)
					id_createTime = JNIEnv.GetMethodID (class_ref, "createTime", "()J");
				try {
					// The long is returned as Java produced it. MillisecondsBetween1970And1601 is
					// not applied anywhere in this class.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_createTime);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createTime", "()J"));
				} finally {
				}
			}
			
			static Delegate cb_createTime;
#pragma warning disable 0169
			static Delegate GetCreateTimeHandler ()
			{
				if (cb_createTime == null)
					cb_createTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_CreateTime);
				return cb_createTime;
			}

			static long n_CreateTime (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.CreateTime ();
			}
#pragma warning restore 0169
			
			static IntPtr id_createTime;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='delete' and count(parameter)=0]"
			[Register ("delete", "()V", "GetDeleteHandler")]
			public virtual unsafe void Delete ()
			{
				// The method Delete() does not clash with the Delete constant, because that
				// constant lives in the nested InterfaceConsts class.
				if (id_delete == IntPtr.Zero)
					id_delete = JNIEnv.GetMethodID (class_ref, "delete", "()V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_delete);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "delete", "()V"));
				} finally {
				}
			}
			
			static Delegate cb_delete;
#pragma warning disable 0169
			static Delegate GetDeleteHandler ()
			{
				if (cb_delete == null)
					cb_delete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Delete);
				return cb_delete;
			}

			static void n_Delete (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Delete ();
			}
#pragma warning restore 0169
			
			static IntPtr id_delete;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='exists' and count(parameter)=0]"
			[Register ("exists", "()Z", "GetExistsHandler")]
			public virtual unsafe bool Exists ()
			{
				if (id_exists == IntPtr.Zero)
					id_exists = JNIEnv.GetMethodID (class_ref, "exists", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_exists);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "exists", "()Z"));
				} finally {
				}
			}
			
			static Delegate cb_exists;
#pragma warning disable 0169
			static Delegate GetExistsHandler ()
			{
				if (cb_exists == null)
					cb_exists = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Exists);
				return cb_exists;
			}

			static bool n_Exists (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Exists ();
			}
#pragma warning restore 0169
			
			static IntPtr id_exists;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='getSecurity' and count(parameter)=0]"
			[Register ("getSecurity", "()[Ljcifs/smb/ACE;", "GetGetSecurityHandler")]
			public virtual unsafe global::Jcifs.Smb.ACE[] GetSecurity ()
			{
				if (id_getSecurity == IntPtr.Zero)
					id_getSecurity = JNIEnv.GetMethodID (class_ref, "getSecurity", "()[Ljcifs/smb/ACE;");
				try {
					// GetArray copies each Java ACE into a C# ACE wrapper in a new managed array
					// and releases the returned array reference. Changing the C# array does not
					// change any Java array.
					if (GetType () == ThresholdType)
						return (global::Jcifs.Smb.ACE[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getSecurity), JniHandleOwnership.TransferLocalRef, typeof (global::Jcifs.Smb.ACE));
					else
						return (global::Jcifs.Smb.ACE[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSecurity", "()[Ljcifs/smb/ACE;")), JniHandleOwnership.TransferLocalRef, typeof (global::Jcifs.Smb.ACE));
				} finally {
				}
			}
			
			static Delegate cb_getSecurity;
#pragma warning disable 0169
			static Delegate GetGetSecurityHandler ()
			{
				if (cb_getSecurity == null)
					cb_getSecurity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSecurity);
				return cb_getSecurity;
			}

			static IntPtr n_GetSecurity (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewArray builds a new Java array from the managed result to return to Java.
				return JNIEnv.NewArray (__this.GetSecurity ());
			}
#pragma warning restore 0169
			
			static IntPtr id_getSecurity;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='getSecurity' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("getSecurity", "(Z)[Ljcifs/smb/ACE;", "GetGetSecurity_ZHandler")]
			public virtual unsafe global::Jcifs.Smb.ACE[] GetSecurity (bool p0)
			{
				// This overload with a boolean argument has its own ID, because getSecurity() and
				// getSecurity(Z) are different Java methods.
				if (id_getSecurity_Z == IntPtr.Zero)
					id_getSecurity_Z = JNIEnv.GetMethodID (class_ref, "getSecurity", "(Z)[Ljcifs/smb/ACE;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The bool becomes a JNI boolean in the single argument slot.
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return (global::Jcifs.Smb.ACE[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getSecurity_Z, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Jcifs.Smb.ACE));
					else
						return (global::Jcifs.Smb.ACE[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSecurity", "(Z)[Ljcifs/smb/ACE;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Jcifs.Smb.ACE));
				} finally {
				}
			}
			
			static Delegate cb_getSecurity_Z;
#pragma warning disable 0169
			static Delegate GetGetSecurity_ZHandler ()
			{
				if (cb_getSecurity_Z == null)
					cb_getSecurity_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetSecurity_Z);
				return cb_getSecurity_Z;
			}

			static IntPtr n_GetSecurity_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray (__this.GetSecurity (p0));
			}
#pragma warning restore 0169
			
			static IntPtr id_getSecurity_Z;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='getShareSecurity' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("getShareSecurity", "(Z)[Ljcifs/smb/ACE;", "GetGetShareSecurity_ZHandler")]
			public virtual unsafe global::Jcifs.Smb.ACE[] GetShareSecurity (bool p0)
			{
				if (id_getShareSecurity_Z == IntPtr.Zero)
					id_getShareSecurity_Z = JNIEnv.GetMethodID (class_ref, "getShareSecurity", "(Z)[Ljcifs/smb/ACE;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return (global::Jcifs.Smb.ACE[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getShareSecurity_Z, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Jcifs.Smb.ACE));
					else
						return (global::Jcifs.Smb.ACE[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShareSecurity", "(Z)[Ljcifs/smb/ACE;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Jcifs.Smb.ACE));
				} finally {
				}
			}
			
			static Delegate cb_getShareSecurity_Z;
#pragma warning disable 0169
			static Delegate GetGetShareSecurity_ZHandler ()
			{
				if (cb_getShareSecurity_Z == null)
					cb_getShareSecurity_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetShareSecurity_Z);
				return cb_getShareSecurity_Z;
			}

			static IntPtr n_GetShareSecurity_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray (__this.GetShareSecurity (p0));
			}
#pragma warning restore 0169
			
			static IntPtr id_getShareSecurity_Z;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='lastModified' and count(parameter)=0]"
			[Register ("lastModified", "()J", "GetInvokeLastModifiedHandler")]
			public virtual unsafe long InvokeLastModified ()
			{
				// Calls Java lastModified() with the signature "()J". The long comes back
				// unchanged.
				if (id_lastModified == IntPtr.Zero)
					id_lastModified = JNIEnv.GetMethodID (class_ref, "lastModified", "()J");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_lastModified);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "lastModified", "()J"));
				} finally {
				}
			}
			
			static Delegate cb_lastModified;
#pragma warning disable 0169
			static Delegate GetInvokeLastModifiedHandler ()
			{
				if (cb_lastModified == null)
					cb_lastModified = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_InvokeLastModified);
				return cb_lastModified;
			}

			static long n_InvokeLastModified (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.InvokeLastModified ();
			}
#pragma warning restore 0169
			
			static IntPtr id_lastModified;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='length' and count(parameter)=0]"
			[Register ("length", "()J", "GetLengthHandler")]
			public virtual unsafe long Length ()
			{
				if (id_length == IntPtr.Zero)
					id_length = JNIEnv.GetMethodID (class_ref, "length", "()J");
				try {
					// Length is a method here, not a property, and returns the long from Java's
					// length().
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_length);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "length", "()J"));
				} finally {
				}
			}
			
			static Delegate cb_length;
#pragma warning disable 0169
			static Delegate GetLengthHandler ()
			{
				if (cb_length == null)
					cb_length = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Length);
				return cb_length;
			}

			static long n_Length (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length ();
			}
#pragma warning restore 0169
			
			static IntPtr id_length;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='list' and count(parameter)=0]"
			[Register ("list", "()[Ljava/lang/String;", "GetListHandler")]
			public virtual unsafe string[] List ()
			{
				// Returns a new string[] copied from the Java String array. Each element is
				// converted in turn and the array reference is released.
				if (id_list == IntPtr.Zero)
					id_list = JNIEnv.GetMethodID (class_ref, "list", "()[Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_list), JniHandleOwnership.TransferLocalRef, typeof (string));
					else
						return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "list", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
				} finally {
				}
			}
			
			static Delegate cb_list;
#pragma warning disable 0169
			static Delegate GetListHandler ()
			{
				if (cb_list == null)
					cb_list = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_List);
				return cb_list;
			}

			static IntPtr n_List (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Builds a new Java String array from the C# result, so Java receives copies of
				// the strings.
				return JNIEnv.NewArray (__this.List ());
			}
#pragma warning restore 0169
			
			static IntPtr id_list;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='list' and count(parameter)=1 and parameter[1][@type='jcifs.smb.SmbFilenameFilter']]"
			[Register ("list", "(Ljcifs/smb/SmbFilenameFilter;)[Ljava/lang/String;", "GetList_Ljcifs_smb_SmbFilenameFilter_Handler")]
			public virtual unsafe string[] List (global::Jcifs.Smb.ISmbFilenameFilter p0)
			{
				if (id_list_Ljcifs_smb_SmbFilenameFilter_ == IntPtr.Zero)
					id_list_Ljcifs_smb_SmbFilenameFilter_ = JNIEnv.GetMethodID (class_ref, "list", "(Ljcifs/smb/SmbFilenameFilter;)[Ljava/lang/String;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The result is held in __ret and returned after the call. The finally block
					// has nothing to release, because p0 is passed as an existing Java reference.
					string[] __ret;
					if (GetType () == ThresholdType)
						__ret = (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_list_Ljcifs_smb_SmbFilenameFilter_, __args), JniHandleOwnership.TransferLocalRef, typeof (string));
					else
						__ret = (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "list", "(Ljcifs/smb/SmbFilenameFilter;)[Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef, typeof (string));
					return __ret;
				} finally {
				}
			}
			
			static Delegate cb_list_Ljcifs_smb_SmbFilenameFilter_;
#pragma warning disable 0169
			static Delegate GetList_Ljcifs_smb_SmbFilenameFilter_Handler ()
			{
				if (cb_list_Ljcifs_smb_SmbFilenameFilter_ == null)
					cb_list_Ljcifs_smb_SmbFilenameFilter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_List_Ljcifs_smb_SmbFilenameFilter_);
				return cb_list_Ljcifs_smb_SmbFilenameFilter_;
			}

			static IntPtr n_List_Ljcifs_smb_SmbFilenameFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The filter is wrapped as the ISmbFilenameFilter interface, so the C# override
				// receives the same filter object Java passed.
				global::Jcifs.Smb.ISmbFilenameFilter p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.ISmbFilenameFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewArray (__this.List (p0));
				return __ret;
			}
#pragma warning restore 0169
			
			static IntPtr id_list_Ljcifs_smb_SmbFilenameFilter_;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='listFiles' and count(parameter)=0]"
			[Register ("listFiles", "()[Ljcifs/smb/SmbFile;", "GetListFilesHandler")]
			public virtual unsafe global::Jcifs.Smb.SmbFile[] ListFiles ()
			{
				if (id_listFiles == IntPtr.Zero)
					id_listFiles = JNIEnv.GetMethodID (class_ref, "listFiles", "()[Ljcifs/smb/SmbFile;");
				try {
					// Each element becomes a C# SmbFile wrapper over a Java SmbFile from the
					// returned array.
					if (GetType () == ThresholdType)
						return (global::Jcifs.Smb.SmbFile[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_listFiles), JniHandleOwnership.TransferLocalRef, typeof (global::Jcifs.Smb.SmbFile));
					else
						return (global::Jcifs.Smb.SmbFile[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "listFiles", "()[Ljcifs/smb/SmbFile;")), JniHandleOwnership.TransferLocalRef, typeof (global::Jcifs.Smb.SmbFile));
				} finally {
				}
			}
			
			static Delegate cb_listFiles;
#pragma warning disable 0169
			static Delegate GetListFilesHandler ()
			{
				if (cb_listFiles == null)
					cb_listFiles = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ListFiles);
				return cb_listFiles;
			}

			static IntPtr n_ListFiles (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray (__this.ListFiles ());
			}
#pragma warning restore 0169
			
			static IntPtr id_listFiles;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='listFiles' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("listFiles", "(Ljava/lang/String;)[Ljcifs/smb/SmbFile;", "GetListFiles_Ljava_lang_String_Handler")]
			public virtual unsafe global::Jcifs.Smb.SmbFile[] ListFiles (string p0)
			{
				if (id_listFiles_Ljava_lang_String_ == IntPtr.Zero)
					id_listFiles_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "listFiles", "(Ljava/lang/String;)[Ljcifs/smb/SmbFile;");
				// The string argument is converted before the try and freed in the finally, after
				// Java has returned.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Jcifs.Smb.SmbFile[] __ret;
					if (GetType () == ThresholdType)
						__ret = (global::Jcifs.Smb.SmbFile[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_listFiles_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Jcifs.Smb.SmbFile));
					else
						__ret = (global::Jcifs.Smb.SmbFile[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "listFiles", "(Ljava/lang/String;)[Ljcifs/smb/SmbFile;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Jcifs.Smb.SmbFile));
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
			static Delegate cb_listFiles_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetListFiles_Ljava_lang_String_Handler ()
			{
				if (cb_listFiles_Ljava_lang_String_ == null)
					cb_listFiles_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ListFiles_Ljava_lang_String_);
				return cb_listFiles_Ljava_lang_String_;
			}

			static IntPtr n_ListFiles_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer: the string reference is owned by the Java caller, so only its
				// characters are copied.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewArray (__this.ListFiles (p0));
				return __ret;
			}
#pragma warning restore 0169
			
			static IntPtr id_listFiles_Ljava_lang_String_;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='listFiles' and count(parameter)=1 and parameter[1][@type='jcifs.smb.SmbFileFilter']]"
			[Register ("listFiles", "(Ljcifs/smb/SmbFileFilter;)[Ljcifs/smb/SmbFile;", "GetListFiles_Ljcifs_smb_SmbFileFilter_Handler")]
			public virtual unsafe global::Jcifs.Smb.SmbFile[] ListFiles (global::Jcifs.Smb.ISmbFileFilter p0)
			{
				if (id_listFiles_Ljcifs_smb_SmbFileFilter_ == IntPtr.Zero)
					id_listFiles_Ljcifs_smb_SmbFileFilter_ = JNIEnv.GetMethodID (class_ref, "listFiles", "(Ljcifs/smb/SmbFileFilter;)[Ljcifs/smb/SmbFile;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					global::Jcifs.Smb.SmbFile[] __ret;
					if (GetType () == ThresholdType)
						__ret = (global::Jcifs.Smb.SmbFile[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_listFiles_Ljcifs_smb_SmbFileFilter_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Jcifs.Smb.SmbFile));
					else
						__ret = (global::Jcifs.Smb.SmbFile[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "listFiles", "(Ljcifs/smb/SmbFileFilter;)[Ljcifs/smb/SmbFile;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Jcifs.Smb.SmbFile));
					return __ret;
				} finally {
				}
			}
			
			static Delegate cb_listFiles_Ljcifs_smb_SmbFileFilter_;
#pragma warning disable 0169
			static Delegate GetListFiles_Ljcifs_smb_SmbFileFilter_Handler ()
			{
				if (cb_listFiles_Ljcifs_smb_SmbFileFilter_ == null)
					cb_listFiles_Ljcifs_smb_SmbFileFilter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ListFiles_Ljcifs_smb_SmbFileFilter_);
				return cb_listFiles_Ljcifs_smb_SmbFileFilter_;
			}

			static IntPtr n_ListFiles_Ljcifs_smb_SmbFileFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Smb.ISmbFileFilter p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.ISmbFileFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewArray (__this.ListFiles (p0));
				return __ret;
			}
#pragma warning restore 0169
			
			static IntPtr id_listFiles_Ljcifs_smb_SmbFileFilter_;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='listFiles' and count(parameter)=1 and parameter[1][@type='jcifs.smb.SmbFilenameFilter']]"
			[Register ("listFiles", "(Ljcifs/smb/SmbFilenameFilter;)[Ljcifs/smb/SmbFile;", "GetListFiles_Ljcifs_smb_SmbFilenameFilter_Handler")]
			public virtual unsafe global::Jcifs.Smb.SmbFile[] ListFiles (global::Jcifs.Smb.ISmbFilenameFilter p0)
			{
				if (id_listFiles_Ljcifs_smb_SmbFilenameFilter_ == IntPtr.Zero)
					id_listFiles_Ljcifs_smb_SmbFilenameFilter_ = JNIEnv.GetMethodID (class_ref, "listFiles", "(Ljcifs/smb/SmbFilenameFilter;)[Ljcifs/smb/SmbFile;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					global::Jcifs.Smb.SmbFile[] __ret;
					if (GetType () == ThresholdType)
						__ret = (global::Jcifs.Smb.SmbFile[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_listFiles_Ljcifs_smb_SmbFilenameFilter_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Jcifs.Smb.SmbFile));
					else
						__ret = (global::Jcifs.Smb.SmbFile[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "listFiles", "(Ljcifs/smb/SmbFilenameFilter;)[Ljcifs/smb/SmbFile;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Jcifs.Smb.SmbFile));
					return __ret;
				} finally {
				}
			}
			
			static Delegate cb_listFiles_Ljcifs_smb_SmbFilenameFilter_;
#pragma warning disable 0169
			static Delegate GetListFiles_Ljcifs_smb_SmbFilenameFilter_Handler ()
			{
				if (cb_listFiles_Ljcifs_smb_SmbFilenameFilter_ == null)
					cb_listFiles_Ljcifs_smb_SmbFilenameFilter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ListFiles_Ljcifs_smb_SmbFilenameFilter_);
				return cb_listFiles_Ljcifs_smb_SmbFilenameFilter_;
			}

			static IntPtr n_ListFiles_Ljcifs_smb_SmbFilenameFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Smb.ISmbFilenameFilter p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.ISmbFilenameFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewArray (__this.ListFiles (p0));
				return __ret;
			}
#pragma warning restore 0169
			
			static IntPtr id_listFiles_Ljcifs_smb_SmbFilenameFilter_;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='mkdir' and count(parameter)=0]"
			[Register ("mkdir", "()V", "GetMkdirHandler")]
			public virtual unsafe void Mkdir ()
			{
				if (id_mkdir == IntPtr.Zero)
					id_mkdir = JNIEnv.GetMethodID (class_ref, "mkdir", "()V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_mkdir);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mkdir", "()V"));
				} finally {
				}
			}
			
			static Delegate cb_mkdir;
#pragma warning disable 0169
			static Delegate GetMkdirHandler ()
			{
				if (cb_mkdir == null)
					cb_mkdir = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Mkdir);
				return cb_mkdir;
			}

			static void n_Mkdir (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Mkdir ();
			}
#pragma warning restore 0169
			
			static IntPtr id_mkdir;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='mkdirs' and count(parameter)=0]"
			[Register ("mkdirs", "()V", "GetMkdirsHandler")]
			public virtual unsafe void Mkdirs ()
			{
				if (id_mkdirs == IntPtr.Zero)
					id_mkdirs = JNIEnv.GetMethodID (class_ref, "mkdirs", "()V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_mkdirs);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mkdirs", "()V"));
				} finally {
				}
			}
			
			static Delegate cb_mkdirs;
#pragma warning disable 0169
			static Delegate GetMkdirsHandler ()
			{
				if (cb_mkdirs == null)
					cb_mkdirs = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Mkdirs);
				return cb_mkdirs;
			}

			static void n_Mkdirs (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Mkdirs ();
			}
#pragma warning restore 0169
			
			static IntPtr id_mkdirs;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='pathNamesPossiblyEqual' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("pathNamesPossiblyEqual", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetPathNamesPossiblyEqual_Ljava_lang_String_Ljava_lang_String_Handler")]
			protected virtual unsafe bool PathNamesPossiblyEqual (string p0, string p1)
			{
				// Protected, so only SmbFile and its subclasses can call it. Both strings are sent
				// to Java and freed afterwards.
				if (id_pathNamesPossiblyEqual_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_pathNamesPossiblyEqual_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "pathNamesPossiblyEqual", "(Ljava/lang/String;Ljava/lang/String;)Z");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					bool __ret;
					// __ret is stored before the finally runs, so the two local references are
					// deleted only after Java has returned its answer.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallBooleanMethod (Handle, id_pathNamesPossiblyEqual_Ljava_lang_String_Ljava_lang_String_, __args);
					else
						__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pathNamesPossiblyEqual", "(Ljava/lang/String;Ljava/lang/String;)Z"), __args);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
			
			static Delegate cb_pathNamesPossiblyEqual_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetPathNamesPossiblyEqual_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_pathNamesPossiblyEqual_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_pathNamesPossiblyEqual_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_PathNamesPossiblyEqual_Ljava_lang_String_Ljava_lang_String_);
				return cb_pathNamesPossiblyEqual_Ljava_lang_String_Ljava_lang_String_;
			}

			static bool n_PathNamesPossiblyEqual_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.PathNamesPossiblyEqual (p0, p1);
				return __ret;
			}
#pragma warning restore 0169
			
			static IntPtr id_pathNamesPossiblyEqual_Ljava_lang_String_Ljava_lang_String_;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='renameTo' and count(parameter)=1 and parameter[1][@type='jcifs.smb.SmbFile']]"
			[Register ("renameTo", "(Ljcifs/smb/SmbFile;)V", "GetRenameTo_Ljcifs_smb_SmbFile_Handler")]
			public virtual unsafe void RenameTo (global::Jcifs.Smb.SmbFile p0)
			{
				if (id_renameTo_Ljcifs_smb_SmbFile_ == IntPtr.Zero)
					id_renameTo_Ljcifs_smb_SmbFile_ = JNIEnv.GetMethodID (class_ref, "renameTo", "(Ljcifs/smb/SmbFile;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The other SmbFile is passed as its Java reference.
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_renameTo_Ljcifs_smb_SmbFile_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renameTo", "(Ljcifs/smb/SmbFile;)V"), __args);
				} finally {
				}
			}
			
			static Delegate cb_renameTo_Ljcifs_smb_SmbFile_;
#pragma warning disable 0169
			static Delegate GetRenameTo_Ljcifs_smb_SmbFile_Handler ()
			{
				if (cb_renameTo_Ljcifs_smb_SmbFile_ == null)
					cb_renameTo_Ljcifs_smb_SmbFile_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RenameTo_Ljcifs_smb_SmbFile_);
				return cb_renameTo_Ljcifs_smb_SmbFile_;
			}

			static void n_RenameTo_Ljcifs_smb_SmbFile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Smb.SmbFile p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.RenameTo (p0);
			}
#pragma warning restore 0169
			
			static IntPtr id_renameTo_Ljcifs_smb_SmbFile_;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='setCreateTime' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setCreateTime", "(J)V", "GetSetCreateTime_JHandler")]
			public virtual unsafe void SetCreateTime (long p0)
			{
				if (id_setCreateTime_J == IntPtr.Zero)
					id_setCreateTime_J = JNIEnv.GetMethodID (class_ref, "setCreateTime", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The long is passed unchanged in the "J" slot; no time conversion happens in
					// C#.
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setCreateTime_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCreateTime", "(J)V"), __args);
				} finally {
				}
			}
			
			static Delegate cb_setCreateTime_J;
#pragma warning disable 0169
			static Delegate GetSetCreateTime_JHandler ()
			{
				if (cb_setCreateTime_J == null)
					cb_setCreateTime_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetCreateTime_J);
				return cb_setCreateTime_J;
			}

			static void n_SetCreateTime_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards the long from Java to the C# method, so an override decides what is
				// done with the value.
				__this.SetCreateTime (p0);
			}
#pragma warning restore 0169
			
			static IntPtr id_setCreateTime_J;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='setLastModified' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setLastModified", "(J)V", "GetSetLastModified_JHandler")]
			public virtual unsafe void SetLastModified (long p0)
			{
				if (id_setLastModified_J == IntPtr.Zero)
					id_setLastModified_J = JNIEnv.GetMethodID (class_ref, "setLastModified", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setLastModified_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLastModified", "(J)V"), __args);
				} finally {
				}
			}
			
			static Delegate cb_setLastModified_J;
#pragma warning disable 0169
			static Delegate GetSetLastModified_JHandler ()
			{
				if (cb_setLastModified_J == null)
					cb_setLastModified_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetLastModified_J);
				return cb_setLastModified_J;
			}

			static void n_SetLastModified_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetLastModified (p0);
			}
#pragma warning restore 0169
			
			static IntPtr id_setLastModified_J;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='setReadOnly' and count(parameter)=0]"
			[Register ("setReadOnly", "()V", "GetSetReadOnlyHandler")]
			public virtual unsafe void SetReadOnly ()
			{
				if (id_setReadOnly == IntPtr.Zero)
					id_setReadOnly = JNIEnv.GetMethodID (class_ref, "setReadOnly", "()V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setReadOnly);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReadOnly", "()V"));
				} finally {
				}
			}
			
			static Delegate cb_setReadOnly;
#pragma warning disable 0169
			static Delegate GetSetReadOnlyHandler ()
			{
				if (cb_setReadOnly == null)
					cb_setReadOnly = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetReadOnly);
				return cb_setReadOnly;
			}

			static void n_SetReadOnly (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetReadOnly ();
			}
#pragma warning restore 0169
			
			static IntPtr id_setReadOnly;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='setReadWrite' and count(parameter)=0]"
			[Register ("setReadWrite", "()V", "GetSetReadWriteHandler")]
			public virtual unsafe void SetReadWrite ()
			{
				if (id_setReadWrite == IntPtr.Zero)
					id_setReadWrite = JNIEnv.GetMethodID (class_ref, "setReadWrite", "()V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setReadWrite);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReadWrite", "()V"));
				} finally {
				}
			}
			
			static Delegate cb_setReadWrite;
#pragma warning disable 0169
			static Delegate GetSetReadWriteHandler ()
			{
				if (cb_setReadWrite == null)
					cb_setReadWrite = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetReadWrite);
				return cb_setReadWrite;
			}

			static void n_SetReadWrite (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetReadWrite ();
			}
#pragma warning restore 0169
			
			static IntPtr id_setReadWrite;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile']/method[@name='toURL' and count(parameter)=0]"
			[Register ("toURL", "()Ljava/net/URL;", "GetToURLHandler")]
			public virtual unsafe global::Java.Net.URL ToURL ()
			{
				if (id_toURL == IntPtr.Zero)
					id_toURL = JNIEnv.GetMethodID (class_ref, "toURL", "()Ljava/net/URL;");
				try {
					// Wraps the returned Java URL as Java.Net.URL, taking over its local
					// reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Net.URL> (JNIEnv.CallObjectMethod  (Handle, id_toURL), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Net.URL> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toURL", "()Ljava/net/URL;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			static Delegate cb_toURL;
#pragma warning disable 0169
			static Delegate GetToURLHandler ()
			{
				if (cb_toURL == null)
					cb_toURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToURL);
				return cb_toURL;
			}

			static IntPtr n_ToURL (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Smb.SmbFile __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle gives a new local reference for the URL the override returned,
				// and the JVM receives it as the native method's result.
				return JNIEnv.ToLocalJniHandle (__this.ToURL ());
			}
#pragma warning restore 0169
			
			static IntPtr id_toURL;
			
			// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbFile.WriterThread']"
			[Register ("jcifs/smb/SmbFile$WriterThread", DoNotGenerateAcw=true)]
			public class WriterThread : global::Java.Lang.Thread {

				/// <summary>
				/// Only the handle-wrapping constructor exists, so C# can wrap a WriterThread that
				/// Java created but cannot create one itself.
				/// </summary>
				protected WriterThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			}
	}
}
