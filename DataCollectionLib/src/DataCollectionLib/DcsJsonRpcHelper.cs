/*
 * Static helpers that forward to the Java class. They build Message objects from a string, from
 * two strings plus an object, or from a string and a map, and they check a Message for a runtime
 * error. Each call converts its managed arguments into JNI references, packs them into a stack
 * array, invokes the Java static method and wraps the returned Message. Local references created
 * for the arguments are deleted in finally blocks, so they are released even when the Java call
 * throws.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Honeywell.Aidc
{
	[global::Android.Runtime.Register ("com/honeywell/aidc/DcsJsonRpcHelper", DoNotGenerateAcw=true)]
	public partial class DcsJsonRpcHelper : global::Java.Lang.Object {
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
		/// Protected so that subclasses can wrap an existing Java object; the class is not sealed.
		/// </summary>
		protected DcsJsonRpcHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/honeywell/aidc/DcsJsonRpcHelper", typeof (DcsJsonRpcHelper));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='DcsJsonRpcHelper']/constructor[@name='DcsJsonRpcHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DcsJsonRpcHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already set handle, for example one set by a subclass, means the Java object
			// exists and must not be created again.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='DcsJsonRpcHelper']/method[@name='build' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("build", "(Ljava/lang/String;)Lcom/honeywell/Message;", "")]
		public static unsafe global::Com.Honeywell.Message? Build (string? p0)
		{
			// Creates a Java string as a local reference, which the finally block deletes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JNI argument slot per Java parameter, placed on the stack and freed when the
				// method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("build.(Ljava/lang/String;)Lcom/honeywell/Message;", __args);
				// Wraps the returned Java Message and takes over its local reference; a null Java
				// result gives null, which matches the nullable return type.
				return global::Java.Lang.Object.GetObject<global::Com.Honeywell.Message> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='DcsJsonRpcHelper']/method[@name='build' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object']]"
		[Register ("build", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/honeywell/Message;", "")]
		public static unsafe global::Com.Honeywell.Message? Build (string? p0, string? p1, global::Java.Lang.Object? p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// A null object is passed as the zero handle, which Java sees as null. A non-null
				// object passes its existing handle, which this method neither creates nor
				// deletes.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("build.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/honeywell/Message;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Honeywell.Message> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='DcsJsonRpcHelper']/method[@name='build' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("build", "(Ljava/lang/String;Ljava/util/Map;)Lcom/honeywell/Message;", "")]
		public static unsafe global::Com.Honeywell.Message? Build (string? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Builds a Java Map from the managed dictionary as a local reference, deleted in the
			// finally block like the string.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("build.(Ljava/lang/String;Ljava/util/Map;)Lcom/honeywell/Message;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Honeywell.Message> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='DcsJsonRpcHelper']/method[@name='checkRuntimeError' and count(parameter)=1 and parameter[1][@type='com.honeywell.Message']]"
		[Register ("checkRuntimeError", "(Lcom/honeywell/Message;)V", "")]
		public static unsafe void CheckRuntimeError (global::Com.Honeywell.Message? p0)
		{
			// Passes the message's existing handle without creating a new reference, so nothing
			// needs deleting afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Any Java exception thrown by the check surfaces from this call as a managed
			// exception; otherwise the call returns nothing.
			_members.StaticMethods.InvokeVoidMethod ("checkRuntimeError.(Lcom/honeywell/Message;)V", __args);
		}
	}
}
