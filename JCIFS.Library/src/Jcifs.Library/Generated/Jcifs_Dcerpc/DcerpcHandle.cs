/*
 * Lets C# code use the Java class jcifs.dcerpc.DcerpcHandle through JNI, both as a proxy that
 * forwards calls to a Java object and as a base class whose managed subclasses can override
 * methods that Java code calls. Each member looks up its JNI field or method ID on first use,
 * stores it in a static field and finds the Java class through class_ref. Outbound calls choose
 * virtual or non-virtual dispatch by comparing the runtime type with ThresholdType. The n_
 * callbacks, handed to the runtime by the Get...Handler methods named in the Register attributes,
 * carry Java calls back into managed overrides. Local references created for string and array
 * arguments are deleted in finally blocks, and references returned by Java are handed to wrappers
 * with TransferLocalRef.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Jcifs.Dcerpc {
	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']"
	[global::Android.Runtime.Register ("jcifs/dcerpc/DcerpcHandle", DoNotGenerateAcw=true)]
	public abstract class DcerpcHandle : global::Java.Lang.Object {

		/// <summary>
		/// Holds the Java class's constants; the UUID value is read through JNI on demand, and the
		/// int values are compile-time constants. Those int values are the distinct powers of two
		/// 1, 2, 4, 8, 16, 32, 64 and 128, so each uses its own bit of one byte and they can be
		/// combined with bitwise OR without overlap.
		/// </summary>
		public static class InterfaceConsts {

			/// <summary>
			/// Zero until the getter first resolves the static field ID; after that the stored ID
			/// is reused.
			/// </summary>
			static IntPtr DCERPC_UUID_SYNTAX_NDR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/field[@name='DCERPC_UUID_SYNTAX_NDR']"
			[Register ("DCERPC_UUID_SYNTAX_NDR")]
			public static global::Jcifs.Dcerpc.UUID DcerpcUuidSyntaxNdr {
				get {
					if (DCERPC_UUID_SYNTAX_NDR_jfieldId == IntPtr.Zero)
						DCERPC_UUID_SYNTAX_NDR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DCERPC_UUID_SYNTAX_NDR", "Ljcifs/dcerpc/UUID;");
					// Each read goes back to Java rather than caching the UUID, so a new wrapper
					// may be built on every access.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DCERPC_UUID_SYNTAX_NDR_jfieldId);
					// GetStaticObjectField returns a new local reference; TransferLocalRef hands
					// it to the wrapper, so it is not deleted here.
					return global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.UUID> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/field[@name='DCERPC_CONC_MPX']"
			[Register ("DCERPC_CONC_MPX")]
			public const int DcerpcConcMpx = (int) 16;
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/field[@name='DCERPC_DID_NOT_EXECUTE']"
			[Register ("DCERPC_DID_NOT_EXECUTE")]
			public const int DcerpcDidNotExecute = (int) 32;
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/field[@name='DCERPC_FIRST_FRAG']"
			[Register ("DCERPC_FIRST_FRAG")]
			public const int DcerpcFirstFrag = (int) 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/field[@name='DCERPC_LAST_FRAG']"
			[Register ("DCERPC_LAST_FRAG")]
			public const int DcerpcLastFrag = (int) 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/field[@name='DCERPC_MAYBE']"
			[Register ("DCERPC_MAYBE")]
			public const int DcerpcMaybe = (int) 64;
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/field[@name='DCERPC_OBJECT_UUID']"
			[Register ("DCERPC_OBJECT_UUID")]
			public const int DcerpcObjectUuid = (int) 128;
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/field[@name='DCERPC_PENDING_CANCEL']"
			[Register ("DCERPC_PENDING_CANCEL")]
			public const int DcerpcPendingCancel = (int) 4;
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/field[@name='DCERPC_RESERVED_1']"
			[Register ("DCERPC_RESERVED_1")]
			public const int DcerpcReserved1 = (int) 8;
		}

		/// <summary>
		/// One field ID serves both the getter and the setter; whichever runs first performs the
		/// lookup.
		/// </summary>
		static IntPtr binding_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/field[@name='binding']"
		[Register ("binding")]
		protected Jcifs.Dcerpc.DcerpcBinding Binding {
			get {
				if (binding_jfieldId == IntPtr.Zero)
					binding_jfieldId = JNIEnv.GetFieldID (class_ref, "binding", "Ljcifs/dcerpc/DcerpcBinding;");
				// Reads the Java field's current value on every access; no managed copy is kept.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, binding_jfieldId);
				return global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.DcerpcBinding> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (binding_jfieldId == IntPtr.Zero)
					binding_jfieldId = JNIEnv.GetFieldID (class_ref, "binding", "Ljcifs/dcerpc/DcerpcBinding;");
				// The value is turned into a JNI local reference so that it can be passed to
				// SetField.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The Java field keeps its own reference to the object, so the local reference
					// is no longer needed after this call.
					JNIEnv.SetField (Handle, binding_jfieldId, native_value);
				} finally {
					// Deleting in finally releases the local reference even if SetField throws, so
					// repeated sets do not fill the local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the int max_recv, which is read and written directly on the Java object, so
		/// a value Java code has just set is seen on the next read.
		/// </summary>
		static IntPtr max_recv_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/field[@name='max_recv']"
		[Register ("max_recv")]
		protected int MaxRecv {
			get {
				if (max_recv_jfieldId == IntPtr.Zero)
					max_recv_jfieldId = JNIEnv.GetFieldID (class_ref, "max_recv", "I");
				int __ret = JNIEnv.GetIntField (Handle, max_recv_jfieldId);
				return __ret;
			}
			set {
				if (max_recv_jfieldId == IntPtr.Zero)
					max_recv_jfieldId = JNIEnv.GetFieldID (class_ref, "max_recv", "I");
				JNIEnv.SetField (Handle, max_recv_jfieldId, value);
			}
		}

		/// <summary>
		/// Same direct int access as MaxRecv, but for the Java field max_xmit.
		/// </summary>
		static IntPtr max_xmit_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/field[@name='max_xmit']"
		[Register ("max_xmit")]
		protected int MaxXmit {
			get {
				if (max_xmit_jfieldId == IntPtr.Zero)
					max_xmit_jfieldId = JNIEnv.GetFieldID (class_ref, "max_xmit", "I");
				int __ret = JNIEnv.GetIntField (Handle, max_xmit_jfieldId);
				return __ret;
			}
			set {
				if (max_xmit_jfieldId == IntPtr.Zero)
					max_xmit_jfieldId = JNIEnv.GetFieldID (class_ref, "max_xmit", "I");
				JNIEnv.SetField (Handle, max_xmit_jfieldId, value);
			}
		}

		/// <summary>
		/// The signature names the Java type DcerpcSecurityProvider, while the C# property uses the
		/// IDcerpcSecurityProvider interface; the string must keep the Java name, or GetFieldID
		/// fails.
		/// </summary>
		static IntPtr securityProvider_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/field[@name='securityProvider']"
		[Register ("securityProvider")]
		protected Jcifs.Dcerpc.IDcerpcSecurityProvider SecurityProvider {
			get {
				if (securityProvider_jfieldId == IntPtr.Zero)
					securityProvider_jfieldId = JNIEnv.GetFieldID (class_ref, "securityProvider", "Ljcifs/dcerpc/DcerpcSecurityProvider;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, securityProvider_jfieldId);
				return global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.IDcerpcSecurityProvider> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (securityProvider_jfieldId == IntPtr.Zero)
					securityProvider_jfieldId = JNIEnv.GetFieldID (class_ref, "securityProvider", "Ljcifs/dcerpc/DcerpcSecurityProvider;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, securityProvider_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the int state field, accessed with the same direct get and set pattern as
		/// max_recv.
		/// </summary>
		static IntPtr state_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/field[@name='state']"
		[Register ("state")]
		protected int State {
			get {
				if (state_jfieldId == IntPtr.Zero)
					state_jfieldId = JNIEnv.GetFieldID (class_ref, "state", "I");
				int __ret = JNIEnv.GetIntField (Handle, state_jfieldId);
				return __ret;
			}
			set {
				if (state_jfieldId == IntPtr.Zero)
					state_jfieldId = JNIEnv.GetFieldID (class_ref, "state", "I");
				JNIEnv.SetField (Handle, state_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the class reference that FindClass fills in on the first lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the class on the first
				// call and return the stored value afterwards.
				return JNIEnv.FindClass ("jcifs/dcerpc/DcerpcHandle", ref java_class_handle);
			}
		}

		/// <summary>
		/// Non-virtual calls target this class, so they reach the Java DcerpcHandle implementation
		/// instead of a subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// When GetType() equals this type, the instance is a plain proxy; any other value means a
		/// managed subclass whose overrides Java may call back into.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DcerpcHandle); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// reference it is given.
		/// </summary>
		protected DcerpcHandle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/constructor[@name='DcerpcHandle' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DcerpcHandle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is made from that type's own Java peer
				// class, so Java calls to the overridden methods are routed back into managed
				// code.
				if (GetType () != typeof (DcerpcHandle)) {
					// The handle is set before the Java constructor runs in FinishCreateInstance,
					// so callbacks made during construction can already find this managed object.
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// The delegate is kept in a static field so that it is created once and stays reachable
		/// while native code holds a pointer to it.
		/// </summary>
		static Delegate cb_getPrincipal;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Principal; the runtime calls it when it binds Java's
		/// getPrincipal to managed code for a subclass.
		/// </summary>
		static Delegate GetGetPrincipalHandler ()
		{
			if (cb_getPrincipal == null)
				cb_getPrincipal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrincipal);
			return cb_getPrincipal;
		}

		static IntPtr n_GetPrincipal (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference to this belongs to the JNI caller, so
			// the wrapper must not release it.
			global::Jcifs.Dcerpc.DcerpcHandle __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.DcerpcHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a reference it can use as the return value, so the managed result is
			// converted to a local JNI handle.
			return JNIEnv.ToLocalJniHandle (__this.Principal);
		}
#pragma warning restore 0169

		static IntPtr id_getPrincipal;
		public virtual unsafe global::Java.Security.IPrincipal Principal {
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/method[@name='getPrincipal' and count(parameter)=0]"
			[Register ("getPrincipal", "()Ljava/security/Principal;", "GetGetPrincipalHandler")]
			get {
				if (id_getPrincipal == IntPtr.Zero)
					id_getPrincipal = JNIEnv.GetMethodID (class_ref, "getPrincipal", "()Ljava/security/Principal;");
				try {

					// A proxy uses a virtual call so that Java picks the real class's method. For
					// a managed subclass, that virtual call would come back through n_GetPrincipal
					// into the override and loop, so the call instead runs the ThresholdClass
					// version non-virtually, as base.Principal needs. The method ID in that branch
					// is looked up on every call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Security.IPrincipal> (JNIEnv.CallObjectMethod  (Handle, id_getPrincipal), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Security.IPrincipal> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrincipal", "()Ljava/security/Principal;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getServer;
#pragma warning disable 0169
		static Delegate GetGetServerHandler ()
		{
			if (cb_getServer == null)
				cb_getServer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServer);
			return cb_getServer;
		}

		static IntPtr n_GetServer (IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Dcerpc.DcerpcHandle __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.DcerpcHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a Java string from the managed result as a local reference that is
			// returned to Java.
			return JNIEnv.NewString (__this.Server);
		}
#pragma warning restore 0169

		static IntPtr id_getServer;
		public virtual unsafe string Server {
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/method[@name='getServer' and count(parameter)=0]"
			[Register ("getServer", "()Ljava/lang/String;", "GetGetServerHandler")]
			get {
				if (id_getServer == IntPtr.Zero)
					id_getServer = JNIEnv.GetMethodID (class_ref, "getServer", "()Ljava/lang/String;");
				try {

					// Same dispatch choice as Principal; the returned Java string is copied into a
					// managed string and its reference is released.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getServer), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getServer", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_bind;
#pragma warning disable 0169
		static Delegate GetBindHandler ()
		{
			if (cb_bind == null)
				cb_bind = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Bind);
			return cb_bind;
		}

		static void n_Bind (IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Dcerpc.DcerpcHandle __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.DcerpcHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed Bind, which is either an override or the base version that forwards
			// to Java.
			__this.Bind ();
		}
#pragma warning restore 0169

		static IntPtr id_bind;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/method[@name='bind' and count(parameter)=0]"
		[Register ("bind", "()V", "GetBindHandler")]
		public virtual unsafe void Bind ()
		{
			if (id_bind == IntPtr.Zero)
				id_bind = JNIEnv.GetMethodID (class_ref, "bind", "()V");
			try {
				// Same virtual or non-virtual choice as Principal, to avoid recursion when a
				// managed subclass overrides Bind.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_bind);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bind", "()V"));
			} finally {
			}
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Dcerpc.DcerpcHandle __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.DcerpcHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Close is abstract here, so this callback only serves managed subclasses; for plain
			// proxies, DcerpcHandleInvoker supplies the outbound call.
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public abstract void Close ();

		static Delegate cb_doReceiveFragment_arrayBZ;
#pragma warning disable 0169
		static Delegate GetDoReceiveFragment_arrayBZHandler ()
		{
			if (cb_doReceiveFragment_arrayBZ == null)
				cb_doReceiveFragment_arrayBZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_DoReceiveFragment_arrayBZ);
			return cb_doReceiveFragment_arrayBZ;
		}

		static void n_DoReceiveFragment_arrayBZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Jcifs.Dcerpc.DcerpcHandle __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.DcerpcHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array into a new managed array, so the override works on a
			// copy and not on Java memory.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.DoReceiveFragment (p0, p1);
			// Copying back lets the Java caller see what the override wrote; for example, if a
			// 16-byte buffer is passed and the override fills bytes 0 to 9, all 16 bytes are
			// written back. When p0 is null, there is nothing to copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/method[@name='doReceiveFragment' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='boolean']]"
		[Register ("doReceiveFragment", "([BZ)V", "GetDoReceiveFragment_arrayBZHandler")]
		protected abstract void DoReceiveFragment (byte[] p0, bool p1);

		static Delegate cb_doSendFragment_arrayBIIZ;
#pragma warning disable 0169
		static Delegate GetDoSendFragment_arrayBIIZHandler ()
		{
			if (cb_doSendFragment_arrayBIIZ == null)
				cb_doSendFragment_arrayBIIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, bool>) n_DoSendFragment_arrayBIIZ);
			return cb_doSendFragment_arrayBIIZ;
		}

		static void n_DoSendFragment_arrayBIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, bool p3)
		{
			global::Jcifs.Dcerpc.DcerpcHandle __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.DcerpcHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The array goes through the same copy in and copy out as in
			// n_DoReceiveFragment_arrayBZ; the two ints and the bool are passed unchanged.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.DoSendFragment (p0, p1, p2, p3);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/method[@name='doSendFragment' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register ("doSendFragment", "([BIIZ)V", "GetDoSendFragment_arrayBIIZHandler")]
		protected abstract void DoSendFragment (byte[] p0, int p1, int p2, bool p3);

		static IntPtr id_getHandle_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/method[@name='getHandle' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='jcifs.smb.NtlmPasswordAuthentication']]"
		[Register ("getHandle", "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)Ljcifs/dcerpc/DcerpcHandle;", "")]
		public static unsafe global::Jcifs.Dcerpc.DcerpcHandle GetHandle (string p0, global::Jcifs.Smb.NtlmPasswordAuthentication p1)
		{
			if (id_getHandle_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ == IntPtr.Zero)
				id_getHandle_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ = JNIEnv.GetStaticMethodID (class_ref, "getHandle", "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)Ljcifs/dcerpc/DcerpcHandle;");
			// The string is converted to a Java local reference, which must be freed after the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The arguments go in signature order: the string first, then the authentication
				// object taken straight from its wrapper, so no extra reference is created for it.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// A static call has no virtual or non-virtual choice; the returned local reference
				// is handed to the new wrapper.
				global::Jcifs.Dcerpc.DcerpcHandle __ret = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.DcerpcHandle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getHandle_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs even if the Java call throws, so the string reference never leaks.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_parseBinding_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/method[@name='parseBinding' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseBinding", "(Ljava/lang/String;)Ljcifs/dcerpc/DcerpcBinding;", "")]
		protected static unsafe global::Jcifs.Dcerpc.DcerpcBinding ParseBinding (string p0)
		{
			if (id_parseBinding_Ljava_lang_String_ == IntPtr.Zero)
				id_parseBinding_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parseBinding", "(Ljava/lang/String;)Ljcifs/dcerpc/DcerpcBinding;");
			// Same pattern as GetHandle with a single string argument; the parsed binding comes
			// back as a wrapper that owns the returned reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Jcifs.Dcerpc.DcerpcBinding __ret = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.DcerpcBinding> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parseBinding_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_sendrecv_Ljcifs_dcerpc_DcerpcMessage_;
#pragma warning disable 0169
		static Delegate GetSendrecv_Ljcifs_dcerpc_DcerpcMessage_Handler ()
		{
			if (cb_sendrecv_Ljcifs_dcerpc_DcerpcMessage_ == null)
				cb_sendrecv_Ljcifs_dcerpc_DcerpcMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Sendrecv_Ljcifs_dcerpc_DcerpcMessage_);
			return cb_sendrecv_Ljcifs_dcerpc_DcerpcMessage_;
		}

		static void n_Sendrecv_Ljcifs_dcerpc_DcerpcMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Jcifs.Dcerpc.DcerpcHandle __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.DcerpcHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The message is wrapped without taking ownership, because the Java caller still owns
			// that reference.
			global::Jcifs.Dcerpc.DcerpcMessage p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.DcerpcMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Sendrecv (p0);
		}
#pragma warning restore 0169

		static IntPtr id_sendrecv_Ljcifs_dcerpc_DcerpcMessage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/method[@name='sendrecv' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.DcerpcMessage']]"
		[Register ("sendrecv", "(Ljcifs/dcerpc/DcerpcMessage;)V", "GetSendrecv_Ljcifs_dcerpc_DcerpcMessage_Handler")]
		public virtual unsafe void Sendrecv (global::Jcifs.Dcerpc.DcerpcMessage p0)
		{
			if (id_sendrecv_Ljcifs_dcerpc_DcerpcMessage_ == IntPtr.Zero)
				id_sendrecv_Ljcifs_dcerpc_DcerpcMessage_ = JNIEnv.GetMethodID (class_ref, "sendrecv", "(Ljcifs/dcerpc/DcerpcMessage;)V");
			try {
				// The argument array is built before the dispatch branch, so both the virtual and
				// the non-virtual call pass the same message.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendrecv_Ljcifs_dcerpc_DcerpcMessage_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendrecv", "(Ljcifs/dcerpc/DcerpcMessage;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_setDcerpcSecurityProvider_Ljcifs_dcerpc_DcerpcSecurityProvider_;
#pragma warning disable 0169
		static Delegate GetSetDcerpcSecurityProvider_Ljcifs_dcerpc_DcerpcSecurityProvider_Handler ()
		{
			if (cb_setDcerpcSecurityProvider_Ljcifs_dcerpc_DcerpcSecurityProvider_ == null)
				cb_setDcerpcSecurityProvider_Ljcifs_dcerpc_DcerpcSecurityProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDcerpcSecurityProvider_Ljcifs_dcerpc_DcerpcSecurityProvider_);
			return cb_setDcerpcSecurityProvider_Ljcifs_dcerpc_DcerpcSecurityProvider_;
		}

		static void n_SetDcerpcSecurityProvider_Ljcifs_dcerpc_DcerpcSecurityProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Jcifs.Dcerpc.DcerpcHandle __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.DcerpcHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Jcifs.Dcerpc.IDcerpcSecurityProvider p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.IDcerpcSecurityProvider> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDcerpcSecurityProvider (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setDcerpcSecurityProvider_Ljcifs_dcerpc_DcerpcSecurityProvider_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcHandle']/method[@name='setDcerpcSecurityProvider' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.DcerpcSecurityProvider']]"
		[Register ("setDcerpcSecurityProvider", "(Ljcifs/dcerpc/DcerpcSecurityProvider;)V", "GetSetDcerpcSecurityProvider_Ljcifs_dcerpc_DcerpcSecurityProvider_Handler")]
		public virtual unsafe void SetDcerpcSecurityProvider (global::Jcifs.Dcerpc.IDcerpcSecurityProvider p0)
		{
			if (id_setDcerpcSecurityProvider_Ljcifs_dcerpc_DcerpcSecurityProvider_ == IntPtr.Zero)
				id_setDcerpcSecurityProvider_Ljcifs_dcerpc_DcerpcSecurityProvider_ = JNIEnv.GetMethodID (class_ref, "setDcerpcSecurityProvider", "(Ljcifs/dcerpc/DcerpcSecurityProvider;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Unlike the SecurityProvider setter, this runs the Java method and any managed
				// override, choosing the call type as Bind does.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDcerpcSecurityProvider_Ljcifs_dcerpc_DcerpcSecurityProvider_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDcerpcSecurityProvider", "(Ljcifs/dcerpc/DcerpcSecurityProvider;)V"), __args);
			} finally {
			}
		}

	}
}
