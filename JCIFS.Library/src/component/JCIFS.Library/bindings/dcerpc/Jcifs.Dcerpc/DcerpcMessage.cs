/*
 * Wraps the Java class jcifs/dcerpc/DcerpcMessage so managed code can read its int header fields,
 * call its methods and subclass it. Each Java field or method is found through JNI on first use,
 * and its ID is cached in a static field. Calls from managed code go out through JNIEnv. Calls
 * from Java reach managed overrides through the n_* callbacks, which the Get*Handler methods named
 * in each Register attribute provide. DcerpcMessageInvoker implements the abstract members for
 * Java instances that have no managed subclass, by calling straight into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Jcifs.Dcerpc {
	/// <summary>
	/// <para>Base class for Dcerpc messages.</para>
	/// </summary>
	/// <java-name>
	/// jcifs/dcerpc/DcerpcMessage
	/// </java-name>
	[global::Android.Runtime.Register ("jcifs/dcerpc/DcerpcMessage", DoNotGenerateAcw=true)]
	public abstract class DcerpcMessage : global::Jcifs.Dcerpc.Ndr.NdrObject {

		/// <summary>
		/// Caches the JNI ID of the Java int field alloc_hint; it stays IntPtr.Zero until the first
		/// get or set of AllocHint resolves it.
		/// </summary>
		static IntPtr alloc_hint_jfieldId;

		/// <summary>
		/// Reads and writes the Java field directly on this instance's handle, so a value set here
		/// is what the Java methods see.
		/// </summary>
		[global::Android.Runtime.Register ("alloc_hint")]
		protected int AllocHint {
			get {
				// The field is resolved on demand because class_ref itself is only looked up on
				// first use; later accesses reuse the cached ID.
				if (alloc_hint_jfieldId == IntPtr.Zero)
					alloc_hint_jfieldId = JNIEnv.GetFieldID (class_ref, "alloc_hint", "I");
				// The "I" signature used in the lookup makes this an int read, matching the
				// property's type.
				return JNIEnv.GetIntField (Handle, alloc_hint_jfieldId);
			}
			set {
				if (alloc_hint_jfieldId == IntPtr.Zero)
					alloc_hint_jfieldId = JNIEnv.GetFieldID (class_ref, "alloc_hint", "I");
			try {
				// Writes the value through SetField on the same cached ID the getter uses.
				JNIEnv.SetField (Handle, alloc_hint_jfieldId, value);
			} finally {
			}
			}
		}

		/// <summary>
		/// CallId, Flags, Length and Ptype below follow the same pattern: one cached field ID each,
		/// resolved lazily against class_ref with the "I" signature.
		/// </summary>
		static IntPtr call_id_jfieldId;

		[global::Android.Runtime.Register ("call_id")]
		protected int CallId {
			get {
				if (call_id_jfieldId == IntPtr.Zero)
					call_id_jfieldId = JNIEnv.GetFieldID (class_ref, "call_id", "I");
				return JNIEnv.GetIntField (Handle, call_id_jfieldId);
			}
			set {
				if (call_id_jfieldId == IntPtr.Zero)
					call_id_jfieldId = JNIEnv.GetFieldID (class_ref, "call_id", "I");
			try {
				JNIEnv.SetField (Handle, call_id_jfieldId, value);
			} finally {
			}
			}
		}

		/// <summary>
		/// Flags is the raw Java int field that SetFlag, UnsetFlag and IsFlagSet act on through
		/// Java, so it can also be read or written here without a JNI method call.
		/// </summary>
		static IntPtr flags_jfieldId;

		[global::Android.Runtime.Register ("flags")]
		protected int Flags {
			get {
				if (flags_jfieldId == IntPtr.Zero)
					flags_jfieldId = JNIEnv.GetFieldID (class_ref, "flags", "I");
				return JNIEnv.GetIntField (Handle, flags_jfieldId);
			}
			set {
				if (flags_jfieldId == IntPtr.Zero)
					flags_jfieldId = JNIEnv.GetFieldID (class_ref, "flags", "I");
			try {
				JNIEnv.SetField (Handle, flags_jfieldId, value);
			} finally {
			}
			}
		}

		static IntPtr length_jfieldId;

		[global::Android.Runtime.Register ("length")]
		protected int Length {
			get {
				if (length_jfieldId == IntPtr.Zero)
					length_jfieldId = JNIEnv.GetFieldID (class_ref, "length", "I");
				return JNIEnv.GetIntField (Handle, length_jfieldId);
			}
			set {
				if (length_jfieldId == IntPtr.Zero)
					length_jfieldId = JNIEnv.GetFieldID (class_ref, "length", "I");
			try {
				JNIEnv.SetField (Handle, length_jfieldId, value);
			} finally {
			}
			}
		}

		static IntPtr ptype_jfieldId;

		[global::Android.Runtime.Register ("ptype")]
		protected int Ptype {
			get {
				if (ptype_jfieldId == IntPtr.Zero)
					ptype_jfieldId = JNIEnv.GetFieldID (class_ref, "ptype", "I");
				return JNIEnv.GetIntField (Handle, ptype_jfieldId);
			}
			set {
				if (ptype_jfieldId == IntPtr.Zero)
					ptype_jfieldId = JNIEnv.GetFieldID (class_ref, "ptype", "I");
			try {
				JNIEnv.SetField (Handle, ptype_jfieldId, value);
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcMessage']/method[@name='getOpnum' and count(parameter)=0]"
		public abstract int Opnum {
			// The handler name links Java's getOpnum to a managed override, so Java code that asks
			// a managed subclass for its opnum ends in n_GetOpnum.
			[global::Android.Runtime.Register ("getOpnum", "()I", "GetGetOpnumHandler")]
			get;
		}

		/// <summary>
		/// Holds the Java class reference that FindClass fills in on the first access to class_ref
		/// and reuses after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method lookup in this file, including those in InterfaceConsts and the
		/// invoker, resolves against this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jcifs/dcerpc/DcerpcMessage", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class used for nonvirtual calls when the object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The instance methods compare GetType() against this value to choose between a virtual
		/// and a nonvirtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DcerpcMessage); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected DcerpcMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, used only by the branch that builds a
		/// plain DcerpcMessage.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcMessage']/constructor[@name='DcerpcMessage' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DcerpcMessage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java peer exists and nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object must be created from the subclass's own
				// Java type so that Java calls route back to its overrides.
				if (GetType () != typeof (DcerpcMessage)) {
					// StartCreateInstance allocates the Java object and returns a local reference;
					// TransferLocalRef lets this wrapper take ownership of it.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object that the previous step allocated;
					// the two steps must happen in this order.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Resolves the base class's <init> with signature ()V and reuses it on later
				// constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getOpnum;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and caches it, so each later registration returns the same
		/// instance.
		/// </summary>
		static Delegate GetGetOpnumHandler ()
		{
			if (cb_getOpnum == null)
				cb_getOpnum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOpnum);
			return cb_getOpnum;
		}

		/// <summary>
		/// Entry point Java calls for getOpnum; it finds the managed wrapper for the Java object
		/// and returns its Opnum.
		/// </summary>
		static int n_GetOpnum (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming this reference owned by the JNI caller.
			global::Jcifs.Dcerpc.DcerpcMessage __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.DcerpcMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Opnum;
		}
#pragma warning restore 0169

		static Delegate cb_getResult;
#pragma warning disable 0169
		static Delegate GetGetResultHandler ()
		{
			if (cb_getResult == null)
				cb_getResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResult);
			return cb_getResult;
		}

		static IntPtr n_GetResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Dcerpc.DcerpcMessage __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.DcerpcMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a JNI reference, so the managed DcerpcException is converted to a local
			// handle before it is returned.
			return JNIEnv.ToLocalJniHandle (__this.Result);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getResult on the base class, used by the virtual path below.
		/// </summary>
		static IntPtr id_getResult;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcMessage']/method[@name='getResult' and count(parameter)=0]"
		public virtual unsafe global::Jcifs.Dcerpc.DcerpcException Result {
			[Register ("getResult", "()Ljcifs/dcerpc/DcerpcException;", "GetGetResultHandler")]
			get {
				if (id_getResult == IntPtr.Zero)
					id_getResult = JNIEnv.GetMethodID (class_ref, "getResult", "()Ljcifs/dcerpc/DcerpcException;");
				try {

					// A managed subclass that keeps this ThresholdType takes the nonvirtual path,
					// which runs DcerpcMessage's own Java getResult. A virtual call there would
					// dispatch back into the managed override. The invoker's ThresholdType equals
					// its own type, so it takes the virtual path.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.DcerpcException> (JNIEnv.CallObjectMethod  (Handle, id_getResult), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.DcerpcException> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResult", "()Ljcifs/dcerpc/DcerpcException;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
		static Delegate GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
		{
			if (cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
				cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_);
			return cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
		}

		/// <summary>
		/// Java's decode on a managed subclass lands here and forwards to the managed Decode.
		/// </summary>
		static void n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Jcifs.Dcerpc.DcerpcMessage __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.DcerpcMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The NdrBuffer reference belongs to the caller, so it is wrapped without taking
			// ownership.
			global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Decode (p0);
		}
#pragma warning restore 0169

		static IntPtr id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
		[Register ("decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
		public override unsafe void Decode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
		{
			// Decode overrides the NdrObject member and forwards the buffer to Java's decode with
			// one object argument.
			if (id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
				id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
			try {
				// The single JNI argument lives on the stack for the duration of the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The same virtual-or-nonvirtual choice as Result. The nonvirtual branch looks the
				// method up again on ThresholdClass instead of using the cached ID.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
		static Delegate GetDecode_out_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
		{
			if (cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
				cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_);
			return cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
		}

		/// <summary>
		/// Forwards Java's call to decode_out on a managed subclass to its Decode_out override.
		/// </summary>
		static void n_Decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Jcifs.Dcerpc.DcerpcMessage __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.DcerpcMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Decode_out (p0);
		}
#pragma warning restore 0169

		static Delegate cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
		static Delegate GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
		{
			if (cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
				cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_);
			return cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
		}

		/// <summary>
		/// Forwards Java's call to encode to the managed Encode, wrapping the buffer without taking
		/// ownership.
		/// </summary>
		static void n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Jcifs.Dcerpc.DcerpcMessage __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.DcerpcMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Encode (p0);
		}
#pragma warning restore 0169

		static IntPtr id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
		[Register ("encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
		public override unsafe void Encode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
		{
			// Encode mirrors Decode: one cached method ID, one stack argument, and the same
			// dispatch rule.
			if (id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
				id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
		static Delegate GetEncode_in_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
		{
			if (cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
				cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_);
			return cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
		}

		/// <summary>
		/// Forwards Java's call to encode_in to the managed Encode_in override.
		/// </summary>
		static void n_Encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Jcifs.Dcerpc.DcerpcMessage __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.DcerpcMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Encode_in (p0);
		}
#pragma warning restore 0169

		static Delegate cb_isFlagSet_I;
#pragma warning disable 0169
		static Delegate GetIsFlagSet_IHandler ()
		{
			if (cb_isFlagSet_I == null)
				cb_isFlagSet_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsFlagSet_I);
			return cb_isFlagSet_I;
		}

		/// <summary>
		/// Java's isFlagSet lands here and returns the managed IsFlagSet result as a JNI boolean.
		/// </summary>
		static bool n_IsFlagSet_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Jcifs.Dcerpc.DcerpcMessage __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.DcerpcMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFlagSet (p0);
		}
#pragma warning restore 0169

		static IntPtr id_isFlagSet_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcMessage']/method[@name='isFlagSet' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isFlagSet", "(I)Z", "GetIsFlagSet_IHandler")]
		public virtual unsafe bool IsFlagSet (int p0)
		{
			// IsFlagSet passes the int unchanged to Java's isFlagSet; this wrapper does not check
			// or interpret the value.
			if (id_isFlagSet_I == IntPtr.Zero)
				id_isFlagSet_I = JNIEnv.GetMethodID (class_ref, "isFlagSet", "(I)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Chooses the call the same way as the other methods, using CallBooleanMethod so
				// the Java boolean comes back as a bool.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isFlagSet_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFlagSet", "(I)Z"), __args);
			} finally {
			}
		}

		static Delegate cb_setFlag_I;
#pragma warning disable 0169
		static Delegate GetSetFlag_IHandler ()
		{
			if (cb_setFlag_I == null)
				cb_setFlag_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFlag_I);
			return cb_setFlag_I;
		}

		/// <summary>
		/// Java's setFlag on a managed subclass reaches the managed SetFlag here.
		/// </summary>
		static void n_SetFlag_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Jcifs.Dcerpc.DcerpcMessage __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.DcerpcMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFlag (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setFlag_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcMessage']/method[@name='setFlag' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFlag", "(I)V", "GetSetFlag_IHandler")]
		public virtual unsafe void SetFlag (int p0)
		{
			// SetFlag sends its argument to Java's setFlag, which acts on the Java object's state;
			// the Flags property reads that same field.
			if (id_setFlag_I == IntPtr.Zero)
				id_setFlag_I = JNIEnv.GetMethodID (class_ref, "setFlag", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFlag_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFlag", "(I)V"), __args);
			} finally {
			}
		}

		static Delegate cb_unsetFlag_I;
#pragma warning disable 0169
		static Delegate GetUnsetFlag_IHandler ()
		{
			if (cb_unsetFlag_I == null)
				cb_unsetFlag_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_UnsetFlag_I);
			return cb_unsetFlag_I;
		}

		/// <summary>
		/// Forwards Java's unsetFlag to the managed UnsetFlag.
		/// </summary>
		static void n_UnsetFlag_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Jcifs.Dcerpc.DcerpcMessage __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.DcerpcMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnsetFlag (p0);
		}
#pragma warning restore 0169

		static IntPtr id_unsetFlag_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcMessage']/method[@name='unsetFlag' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("unsetFlag", "(I)V", "GetUnsetFlag_IHandler")]
		public virtual unsafe void UnsetFlag (int p0)
		{
			// UnsetFlag sends the int unchanged to Java's unsetFlag, using the same dispatch rule
			// as SetFlag.
			if (id_unsetFlag_I == IntPtr.Zero)
				id_unsetFlag_I = JNIEnv.GetMethodID (class_ref, "unsetFlag", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unsetFlag_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unsetFlag", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Abstract, so every concrete subclass must supply it; for Java-only instances
		/// DcerpcMessageInvoker calls Java's decode_out.
		/// </summary>
		[Register ("decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_out_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
		public abstract void Decode_out (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0);

		/// <summary>
		/// Abstract like Decode_out, and carried out the same way for Java-only instances by the
		/// invoker.
		/// </summary>
		[Register ("encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_in_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
		public abstract void Encode_in (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0);

		/// <summary>
		/// The int constants are distinct powers of two from 1 to 128, so they can be combined with
		/// bitwise OR. For example, DcerpcFirstFrag | DcerpcLastFrag gives 3, and 3 &amp;
		/// DcerpcPendingCancel gives 0.
		/// </summary>
		public static class InterfaceConsts {

			/// <java-name>
			/// DCERPC_FIRST_FRAG
			/// </java-name>
			[global::Android.Runtime.Register ("DCERPC_FIRST_FRAG")]
			public const int DcerpcFirstFrag = (int) 1;

			/// <java-name>
			/// DCERPC_LAST_FRAG
			/// </java-name>
			[global::Android.Runtime.Register ("DCERPC_LAST_FRAG")]
			public const int DcerpcLastFrag = (int) 2;

			/// <java-name>
			/// DCERPC_PENDING_CANCEL
			/// </java-name>
			[global::Android.Runtime.Register ("DCERPC_PENDING_CANCEL")]
			public const int DcerpcPendingCancel = (int) 4;

			/// <java-name>
			/// DCERPC_RESERVED_1
			/// </java-name>
			[global::Android.Runtime.Register ("DCERPC_RESERVED_1")]
			public const int DcerpcReserved1 = (int) 8;

			/// <java-name>
			/// DCERPC_CONC_MPX
			/// </java-name>
			[global::Android.Runtime.Register ("DCERPC_CONC_MPX")]
			public const int DcerpcConcMpx = (int) 16;

			/// <java-name>
			/// DCERPC_DID_NOT_EXECUTE
			/// </java-name>
			[global::Android.Runtime.Register ("DCERPC_DID_NOT_EXECUTE")]
			public const int DcerpcDidNotExecute = (int) 32;

			/// <java-name>
			/// DCERPC_MAYBE
			/// </java-name>
			[global::Android.Runtime.Register ("DCERPC_MAYBE")]
			public const int DcerpcMaybe = (int) 64;

			/// <java-name>
			/// DCERPC_OBJECT_UUID
			/// </java-name>
			[global::Android.Runtime.Register ("DCERPC_OBJECT_UUID")]
			public const int DcerpcObjectUuid = (int) 128;
			/// <java-name>
			/// DCERPC_UUID_SYNTAX_NDR
			/// </java-name>
			[global::Android.Runtime.Register ("DCERPC_UUID_SYNTAX_NDR")]
			public static global::Jcifs.Dcerpc.UUID DcerpcUuidSyntaxNdr {
				// The static field ID is resolved on first access against DcerpcMessage's class
				// reference.
				get {
					if (DCERPC_UUID_SYNTAX_NDR_jfieldId == IntPtr.Zero)
						DCERPC_UUID_SYNTAX_NDR_jfieldId = JNIEnv.GetStaticFieldID (DcerpcMessage.class_ref, "DCERPC_UUID_SYNTAX_NDR", "Ljcifs/dcerpc/UUID;");
					// The UUID object is read from the Java static field again on every access;
					// the result is not cached.
					IntPtr __ret = JNIEnv.GetStaticObjectField (DcerpcMessage.class_ref, DCERPC_UUID_SYNTAX_NDR_jfieldId);
					// The returned local reference is handed to the wrapper through
					// TransferLocalRef, so the wrapper owns and releases it.
					return global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.UUID> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cache for the static field's JNI ID, used only by DcerpcUuidSyntaxNdr.
			/// </summary>
			static IntPtr DCERPC_UUID_SYNTAX_NDR_jfieldId;
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcMessage']"
	[global::Android.Runtime.Register ("jcifs/dcerpc/DcerpcMessage", DoNotGenerateAcw=true)]
	internal class DcerpcMessageInvoker : DcerpcMessage {

		/// <summary>
		/// Wraps Java objects of a concrete Java subclass that has no managed type, so the abstract
		/// members have a managed body to call.
		/// </summary>
		public DcerpcMessageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning its own type makes GetType() == ThresholdType true in the base methods, so
		/// inherited calls use virtual Java dispatch and reach the real Java subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DcerpcMessageInvoker); }
		}

		static IntPtr id_getOpnum;
		/// <summary>
		/// Calls getOpnum virtually so the Java object's own implementation supplies the number.
		/// </summary>
		public override unsafe int Opnum {
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc']/class[@name='DcerpcMessage']/method[@name='getOpnum' and count(parameter)=0]"
			[Register ("getOpnum", "()I", "GetGetOpnumHandler")]
			get {
				if (id_getOpnum == IntPtr.Zero)
					id_getOpnum = JNIEnv.GetMethodID (class_ref, "getOpnum", "()I");
				try {
					// CallIntMethod dispatches on the Java object's runtime class; no threshold
					// check is needed because the invoker is never subclassed in managed code
					// here.
					return JNIEnv.CallIntMethod  (Handle, id_getOpnum);
				} finally {
				}
			}
		}


		/// <summary>
		/// Cached ID for decode_out, resolved on the base class and then dispatched virtually to
		/// the Java subclass.
		/// </summary>
		static IntPtr id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
		[Register ("decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_out_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
		public override unsafe void Decode_out (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
		{
			if (id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
				id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Passes the buffer as the single argument to the Java object's decode_out
				// implementation.
				JNIEnv.CallVoidMethod (Handle, id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for encode_in, used the same way as decode_out.
		/// </summary>
		static IntPtr id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
		[Register ("encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_in_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
		public override unsafe void Encode_in (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
		{
			if (id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
				id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A direct virtual call, so the Java subclass's encode_in writes into the given
				// buffer.
				JNIEnv.CallVoidMethod (Handle, id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
			} finally {
			}
		}

	}
}
