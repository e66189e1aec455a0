/*
 * Binds the abstract Java base of the NDR types and declares abstract Encode and Decode methods
 * that take an NdrBuffer. Managed subclasses implement them, and when Java calls encode or decode
 * on such an object, the static n_ callbacks find the managed object and call its override.
 * NdrObjectInvoker is the concrete form that wraps an existing Java handle of this type. Its
 * Encode and Decode always make a virtual Java call, so the Java object's own implementation runs.
 */
using System;
using Android.Runtime;

namespace Jcifs.Dcerpc.Ndr
{
	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.ndr']/class[@name='NdrObject']"
	[Register ("jcifs/dcerpc/ndr/NdrObject", DoNotGenerateAcw=true)]
	public abstract class NdrObject : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// NdrObjectInvoker inherits class_ref, so the same stored class handle serves both
				// types.
				return JNIEnv.FindClass ("jcifs/dcerpc/ndr/NdrObject", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NdrObject); }
		}

		protected NdrObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.ndr']/class[@name='NdrObject']/constructor[@name='NdrObject' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NdrObject () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, and returning keeps a
			// second one from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// NdrObject is abstract, so GetType() here is always a derived type, and the Java
				// object is created from that type's registered class with the ()V signature.
				if (GetType () != typeof (NdrObject)) {
					SetHandle (
							Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor only after SetHandle has
					// bound the object, so callbacks made during construction find this instance.
					Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
		static Delegate GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
		{
			// The wrapper delegate is created on first request and cached, so every request
			// returns the same instance and the static field keeps it reachable.
			if (cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
				cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_);
			return cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
		}

		static void n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Java calls this when its decode runs on an object backed by a managed subclass. The
			// handles are wrapped without taking ownership, and the abstract Decode call reaches
			// the subclass implementation.
			global::Jcifs.Dcerpc.Ndr.NdrObject __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Decode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.ndr']/class[@name='NdrObject']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
		[Register ("decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
		public abstract void Decode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0);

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
			// Mirrors the decode callback: the managed object is recovered from its handle and its
			// Encode override runs.
			global::Jcifs.Dcerpc.Ndr.NdrObject __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Encode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.ndr']/class[@name='NdrObject']/method[@name='encode' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
		[Register ("encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
		public abstract void Encode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0);
	}

	/// <summary>
	/// Registered under the same Java class name as NdrObject, this class wraps an existing Java
	/// handle through its only constructor and supplies bodies for the abstract members.
	/// </summary>
	[global::Android.Runtime.Register ("jcifs/dcerpc/ndr/NdrObject", DoNotGenerateAcw=true)]
	internal class NdrObjectInvoker : NdrObject {
		public NdrObjectInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// ThresholdClass is inherited and still names the Java NdrObject class, and only the
		/// managed type differs.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NdrObjectInvoker); }
		}

		static IntPtr id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
		[Register ("decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
		public override unsafe void Decode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
		{
			// The method ID is resolved against NdrObject, and the virtual CallVoidMethod then
			// runs whichever decode the Java object's actual class provides.
			if (id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
				id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
			} finally {
			}
		}

		static IntPtr id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
		[Register ("encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
		public override unsafe void Encode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
		{
			// Encode is resolved and dispatched the same way as Decode, with one cached ID and a
			// virtual call on the wrapped handle.
			if (id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
				id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
			} finally {
			}
		}

	}
}
