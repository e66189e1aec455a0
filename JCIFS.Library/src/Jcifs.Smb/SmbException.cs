/*
 * Binds the Java class jcifs.smb.SmbException to C# as a Java.IO.IOException subclass, so its
 * instances, constructor, status getters and static tables can be used from managed code. The JNI
 * members share class_ref, which finds the Java class once and caches it, and they keep the JNI
 * method and field IDs they need in statics after the first lookup. InterfaceConsts holds the
 * status and error codes, some as compile-time constants and some as properties that fetch Java
 * static arrays. The NtStatus and RootCause getters call Java virtually or nonvirtually depending
 * on the runtime type, and each pairs with a static callback through which Java can reach a
 * managed override.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Jcifs.Smb
{
	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']"
	[global::Android.Runtime.Register ("jcifs/smb/SmbException", DoNotGenerateAcw=true)]
	public class SmbException : global::Java.IO.IOException
	{
		/// <summary>
		/// Groups the class's Java static fields: plain int values are copied in as C# constants,
		/// while array fields are exposed as properties that read the Java field through JNI.
		/// Because constants are inlined into callers at build time, a changed value only reaches
		/// code that is rebuilt. The NT status constants are negative because they are 32-bit
		/// values with the high bit set, so compare them as ints against NtStatus.
		/// </summary>
		public static class InterfaceConsts {
			/// <summary>
			/// Cached JNI field ID for DOS_ERROR_CODES; it stays IntPtr.Zero until the first read
			/// of DosErrorCodes.
			/// </summary>
			static IntPtr DOS_ERROR_CODES_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='DOS_ERROR_CODES']"
			[Register ("DOS_ERROR_CODES")]
			public static global::System.Collections.Generic.IList<int[]> DosErrorCodes {
				// Each read repeats the JNI fetch and builds a new managed list, so code that
				// indexes it repeatedly should keep the result in a local.
				get {
					// The lookup runs only while the cached ID is still zero, so only the first
					// read pays for GetStaticFieldID; the signature "[[I" means a Java int[][].
					if (DOS_ERROR_CODES_jfieldId == IntPtr.Zero)
						DOS_ERROR_CODES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOS_ERROR_CODES", "[[I");
					// GetStaticObjectField returns a JNI local reference to the Java array, which
					// must be released or handed on before the native frame ends.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DOS_ERROR_CODES_jfieldId);
					// TransferLocalRef hands ownership of that local reference to the conversion,
					// so this getter must not release it itself; each element of the outer array
					// comes back as an int[].
					return global::Android.Runtime.JavaArray<int[]>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached JNI field ID for DOS_ERROR_MESSAGES, filled on the first read of
			/// DosErrorMessages with the signature of a Java String[].
			/// </summary>
			static IntPtr DOS_ERROR_MESSAGES_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='DOS_ERROR_MESSAGES']"
			[Register ("DOS_ERROR_MESSAGES")]
			public static global::System.Collections.Generic.IList<string> DosErrorMessages {
				get {
					if (DOS_ERROR_MESSAGES_jfieldId == IntPtr.Zero)
						DOS_ERROR_MESSAGES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOS_ERROR_MESSAGES", "[Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DOS_ERROR_MESSAGES_jfieldId);
					// Same ownership hand-off as DosErrorCodes, with the Java strings turned into
					// managed strings.
					return global::Android.Runtime.JavaArray<string>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_ACCESS_DENIED']"
			[Register ("NT_STATUS_ACCESS_DENIED")]
			public const int NtStatusAccessDenied = (int) -1073741790;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_ACCESS_VIOLATION']"
			[Register ("NT_STATUS_ACCESS_VIOLATION")]
			public const int NtStatusAccessViolation = (int) -1073741819;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_ACCOUNT_DISABLED']"
			[Register ("NT_STATUS_ACCOUNT_DISABLED")]
			public const int NtStatusAccountDisabled = (int) -1073741710;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_ACCOUNT_LOCKED_OUT']"
			[Register ("NT_STATUS_ACCOUNT_LOCKED_OUT")]
			public const int NtStatusAccountLockedOut = (int) -1073741260;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_ACCOUNT_RESTRICTION']"
			[Register ("NT_STATUS_ACCOUNT_RESTRICTION")]
			public const int NtStatusAccountRestriction = (int) -1073741714;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_BAD_NETWORK_NAME']"
			[Register ("NT_STATUS_BAD_NETWORK_NAME")]
			public const int NtStatusBadNetworkName = (int) -1073741620;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_BUFFER_TOO_SMALL']"
			[Register ("NT_STATUS_BUFFER_TOO_SMALL")]
			public const int NtStatusBufferTooSmall = (int) -1073741789;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_CANNOT_DELETE']"
			[Register ("NT_STATUS_CANNOT_DELETE")]
			public const int NtStatusCannotDelete = (int) -1073741535;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_CANT_ACCESS_DOMAIN_INFO']"
			[Register ("NT_STATUS_CANT_ACCESS_DOMAIN_INFO")]
			public const int NtStatusCantAccessDomainInfo = (int) -1073741606;
			
			/// <summary>
			/// Cached JNI field ID for NT_STATUS_CODES; the "[I" signature below matches a flat
			/// Java int[], so the result is a list of ints, not of arrays.
			/// </summary>
			static IntPtr NT_STATUS_CODES_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_CODES']"
			[Register ("NT_STATUS_CODES")]
			public static global::System.Collections.Generic.IList<int> NtStatusCodes {
				get {
					if (NT_STATUS_CODES_jfieldId == IntPtr.Zero)
						NT_STATUS_CODES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NT_STATUS_CODES", "[I");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NT_STATUS_CODES_jfieldId);
					// Ownership of the local reference from the line above passes to the
					// conversion here.
					return global::Android.Runtime.JavaArray<int>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_DELETE_PENDING']"
			[Register ("NT_STATUS_DELETE_PENDING")]
			public const int NtStatusDeletePending = (int) -1073741738;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_DUPLICATE_NAME']"
			[Register ("NT_STATUS_DUPLICATE_NAME")]
			public const int NtStatusDuplicateName = (int) -1073741635;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_FILE_IS_A_DIRECTORY']"
			[Register ("NT_STATUS_FILE_IS_A_DIRECTORY")]
			public const int NtStatusFileIsADirectory = (int) -1073741638;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_INSTANCE_NOT_AVAILABLE']"
			[Register ("NT_STATUS_INSTANCE_NOT_AVAILABLE")]
			public const int NtStatusInstanceNotAvailable = (int) -1073741653;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_INVALID_COMPUTER_NAME']"
			[Register ("NT_STATUS_INVALID_COMPUTER_NAME")]
			public const int NtStatusInvalidComputerName = (int) -1073741534;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_INVALID_HANDLE']"
			[Register ("NT_STATUS_INVALID_HANDLE")]
			public const int NtStatusInvalidHandle = (int) -1073741816;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_INVALID_INFO_CLASS']"
			[Register ("NT_STATUS_INVALID_INFO_CLASS")]
			public const int NtStatusInvalidInfoClass = (int) -1073741821;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_INVALID_LOGON_HOURS']"
			[Register ("NT_STATUS_INVALID_LOGON_HOURS")]
			public const int NtStatusInvalidLogonHours = (int) -1073741713;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_INVALID_PARAMETER']"
			[Register ("NT_STATUS_INVALID_PARAMETER")]
			public const int NtStatusInvalidParameter = (int) -1073741811;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_INVALID_PIPE_STATE']"
			[Register ("NT_STATUS_INVALID_PIPE_STATE")]
			public const int NtStatusInvalidPipeState = (int) -1073741651;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_INVALID_SID']"
			[Register ("NT_STATUS_INVALID_SID")]
			public const int NtStatusInvalidSid = (int) -1073741704;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_INVALID_WORKSTATION']"
			[Register ("NT_STATUS_INVALID_WORKSTATION")]
			public const int NtStatusInvalidWorkstation = (int) -1073741712;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_IO_REPARSE_TAG_NOT_HANDLED']"
			[Register ("NT_STATUS_IO_REPARSE_TAG_NOT_HANDLED")]
			public const int NtStatusIoReparseTagNotHandled = (int) -1073741191;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_LOGON_FAILURE']"
			[Register ("NT_STATUS_LOGON_FAILURE")]
			public const int NtStatusLogonFailure = (int) -1073741715;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_LOGON_TYPE_NOT_GRANTED']"
			[Register ("NT_STATUS_LOGON_TYPE_NOT_GRANTED")]
			public const int NtStatusLogonTypeNotGranted = (int) -1073741477;
			
			/// <summary>
			/// Cached JNI field ID for NT_STATUS_MESSAGES, looked up once with the Java String[]
			/// signature.
			/// </summary>
			static IntPtr NT_STATUS_MESSAGES_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_MESSAGES']"
			[Register ("NT_STATUS_MESSAGES")]
			public static global::System.Collections.Generic.IList<string> NtStatusMessages {
				get {
					if (NT_STATUS_MESSAGES_jfieldId == IntPtr.Zero)
						NT_STATUS_MESSAGES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NT_STATUS_MESSAGES", "[Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NT_STATUS_MESSAGES_jfieldId);
					return global::Android.Runtime.JavaArray<string>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_MORE_PROCESSING_REQUIRED']"
			[Register ("NT_STATUS_MORE_PROCESSING_REQUIRED")]
			public const int NtStatusMoreProcessingRequired = (int) -1073741802;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_NETWORK_ACCESS_DENIED']"
			[Register ("NT_STATUS_NETWORK_ACCESS_DENIED")]
			public const int NtStatusNetworkAccessDenied = (int) -1073741622;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_NETWORK_NAME_DELETED']"
			[Register ("NT_STATUS_NETWORK_NAME_DELETED")]
			public const int NtStatusNetworkNameDeleted = (int) -1073741623;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_NOLOGON_WORKSTATION_TRUST_ACCOUNT']"
			[Register ("NT_STATUS_NOLOGON_WORKSTATION_TRUST_ACCOUNT")]
			public const int NtStatusNologonWorkstationTrustAccount = (int) -1073741415;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_NONE_MAPPED']"
			[Register ("NT_STATUS_NONE_MAPPED")]
			public const int NtStatusNoneMapped = (int) -1073741709;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_NOT_A_DIRECTORY']"
			[Register ("NT_STATUS_NOT_A_DIRECTORY")]
			public const int NtStatusNotADirectory = (int) -1073741565;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_NOT_FOUND']"
			[Register ("NT_STATUS_NOT_FOUND")]
			public const int NtStatusNotFound = (int) -1073741275;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_NOT_IMPLEMENTED']"
			[Register ("NT_STATUS_NOT_IMPLEMENTED")]
			public const int NtStatusNotImplemented = (int) -1073741822;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_NO_LOGON_SERVERS']"
			[Register ("NT_STATUS_NO_LOGON_SERVERS")]
			public const int NtStatusNoLogonServers = (int) -1073741730;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_NO_SUCH_ALIAS']"
			[Register ("NT_STATUS_NO_SUCH_ALIAS")]
			public const int NtStatusNoSuchAlias = (int) -1073741487;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_NO_SUCH_DEVICE']"
			[Register ("NT_STATUS_NO_SUCH_DEVICE")]
			public const int NtStatusNoSuchDevice = (int) -1073741810;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_NO_SUCH_DOMAIN']"
			[Register ("NT_STATUS_NO_SUCH_DOMAIN")]
			public const int NtStatusNoSuchDomain = (int) -1073741601;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_NO_SUCH_FILE']"
			[Register ("NT_STATUS_NO_SUCH_FILE")]
			public const int NtStatusNoSuchFile = (int) -1073741809;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_NO_SUCH_USER']"
			[Register ("NT_STATUS_NO_SUCH_USER")]
			public const int NtStatusNoSuchUser = (int) -1073741724;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_NO_TRUST_SAM_ACCOUNT']"
			[Register ("NT_STATUS_NO_TRUST_SAM_ACCOUNT")]
			public const int NtStatusNoTrustSamAccount = (int) -1073741429;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_OBJECT_NAME_COLLISION']"
			[Register ("NT_STATUS_OBJECT_NAME_COLLISION")]
			public const int NtStatusObjectNameCollision = (int) -1073741771;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_OBJECT_NAME_INVALID']"
			[Register ("NT_STATUS_OBJECT_NAME_INVALID")]
			public const int NtStatusObjectNameInvalid = (int) -1073741773;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_OBJECT_NAME_NOT_FOUND']"
			[Register ("NT_STATUS_OBJECT_NAME_NOT_FOUND")]
			public const int NtStatusObjectNameNotFound = (int) -1073741772;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_OBJECT_PATH_INVALID']"
			[Register ("NT_STATUS_OBJECT_PATH_INVALID")]
			public const int NtStatusObjectPathInvalid = (int) -1073741767;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_OBJECT_PATH_NOT_FOUND']"
			[Register ("NT_STATUS_OBJECT_PATH_NOT_FOUND")]
			public const int NtStatusObjectPathNotFound = (int) -1073741766;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_OBJECT_PATH_SYNTAX_BAD']"
			[Register ("NT_STATUS_OBJECT_PATH_SYNTAX_BAD")]
			public const int NtStatusObjectPathSyntaxBad = (int) -1073741765;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_OK']"
			[Register ("NT_STATUS_OK")]
			public const int NtStatusOk = (int) 0x00000000;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_PASSWORD_EXPIRED']"
			[Register ("NT_STATUS_PASSWORD_EXPIRED")]
			public const int NtStatusPasswordExpired = (int) -1073741711;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_PASSWORD_MUST_CHANGE']"
			[Register ("NT_STATUS_PASSWORD_MUST_CHANGE")]
			public const int NtStatusPasswordMustChange = (int) -1073741276;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_PATH_NOT_COVERED']"
			[Register ("NT_STATUS_PATH_NOT_COVERED")]
			public const int NtStatusPathNotCovered = (int) -1073741225;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_PIPE_BROKEN']"
			[Register ("NT_STATUS_PIPE_BROKEN")]
			public const int NtStatusPipeBroken = (int) -1073741493;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_PIPE_BUSY']"
			[Register ("NT_STATUS_PIPE_BUSY")]
			public const int NtStatusPipeBusy = (int) -1073741650;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_PIPE_CLOSING']"
			[Register ("NT_STATUS_PIPE_CLOSING")]
			public const int NtStatusPipeClosing = (int) -1073741647;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_PIPE_DISCONNECTED']"
			[Register ("NT_STATUS_PIPE_DISCONNECTED")]
			public const int NtStatusPipeDisconnected = (int) -1073741648;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_PIPE_LISTENING']"
			[Register ("NT_STATUS_PIPE_LISTENING")]
			public const int NtStatusPipeListening = (int) -1073741645;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_PIPE_NOT_AVAILABLE']"
			[Register ("NT_STATUS_PIPE_NOT_AVAILABLE")]
			public const int NtStatusPipeNotAvailable = (int) -1073741652;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_PORT_DISCONNECTED']"
			[Register ("NT_STATUS_PORT_DISCONNECTED")]
			public const int NtStatusPortDisconnected = (int) -1073741769;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_REQUEST_NOT_ACCEPTED']"
			[Register ("NT_STATUS_REQUEST_NOT_ACCEPTED")]
			public const int NtStatusRequestNotAccepted = (int) -1073741616;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_SHARING_VIOLATION']"
			[Register ("NT_STATUS_SHARING_VIOLATION")]
			public const int NtStatusSharingViolation = (int) -1073741757;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_TRUSTED_DOMAIN_FAILURE']"
			[Register ("NT_STATUS_TRUSTED_DOMAIN_FAILURE")]
			public const int NtStatusTrustedDomainFailure = (int) -1073741428;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_UNSUCCESSFUL']"
			[Register ("NT_STATUS_UNSUCCESSFUL")]
			public const int NtStatusUnsuccessful = (int) -1073741823;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_USER_EXISTS']"
			[Register ("NT_STATUS_USER_EXISTS")]
			public const int NtStatusUserExists = (int) -1073741725;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='NT_STATUS_WRONG_PASSWORD']"
			[Register ("NT_STATUS_WRONG_PASSWORD")]
			public const int NtStatusWrongPassword = (int) -1073741718;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='ERROR_ACCESS_DENIED']"
			[Register ("ERROR_ACCESS_DENIED")]
			public const int ErrorAccessDenied = (int) 0x00000005;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='ERROR_BAD_PIPE']"
			[Register ("ERROR_BAD_PIPE")]
			public const int ErrorBadPipe = (int) 0x000000e6;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='ERROR_MORE_DATA']"
			[Register ("ERROR_MORE_DATA")]
			public const int ErrorMoreData = (int) 0x000000ea;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='ERROR_NO_BROWSER_SERVERS_FOUND']"
			[Register ("ERROR_NO_BROWSER_SERVERS_FOUND")]
			public const int ErrorNoBrowserServersFound = (int) 0x000017e6;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='ERROR_NO_DATA']"
			[Register ("ERROR_NO_DATA")]
			public const int ErrorNoData = (int) 0x000000e8;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='ERROR_PIPE_BUSY']"
			[Register ("ERROR_PIPE_BUSY")]
			public const int ErrorPipeBusy = (int) 0x000000e7;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='ERROR_PIPE_NOT_CONNECTED']"
			[Register ("ERROR_PIPE_NOT_CONNECTED")]
			public const int ErrorPipeNotConnected = (int) 0x000000e9;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='ERROR_REQ_NOT_ACCEP']"
			[Register ("ERROR_REQ_NOT_ACCEP")]
			public const int ErrorReqNotAccep = (int) 0x00000047;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='ERROR_SUCCESS']"
			[Register ("ERROR_SUCCESS")]
			public const int ErrorSuccess = (int) 0x00000000;
			
			/// <summary>
			/// Cached JNI field ID for WINERR_CODES, read as a flat Java int[] like NtStatusCodes.
			/// </summary>
			static IntPtr WINERR_CODES_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='WINERR_CODES']"
			[Register ("WINERR_CODES")]
			public static global::System.Collections.Generic.IList<int> WinerrCodes {
				get {
					if (WINERR_CODES_jfieldId == IntPtr.Zero)
						WINERR_CODES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WINERR_CODES", "[I");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WINERR_CODES_jfieldId);
					return global::Android.Runtime.JavaArray<int>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Cached JNI field ID for WINERR_MESSAGES, read as a Java String[] like the other
			/// message tables.
			/// </summary>
			static IntPtr WINERR_MESSAGES_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/field[@name='WINERR_MESSAGES']"
			[Register ("WINERR_MESSAGES")]
			public static global::System.Collections.Generic.IList<string> WinerrMessages {
				get {
					if (WINERR_MESSAGES_jfieldId == IntPtr.Zero)
						WINERR_MESSAGES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WINERR_MESSAGES", "[Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WINERR_MESSAGES_jfieldId);
					return global::Android.Runtime.JavaArray<string>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Cache slot that JNIEnv.FindClass fills with the Java class reference; it is shared by
		/// every JNI call in this file, including those in InterfaceConsts.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its JNI name on first use and then returns the cached handle
		/// from java_class_handle, so the string lookup is not repeated on later reads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jcifs/smb/SmbException", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class the getters fall back to for nonvirtual calls; a managed subclass that
		/// overrides a getter reaches this class's Java method here rather than being dispatched
		/// back into its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in the getters: only an exact SmbException instance takes the
		/// cached virtual call, any subclass takes the nonvirtual path on ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SmbException); }
		}

		/// <summary>
		/// Wraps an existing Java object given by its JNI reference; transfer says whether this
		/// peer takes ownership of that reference, and no Java constructor runs.
		/// </summary>
		protected SmbException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java (int, boolean) constructor, used only when the exact type being
		/// built is SmbException.
		/// </summary>
		static IntPtr id_ctor_IZ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/constructor[@name='SmbException' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(IZ)V", "")]
		public unsafe SmbException (int p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Passing IntPtr.Zero to the base means no handle is set yet; a nonzero Handle here
			// means a Java peer already exists for this object, so creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;
		
			try {
				// The two arguments live on the stack in JNI form, matching the "(IZ)V" signature:
				// an int, then a boolean, returning void.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A managed subclass has its own Java type, so the object is created from
				// GetType() instead of from jcifs/smb/SmbException; using the base class here
				// would build a Java object that cannot call back into the subclass.
				if (GetType () != typeof (SmbException)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(IZ)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split so that SetHandle binds this managed object to the new
					// Java object before the Java constructor body runs in FinishCreateInstance,
					// letting callbacks made during construction find the managed peer.
					JNIEnv.FinishCreateInstance (Handle, "(IZ)V", __args);
					return;
				}
		
				// The constructor ID is looked up only for the exact-type path and reused for
				// every later instance.
				if (id_ctor_IZ == IntPtr.Zero)
					id_ctor_IZ = JNIEnv.GetMethodID (class_ref, "<init>", "(IZ)V");
				// Same two-step creation as above, but on the known Java class with the cached
				// constructor ID; TransferLocalRef gives the new local reference to this object.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IZ, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IZ, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the JNI-callable delegate for getNtStatus once built, so the wrapper is created at
		/// most once.
		/// </summary>
		static Delegate cb_getNtStatus;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on NtStatus; the runtime calls it to get the native
		/// entry point when a managed subclass overrides NtStatus and Java must reach that
		/// override.
		/// </summary>
		static Delegate GetGetNtStatusHandler ()
		{
			if (cb_getNtStatus == null)
				cb_getNtStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNtStatus);
			return cb_getNtStatus;
		}

		/// <summary>
		/// Entry point Java calls for getNtStatus on a managed subclass: it finds the managed
		/// object for native__this without taking ownership of the reference and reads the virtual
		/// NtStatus, so the override runs.
		/// </summary>
		static int n_GetNtStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Smb.SmbException __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NtStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getNtStatus, used by the exact-type path of the getter below.
		/// </summary>
		static IntPtr id_getNtStatus;
		/// <summary>
		/// Returns the Java object's NT status as a signed int, which can be compared with the
		/// NtStatus constants in InterfaceConsts.
		/// </summary>
		public virtual unsafe int NtStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/method[@name='getNtStatus' and count(parameter)=0]"
			[Register ("getNtStatus", "()I", "GetGetNtStatusHandler")]
			get {
				if (id_getNtStatus == IntPtr.Zero)
					id_getNtStatus = JNIEnv.GetMethodID (class_ref, "getNtStatus", "()I");
				try {
					// An exact SmbException uses the cached ID and a normal virtual call; a
					// subclass calls SmbException's own Java method nonvirtually, because a
					// virtual call would land in the subclass's Java override and, through
					// n_GetNtStatus, back in this getter without end.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getNtStatus);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNtStatus", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the JNI-callable delegate for getRootCause once built.
		/// </summary>
		static Delegate cb_getRootCause;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on RootCause and used when a managed subclass overrides
		/// it.
		/// </summary>
		static Delegate GetGetRootCauseHandler ()
		{
			if (cb_getRootCause == null)
				cb_getRootCause = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRootCause);
			return cb_getRootCause;
		}

		/// <summary>
		/// Entry point Java calls for getRootCause on a managed subclass; the managed Throwable it
		/// returns is turned into a new local JNI reference for Java to receive.
		/// </summary>
		static IntPtr n_GetRootCause (IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Smb.SmbException __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RootCause);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getRootCause for the exact-type path.
		/// </summary>
		static IntPtr id_getRootCause;
		/// <summary>
		/// Returns the Throwable the Java object reports through getRootCause.
		/// </summary>
		public virtual unsafe global::Java.Lang.Throwable RootCause {
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SmbException']/method[@name='getRootCause' and count(parameter)=0]"
			[Register ("getRootCause", "()Ljava/lang/Throwable;", "GetGetRootCauseHandler")]
			get {
				if (id_getRootCause == IntPtr.Zero)
					id_getRootCause = JNIEnv.GetMethodID (class_ref, "getRootCause", "()Ljava/lang/Throwable;");
				try {
					// Same virtual versus nonvirtual choice as NtStatus; GetObject takes ownership
					// of the returned local reference and gives back the managed peer, or null
					// when Java returned null.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (JNIEnv.CallObjectMethod  (Handle, id_getRootCause), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRootCause", "()Ljava/lang/Throwable;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
