/*
 * Wraps the Java NDR exception class so that managed code can create it and throw it as an
 * IOException, and exposes two of its message strings as constants. The public constructor turns
 * its argument into a Java String, creates the Java exception through JNI and binds it to this
 * managed object. class_ref supplies the class handle used for that creation.
 */
using System;
using Android.Runtime;

namespace Jcifs.Dcerpc.Ndr
{
	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.ndr']/class[@name='NdrException']"
	[Register ("jcifs/dcerpc/ndr/NdrException", DoNotGenerateAcw=true)]
	public class NdrException : global::Java.IO.IOException {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass stores the handle in java_class_handle on the first call and reuses it
				// on later calls.
				return JNIEnv.FindClass ("jcifs/dcerpc/ndr/NdrException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NdrException); }
		}

		protected NdrException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.ndr']/class[@name='NdrException']/field[@name='INVALID_CONFORMANCE']"
		[Register ("INVALID_CONFORMANCE")]
		public const string InvalidConformance = (string) "invalid array conformance";

		// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.ndr']/class[@name='NdrException']/field[@name='NO_NULL_REF']"
		[Register ("NO_NULL_REF")]
		public const string NoNullRef = (string) "ref pointer cannot be null";

		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.ndr']/class[@name='NdrException']/constructor[@name='NdrException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe NdrException (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound to this instance, and
			// returning here keeps a second Java exception from being created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/String;)V";
			// NewString yields a local reference, and the finally block deletes it even if
			// creation throws.
			IntPtr native_p0 = JNIEnv.NewString ((string)p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For a managed subclass, the Java class registered for that subclass is created
				// instead, using the signature string rather than the cached constructor ID.
				if (GetType () != typeof (NdrException)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_ctor_Ljava_lang_String_;
	}
}
