/*
 * Wraps the Java class jcifs/dcerpc/msrpc/MsrpcLookupSids so managed code can build it from an LSA
 * policy handle and an array of SIDs. The Java class reference is found once and cached, and
 * ThresholdClass and ThresholdType report this class and type so that a direct instance can be
 * told apart from a managed subclass. The public constructor packs both arguments into a JValue
 * buffer and creates the Java object. It then copies the Java array back into the managed array
 * and frees it.
 */
using System;
using Android.Runtime;

namespace Jcifs.Dcerpc.Msrpc {
	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='MsrpcLookupSids']"
	[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/MsrpcLookupSids", DoNotGenerateAcw=true)]
	public class MsrpcLookupSids : global::Jcifs.Dcerpc.Msrpc.Lsarpc.LsarLookupSids {
		/// <summary>
		/// Filled by JNIEnv.FindClass on the first read of class_ref and reused after that;
		/// declared new so this class keeps its own slot apart from the base class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		new internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/MsrpcLookupSids", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MsrpcLookupSids); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, passing its reference and ownership straight to
		/// the base without running a Java constructor.
		/// </summary>
		protected MsrpcLookupSids (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljcifs_dcerpc_msrpc_LsaPolicyHandle_arrayLjcifs_smb_SID_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='MsrpcLookupSids']/constructor[@name='MsrpcLookupSids' and count(parameter)=2 and parameter[1][@type='jcifs.dcerpc.msrpc.LsaPolicyHandle'] and parameter[2][@type='jcifs.smb.SID[]']]"
		[Register (".ctor", "(Ljcifs/dcerpc/msrpc/LsaPolicyHandle;[Ljcifs/smb/SID;)V", "")]
		public unsafe MsrpcLookupSids (global::Jcifs.Dcerpc.Msrpc.LsaPolicyHandle p0, global::Jcifs.Smb.SID[] p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this object is already bound to a Java instance, so a second
			// Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// A managed subclass has its own Java peer type, so that type is created from the
				// signature string rather than from this class's cached constructor ID.
				if (GetType () != typeof (MsrpcLookupSids)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljcifs/dcerpc/msrpc/LsaPolicyHandle;[Ljcifs/smb/SID;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljcifs/dcerpc/msrpc/LsaPolicyHandle;[Ljcifs/smb/SID;)V", __args);
					return;
				}

				if (id_ctor_Ljcifs_dcerpc_msrpc_LsaPolicyHandle_arrayLjcifs_smb_SID_ == IntPtr.Zero)
					id_ctor_Ljcifs_dcerpc_msrpc_LsaPolicyHandle_arrayLjcifs_smb_SID_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljcifs/dcerpc/msrpc/LsaPolicyHandle;[Ljcifs/smb/SID;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljcifs_dcerpc_msrpc_LsaPolicyHandle_arrayLjcifs_smb_SID_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljcifs_dcerpc_msrpc_LsaPolicyHandle_arrayLjcifs_smb_SID_, __args);
			} finally {
				// Copying back lets the caller see any change the Java constructor made to the SID
				// elements; with a null p1 nothing is copied or deleted.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}
	}
}
