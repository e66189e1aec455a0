/*
 * Exposes the Java class jcifs/dcerpc/rpc and its four nested classes Policy_handle, Sid_t,
 * Unicode_string and Uuid_t to managed code as wrappers, each bound to a Java peer through a JNI
 * handle. The public properties read and write the peer's Java fields directly, using field IDs
 * that are looked up on first use and kept in statics. Encode and Decode pass an NdrBuffer to the
 * peer's Java encode or decode. Calls also run the other way: each n_ method takes a call arriving
 * from Java, finds the managed wrappers for the peer and the buffer, and runs the managed Decode
 * or Encode, so a managed subclass can override them. The cached IDs are all resolved against
 * class_ref, so the Java class must be loadable before any member is used.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Jcifs.Dcerpc.Ndr;

namespace Jcifs.Dcerpc
{
	/// <summary>
	/// Wraps the outer Java class. It has no data properties; its members only create or adopt a
	/// Java peer and resolve the Java class, in the same way the nested types below do.
	/// </summary>
	[global::Android.Runtime.Register ("jcifs/dcerpc/rpc", DoNotGenerateAcw=true)]
	public class Rpc : global::Java.Lang.Object {
		/// <summary>
		/// Holds the looked-up Java class. It is zero until class_ref first runs, and it is passed
		/// by reference so FindClass can store the result for later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Cached JNI method ID of the no-argument Java constructor. Zero means it has not been
		/// looked up yet.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Creates a new Java peer through the no-argument constructor. The base call passes a zero
		/// handle so the managed object starts unbound, and the body then binds it.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public Rpc () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the object is already bound to an existing Java
			// instance, for example when it is activated from Java, so no second instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created from the Java type registered for GetType() rather
				// than from jcifs/dcerpc/rpc, so Java calls on that instance can reach the
				// subclass's overrides.
				if (GetType () != typeof (Rpc)) {
					// TransferLocalRef gives this object ownership of the local reference from
					// StartCreateInstance. The handle must be set before FinishCreateInstance runs
					// the Java constructor on it.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up only once and reused afterward. The zero value
				// serves as the not-yet-looked-up marker.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Resolves jcifs/dcerpc/rpc through FindClass, which keeps the result in java_class_handle
		/// so later reads reuse it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jcifs/dcerpc/rpc", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose methods count as this binding's own. The nested types return
		/// their own class_ref, so their nonvirtual calls land on the right class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with the runtime type before a Java call. An exact match means no managed
		/// subclass sits between the caller and this binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Rpc); }
		}

		/// <summary>
		/// Adopts an existing Java reference instead of creating one. The transfer value decides
		/// whether this wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		protected Rpc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Wraps jcifs/dcerpc/rpc$policy_handle, an NdrObject whose Type and Uuid properties map
		/// onto the Java fields type and uuid. Its Encode and Decode hand the buffer to the Java
		/// encode and decode methods.
		/// </summary>
		[global::Android.Runtime.Register ("jcifs/dcerpc/rpc$policy_handle", DoNotGenerateAcw=true)]
		public unsafe class Policy_handle : global::Jcifs.Dcerpc.Ndr.NdrObject {
			/// <summary>
			/// Declared with new so this class keeps its own cached Java class, separate from the
			/// inherited one.
			/// </summary>
			internal static new IntPtr java_class_handle;
			static IntPtr id_ctor;
			/// <summary>
			/// Cached field ID of the Java int field type, which has JNI signature I.
			/// </summary>
			static IntPtr type_jfieldId;

			[global::Android.Runtime.Register ("type")]
			public int Type {
				// The getter never caches the value. Each read calls GetIntField on the live Java
				// object, so it sees any change made from Java.
				get {
					if (type_jfieldId == IntPtr.Zero)
						type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
					return JNIEnv.GetIntField (Handle, type_jfieldId);
				}
				// Writes straight into the Java field, so any later read of the same Java object,
				// from managed or Java code, sees the new value.
				set {
					if (type_jfieldId == IntPtr.Zero)
						type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
					try {
					JNIEnv.SetField (Handle, type_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field ID for uuid. Its signature names the nested Java class rpc$uuid_t and must
			/// match the Java declaration exactly, or the lookup fails at run time.
			/// </summary>
			static IntPtr uuid_jfieldId;

			[global::Android.Runtime.Register ("uuid")]
			public global::Jcifs.Dcerpc.Rpc.Uuid_t Uuid {
				get {
					if (uuid_jfieldId == IntPtr.Zero)
						uuid_jfieldId = JNIEnv.GetFieldID (class_ref, "uuid", "Ljcifs/dcerpc/rpc$uuid_t;");
					// GetObjectField returns a new local reference. GetObject with
					// TransferLocalRef hands that reference to the wrapper it returns, which is
					// why it is not deleted here.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, uuid_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Rpc.Uuid_t> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (uuid_jfieldId == IntPtr.Zero)
						uuid_jfieldId = JNIEnv.GetFieldID (class_ref, "uuid", "Ljcifs/dcerpc/rpc$uuid_t;");
					// The managed value is turned into a fresh local reference so JNI can store
					// it. The Java field then keeps its own reference to the object.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, uuid_jfieldId, native_value);
					} finally {
						// Deleting the temporary reference in finally keeps it out of the thread's
						// local reference table even when SetField throws. The managed value keeps
						// its own handle.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Resolves the nested Java class by its binary name, which uses $ between the outer
			/// and inner class names.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jcifs/dcerpc/rpc$policy_handle", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Policy_handle); }
			}

			/// <summary>
			/// Used when a managed wrapper is needed for a policy_handle object that already exists
			/// in Java.
			/// </summary>
			protected Policy_handle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Follows the same construction steps as the Rpc constructor, with the type checked
			/// against Policy_handle instead.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public Policy_handle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A subclass of Policy_handle gets an instance of its own registered Java
					// type, not of rpc$policy_handle.
					if (GetType () != typeof (Policy_handle)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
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
			/// Keeps the delegate built for n_Decode. It is created once and the same instance is
			/// returned on every request, which also keeps it alive while Java may call through it.
			/// </summary>
			static Delegate cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			#pragma warning disable 0169
			/// <summary>
			/// This method is named as the third argument of the Register attribute on Decode. The
			/// runtime calls it by that name when it binds the Java decode of a managed subclass to
			/// native code, so nothing in this file calls it directly.
			/// </summary>
			static Delegate GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Entry point for a Java call to decode on a peer. Both handles belong to the Java
			/// caller, so they are wrapped with DoNotTransfer and never released here. The managed
			/// Decode that then runs may be a subclass override.
			/// </summary>
			static void n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Dcerpc.Rpc.Policy_handle __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Rpc.Policy_handle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Decode (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached ID of Java decode on rpc$policy_handle. It is used only on the virtual-call
			/// path.
			/// </summary>
			static IntPtr id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			/// <summary>
			/// Calls the peer's Java decode with the buffer as the only argument.
			/// </summary>
			[global::Android.Runtime.Register ("decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override void Decode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
				{
				if (id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					// A single JValue slot on the stack carries the buffer's handle into the call,
					// which is why the class is declared unsafe.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// If the runtime type is exactly Policy_handle, a normal virtual call is made.
					// For a managed subclass, a virtual call would reach the Java override that
					// forwards back into this managed Decode and loop. The Java base
					// implementation is therefore called nonvirtually, with its method ID looked
					// up again on each such call.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for n_Encode. It works the same way as the decode cache above.
			/// </summary>
			static Delegate cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			#pragma warning disable 0169
			/// <summary>
			/// The runtime reaches this method through the handler name in the Register attribute
			/// on Encode.
			/// </summary>
			static Delegate GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Routes a Java call to encode into the managed Encode. As with decode, the handles
			/// are borrowed from the caller with DoNotTransfer.
			/// </summary>
			static void n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Dcerpc.Rpc.Policy_handle __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Rpc.Policy_handle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Encode (p0);
			}
			#pragma warning restore 0169

			static IntPtr id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			/// <summary>
			/// Calls the peer's Java encode with the buffer. It is the write-side counterpart of
			/// Decode.
			/// </summary>
			[global::Android.Runtime.Register ("encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override void Encode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
				{
				if (id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Makes the same virtual or nonvirtual choice as Decode, for the same reason.
					// A subclass calling base.Encode ends up in the Java rpc$policy_handle encode.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

		}

		/// <summary>
		/// Wraps jcifs/dcerpc/rpc$sid_t. It holds two byte fields, revision and
		/// sub_authority_count, and two array fields, identifier_authority and sub_authority, plus
		/// the same encode and decode bridging as Policy_handle.
		/// </summary>
		[global::Android.Runtime.Register ("jcifs/dcerpc/rpc$sid_t", DoNotGenerateAcw=true)]
		public unsafe class Sid_t : global::Jcifs.Dcerpc.Ndr.NdrObject {
			internal static new IntPtr java_class_handle;
			static IntPtr id_ctor;
			/// <summary>
			/// Field ID for identifier_authority. The signature [B means a Java byte array.
			/// </summary>
			static IntPtr identifier_authority_jfieldId;

			[global::Android.Runtime.Register ("identifier_authority")]
			public global::System.Collections.Generic.IList<byte> IdentifierAuthority {
				get {
					if (identifier_authority_jfieldId == IntPtr.Zero)
						identifier_authority_jfieldId = JNIEnv.GetFieldID (class_ref, "identifier_authority", "[B");
					// FromJniHandle takes over the local reference from GetObjectField and exposes
					// the Java byte array as an IList<byte>.
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, identifier_authority_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (identifier_authority_jfieldId == IntPtr.Zero)
						identifier_authority_jfieldId = JNIEnv.GetFieldID (class_ref, "identifier_authority", "[B");
					// ToLocalJniHandle builds a Java byte array reference from the list for
					// SetField. The reference is deleted in finally whether or not the store
					// succeeds.
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, identifier_authority_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr revision_jfieldId;

			/// <summary>
			/// Java bytes are signed, hence sbyte. A stored 200 reads back as 200 - 256 = -56, so
			/// cast to byte when the unsigned value is wanted.
			/// </summary>
			[global::Android.Runtime.Register ("revision")]
			public sbyte Revision {
				get {
					if (revision_jfieldId == IntPtr.Zero)
						revision_jfieldId = JNIEnv.GetFieldID (class_ref, "revision", "B");
					return JNIEnv.GetByteField (Handle, revision_jfieldId);
				}
				set {
					if (revision_jfieldId == IntPtr.Zero)
						revision_jfieldId = JNIEnv.GetFieldID (class_ref, "revision", "B");
					try {
					JNIEnv.SetField (Handle, revision_jfieldId, value);
					} finally {
					}
				}
			}

			static IntPtr sub_authority_jfieldId;

			[global::Android.Runtime.Register ("sub_authority")]
			public global::System.Collections.Generic.IList<int> SubAuthority {
				get {
					if (sub_authority_jfieldId == IntPtr.Zero)
						sub_authority_jfieldId = JNIEnv.GetFieldID (class_ref, "sub_authority", "[I");
					return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetObjectField (Handle, sub_authority_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (sub_authority_jfieldId == IntPtr.Zero)
						sub_authority_jfieldId = JNIEnv.GetFieldID (class_ref, "sub_authority", "[I");
					// Replaces the whole Java array reference in the field. The temporary local
					// reference is released right after the store.
					IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, sub_authority_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr sub_authority_count_jfieldId;

			/// <summary>
			/// Set separately from SubAuthority. Nothing in this wrapper keeps this count and that
			/// array's length in step, so a caller who changes one has to adjust the other if they
			/// must agree.
			/// </summary>
			[global::Android.Runtime.Register ("sub_authority_count")]
			public sbyte SubAuthorityCount {
				get {
					if (sub_authority_count_jfieldId == IntPtr.Zero)
						sub_authority_count_jfieldId = JNIEnv.GetFieldID (class_ref, "sub_authority_count", "B");
					return JNIEnv.GetByteField (Handle, sub_authority_count_jfieldId);
				}
				set {
					if (sub_authority_count_jfieldId == IntPtr.Zero)
						sub_authority_count_jfieldId = JNIEnv.GetFieldID (class_ref, "sub_authority_count", "B");
					try {
					JNIEnv.SetField (Handle, sub_authority_count_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Resolves rpc$sid_t and caches it in this class's own java_class_handle.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jcifs/dcerpc/rpc$sid_t", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Sid_t); }
			}

			/// <summary>
			/// Adopts an existing rpc$sid_t reference under the given ownership.
			/// </summary>
			protected Sid_t (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Constructs a Java peer in the same way as the other wrappers, with the type checked
			/// against Sid_t.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public Sid_t () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					if (GetType () != typeof (Sid_t)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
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
			/// Delegate cache that lets Java decode calls on a Sid_t subclass reach managed code.
			/// </summary>
			static Delegate cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			#pragma warning disable 0169
			static Delegate GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Wraps the borrowed peer and buffer handles without taking ownership, then dispatches
			/// to the managed Decode.
			/// </summary>
			static void n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Dcerpc.Rpc.Sid_t __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Rpc.Sid_t> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Decode (p0);
			}
			#pragma warning restore 0169

			static IntPtr id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			/// <summary>
			/// Invokes Java decode on the sid_t peer with the given buffer.
			/// </summary>
			[global::Android.Runtime.Register ("decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override void Decode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
				{
				if (id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// For a managed subclass of Sid_t, this uses the nonvirtual path, for the
					// reason explained in Policy_handle.Decode.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the encode callback of Sid_t.
			/// </summary>
			static Delegate cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			#pragma warning disable 0169
			static Delegate GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Routes a Java encode call on a Sid_t peer to the managed Encode.
			/// </summary>
			static void n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Dcerpc.Rpc.Sid_t __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Rpc.Sid_t> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Encode (p0);
			}
			#pragma warning restore 0169

			static IntPtr id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			/// <summary>
			/// Invokes Java encode on the sid_t peer. The array properties above are not checked
			/// before this call.
			/// </summary>
			[global::Android.Runtime.Register ("encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override void Encode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
				{
				if (id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Makes a virtual call only when the runtime type is exactly Sid_t.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

		}

		/// <summary>
		/// Wraps jcifs/dcerpc/rpc$unicode_string, which holds a short array buffer and two short
		/// fields, length and maximum_length. The wrapper checks none of the three against each
		/// other.
		/// </summary>
		[global::Android.Runtime.Register ("jcifs/dcerpc/rpc$unicode_string", DoNotGenerateAcw=true)]
		public unsafe class Unicode_string : global::Jcifs.Dcerpc.Ndr.NdrObject {
			internal static new IntPtr java_class_handle;
			static IntPtr id_ctor;
			/// <summary>
			/// Field ID for buffer. The signature [S means a Java short array.
			/// </summary>
			static IntPtr buffer_jfieldId;

			[global::Android.Runtime.Register ("buffer")]
			public global::System.Collections.Generic.IList<short> Buffer {
				get {
					if (buffer_jfieldId == IntPtr.Zero)
						buffer_jfieldId = JNIEnv.GetFieldID (class_ref, "buffer", "[S");
					// Elements are 16-bit signed values, so a stored 0xFFFF reads back as -1.
					return global::Android.Runtime.JavaArray<short>.FromJniHandle (JNIEnv.GetObjectField (Handle, buffer_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (buffer_jfieldId == IntPtr.Zero)
						buffer_jfieldId = JNIEnv.GetFieldID (class_ref, "buffer", "[S");
					// Converts the list into a temporary Java short array reference for the store
					// and deletes that reference afterward.
					IntPtr native_value = global::Android.Runtime.JavaArray<short>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, buffer_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr length_jfieldId;

			/// <summary>
			/// Java short is signed, with a range of -32768 to 32767. A stored 40000 would read
			/// back as 40000 - 65536 = -25536.
			/// </summary>
			[global::Android.Runtime.Register ("length")]
			public short Length {
				get {
					if (length_jfieldId == IntPtr.Zero)
						length_jfieldId = JNIEnv.GetFieldID (class_ref, "length", "S");
					return JNIEnv.GetShortField (Handle, length_jfieldId);
				}
				set {
					if (length_jfieldId == IntPtr.Zero)
						length_jfieldId = JNIEnv.GetFieldID (class_ref, "length", "S");
					try {
					JNIEnv.SetField (Handle, length_jfieldId, value);
					} finally {
					}
				}
			}

			static IntPtr maximum_length_jfieldId;

			/// <summary>
			/// Has the same signed 16-bit range as Length. It is read and written independently of
			/// Length and Buffer.
			/// </summary>
			[global::Android.Runtime.Register ("maximum_length")]
			public short MaximumLength {
				get {
					if (maximum_length_jfieldId == IntPtr.Zero)
						maximum_length_jfieldId = JNIEnv.GetFieldID (class_ref, "maximum_length", "S");
					return JNIEnv.GetShortField (Handle, maximum_length_jfieldId);
				}
				set {
					if (maximum_length_jfieldId == IntPtr.Zero)
						maximum_length_jfieldId = JNIEnv.GetFieldID (class_ref, "maximum_length", "S");
					try {
					JNIEnv.SetField (Handle, maximum_length_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Resolves rpc$unicode_string and caches it in this class's java_class_handle.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jcifs/dcerpc/rpc$unicode_string", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Unicode_string); }
			}

			/// <summary>
			/// Adopts an existing rpc$unicode_string reference under the given ownership.
			/// </summary>
			protected Unicode_string (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Constructs a Java peer, with the type checked against Unicode_string.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public Unicode_string () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					if (GetType () != typeof (Unicode_string)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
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
			/// Delegate cache used when Java decode is bound to a managed subclass of
			/// Unicode_string.
			/// </summary>
			static Delegate cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			#pragma warning disable 0169
			static Delegate GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Turns a Java decode call into a managed Decode call, borrowing both handles.
			/// </summary>
			static void n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Dcerpc.Rpc.Unicode_string __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Rpc.Unicode_string> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Decode (p0);
			}
			#pragma warning restore 0169

			static IntPtr id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			/// <summary>
			/// Invokes Java decode on the unicode_string peer.
			/// </summary>
			[global::Android.Runtime.Register ("decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override void Decode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
				{
				if (id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The nonvirtual branch stops a subclass override from looping back into
					// itself through Java.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the encode callback of Unicode_string.
			/// </summary>
			static Delegate cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			#pragma warning disable 0169
			static Delegate GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Turns a Java encode call into a managed Encode call, borrowing both handles.
			/// </summary>
			static void n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Dcerpc.Rpc.Unicode_string __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Rpc.Unicode_string> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Encode (p0);
			}
			#pragma warning restore 0169

			static IntPtr id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			/// <summary>
			/// Invokes Java encode on the unicode_string peer with the buffer.
			/// </summary>
			[global::Android.Runtime.Register ("encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override void Encode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
				{
				if (id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Takes the virtual path only for an exact Unicode_string instance.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

		}

		/// <summary>
		/// Wraps jcifs/dcerpc/rpc$uuid_t, which has six fields of mixed widths: int time_low,
		/// shorts time_mid and time_hi_and_version, bytes clock_seq_hi_and_reserved and
		/// clock_seq_low, and the byte array node.
		/// </summary>
		[global::Android.Runtime.Register ("jcifs/dcerpc/rpc$uuid_t", DoNotGenerateAcw=true)]
		public unsafe class Uuid_t : global::Jcifs.Dcerpc.Ndr.NdrObject {
			internal static new IntPtr java_class_handle;
			static IntPtr id_ctor;
			static IntPtr clock_seq_hi_and_reserved_jfieldId;

			[global::Android.Runtime.Register ("clock_seq_hi_and_reserved")]
			public sbyte ClockSeqHiAndReserved {
				get {
					if (clock_seq_hi_and_reserved_jfieldId == IntPtr.Zero)
						clock_seq_hi_and_reserved_jfieldId = JNIEnv.GetFieldID (class_ref, "clock_seq_hi_and_reserved", "B");
					return JNIEnv.GetByteField (Handle, clock_seq_hi_and_reserved_jfieldId);
				}
				set {
					if (clock_seq_hi_and_reserved_jfieldId == IntPtr.Zero)
						clock_seq_hi_and_reserved_jfieldId = JNIEnv.GetFieldID (class_ref, "clock_seq_hi_and_reserved", "B");
					try {
					JNIEnv.SetField (Handle, clock_seq_hi_and_reserved_jfieldId, value);
					} finally {
					}
				}
			}

			static IntPtr clock_seq_low_jfieldId;

			[global::Android.Runtime.Register ("clock_seq_low")]
			public sbyte ClockSeqLow {
				get {
					if (clock_seq_low_jfieldId == IntPtr.Zero)
						clock_seq_low_jfieldId = JNIEnv.GetFieldID (class_ref, "clock_seq_low", "B");
					return JNIEnv.GetByteField (Handle, clock_seq_low_jfieldId);
				}
				set {
					if (clock_seq_low_jfieldId == IntPtr.Zero)
						clock_seq_low_jfieldId = JNIEnv.GetFieldID (class_ref, "clock_seq_low", "B");
					try {
					JNIEnv.SetField (Handle, clock_seq_low_jfieldId, value);
					} finally {
					}
				}
			}

			static IntPtr node_jfieldId;

			/// <summary>
			/// Byte array field. The wrapper does not check its length on read or write.
			/// </summary>
			[global::Android.Runtime.Register ("node")]
			public global::System.Collections.Generic.IList<byte> Node {
				get {
					if (node_jfieldId == IntPtr.Zero)
						node_jfieldId = JNIEnv.GetFieldID (class_ref, "node", "[B");
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, node_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (node_jfieldId == IntPtr.Zero)
						node_jfieldId = JNIEnv.GetFieldID (class_ref, "node", "[B");
					// Converts the list to a temporary Java byte array reference, then releases
					// that reference after SetField.
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, node_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr time_hi_and_version_jfieldId;

			/// <summary>
			/// A signed 16-bit value, so a stored 0x8000 reads back as -32768.
			/// </summary>
			[global::Android.Runtime.Register ("time_hi_and_version")]
			public short TimeHiAndVersion {
				get {
					if (time_hi_and_version_jfieldId == IntPtr.Zero)
						time_hi_and_version_jfieldId = JNIEnv.GetFieldID (class_ref, "time_hi_and_version", "S");
					return JNIEnv.GetShortField (Handle, time_hi_and_version_jfieldId);
				}
				set {
					if (time_hi_and_version_jfieldId == IntPtr.Zero)
						time_hi_and_version_jfieldId = JNIEnv.GetFieldID (class_ref, "time_hi_and_version", "S");
					try {
					JNIEnv.SetField (Handle, time_hi_and_version_jfieldId, value);
					} finally {
					}
				}
			}

			static IntPtr time_low_jfieldId;

			/// <summary>
			/// A signed 32-bit value, so 0xFFFFFFFF reads back as -1. Use unchecked((uint)TimeLow)
			/// for the unsigned form.
			/// </summary>
			[global::Android.Runtime.Register ("time_low")]
			public int TimeLow {
				get {
					if (time_low_jfieldId == IntPtr.Zero)
						time_low_jfieldId = JNIEnv.GetFieldID (class_ref, "time_low", "I");
					return JNIEnv.GetIntField (Handle, time_low_jfieldId);
				}
				set {
					if (time_low_jfieldId == IntPtr.Zero)
						time_low_jfieldId = JNIEnv.GetFieldID (class_ref, "time_low", "I");
					try {
					JNIEnv.SetField (Handle, time_low_jfieldId, value);
					} finally {
					}
				}
			}

			static IntPtr time_mid_jfieldId;

			/// <summary>
			/// Signed 16-bit, like TimeHiAndVersion.
			/// </summary>
			[global::Android.Runtime.Register ("time_mid")]
			public short TimeMid {
				get {
					if (time_mid_jfieldId == IntPtr.Zero)
						time_mid_jfieldId = JNIEnv.GetFieldID (class_ref, "time_mid", "S");
					return JNIEnv.GetShortField (Handle, time_mid_jfieldId);
				}
				set {
					if (time_mid_jfieldId == IntPtr.Zero)
						time_mid_jfieldId = JNIEnv.GetFieldID (class_ref, "time_mid", "S");
					try {
					JNIEnv.SetField (Handle, time_mid_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Resolves rpc$uuid_t. The Uuid field signature in Policy_handle must name this same
			/// class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jcifs/dcerpc/rpc$uuid_t", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Uuid_t); }
			}

			/// <summary>
			/// Adopts an existing rpc$uuid_t reference, as Policy_handle.Uuid does when it wraps
			/// the object read from its field.
			/// </summary>
			protected Uuid_t (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Constructs a Java peer, with the type checked against Uuid_t.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public Uuid_t () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					if (GetType () != typeof (Uuid_t)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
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
			/// Delegate cache for the decode callback of Uuid_t.
			/// </summary>
			static Delegate cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			#pragma warning disable 0169
			static Delegate GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Forwards a Java decode call on a Uuid_t peer to the managed Decode, borrowing both
			/// handles.
			/// </summary>
			static void n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Dcerpc.Rpc.Uuid_t __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Rpc.Uuid_t> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Decode (p0);
			}
			#pragma warning restore 0169

			static IntPtr id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			/// <summary>
			/// Invokes Java decode on the uuid_t peer, which fills its fields from the buffer.
			/// </summary>
			[global::Android.Runtime.Register ("decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override void Decode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
				{
				if (id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Uses a virtual call for an exact Uuid_t and the nonvirtual base call for
					// subclasses.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the encode callback of Uuid_t.
			/// </summary>
			static Delegate cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			#pragma warning disable 0169
			static Delegate GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Forwards a Java encode call on a Uuid_t peer to the managed Encode.
			/// </summary>
			static void n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Dcerpc.Rpc.Uuid_t __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Rpc.Uuid_t> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Encode (p0);
			}
			#pragma warning restore 0169

			static IntPtr id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			/// <summary>
			/// Invokes Java encode on the uuid_t peer with the given buffer.
			/// </summary>
			[global::Android.Runtime.Register ("encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override void Encode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
				{
				if (id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Makes the same dispatch choice as the other wrappers. The nonvirtual ID is
					// resolved against ThresholdClass on every subclass call.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

		}
	}
}
