/*
 * Lets managed code construct the Java class jcifs/dcerpc/msrpc/MsrpcSamrOpenAlias from a SAMR
 * domain handle, two ints and a SAMR alias handle. The Java class reference is resolved lazily and
 * cached. ThresholdClass and ThresholdType identify this exact class so that a subclass can be
 * detected. The constructor fills a four-slot JValue buffer with the arguments as given, since
 * none needs a temporary Java reference, and creates the Java object on one of two paths.
 */
using System;
using Android.Runtime;

namespace Jcifs.Dcerpc.Msrpc {
	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='MsrpcSamrOpenAlias']"
	[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/MsrpcSamrOpenAlias", DoNotGenerateAcw=true)]
	public class MsrpcSamrOpenAlias : global::Jcifs.Dcerpc.Msrpc.Samr.SamrOpenAlias {
		internal new static IntPtr java_class_handle;
		new internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/MsrpcSamrOpenAlias", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MsrpcSamrOpenAlias); }
		}

		/// <summary>
		/// Wraps an existing Java reference under the ownership rule passed in; no Java constructor
		/// runs.
		/// </summary>
		protected MsrpcSamrOpenAlias (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljcifs_dcerpc_msrpc_SamrDomainHandle_IILjcifs_dcerpc_msrpc_SamrAliasHandle_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='MsrpcSamrOpenAlias']/constructor[@name='MsrpcSamrOpenAlias' and count(parameter)=4 and parameter[1][@type='jcifs.dcerpc.msrpc.SamrDomainHandle'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='jcifs.dcerpc.msrpc.SamrAliasHandle']]"
		[Register (".ctor", "(Ljcifs/dcerpc/msrpc/SamrDomainHandle;IILjcifs/dcerpc/msrpc/SamrAliasHandle;)V", "")]
		public unsafe MsrpcSamrOpenAlias (global::Jcifs.Dcerpc.Msrpc.SamrDomainHandle? p0, int p1, int p2, global::Jcifs.Dcerpc.Msrpc.SamrAliasHandle? p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Construction is skipped when a Java handle is already present, so the object never
			// gets two peers.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The slots follow (SamrDomainHandle, int, int, SamrAliasHandle); if p1 and p2
				// were swapped, the Java side would still accept the call but receive the values
				// the wrong way round.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// For a managed subclass, the subclass's Java type is created from the signature
				// string instead of this class's cached constructor ID.
				if (GetType () != typeof (MsrpcSamrOpenAlias)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljcifs/dcerpc/msrpc/SamrDomainHandle;IILjcifs/dcerpc/msrpc/SamrAliasHandle;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljcifs/dcerpc/msrpc/SamrDomainHandle;IILjcifs/dcerpc/msrpc/SamrAliasHandle;)V", __args);
					return;
				}

				// The method ID is looked up on the first direct construction and cached.
				if (id_ctor_Ljcifs_dcerpc_msrpc_SamrDomainHandle_IILjcifs_dcerpc_msrpc_SamrAliasHandle_ == IntPtr.Zero)
					id_ctor_Ljcifs_dcerpc_msrpc_SamrDomainHandle_IILjcifs_dcerpc_msrpc_SamrAliasHandle_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljcifs/dcerpc/msrpc/SamrDomainHandle;IILjcifs/dcerpc/msrpc/SamrAliasHandle;)V");
				// TransferLocalRef lets SetHandle take over the new local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljcifs_dcerpc_msrpc_SamrDomainHandle_IILjcifs_dcerpc_msrpc_SamrAliasHandle_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljcifs_dcerpc_msrpc_SamrDomainHandle_IILjcifs_dcerpc_msrpc_SamrAliasHandle_, __args);
			} finally {
			}
		}
	}
}
