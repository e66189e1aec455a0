/*
 * Gives Java DcerpcHandle objects with no managed subclass a concrete wrapper type, since
 * DcerpcHandle itself is abstract. It implements the abstract methods by plain virtual JNI calls
 * on the wrapped object, and by returning its own type as ThresholdType it makes the inherited
 * members take their virtual-call branch as well.
 */
using System;
using Android.Runtime;

namespace Jcifs.Dcerpc {
	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']"
	[global::Android.Runtime.Register ("jcifs/dcerpc/DcerpcHandle", DoNotGenerateAcw=true)]
	internal class DcerpcHandleInvoker : DcerpcHandle {

		public DcerpcHandleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Because GetType() equals this value, inherited members such as Bind and Server call the
		/// Java object's own implementation virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DcerpcHandleInvoker); }
		}

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public override unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			try {
				// A plain virtual call, so the Java object's own close runs.
				JNIEnv.CallVoidMethod (Handle, id_close);
			} finally {
			}
		}

		static IntPtr id_doReceiveFragment_arrayBZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/method[@name='doReceiveFragment' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='boolean']]"
		[Register ("doReceiveFragment", "([BZ)V", "GetDoReceiveFragment_arrayBZHandler")]
		protected override unsafe void DoReceiveFragment (byte[] p0, bool p1)
		{
			if (id_doReceiveFragment_arrayBZ == IntPtr.Zero)
				id_doReceiveFragment_arrayBZ = JNIEnv.GetMethodID (class_ref, "doReceiveFragment", "([BZ)V");
			// NewArray copies the managed bytes into a new Java array for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_doReceiveFragment_arrayBZ, __args);
			} finally {
				if (p0 != null) {
					// Copying back after the call puts the data Java wrote into the caller's
					// buffer, then the local reference is freed; both steps are skipped when p0 is
					// null.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static IntPtr id_doSendFragment_arrayBIIZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/method[@name='doSendFragment' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register ("doSendFragment", "([BIIZ)V", "GetDoSendFragment_arrayBIIZHandler")]
		protected override unsafe void DoSendFragment (byte[] p0, int p1, int p2, bool p3)
		{
			if (id_doSendFragment_arrayBIIZ == IntPtr.Zero)
				id_doSendFragment_arrayBIIZ = JNIEnv.GetMethodID (class_ref, "doSendFragment", "([BIIZ)V");
			// The whole array is copied in and back out as in DoReceiveFragment, while the two
			// ints and the bool go to Java unchanged.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallVoidMethod (Handle, id_doSendFragment_arrayBIIZ, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
