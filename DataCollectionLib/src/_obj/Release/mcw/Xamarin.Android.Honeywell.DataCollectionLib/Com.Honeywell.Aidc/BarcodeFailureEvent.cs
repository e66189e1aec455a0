/*
 * Wraps a Java barcode failure event so managed code can read it. A static peer-member table tied
 * to the Java class backs the class handle, the threshold properties and method lookup. The
 * Timestamp getter calls the Java method through JNI and turns its result into a managed string.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Honeywell.Aidc {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeFailureEvent']"
	[global::Android.Runtime.Register ("com/honeywell/aidc/BarcodeFailureEvent", DoNotGenerateAcw=true)]
	public sealed class BarcodeFailureEvent : global::Java.Util.EventObject {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether it takes
		/// ownership of that handle.
		/// </summary>
		internal BarcodeFailureEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/honeywell/aidc/BarcodeFailureEvent", typeof (BarcodeFailureEvent));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeFailureEvent']/method[@name='getTimestamp' and count(parameter)=0]"
		public unsafe string Timestamp {
			[Register ("getTimestamp", "()Ljava/lang/String;", "GetGetTimestampHandler")]
			get {
				// TransferLocalRef lets GetString release the returned JNI local reference after
				// copying the text, so repeated reads do not accumulate local references.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getTimestamp.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}
}
