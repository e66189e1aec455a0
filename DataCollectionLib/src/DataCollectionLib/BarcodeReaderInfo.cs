/*
 * Read-only managed view of a Java object that describes a barcode reader: string getters for
 * names, identifiers and version texts, and two int getters for frame size. Each getter follows
 * the same path: it looks up the Java method through the shared _members cache by its
 * "name.signature" key, calls it on this object's handle, and converts the result. String results
 * arrive as local JNI references that the conversion releases, while int results come back by
 * value and need no release. The type also declares Android's IParcelable, so the Java object can
 * be written to a Parcel.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Honeywell.Aidc
{
	[global::Android.Runtime.Register ("com/honeywell/aidc/BarcodeReaderInfo", DoNotGenerateAcw=true)]
	public sealed partial class BarcodeReaderInfo : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Java class handle, looked up through _members and shared by all instances.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Lets the binding base class compare the runtime type against this bound type when it
		/// decides how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used only to wrap a Java object obtained elsewhere; code outside this assembly cannot
		/// construct one from scratch.
		/// </summary>
		internal BarcodeReaderInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The JNI class name here must match the Java class exactly, or the method lookups in
		/// every getter below cannot resolve.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/honeywell/aidc/BarcodeReaderInfo", typeof (BarcodeReaderInfo));
		public unsafe string ControlLogicVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReaderInfo']/method[@name='getControlLogicVersion' and count(parameter)=0]"
			[Register ("getControlLogicVersion", "()Ljava/lang/String;", "GetGetControlLogicVersionHandler")]
			get {
				const string __id = "getControlLogicVersion.()Ljava/lang/String;";
				try {
					// Virtual dispatch on the Java object. The key pairs the method name with its
					// JNI signature, here no arguments and a String result.
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe string FastDecodeVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReaderInfo']/method[@name='getFastDecodeVersion' and count(parameter)=0]"
			[Register ("getFastDecodeVersion", "()Ljava/lang/String;", "GetGetFastDecodeVersionHandler")]
			get {
				const string __id = "getFastDecodeVersion.()Ljava/lang/String;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe int FrameHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReaderInfo']/method[@name='getFrameHeight' and count(parameter)=0]"
			[Register ("getFrameHeight", "()I", "GetGetFrameHeightHandler")]
			get {
				const string __id = "getFrameHeight.()I";
				try {
					// Returns the Java int directly as a 32-bit managed int, so no reference has
					// to be released.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		public unsafe int FrameWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReaderInfo']/method[@name='getFrameWidth' and count(parameter)=0]"
			[Register ("getFrameWidth", "()I", "GetGetFrameWidthHandler")]
			get {
				const string __id = "getFrameWidth.()I";
				try {
					// Same pattern as FrameHeight; width and height each come from their own JNI
					// call.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		public unsafe string FriendlyName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReaderInfo']/method[@name='getFriendlyName' and count(parameter)=0]"
			[Register ("getFriendlyName", "()Ljava/lang/String;", "GetGetFriendlyNameHandler")]
			get {
				const string __id = "getFriendlyName.()Ljava/lang/String;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Each read creates a fresh managed string, so callers that need the value
					// repeatedly can keep it instead of crossing JNI again.
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe string FullDecodeVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReaderInfo']/method[@name='getFullDecodeVersion' and count(parameter)=0]"
			[Register ("getFullDecodeVersion", "()Ljava/lang/String;", "GetGetFullDecodeVersionHandler")]
			get {
				const string __id = "getFullDecodeVersion.()Ljava/lang/String;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReaderInfo']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Read from Java on every access; the wrapper keeps no instance fields of its
					// own.
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe string ScannerFirmwareVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReaderInfo']/method[@name='getScannerFirmwareVersion' and count(parameter)=0]"
			[Register ("getScannerFirmwareVersion", "()Ljava/lang/String;", "GetGetScannerFirmwareVersionHandler")]
			get {
				const string __id = "getScannerFirmwareVersion.()Ljava/lang/String;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe string ScannerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReaderInfo']/method[@name='getScannerId' and count(parameter)=0]"
			[Register ("getScannerId", "()Ljava/lang/String;", "GetGetScannerIdHandler")]
			get {
				const string __id = "getScannerId.()Ljava/lang/String;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe string ScannerSerialNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReaderInfo']/method[@name='getScannerSerialNumber' and count(parameter)=0]"
			[Register ("getScannerSerialNumber", "()Ljava/lang/String;", "GetGetScannerSerialNumberHandler")]
			get {
				const string __id = "getScannerSerialNumber.()Ljava/lang/String;";
				try {
					// The local reference that holds the result is handed to the conversion, which
					// frees it; without TransferLocalRef each call would leave one behind.
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe string ScannerVersionNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReaderInfo']/method[@name='getScannerVersionNumber' and count(parameter)=0]"
			[Register ("getScannerVersionNumber", "()Ljava/lang/String;", "GetGetScannerVersionNumberHandler")]
			get {
				const string __id = "getScannerVersionNumber.()Ljava/lang/String;";
				try {
					// Version getters return the text exactly as Java gives it; no parsing or
					// comparison happens here.
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
