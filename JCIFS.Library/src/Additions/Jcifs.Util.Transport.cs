// Binding written for this project in the generated style: jcifs.util.transport Request and Response, which JCIFS.Library's Transport and SmbTransport pass (jcifs 1.3.19).
using System;
using Android.Runtime;

namespace Jcifs.Util.Transport {

	// Metadata.xml XPath interface reference: path="/api/package[@name='jcifs.util.transport']/interface[@name='Request']"
	[global::Android.Runtime.Register ("jcifs/util/transport/Request", "", "Jcifs.Util.Transport.IRequestInvoker")]
	public partial interface IRequest : global::Android.Runtime.IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("jcifs/util/transport/Request", DoNotGenerateAcw=true)]
	internal partial class IRequestInvoker : global::Java.Lang.Object, IRequest {

		/// <summary>
		/// Looked up once for the whole type; Validate tests every incoming handle against this
		/// interface class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("jcifs/util/transport/Request");

		/// <summary>
		/// Answers with class_ref, the class of the wrapped Java object itself, which may be a
		/// class implementing Request rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRequestInvoker); }
		}

		/// <summary>
		/// Global reference made in the constructor and released in Dispose; it is zero after
		/// disposal.
		/// </summary>
		IntPtr class_ref;

		public static IRequest GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRequest> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle whose object is not a Request throws
		/// InvalidCastException before this wrapper takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "jcifs.util.transport.Request"));
			return handle;
		}

		/// <summary>
		/// Deletes the global reference at most once, because zeroing it makes a second Dispose
		/// skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRequestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is made global so it can outlive the call, and the local reference is
			// deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.util.transport']/class[@name='Response']"
	[global::Android.Runtime.Register ("jcifs/util/transport/Response", DoNotGenerateAcw=true)]
	public abstract partial class Response : global::Java.Lang.Object {
		/// <summary>
		/// Cached class handle: FindClass with this ref field looks the class up on first access
		/// and reuses the stored handle after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jcifs/util/transport/Response", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Response); }
		}

		/// <summary>
		/// Response is abstract, so it cannot wrap a handle by itself; ResponseInvoker below is the
		/// concrete subclass that can.
		/// </summary>
		protected Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.util.transport']/class[@name='Response']"
	[global::Android.Runtime.Register ("jcifs/util/transport/Response", DoNotGenerateAcw=true)]
	internal partial class ResponseInvoker : Response {

		public ResponseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (ResponseInvoker); }
		}
	}
}
