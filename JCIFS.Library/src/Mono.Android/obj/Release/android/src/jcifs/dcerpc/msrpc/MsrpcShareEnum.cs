/*
 * Binds the Java class jcifs/dcerpc/msrpc/MsrpcShareEnum, which is built from one string and
 * exposes its getEntries result as an IFileEntry array. Construction resolves the class once and
 * turns the string into a local reference. It then creates the object on either the subclass path
 * or the direct path and releases that reference. GetEntries calls from managed code into Java.
 * n_GetEntries and GetGetEntriesHandler form the reverse path, through which Java calls reach a
 * managed override. The nested MsrpcShareInfo1 can only wrap Java references that already exist.
 */
using System;
using Android.Runtime;

namespace Jcifs.Dcerpc.Msrpc {
	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='MsrpcShareEnum']"
	[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/MsrpcShareEnum", DoNotGenerateAcw=true)]
	public class MsrpcShareEnum : global::Jcifs.Dcerpc.Msrpc.Srvsvc.ShareEnumAll {
		internal new static IntPtr java_class_handle;
		new internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/MsrpcShareEnum", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MsrpcShareEnum); }
		}

		/// <summary>
		/// Wraps an existing Java reference under the given ownership without running a Java
		/// constructor.
		/// </summary>
		protected MsrpcShareEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='MsrpcShareEnum']/constructor[@name='MsrpcShareEnum' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe MsrpcShareEnum (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the object is bound, so no second Java instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// This local reference is owned here and is deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For a managed subclass, the subclass's Java type is created from the signature
				// string.
				if (GetType () != typeof (MsrpcShareEnum)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// The method ID is cached after the first direct construction.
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

		/// <summary>
		/// Holds the callback delegate so it is built only once and stays referenced while Java may
		/// call it.
		/// </summary>
		static Delegate cb_getEntries;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GetEntries names this method, which supplies the native
		/// callback used when Java calls getEntries on a managed subclass.
		/// </summary>
		static Delegate GetGetEntriesHandler ()
		{
			if (cb_getEntries == null)
				cb_getEntries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEntries);
			return cb_getEntries;
		}

		/// <summary>
		/// Maps the Java this reference to its managed object without taking ownership and runs
		/// GetEntries, including any override. It then returns the result to Java as a new Java
		/// array.
		/// </summary>
		static IntPtr n_GetEntries (IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Dcerpc.Msrpc.MsrpcShareEnum __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.MsrpcShareEnum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetEntries ());
		}
#pragma warning restore 0169

		static IntPtr id_getEntries;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='MsrpcShareEnum']/method[@name='getEntries' and count(parameter)=0]"
		[Register ("getEntries", "()[Ljcifs/smb/FileEntry;", "GetGetEntriesHandler")]
		public virtual unsafe global::Jcifs.Smb.IFileEntry?[]? GetEntries ()
		{
			// This cached ID serves only the virtual call below; the subclass branch resolves its
			// own ID on each call.
			if (id_getEntries == IntPtr.Zero)
				id_getEntries = JNIEnv.GetMethodID (class_ref, "getEntries", "()[Ljcifs/smb/FileEntry;");
			try {
				// A direct instance can use a virtual call. A subclass instead calls this class's
				// Java getEntries non-virtually, so a base call from an override does not loop
				// back into that override. TransferLocalRef lets GetArray take ownership of the
				// returned array reference.
				if (GetType () == ThresholdType)
					return (global::Jcifs.Smb.IFileEntry[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getEntries), JniHandleOwnership.TransferLocalRef, typeof (global::Jcifs.Smb.IFileEntry));
				else
					return (global::Jcifs.Smb.IFileEntry[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEntries", "()[Ljcifs/smb/FileEntry;")), JniHandleOwnership.TransferLocalRef, typeof (global::Jcifs.Smb.IFileEntry));
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='MsrpcShareEnum.MsrpcShareInfo1']"
		[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/MsrpcShareEnum$MsrpcShareInfo1", DoNotGenerateAcw=true)]
		public class MsrpcShareInfo1 : global::Jcifs.Smb.SmbShareInfo {

			/// <summary>
			/// The only constructor wraps an existing Java reference, so managed code gets these
			/// objects from Java rather than creating them.
			/// </summary>
			protected MsrpcShareInfo1 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

	}
}
