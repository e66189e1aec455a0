/*
 * Exposes a Java barcode read event object to managed code. Each property getter looks up the
 * matching Java getter through the shared _members cache, calls it over JNI on this object's
 * handle, and converts the returned Java value into a managed string, list or Charset. Nothing is
 * cached on the managed side, so every property read crosses into Java again. Instances can only
 * come from wrapping an existing Java object, because the sole constructor takes a raw handle.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using Java.Nio.Charset;

namespace Com.Honeywell.Aidc
{
	[global::Android.Runtime.Register ("com/honeywell/aidc/BarcodeReadEvent", DoNotGenerateAcw=true)]
	public sealed partial class BarcodeReadEvent : global::Java.Util.EventObject {
		/// <summary>
		/// Handle of the Java class this wrapper binds, taken from the peer-member cache so all
		/// uses share one class lookup.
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
		/// ThresholdClass and ThresholdType tell the binding base class which Java class and
		/// managed type this wrapper stands for. The base class uses them when choosing between
		/// calling the bound Java method directly and dispatching virtually for subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; the transfer argument decides whether this
		/// wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		internal BarcodeReadEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Must be created with the exact JNI class name; every getter below resolves its Java
		/// method through this cache using a "name.signature" key.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/honeywell/aidc/BarcodeReadEvent", typeof (BarcodeReadEvent));
		public unsafe string AimId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReadEvent']/method[@name='getAimId' and count(parameter)=0]"
			[Register ("getAimId", "()Ljava/lang/String;", "GetGetAimIdHandler")]
			get {
				const string __id = "getAimId.()Ljava/lang/String;";
				try {
					// Abstract invocation dispatches virtually on the Java object, so a Java
					// subclass's override of getAimId is the one that runs.
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef lets the conversion release the local JNI reference after
					// building the managed string, so repeated reads don't pile up local
					// references.
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::System.Collections.Generic.IList<Android.Graphics.Point> BarcodeBounds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReadEvent']/method[@name='getBarcodeBounds' and count(parameter)=0]"
			[Register ("getBarcodeBounds", "()Ljava/util/List;", "GetGetBarcodeBoundsHandler")]
			get {
				const string __id = "getBarcodeBounds.()Ljava/util/List;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Converts the returned java.util.List handle into an IList of Point and
					// passes ownership of the local reference to the result.
					return global::Android.Runtime.JavaList<Android.Graphics.Point>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe string BarcodeData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReadEvent']/method[@name='getBarcodeData' and count(parameter)=0]"
			[Register ("getBarcodeData", "()Ljava/lang/String;", "GetGetBarcodeDataHandler")]
			get {
				const string __id = "getBarcodeData.()Ljava/lang/String;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::Java.Nio.Charset.Charset Charset {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReadEvent']/method[@name='getCharset' and count(parameter)=0]"
			[Register ("getCharset", "()Ljava/nio/charset/Charset;", "GetGetCharsetHandler")]
			get {
				const string __id = "getCharset.()Ljava/nio/charset/Charset;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Yields the managed peer for the Java Charset object and takes over the local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe string CodeId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReadEvent']/method[@name='getCodeId' and count(parameter)=0]"
			[Register ("getCodeId", "()Ljava/lang/String;", "GetGetCodeIdHandler")]
			get {
				const string __id = "getCodeId.()Ljava/lang/String;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe string Timestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReadEvent']/method[@name='getTimestamp' and count(parameter)=0]"
			[Register ("getTimestamp", "()Ljava/lang/String;", "GetGetTimestampHandler")]
			get {
				const string __id = "getTimestamp.()Ljava/lang/String;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
