/*
 * Wraps the Java class jcifs/smb/SID for .NET code: the public constructors, properties and
 * methods forward through JNI to a Java object whose handle the wrapper holds. The Java class
 * reference and most field and method IDs are looked up on first use and kept in static fields, so
 * later calls skip the lookup. Instance members call Java virtually when the object is exactly
 * SID, and non-virtually on the SID class when it is a managed subclass. The n_ callbacks let Java
 * reach managed overrides of the virtual members. Strings and arrays become JNI local references
 * before a call and are released in finally blocks, and arrays passed in are copied back
 * afterwards.
 */
using System;
using Android.Runtime;

namespace Jcifs.Smb
{
	// Metadata.xml XPath class reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']"
	[global::Android.Runtime.Register ("jcifs/smb/SID", DoNotGenerateAcw=true)]
	public partial class SID : global::Jcifs.Dcerpc.Rpc.Sid_t {


		// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/field[@name='CREATOR_OWNER']"
		[Register ("CREATOR_OWNER")]
		public static global::Jcifs.Smb.SID CreatorOwner {
			// Reads the Java static field CREATOR_OWNER on every access, so a value stored by the
			// setter or by Java code is seen at once; only the field ID is kept on the managed
			// side.
			get {
				// Getter and setter share CREATOR_OWNER_jfieldId, so whichever runs first fills it
				// and the other reuses it.
				if (CREATOR_OWNER_jfieldId == IntPtr.Zero)
					CREATOR_OWNER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR_OWNER", "Ljcifs/smb/SID;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_OWNER_jfieldId);
				// TransferLocalRef hands the local reference returned by GetStaticObjectField to
				// the wrapper lookup, which takes ownership, so this getter deletes nothing
				// itself.
				return global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SID>(__ret, JniHandleOwnership.TransferLocalRef);
			} 
			// Writes straight into the Java static field, so every later reader of CREATOR_OWNER,
			// Java or managed, gets the new value.
			set {
				if (CREATOR_OWNER_jfieldId == IntPtr.Zero)
					CREATOR_OWNER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR_OWNER", "Ljcifs/smb/SID;");
				// A fresh local reference for the value is made just for this one call.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, CREATOR_OWNER_jfieldId, __ptr);
				} finally {
					// Runs even if SetStaticField throws, so repeated assignments do not fill the
					// JNI local reference table.
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}
		}
		/// <summary>
		/// JNI field ID for CREATOR_OWNER; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr CREATOR_OWNER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/field[@name='EVERYONE']"
		[Register ("EVERYONE")]
		public static global::Jcifs.Smb.SID Everyone {
			// Same read-through pattern as CreatorOwner, for the Java static field EVERYONE: each
			// read asks Java for the current value.
			get {
				if (EVERYONE_jfieldId == IntPtr.Zero)
					EVERYONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EVERYONE", "Ljcifs/smb/SID;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EVERYONE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SID>(__ret, JniHandleOwnership.TransferLocalRef);
			} 
			// Writes through to the Java field; the temporary local reference made below is freed
			// in the finally block.
			set {
				if (EVERYONE_jfieldId == IntPtr.Zero)
					EVERYONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EVERYONE", "Ljcifs/smb/SID;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, EVERYONE_jfieldId, __ptr);
				} finally {
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}
		}
		/// <summary>
		/// Field ID for EVERYONE, shared by getter and setter and filled on first use.
		/// </summary>
		static IntPtr EVERYONE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/field[@name='SID_FLAG_RESOLVE_SIDS']"
		[Register ("SID_FLAG_RESOLVE_SIDS")]
		public const int SidFlagResolveSids = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/field[@name='SID_TYPE_ALIAS']"
		[Register ("SID_TYPE_ALIAS")]
		public const int SidTypeAlias = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/field[@name='SID_TYPE_DELETED']"
		[Register ("SID_TYPE_DELETED")]
		public const int SidTypeDeleted = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/field[@name='SID_TYPE_DOMAIN']"
		[Register ("SID_TYPE_DOMAIN")]
		public const int SidTypeDomain = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/field[@name='SID_TYPE_DOM_GRP']"
		[Register ("SID_TYPE_DOM_GRP")]
		public const int SidTypeDomGrp = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/field[@name='SID_TYPE_INVALID']"
		[Register ("SID_TYPE_INVALID")]
		public const int SidTypeInvalid = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/field[@name='SID_TYPE_UNKNOWN']"
		[Register ("SID_TYPE_UNKNOWN")]
		public const int SidTypeUnknown = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/field[@name='SID_TYPE_USER']"
		[Register ("SID_TYPE_USER")]
		public const int SidTypeUser = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/field[@name='SID_TYPE_USE_NONE']"
		[Register ("SID_TYPE_USE_NONE")]
		public const int SidTypeUseNone = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/field[@name='SID_TYPE_WKN_GRP']"
		[Register ("SID_TYPE_WKN_GRP")]
		public const int SidTypeWknGrp = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/field[@name='SYSTEM']"
		[Register ("SYSTEM")]
		public static global::Jcifs.Smb.SID System {
			// Same read-through pattern for the Java field SYSTEM. Because this property is named
			// System, the name System inside this class refers to it rather than to the System
			// namespace.
			get {
				if (SYSTEM_jfieldId == IntPtr.Zero)
					SYSTEM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SYSTEM", "Ljcifs/smb/SID;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SYSTEM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SID>(__ret, JniHandleOwnership.TransferLocalRef);
			} 
			// Stores the value into the Java field SYSTEM; the local reference is released in
			// finally.
			set {
				if (SYSTEM_jfieldId == IntPtr.Zero)
					SYSTEM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SYSTEM", "Ljcifs/smb/SID;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, SYSTEM_jfieldId, __ptr);
				} finally {
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}
		}
		static IntPtr SYSTEM_jfieldId;
		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it; every member reaches it
		/// through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass gets java_class_handle by ref, so the class is looked up on the first
				// use and the stored handle is reused on every later call.
				return JNIEnv.FindClass ("jcifs/smb/SID", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, names the Java class and managed type at which these
		/// members are declared; instance members compare GetType() with ThresholdType to choose
		/// between a virtual and a non-virtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Written as global::System.Type because inside SID both System and Type are names of
		/// properties of this class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SID); }
		}


		/// <summary>
		/// Used when a Java SID already exists and needs a managed wrapper: it only attaches the
		/// given handle, with transfer telling who owns the reference, and creates no Java object.
		/// </summary>
		protected SID (IntPtr javaReference, JniHandleOwnership transfer) :
			base (javaReference, transfer)
		{}

		/// <summary>
		/// Cached constructor ID for (SID, int), used only when the object is exactly SID.
		/// </summary>
		static IntPtr id_ctor_Ljcifs_smb_SID_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/constructor[@name='SID' and count(parameter)=2 and parameter[1][@type='jcifs.smb.SID'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljcifs/smb/SID;I)V", "")]
		public unsafe SID (global::Jcifs.Smb.SID p0, int p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the wrapper is being attached to an existing Java
			// object; the constructor then stops so that no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument block lives on the stack and is valid only during this call; slot
				// order must match the signature, here SID then int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// For a managed subclass, say class MySid : SID, GetType() is MySid, so the Java
				// object is created from that type's own Java class by signature instead of from
				// jcifs/smb/SID.
				if (GetType () != typeof (SID)) {
					// StartCreateInstance allocates the object and SetHandle binds it to this
					// wrapper before FinishCreateInstance runs the Java constructor, so the
					// wrapper is registered while that constructor runs.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljcifs/smb/SID;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljcifs/smb/SID;I)V", __args);
					// Returning here keeps the plain SID path below from creating a second object.
					return;
				}

				// Plain SID: the constructor ID is looked up once and the object is created
				// directly from the class reference.
				if (id_ctor_Ljcifs_smb_SID_I == IntPtr.Zero)
					id_ctor_Ljcifs_smb_SID_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljcifs/smb/SID;I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljcifs_smb_SID_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljcifs_smb_SID_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for the (String) constructor, used only on the plain SID path.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/constructor[@name='SID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SID (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The managed string is copied into a new Java string, a local reference owned by this
			// constructor until the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same subclass check as the (SID, int) constructor, using the string signature.
				if (GetType () != typeof (SID)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// Deleted after the constructor has run on either path; deleting the local
				// reference does not free a string the new Java object still refers to.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for the five-argument constructor taking an rpc$sid_t, an int, two strings and
		/// a boolean.
		/// </summary>
		static IntPtr id_ctor_Ljcifs_dcerpc_rpc_sid_t_ILjava_lang_String_Ljava_lang_String_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/constructor[@name='SID' and count(parameter)=5 and parameter[1][@type='jcifs.dcerpc.rpc.sid_t'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(Ljcifs/dcerpc/rpc$sid_t;ILjava/lang/String;Ljava/lang/String;Z)V", "")]
		public unsafe SID (global::Jcifs.Dcerpc.Rpc.Sid_t p0, int p1, string p2, string p3, bool p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become local references before the try, and the finally block releases
			// both.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Slots 0 to 4 follow the signature order: sid_t, int, String, String, boolean.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				// The bool goes in the last slot as a JNI boolean, matching the trailing Z in the
				// signature.
				__args [4] = new JValue (p4);
				if (GetType () != typeof (SID)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljcifs/dcerpc/rpc$sid_t;ILjava/lang/String;Ljava/lang/String;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljcifs/dcerpc/rpc$sid_t;ILjava/lang/String;Ljava/lang/String;Z)V", __args);
					return;
				}

				if (id_ctor_Ljcifs_dcerpc_rpc_sid_t_ILjava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
					id_ctor_Ljcifs_dcerpc_rpc_sid_t_ILjava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljcifs/dcerpc/rpc$sid_t;ILjava/lang/String;Ljava/lang/String;Z)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljcifs_dcerpc_rpc_sid_t_ILjava_lang_String_Ljava_lang_String_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljcifs_dcerpc_rpc_sid_t_ILjava_lang_String_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Cached ID for the (byte[], int) constructor.
		/// </summary>
		static IntPtr id_ctor_arrayBI;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/constructor[@name='SID' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register (".ctor", "([BI)V", "")]
		public unsafe SID (byte[] p0, int p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The managed bytes are copied into a new Java byte array; Java works on that copy,
			// not on p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () != typeof (SID)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "([BI)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "([BI)V", __args);
					return;
				}

				if (id_ctor_arrayBI == IntPtr.Zero)
					id_ctor_arrayBI = JNIEnv.GetMethodID (class_ref, "<init>", "([BI)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayBI, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayBI, __args);
			} finally {
				// After the call the Java array is copied back into p0, so bytes the Java
				// constructor changed appear in the caller's array; with a null p0 both the
				// copy-back and the delete are skipped.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate through which Java calls reach a managed override of AccountName; built once by
		/// GetGetAccountNameHandler.
		/// </summary>
		static Delegate cb_getAccountName;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on AccountName; the delegate is made on
		/// the first request, and the static field keeps it reachable and hands out the same one
		/// afterwards.
		/// </summary>
		static Delegate GetGetAccountNameHandler ()
		{
			if (cb_getAccountName == null)
				cb_getAccountName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccountName);
			return cb_getAccountName;
		}

		/// <summary>
		/// Entry point from Java: finds the wrapper for the Java object without taking ownership of
		/// the caller's reference, reads AccountName, which may be overridden, and returns a new
		/// Java string as a local reference.
		/// </summary>
		static IntPtr n_GetAccountName (IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Smb.SID __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SID> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AccountName);
		}
#pragma warning restore 0169

		static IntPtr id_getAccountName;
		public virtual unsafe string AccountName {
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/method[@name='getAccountName' and count(parameter)=0]"
			[Register ("getAccountName", "()Ljava/lang/String;", "GetGetAccountNameHandler")]
			get {
				// This cached ID serves only the virtual path; the non-virtual path looks its ID
				// up again on every call.
				if (id_getAccountName == IntPtr.Zero)
					id_getAccountName = JNIEnv.GetMethodID (class_ref, "getAccountName", "()Ljava/lang/String;");
				try {

					// For exactly SID the call is virtual. For a subclass it is non-virtual on the
					// SID class: a virtual call would reach the Java override, which comes back
					// through n_GetAccountName into the managed override, so base.AccountName
					// inside that override would recurse without end.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAccountName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccountName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getDomainName;
#pragma warning disable 0169
		/// <summary>
		/// Connector for DomainName, built on first use and cached like the AccountName handler.
		/// </summary>
		static Delegate GetGetDomainNameHandler ()
		{
			if (cb_getDomainName == null)
				cb_getDomainName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDomainName);
			return cb_getDomainName;
		}

		/// <summary>
		/// Converts the Java this-reference to its wrapper, reads the possibly overridden
		/// DomainName and hands Java a new string as a local reference.
		/// </summary>
		static IntPtr n_GetDomainName (IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Smb.SID __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SID> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DomainName);
		}
#pragma warning restore 0169

		static IntPtr id_getDomainName;
		public virtual unsafe string DomainName {
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/method[@name='getDomainName' and count(parameter)=0]"
			[Register ("getDomainName", "()Ljava/lang/String;", "GetGetDomainNameHandler")]
			get {
				if (id_getDomainName == IntPtr.Zero)
					id_getDomainName = JNIEnv.GetMethodID (class_ref, "getDomainName", "()Ljava/lang/String;");
				try {

					// Same choice as AccountName: virtual for plain SID, non-virtual on the SID
					// class for subclasses, with the result string's local reference consumed by
					// GetString.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDomainName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDomainName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getDomainSid;
#pragma warning disable 0169
		/// <summary>
		/// Connector for DomainSid; the static field keeps the delegate reachable.
		/// </summary>
		static Delegate GetGetDomainSidHandler ()
		{
			if (cb_getDomainSid == null)
				cb_getDomainSid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDomainSid);
			return cb_getDomainSid;
		}

		/// <summary>
		/// The managed override's SID result is turned into a new local reference for Java to
		/// receive.
		/// </summary>
		static IntPtr n_GetDomainSid (IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Smb.SID __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SID> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DomainSid);
		}
#pragma warning restore 0169

		static IntPtr id_getDomainSid;
		public virtual unsafe global::Jcifs.Smb.SID DomainSid {
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/method[@name='getDomainSid' and count(parameter)=0]"
			[Register ("getDomainSid", "()Ljcifs/smb/SID;", "GetGetDomainSidHandler")]
			get {
				if (id_getDomainSid == IntPtr.Zero)
					id_getDomainSid = JNIEnv.GetMethodID (class_ref, "getDomainSid", "()Ljcifs/smb/SID;");
				try {

					// The returned Java object is wrapped as a SID, and the wrapper takes over the
					// local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SID> (JNIEnv.CallObjectMethod  (Handle, id_getDomainSid), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SID> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDomainSid", "()Ljcifs/smb/SID;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getRid;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Rid, typed for an int return.
		/// </summary>
		static Delegate GetGetRidHandler ()
		{
			if (cb_getRid == null)
				cb_getRid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRid);
			return cb_getRid;
		}

		/// <summary>
		/// An int result needs no conversion and goes straight back to Java.
		/// </summary>
		static int n_GetRid (IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Smb.SID __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SID> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rid;
		}
#pragma warning restore 0169

		static IntPtr id_getRid;
		public virtual unsafe int Rid {
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/method[@name='getRid' and count(parameter)=0]"
			[Register ("getRid", "()I", "GetGetRidHandler")]
			get {
				if (id_getRid == IntPtr.Zero)
					id_getRid = JNIEnv.GetMethodID (class_ref, "getRid", "()I");
				try {

					// Integer calls use CallIntMethod or CallNonvirtualIntMethod; the
					// ThresholdType choice is the same as for the string properties.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getRid);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRid", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Type, typed for an int return like the Rid handler.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// __this.Type reads the property below; the GetType() calls in this class remain
		/// Object.GetType.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Smb.SID __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SID> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Type;
		}
#pragma warning restore 0169

		static IntPtr id_getType;
		public virtual unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()I");
				try {

					// Returns the Java int unchanged; the SidType constants above share the names
					// of the Java fields they mirror.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getType);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getTypeText;
#pragma warning disable 0169
		/// <summary>
		/// Connector for TypeText, cached in cb_getTypeText.
		/// </summary>
		static Delegate GetGetTypeTextHandler ()
		{
			if (cb_getTypeText == null)
				cb_getTypeText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypeText);
			return cb_getTypeText;
		}

		/// <summary>
		/// Reads the possibly overridden TypeText and returns it to Java as a new string.
		/// </summary>
		static IntPtr n_GetTypeText (IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Smb.SID __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SID> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TypeText);
		}
#pragma warning restore 0169

		static IntPtr id_getTypeText;
		public virtual unsafe string TypeText {
			// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/method[@name='getTypeText' and count(parameter)=0]"
			[Register ("getTypeText", "()Ljava/lang/String;", "GetGetTypeTextHandler")]
			get {
				if (id_getTypeText == IntPtr.Zero)
					id_getTypeText = JNIEnv.GetMethodID (class_ref, "getTypeText", "()Ljava/lang/String;");
				try {

					// Virtual for plain SID, non-virtual on the SID class for subclasses; the
					// string's local reference is released by GetString.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTypeText), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTypeText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getGroupMemberSids_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetGroupMemberSids with a delegate shape of two handles, two object
		/// arguments and an int, returning an array handle.
		/// </summary>
		static Delegate GetGetGroupMemberSids_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_IHandler ()
		{
			if (cb_getGroupMemberSids_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_I == null)
				cb_getGroupMemberSids_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetGroupMemberSids_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_I);
			return cb_getGroupMemberSids_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_I;
		}

		/// <summary>
		/// Converts each Java argument to managed form without taking ownership, calls the managed
		/// method and copies the resulting SID array into a new Java array returned as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetGroupMemberSids_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Jcifs.Smb.SID __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SID> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Jcifs.Smb.NtlmPasswordAuthentication p1 = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.NtlmPasswordAuthentication> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray<global::Jcifs.Smb.SID> (__this.GetGroupMemberSids (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getGroupMemberSids_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/method[@name='getGroupMemberSids' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='jcifs.smb.NtlmPasswordAuthentication'] and parameter[3][@type='int']]"
		[Register ("getGroupMemberSids", "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;I)[Ljcifs/smb/SID;", "GetGetGroupMemberSids_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_IHandler")]
		public virtual unsafe global::Jcifs.Smb.SID[] GetGroupMemberSids (string p0, global::Jcifs.Smb.NtlmPasswordAuthentication p1, int p2)
		{
			if (id_getGroupMemberSids_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_I == IntPtr.Zero)
				id_getGroupMemberSids_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_I = JNIEnv.GetMethodID (class_ref, "getGroupMemberSids", "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;I)[Ljcifs/smb/SID;");
			// The string argument becomes a local reference; the authentication object and int go
			// into the argument block as they are.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Jcifs.Smb.SID[] __ret;
				// The Java result array is turned into a managed SID[] whose elements are wrapped
				// one by one; GetArray takes ownership of the array reference.
				if (GetType () == ThresholdType)
					__ret = (global::Jcifs.Smb.SID[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getGroupMemberSids_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_I, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Jcifs.Smb.SID));
				else
					__ret = (global::Jcifs.Smb.SID[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGroupMemberSids", "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;I)[Ljcifs/smb/SID;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Jcifs.Smb.SID));
				return __ret;
			} finally {
				// Frees only the string reference made here; the result array reference was
				// already handed to GetArray.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_getServerSid_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/method[@name='getServerSid' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='jcifs.smb.NtlmPasswordAuthentication']]"
		[Register ("getServerSid", "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)Ljcifs/smb/SID;", "")]
		public static unsafe global::Jcifs.Smb.SID GetServerSid (string p0, global::Jcifs.Smb.NtlmPasswordAuthentication p1)
		{
			// Static Java method: looked up with GetStaticMethodID and called on the class, so
			// there is no virtual or non-virtual choice and no callback.
			if (id_getServerSid_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ == IntPtr.Zero)
				id_getServerSid_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ = JNIEnv.GetStaticMethodID (class_ref, "getServerSid", "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)Ljcifs/smb/SID;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The returned Java object is wrapped as a SID, with ownership of its local
				// reference taken over.
				global::Jcifs.Smb.SID __ret = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SID> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getServerSid_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_resolve_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Resolve, with a delegate that returns nothing.
		/// </summary>
		static Delegate GetResolve_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_Handler ()
		{
			if (cb_resolve_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ == null)
				cb_resolve_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Resolve_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_);
			return cb_resolve_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_;
		}

		/// <summary>
		/// Void callback: converts the string and authentication arguments without taking ownership
		/// and forwards them to the managed Resolve.
		/// </summary>
		static void n_Resolve_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Jcifs.Smb.SID __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SID> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Jcifs.Smb.NtlmPasswordAuthentication p1 = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.NtlmPasswordAuthentication> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Resolve (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_resolve_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/method[@name='resolve' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='jcifs.smb.NtlmPasswordAuthentication']]"
		[Register ("resolve", "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)V", "GetResolve_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_Handler")]
		public virtual unsafe void Resolve (string p0, global::Jcifs.Smb.NtlmPasswordAuthentication p1)
		{
			// Cached ID for the virtual path; the subclass path below looks up its own ID each
			// time.
			if (id_resolve_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ == IntPtr.Zero)
				id_resolve_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_ = JNIEnv.GetMethodID (class_ref, "resolve", "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Plain SID calls resolve virtually; a subclass calls the SID class version
				// non-virtually, so base.Resolve from an override reaches Java instead of looping
				// back.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_resolve_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resolve", "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_resolveSids_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_arrayLjcifs_smb_SID_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/method[@name='resolveSids' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='jcifs.smb.NtlmPasswordAuthentication'] and parameter[3][@type='jcifs.smb.SID[]']]"
		[Register ("resolveSids", "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;[Ljcifs/smb/SID;)V", "")]
		public static unsafe void ResolveSids (string p0, global::Jcifs.Smb.NtlmPasswordAuthentication p1, global::Jcifs.Smb.SID[] p2)
		{
			// Static overload taking the string, the authentication object and a SID array; looked
			// up once and called on the class.
			if (id_resolveSids_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_arrayLjcifs_smb_SID_ == IntPtr.Zero)
				id_resolveSids_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_arrayLjcifs_smb_SID_ = JNIEnv.GetStaticMethodID (class_ref, "resolveSids", "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;[Ljcifs/smb/SID;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The SID array becomes a new Java array of the same elements; Java receives that
			// array, not p2 itself.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_resolveSids_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_arrayLjcifs_smb_SID_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// After the call the Java array is copied back into p2, so element changes Java
				// made appear in the caller's array; a null p2 skips the copy-back and the delete.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		static IntPtr id_resolveSids_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_arrayLjcifs_smb_SID_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/method[@name='resolveSids' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='jcifs.smb.NtlmPasswordAuthentication'] and parameter[3][@type='jcifs.smb.SID[]'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("resolveSids", "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;[Ljcifs/smb/SID;II)V", "")]
		public static unsafe void ResolveSids (string p0, global::Jcifs.Smb.NtlmPasswordAuthentication p1, global::Jcifs.Smb.SID[] p2, int p3, int p4)
		{
			// Overload with two extra int arguments, cached separately because its signature ends
			// in II.
			if (id_resolveSids_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_arrayLjcifs_smb_SID_II == IntPtr.Zero)
				id_resolveSids_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_arrayLjcifs_smb_SID_II = JNIEnv.GetStaticMethodID (class_ref, "resolveSids", "(Ljava/lang/String;Ljcifs/smb/NtlmPasswordAuthentication;[Ljcifs/smb/SID;II)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// p3 and p4 fill slots 3 and 4 in the order the signature lists the two ints.
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_resolveSids_Ljava_lang_String_Ljcifs_smb_NtlmPasswordAuthentication_arrayLjcifs_smb_SID_II, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Same copy-back as the three-argument overload: changed elements reach p2, and a
				// null p2 skips it.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		static IntPtr id_toByteArray_Ljcifs_dcerpc_rpc_sid_t_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/method[@name='toByteArray' and count(parameter)=1 and parameter[1][@type='jcifs.dcerpc.rpc.sid_t']]"
		[Register ("toByteArray", "(Ljcifs/dcerpc/rpc$sid_t;)[B", "")]
		public static unsafe byte[] ToByteArray (global::Jcifs.Dcerpc.Rpc.Sid_t p0)
		{
			// Static method looked up once with GetStaticMethodID.
			if (id_toByteArray_Ljcifs_dcerpc_rpc_sid_t_ == IntPtr.Zero)
				id_toByteArray_Ljcifs_dcerpc_rpc_sid_t_ = JNIEnv.GetStaticMethodID (class_ref, "toByteArray", "(Ljcifs/dcerpc/rpc$sid_t;)[B");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The Java byte array result is copied into a new managed byte[], and GetArray
				// takes ownership of its local reference.
				byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_toByteArray_Ljcifs_dcerpc_rpc_sid_t_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __ret;
			} finally {
			}
		}

		static Delegate cb_toDisplayString;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ToDisplayString, held in cb_toDisplayString.
		/// </summary>
		static Delegate GetToDisplayStringHandler ()
		{
			if (cb_toDisplayString == null)
				cb_toDisplayString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToDisplayString);
			return cb_toDisplayString;
		}

		/// <summary>
		/// Calls the possibly overridden ToDisplayString and returns the result to Java as a new
		/// string.
		/// </summary>
		static IntPtr n_ToDisplayString (IntPtr jnienv, IntPtr native__this)
		{
			global::Jcifs.Smb.SID __this = global::Java.Lang.Object.GetObject<global::Jcifs.Smb.SID> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToDisplayString ());
		}
#pragma warning restore 0169

		static IntPtr id_toDisplayString;
		// Metadata.xml XPath method reference: path="/api/package[@name='jcifs.smb']/class[@name='SID']/method[@name='toDisplayString' and count(parameter)=0]"
		[Register ("toDisplayString", "()Ljava/lang/String;", "GetToDisplayStringHandler")]
		public virtual unsafe string ToDisplayString ()
		{
			if (id_toDisplayString == IntPtr.Zero)
				id_toDisplayString = JNIEnv.GetMethodID (class_ref, "toDisplayString", "()Ljava/lang/String;");
			try {

				// Virtual for plain SID; for a subclass the SID class version is called
				// non-virtually so that an override calling the base method does not come back to
				// itself.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toDisplayString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toDisplayString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
