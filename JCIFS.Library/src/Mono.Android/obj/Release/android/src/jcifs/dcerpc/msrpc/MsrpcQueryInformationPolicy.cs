/*
 * Binds the Java class jcifs/dcerpc/msrpc/MsrpcQueryInformationPolicy so that managed code can
 * construct it from a policy handle, a short and an NdrObject. The class reference is resolved
 * once and cached, and ThresholdClass and ThresholdType identify this exact class. The constructor
 * places the three arguments straight into a JValue buffer, because none of them needs a temporary
 * Java reference. It then takes one of two creation paths, one for a direct instance and one for a
 * managed subclass.
 */
using System;
using Android.Runtime;

namespace Jcifs.Dcerpc.Msrpc {
	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='MsrpcQueryInformationPolicy']"
	[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/MsrpcQueryInformationPolicy", DoNotGenerateAcw=true)]
	public class MsrpcQueryInformationPolicy : global::Jcifs.Dcerpc.Msrpc.Lsarpc.LsarQueryInformationPolicy {
		internal new static IntPtr java_class_handle;
		new internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/MsrpcQueryInformationPolicy", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MsrpcQueryInformationPolicy); }
		}

		/// <summary>
		/// Wraps an already existing Java object; the transfer value decides who owns its
		/// reference.
		/// </summary>
		protected MsrpcQueryInformationPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljcifs_dcerpc_msrpc_LsaPolicyHandle_SLjcifs_dcerpc_ndr_NdrObject_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='MsrpcQueryInformationPolicy']/constructor[@name='MsrpcQueryInformationPolicy' and count(parameter)=3 and parameter[1][@type='jcifs.dcerpc.msrpc.LsaPolicyHandle'] and parameter[2][@type='short'] and parameter[3][@type='jcifs.dcerpc.ndr.NdrObject']]"
		[Register (".ctor", "(Ljcifs/dcerpc/msrpc/LsaPolicyHandle;SLjcifs/dcerpc/ndr/NdrObject;)V", "")]
		public unsafe MsrpcQueryInformationPolicy (global::Jcifs.Dcerpc.Msrpc.LsaPolicyHandle p0, short p1, global::Jcifs.Dcerpc.Ndr.NdrObject? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An object that already has a Java handle is left alone, so no second Java instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				// p1 goes in as a JNI short, matching the S in the constructor signature.
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// For a managed subclass, the Java peer of the subclass's type is built from the
				// signature string rather than from this class's method ID.
				if (GetType () != typeof (MsrpcQueryInformationPolicy)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljcifs/dcerpc/msrpc/LsaPolicyHandle;SLjcifs/dcerpc/ndr/NdrObject;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljcifs/dcerpc/msrpc/LsaPolicyHandle;SLjcifs/dcerpc/ndr/NdrObject;)V", __args);
					return;
				}

				// The method ID is resolved on the first direct construction and cached in the
				// static field.
				if (id_ctor_Ljcifs_dcerpc_msrpc_LsaPolicyHandle_SLjcifs_dcerpc_ndr_NdrObject_ == IntPtr.Zero)
					id_ctor_Ljcifs_dcerpc_msrpc_LsaPolicyHandle_SLjcifs_dcerpc_ndr_NdrObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljcifs/dcerpc/msrpc/LsaPolicyHandle;SLjcifs/dcerpc/ndr/NdrObject;)V");
				// TransferLocalRef gives SetHandle ownership of the new local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljcifs_dcerpc_msrpc_LsaPolicyHandle_SLjcifs_dcerpc_ndr_NdrObject_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljcifs_dcerpc_msrpc_LsaPolicyHandle_SLjcifs_dcerpc_ndr_NdrObject_, __args);
			} finally {
			}
		}
	}
}
