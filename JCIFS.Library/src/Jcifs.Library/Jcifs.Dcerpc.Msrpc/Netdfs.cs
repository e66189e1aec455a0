/*
 * Gives managed code access to Java netdfs objects over JNI: each property reads or writes a field
 * of the Java object behind Handle, and each wrapped method forwards to its Java counterpart.
 * Every class finds its own Java class once through class_ref and keeps field and method IDs in
 * static fields filled on first use. Constructors allocate the Java object, bind it to the
 * wrapper, then run the Java constructor. The types nest: NetrDfsEnumEx holds a DfsEnumStruct,
 * whose E can hold an NdrObject such as a DfsEnumArray, which holds Count and an S array of its
 * DfsInfo type.
 */
using System;
using Android.Runtime;

namespace Jcifs.Dcerpc.Msrpc {
	// Metadata.xml XPath Class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs']"
	[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/netdfs", DoNotGenerateAcw=true)]
	public class Netdfs : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference for netdfs. It starts as IntPtr.Zero, FindClass fills it on
		/// the first read of class_ref, and later reads get the same reference back without another
		/// lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every member of Netdfs that needs the Java class goes through here. The name uses JNI's
		/// slash-separated form, so it must match the Java package path exactly or the lookup fails
		/// the first time it is used.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/netdfs", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this binding corresponds to; it returns
		/// the same cached reference as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass: the managed type at which this binding sits, which lets the
		/// runtime tell an exact Netdfs from a managed subclass of it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Netdfs); }
		}

		/// <summary>
		/// Used when wrapping a Java netdfs object that already exists. transfer says whether the
		/// wrapper takes over the given reference, as with TransferLocalRef, or leaves it with the
		/// caller, as with DoNotTransfer.
		/// </summary>
		protected Netdfs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up on the first construction of an
		/// exact Netdfs and reused afterwards; the managed-subclass path creates its instance by
		/// type and does not read it.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs']/constructor[@name='netdfs' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Netdfs () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the Java object came first and this wrapper is being
			// built around it, so allocating another Java instance would leave two Java objects
			// for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass the instance is created from GetType() rather than
				// class_ref, so the Java object is of the class registered for that subclass and
				// its overridden methods can route back into managed code. "()V" is the JNI
				// signature of the no-argument constructor.
				if (GetType () != typeof (Netdfs)) {
					// Allocation and construction are split so that SetHandle binds the wrapper
					// before the Java constructor body runs. TransferLocalRef lets the wrapper
					// replace the local reference returned by allocation with its own and release
					// the local one.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The ID is fetched only once; a JNI method ID stays valid while its class is
				// loaded, so keeping it in a static is enough for every later construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java <init> on the object allocated just above. Because SetHandle has
				// already run, Handle is set even if the Java constructor throws.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Mirrors of Java static final ints. As C# const values they are copied into each calling
		/// assembly at compile time, so a caller built against these numbers keeps them even if the
		/// Java values differ. The three storage states 1, 2 and 4 are distinct powers of two.
		/// </summary>
		[Register ("DFS_STORAGE_STATE_ACTIVE")]
		public const int DfsStorageStateActive = 4;

		[Register ("DFS_STORAGE_STATE_OFFLINE")]
		public const int DfsStorageStateOffline = 1;

		[Register ("DFS_STORAGE_STATE_ONLINE")]
		public const int DfsStorageStateOnline = 2;

		/// <summary>
		/// The volume flavor values 512 (0x200) and 256 (0x100) also occupy single bits, and none
		/// of the five constants here shares a bit with another; for example 512 &amp; 4 is 0 and
		/// 256 | 2 is 258.
		/// </summary>
		[Register ("DFS_VOLUME_FLAVOR_AD_BLOB")]
		public const int DfsVolumeFlavorAdBlob = 512;

		[Register ("DFS_VOLUME_FLAVOR_STANDALONE")]
		public const int DfsVolumeFlavorStandalone = 256;

		/// <summary>
		/// Static method ID for getSyntax, resolved on the first read of Syntax and kept for later
		/// reads.
		/// </summary>
		static IntPtr id_getSyntax;
		/// <summary>
		/// Static, so no Java instance is needed: each read calls the Java static getSyntax on
		/// class_ref and converts the result, and no managed copy of the string is kept between
		/// reads.
		/// </summary>
		public static string Syntax {
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs']/method[@name='getSyntax' and count(parameter)=0]"
			[Register ("getSyntax", "()Ljava/lang/String;", "GetGetSyntaxHandler")]
			get {
				if (id_getSyntax == IntPtr.Zero)
					id_getSyntax = JNIEnv.GetStaticMethodID (class_ref, "getSyntax", "()Ljava/lang/String;");
				try {
					// GetString turns the returned jstring into a System.String and, under
					// TransferLocalRef, releases the local reference, so repeated reads do not
					// accumulate local references.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSyntax), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumArray1']"
		[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/netdfs$DfsEnumArray1", DoNotGenerateAcw=true)]
		public class DfsEnumArray1 : global::Jcifs.Dcerpc.Ndr.NdrObject {
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumArray1']/field[@name='count']"
			[Register ("count")]
			public int Count {
				// Reads the Java int field count (JNI type I) of the object behind Handle on every
				// access; only the field ID is cached on the managed side. Count and S are
				// separate Java fields, so assigning S through this binding leaves Count unchanged
				// and the other way round.
				get {
					// Inside this nested class, class_ref names the hiding member declared below,
					// so the field is looked up on netdfs$DfsEnumArray1 and not on the outer
					// netdfs class.
					if (count_jfieldId == IntPtr.Zero)
						count_jfieldId = JNIEnv.GetFieldID (class_ref, "count", "I");
					return JNIEnv.GetIntField (Handle, count_jfieldId);
				}
				// Writes the value straight into the Java field; a later read of Count returns
				// whatever the Java object then holds, including changes made from the Java side.
				set {
					if (count_jfieldId == IntPtr.Zero)
						count_jfieldId = JNIEnv.GetFieldID (class_ref, "count", "I");
					try {
						JNIEnv.SetField (Handle, count_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field ID for count, shared by the getter and setter and filled by whichever of them
			/// runs first.
			/// </summary>
			static IntPtr count_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumArray1']/field[@name='s']"
			[Register ("s")]
			public unsafe global::System.Collections.Generic.IList<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo1> S {
				// The signature [Ljcifs/dcerpc/msrpc/netdfs$DfsInfo1; is an array of the Java
				// DfsInfo1 class. FromJniHandle wraps the array reference read from field s as an
				// IList of DfsInfo1 wrappers and, under TransferLocalRef, takes over and releases
				// the local reference.
				get {
					if (s_jfieldId == IntPtr.Zero)
						s_jfieldId = JNIEnv.GetFieldID (class_ref, "s", "[Ljcifs/dcerpc/msrpc/netdfs$DfsInfo1;");
					return global::Android.Runtime.JavaArray<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo1>.FromJniHandle (JNIEnv.GetObjectField (Handle, s_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Assigning replaces the whole array reference held in field s; there is no
				// per-element setter here, so the list passed in becomes the field's contents as
				// converted by ToLocalJniHandle.
				set {
					if (s_jfieldId == IntPtr.Zero)
						s_jfieldId = JNIEnv.GetFieldID (class_ref, "s", "[Ljcifs/dcerpc/msrpc/netdfs$DfsInfo1;");
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo1>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, s_jfieldId, native_value);
					} finally {
						// The local reference is needed only for the SetField call. The Java
						// object now holds its own reference to the array, so deleting the local
						// one keeps the array alive while still releasing the local slot, and
						// finally does this even if SetField throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for s, resolved against this class's own class_ref.
			/// </summary>
			static IntPtr s_jfieldId;

			/// <summary>
			/// new hides the NdrObject base's class handle, so this nested class caches its own
			/// Java class; the field and method IDs below are valid only for the class they were
			/// looked up on.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					// The $ in the JNI name marks DfsEnumArray1 as a class nested inside the Java
					// netdfs class.
					return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/netdfs$DfsEnumArray1", ref java_class_handle);
				}
			}

			/// <summary>
			/// Decode and Encode use this as the class for their nonvirtual call when the wrapper
			/// is a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Exactly typeof(DfsEnumArray1), so any managed subclass fails the GetType() equality
			/// test in Decode and Encode and takes the nonvirtual branch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (DfsEnumArray1); }
			}

			/// <summary>
			/// Called by the runtime when a Java DfsEnumArray1 reference needs a managed peer, as
			/// in the GetObject calls of the n_ callbacks below; transfer decides who releases the
			/// incoming reference.
			/// </summary>
			protected DfsEnumArray1 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// This id_ctor is a separate static from Netdfs.id_ctor; a constructor ID looked up on
			/// the outer class would not apply to netdfs$DfsEnumArray1.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumArray1']/constructor[@name='netdfs.DfsEnumArray1' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public DfsEnumArray1 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips allocation when the Java object already exists and this constructor is
				// running for a wrapper being attached to it.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// An exact match creates netdfs$DfsEnumArray1 itself; any other type is a
					// managed subclass and is created through its own registered Java class by
					// type and signature.
					if (GetType () != typeof (DfsEnumArray1)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// SetHandle runs between allocation and the Java constructor, so a call into
					// managed code during construction finds this wrapper already bound.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for Java-to-managed decode calls, kept in a static so it is built
			/// once and stays reachable for as long as native code may call it.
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
			/// Entry point when Java calls decode on an object backed by a managed subclass: jnienv
			/// is the calling thread's JNI environment, native__this the Java object, and native_p0
			/// the buffer argument.
			/// </summary>
			static void n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer on both lookups because the incoming references belong to the JNI
				// call frame and are released by it, not by these wrappers.
				global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsEnumArray1 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsEnumArray1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// A virtual call, so it reaches the subclass's override of Decode; an override
				// that calls base.Decode lands in the nonvirtual branch below instead of coming
				// back here.
				__this.Decode (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID of Java decode, used only on the exact-type path; the subclass path looks
			/// its ID up on each call.
			/// </summary>
			static IntPtr id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumArray1']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Decode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				if (id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					// One JValue on the stack holds the single argument and is released when the
					// method returns; JValue(p0) carries the Java reference behind p0.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// For an exact DfsEnumArray1, a virtual CallVoidMethod lets Java dispatch
					// normally. For a subclass, the Java object's decode leads back to n_Decode
					// and the managed override, so calling it virtually from base.Decode would
					// loop; CallNonvirtualVoidMethod pins the call to DfsEnumArray1's own Java
					// decode.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Same arrangement as the decode callback above, for encode: built once, cached, and
			/// handed to the runtime by name.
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
			/// Java-to-managed entry for encode on objects backed by a managed subclass; it wraps
			/// both references without taking ownership and calls the virtual Encode.
			/// </summary>
			static void n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsEnumArray1 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsEnumArray1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Encode (p0);
			}
#pragma warning restore 0169

			static IntPtr id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumArray1']/method[@name='encode' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Encode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				// Encode mirrors Decode: a cached ID for the exact type, and a per-call nonvirtual
				// lookup against ThresholdClass for a subclass.
				if (id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Example: for a class deriving from DfsEnumArray1 whose Encode override calls
					// base.Encode, GetType() is that subclass, the test fails, and the call goes
					// nonvirtually to DfsEnumArray1's Java encode, so the override runs once and
					// does not recurse.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumArray200']"
		[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/netdfs$DfsEnumArray200", DoNotGenerateAcw=true)]
		public class DfsEnumArray200 : global::Jcifs.Dcerpc.Ndr.NdrObject {
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumArray200']/field[@name='count']"
			[Register ("count")]
			public int Count {
				// Same pattern as DfsEnumArray1.Count, but the field ID is looked up on
				// netdfs$DfsEnumArray200; each nested class keeps its own count_jfieldId because
				// IDs belong to the class they were found on.
				get {
					if (count_jfieldId == IntPtr.Zero)
						count_jfieldId = JNIEnv.GetFieldID (class_ref, "count", "I");
					return JNIEnv.GetIntField (Handle, count_jfieldId);
				}
				// Only the count field changes; the S array is not resized or compared with the
				// new value.
				set {
					if (count_jfieldId == IntPtr.Zero)
						count_jfieldId = JNIEnv.GetFieldID (class_ref, "count", "I");
					try {
						JNIEnv.SetField (Handle, count_jfieldId, value);
					} finally {
					}
				}
			}

			static IntPtr count_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumArray200']/field[@name='s']"
			[Register ("s")]
			public unsafe global::System.Collections.Generic.IList<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo200> S {
				// Reads field s typed [Ljcifs/dcerpc/msrpc/netdfs$DfsInfo200;, an array of
				// DfsInfo200, and wraps it as an IList whose local reference the wrapper takes
				// over.
				get {
					if (s_jfieldId == IntPtr.Zero)
						s_jfieldId = JNIEnv.GetFieldID (class_ref, "s", "[Ljcifs/dcerpc/msrpc/netdfs$DfsInfo200;");
					return global::Android.Runtime.JavaArray<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo200>.FromJniHandle (JNIEnv.GetObjectField (Handle, s_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (s_jfieldId == IntPtr.Zero)
						s_jfieldId = JNIEnv.GetFieldID (class_ref, "s", "[Ljcifs/dcerpc/msrpc/netdfs$DfsInfo200;");
					// ToLocalJniHandle turns the list into a local JNI reference to a DfsInfo200
					// array for SetField.
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo200>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, s_jfieldId, native_value);
					} finally {
						// Released in finally, after the Java object has stored its own reference
						// to the array.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr s_jfieldId;

			/// <summary>
			/// Hides the base class handle so this type caches netdfs$DfsEnumArray200 separately
			/// from the other nested classes.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/netdfs$DfsEnumArray200", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType both name DfsEnumArray200, the point at which
			/// Decode and Encode switch from virtual to nonvirtual calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DfsEnumArray200); }
			}

			/// <summary>
			/// Wrapping constructor, used when an existing Java DfsEnumArray200 reference needs a
			/// managed peer.
			/// </summary>
			protected DfsEnumArray200 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumArray200']/constructor[@name='netdfs.DfsEnumArray200' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public DfsEnumArray200 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns at once when the wrapper is being attached to a Java object that already
				// exists.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Subclasses are created through their own registered Java class; only an
					// exact DfsEnumArray200 uses the cached <init> ID.
					if (GetType () != typeof (DfsEnumArray200)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// SetHandle precedes FinishCreateInstance so the wrapper is bound before the
					// Java constructor body runs.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static Delegate cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
			/// <summary>
			/// Returned to the runtime by name through the Register attribute on Decode; the
			/// delegate is built once and cached.
			/// </summary>
			static Delegate GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			static void n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Gets the managed peer for the Java object without taking ownership of the
				// reference supplied by JNI.
				global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsEnumArray200 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsEnumArray200> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Virtual dispatch sends the call to whichever managed override the subclass
				// defines.
				__this.Decode (p0);
			}
#pragma warning restore 0169

			static IntPtr id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumArray200']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Decode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				if (id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// An exact type calls Java decode virtually; a subclass calls
					// DfsEnumArray200's Java decode nonvirtually, so a base call from an override
					// does not come back through n_Decode.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

			static Delegate cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
			/// <summary>
			/// Supplies the cached encode callback when a subclass registers its Java methods.
			/// </summary>
			static Delegate GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			static void n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsEnumArray200 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsEnumArray200> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Runs the managed Encode, including any override, on behalf of the Java caller.
				__this.Encode (p0);
			}
#pragma warning restore 0169

			static IntPtr id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumArray200']/method[@name='encode' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Encode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				if (id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same virtual or nonvirtual choice as Decode; on the subclass path the method
					// ID is looked up again on every call rather than cached.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumArray3']"
		[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/netdfs$DfsEnumArray3", DoNotGenerateAcw=true)]
		public class DfsEnumArray3 : global::Jcifs.Dcerpc.Ndr.NdrObject {
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumArray3']/field[@name='count']"
			[Register ("count")]
			public int Count {
				// Reads count from netdfs$DfsEnumArray3 through this class's own cached field ID;
				// the value and the length of S are stored independently on the Java object.
				get {
					if (count_jfieldId == IntPtr.Zero)
						count_jfieldId = JNIEnv.GetFieldID (class_ref, "count", "I");
					return JNIEnv.GetIntField (Handle, count_jfieldId);
				}
				// Writes count only; the S array is left as it is.
				set {
					if (count_jfieldId == IntPtr.Zero)
						count_jfieldId = JNIEnv.GetFieldID (class_ref, "count", "I");
					try {
						JNIEnv.SetField (Handle, count_jfieldId, value);
					} finally {
					}
				}
			}

			static IntPtr count_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumArray3']/field[@name='s']"
			[Register ("s")]
			public unsafe global::System.Collections.Generic.IList<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo3> S {
				// The array signature names DfsInfo3, so the IList holds DfsInfo3 wrappers, each
				// of which carries its own Stores array of DfsStorageInfo.
				get {
					if (s_jfieldId == IntPtr.Zero)
						s_jfieldId = JNIEnv.GetFieldID (class_ref, "s", "[Ljcifs/dcerpc/msrpc/netdfs$DfsInfo3;");
					return global::Android.Runtime.JavaArray<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo3>.FromJniHandle (JNIEnv.GetObjectField (Handle, s_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (s_jfieldId == IntPtr.Zero)
						s_jfieldId = JNIEnv.GetFieldID (class_ref, "s", "[Ljcifs/dcerpc/msrpc/netdfs$DfsInfo3;");
					// The converted local array reference is stored in field s and then released
					// in finally, whether or not SetField succeeds.
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo3>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, s_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr s_jfieldId;

			/// <summary>
			/// Own cached handle for netdfs$DfsEnumArray3, hiding the one on the base class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/netdfs$DfsEnumArray3", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType both name DfsEnumArray3 for the
			/// virtual-or-nonvirtual test in Decode and Encode.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DfsEnumArray3); }
			}

			/// <summary>
			/// Wrapping constructor for existing Java DfsEnumArray3 references.
			/// </summary>
			protected DfsEnumArray3 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumArray3']/constructor[@name='netdfs.DfsEnumArray3' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public DfsEnumArray3 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Already bound to a Java object: nothing to allocate.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The subclass path creates the subclass's Java class by type; the exact path
					// uses the cached <init> ID on class_ref.
					if (GetType () != typeof (DfsEnumArray3)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static Delegate cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
			/// <summary>
			/// Decode callback provider for managed subclasses, created once and cached.
			/// </summary>
			static Delegate GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			static void n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Wraps the Java object and buffer without owning their references, then calls the
				// virtual Decode.
				global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsEnumArray3 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsEnumArray3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Decode (p0);
			}
#pragma warning restore 0169

			static IntPtr id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumArray3']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Decode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				if (id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Virtual for an exact type; nonvirtual to DfsEnumArray3's Java decode for a
					// subclass, which avoids re-entering n_Decode.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

			static Delegate cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
			/// <summary>
			/// Encode callback provider, cached like the decode one.
			/// </summary>
			static Delegate GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			static void n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsEnumArray3 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsEnumArray3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calls the managed Encode on behalf of Java.
				__this.Encode (p0);
			}
#pragma warning restore 0169

			static IntPtr id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumArray3']/method[@name='encode' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Encode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				if (id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same dispatch choice as Decode, for Java encode.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumArray300']"
		[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/netdfs$DfsEnumArray300", DoNotGenerateAcw=true)]
		public class DfsEnumArray300 : global::Jcifs.Dcerpc.Ndr.NdrObject {
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumArray300']/field[@name='count']"
			[Register ("count")]
			public int Count {
				// Reads count from netdfs$DfsEnumArray300 with this class's own field ID.
				get {
					if (count_jfieldId == IntPtr.Zero)
						count_jfieldId = JNIEnv.GetFieldID (class_ref, "count", "I");
					return JNIEnv.GetIntField (Handle, count_jfieldId);
				}
				// Sets count only; S stays as it was.
				set {
					if (count_jfieldId == IntPtr.Zero)
						count_jfieldId = JNIEnv.GetFieldID (class_ref, "count", "I");
					try {
						JNIEnv.SetField (Handle, count_jfieldId, value);
					} finally {
					}
				}
			}

			static IntPtr count_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumArray300']/field[@name='s']"
			[Register ("s")]
			public unsafe global::System.Collections.Generic.IList<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo300> S {
				// Field s here is an array of DfsInfo300, wrapped as an IList on each read, with
				// the local reference handed to the wrapper.
				get {
					if (s_jfieldId == IntPtr.Zero)
						s_jfieldId = JNIEnv.GetFieldID (class_ref, "s", "[Ljcifs/dcerpc/msrpc/netdfs$DfsInfo300;");
					return global::Android.Runtime.JavaArray<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo300>.FromJniHandle (JNIEnv.GetObjectField (Handle, s_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (s_jfieldId == IntPtr.Zero)
						s_jfieldId = JNIEnv.GetFieldID (class_ref, "s", "[Ljcifs/dcerpc/msrpc/netdfs$DfsInfo300;");
					// The converted list is stored and its local reference freed in finally
					// whether or not SetField succeeds.
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo300>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, s_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr s_jfieldId;

			/// <summary>
			/// Separate cached class reference for netdfs$DfsEnumArray300.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/netdfs$DfsEnumArray300", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold pair for the dispatch test in Decode and Encode.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DfsEnumArray300); }
			}

			/// <summary>
			/// Wraps an existing Java DfsEnumArray300 reference.
			/// </summary>
			protected DfsEnumArray300 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumArray300']/constructor[@name='netdfs.DfsEnumArray300' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public DfsEnumArray300 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips allocation when already bound to a Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Subclass versus exact type chooses how the Java object is created.
					if (GetType () != typeof (DfsEnumArray300)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static Delegate cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
			/// <summary>
			/// Decode callback provider for managed subclasses.
			/// </summary>
			static Delegate GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			static void n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Peer lookup without ownership, then the virtual Decode.
				global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsEnumArray300 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsEnumArray300> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Decode (p0);
			}
#pragma warning restore 0169

			static IntPtr id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumArray300']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Decode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				if (id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Virtual for an exact type; nonvirtual against DfsEnumArray300 for
					// subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

			static Delegate cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
			/// <summary>
			/// Encode callback provider.
			/// </summary>
			static Delegate GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			static void n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsEnumArray300 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsEnumArray300> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Managed Encode called from Java.
				__this.Encode (p0);
			}
#pragma warning restore 0169

			static IntPtr id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumArray300']/method[@name='encode' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Encode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				if (id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same dispatch choice for encode.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumStruct']"
		[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/netdfs$DfsEnumStruct", DoNotGenerateAcw=true)]
		public class DfsEnumStruct : global::Jcifs.Dcerpc.Ndr.NdrObject {
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumStruct']/field[@name='e']"
			[Register ("e")]
			public global::Jcifs.Dcerpc.Ndr.NdrObject E {
				// E is typed as the NdrObject base, so it can refer to any NdrObject, including
				// each of the four DfsEnumArray classes in this file. GetObject<NdrObject> wraps
				// the reference read from field e and takes over its local reference.
				get {
					if (e_jfieldId == IntPtr.Zero)
						e_jfieldId = JNIEnv.GetFieldID (class_ref, "e", "Ljcifs/dcerpc/ndr/NdrObject;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, e_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrObject> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// JNIEnv.ToLocalJniHandle makes a local reference to value's Java object for
				// SetField; the local one is deleted afterwards while the field keeps its own.
				set {
					if (e_jfieldId == IntPtr.Zero)
						e_jfieldId = JNIEnv.GetFieldID (class_ref, "e", "Ljcifs/dcerpc/ndr/NdrObject;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, e_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for e, whose JNI type is Ljcifs/dcerpc/ndr/NdrObject;.
			/// </summary>
			static IntPtr e_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumStruct']/field[@name='level']"
			[Register ("level")]
			public int Level {
				// Level and E are separate Java fields: changing Level through this setter does
				// not replace E, and assigning E does not change Level.
				get {
					if (level_jfieldId == IntPtr.Zero)
						level_jfieldId = JNIEnv.GetFieldID (class_ref, "level", "I");
					return JNIEnv.GetIntField (Handle, level_jfieldId);
				}
				set {
					if (level_jfieldId == IntPtr.Zero)
						level_jfieldId = JNIEnv.GetFieldID (class_ref, "level", "I");
					try {
						JNIEnv.SetField (Handle, level_jfieldId, value);
					} finally {
					}
				}
			}

			static IntPtr level_jfieldId;

			/// <summary>
			/// Own cached handle for netdfs$DfsEnumStruct.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/netdfs$DfsEnumStruct", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold pair for the dispatch test in Decode and Encode.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DfsEnumStruct); }
			}

			/// <summary>
			/// Wraps existing Java DfsEnumStruct references, such as the one read by
			/// NetrDfsEnumEx.Info through GetObject.
			/// </summary>
			protected DfsEnumStruct (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumStruct']/constructor[@name='netdfs.DfsEnumStruct' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public DfsEnumStruct () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Already bound: skip allocation.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Subclass or exact type decides the creation path.
					if (GetType () != typeof (DfsEnumStruct)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static Delegate cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
			/// <summary>
			/// Decode callback provider for managed subclasses.
			/// </summary>
			static Delegate GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			static void n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Peer lookup, with no ownership taken of the JNI references.
				global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsEnumStruct __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsEnumStruct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Decode (p0);
			}
#pragma warning restore 0169

			static IntPtr id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumStruct']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Decode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				if (id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Virtual for an exact type; nonvirtual against DfsEnumStruct for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

			static Delegate cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
			/// <summary>
			/// Encode callback provider.
			/// </summary>
			static Delegate GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			static void n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsEnumStruct __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsEnumStruct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calls the managed Encode.
				__this.Encode (p0);
			}
#pragma warning restore 0169

			static IntPtr id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsEnumStruct']/method[@name='encode' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Encode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				if (id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Encode dispatch, same choice as Decode.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo1']"
		[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/netdfs$DfsInfo1", DoNotGenerateAcw=true)]
		public class DfsInfo1 : global::Jcifs.Dcerpc.Ndr.NdrObject {
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo1']/field[@name='entry_path']"
			[Register ("entry_path")]
			public string EntryPath {
				// Reads the Java String field entry_path and converts it to a managed string on
				// each access; GetString releases the local jstring under TransferLocalRef.
				get {
					if (entry_path_jfieldId == IntPtr.Zero)
						entry_path_jfieldId = JNIEnv.GetFieldID (class_ref, "entry_path", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, entry_path_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// NewString builds a Java string from value for SetField; the Java object keeps
				// its own reference afterwards, so the local one is deleted in finally.
				set {
					if (entry_path_jfieldId == IntPtr.Zero)
						entry_path_jfieldId = JNIEnv.GetFieldID (class_ref, "entry_path", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, entry_path_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr entry_path_jfieldId;

			/// <summary>
			/// Own cached handle for netdfs$DfsInfo1, the element type of DfsEnumArray1.S.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/netdfs$DfsInfo1", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold pair for the dispatch test.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DfsInfo1); }
			}

			/// <summary>
			/// Wraps existing Java DfsInfo1 references, as the elements of DfsEnumArray1.S need.
			/// </summary>
			protected DfsInfo1 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo1']/constructor[@name='netdfs.DfsInfo1' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public DfsInfo1 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Already bound: skip allocation.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Subclass or exact type decides the creation path.
					if (GetType () != typeof (DfsInfo1)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static Delegate cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
			/// <summary>
			/// Decode callback provider.
			/// </summary>
			static Delegate GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			static void n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Peer lookup without ownership.
				global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo1 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Decode (p0);
			}
#pragma warning restore 0169

			static IntPtr id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo1']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Decode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				if (id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Virtual for an exact type; nonvirtual against DfsInfo1 for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

			static Delegate cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
			/// <summary>
			/// Encode callback provider.
			/// </summary>
			static Delegate GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			static void n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo1 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calls the managed Encode.
				__this.Encode (p0);
			}
#pragma warning restore 0169

			static IntPtr id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo1']/method[@name='encode' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Encode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				if (id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Encode dispatch.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo200']"
		[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/netdfs$DfsInfo200", DoNotGenerateAcw=true)]
		public class DfsInfo200 : global::Jcifs.Dcerpc.Ndr.NdrObject {
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo200']/field[@name='dfs_name']"
			[Register ("dfs_name")]
			public string DfsName {
				// Reads dfs_name from the Java DfsInfo200 and converts it to a managed string,
				// releasing the local jstring.
				get {
					if (dfs_name_jfieldId == IntPtr.Zero)
						dfs_name_jfieldId = JNIEnv.GetFieldID (class_ref, "dfs_name", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, dfs_name_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Builds a Java string from value, stores it, and deletes the local reference in
				// finally.
				set {
					if (dfs_name_jfieldId == IntPtr.Zero)
						dfs_name_jfieldId = JNIEnv.GetFieldID (class_ref, "dfs_name", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, dfs_name_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr dfs_name_jfieldId;

			/// <summary>
			/// Own cached handle for netdfs$DfsInfo200, the element type of DfsEnumArray200.S.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/netdfs$DfsInfo200", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold pair for the dispatch test.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DfsInfo200); }
			}

			/// <summary>
			/// Wraps existing Java DfsInfo200 references.
			/// </summary>
			protected DfsInfo200 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo200']/constructor[@name='netdfs.DfsInfo200' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public DfsInfo200 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Already bound: skip allocation.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Subclass or exact type decides the creation path.
					if (GetType () != typeof (DfsInfo200)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static Delegate cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
			/// <summary>
			/// Decode callback provider.
			/// </summary>
			static Delegate GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			static void n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Peer lookup without ownership.
				global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo200 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo200> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Decode (p0);
			}
#pragma warning restore 0169

			static IntPtr id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo200']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Decode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				if (id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Virtual for an exact type; nonvirtual against DfsInfo200 for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

			static Delegate cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
			/// <summary>
			/// Encode callback provider.
			/// </summary>
			static Delegate GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			static void n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo200 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo200> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calls the managed Encode.
				__this.Encode (p0);
			}
#pragma warning restore 0169

			static IntPtr id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo200']/method[@name='encode' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Encode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				if (id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Encode dispatch.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo3']"
		[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/netdfs$DfsInfo3", DoNotGenerateAcw=true)]
		public class DfsInfo3 : global::Jcifs.Dcerpc.Ndr.NdrObject {
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo3']/field[@name='comment']"
			[Register ("comment")]
			public string Comment {
				// Reads the Java String field comment, converting it and releasing the local
				// jstring.
				get {
					if (comment_jfieldId == IntPtr.Zero)
						comment_jfieldId = JNIEnv.GetFieldID (class_ref, "comment", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, comment_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The new Java string's local reference is deleted in finally once the field holds
				// it.
				set {
					if (comment_jfieldId == IntPtr.Zero)
						comment_jfieldId = JNIEnv.GetFieldID (class_ref, "comment", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, comment_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr comment_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo3']/field[@name='num_stores']"
			[Register ("num_stores")]
			public int NumStores {
				// NumStores is its own int field; the length of Stores is not read or adjusted
				// when it changes, and setting Stores leaves NumStores as it was.
				get {
					if (num_stores_jfieldId == IntPtr.Zero)
						num_stores_jfieldId = JNIEnv.GetFieldID (class_ref, "num_stores", "I");
					return JNIEnv.GetIntField (Handle, num_stores_jfieldId);
				}
				set {
					if (num_stores_jfieldId == IntPtr.Zero)
						num_stores_jfieldId = JNIEnv.GetFieldID (class_ref, "num_stores", "I");
					try {
						JNIEnv.SetField (Handle, num_stores_jfieldId, value);
					} finally {
					}
				}
			}

			static IntPtr num_stores_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo3']/field[@name='path']"
			[Register ("path")]
			public string Path {
				// Reads the Java String field path on each access.
				get {
					if (path_jfieldId == IntPtr.Zero)
						path_jfieldId = JNIEnv.GetFieldID (class_ref, "path", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, path_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (path_jfieldId == IntPtr.Zero)
						path_jfieldId = JNIEnv.GetFieldID (class_ref, "path", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, path_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr path_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo3']/field[@name='state']"
			[Register ("state")]
			public int State {
				// A plain int read from Java; this class does not check it against the
				// DFS_STORAGE_STATE constants on Netdfs.
				get {
					if (state_jfieldId == IntPtr.Zero)
						state_jfieldId = JNIEnv.GetFieldID (class_ref, "state", "I");
					return JNIEnv.GetIntField (Handle, state_jfieldId);
				}
				set {
					if (state_jfieldId == IntPtr.Zero)
						state_jfieldId = JNIEnv.GetFieldID (class_ref, "state", "I");
					try {
						JNIEnv.SetField (Handle, state_jfieldId, value);
					} finally {
					}
				}
			}

			static IntPtr state_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo3']/field[@name='stores']"
			[Register ("stores")]
			public unsafe global::System.Collections.Generic.IList<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsStorageInfo> Stores {
				// Field stores is an array of DfsStorageInfo, wrapped as an IList on each read,
				// with the local reference handed to the wrapper.
				get {
					if (stores_jfieldId == IntPtr.Zero)
						stores_jfieldId = JNIEnv.GetFieldID (class_ref, "stores", "[Ljcifs/dcerpc/msrpc/netdfs$DfsStorageInfo;");
					return global::Android.Runtime.JavaArray<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsStorageInfo>.FromJniHandle (JNIEnv.GetObjectField (Handle, stores_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Replaces the whole stores array; NumStores is not updated here.
				set {
					if (stores_jfieldId == IntPtr.Zero)
						stores_jfieldId = JNIEnv.GetFieldID (class_ref, "stores", "[Ljcifs/dcerpc/msrpc/netdfs$DfsStorageInfo;");
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsStorageInfo>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, stores_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr stores_jfieldId;

			/// <summary>
			/// Own cached handle for netdfs$DfsInfo3.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/netdfs$DfsInfo3", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold pair for the dispatch test.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DfsInfo3); }
			}

			/// <summary>
			/// Wraps existing Java DfsInfo3 references, such as the elements of DfsEnumArray3.S.
			/// </summary>
			protected DfsInfo3 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo3']/constructor[@name='netdfs.DfsInfo3' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public DfsInfo3 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Already bound: skip allocation.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Subclass or exact type decides the creation path.
					if (GetType () != typeof (DfsInfo3)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static Delegate cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
			/// <summary>
			/// Decode callback provider.
			/// </summary>
			static Delegate GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			static void n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Peer lookup without ownership.
				global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo3 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Decode (p0);
			}
#pragma warning restore 0169

			static IntPtr id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo3']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Decode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				if (id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Virtual for an exact type; nonvirtual against DfsInfo3 for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

			static Delegate cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
			/// <summary>
			/// Encode callback provider.
			/// </summary>
			static Delegate GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			static void n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo3 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calls the managed Encode.
				__this.Encode (p0);
			}
#pragma warning restore 0169

			static IntPtr id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo3']/method[@name='encode' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Encode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				if (id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Encode dispatch.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo300']"
		[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/netdfs$DfsInfo300", DoNotGenerateAcw=true)]
		public class DfsInfo300 : global::Jcifs.Dcerpc.Ndr.NdrObject {
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo300']/field[@name='dfs_name']"
			[Register ("dfs_name")]
			public string DfsName {
				// Reads dfs_name from the Java DfsInfo300, converting it and releasing the local
				// jstring.
				get {
					if (dfs_name_jfieldId == IntPtr.Zero)
						dfs_name_jfieldId = JNIEnv.GetFieldID (class_ref, "dfs_name", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, dfs_name_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (dfs_name_jfieldId == IntPtr.Zero)
						dfs_name_jfieldId = JNIEnv.GetFieldID (class_ref, "dfs_name", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, dfs_name_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr dfs_name_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo300']/field[@name='flags']"
			[Register ("flags")]
			public int Flags {
				// A raw int read from Java; nothing in this class restricts which values it may
				// hold.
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

			static IntPtr flags_jfieldId;

			/// <summary>
			/// Own cached handle for netdfs$DfsInfo300.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/netdfs$DfsInfo300", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold pair for the dispatch test.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DfsInfo300); }
			}

			/// <summary>
			/// Wraps existing Java DfsInfo300 references.
			/// </summary>
			protected DfsInfo300 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo300']/constructor[@name='netdfs.DfsInfo300' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public DfsInfo300 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Already bound: skip allocation.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Subclass or exact type decides the creation path.
					if (GetType () != typeof (DfsInfo300)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static Delegate cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
			/// <summary>
			/// Decode callback provider.
			/// </summary>
			static Delegate GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			static void n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Peer lookup without ownership.
				global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo300 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo300> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Decode (p0);
			}
#pragma warning restore 0169

			static IntPtr id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo300']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Decode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				if (id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Virtual for an exact type; nonvirtual against DfsInfo300 for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

			static Delegate cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
			/// <summary>
			/// Encode callback provider.
			/// </summary>
			static Delegate GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			static void n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo300 __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsInfo300> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calls the managed Encode.
				__this.Encode (p0);
			}
#pragma warning restore 0169

			static IntPtr id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsInfo300']/method[@name='encode' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Encode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				if (id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Encode dispatch.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsStorageInfo']"
		[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/netdfs$DfsStorageInfo", DoNotGenerateAcw=true)]
		public class DfsStorageInfo : global::Jcifs.Dcerpc.Ndr.NdrObject {
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsStorageInfo']/field[@name='server_name']"
			[Register ("server_name")]
			public string ServerName {
				// Reads server_name from the Java DfsStorageInfo, converting it and releasing the
				// local jstring.
				get {
					if (server_name_jfieldId == IntPtr.Zero)
						server_name_jfieldId = JNIEnv.GetFieldID (class_ref, "server_name", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, server_name_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (server_name_jfieldId == IntPtr.Zero)
						server_name_jfieldId = JNIEnv.GetFieldID (class_ref, "server_name", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, server_name_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr server_name_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsStorageInfo']/field[@name='share_name']"
			[Register ("share_name")]
			public string ShareName {
				// Reads share_name the same way; it and server_name are independent fields.
				get {
					if (share_name_jfieldId == IntPtr.Zero)
						share_name_jfieldId = JNIEnv.GetFieldID (class_ref, "share_name", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, share_name_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (share_name_jfieldId == IntPtr.Zero)
						share_name_jfieldId = JNIEnv.GetFieldID (class_ref, "share_name", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, share_name_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr share_name_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsStorageInfo']/field[@name='state']"
			[Register ("state")]
			public int State {
				// A plain int from Java, not checked against the DFS_STORAGE_STATE constants.
				get {
					if (state_jfieldId == IntPtr.Zero)
						state_jfieldId = JNIEnv.GetFieldID (class_ref, "state", "I");
					return JNIEnv.GetIntField (Handle, state_jfieldId);
				}
				set {
					if (state_jfieldId == IntPtr.Zero)
						state_jfieldId = JNIEnv.GetFieldID (class_ref, "state", "I");
					try {
						JNIEnv.SetField (Handle, state_jfieldId, value);
					} finally {
					}
				}
			}

			static IntPtr state_jfieldId;

			/// <summary>
			/// Own cached handle for netdfs$DfsStorageInfo, the element type of DfsInfo3.Stores.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/netdfs$DfsStorageInfo", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold pair for the dispatch test.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DfsStorageInfo); }
			}

			/// <summary>
			/// Wraps existing Java DfsStorageInfo references.
			/// </summary>
			protected DfsStorageInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsStorageInfo']/constructor[@name='netdfs.DfsStorageInfo' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public DfsStorageInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Already bound: skip allocation.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Subclass or exact type decides the creation path.
					if (GetType () != typeof (DfsStorageInfo)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static Delegate cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
			/// <summary>
			/// Decode callback provider.
			/// </summary>
			static Delegate GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			static void n_Decode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Peer lookup without ownership.
				global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsStorageInfo __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsStorageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Decode (p0);
			}
#pragma warning restore 0169

			static IntPtr id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsStorageInfo']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Decode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				if (id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Virtual for an exact type; nonvirtual against DfsStorageInfo for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_decode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

			static Delegate cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
			/// <summary>
			/// Encode callback provider.
			/// </summary>
			static Delegate GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			static void n_Encode_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsStorageInfo __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsStorageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calls the managed Encode.
				__this.Encode (p0);
			}
#pragma warning restore 0169

			static IntPtr id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.DfsStorageInfo']/method[@name='encode' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Encode (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				if (id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Encode dispatch.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_encode_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.NetrDfsEnumEx']"
		[global::Android.Runtime.Register ("jcifs/dcerpc/msrpc/netdfs$NetrDfsEnumEx", DoNotGenerateAcw=true)]
		public class NetrDfsEnumEx : DcerpcMessage {
			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.NetrDfsEnumEx']/field[@name='dfs_name']"
			[Register ("dfs_name")]
			public string DfsName {
				// Reads dfs_name from the Java NetrDfsEnumEx, converting it and releasing the
				// local jstring.
				get {
					if (dfs_name_jfieldId == IntPtr.Zero)
						dfs_name_jfieldId = JNIEnv.GetFieldID (class_ref, "dfs_name", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, dfs_name_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (dfs_name_jfieldId == IntPtr.Zero)
						dfs_name_jfieldId = JNIEnv.GetFieldID (class_ref, "dfs_name", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, dfs_name_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr dfs_name_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.NetrDfsEnumEx']/field[@name='info']"
			[Register ("info")]
			public global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsEnumStruct Info {
				// Returns a wrapper around the DfsEnumStruct object held in field info; because it
				// is an object reference, changes made through that wrapper act on the same Java
				// object the field holds.
				get {
					if (info_jfieldId == IntPtr.Zero)
						info_jfieldId = JNIEnv.GetFieldID (class_ref, "info", "Ljcifs/dcerpc/msrpc/netdfs$DfsEnumStruct;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, info_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsEnumStruct> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Stores a new DfsEnumStruct reference in info; the local reference is deleted
				// afterwards while the field keeps its own.
				set {
					if (info_jfieldId == IntPtr.Zero)
						info_jfieldId = JNIEnv.GetFieldID (class_ref, "info", "Ljcifs/dcerpc/msrpc/netdfs$DfsEnumStruct;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, info_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr info_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.NetrDfsEnumEx']/field[@name='level']"
			[Register ("level")]
			public int Level {
				// Reads the int field level; it is separate from DfsEnumStruct.Level inside Info,
				// and setting one does not change the other.
				get {
					if (level_jfieldId == IntPtr.Zero)
						level_jfieldId = JNIEnv.GetFieldID (class_ref, "level", "I");
					return JNIEnv.GetIntField (Handle, level_jfieldId);
				}
				set {
					if (level_jfieldId == IntPtr.Zero)
						level_jfieldId = JNIEnv.GetFieldID (class_ref, "level", "I");
					try {
						JNIEnv.SetField (Handle, level_jfieldId, value);
					} finally {
					}
				}
			}

			static IntPtr level_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.NetrDfsEnumEx']/field[@name='prefmaxlen']"
			[Register ("prefmaxlen")]
			public int Prefmaxlen {
				// Reads the int field prefmaxlen on each access.
				get {
					if (prefmaxlen_jfieldId == IntPtr.Zero)
						prefmaxlen_jfieldId = JNIEnv.GetFieldID (class_ref, "prefmaxlen", "I");
					return JNIEnv.GetIntField (Handle, prefmaxlen_jfieldId);
				}
				set {
					if (prefmaxlen_jfieldId == IntPtr.Zero)
						prefmaxlen_jfieldId = JNIEnv.GetFieldID (class_ref, "prefmaxlen", "I");
					try {
						JNIEnv.SetField (Handle, prefmaxlen_jfieldId, value);
					} finally {
					}
				}
			}

			static IntPtr prefmaxlen_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.NetrDfsEnumEx']/field[@name='retval']"
			[Register ("retval")]
			public int Retval {
				// Reads the int field retval; it is a plain int held on the Java object.
				get {
					if (retval_jfieldId == IntPtr.Zero)
						retval_jfieldId = JNIEnv.GetFieldID (class_ref, "retval", "I");
					return JNIEnv.GetIntField (Handle, retval_jfieldId);
				}
				set {
					if (retval_jfieldId == IntPtr.Zero)
						retval_jfieldId = JNIEnv.GetFieldID (class_ref, "retval", "I");
					try {
						JNIEnv.SetField (Handle, retval_jfieldId, value);
					} finally {
					}
				}
			}

			static IntPtr retval_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.NetrDfsEnumEx']/field[@name='totalentries']"
			[Register ("totalentries")]
			public global::Jcifs.Dcerpc.Ndr.NdrLong Totalentries {
				// Unlike the int fields, totalentries is an NdrLong object: the getter wraps the
				// Java object in the field, so changes through the wrapper reach that object.
				get {
					if (totalentries_jfieldId == IntPtr.Zero)
						totalentries_jfieldId = JNIEnv.GetFieldID (class_ref, "totalentries", "Ljcifs/dcerpc/ndr/NdrLong;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, totalentries_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrLong> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Replaces the NdrLong reference held in totalentries and then releases the local
				// reference.
				set {
					if (totalentries_jfieldId == IntPtr.Zero)
						totalentries_jfieldId = JNIEnv.GetFieldID (class_ref, "totalentries", "Ljcifs/dcerpc/ndr/NdrLong;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, totalentries_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr totalentries_jfieldId;

			/// <summary>
			/// Own cached handle for netdfs$NetrDfsEnumEx, hiding the base class's handle.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jcifs/dcerpc/msrpc/netdfs$NetrDfsEnumEx", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold pair used by Opnum, Decode_out and Encode_in to choose between virtual and
			/// nonvirtual calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (NetrDfsEnumEx); }
			}

			/// <summary>
			/// Wraps an existing Java NetrDfsEnumEx reference.
			/// </summary>
			protected NetrDfsEnumEx (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID of the five-argument Java constructor, cached for exact-type construction.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_IILjcifs_dcerpc_msrpc_netdfs_DfsEnumStruct_Ljcifs_dcerpc_ndr_NdrLong_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.NetrDfsEnumEx']/constructor[@name='netdfs.NetrDfsEnumEx' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='jcifs.dcerpc.msrpc.netdfs.DfsEnumStruct'] and parameter[5][@type='jcifs.dcerpc.ndr.NdrLong']]"
			[Register (".ctor", "(Ljava/lang/String;IILjcifs/dcerpc/msrpc/netdfs$DfsEnumStruct;Ljcifs/dcerpc/ndr/NdrLong;)V", "")]
			public unsafe NetrDfsEnumEx (string p0, int p1, int p2, global::Jcifs.Dcerpc.Msrpc.Netdfs.DfsEnumStruct p3, global::Jcifs.Dcerpc.Ndr.NdrLong p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns before NewString when already bound, so no Java string is created on
				// that path.
				if (Handle != IntPtr.Zero)
					return;

				// The managed string is turned into a local jstring before the try, so finally can
				// release it on every later exit, including the early return for subclasses.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Five JValues in the order of the JNI signature: String, int, int,
					// DfsEnumStruct, NdrLong. Example: new NetrDfsEnumEx("x", 3, 1000, s, n) fills
					// slot 0 with the jstring for "x", slots 1 and 2 with 3 and 1000, and slots 3
					// and 4 with the Java references behind s and n.
					JValue* __args = stackalloc JValue [5];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					__args [3] = new JValue (p3);
					__args [4] = new JValue (p4);
					// The argument array is built once and serves both creation paths; a managed
					// subclass is created through its own registered Java class by signature.
					if (GetType () != typeof (NetrDfsEnumEx)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;IILjcifs/dcerpc/msrpc/netdfs$DfsEnumStruct;Ljcifs/dcerpc/ndr/NdrLong;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;IILjcifs/dcerpc/msrpc/netdfs$DfsEnumStruct;Ljcifs/dcerpc/ndr/NdrLong;)V", __args);
						return;
					}

					// Looked up once with the full constructor signature; a mismatch in parameter
					// order against the Java class would make this lookup fail.
					if (id_ctor_Ljava_lang_String_IILjcifs_dcerpc_msrpc_netdfs_DfsEnumStruct_Ljcifs_dcerpc_ndr_NdrLong_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_IILjcifs_dcerpc_msrpc_netdfs_DfsEnumStruct_Ljcifs_dcerpc_ndr_NdrLong_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;IILjcifs/dcerpc/msrpc/netdfs$DfsEnumStruct;Ljcifs/dcerpc/ndr/NdrLong;)V");
					// SetHandle binds the wrapper before the Java constructor body runs.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_IILjcifs_dcerpc_msrpc_netdfs_DfsEnumStruct_Ljcifs_dcerpc_ndr_NdrLong_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_IILjcifs_dcerpc_msrpc_netdfs_DfsEnumStruct_Ljcifs_dcerpc_ndr_NdrLong_, __args);
				} finally {
					// Releases the local jstring after the Java constructor has run, whichever
					// path was taken.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached delegate that lets Java call the managed Opnum getter.
			/// </summary>
			static Delegate cb_getOpnum;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Opnum; the runtime calls it when a managed
			/// subclass registers its Java methods.
			/// </summary>
			static Delegate GetGetOpnumHandler ()
			{
				if (cb_getOpnum == null)
					cb_getOpnum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOpnum);
				return cb_getOpnum;
			}

			/// <summary>
			/// Java-to-managed entry for getOpnum; returns the int straight back to the Java
			/// caller.
			/// </summary>
			static int n_GetOpnum (IntPtr jnienv, IntPtr native__this)
			{
				global::Jcifs.Dcerpc.Msrpc.Netdfs.NetrDfsEnumEx __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Netdfs.NetrDfsEnumEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Virtual, so a managed subclass's override of Opnum answers Java's getOpnum
				// calls.
				return __this.Opnum;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for Java getOpnum, used on the exact-type path.
			/// </summary>
			static IntPtr id_getOpnum;
			/// <summary>
			/// Overrides the base message's Opnum by calling Java getOpnum; for a subclass the call
			/// is nonvirtual so a base call from an override does not come back through n_GetOpnum.
			/// </summary>
			public override int Opnum {
				// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.NetrDfsEnumEx']/method[@name='getOpnum' and count(parameter)=0]"
				[Register ("getOpnum", "()I", "GetGetOpnumHandler")]
				get {
					if (id_getOpnum == IntPtr.Zero)
						id_getOpnum = JNIEnv.GetMethodID (class_ref, "getOpnum", "()I");
					try {
						// An exact NetrDfsEnumEx calls getOpnum virtually; any subclass calls
						// NetrDfsEnumEx's own Java getOpnum nonvirtually, looking up the ID on
						// each call.
						if (GetType () == ThresholdType)
							return JNIEnv.CallIntMethod  (Handle, id_getOpnum);
						else
							return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOpnum", "()I"));
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached delegate for Java-to-managed decode_out calls.
			/// </summary>
			static Delegate cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Decode_out and built once.
			/// </summary>
			static Delegate GetDecode_out_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Java-to-managed entry for decode_out; both references are wrapped without taking
			/// ownership.
			/// </summary>
			static void n_Decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Dcerpc.Msrpc.Netdfs.NetrDfsEnumEx __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Netdfs.NetrDfsEnumEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Virtual, so a subclass's Decode_out override runs.
				__this.Decode_out (p0);
			}
#pragma warning restore 0169

			static IntPtr id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.NetrDfsEnumEx']/method[@name='decode_out' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetDecode_out_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Decode_out (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				// Method ID for Java decode_out, cached for the exact-type path.
				if (id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Virtual for an exact NetrDfsEnumEx; nonvirtual to its Java decode_out for a
					// subclass, avoiding a loop through n_Decode_out.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_decode_out_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decode_out", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for Java-to-managed encode_in calls.
			/// </summary>
			static Delegate cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Encode_in and built once.
			/// </summary>
			static Delegate GetEncode_in_Ljcifs_dcerpc_ndr_NdrBuffer_Handler ()
			{
				if (cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ == null)
					cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_);
				return cb_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			}

			/// <summary>
			/// Java-to-managed entry for encode_in; both references are wrapped without taking
			/// ownership.
			/// </summary>
			static void n_Encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jcifs.Dcerpc.Msrpc.Netdfs.NetrDfsEnumEx __this = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Msrpc.Netdfs.NetrDfsEnumEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jcifs.Dcerpc.Ndr.NdrBuffer p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Dcerpc.Ndr.NdrBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Virtual, so a subclass's Encode_in override runs.
				__this.Encode_in (p0);
			}
#pragma warning restore 0169

			static IntPtr id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.dcerpc.msrpc']/class[@name='netdfs.NetrDfsEnumEx']/method[@name='encode_in' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.ndr.NdrBuffer']]"
			[Register ("encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V", "GetEncode_in_Ljcifs_dcerpc_ndr_NdrBuffer_Handler")]
			public override unsafe void Encode_in (global::Jcifs.Dcerpc.Ndr.NdrBuffer p0)
			{
				// Method ID for Java encode_in, cached for the exact-type path.
				if (id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ == IntPtr.Zero)
					id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_ = JNIEnv.GetMethodID (class_ref, "encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Same choice as Decode_out: virtual for the exact type, nonvirtual against
					// ThresholdClass for a subclass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_encode_in_Ljcifs_dcerpc_ndr_NdrBuffer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encode_in", "(Ljcifs/dcerpc/ndr/NdrBuffer;)V"), __args);
				} finally {
				}
			}

		}

	}
}
