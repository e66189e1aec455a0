/*
 * Holds the Java class's intent action names and extra keys as C# string constants, so managed
 * code can build or match Android intents with the same text the Java side uses. The ACTION
 * constants name intent actions and the EXTRA constants name the keys for request and response
 * extras. A no-argument constructor can still create a Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Honeywell.Aidc
{
	[global::Android.Runtime.Register ("com/honeywell/aidc/DecodeIntent", DoNotGenerateAcw=true)]
	public sealed partial class DecodeIntent : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='DecodeIntent']/field[@name='ACTION_EDIT_PROFILE']"
		[Register ("ACTION_EDIT_PROFILE")]
		public const string ActionEditProfile = "com.honeywell.decode.intent.action.EDIT_PROFILE";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='DecodeIntent']/field[@name='ACTION_EDIT_PROFILE_LIST']"
		[Register ("ACTION_EDIT_PROFILE_LIST")]
		public const string ActionEditProfileList = "com.honeywell.decode.intent.action.EDIT_PROFILE_LIST";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='DecodeIntent']/field[@name='ACTION_EDIT_SETTINGS']"
		[Register ("ACTION_EDIT_SETTINGS")]
		public const string ActionEditSettings = "com.honeywell.decode.intent.action.EDIT_SETTINGS";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='DecodeIntent']/field[@name='ACTION_EXECUTE']"
		[Register ("ACTION_EXECUTE")]
		public const string ActionExecute = "com.honeywell.decode.intent.action.EXECUTE";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='DecodeIntent']/field[@name='EXTRA_REQUEST']"
		[Register ("EXTRA_REQUEST")]
		public const string ExtraRequest = "com.honeywell.decode.intent.extra.REQUEST";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='DecodeIntent']/field[@name='EXTRA_RESPONSE']"
		[Register ("EXTRA_RESPONSE")]
		public const string ExtraResponse = "com.honeywell.decode.intent.extra.RESPONSE";
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies the per-class member cache so that lookups resolve against this Java class and
		/// not against the base Java.Lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal DecodeIntent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/honeywell/aidc/DecodeIntent", typeof (DecodeIntent));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='DecodeIntent']/constructor[@name='DecodeIntent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DecodeIntent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle was already attached before this
			// constructor body ran.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Allocation and the constructor call are split so that SetHandle can bind the new
				// object to this wrapper in between.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
