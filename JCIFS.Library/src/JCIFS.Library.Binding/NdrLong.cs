/*
 * Binds a Java NDR object whose value is a 32-bit int. It has a Value property that reads and
 * writes the Java field through JNI, a constructor that builds and binds the Java object, and
 * Encode and Decode methods that call the Java methods against an NdrBuffer. Static n_ callbacks
 * let Java route encode and decode calls into a managed override.
 */
using System;
using Android.Runtime;

namespace Jcifs.Dcerpc.Ndr
{
	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.ndr']/class[@name='NdrLong']"
	[Register ("jcifs/dcerpc/ndr/NdrLong", DoNotGenerateAcw=true)]
	public class NdrLong : global::Jcifs.Dcerpc.Ndr.NdrObject {
		// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.ndr']/class[@name='NdrLong']/field[@name='value']"
		[Register ("value")]
		public int Value {
			get {
				if (id_value_I == IntPtr.Zero)
					id_value_I = JNIEnv.GetFieldID (class_ref, "value", "I");

				return JNIEnv.GetIntField (Handle, id_value_I);
			}
			set {
				if (id_value_I == IntPtr.Zero)
					id_value_I = JNIEnv.GetFieldID (class_ref, "value", "I");
				try {
					// Writes the Java field directly and keeps nothing on the managed side, so the
					// next get or a Java encode sees this value.
					JNIEnv.SetField (Handle, id_value_I, value);
				} finally {
				}
			}
		}

		static IntPtr id_value_I;
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jcifs/dcerpc/ndr/NdrLong", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NdrLong); }
		}

		protected NdrLong (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.ndr']/class[@name='NdrLong']/constructor[@name='NdrLong' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe NdrLong (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java object is already bound, so one managed instance
			// never gets two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(I)V";
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass is created from its own registered Java class, found through
				// GetType() and the signature string.
				if (GetType () != typeof (NdrLong)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// The constructor ID is resolved on the first construction and reused by later
				// ones.
				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java (I)V constructor on the object that SetHandle
				// has already bound to this instance.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
			} finally {
			}
		}

		static Delegate cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
		static Delegate GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
		{
			// Creating the delegate once and storing it in a static field keeps it alive for as
			// long as Java may call it.
			if (cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
				cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_);
			return cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
		}

		static void n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Jcifs.Dcerpc.Ndr.NdrLong __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrLong> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns a managed wrapper for the buffer handle, and DoNotTransfer leaves
			// the reference owned by the JNI caller.
			global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Decode (p0);
		}
#pragma warning restore 0169

		static IntPtr id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.ndr']/class[@name='NdrLong']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
		[Register ("decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
		public override unsafe void Decode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
		{
			if (id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
				id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A nonvirtual call is used for managed subclasses so that a base call from an
				// override runs the Java NdrLong decode instead of returning through the callback
				// into the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
		static Delegate GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
		{
			if (cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
				cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_);
			return cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
		}

		static void n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Jcifs.Dcerpc.Ndr.NdrLong __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrLong> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Encode (p0);
		}
#pragma warning restore 0169

		static IntPtr id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.ndr']/class[@name='NdrLong']/method[@name='encode' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
		[Register ("encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
		public override unsafe void Encode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
		{
			if (id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
				id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The dispatch choice matches Decode, so base.Encode from a managed subclass
				// reaches the Java NdrLong encode.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
			} finally {
			}
		}

	}
}
