/*
 * Lets managed code construct the Java class jcifs/dcerpc/msrpc/MsrpcSamrOpenDomain from a SAMR
 * policy handle, an int, a sid_t and a SAMR domain handle. In the JNI names the $ in rpc$sid_t
 * marks sid_t as a nested class of jcifs.dcerpc.rpc, which maps to the managed type
 * Jcifs.Dcerpc.Rpc.Sid_t. The class reference is resolved once and cached, and ThresholdClass and
 * ThresholdType identify this exact class. The constructor fills four JValue slots directly and
 * creates the Java object on either the subclass path or the direct path.
 */
using System;
using Android.Runtime;

namespace Jcifs.Dcerpc.Msrpc {
	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='MsrpcSamrOpenDomain']"
	[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/MsrpcSamrOpenDomain", DoNotGenerateAcw=true)]
	public class MsrpcSamrOpenDomain : global::Jcifs.Dcerpc.Msrpc.Samr.SamrOpenDomain {
		internal new static IntPtr java_class_handle;
		new internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/MsrpcSamrOpenDomain", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MsrpcSamrOpenDomain); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, without calling a Java constructor; ownership
		/// follows the transfer argument.
		/// </summary>
		protected MsrpcSamrOpenDomain (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljcifs_dcerpc_msrpc_SamrPolicyHandle_ILjcifs_dcerpc_rpc_sid_t_Ljcifs_dcerpc_msrpc_SamrDomainHandle_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='MsrpcSamrOpenDomain']/constructor[@name='MsrpcSamrOpenDomain' and count(parameter)=4 and parameter[1][@type='jcifs.dcerpc.msrpc.SamrPolicyHandle'] and parameter[2][@type='int'] and parameter[3][@type='jcifs.dcerpc.rpc$sid_t'] and parameter[4][@type='jcifs.dcerpc.msrpc.SamrDomainHandle']]"
		[Register (".ctor", "(Ljcifs/dcerpc/msrpc/SamrPolicyHandle;ILjcifs/dcerpc/rpc$sid_t;Ljcifs/dcerpc/msrpc/SamrDomainHandle;)V", "")]
		public unsafe MsrpcSamrOpenDomain (global::Jcifs.Dcerpc.Msrpc.SamrPolicyHandle? p0, int p1, global::Jcifs.Dcerpc.Rpc.Sid_t? p2, global::Jcifs.Dcerpc.Msrpc.SamrDomainHandle? p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An object already bound to a Java instance returns at once, so no duplicate Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The slot order must match (SamrPolicyHandle, int, sid_t, SamrDomainHandle) in
				// the signature exactly, including the nested-class spelling rpc$sid_t.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// For a managed subclass, the subclass's own Java type is created from the
				// signature string.
				if (GetType () != typeof (MsrpcSamrOpenDomain)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljcifs/dcerpc/msrpc/SamrPolicyHandle;ILjcifs/dcerpc/rpc$sid_t;Ljcifs/dcerpc/msrpc/SamrDomainHandle;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljcifs/dcerpc/msrpc/SamrPolicyHandle;ILjcifs/dcerpc/rpc$sid_t;Ljcifs/dcerpc/msrpc/SamrDomainHandle;)V", __args);
					return;
				}

				// The constructor method ID is resolved on the first direct construction and kept
				// in the static field.
				if (id_ctor_Ljcifs_dcerpc_msrpc_SamrPolicyHandle_ILjcifs_dcerpc_rpc_sid_t_Ljcifs_dcerpc_msrpc_SamrDomainHandle_ == IntPtr.Zero)
					id_ctor_Ljcifs_dcerpc_msrpc_SamrPolicyHandle_ILjcifs_dcerpc_rpc_sid_t_Ljcifs_dcerpc_msrpc_SamrDomainHandle_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljcifs/dcerpc/msrpc/SamrPolicyHandle;ILjcifs/dcerpc/rpc$sid_t;Ljcifs/dcerpc/msrpc/SamrDomainHandle;)V");
				// SetHandle takes ownership of the new local reference through TransferLocalRef.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljcifs_dcerpc_msrpc_SamrPolicyHandle_ILjcifs_dcerpc_rpc_sid_t_Ljcifs_dcerpc_msrpc_SamrDomainHandle_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljcifs_dcerpc_msrpc_SamrPolicyHandle_ILjcifs_dcerpc_rpc_sid_t_Ljcifs_dcerpc_msrpc_SamrDomainHandle_, __args);
			} finally {
			}
		}
	}
}
