// Binding written for this project in the generated style: the jcifs.dcerpc.msrpc classes that JCIFS.Library's Msrpc* classes derive from or take (jcifs 1.3.19).
using System;
using Android.Runtime;

namespace Jcifs.Dcerpc.Msrpc {

	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='lsarpc']"
	[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/lsarpc", DoNotGenerateAcw=true)]
	public partial class Lsarpc : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI global reference to the Java class lsarpc. It stays IntPtr.Zero until
		/// class_ref is first read. After that it keeps the looked-up handle, so every later read
		/// skips the class search. The nested message classes below keep separate caches of their
		/// own.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every JNI call in Lsarpc that needs the Java class goes through this property rather
		/// than reading java_class_handle directly, so the lookup happens on whichever call comes
		/// first.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass resolves the class by its slash-separated JNI name and writes the
				// result back through the ref argument. The search therefore runs only while
				// java_class_handle is still IntPtr.Zero.
				return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/lsarpc", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base uses ThresholdClass and ThresholdType to learn which Java
		/// class and which managed type this wrapper stands for. Here both name the outer lsarpc
		/// class itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns the exact managed type. A managed subclass of Lsarpc would therefore report a
		/// different GetType() than this value, which is the test the message classes below use to
		/// choose a call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Lsarpc); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether the wrapper takes over
		/// javaReference or leaves it with the caller. The runtime uses this constructor when an
		/// lsarpc reference crosses into managed code. No other constructor is declared, so managed
		/// code cannot create a new Java lsarpc through this class.
		/// </summary>
		protected Lsarpc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='lsarpc.LsarLookupSids']"
		[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/lsarpc$LsarLookupSids", DoNotGenerateAcw=true)]
		public unsafe partial class LsarLookupSids : global::Jcifs.Dcerpc.DcerpcMessage {
			/// <summary>
			/// Declared new so that LsarLookupSids caches its own Java class handle, separate from
			/// the same-named static on DcerpcMessage. Each binding class must resolve and keep the
			/// handle for its own Java class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Reading this property forces the lookup of the nested Java class. It is the class
			/// against which the getOpnum, decode_out and encode_in method IDs below are resolved.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					// The $ separates outer and inner class in a JNI name, so this names the class
					// LsarLookupSids nested inside jcifs/dcerpc/msrpc/lsarpc.
					return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/lsarpc$LsarLookupSids", ref java_class_handle);
				}
			}

			/// <summary>
			/// Because ThresholdClass is this class's own reference, the nonvirtual branches below
			/// call exactly the lsarpc$LsarLookupSids implementation, not any override a subclass
			/// adds.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// GetType() equals this value only for an instance whose runtime type is exactly
			/// LsarLookupSids. Every member below branches on that comparison.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (LsarLookupSids); }
			}

			/// <summary>
			/// Used when a Java LsarLookupSids is handed to managed code, for example through
			/// GetObject in the n_ callbacks below. The transfer value decides who releases
			/// javaReference.
			/// </summary>
			protected LsarLookupSids (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Caches the callback delegate for getOpnum. Keeping it in a static field keeps the
			/// delegate from being collected while Java holds a native pointer to it.
			/// </summary>
			static Delegate cb_getOpnum;
			#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on Opnum names this method as its handler. The runtime calls
			/// it when it registers native methods for a managed subclass that overrides Opnum, so
			/// a Java call to getOpnum on that subclass reaches n_GetOpnum.
			/// </summary>
			static Delegate GetGetOpnumHandler ()
			{
				// Builds the delegate only on the first request. JNINativeWrapper.CreateDelegate
				// wraps n_GetOpnum so that a managed exception is dealt with on the managed side
				// instead of unwinding through the Java frames that called it.
				if (cb_getOpnum == null)
					cb_getOpnum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOpnum);
				// Every later request returns the same delegate instance, so registration never
				// creates a second copy.
				return cb_getOpnum;
			}

			/// <summary>
			/// Entry point from Java. jnienv is the calling thread's JNI environment, and
			/// native__this is the Java receiver, passed as a local reference that belongs to the
			/// JNI call.
			/// </summary>
			static int n_GetOpnum (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is required because JNI owns native__this and releases it when the
				// native call returns. Taking ownership here would release it twice. GetObject
				// hands back the managed peer bound to that Java object.
				global::Jcifs.Dcerpc.Msrpc.Lsarpc.LsarLookupSids __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Lsarpc.LsarLookupSids> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the property on the peer, so a managed override runs. If that override
				// reads base.Opnum, the getter below takes its nonvirtual branch.
				return __this.Opnum;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached JNI method ID for getOpnum on this class. It stays IntPtr.Zero until the
			/// first read of Opnum.
			/// </summary>
			static IntPtr id_getOpnum;
			/// <summary>
			/// Overrides the DcerpcMessage property. No value is kept in managed code; each read
			/// asks the Java object, so the result is whatever the Java getOpnum returns at that
			/// moment.
			/// </summary>
			public override unsafe int Opnum {
				// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='lsarpc.LsarLookupSids']/method[@name='getOpnum' and count(parameter)=0]"
				[Register ("getOpnum", "()I", "GetGetOpnumHandler")]
				get {
					// The ID is resolved against class_ref with signature ()I, meaning no
					// arguments and an int result. An ID obtained from this class also works when
					// the receiver is an instance of a subclass.
					if (id_getOpnum == IntPtr.Zero)
						id_getOpnum = JNIEnv.GetMethodID (class_ref, "getOpnum", "()I");
					try {
						// Exact type: CallIntMethod dispatches virtually, so Java chooses the
						// override. Managed subclass S: GetType() is S, not LsarLookupSids, so the
						// else branch calls this class's Java getOpnum nonvirtually. Were that
						// call virtual, Java would route it to S's Java peer, into n_GetOpnum,
						// then into S.Opnum, and a base.Opnum call inside S would recurse without
						// end. That branch looks up the method ID on each call instead of caching
						// it.
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod  (Handle, id_getOpnum);
						else
							return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOpnum", "()I"));
					} finally {
					}
				}
			}

			/// <summary>
			/// Caches the callback delegate for decode_out. It follows the same single-creation
			/// rule as cb_getOpnum and is kept alive for as long as the class is loaded.
			/// </summary>
			static Delegate cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Decode_out, so native registration for a managed
			/// subclass that overrides Decode_out binds Java decode_out to
			/// n_Decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_.
			/// </summary>
			static Delegate GetDecode_out_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				// The cast fixes the delegate shape as three pointers and no result, matching a
				// JNI void method: environment, receiver, and the buffer argument.
				if (cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Called from Java with two references, the receiver and the NdrBuffer argument. Both
			/// are local references owned by the JNI call.
			/// </summary>
			static void n_Decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Looks up the managed peer of the receiver without taking ownership, for the same
				// reason as in n_GetOpnum.
				global::Jcifs.Dcerpc.Msrpc.Lsarpc.LsarLookupSids __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Lsarpc.LsarLookupSids> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The buffer argument is wrapped as an NdrBuffer without transfer, because JNI,
				// not this callback, owns the argument reference.
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the managed override of Decode_out, so a subclass sees the same
				// buffer object that Java passed in.
				__this.Decode_out (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for decode_out. It is shared by all LsarLookupSids instances and
			/// filled in on the first call.
			/// </summary>
			static IntPtr id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='lsarpc.LsarLookupSids']/method[@name='decode_out' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_out_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Decode_out (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				// The signature (Ljcifs/dcerpc/ndr/NdrBuffer;)V means one NdrBuffer parameter and
				// a void result. It must match the Register attribute, or the lookup finds no
				// method.
				if (id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					// A one-slot argument array on the stack. It lives only until this method
					// returns, which covers the JNI call that reads it.
					JValue* __args = stackalloc JValue [1];
					// Slot 0 carries the JNI reference of p0, so the Java method receives the very
					// buffer object that p0 wraps.
					__args [0] = new JValue (p0);
					// Exact LsarLookupSids: virtual CallVoidMethod. Any managed subclass:
					// nonvirtual call to this class's decode_out, so base.Decode_out from an
					// override cannot loop back through n_Decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate cache for encode_in. It is built once by the handler below and
			/// then reused.
			/// </summary>
			static Delegate cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			#pragma warning disable 0169
			/// <summary>
			/// The runtime reaches this handler through the Register attribute on Encode_in, when a
			/// managed subclass overrides Encode_in.
			/// </summary>
			static Delegate GetEncode_in_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				// Built lazily. Before any subclass registration needs it, the field stays null.
				if (cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Java-to-managed path for encode_in. It mirrors the decode_out callback: two
			/// JNI-owned local references are wrapped and the call is forwarded.
			/// </summary>
			static void n_Encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The peer found here may be a managed subclass instance. The call that follows
				// then runs that subclass's Encode_in.
				global::Jcifs.Dcerpc.Msrpc.Lsarpc.LsarLookupSids __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Lsarpc.LsarLookupSids> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wrapped with DoNotTransfer. The buffer reference stays owned by the JNI call and
				// is released by it on return.
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Virtual managed call. A subclass override that reads base.Encode_in comes back
				// through the nonvirtual branch of the method below.
				__this.Encode_in (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID for encode_in, resolved once against class_ref and reused by later calls
			/// of the exact type.
			/// </summary>
			static IntPtr id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='lsarpc.LsarLookupSids']/method[@name='encode_in' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_in_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Encode_in (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				// The same signature as decode_out: one NdrBuffer argument and void. Only the Java
				// method name differs.
				if (id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					// Holds the single buffer argument for the JNI call, allocated on the stack
					// and gone when Encode_in returns.
					JValue* __args = stackalloc JValue [1];
					// p0's Java reference goes in slot 0, the only parameter of encode_in.
					__args [0] = new JValue (p0);
					// The type test picks virtual dispatch for exact instances and nonvirtual
					// dispatch for managed subclasses, which keeps a base call inside an override
					// from re-entering that override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='lsarpc.LsarOpenPolicy2']"
		[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/lsarpc$LsarOpenPolicy2", DoNotGenerateAcw=true)]
		public unsafe partial class LsarOpenPolicy2 : global::Jcifs.Dcerpc.DcerpcMessage {
			/// <summary>
			/// LsarOpenPolicy2 keeps its own cached Java class handle, hiding the DcerpcMessage
			/// static of the same name.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// All method IDs in LsarOpenPolicy2 come from this class reference, which names the
			/// nested Java class lsarpc$LsarOpenPolicy2.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					// Looked up by JNI name on the first read and served from java_class_handle
					// afterwards.
					return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/lsarpc$LsarOpenPolicy2", ref java_class_handle);
				}
			}

			/// <summary>
			/// The nonvirtual branches of LsarOpenPolicy2 call through this class, so they always
			/// reach the lsarpc$LsarOpenPolicy2 implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Equal to GetType() only for exact LsarOpenPolicy2 instances. A managed subclass
			/// fails this comparison.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (LsarOpenPolicy2); }
			}

			/// <summary>
			/// Wraps an existing Java LsarOpenPolicy2 reference. It is the only constructor here,
			/// so instances come from Java rather than from managed construction.
			/// </summary>
			protected LsarOpenPolicy2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate for getOpnum callbacks. It is cached so it is created once and stays alive
			/// for Java.
			/// </summary>
			static Delegate cb_getOpnum;
			#pragma warning disable 0169
			/// <summary>
			/// The registration handler named by Opnum's Register attribute. It is used only when a
			/// managed subclass overrides Opnum.
			/// </summary>
			static Delegate GetGetOpnumHandler ()
			{
				// Creates the wrapped delegate on first use. The Func shape takes environment and
				// receiver and returns the int that JNI expects for ()I.
				if (cb_getOpnum == null)
					cb_getOpnum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOpnum);
				return cb_getOpnum;
			}

			static int n_GetOpnum (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed peer for the Java receiver without taking ownership of the JNI
				// local reference.
				global::Jcifs.Dcerpc.Msrpc.Lsarpc.LsarOpenPolicy2 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Lsarpc.LsarOpenPolicy2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the peer's Opnum, so a subclass override supplies the value Java sees.
				return __this.Opnum;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached getOpnum method ID, used only on the exact-type path of the getter below.
			/// </summary>
			static IntPtr id_getOpnum;
			/// <summary>
			/// The value is read from Java on every access. Nothing is stored on the managed side.
			/// </summary>
			public override unsafe int Opnum {
				// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='lsarpc.LsarOpenPolicy2']/method[@name='getOpnum' and count(parameter)=0]"
				[Register ("getOpnum", "()I", "GetGetOpnumHandler")]
				get {
					if (id_getOpnum == IntPtr.Zero)
						id_getOpnum = JNIEnv.GetMethodID (class_ref, "getOpnum", "()I");
					try {
						// Virtual call for exact instances. A managed subclass gets a nonvirtual
						// call to this class's Java getOpnum, which stops base.Opnum from looping
						// through n_GetOpnum. The method ID for the nonvirtual call is looked up
						// each time.
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod  (Handle, id_getOpnum);
						else
							return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOpnum", "()I"));
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for the decode_out callback, filled on first request by the handler
			/// below.
			/// </summary>
			static Delegate cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			#pragma warning disable 0169
			/// <summary>
			/// Referenced by the Register attribute on Decode_out. The runtime asks for it when a
			/// managed subclass overrides Decode_out.
			/// </summary>
			static Delegate GetDecode_out_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				// Lazy creation, so no delegate exists until registration asks for one.
				if (cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Java calls this with the receiver and the NdrBuffer argument. It forwards both to
			/// the managed Decode_out.
			/// </summary>
			static void n_Decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer leaves the receiver reference with the JNI call, which releases it
				// on return.
				global::Jcifs.Dcerpc.Msrpc.Lsarpc.LsarOpenPolicy2 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Lsarpc.LsarOpenPolicy2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The buffer is wrapped the same way and is not released here.
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Runs the managed Decode_out, including any override on a subclass.
				__this.Decode_out (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached decode_out method ID for LsarOpenPolicy2, separate from the field of the same
			/// name in LsarLookupSids.
			/// </summary>
			static IntPtr id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='lsarpc.LsarOpenPolicy2']/method[@name='decode_out' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_out_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Decode_out (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				// Resolved against this class on first use, with the one-NdrBuffer void signature.
				if (id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					// Stack slot for the single argument. It is released automatically when
					// Decode_out returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The exact type calls virtually. Managed subclasses call this class's
					// decode_out nonvirtually, so an override's base call cannot come back through
					// the registered callback.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the encode_in callback of LsarOpenPolicy2.
			/// </summary>
			static Delegate cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			#pragma warning disable 0169
			/// <summary>
			/// Handler named in Encode_in's Register attribute. It returns the shared callback
			/// delegate.
			/// </summary>
			static Delegate GetEncode_in_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				// Created on first call only, and every later call returns the same instance.
				if (cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Bridges a Java encode_in call on a managed subclass instance into the managed
			/// Encode_in.
			/// </summary>
			static void n_Encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The receiver is wrapped without ownership. JNI releases the local reference
				// after the call.
				global::Jcifs.Dcerpc.Msrpc.Lsarpc.LsarOpenPolicy2 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Lsarpc.LsarOpenPolicy2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The buffer argument is wrapped the same way and keeps its JNI ownership.
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// A virtual managed call, so a subclass override runs first.
				__this.Encode_in (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for encode_in on lsarpc$LsarOpenPolicy2.
			/// </summary>
			static IntPtr id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='lsarpc.LsarOpenPolicy2']/method[@name='encode_in' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_in_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Encode_in (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				// Resolved only if still IntPtr.Zero, and then kept for all later exact-type
				// calls.
				if (id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					// The one-element argument array for the JNI call lives on the stack.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The choice of dispatch is the same as in the other methods: virtual for the
					// exact type, nonvirtual through ThresholdClass otherwise.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='lsarpc.LsarQueryInformationPolicy']"
		[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/lsarpc$LsarQueryInformationPolicy", DoNotGenerateAcw=true)]
		public unsafe partial class LsarQueryInformationPolicy : global::Jcifs.Dcerpc.DcerpcMessage {
			/// <summary>
			/// LsarQueryInformationPolicy caches its own class handle. The new modifier keeps it
			/// apart from DcerpcMessage's.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Provides the nested class reference used for every method ID in
			/// LsarQueryInformationPolicy.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					// The JNI name of the nested class lsarpc$LsarQueryInformationPolicy. It is
					// found once and then served from the cache.
					return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/lsarpc$LsarQueryInformationPolicy", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used by the nonvirtual calls below, which then always reach this class's Java
			/// methods.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// An exact LsarQueryInformationPolicy instance matches this type and gets virtual
			/// dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (LsarQueryInformationPolicy); }
			}

			/// <summary>
			/// Binds a managed wrapper to an existing Java object. No managed-side constructor for
			/// a new Java instance is offered.
			/// </summary>
			protected LsarQueryInformationPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Keeps the getOpnum callback delegate alive once it has been created.
			/// </summary>
			static Delegate cb_getOpnum;
			#pragma warning disable 0169
			/// <summary>
			/// Called during native registration for a managed subclass that overrides Opnum, via
			/// the name in the Register attribute.
			/// </summary>
			static Delegate GetGetOpnumHandler ()
			{
				// Only the first call builds the delegate.
				if (cb_getOpnum == null)
					cb_getOpnum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOpnum);
				return cb_getOpnum;
			}

			/// <summary>
			/// JNI entry for getOpnum on a managed subclass. It returns the managed property value.
			/// </summary>
			static int n_GetOpnum (IntPtr jnienv, IntPtr native__this)
			{
				// GetObject returns the existing peer. DoNotTransfer leaves the receiver reference
				// owned by JNI.
				global::Jcifs.Dcerpc.Msrpc.Lsarpc.LsarQueryInformationPolicy __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Lsarpc.LsarQueryInformationPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The returned int goes straight back to the Java caller of getOpnum.
				return __this.Opnum;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached getOpnum method ID for this class, filled on first read.
			/// </summary>
			static IntPtr id_getOpnum;
			/// <summary>
			/// A live read from the Java object each time Opnum is accessed.
			/// </summary>
			public override unsafe int Opnum {
				// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='lsarpc.LsarQueryInformationPolicy']/method[@name='getOpnum' and count(parameter)=0]"
				[Register ("getOpnum", "()I", "GetGetOpnumHandler")]
				get {
					// Signature ()I, no parameters and an int result, looked up against class_ref.
					if (id_getOpnum == IntPtr.Zero)
						id_getOpnum = JNIEnv.GetMethodID (class_ref, "getOpnum", "()I");
					try {
						// Exact type: virtual call. Managed subclass: nonvirtual call to this
						// class's getOpnum, with its method ID re-resolved from ThresholdClass on
						// every call. This split is what lets an override call base.Opnum safely.
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod  (Handle, id_getOpnum);
						else
							return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOpnum", "()I"));
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for decode_out callbacks on this class.
			/// </summary>
			static Delegate cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			#pragma warning disable 0169
			/// <summary>
			/// Supplies the decode_out callback when a managed subclass overrides Decode_out.
			/// </summary>
			static Delegate GetDecode_out_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				// Creates the wrapped delegate once, matching the void JNI method with three
				// pointer arguments.
				if (cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Receives receiver and buffer from Java and hands the call to the managed Decode_out.
			/// </summary>
			static void n_Decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Neither this receiver wrapper nor the buffer wrapper below takes over the JNI
				// references.
				global::Jcifs.Dcerpc.Msrpc.Lsarpc.LsarQueryInformationPolicy __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Lsarpc.LsarQueryInformationPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The buffer reference stays owned by the JNI call for its whole duration.
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// A virtual managed call, so any override runs.
				__this.Decode_out (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID for decode_out on lsarpc$LsarQueryInformationPolicy.
			/// </summary>
			static IntPtr id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='lsarpc.LsarQueryInformationPolicy']/method[@name='decode_out' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_out_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Decode_out (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				// Lookup runs once and is skipped once the ID is non-zero.
				if (id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					// Stack-allocated storage for the one argument. Nothing is left on the heap
					// after the call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Virtual for the exact type, nonvirtual for managed subclasses, the same rule
					// the other messages follow.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Cache for the encode_in callback delegate.
			/// </summary>
			static Delegate cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on Encode_in points here. It is used only for managed
			/// overrides.
			/// </summary>
			static Delegate GetEncode_in_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				// A null check makes the delegate a one-time construction.
				if (cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Forwards a Java encode_in call to the managed Encode_in of the peer.
			/// </summary>
			static void n_Encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The receiver peer is fetched without changing reference ownership.
				global::Jcifs.Dcerpc.Msrpc.Lsarpc.LsarQueryInformationPolicy __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Lsarpc.LsarQueryInformationPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The buffer is wrapped with DoNotTransfer, since the JNI call owns the reference.
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calls Encode_in on the peer, which may be an override.
				__this.Encode_in (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// encode_in method ID cache for LsarQueryInformationPolicy.
			/// </summary>
			static IntPtr id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='lsarpc.LsarQueryInformationPolicy']/method[@name='encode_in' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_in_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Encode_in (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				// Resolved by name and signature on first use.
				if (id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					// The single argument slot, valid for the duration of the JNI call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// For the exact type, Java picks the implementation virtually. For a subclass,
					// this class's Java encode_in is forced nonvirtually.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='samr']"
	[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/samr", DoNotGenerateAcw=true)]
	public partial class Samr : global::Java.Lang.Object {
		/// <summary>
		/// Cached global reference to the Java class samr, filled when class_ref is first read. It
		/// is kept apart from the nested Samr message classes, which each cache their own.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every JNI lookup for the outer samr class goes through this property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Looked up once by JNI name and reused from java_class_handle afterwards.
				return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/samr", ref java_class_handle);
			}
		}

		/// <summary>
		/// Identifies the Java class that this wrapper binds for the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass. An exact Samr instance compares equal to
		/// it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Samr); }
		}

		/// <summary>
		/// Wraps an existing Java samr reference. There is no constructor that creates a new one
		/// from managed code.
		/// </summary>
		protected Samr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='samr.SamrConnect2']"
		[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/samr$SamrConnect2", DoNotGenerateAcw=true)]
		public unsafe partial class SamrConnect2 : global::Jcifs.Dcerpc.DcerpcMessage {
			/// <summary>
			/// SamrConnect2 keeps its own class handle, hiding the DcerpcMessage field of the same
			/// name.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Source of the method IDs for the SamrConnect2 members below.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					// The nested Java class SamrConnect2 inside samr, written in JNI form with $.
					return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/samr$SamrConnect2", ref java_class_handle);
				}
			}

			/// <summary>
			/// The nonvirtual branches use this class, so they always run samr$SamrConnect2's
			/// implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Only an exact SamrConnect2 instance matches and takes the virtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (SamrConnect2); }
			}

			/// <summary>
			/// Creates the managed peer for a Java SamrConnect2 reference that is passed into
			/// managed code.
			/// </summary>
			protected SamrConnect2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The getOpnum callback delegate, kept in a static field once it has been made.
			/// </summary>
			static Delegate cb_getOpnum;
			#pragma warning disable 0169
			/// <summary>
			/// Handler for Opnum's Register attribute. It is used when a managed subclass overrides
			/// Opnum.
			/// </summary>
			static Delegate GetGetOpnumHandler ()
			{
				// Lazy one-time construction of the wrapped callback.
				if (cb_getOpnum == null)
					cb_getOpnum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOpnum);
				return cb_getOpnum;
			}

			/// <summary>
			/// Java's getOpnum on a managed subclass arrives here and returns the managed value.
			/// </summary>
			static int n_GetOpnum (IntPtr jnienv, IntPtr native__this)
			{
				// The receiver's peer is fetched without transferring the JNI-owned reference.
				global::Jcifs.Dcerpc.Msrpc.Samr.SamrConnect2 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Samr.SamrConnect2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Delegates to the property, which may be overridden.
				return __this.Opnum;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached ID of getOpnum on samr$SamrConnect2.
			/// </summary>
			static IntPtr id_getOpnum;
			/// <summary>
			/// Each read goes to Java, so the result always reflects the Java object.
			/// </summary>
			public override unsafe int Opnum {
				// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='samr.SamrConnect2']/method[@name='getOpnum' and count(parameter)=0]"
				[Register ("getOpnum", "()I", "GetGetOpnumHandler")]
				get {
					// Resolved once with signature ()I.
					if (id_getOpnum == IntPtr.Zero)
						id_getOpnum = JNIEnv.GetMethodID (class_ref, "getOpnum", "()I");
					try {
						// Virtual call for the exact type. For a managed subclass, the nonvirtual
						// call keeps base.Opnum from re-entering n_GetOpnum and recursing.
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod  (Handle, id_getOpnum);
						else
							return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOpnum", "()I"));
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for decode_out callbacks on SamrConnect2.
			/// </summary>
			static Delegate cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			#pragma warning disable 0169
			/// <summary>
			/// Supplies the delegate when the runtime registers a managed Decode_out override.
			/// </summary>
			static Delegate GetDecode_out_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				// Built only once, on the first request.
				if (cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Java-side decode_out on a managed subclass lands here.
			/// </summary>
			static void n_Decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The receiver peer is fetched with DoNotTransfer.
				global::Jcifs.Dcerpc.Msrpc.Samr.SamrConnect2 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Samr.SamrConnect2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The buffer is wrapped without ownership, because the JNI call releases it.
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Forwards to the managed Decode_out.
				__this.Decode_out (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID for decode_out on this nested class.
			/// </summary>
			static IntPtr id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='samr.SamrConnect2']/method[@name='decode_out' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_out_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Decode_out (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				// Resolved on first call, with one NdrBuffer parameter and a void result.
				if (id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					// Stack storage for the single JNI argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The exact type dispatches virtually. A managed subclass calls this class's
					// decode_out nonvirtually.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for SamrConnect2's encode_in callback.
			/// </summary>
			static Delegate cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			#pragma warning disable 0169
			/// <summary>
			/// Named by Encode_in's Register attribute and used only for managed overrides.
			/// </summary>
			static Delegate GetEncode_in_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				// Created on the first call, then reused.
				if (cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Bridges a Java encode_in call into the managed Encode_in.
			/// </summary>
			static void n_Encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The peer lookup leaves the receiver reference with JNI.
				global::Jcifs.Dcerpc.Msrpc.Samr.SamrConnect2 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Samr.SamrConnect2> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Same for the buffer argument.
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// A virtual managed call, so an override sees the same buffer.
				__this.Encode_in (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached encode_in method ID for SamrConnect2.
			/// </summary>
			static IntPtr id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='samr.SamrConnect2']/method[@name='encode_in' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_in_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Encode_in (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				// Looked up on first use against class_ref.
				if (id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					// The one-slot argument array on the stack.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same virtual or nonvirtual choice as Decode_out above.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='samr.SamrConnect4']"
		[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/samr$SamrConnect4", DoNotGenerateAcw=true)]
		public unsafe partial class SamrConnect4 : global::Jcifs.Dcerpc.DcerpcMessage {
			/// <summary>
			/// SamrConnect4 has its own class handle cache, separate from SamrConnect2's and the
			/// base class's.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// All SamrConnect4 method IDs resolve against this reference.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					// The JNI name of the nested class samr$SamrConnect4, found once and then
					// cached.
					return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/samr$SamrConnect4", ref java_class_handle);
				}
			}

			/// <summary>
			/// This is the class that nonvirtual calls from managed subclasses are bound to.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The exact-type test for SamrConnect4 compares against this value.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (SamrConnect4); }
			}

			/// <summary>
			/// Peer constructor for Java SamrConnect4 references entering managed code.
			/// </summary>
			protected SamrConnect4 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static cache that keeps the getOpnum callback delegate reachable.
			/// </summary>
			static Delegate cb_getOpnum;
			#pragma warning disable 0169
			/// <summary>
			/// Runtime handler used for registering an overriding Opnum.
			/// </summary>
			static Delegate GetGetOpnumHandler ()
			{
				// The delegate is made only if not built yet.
				if (cb_getOpnum == null)
					cb_getOpnum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOpnum);
				return cb_getOpnum;
			}

			/// <summary>
			/// Returns the managed Opnum for a Java getOpnum call on a managed subclass.
			/// </summary>
			static int n_GetOpnum (IntPtr jnienv, IntPtr native__this)
			{
				// The peer is fetched with DoNotTransfer, since JNI owns native__this.
				global::Jcifs.Dcerpc.Msrpc.Samr.SamrConnect4 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Samr.SamrConnect4> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A subclass override can supply the value here.
				return __this.Opnum;
			}
			#pragma warning restore 0169

			/// <summary>
			/// getOpnum method ID cache for SamrConnect4.
			/// </summary>
			static IntPtr id_getOpnum;
			/// <summary>
			/// Read straight from Java on every access.
			/// </summary>
			public override unsafe int Opnum {
				// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='samr.SamrConnect4']/method[@name='getOpnum' and count(parameter)=0]"
				[Register ("getOpnum", "()I", "GetGetOpnumHandler")]
				get {
					if (id_getOpnum == IntPtr.Zero)
						id_getOpnum = JNIEnv.GetMethodID (class_ref, "getOpnum", "()I");
					try {
						// The exact type calls virtually. Subclasses call this class's getOpnum
						// nonvirtually, so their base.Opnum does not loop through n_GetOpnum.
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod  (Handle, id_getOpnum);
						else
							return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOpnum", "()I"));
					} finally {
					}
				}
			}

			/// <summary>
			/// decode_out callback delegate cache for SamrConnect4.
			/// </summary>
			static Delegate cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			#pragma warning disable 0169
			/// <summary>
			/// Referenced by Decode_out's Register attribute for registering managed overrides.
			/// </summary>
			static Delegate GetDecode_out_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				// One-time construction guarded by the null test.
				if (cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Forwards a Java decode_out call to the managed peer.
			/// </summary>
			static void n_Decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The receiver wrapper does not take over the JNI reference.
				global::Jcifs.Dcerpc.Msrpc.Samr.SamrConnect4 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Samr.SamrConnect4> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The buffer wrapper does not take it over either.
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// A virtual managed call into Decode_out.
				__this.Decode_out (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// decode_out method ID for samr$SamrConnect4.
			/// </summary>
			static IntPtr id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='samr.SamrConnect4']/method[@name='decode_out' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_out_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Decode_out (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				// Resolved once and then reused.
				if (id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					// The single argument sits in stack memory for the JNI call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The type test selects virtual or nonvirtual dispatch, as in the other
					// messages.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// encode_in callback delegate cache for SamrConnect4.
			/// </summary>
			static Delegate cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			#pragma warning disable 0169
			/// <summary>
			/// The Encode_in handler the runtime uses when a subclass overrides it.
			/// </summary>
			static Delegate GetEncode_in_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				// Built on first request only.
				if (cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Java encode_in on a managed subclass reaches the managed Encode_in through here.
			/// </summary>
			static void n_Encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The receiver peer is fetched without taking ownership of the reference.
				global::Jcifs.Dcerpc.Msrpc.Samr.SamrConnect4 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Samr.SamrConnect4> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The buffer is wrapped with DoNotTransfer.
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The call forwards to the peer's Encode_in.
				__this.Encode_in (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// encode_in method ID cache for SamrConnect4.
			/// </summary>
			static IntPtr id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='samr.SamrConnect4']/method[@name='encode_in' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_in_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Encode_in (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				// First use resolves the method against class_ref.
				if (id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					// A stack argument array holding one reference.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Virtual for the exact type, nonvirtual through ThresholdClass for managed
					// subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='samr.SamrOpenAlias']"
		[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/samr$SamrOpenAlias", DoNotGenerateAcw=true)]
		public unsafe partial class SamrOpenAlias : global::Jcifs.Dcerpc.DcerpcMessage {
			/// <summary>
			/// SamrOpenAlias holds its own Java class handle, hiding the DcerpcMessage static.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Every SamrOpenAlias method ID below is resolved against this reference.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					// The nested Java class samr$SamrOpenAlias, looked up once.
					return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/samr$SamrOpenAlias", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual calls bind to this class, so they always reach its own Java methods.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Equality with GetType() marks an exact SamrOpenAlias instance.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (SamrOpenAlias); }
			}

			/// <summary>
			/// Wraps an existing Java SamrOpenAlias. No managed creation path is declared.
			/// </summary>
			protected SamrOpenAlias (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Keeps the getOpnum callback delegate after it is first made.
			/// </summary>
			static Delegate cb_getOpnum;
			#pragma warning disable 0169
			/// <summary>
			/// Used for native registration when a managed subclass overrides Opnum.
			/// </summary>
			static Delegate GetGetOpnumHandler ()
			{
				// Lazy, single construction of the delegate.
				if (cb_getOpnum == null)
					cb_getOpnum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOpnum);
				return cb_getOpnum;
			}

			/// <summary>
			/// Java getOpnum on a managed subclass comes in here.
			/// </summary>
			static int n_GetOpnum (IntPtr jnienv, IntPtr native__this)
			{
				// The receiver is wrapped without taking ownership.
				global::Jcifs.Dcerpc.Msrpc.Samr.SamrOpenAlias __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Samr.SamrOpenAlias> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns whatever the managed property yields, including an override's value.
				return __this.Opnum;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached getOpnum ID for SamrOpenAlias.
			/// </summary>
			static IntPtr id_getOpnum;
			/// <summary>
			/// Fetched from the Java object on every read.
			/// </summary>
			public override unsafe int Opnum {
				// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='samr.SamrOpenAlias']/method[@name='getOpnum' and count(parameter)=0]"
				[Register ("getOpnum", "()I", "GetGetOpnumHandler")]
				get {
					if (id_getOpnum == IntPtr.Zero)
						id_getOpnum = JNIEnv.GetMethodID (class_ref, "getOpnum", "()I");
					try {
						// For the exact type, a virtual call. For a subclass, a nonvirtual call to
						// this class's getOpnum, which keeps an override's base.Opnum out of a
						// loop.
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod  (Handle, id_getOpnum);
						else
							return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOpnum", "()I"));
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for SamrOpenAlias decode_out callbacks.
			/// </summary>
			static Delegate cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			#pragma warning disable 0169
			/// <summary>
			/// Runtime handler tied to Decode_out by its Register attribute.
			/// </summary>
			static Delegate GetDecode_out_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				// Builds the delegate once.
				if (cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Turns a Java decode_out call into a managed Decode_out call.
			/// </summary>
			static void n_Decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The peer is fetched without transfer of the receiver reference.
				global::Jcifs.Dcerpc.Msrpc.Samr.SamrOpenAlias __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Samr.SamrOpenAlias> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The buffer argument stays owned by JNI.
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Forwards to the peer's Decode_out.
				__this.Decode_out (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// decode_out method ID on samr$SamrOpenAlias.
			/// </summary>
			static IntPtr id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='samr.SamrOpenAlias']/method[@name='decode_out' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_out_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Decode_out (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				// Resolved only while still IntPtr.Zero.
				if (id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					// A single stack slot for the argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Virtual dispatch for exact instances, nonvirtual dispatch for managed
					// subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Cache for the encode_in callback of SamrOpenAlias.
			/// </summary>
			static Delegate cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			#pragma warning disable 0169
			/// <summary>
			/// Handler named in Encode_in's Register attribute.
			/// </summary>
			static Delegate GetEncode_in_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				// The null test limits creation to one delegate.
				if (cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Bridges Java encode_in into the managed Encode_in.
			/// </summary>
			static void n_Encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The receiver peer keeps JNI's ownership of the reference.
				global::Jcifs.Dcerpc.Msrpc.Samr.SamrOpenAlias __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Samr.SamrOpenAlias> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// So does the buffer wrapper.
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// A virtual managed call, so an override runs.
				__this.Encode_in (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// encode_in method ID for SamrOpenAlias.
			/// </summary>
			static IntPtr id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='samr.SamrOpenAlias']/method[@name='encode_in' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_in_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Encode_in (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				// Resolved on first use.
				if (id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					// Stack argument storage for the single buffer.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The same virtual or nonvirtual dispatch rule as Decode_out.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='samr.SamrOpenDomain']"
		[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/samr$SamrOpenDomain", DoNotGenerateAcw=true)]
		public unsafe partial class SamrOpenDomain : global::Jcifs.Dcerpc.DcerpcMessage {
			/// <summary>
			/// SamrOpenDomain keeps a separate cached class handle.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// All method IDs in SamrOpenDomain come from this reference.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					// The nested Java class samr$SamrOpenDomain, found once.
					return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/samr$SamrOpenDomain", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual calls from subclasses go to this class's implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Exact SamrOpenDomain instances match this type and use virtual calls.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (SamrOpenDomain); }
			}

			/// <summary>
			/// Wraps a Java SamrOpenDomain reference that reaches managed code.
			/// </summary>
			protected SamrOpenDomain (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The static getOpnum callback delegate, kept alive after creation.
			/// </summary>
			static Delegate cb_getOpnum;
			#pragma warning disable 0169
			/// <summary>
			/// Returned to the runtime when it registers a managed Opnum override.
			/// </summary>
			static Delegate GetGetOpnumHandler ()
			{
				// Created only once.
				if (cb_getOpnum == null)
					cb_getOpnum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOpnum);
				return cb_getOpnum;
			}

			/// <summary>
			/// Java getOpnum on a managed subclass is answered here.
			/// </summary>
			static int n_GetOpnum (IntPtr jnienv, IntPtr native__this)
			{
				// The receiver peer is fetched without taking the reference.
				global::Jcifs.Dcerpc.Msrpc.Samr.SamrOpenDomain __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Samr.SamrOpenDomain> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The override's value, if there is one, goes back to Java.
				return __this.Opnum;
			}
			#pragma warning restore 0169

			/// <summary>
			/// getOpnum ID cache for SamrOpenDomain.
			/// </summary>
			static IntPtr id_getOpnum;
			/// <summary>
			/// A live read from Java on every access.
			/// </summary>
			public override unsafe int Opnum {
				// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='samr.SamrOpenDomain']/method[@name='getOpnum' and count(parameter)=0]"
				[Register ("getOpnum", "()I", "GetGetOpnumHandler")]
				get {
					if (id_getOpnum == IntPtr.Zero)
						id_getOpnum = JNIEnv.GetMethodID (class_ref, "getOpnum", "()I");
					try {
						// Virtual for the exact type. A subclass gets a nonvirtual call, so
						// base.Opnum reaches Java instead of re-entering the override.
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod  (Handle, id_getOpnum);
						else
							return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOpnum", "()I"));
					} finally {
					}
				}
			}

			/// <summary>
			/// decode_out callback delegate cache for SamrOpenDomain.
			/// </summary>
			static Delegate cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			#pragma warning disable 0169
			/// <summary>
			/// Handler used by the runtime for an overriding Decode_out.
			/// </summary>
			static Delegate GetDecode_out_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				// Builds the delegate once.
				if (cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Java decode_out on a managed subclass is forwarded from here.
			/// </summary>
			static void n_Decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The peer lookup leaves the reference with JNI.
				global::Jcifs.Dcerpc.Msrpc.Samr.SamrOpenDomain __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Samr.SamrOpenDomain> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The buffer wrapper does the same.
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calls the managed Decode_out.
				__this.Decode_out (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// decode_out method ID on samr$SamrOpenDomain.
			/// </summary>
			static IntPtr id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='samr.SamrOpenDomain']/method[@name='decode_out' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_out_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Decode_out (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				// First call resolves it, later calls reuse it.
				if (id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					// The one-element stack argument array.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The exact type calls virtually. Managed subclasses call nonvirtually through
					// ThresholdClass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// encode_in callback delegate cache for SamrOpenDomain.
			/// </summary>
			static Delegate cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			#pragma warning disable 0169
			/// <summary>
			/// Named in Encode_in's Register attribute.
			/// </summary>
			static Delegate GetEncode_in_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				// Only the first call creates it.
				if (cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Java encode_in on a managed subclass reaches the managed Encode_in here.
			/// </summary>
			static void n_Encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The receiver is wrapped with DoNotTransfer.
				global::Jcifs.Dcerpc.Msrpc.Samr.SamrOpenDomain __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Samr.SamrOpenDomain> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The buffer is wrapped with DoNotTransfer.
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// A virtual managed call into Encode_in.
				__this.Encode_in (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// encode_in method ID for SamrOpenDomain.
			/// </summary>
			static IntPtr id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='samr.SamrOpenDomain']/method[@name='encode_in' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_in_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Encode_in (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				// Looked up once against class_ref.
				if (id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					// Stack slot for the buffer reference.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The same type-based dispatch as the other methods of this class.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='srvsvc']"
	[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/srvsvc", DoNotGenerateAcw=true)]
	public partial class Srvsvc : global::Java.Lang.Object {
		/// <summary>
		/// Cached global reference to the Java class srvsvc. Its only nested message class,
		/// ShareEnumAll, keeps its own.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNI lookups for the outer srvsvc class go through this property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Found once by JNI name, then served from java_class_handle.
				return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/srvsvc", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base class which Java class this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type matching ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Srvsvc); }
		}

		/// <summary>
		/// Peer constructor for Java srvsvc references. There is no managed creation path.
		/// </summary>
		protected Srvsvc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='srvsvc.ShareEnumAll']"
		[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/srvsvc$ShareEnumAll", DoNotGenerateAcw=true)]
		public unsafe partial class ShareEnumAll : global::Jcifs.Dcerpc.DcerpcMessage {
			/// <summary>
			/// ShareEnumAll caches its own class handle, hiding DcerpcMessage's.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Every ShareEnumAll method ID is resolved against this reference.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					// The nested Java class srvsvc$ShareEnumAll in JNI form.
					return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/srvsvc$ShareEnumAll", ref java_class_handle);
				}
			}

			/// <summary>
			/// The class that subclasses' nonvirtual calls are bound to.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// An exact ShareEnumAll instance matches this type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ShareEnumAll); }
			}

			/// <summary>
			/// Wraps a Java ShareEnumAll reference that reaches managed code.
			/// </summary>
			protected ShareEnumAll (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static holder for the getOpnum callback delegate.
			/// </summary>
			static Delegate cb_getOpnum;
			#pragma warning disable 0169
			/// <summary>
			/// Runtime handler for registering a managed Opnum override.
			/// </summary>
			static Delegate GetGetOpnumHandler ()
			{
				// Created on first request.
				if (cb_getOpnum == null)
					cb_getOpnum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOpnum);
				return cb_getOpnum;
			}

			/// <summary>
			/// Answers Java getOpnum calls on managed subclasses.
			/// </summary>
			static int n_GetOpnum (IntPtr jnienv, IntPtr native__this)
			{
				// The receiver peer is fetched with DoNotTransfer.
				global::Jcifs.Dcerpc.Msrpc.Srvsvc.ShareEnumAll __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Srvsvc.ShareEnumAll> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the managed property, including any override.
				return __this.Opnum;
			}
			#pragma warning restore 0169

			/// <summary>
			/// getOpnum method ID for ShareEnumAll.
			/// </summary>
			static IntPtr id_getOpnum;
			/// <summary>
			/// Read from Java on each access. Nothing is cached except the method ID.
			/// </summary>
			public override unsafe int Opnum {
				// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='srvsvc.ShareEnumAll']/method[@name='getOpnum' and count(parameter)=0]"
				[Register ("getOpnum", "()I", "GetGetOpnumHandler")]
				get {
					if (id_getOpnum == IntPtr.Zero)
						id_getOpnum = JNIEnv.GetMethodID (class_ref, "getOpnum", "()I");
					try {
						// Virtual dispatch for the exact type. A nonvirtual call for subclasses
						// stops base.Opnum from bouncing through n_GetOpnum.
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod  (Handle, id_getOpnum);
						else
							return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOpnum", "()I"));
					} finally {
					}
				}
			}

			/// <summary>
			/// decode_out callback delegate cache for ShareEnumAll.
			/// </summary>
			static Delegate cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			#pragma warning disable 0169
			/// <summary>
			/// Handler named by Decode_out's Register attribute.
			/// </summary>
			static Delegate GetDecode_out_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				// The delegate is built once.
				if (cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Forwards Java decode_out on a managed subclass to Decode_out.
			/// </summary>
			static void n_Decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The receiver reference is not taken over.
				global::Jcifs.Dcerpc.Msrpc.Srvsvc.ShareEnumAll __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Srvsvc.ShareEnumAll> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The buffer reference is not taken over.
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// A virtual managed call.
				__this.Decode_out (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// decode_out method ID for srvsvc$ShareEnumAll.
			/// </summary>
			static IntPtr id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='srvsvc.ShareEnumAll']/method[@name='decode_out' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_out_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Decode_out (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				// Resolved on first use.
				if (id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					// A single stack argument slot.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Exact type: virtual. Managed subclass: nonvirtual to this class's
					// decode_out.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// encode_in callback delegate cache for ShareEnumAll.
			/// </summary>
			static Delegate cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			#pragma warning disable 0169
			/// <summary>
			/// Handler for a managed Encode_in override.
			/// </summary>
			static Delegate GetEncode_in_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				// Created once.
				if (cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Bridges Java encode_in into the managed Encode_in.
			/// </summary>
			static void n_Encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The peer is fetched without ownership transfer.
				global::Jcifs.Dcerpc.Msrpc.Srvsvc.ShareEnumAll __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Srvsvc.ShareEnumAll> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The buffer is wrapped the same way.
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// A virtual call, so an override runs.
				__this.Encode_in (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// encode_in method ID cache for ShareEnumAll.
			/// </summary>
			static IntPtr id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='srvsvc.ShareEnumAll']/method[@name='encode_in' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_in_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Encode_in (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				// Looked up on first call.
				if (id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					// The stack argument array.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The same dispatch split as the rest of ShareEnumAll.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='LsaPolicyHandle']"
	[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/LsaPolicyHandle", DoNotGenerateAcw=true)]
	public partial class LsaPolicyHandle : global::Jcifs.Dcerpc.Rpc.Policy_handle {
		/// <summary>
		/// LsaPolicyHandle derives from Policy_handle and hides its class cache with new, so
		/// constructor lookups target this Java class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// The top-level Java class LsaPolicyHandle in jcifs/dcerpc/msrpc, looked up once.
				return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/LsaPolicyHandle", ref java_class_handle);
			}
		}

		/// <summary>
		/// Binds this wrapper to the LsaPolicyHandle Java class for the base class's dispatch
		/// checks.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LsaPolicyHandle); }
		}

		/// <summary>
		/// Wraps an existing Java LsaPolicyHandle without running its Java constructor.
		/// </summary>
		protected LsaPolicyHandle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java constructor taking a DcerpcHandle, a String and an int. It is
		/// filled on the first construction of an exact LsaPolicyHandle.
		/// </summary>
		static IntPtr id_ctor_Ljcifs_dcerpc_DcerpcHandle_Ljava_lang_String_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='LsaPolicyHandle']/constructor[@name='LsaPolicyHandle' and count(parameter)=3 and parameter[1][@type='jcifs.dcerpc.DcerpcHandle'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Ljcifs/dcerpc/DcerpcHandle;Ljava/lang/String;I)V", "")]
		public unsafe LsaPolicyHandle (global::Jcifs.Dcerpc.DcerpcHandle p0, string p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The runtime may already have bound this wrapper to a Java instance, when
			// construction started on the Java side. In that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Converts p1 into a Java string local reference. That reference must be deleted after
			// the constructor call, which the finally block does.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots in parameter order: the DcerpcHandle reference, the string reference
				// and the int.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// For a managed subclass, the Java object must be an instance of that subclass's
				// own Java class so its overrides are reachable. StartCreateInstance finds the
				// class from GetType() and the constructor by this signature.
				if (GetType () != typeof (LsaPolicyHandle)) {
					// TransferLocalRef hands the new local reference to SetHandle, which takes
					// ownership of it.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljcifs/dcerpc/DcerpcHandle;Ljava/lang/String;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the matching Java constructor with the same arguments on the object
					// just bound.
					JNIEnv.FinishCreateInstance (Handle, "(Ljcifs/dcerpc/DcerpcHandle;Ljava/lang/String;I)V", __args);
					// Returns so that the exact-type path below does not build a second object.
					// The finally block still deletes the string reference.
					return;
				}

				// Exact type: the constructor ID is resolved against class_ref under the JNI name
				// <init>, then cached.
				if (id_ctor_Ljcifs_dcerpc_DcerpcHandle_Ljava_lang_String_I == IntPtr.Zero)
					id_ctor_Ljcifs_dcerpc_DcerpcHandle_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljcifs/dcerpc/DcerpcHandle;Ljava/lang/String;I)V");
				// Binds the new Java LsaPolicyHandle to this wrapper, taking over the local
				// reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljcifs_dcerpc_DcerpcHandle_Ljava_lang_String_I, __args),
						JniHandleOwnership.TransferLocalRef);
				// Invokes the constructor on the bound object, completing construction.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljcifs_dcerpc_DcerpcHandle_Ljava_lang_String_I, __args);
			} finally {
				// Runs on every path, including the subclass return and any exception, so the Java
				// string local reference is always released.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='SamrPolicyHandle']"
	[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/SamrPolicyHandle", DoNotGenerateAcw=true)]
	public partial class SamrPolicyHandle : global::Jcifs.Dcerpc.Rpc.Policy_handle {
		/// <summary>
		/// SamrPolicyHandle caches its own class handle, separate from Policy_handle's.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// The Java class SamrPolicyHandle in jcifs/dcerpc/msrpc, found once.
				return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/SamrPolicyHandle", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that this wrapper binds, as reported to the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SamrPolicyHandle); }
		}

		/// <summary>
		/// Wraps an existing Java SamrPolicyHandle reference.
		/// </summary>
		protected SamrPolicyHandle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the (DcerpcHandle, String, int) constructor. It is only used when
		/// constructing an exact SamrPolicyHandle.
		/// </summary>
		static IntPtr id_ctor_Ljcifs_dcerpc_DcerpcHandle_Ljava_lang_String_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='SamrPolicyHandle']/constructor[@name='SamrPolicyHandle' and count(parameter)=3 and parameter[1][@type='jcifs.dcerpc.DcerpcHandle'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Ljcifs/dcerpc/DcerpcHandle;Ljava/lang/String;I)V", "")]
		public unsafe SamrPolicyHandle (global::Jcifs.Dcerpc.DcerpcHandle p0, string p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops here if a Java peer is already attached, so a Java-initiated construction does
			// not create a second object.
			if (Handle != IntPtr.Zero)
				return;

			// Java string local reference for p1, released in the finally block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Arguments in the order of the constructor signature below.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// A managed subclass gets a Java object of its own Java class, found from
				// GetType(), so Java-side dispatch can reach its overrides.
				if (GetType () != typeof (SamrPolicyHandle)) {
					// The new local reference is handed to SetHandle, which owns it from now on.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljcifs/dcerpc/DcerpcHandle;Ljava/lang/String;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Calls the Java constructor with the three arguments.
					JNIEnv.FinishCreateInstance (Handle, "(Ljcifs/dcerpc/DcerpcHandle;Ljava/lang/String;I)V", __args);
					// Ends the subclass path. The string reference is still freed in finally.
					return;
				}

				// Exact type: resolves and caches the constructor ID on class_ref.
				if (id_ctor_Ljcifs_dcerpc_DcerpcHandle_Ljava_lang_String_I == IntPtr.Zero)
					id_ctor_Ljcifs_dcerpc_DcerpcHandle_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljcifs/dcerpc/DcerpcHandle;Ljava/lang/String;I)V");
				// Binds the freshly created Java object to this wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljcifs_dcerpc_DcerpcHandle_Ljava_lang_String_I, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the constructor on it.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljcifs_dcerpc_DcerpcHandle_Ljava_lang_String_I, __args);
			} finally {
				// Frees the string local reference whether construction succeeded, returned early
				// or threw.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='SamrDomainHandle']"
	[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/SamrDomainHandle", DoNotGenerateAcw=true)]
	public partial class SamrDomainHandle : global::Jcifs.Dcerpc.Rpc.Policy_handle {
		/// <summary>
		/// SamrDomainHandle keeps its own class handle cache.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// The Java class SamrDomainHandle, looked up once by JNI name.
				return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/SamrDomainHandle", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SamrDomainHandle); }
		}

		/// <summary>
		/// Wraps an existing Java SamrDomainHandle.
		/// </summary>
		protected SamrDomainHandle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the four-argument constructor: DcerpcHandle, SamrPolicyHandle, int and
		/// rpc$sid_t. The $ marks sid_t as a class nested in jcifs/dcerpc/rpc.
		/// </summary>
		static IntPtr id_ctor_Ljcifs_dcerpc_DcerpcHandle_Ljcifs_dcerpc_msrpc_SamrPolicyHandle_ILjcifs_dcerpc_rpc_sid_t_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='SamrDomainHandle']/constructor[@name='SamrDomainHandle' and count(parameter)=4 and parameter[1][@type='jcifs.dcerpc.DcerpcHandle'] and parameter[2][@type='jcifs.dcerpc.msrpc.SamrPolicyHandle'] and parameter[3][@type='int'] and parameter[4][@type='jcifs.dcerpc.rpc$sid_t']]"
		[Register (".ctor", "(Ljcifs/dcerpc/DcerpcHandle;Ljcifs/dcerpc/msrpc/SamrPolicyHandle;ILjcifs/dcerpc/rpc$sid_t;)V", "")]
		public unsafe SamrDomainHandle (global::Jcifs.Dcerpc.DcerpcHandle p0, global::Jcifs.Dcerpc.Msrpc.SamrPolicyHandle p1, int p2, global::Jcifs.Dcerpc.Rpc.Sid_t p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer already exists, construction is complete and nothing else runs.
			if (Handle != IntPtr.Zero)
				return;

			// Unlike the string constructors above, no local reference is created here, so nothing
			// needs releasing afterwards.
			try {
				// Four argument slots on the stack, matching the signature order.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				// p1 is passed as the Java reference of the policy handle wrapper. The Java
				// constructor receives that very object.
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The Sid_t wrapper's Java reference fills the last slot.
				__args [3] = new JValue (p3);
				// Managed subclasses get a Java object of their own Java class, created through
				// the GetType()-based overload.
				if (GetType () != typeof (SamrDomainHandle)) {
					// Takes ownership of the new local reference returned by StartCreateInstance.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljcifs/dcerpc/DcerpcHandle;Ljcifs/dcerpc/msrpc/SamrPolicyHandle;ILjcifs/dcerpc/rpc$sid_t;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the four arguments.
					JNIEnv.FinishCreateInstance (Handle, "(Ljcifs/dcerpc/DcerpcHandle;Ljcifs/dcerpc/msrpc/SamrPolicyHandle;ILjcifs/dcerpc/rpc$sid_t;)V", __args);
					// Ends the subclass path before the exact-type lookup.
					return;
				}

				// Exact type: the <init> ID is resolved once and reused.
				if (id_ctor_Ljcifs_dcerpc_DcerpcHandle_Ljcifs_dcerpc_msrpc_SamrPolicyHandle_ILjcifs_dcerpc_rpc_sid_t_ == IntPtr.Zero)
					id_ctor_Ljcifs_dcerpc_DcerpcHandle_Ljcifs_dcerpc_msrpc_SamrPolicyHandle_ILjcifs_dcerpc_rpc_sid_t_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljcifs/dcerpc/DcerpcHandle;Ljcifs/dcerpc/msrpc/SamrPolicyHandle;ILjcifs/dcerpc/rpc$sid_t;)V");
				// Binds the newly allocated Java SamrDomainHandle.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljcifs_dcerpc_DcerpcHandle_Ljcifs_dcerpc_msrpc_SamrPolicyHandle_ILjcifs_dcerpc_rpc_sid_t_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction with the cached constructor ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljcifs_dcerpc_DcerpcHandle_Ljcifs_dcerpc_msrpc_SamrPolicyHandle_ILjcifs_dcerpc_rpc_sid_t_, __args);
			} finally {
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='SamrAliasHandle']"
	[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/SamrAliasHandle", DoNotGenerateAcw=true)]
	public partial class SamrAliasHandle : global::Jcifs.Dcerpc.Rpc.Policy_handle {
		/// <summary>
		/// SamrAliasHandle keeps its own class handle cache.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// The Java class SamrAliasHandle, looked up once.
				return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/SamrAliasHandle", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reported to the base class as the Java class of this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SamrAliasHandle); }
		}

		/// <summary>
		/// Wraps an existing Java SamrAliasHandle reference.
		/// </summary>
		protected SamrAliasHandle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the constructor taking a DcerpcHandle, a SamrDomainHandle and two ints.
		/// </summary>
		static IntPtr id_ctor_Ljcifs_dcerpc_DcerpcHandle_Ljcifs_dcerpc_msrpc_SamrDomainHandle_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='SamrAliasHandle']/constructor[@name='SamrAliasHandle' and count(parameter)=4 and parameter[1][@type='jcifs.dcerpc.DcerpcHandle'] and parameter[2][@type='jcifs.dcerpc.msrpc.SamrDomainHandle'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Ljcifs/dcerpc/DcerpcHandle;Ljcifs/dcerpc/msrpc/SamrDomainHandle;II)V", "")]
		public unsafe SamrAliasHandle (global::Jcifs.Dcerpc.DcerpcHandle p0, global::Jcifs.Dcerpc.Msrpc.SamrDomainHandle p1, int p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// All arguments are object references or ints, so no temporary references need
			// deleting.
			try {
				// Four stack slots in the order DcerpcHandle, SamrDomainHandle, int, int.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The two int arguments go in slots 2 and 3, in that order. Swapping them would
				// pass them to the Java constructor in reverse.
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// A managed subclass builds an instance of its own Java class so its overrides are
				// visible to Java.
				if (GetType () != typeof (SamrAliasHandle)) {
					// The new local reference is handed over to SetHandle.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljcifs/dcerpc/DcerpcHandle;Ljcifs/dcerpc/msrpc/SamrDomainHandle;II)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the subclass instance.
					JNIEnv.FinishCreateInstance (Handle, "(Ljcifs/dcerpc/DcerpcHandle;Ljcifs/dcerpc/msrpc/SamrDomainHandle;II)V", __args);
					// Returns before the exact-type path.
					return;
				}

				// Exact type: the constructor ID is looked up on class_ref once and cached.
				if (id_ctor_Ljcifs_dcerpc_DcerpcHandle_Ljcifs_dcerpc_msrpc_SamrDomainHandle_II == IntPtr.Zero)
					id_ctor_Ljcifs_dcerpc_DcerpcHandle_Ljcifs_dcerpc_msrpc_SamrDomainHandle_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljcifs/dcerpc/DcerpcHandle;Ljcifs/dcerpc/msrpc/SamrDomainHandle;II)V");
				// Binds the new Java SamrAliasHandle to this wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljcifs_dcerpc_DcerpcHandle_Ljcifs_dcerpc_msrpc_SamrDomainHandle_II, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the constructor with the four arguments, completing the object.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljcifs_dcerpc_DcerpcHandle_Ljcifs_dcerpc_msrpc_SamrDomainHandle_II, __args);
			} finally {
			}
		}
	}

}
