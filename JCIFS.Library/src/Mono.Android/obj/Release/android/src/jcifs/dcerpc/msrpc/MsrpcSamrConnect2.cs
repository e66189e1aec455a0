/*
 * Lets managed code construct the Java class jcifs/dcerpc/msrpc/MsrpcSamrConnect2 from a string,
 * an int and a SAMR policy handle. The class reference is resolved lazily and cached.
 * ThresholdClass and ThresholdType report this exact class so that a managed subclass can be
 * detected. The constructor converts the string to a Java local reference and fills a three-slot
 * JValue buffer in signature order. After creating the Java object, it deletes that string
 * reference whether or not creation succeeded.
 */
using System;
using Android.Runtime;

namespace Jcifs.Dcerpc.Msrpc {
	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='MsrpcSamrConnect2']"
	[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/MsrpcSamrConnect2", DoNotGenerateAcw=true)]
	public class MsrpcSamrConnect2 : global::Jcifs.Dcerpc.Msrpc.Samr.SamrConnect2 {
		internal new static IntPtr java_class_handle;
		new internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/MsrpcSamrConnect2", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MsrpcSamrConnect2); }
		}

		/// <summary>
		/// Wraps an existing Java reference under the given ownership without calling a Java
		/// constructor.
		/// </summary>
		protected MsrpcSamrConnect2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_ILjcifs_dcerpc_msrpc_SamrPolicyHandle_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='MsrpcSamrConnect2']/constructor[@name='MsrpcSamrConnect2' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='jcifs.dcerpc.msrpc.SamrPolicyHandle']]"
		[Register (".ctor", "(Ljava/lang/String;ILjcifs/dcerpc/msrpc/SamrPolicyHandle;)V", "")]
		public unsafe MsrpcSamrConnect2 (string? p0, int p1, global::Jcifs.Dcerpc.Msrpc.SamrPolicyHandle? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the object is bound, so creating another Java
			// object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// This local reference is owned here and is released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The slot order must match (String, int, SamrPolicyHandle) in the JNI signature.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// For a managed subclass, the Java type of the subclass is created from the
				// signature string.
				if (GetType () != typeof (MsrpcSamrConnect2)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;ILjcifs/dcerpc/msrpc/SamrPolicyHandle;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;ILjcifs/dcerpc/msrpc/SamrPolicyHandle;)V", __args);
					return;
				}

				// The constructor method ID is looked up once and cached for later direct
				// constructions.
				if (id_ctor_Ljava_lang_String_ILjcifs_dcerpc_msrpc_SamrPolicyHandle_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ILjcifs_dcerpc_msrpc_SamrPolicyHandle_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;ILjcifs/dcerpc/msrpc/SamrPolicyHandle;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_ILjcifs_dcerpc_msrpc_SamrPolicyHandle_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_ILjcifs_dcerpc_msrpc_SamrPolicyHandle_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
