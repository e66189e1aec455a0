// Binding written for this project in the generated style: the jcifs.dcerpc classes that JCIFS.Library names (jcifs 1.3.19).
using System;
using Android.Runtime;

namespace Jcifs.Dcerpc {

	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='UUID']"
	[global::Android.Runtime.Register ("jcifs/dcerpc/UUID", DoNotGenerateAcw=true)]
	public partial class UUID : global::Jcifs.Dcerpc.Rpc.Uuid_t {
		/// <summary>
		/// Hides the cached class handle inherited from Uuid_t with one of its own, so lookups in
		/// this type resolve to jcifs/dcerpc/UUID and not the parent's Java class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Passes the cached handle by ref, so the class is looked up by name only on the first
		/// read and later reads return the stored global reference.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jcifs/dcerpc/UUID", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base wrapper compares ThresholdClass and ThresholdType with the runtime type to
		/// choose between virtual and nonvirtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UUID); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object it already holds, and transfer says whether
		/// the wrapper takes over the reference it is given.
		/// </summary>
		protected UUID (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcBinding']"
	[global::Android.Runtime.Register ("jcifs/dcerpc/DcerpcBinding", DoNotGenerateAcw=true)]
	public partial class DcerpcBinding : global::Java.Lang.Object {
		/// <summary>
		/// This is zero until class_ref first runs, and then holds the global reference to the
		/// DcerpcBinding Java class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jcifs/dcerpc/DcerpcBinding", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DcerpcBinding); }
		}

		protected DcerpcBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcException']"
	[global::Android.Runtime.Register ("jcifs/dcerpc/DcerpcException", DoNotGenerateAcw=true)]
	public partial class DcerpcException : global::Java.IO.IOException {
		/// <summary>
		/// This is filled on the first class_ref read and kept apart from the IOException base
		/// class's own handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jcifs/dcerpc/DcerpcException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DcerpcException); }
		}

		/// <summary>
		/// This wraps an existing Java exception object, and it is the only constructor shown here.
		/// </summary>
		protected DcerpcException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
