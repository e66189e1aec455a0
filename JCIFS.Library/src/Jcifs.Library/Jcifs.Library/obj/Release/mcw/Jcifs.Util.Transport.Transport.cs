/*
 * Lets .NET code drive a Java transport object through JNI, and lets Java call back into .NET
 * overrides. Managed calls resolve a Java method ID on first use, cache it in a static field and
 * invoke it on the Java object behind Handle. Java reaches managed code through the static n_
 * functions, whose delegates are built lazily by the Get…Handler methods that the Register
 * attributes name. Each n_ function finds the managed peer for the incoming handle and calls the
 * matching virtual or abstract member. TransportInvoker is a concrete subclass whose hooks call
 * Java directly, so a plain Java instance can be wrapped even though Transport is abstract.
 */
using System;
using Android.Runtime;

namespace Jcifs.Util.Transport
{
	/// <summary>
	/// Register binds this type to the named Java class. DoNotGenerateAcw=true stops a Java
	/// callable wrapper from being produced for this type, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("jcifs/util/transport/Transport", DoNotGenerateAcw=true)]
	public abstract class Transport : global::Java.Lang.Object, global::Java.Lang.IRunnable {

		/// <summary>
		/// Cached JNI field ID for the Java field response_map. It stays zero until the first get
		/// or set of ResponseMap, and every instance shares it.
		/// </summary>
		static IntPtr response_map_jfieldId;

		/// <summary>
		/// Holds the Java class reference that FindClass fills through ref, so the class lookup
		/// happens only once. 'new' hides the base member of the same name so this class resolves
		/// its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method and field lookup in both classes uses this class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jcifs/util/transport/Transport", ref java_class_handle);
			}
		}
	
		/// <summary>
		/// ThresholdClass and ThresholdType together choose how the virtual wrappers call Java. If
		/// the runtime type equals ThresholdType, the call dispatches virtually. Otherwise it calls
		/// this class's Java method nonvirtually, so a managed override that calls base does not
		/// loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Transport); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes
		/// ownership of the passed reference.
		/// </summary>
		protected Transport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, resolved lazily.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.util.transport']/class[@name='Transport']/constructor[@name='Transport' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Transport () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists for this object. Creating a
			// second one here would leave the first without a managed partner.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// For a managed subclass, StartCreateInstance with the runtime type creates an
				// instance of that subclass's Java wrapper class rather than plain Transport.
				// Java-side calls to overridden methods then come back to managed code.
				// FinishCreateInstance then runs the ()V constructor on it.
				if (GetType () != typeof (Transport)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// The cb_ fields hold callback delegates handed to JNI, and the id_ fields hold cached
		/// Java method IDs. Both are static, shared by all instances and filled on first use.
		/// </summary>
		static Delegate cb_connect_J;
		static IntPtr id_connect_J;
		static Delegate cb_disconnect_Z;
		static IntPtr id_disconnect_Z;
		static Delegate cb_doConnect;
		static Delegate cb_doDisconnect_Z;
		static Delegate cb_doRecv_Ljcifs_util_transport_Response_;
		static Delegate cb_doSend_Ljcifs_util_transport_Request_;
		static Delegate cb_doSkip;
		static Delegate cb_makeKey_Ljcifs_util_transport_Request_;
		static Delegate cb_peekKey;
		static IntPtr id_readn_Ljava_io_InputStream_arrayBII;
		static Delegate cb_run;
		static IntPtr id_run;
		static Delegate cb_sendrecv_Ljcifs_util_transport_Request_Ljcifs_util_transport_Response_J;
		static IntPtr id_sendrecv_Ljcifs_util_transport_Request_Ljcifs_util_transport_Response_J;
		// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.util.transport']/class[@name='Transport']/field[@name='response_map']"
		[Register ("response_map")]
		protected global::System.Collections.IDictionary ResponseMap {
			// Each read looks up the field through JNI and builds a new dictionary wrapper over
			// the returned HashMap reference. TransferLocalRef lets that wrapper take over the
			// local reference, so it must not be deleted here.
			get {
				if (response_map_jfieldId == IntPtr.Zero)
					response_map_jfieldId = JNIEnv.GetFieldID (class_ref, "response_map", "Ljava/util/HashMap;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, response_map_jfieldId);
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (response_map_jfieldId == IntPtr.Zero)
					response_map_jfieldId = JNIEnv.GetFieldID (class_ref, "response_map", "Ljava/util/HashMap;");
				// Converts the dictionary to a local Java reference. The finally block deletes
				// that reference after SetField, because the Java field now holds its own
				// reference. Without the delete, local references would pile up in the current JNI
				// frame.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, response_map_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util.transport']/class[@name='Transport']/method[@name='doConnect' and count(parameter)=0]"
		[Register ("doConnect", "()V", "GetDoConnectHandler")]
		protected abstract void DoConnect ();

		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util.transport']/class[@name='Transport']/method[@name='doDisconnect' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("doDisconnect", "(Z)V", "GetDoDisconnect_ZHandler")]
		protected abstract void DoDisconnect (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util.transport']/class[@name='Transport']/method[@name='doRecv' and count(parameter)=1 and parameter[1][@type='jcifs.util.transport.Response']]"
		[Register ("doRecv", "(Ljcifs/util/transport/Response;)V", "GetDoRecv_Ljcifs_util_transport_Response_Handler")]
		protected abstract void DoRecv (global::Jcifs.Util.Transport.Response p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util.transport']/class[@name='Transport']/method[@name='doSend' and count(parameter)=1 and parameter[1][@type='jcifs.util.transport.Request']]"
		[Register ("doSend", "(Ljcifs/util/transport/Request;)V", "GetDoSend_Ljcifs_util_transport_Request_Handler")]
		protected abstract void DoSend (global::Jcifs.Util.Transport.IRequest p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util.transport']/class[@name='Transport']/method[@name='doSkip' and count(parameter)=0]"
		[Register ("doSkip", "()V", "GetDoSkipHandler")]
		protected abstract void DoSkip ();

		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util.transport']/class[@name='Transport']/method[@name='makeKey' and count(parameter)=1 and parameter[1][@type='jcifs.util.transport.Request']]"
		[Register ("makeKey", "(Ljcifs/util/transport/Request;)V", "GetMakeKey_Ljcifs_util_transport_Request_Handler")]
		protected abstract void MakeKey (global::Jcifs.Util.Transport.IRequest p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util.transport']/class[@name='Transport']/method[@name='peekKey' and count(parameter)=0]"
		[Register ("peekKey", "()Ljcifs/util/transport/Request;", "GetPeekKeyHandler")]
		protected abstract global::Jcifs.Util.Transport.IRequest PeekKey ();

		/// <summary>
		/// Forwards the long argument to Java connect(long). The virtual-versus-nonvirtual choice
		/// below decides whether a Java subclass's connect or this class's own connect runs.
		/// </summary>
		[Register ("connect", "(J)V", "GetConnect_JHandler")]
		public virtual unsafe void Connect (long p0)
		{
			if (id_connect_J == IntPtr.Zero)
				id_connect_J = JNIEnv.GetMethodID (class_ref, "connect", "(J)V");
			try {
				// A one-slot JNI argument array on the stack. It lives only until the method
				// returns and costs no heap allocation.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Unless ThresholdType is overridden, as TransportInvoker does, a managed subclass
				// takes the else branch. That branch resolves the method ID on every call instead
				// of caching it.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_connect_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "(J)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// The Register attribute on Connect names this method. It is used when native methods are
		/// bound for a managed subclass that overrides Connect, and it builds the delegate once and
		/// reuses it.
		/// </summary>
		private static Delegate GetConnect_JHandler ()
		{
			if (cb_connect_J == null)
				cb_connect_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_Connect_J);
			return cb_connect_J;
		}

		/// <summary>
		/// Entry point when Java calls connect on a managed subclass's peer. DoNotTransfer is used
		/// because JNI still owns native__this. The call goes through the virtual Connect, so the
		/// managed override runs.
		/// </summary>
		private static void n_Connect_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Jcifs.Util.Transport.Transport __this = global::Java.Lang.Object.GetObject<global::Jcifs.Util.Transport.Transport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Connect (p0);
		}

		/// <summary>
		/// Same pattern as Connect, with the bool passed as a Java boolean to disconnect(boolean).
		/// </summary>
		[Register ("disconnect", "(Z)V", "GetDisconnect_ZHandler")]
		public virtual unsafe void Disconnect (bool p0)
		{
			if (id_disconnect_Z == IntPtr.Zero)
				id_disconnect_Z = JNIEnv.GetMethodID (class_ref, "disconnect", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_disconnect_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disconnect", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Built once and reused. It binds Java disconnect(boolean) to n_Disconnect_Z.
		/// </summary>
		private static Delegate GetDisconnect_ZHandler ()
		{
			if (cb_disconnect_Z == null)
				cb_disconnect_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Disconnect_Z);
			return cb_disconnect_Z;
		}

		private static void n_Disconnect_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Jcifs.Util.Transport.Transport __this = global::Java.Lang.Object.GetObject<global::Jcifs.Util.Transport.Transport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect (p0);
		}

		/// <summary>
		/// The abstract hooks get handlers like these, so Java can reach a managed implementation
		/// when it calls doConnect on the peer.
		/// </summary>
		private static Delegate GetDoConnectHandler ()
		{
			if (cb_doConnect == null)
				cb_doConnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoConnect);
			return cb_doConnect;
		}

		/// <summary>
		/// Resolves the managed peer and runs its DoConnect. On a TransportInvoker, that call goes
		/// straight back to Java.
		/// </summary>
		private static void n_DoConnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Util.Transport.Transport __this = global::Java.Lang.Object.GetObject<global::Jcifs.Util.Transport.Transport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoConnect ();
		}

		private static Delegate GetDoDisconnect_ZHandler ()
		{
			if (cb_doDisconnect_Z == null)
				cb_doDisconnect_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_DoDisconnect_Z);
			return cb_doDisconnect_Z;
		}

		private static void n_DoDisconnect_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Jcifs.Util.Transport.Transport __this = global::Java.Lang.Object.GetObject<global::Jcifs.Util.Transport.Transport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoDisconnect (p0);
		}

		private static Delegate GetDoRecv_Ljcifs_util_transport_Response_Handler ()
		{
			if (cb_doRecv_Ljcifs_util_transport_Response_ == null)
				cb_doRecv_Ljcifs_util_transport_Response_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoRecv_Ljcifs_util_transport_Response_);
			return cb_doRecv_Ljcifs_util_transport_Response_;
		}

		/// <summary>
		/// The Java Response argument is wrapped without taking ownership, because JNI frees it
		/// when the callback returns.
		/// </summary>
		private static void n_DoRecv_Ljcifs_util_transport_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Jcifs.Util.Transport.Transport __this = global::Java.Lang.Object.GetObject<global::Jcifs.Util.Transport.Transport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The '!' only silences the nullable warning. A null Java argument still arrives as
			// null.
			global::Jcifs.Util.Transport.Response p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Util.Transport.Response> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.DoRecv (p0);
		}

		private static Delegate GetDoSend_Ljcifs_util_transport_Request_Handler ()
		{
			if (cb_doSend_Ljcifs_util_transport_Request_ == null)
				cb_doSend_Ljcifs_util_transport_Request_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoSend_Ljcifs_util_transport_Request_);
			return cb_doSend_Ljcifs_util_transport_Request_;
		}

		private static void n_DoSend_Ljcifs_util_transport_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Jcifs.Util.Transport.Transport __this = global::Java.Lang.Object.GetObject<global::Jcifs.Util.Transport.Transport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the Java Request argument to its managed interface wrapper before it is
			// handed to the DoSend override.
			global::Jcifs.Util.Transport.IRequest p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Util.Transport.IRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.DoSend (p0);
		}

		private static Delegate GetDoSkipHandler ()
		{
			if (cb_doSkip == null)
				cb_doSkip = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoSkip);
			return cb_doSkip;
		}

		private static void n_DoSkip (IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Util.Transport.Transport __this = global::Java.Lang.Object.GetObject<global::Jcifs.Util.Transport.Transport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoSkip ();
		}

		/// <summary>
		/// Same lazy delegate pattern, binding Java makeKey(Request) to n_MakeKey.
		/// </summary>
		private static Delegate GetMakeKey_Ljcifs_util_transport_Request_Handler ()
		{
			if (cb_makeKey_Ljcifs_util_transport_Request_ == null)
				cb_makeKey_Ljcifs_util_transport_Request_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MakeKey_Ljcifs_util_transport_Request_);
			return cb_makeKey_Ljcifs_util_transport_Request_;
		}

		private static void n_MakeKey_Ljcifs_util_transport_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Jcifs.Util.Transport.Transport __this = global::Java.Lang.Object.GetObject<global::Jcifs.Util.Transport.Transport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the Java Request argument to its managed wrapper before MakeKey receives
			// it.
			global::Jcifs.Util.Transport.IRequest p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Util.Transport.IRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.MakeKey (p0);
		}

		private static Delegate GetPeekKeyHandler ()
		{
			if (cb_peekKey == null)
				cb_peekKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PeekKey);
			return cb_peekKey;
		}

		/// <summary>
		/// Returns a value to Java. The function is a Func rather than an Action, and its result
		/// must be a JNI handle.
		/// </summary>
		private static IntPtr n_PeekKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Util.Transport.Transport __this = global::Java.Lang.Object.GetObject<global::Jcifs.Util.Transport.Transport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned object, which
			// becomes the native method's return value.
			return JNIEnv.ToLocalJniHandle (__this.PeekKey ());
		}

		/// <summary>
		/// Static call to Java readn(InputStream, byte[], int, int), returning Java's int result.
		/// The two ints are passed unchanged; their meaning is defined by the Java side.
		/// </summary>
		[Register ("readn", "(Ljava/io/InputStream;[BII)I", "")]
		public static unsafe int Readn (global::System.IO.Stream? p0, byte[]? p1, int p2, int p3)
		{
			if (id_readn_Ljava_io_InputStream_arrayBII == IntPtr.Zero)
				id_readn_Ljava_io_InputStream_arrayBII = JNIEnv.GetStaticMethodID (class_ref, "readn", "(Ljava/io/InputStream;[BII)I");
			// Wraps the .NET stream in a Java InputStream so Java reads from it through JNI.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			// Java works on a separate Java array filled from p1. Anything Java writes lands there
			// first and must be copied back.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// The call uses the class reference rather than an instance, because readn is
				// static.
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_readn_Ljava_io_InputStream_arrayBII, __args);
				return __ret;
			} finally {
				// Releases the stream adapter's local reference whether or not the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				// With a null buffer there is no Java array to copy from or release, so both steps
				// are skipped.
				if (p1 != null) {
					// Copies the Java array back into p1, so the caller's buffer shows what Java
					// wrote. For a 10-byte p1, all 10 bytes are copied back. This runs in finally,
					// so it also happens when readn throws.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Binds Java run() to n_Run for managed subclasses that override Run.
		/// </summary>
		private static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		/// <summary>
		/// Entry point when Java runs this object, for example from a Java thread. The call
		/// dispatches to the managed Run.
		/// </summary>
		private static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Util.Transport.Transport __this = global::Java.Lang.Object.GetObject<global::Jcifs.Util.Transport.Transport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}

		/// <summary>
		/// Implements IRunnable by calling Java run() with the same threshold dispatch rule as
		/// Connect.
		/// </summary>
		[Register ("run", "()V", "GetRunHandler")]
		public virtual void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Passes the Request and Response wrappers as Java object references and the long as a
		/// Java long. Their use is up to Java sendrecv.
		/// </summary>
		[Register ("sendrecv", "(Ljcifs/util/transport/Request;Ljcifs/util/transport/Response;J)V", "GetSendrecv_Ljcifs_util_transport_Request_Ljcifs_util_transport_Response_JHandler")]
		public virtual unsafe void Sendrecv (global::Jcifs.Util.Transport.IRequest? p0, global::Jcifs.Util.Transport.Response? p1, long p2)
		{
			if (id_sendrecv_Ljcifs_util_transport_Request_Ljcifs_util_transport_Response_J == IntPtr.Zero)
				id_sendrecv_Ljcifs_util_transport_Request_Ljcifs_util_transport_Response_J = JNIEnv.GetMethodID (class_ref, "sendrecv", "(Ljcifs/util/transport/Request;Ljcifs/util/transport/Response;J)V");
			try {
				// Three argument slots, in the order of the Java signature: request, response,
				// long.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// A managed subclass calling base.Sendrecv takes the nonvirtual branch. That
				// reaches this class's Java sendrecv instead of re-entering its own override.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod  (Handle, id_sendrecv_Ljcifs_util_transport_Request_Ljcifs_util_transport_Response_J, __args);
				} else {
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendrecv", "(Ljcifs/util/transport/Request;Ljcifs/util/transport/Response;J)V"), __args);
				}
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of sendrecv, matching its three arguments plus the
		/// JNIEnv and this pointers.
		/// </summary>
		private static Delegate GetSendrecv_Ljcifs_util_transport_Request_Ljcifs_util_transport_Response_JHandler ()
		{
			if (cb_sendrecv_Ljcifs_util_transport_Request_Ljcifs_util_transport_Response_J == null)
				cb_sendrecv_Ljcifs_util_transport_Request_Ljcifs_util_transport_Response_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_Sendrecv_Ljcifs_util_transport_Request_Ljcifs_util_transport_Response_J);
			return cb_sendrecv_Ljcifs_util_transport_Request_Ljcifs_util_transport_Response_J;
		}

		/// <summary>
		/// Resolves both Java arguments to managed wrappers without taking ownership, then calls
		/// the virtual Sendrecv.
		/// </summary>
		private static void n_Sendrecv_Ljcifs_util_transport_Request_Ljcifs_util_transport_Response_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Jcifs.Util.Transport.Transport __this = global::Java.Lang.Object.GetObject<global::Jcifs.Util.Transport.Transport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Jcifs.Util.Transport.IRequest p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Util.Transport.IRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Jcifs.Util.Transport.Response p1 = global::Java.Lang.Object.GetObject<global::Jcifs.Util.Transport.Response> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Sendrecv (p0, p1, p2);
		}

	}

	/// <summary>
	/// Shares the Java class name with Transport, so both map to the same Java type.
	/// </summary>
	[global::Android.Runtime.Register ("jcifs/util/transport/Transport", DoNotGenerateAcw=true)]
	internal class TransportInvoker : Transport {

		/// <summary>
		/// Only wraps existing Java objects. This class has no constructor that creates a new Java
		/// instance.
		/// </summary>
		public TransportInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning its own type makes GetType() equal ThresholdType for invokers. The base
		/// wrappers such as Connect and Run therefore dispatch virtually in Java.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TransportInvoker); }
		}

		/// <summary>
		/// The invoker keeps its own method ID cache, separate from the cb_ delegates in Transport.
		/// </summary>
		static IntPtr id_doConnect;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util.transport']/class[@name='Transport']/method[@name='doConnect' and count(parameter)=0]"
		[Register ("doConnect", "()V", "GetDoConnectHandler")]
		protected override void DoConnect ()
		{
			if (id_doConnect == IntPtr.Zero)
				id_doConnect = JNIEnv.GetMethodID (class_ref, "doConnect", "()V");
			try {
					// A plain virtual Java call, so the concrete Java subclass's doConnect runs.
					JNIEnv.CallVoidMethod  (Handle, id_doConnect);
			} finally {
			}
		}

		static IntPtr id_doDisconnect_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util.transport']/class[@name='Transport']/method[@name='doDisconnect' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("doDisconnect", "(Z)V", "GetDoDisconnect_ZHandler")]
		protected override unsafe void DoDisconnect (bool p0)
		{
			if (id_doDisconnect_Z == IntPtr.Zero)
				id_doDisconnect_Z = JNIEnv.GetMethodID (class_ref, "doDisconnect", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
					// Passes the bool through as the single Java boolean argument.
					JNIEnv.CallVoidMethod  (Handle, id_doDisconnect_Z, __args);
			} finally {
			}
		}

		static IntPtr id_doRecv_Ljcifs_util_transport_Response_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util.transport']/class[@name='Transport']/method[@name='doRecv' and count(parameter)=1 and parameter[1][@type='jcifs.util.transport.Response']]"
		[Register ("doRecv", "(Ljcifs/util/transport/Response;)V", "GetDoRecv_Ljcifs_util_transport_Response_Handler")]
		protected override unsafe void DoRecv (global::Jcifs.Util.Transport.Response p0)
		{
			// The ID is looked up on Transport's class reference. Virtual dispatch still selects
			// the subclass's method at call time.
			if (id_doRecv_Ljcifs_util_transport_Response_ == IntPtr.Zero)
				id_doRecv_Ljcifs_util_transport_Response_ = JNIEnv.GetMethodID (class_ref, "doRecv", "(Ljcifs/util/transport/Response;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod  (Handle, id_doRecv_Ljcifs_util_transport_Response_, __args);
			} finally {
			}
		}

		static IntPtr id_doSend_Ljcifs_util_transport_Request_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util.transport']/class[@name='Transport']/method[@name='doSend' and count(parameter)=1 and parameter[1][@type='jcifs.util.transport.Request']]"
		[Register ("doSend", "(Ljcifs/util/transport/Request;)V", "GetDoSend_Ljcifs_util_transport_Request_Handler")]
		protected override unsafe void DoSend (global::Jcifs.Util.Transport.IRequest p0)
		{
			// Resolved lazily, like the other invoker hooks, on first DoSend.
			if (id_doSend_Ljcifs_util_transport_Request_ == IntPtr.Zero)
				id_doSend_Ljcifs_util_transport_Request_ = JNIEnv.GetMethodID (class_ref, "doSend", "(Ljcifs/util/transport/Request;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod  (Handle, id_doSend_Ljcifs_util_transport_Request_, __args);
			} finally {
			}
		}

		static IntPtr id_doSkip;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util.transport']/class[@name='Transport']/method[@name='doSkip' and count(parameter)=0]"
		[Register ("doSkip", "()V", "GetDoSkipHandler")]
		protected override void DoSkip ()
		{
			// The method takes no arguments, so no argument array is needed.
			if (id_doSkip == IntPtr.Zero)
				id_doSkip = JNIEnv.GetMethodID (class_ref, "doSkip", "()V");
			try {
					JNIEnv.CallVoidMethod  (Handle, id_doSkip);
			} finally {
			}
		}

		static IntPtr id_makeKey_Ljcifs_util_transport_Request_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util.transport']/class[@name='Transport']/method[@name='makeKey' and count(parameter)=1 and parameter[1][@type='jcifs.util.transport.Request']]"
		[Register ("makeKey", "(Ljcifs/util/transport/Request;)V", "GetMakeKey_Ljcifs_util_transport_Request_Handler")]
		protected override unsafe void MakeKey (global::Jcifs.Util.Transport.IRequest p0)
		{
			// Lazily resolves the makeKey(Request) method ID for the direct Java call below.
			if (id_makeKey_Ljcifs_util_transport_Request_ == IntPtr.Zero)
				id_makeKey_Ljcifs_util_transport_Request_ = JNIEnv.GetMethodID (class_ref, "makeKey", "(Ljcifs/util/transport/Request;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod  (Handle, id_makeKey_Ljcifs_util_transport_Request_, __args);
			} finally {
			}
		}

		static IntPtr id_peekKey;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.util.transport']/class[@name='Transport']/method[@name='peekKey' and count(parameter)=0]"
		[Register ("peekKey", "()Ljcifs/util/transport/Request;", "GetPeekKeyHandler")]
		protected override global::Jcifs.Util.Transport.IRequest PeekKey ()
		{
			if (id_peekKey == IntPtr.Zero)
				id_peekKey = JNIEnv.GetMethodID (class_ref, "peekKey", "()Ljcifs/util/transport/Request;");
			try {
				// Java returns a fresh local reference. TransferLocalRef lets the resulting
				// wrapper take it over, so nothing is deleted here.
				return global::Java.Lang.Object.GetObject<global::Jcifs.Util.Transport.IRequest> (JNIEnv.CallObjectMethod  (Handle, id_peekKey), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
