/*
 * Mirrors the Java class's build constants (application id, build type, debug flag, flavor,
 * version code and version name) as C# constants, and lets callers create an instance through the
 * Java no-argument constructor. Because they are const, their values are compiled into any caller
 * that uses them, so changing them requires recompiling those callers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Honeywell.Aidc
{
	[global::Android.Runtime.Register ("com/honeywell/aidc/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.honeywell.aidc";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = false;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = "";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = 192000013;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = "1.92.00.0013";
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
		/// Wraps an existing Java object without running its Java constructor.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/honeywell/aidc/BuildConfig", typeof (BuildConfig));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, for example one set up by
			// a subclass, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Allocates the Java object for the runtime type taken from GetType(), so a
				// managed subclass gets its own Java counterpart instead of the base class.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be attached before FinishCreateInstance runs the Java
				// constructor, so that any calls back into managed code during construction find
				// this object.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
