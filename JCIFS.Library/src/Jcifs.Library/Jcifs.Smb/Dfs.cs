/*
 * Wraps the Java class jcifs/smb/Dfs so managed code can read its cache fields and call its
 * domain, referral and resolve operations through JNI. Each Java member has the same parts: a
 * static cache for its JNI field or method ID, filled on first use, and a wrapper that turns
 * managed arguments into JNI handles, calls into Java and wraps the result. Each overridable
 * method also has a delegate and a static callback, so Java calls reach managed overrides. All of
 * them rely on class_ref for the Java class, and the methods use ThresholdType to choose virtual
 * or nonvirtual dispatch.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Jcifs.Smb
{
	/// <summary>
	/// The attribute ties this type to the Java class name used by every lookup below, and
	/// DoNotGenerateAcw keeps a second Java class from being made for it.
	/// </summary>
	[global::Android.Runtime.Register ("jcifs/smb/Dfs", DoNotGenerateAcw=true)]
	public class Dfs : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the Java class handle that JNIEnv.FindClass fills through its ref argument. Later
		/// reads of class_ref reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Cached static field ID for FALSE_ENTRY. Zero means it has not been looked up yet, and
		/// the getter and setter share it.
		/// </summary>
		static IntPtr FALSE_ENTRY_jfieldId = IntPtr.Zero;
		/// <summary>
		/// Reads and writes the Java static field FALSE_ENTRY. There is no managed copy, so each
		/// get goes to Java and returns the object currently stored there.
		/// </summary>
		[Register ("FALSE_ENTRY")]
		protected static Dfs.CacheEntry FalseEntry {
			get {
				// The type signature must match the Java field's declared type exactly, or
				// GetStaticFieldID finds no field.
				if (FALSE_ENTRY_jfieldId == IntPtr.Zero)
					FALSE_ENTRY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FALSE_ENTRY", "Ljcifs/smb/Dfs$CacheEntry;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FALSE_ENTRY_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper, which releases it, so
				// the getter leaves no JNI local refs behind.
				return global::Java.Lang.Object.GetObject<Jcifs.Smb.Dfs.CacheEntry> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (FALSE_ENTRY_jfieldId == IntPtr.Zero)
					FALSE_ENTRY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FALSE_ENTRY", "Ljcifs/smb/Dfs$CacheEntry;");
				// The value becomes a local JNI reference for the call. The finally block deletes
				// it even when SetStaticField throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, FALSE_ENTRY_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr _domains_jfieldId = IntPtr.Zero;
		/// <summary>
		/// Instance field, unlike FALSE_ENTRY. It uses GetFieldID and this object's Handle, so each
		/// Dfs instance reads its own _domains entry.
		/// </summary>
		[Register ("_domains")]
		protected Dfs.CacheEntry Domains {
			get {
				if (_domains_jfieldId == IntPtr.Zero)
					_domains_jfieldId = JNIEnv.GetFieldID (class_ref, "_domains", "Ljcifs/smb/Dfs$CacheEntry;");
				// Handle must already refer to a live Java Dfs object. The public and protected
				// constructors set it before any field access can happen.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _domains_jfieldId);
				return global::Java.Lang.Object.GetObject<Jcifs.Smb.Dfs.CacheEntry> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (_domains_jfieldId == IntPtr.Zero)
					_domains_jfieldId = JNIEnv.GetFieldID (class_ref, "_domains", "Ljcifs/smb/Dfs$CacheEntry;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _domains_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr referrals_jfieldId = IntPtr.Zero;
		/// <summary>
		/// Same pattern as Domains for the instance field referrals. It has its own cached field ID
		/// and returns a new wrapper around whatever Java holds at the time of the call.
		/// </summary>
		[Register ("referrals")]
		protected Dfs.CacheEntry Referrals {
			get {
				if (referrals_jfieldId == IntPtr.Zero)
					referrals_jfieldId = JNIEnv.GetFieldID (class_ref, "referrals", "Ljcifs/smb/Dfs$CacheEntry;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, referrals_jfieldId);
				return global::Java.Lang.Object.GetObject<Jcifs.Smb.Dfs.CacheEntry> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (referrals_jfieldId == IntPtr.Zero)
					referrals_jfieldId = JNIEnv.GetFieldID (class_ref, "referrals", "Ljcifs/smb/Dfs$CacheEntry;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, referrals_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Every field and method lookup goes through this property. The first access finds the
		/// class, and later accesses return the handle kept in java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jcifs/smb/Dfs", ref java_class_handle);
			}
		}

		/// <summary>
		/// The method wrappers compare the runtime type with ThresholdType. When a managed subclass
		/// is in use, they call the Java implementation on ThresholdClass without virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Dfs); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the given reference or leaves it to the caller.
		/// </summary>
		protected Dfs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor. It is used only when the exact Dfs type
		/// is being built.
		/// </summary>
		static IntPtr id_ctor;
		/// <java-name>
		/// ()V
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public unsafe Dfs () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, so a second Java object is never
			// created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets a Java instance of its own registered Java type, built
				// from GetType(). That way, Java calls to overridden methods come back to the
				// subclass.
				if (GetType () != typeof (Dfs)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				// For a plain Dfs, it looks up the <init> ID once and builds a jcifs/smb/Dfs
				// directly.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates the object and attaches it through SetHandle.
				// FinishCreateInstance then runs the Java constructor, so Handle is valid before
				// the constructor body executes.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate that is handed to Java for getDc, so it is created once and stays
		/// referenced.
		/// </summary>
		static Delegate cb_getDc_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GetDc names this method. It supplies the native callback Java
		/// uses when a managed subclass overrides GetDc.
		/// </summary>
		static Delegate GetGetDc_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_Handler ()
		{
			if (cb_getDc_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ == null)
				cb_getDc_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDc_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_);
			return cb_getDc_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_;
		}

		/// <summary>
		/// Called from Java with raw handles. It wraps this and both arguments without taking
		/// ownership, calls the virtual GetDc so any managed override runs, and returns a new local
		/// reference to the transport.
		/// </summary>
		static IntPtr n_GetDc_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Jcifs.Smb.Dfs __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.Dfs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Jcifs.Smb.NtlmPasswordAuthentication p1 = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.NtlmPasswordAuthentication> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDc (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getDc method ID. The signature string must match the Java method exactly,
		/// including the SmbTransport return type.
		/// </summary>
		static IntPtr id_getDc_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='Dfs']/method[@name='getDc' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='jcifs.smb.NtlmPasswordAuthentication']]"
		[Register ("getDc", "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)Ljcifs/smb/SmbTransport;", "GetGetDc_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_Handler")]
		public virtual unsafe Jcifs.Smb.SmbTransport GetDc (string p0, Jcifs.Smb.NtlmPasswordAuthentication p1)
		{
			if (id_getDc_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ == IntPtr.Zero)
				id_getDc_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ = JNIEnv.GetMethodID (class_ref, "getDc", "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)Ljcifs/smb/SmbTransport;");
			// Makes a Java string from the domain argument. The finally block deletes it after the
			// call, whatever the outcome.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				Jcifs.Smb.SmbTransport __ret;
				// An exact Dfs uses normal virtual dispatch. A subclass instead calls Dfs.getDc
				// without virtual dispatch, so base.GetDc inside an override does not loop back
				// through Java into the same override.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Jcifs.Smb.SmbTransport> (JNIEnv.CallObjectMethod  (Handle, id_getDc_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Jcifs.Smb.SmbTransport> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDc", "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)Ljcifs/smb/SmbTransport;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the getReferral callback. It is built once on first request.
		/// </summary>
		static Delegate cb_getReferral_Ljcifs_smb_SmbTransport_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_;
#pragma warning disable 0169
		/// <summary>
		/// Its Func type has seven IntPtr inputs, the JNI environment, this and five arguments,
		/// plus an IntPtr result, matching the callback below.
		/// </summary>
		static Delegate GetGetReferral_Ljcifs_smb_SmbTransport_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_Handler ()
		{
			if (cb_getReferral_Ljcifs_smb_SmbTransport_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ == null)
				cb_getReferral_Ljcifs_smb_SmbTransport_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetReferral_Ljcifs_smb_SmbTransport_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_);
			return cb_getReferral_Ljcifs_smb_SmbTransport_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_;
		}

		/// <summary>
		/// Unwraps the transport, the three strings and the authentication object in Java parameter
		/// order. It calls GetReferral and returns the referral as a new local reference.
		/// </summary>
		static IntPtr n_GetReferral_Ljcifs_smb_SmbTransport_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Jcifs.Smb.Dfs __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.Dfs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Jcifs.Smb.SmbTransport p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SmbTransport> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Jcifs.Smb.NtlmPasswordAuthentication p4 = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.NtlmPasswordAuthentication> (native_p4, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetReferral (p0, p1, p2, p3, p4));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getReferral_Ljcifs_smb_SmbTransport_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='Dfs']/method[@name='getReferral' and count(parameter)=5 and parameter[1][@type='jcifs.smb.SmbTransport'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='jcifs.smb.NtlmPasswordAuthentication']]"
		[Register ("getReferral", "(Ljcifs/smb/SmbTransport;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)Ljcifs/smb/DfsReferral;", "GetGetReferral_Ljcifs_smb_SmbTransport_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_Handler")]
		public virtual unsafe Jcifs.Smb.DfsReferral GetReferral (Jcifs.Smb.SmbTransport p0, string p1, string p2, string p3, Jcifs.Smb.NtlmPasswordAuthentication p4)
		{
			// Looks up the getReferral ID on first use. The descriptor lists the five parameter
			// types in the same order as the __args slots below.
			if (id_getReferral_Ljcifs_smb_SmbTransport_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ == IntPtr.Zero)
				id_getReferral_Ljcifs_smb_SmbTransport_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ = JNIEnv.GetMethodID (class_ref, "getReferral", "(Ljcifs/smb/SmbTransport;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)Ljcifs/smb/DfsReferral;");
			// Only the three string arguments need new local references. The transport and
			// authentication wrappers already have handles, which JValue reads directly.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// The slot order must match the Java signature, transport, three strings,
				// authentication. Swapping them passes the wrong objects to Java.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				Jcifs.Smb.DfsReferral __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Jcifs.Smb.DfsReferral> (JNIEnv.CallObjectMethod  (Handle, id_getReferral_Ljcifs_smb_SmbTransport_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Jcifs.Smb.DfsReferral> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReferral", "(Ljcifs/smb/SmbTransport;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)Ljcifs/smb/DfsReferral;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// All three string references are released here, including when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Delegate cache for the getTrustedDomains callback.
		/// </summary>
		static Delegate cb_getTrustedDomains_Ljcifs_smb_NtlmPasswordAuthentication_;
#pragma warning disable 0169
		static Delegate GetGetTrustedDomains_Ljcifs_smb_NtlmPasswordAuthentication_Handler ()
		{
			if (cb_getTrustedDomains_Ljcifs_smb_NtlmPasswordAuthentication_ == null)
				cb_getTrustedDomains_Ljcifs_smb_NtlmPasswordAuthentication_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTrustedDomains_Ljcifs_smb_NtlmPasswordAuthentication_);
			return cb_getTrustedDomains_Ljcifs_smb_NtlmPasswordAuthentication_;
		}

		/// <summary>
		/// The managed IDictionary returned by an override is converted by JavaDictionary into a
		/// Java map handle before it goes back to Java.
		/// </summary>
		static IntPtr n_GetTrustedDomains_Ljcifs_smb_NtlmPasswordAuthentication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Jcifs.Smb.Dfs __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.Dfs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Jcifs.Smb.NtlmPasswordAuthentication p0 = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.NtlmPasswordAuthentication> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaDictionary.ToLocalJniHandle (__this.GetTrustedDomains (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getTrustedDomains_Ljcifs_smb_NtlmPasswordAuthentication_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='Dfs']/method[@name='getTrustedDomains' and count(parameter)=1 and parameter[1][@type='jcifs.smb.NtlmPasswordAuthentication']]"
		[Register ("getTrustedDomains", "(Ljcifs/smb/NtlmPasswordAuthentication;)Ljava/util/HashMap;", "GetGetTrustedDomains_Ljcifs_smb_NtlmPasswordAuthentication_Handler")]
		public virtual unsafe global::System.Collections.IDictionary GetTrustedDomains (Jcifs.Smb.NtlmPasswordAuthentication p0)
		{
			// The Java return type in the descriptor is HashMap, so the lookup needs that exact
			// signature.
			if (id_getTrustedDomains_Ljcifs_smb_NtlmPasswordAuthentication_ == IntPtr.Zero)
				id_getTrustedDomains_Ljcifs_smb_NtlmPasswordAuthentication_ = JNIEnv.GetMethodID (class_ref, "getTrustedDomains", "(Ljcifs/smb/NtlmPasswordAuthentication;)Ljava/util/HashMap;");
			try {
				// The only argument is the authentication wrapper, so no temporary JNI references
				// are created, and nothing needs freeing afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::System.Collections.IDictionary __ret;
				// JavaDictionary.FromJniHandle takes ownership of the returned HashMap reference
				// and gives it back as a non-generic IDictionary.
				if (GetType () == ThresholdType)
					__ret = JavaDictionary.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getTrustedDomains_Ljcifs_smb_NtlmPasswordAuthentication_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JavaDictionary.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrustedDomains", "(Ljcifs/smb/NtlmPasswordAuthentication;)Ljava/util/HashMap;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the isTrustedDomain callback. Its Func returns bool, which JNI passes
		/// as a primitive, with no handle conversion.
		/// </summary>
		static Delegate cb_isTrustedDomain_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_;
#pragma warning disable 0169
		static Delegate GetIsTrustedDomain_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_Handler ()
		{
			if (cb_isTrustedDomain_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ == null)
				cb_isTrustedDomain_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsTrustedDomain_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_);
			return cb_isTrustedDomain_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_;
		}

		/// <summary>
		/// Unwraps the domain string and the authentication object, then returns the result of the
		/// virtual IsTrustedDomain directly to Java.
		/// </summary>
		static bool n_IsTrustedDomain_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Jcifs.Smb.Dfs __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.Dfs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Jcifs.Smb.NtlmPasswordAuthentication p1 = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.NtlmPasswordAuthentication> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsTrustedDomain (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_isTrustedDomain_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='Dfs']/method[@name='isTrustedDomain' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='jcifs.smb.NtlmPasswordAuthentication']]"
		[Register ("isTrustedDomain", "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)Z", "GetIsTrustedDomain_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_Handler")]
		public virtual unsafe bool IsTrustedDomain (string p0, Jcifs.Smb.NtlmPasswordAuthentication p1)
		{
			// The descriptor ends in Z, Java boolean, which matches the CallBooleanMethod calls
			// below.
			if (id_isTrustedDomain_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ == IntPtr.Zero)
				id_isTrustedDomain_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ = JNIEnv.GetMethodID (class_ref, "isTrustedDomain", "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)Z");
			// The domain string is the only argument that needs a temporary local reference. It is
			// released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				bool __ret;
				// A boolean result needs no wrapper. The dispatch choice follows the same rule as
				// GetDc, avoiding recursion for managed subclasses.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_isTrustedDomain_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTrustedDomain", "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the resolve callback.
		/// </summary>
		static Delegate cb_resolve_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_;
#pragma warning disable 0169
		static Delegate GetResolve_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_Handler ()
		{
			if (cb_resolve_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ == null)
				cb_resolve_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Resolve_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_);
			return cb_resolve_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_;
		}

		/// <summary>
		/// Unwraps three strings and the authentication object in Java order. It calls the virtual
		/// Resolve and returns the referral as a new local reference.
		/// </summary>
		static IntPtr n_Resolve_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Jcifs.Smb.Dfs __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.Dfs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Jcifs.Smb.NtlmPasswordAuthentication p3 = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.NtlmPasswordAuthentication> (native_p3, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Resolve (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_resolve_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='Dfs']/method[@name='resolve' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='jcifs.smb.NtlmPasswordAuthentication']]"
		[Register ("resolve", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)Ljcifs/smb/DfsReferral;", "GetResolve_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_Handler")]
		public virtual unsafe Jcifs.Smb.DfsReferral Resolve (string p0, string p1, string p2, Jcifs.Smb.NtlmPasswordAuthentication p3)
		{
			// Looks up the resolve ID on first use. It takes three strings and an authentication
			// object and returns a DfsReferral, like getReferral but without a transport argument.
			if (id_resolve_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ == IntPtr.Zero)
				id_resolve_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ = JNIEnv.GetMethodID (class_ref, "resolve", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)Ljcifs/smb/DfsReferral;");
			// Each of the three strings gets its own local reference. All three are deleted in the
			// finally block even when the Java call fails.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Stack memory for four JValue slots. It lasts only for this call, which is enough
				// because Java reads the arguments during CallObjectMethod.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				Jcifs.Smb.DfsReferral __ret;
				// A returned Java null becomes a null managed referral through GetObject. A
				// non-null reference is wrapped, and the wrapper takes ownership of the local
				// reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Jcifs.Smb.DfsReferral> (JNIEnv.CallObjectMethod  (Handle, id_resolve_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Jcifs.Smb.DfsReferral> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resolve", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)Ljcifs/smb/DfsReferral;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Wrapper for the nested Java type Dfs$CacheEntry, the type of FALSE_ENTRY, _domains and
		/// referrals.
		/// </summary>
		[global::Android.Runtime.Register ("jcifs/smb/Dfs$CacheEntry", DoNotGenerateAcw=true)]
		public class CacheEntry : global::Java.Lang.Object
		{
			/// <summary>
			/// The only constructor wraps an existing Java reference, so managed code gets
			/// CacheEntry objects only from the Dfs field getters.
			/// </summary>
			protected CacheEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
