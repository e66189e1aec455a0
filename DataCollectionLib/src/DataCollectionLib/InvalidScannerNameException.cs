/*
 * Managed wrapper for a Java exception type derived from AidcException. It adds no members of its
 * own and lets this error be caught by its specific type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Honeywell.Aidc
{
	[global::Android.Runtime.Register ("com/honeywell/aidc/InvalidScannerNameException", DoNotGenerateAcw=true)]
	public sealed partial class InvalidScannerNameException : global::Com.Honeywell.Aidc.AidcException {
		/// <summary>
		/// Declared with new to hide the base exception's class handle, so this type resolves its
		/// own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal InvalidScannerNameException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/honeywell/aidc/InvalidScannerNameException", typeof (InvalidScannerNameException));
	}
}
