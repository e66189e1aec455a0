// Binding written for this project in the generated style of its neighbours.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Honeywell
{
	[global::Android.Runtime.Register ("com/honeywell/Message", DoNotGenerateAcw=true)]
	public partial class Message : global::Java.Lang.Object {
		/// <summary>
		/// The Java class handle, looked up through _members on each access instead of being cached
		/// in this class.
		/// </summary>
		internal static IntPtr class_ref {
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

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells whether the wrapper takes over
		/// the reference or only borrows it.
		/// </summary>
		protected Message (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Its Java class name must match the Register attribute above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/honeywell/Message", typeof (Message));
	}
}
