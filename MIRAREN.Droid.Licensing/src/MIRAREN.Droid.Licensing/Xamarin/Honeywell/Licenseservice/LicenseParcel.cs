/*
 * Exposes the Java LicenseParcel class to managed Android code as a Java.Lang.Object subclass that
 * implements IParcelable, so each instance is a proxy holding a JNI handle to a Java object. Each
 * property accessor, DescribeContents, SetKey and WriteToParcel forwards to the matching Java
 * method through the shared _members table. These forwarders convert strings and objects to and
 * from JNI references, and either delete the local references they create or hand them to a call
 * that takes ownership. The static n_ methods and cached delegates carry calls the other way: when
 * Java invokes one of these methods on an object whose managed type overrides it, the delegate
 * resolves the managed peer from its handle and runs the virtual member. Every forwarding member
 * needs the Java handle that a constructor binds first.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Honeywell.Licenseservice {
	/// <summary>
	/// <para>This class provides an interface to the license parcel.</para>
	/// </summary>
	/// <java-name>
	/// com/honeywell/licenseservice/LicenseParcel
	/// </java-name>
	[global::Android.Runtime.Register ("com/honeywell/licenseservice/LicenseParcel", DoNotGenerateAcw=true)]
	public class LicenseParcel : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Shared lookup table for the Java class: it resolves and caches the class reference and
		/// the method and field IDs named by the "name.signature" strings below. Every instance and
		/// static member of this type goes through it, and it pairs the Java class with this
		/// managed type so the runtime can match one to the other.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/honeywell/licenseservice/LicenseParcel", typeof (global::Com.Honeywell.Licenseservice.LicenseParcel));

		/// <summary>
		/// Hands the runtime the shared member table, so calls made through the Java.Lang.Object
		/// base use the same class and method lookups as the members below.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Reads the static CREATOR field from Java on every access rather than caching it. The
			// Parcelable convention uses this object to rebuild LicenseParcel instances from a
			// Parcel, so it is what callers pass when reading a parcel back.
			get {
				// The field read yields a local reference; TransferLocalRef gives it to GetObject,
				// which takes ownership, so no reference is left behind for this getter to delete.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}



		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared table; it is internal and
		/// carries no ownership, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the Java class this binding wraps. The runtime compares it with the class of the
		/// actual instance when deciding whether to dispatch a call virtually or straight to this
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; a managed subclass has a different runtime type
		/// than this value, which is how the runtime tells a subclass instance apart from a plain
		/// wrapper.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The runtime uses it when a Java
		/// reference has to be surfaced as a managed object; transfer says whether this instance
		/// now owns the reference or only borrows it.
		/// </summary>
		protected LicenseParcel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/constructor[@name='LicenseParcel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LicenseParcel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the Java side created the object first and the
			// managed peer is being attached to it. Creating a second Java instance here would
			// orphan that one, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// GetType() rather than this class is passed so that a managed subclass gets an
				// instance of its own Java type, whose overrides then route back into managed
				// code.
				var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// StartCreateInstance returns a local reference; SetHandle takes ownership of it
				// and binds it as this object's handle before the Java constructor runs, so
				// callbacks made during construction can already find this peer.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated above. Until this
				// returns, the Java fields are not initialised.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/constructor[@name='LicenseParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe LicenseParcel (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the parameterless constructor: if the Java side already owns a
			// peer for this object, no new instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel becomes IntPtr.Zero, which reaches Java as a null argument. A
				// non-null one passes its existing handle, so no local reference is created and
				// none needs deleting.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The argument array is passed to both calls because the signature
				// "(Landroid/os/Parcel;)V" selects the Parcel overload of the Java constructor,
				// and the same arguments must reach the constructor that actually runs.
				var __result = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate that Java calls back into for getActivation; it stays null until the
		/// runtime first asks for it.
		/// </summary>
		static Delegate cb_getActivation;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Activation names this method as the connector. The runtime
		/// calls it when it registers a managed subclass's native methods, and the delegate is
		/// built once and reused for every later registration.
		/// </summary>
		static Delegate GetGetActivationHandler ()
		{
			if (cb_getActivation == null)
				cb_getActivation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivation);
			return cb_getActivation;
		}

		/// <summary>
		/// Entry point when Java calls getActivation on a managed subclass. It finds the managed
		/// peer for the Java object and reads Activation, so a managed override runs instead of the
		/// Java implementation.
		/// </summary>
		static IntPtr n_GetActivation (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is needed because native__this belongs to the JNI call frame; taking
			// ownership would delete a reference Java still uses.
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local Java string; JNI frees it when this native call returns to Java,
			// so it is not deleted here.
			return JNIEnv.NewString (__this.Activation);
		}
#pragma warning restore 0169

		static Delegate cb_setActivation_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the setter side of Activation, named in the setter's Register attribute;
		/// it follows the same build-once, reuse-after pattern as the getter connector.
		/// </summary>
		static Delegate GetSetActivation_Ljava_lang_String_Handler ()
		{
			if (cb_setActivation_Ljava_lang_String_ == null)
				cb_setActivation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActivation_Ljava_lang_String_);
			return cb_setActivation_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls setActivation on a managed subclass: it converts the Java
		/// string argument to a managed string and assigns it through the virtual property.
		/// </summary>
		static void n_SetActivation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the caller's argument reference alone; GetString copies the
			// characters, so the managed string stays valid after the call.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Activation = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Activation is a string property with no managed backing field: every read and write
		/// crosses into Java, so two reads can differ if Java code changes the value in between.
		/// </summary>
		public virtual unsafe string Activation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/method[@name='getActivation' and count(parameter)=0]"
			[Register ("getActivation", "()Ljava/lang/String;", "GetGetActivationHandler")]
			get {
				// The constant combines the Java method name with its JNI signature and serves as
				// the cache key for the method ID in the shared table.
				const string __id = "getActivation.()Ljava/lang/String;";
				try {
					// The Java result arrives as a local reference; TransferLocalRef lets
					// GetString copy the text and then delete that reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/method[@name='setActivation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setActivation", "(Ljava/lang/String;)V", "GetSetActivation_Ljava_lang_String_Handler")]
			set {
				const string __id = "setActivation.(Ljava/lang/String;)V";
				// The Java string is created before the try block, so the finally below deletes it
				// whether the Java call returns normally or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// stackalloc keeps the one-slot argument array on this stack frame, with no
					// heap allocation; it only has to last until InvokeVirtualVoidMethod returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the local reference made for the argument. Without this, repeated
					// sets from a long-running thread would fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback for getActivationCode, filled on first request by the connector below.
		/// </summary>
		static Delegate cb_getActivationCode;
#pragma warning disable 0169
		static Delegate GetGetActivationCodeHandler ()
		{
			if (cb_getActivationCode == null)
				cb_getActivationCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivationCode);
			return cb_getActivationCode;
		}

		/// <summary>
		/// Lets a managed override of ActivationCode answer Java callers; the result is copied into
		/// a fresh Java string local to this call.
		/// </summary>
		static IntPtr n_GetActivationCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ActivationCode);
		}
#pragma warning restore 0169

		static Delegate cb_setActivationCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetActivationCode_Ljava_lang_String_Handler ()
		{
			if (cb_setActivationCode_Ljava_lang_String_ == null)
				cb_setActivationCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActivationCode_Ljava_lang_String_);
			return cb_setActivationCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setActivationCode: the Java argument is copied into a managed string
		/// before the managed setter sees it.
		/// </summary>
		static void n_SetActivationCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ActivationCode = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Proxy for the Java getActivationCode and setActivationCode methods. Reads and writes use
		/// the same reference-handling steps as Activation: the getter hands the returned reference
		/// to GetString, and the setter deletes its argument string in finally.
		/// </summary>
		public virtual unsafe string ActivationCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/method[@name='getActivationCode' and count(parameter)=0]"
			[Register ("getActivationCode", "()Ljava/lang/String;", "GetGetActivationCodeHandler")]
			get {
				const string __id = "getActivationCode.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/method[@name='setActivationCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setActivationCode", "(Ljava/lang/String;)V", "GetSetActivationCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setActivationCode.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback for getBundle. Despite the name, this member carries a string, not an
		/// Android Bundle; Keys is the member that holds the Bundle.
		/// </summary>
		static Delegate cb_getBundle;
#pragma warning disable 0169
		static Delegate GetGetBundleHandler ()
		{
			if (cb_getBundle == null)
				cb_getBundle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBundle);
			return cb_getBundle;
		}

		/// <summary>
		/// Converts the managed Bundle string back to a new Java string so a managed override can
		/// satisfy Java's getBundle call.
		/// </summary>
		static IntPtr n_GetBundle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Bundle);
		}
#pragma warning restore 0169

		static Delegate cb_setBundle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBundle_Ljava_lang_String_Handler ()
		{
			if (cb_setBundle_Ljava_lang_String_ == null)
				cb_setBundle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBundle_Ljava_lang_String_);
			return cb_setBundle_Ljava_lang_String_;
		}

		static void n_SetBundle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Bundle = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String-valued property mapped onto the Java getBundle and setBundle methods; it is
		/// unrelated to the Bundle-typed Keys property.
		/// </summary>
		public virtual unsafe string Bundle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/method[@name='getBundle' and count(parameter)=0]"
			[Register ("getBundle", "()Ljava/lang/String;", "GetGetBundleHandler")]
			get {
				const string __id = "getBundle.()Ljava/lang/String;";
				try {
					// The returned local reference is consumed by GetString, so the getter keeps
					// nothing to clean up.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/method[@name='setBundle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setBundle", "(Ljava/lang/String;)V", "GetSetBundle_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBundle.(Ljava/lang/String;)V";
				// The argument string's local reference is owned by this setter until the finally
				// block deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback for getByOptions, whose value is a single Java byte rather than an
		/// object.
		/// </summary>
		static Delegate cb_getByOptions;
#pragma warning disable 0169
		static Delegate GetGetByOptionsHandler ()
		{
			if (cb_getByOptions == null)
				cb_getByOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetByOptions);
			return cb_getByOptions;
		}

		/// <summary>
		/// A Java byte is a primitive, so the value is returned directly with no string or
		/// reference conversion.
		/// </summary>
		static sbyte n_GetByOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ByOptions;
		}
#pragma warning restore 0169

		static Delegate cb_setByOptions_B;
#pragma warning disable 0169
		static Delegate GetSetByOptions_BHandler ()
		{
			if (cb_setByOptions_B == null)
				cb_setByOptions_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetByOptions_B);
			return cb_setByOptions_B;
		}

		/// <summary>
		/// The primitive byte argument needs no unwrapping; only the target object has to be
		/// resolved from its handle.
		/// </summary>
		static void n_SetByOptions_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ByOptions = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java bytes are signed, so the value is an sbyte in the range -128 to 127. For example,
		/// the bit pattern 0xC8 written on the Java side reads back here as -56, not 200.
		/// </summary>
		public virtual unsafe sbyte ByOptions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/method[@name='getByOptions' and count(parameter)=0]"
			[Register ("getByOptions", "()B", "GetGetByOptionsHandler")]
			get {
				const string __id = "getByOptions.()B";
				try {
					// The call result is returned as a primitive value, so no local reference is
					// created and the finally has nothing to release.
					return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/method[@name='setByOptions' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setByOptions", "(B)V", "GetSetByOptions_BHandler")]
			set {
				const string __id = "setByOptions.(B)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The sbyte is packed straight into the argument slot. Unlike the string
					// setters, no Java object is made, so this setter deletes nothing afterwards.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback for getByVersion, another signed-byte value.
		/// </summary>
		static Delegate cb_getByVersion;
#pragma warning disable 0169
		static Delegate GetGetByVersionHandler ()
		{
			if (cb_getByVersion == null)
				cb_getByVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetByVersion);
			return cb_getByVersion;
		}

		/// <summary>
		/// Returns the managed override's signed byte to Java unchanged.
		/// </summary>
		static sbyte n_GetByVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ByVersion;
		}
#pragma warning restore 0169

		static Delegate cb_setByVersion_B;
#pragma warning disable 0169
		static Delegate GetSetByVersion_BHandler ()
		{
			if (cb_setByVersion_B == null)
				cb_setByVersion_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_SetByVersion_B);
			return cb_setByVersion_B;
		}

		/// <summary>
		/// Assigns the Java byte through the virtual property, so a managed override of the setter
		/// receives it.
		/// </summary>
		static void n_SetByVersion_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ByVersion = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signed byte counterpart to the string-typed Version property; the two map to different
		/// Java methods and are kept separately.
		/// </summary>
		public virtual unsafe sbyte ByVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/method[@name='getByVersion' and count(parameter)=0]"
			[Register ("getByVersion", "()B", "GetGetByVersionHandler")]
			get {
				const string __id = "getByVersion.()B";
				try {
					// Same primitive-return path as ByOptions: the value comes back as a Java byte
					// in the range -128 to 127.
					return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/method[@name='setByVersion' and count(parameter)=1 and parameter[1][@type='byte']]"
			[Register ("setByVersion", "(B)V", "GetSetByVersion_BHandler")]
			set {
				const string __id = "setByVersion.(B)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value goes into the argument slot as a primitive, with no reference to
					// delete afterwards.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback for getCustomerInfo.
		/// </summary>
		static Delegate cb_getCustomerInfo;
#pragma warning disable 0169
		static Delegate GetGetCustomerInfoHandler ()
		{
			if (cb_getCustomerInfo == null)
				cb_getCustomerInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomerInfo);
			return cb_getCustomerInfo;
		}

		/// <summary>
		/// Supplies a managed override's CustomerInfo to Java as a fresh local string.
		/// </summary>
		static IntPtr n_GetCustomerInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CustomerInfo);
		}
#pragma warning restore 0169

		static Delegate cb_setCustomerInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCustomerInfo_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomerInfo_Ljava_lang_String_ == null)
				cb_setCustomerInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomerInfo_Ljava_lang_String_);
			return cb_setCustomerInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument string before assigning it, so the managed value does not
		/// depend on the caller's reference.
		/// </summary>
		static void n_SetCustomerInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CustomerInfo = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property backed entirely by the Java getCustomerInfo and setCustomerInfo methods;
		/// no value is stored on the managed side.
		/// </summary>
		public virtual unsafe string CustomerInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/method[@name='getCustomerInfo' and count(parameter)=0]"
			[Register ("getCustomerInfo", "()Ljava/lang/String;", "GetGetCustomerInfoHandler")]
			get {
				const string __id = "getCustomerInfo.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/method[@name='setCustomerInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCustomerInfo", "(Ljava/lang/String;)V", "GetSetCustomerInfo_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCustomerInfo.(Ljava/lang/String;)V";
				// As in every string setter here, the Java string is created outside the try so
				// the finally can always delete it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback for getDefault.
		/// </summary>
		static Delegate cb_getDefault;
#pragma warning disable 0169
		static Delegate GetGetDefaultHandler ()
		{
			if (cb_getDefault == null)
				cb_getDefault = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefault);
			return cb_getDefault;
		}

		/// <summary>
		/// Hands a managed override's Default value back to Java as a new string.
		/// </summary>
		static IntPtr n_GetDefault (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Default);
		}
#pragma warning restore 0169

		static Delegate cb_setDefault_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDefault_Ljava_lang_String_Handler ()
		{
			if (cb_setDefault_Ljava_lang_String_ == null)
				cb_setDefault_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefault_Ljava_lang_String_);
			return cb_setDefault_Ljava_lang_String_;
		}

		/// <summary>
		/// Routes Java's setDefault through the managed virtual setter.
		/// </summary>
		static void n_SetDefault_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Default = p0;
		}
#pragma warning restore 0169

	/// <summary>
	/// String property mapped to the Java getDefault and setDefault methods through the Register
	/// attributes on each accessor.
	/// </summary>
	public virtual unsafe string Default {
			[Register ("getDefault", "()Ljava/lang/String;", "GetGetDefaultHandler")]
			get {
				const string __id = "getDefault.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDefault", "(Ljava/lang/String;)V", "GetSetDefault_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDefault.(Ljava/lang/String;)V";
				// This local reference is released in the finally whether or not the Java call
				// throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback for getExpiration.
		/// </summary>
		static Delegate cb_getExpiration;
#pragma warning disable 0169
		static Delegate GetGetExpirationHandler ()
		{
			if (cb_getExpiration == null)
				cb_getExpiration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExpiration);
			return cb_getExpiration;
		}

		/// <summary>
		/// The Expiration value goes back to Java as text; nothing here parses it or interprets it
		/// as a date.
		/// </summary>
		static IntPtr n_GetExpiration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Expiration);
		}
#pragma warning restore 0169

		static Delegate cb_setExpiration_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetExpiration_Ljava_lang_String_Handler ()
		{
			if (cb_setExpiration_Ljava_lang_String_ == null)
				cb_setExpiration_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExpiration_Ljava_lang_String_);
			return cb_setExpiration_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies Java's setExpiration argument into managed text before assigning it.
		/// </summary>
		static void n_SetExpiration_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Expiration = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposed as a plain string; any date format is decided on the Java side, and this proxy
		/// passes the text through unchanged.
		/// </summary>
		public virtual unsafe string Expiration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/method[@name='getExpiration' and count(parameter)=0]"
			[Register ("getExpiration", "()Ljava/lang/String;", "GetGetExpirationHandler")]
			get {
				const string __id = "getExpiration.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/method[@name='setExpiration' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setExpiration", "(Ljava/lang/String;)V", "GetSetExpiration_Ljava_lang_String_Handler")]
			set {
				const string __id = "setExpiration.(Ljava/lang/String;)V";
				// The argument's local reference is released in the finally below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback for getInfo.
		/// </summary>
		static Delegate cb_getInfo;
#pragma warning disable 0169
		static Delegate GetGetInfoHandler ()
		{
			if (cb_getInfo == null)
				cb_getInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInfo);
			return cb_getInfo;
		}

		/// <summary>
		/// Returns a managed override's Info value to Java.
		/// </summary>
		static IntPtr n_GetInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Info);
		}
#pragma warning restore 0169

		static Delegate cb_setInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetInfo_Ljava_lang_String_Handler ()
		{
			if (cb_setInfo_Ljava_lang_String_ == null)
				cb_setInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInfo_Ljava_lang_String_);
			return cb_setInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards Java's setInfo argument to the managed property.
		/// </summary>
		static void n_SetInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Info = p0;
		}
#pragma warning restore 0169

	/// <summary>
	/// String proxy for getInfo and setInfo; like the other string properties, it has no managed
	/// field behind it.
	/// </summary>
	public virtual unsafe string Info {
			[Register ("getInfo", "()Ljava/lang/String;", "GetGetInfoHandler")]
			get {
				const string __id = "getInfo.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setInfo", "(Ljava/lang/String;)V", "GetSetInfo_Ljava_lang_String_Handler")]
			set {
				const string __id = "setInfo.(Ljava/lang/String;)V";
				// A local Java string is made for the argument and released in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback for getInstance; the name refers to a Java string property, not a
		/// singleton accessor.
		/// </summary>
		static Delegate cb_getInstance;
#pragma warning disable 0169
		static Delegate GetGetInstanceHandler ()
		{
			if (cb_getInstance == null)
				cb_getInstance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInstance);
			return cb_getInstance;
		}

		/// <summary>
		/// Converts a managed override's Instance string to a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetInstance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Instance);
		}
#pragma warning restore 0169

		static Delegate cb_setInstance_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetInstance_Ljava_lang_String_Handler ()
		{
			if (cb_setInstance_Ljava_lang_String_ == null)
				cb_setInstance_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInstance_Ljava_lang_String_);
			return cb_setInstance_Ljava_lang_String_;
		}

		/// <summary>
		/// Routes Java's setInstance call through the managed virtual setter.
		/// </summary>
		static void n_SetInstance_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Instance = p0;
		}
#pragma warning restore 0169

	/// <summary>
	/// String property mapped to getInstance and setInstance. It returns text, not an instance of
	/// this class.
	/// </summary>
	public virtual unsafe string Instance {
			[Register ("getInstance", "()Ljava/lang/String;", "GetGetInstanceHandler")]
			get {
				const string __id = "getInstance.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setInstance", "(Ljava/lang/String;)V", "GetSetInstance_Ljava_lang_String_Handler")]
			set {
				const string __id = "setInstance.(Ljava/lang/String;)V";
				// The argument reference is deleted in the finally, as in the other string
				// setters.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback for getKeys, the only property here that carries a Java object other
		/// than a string.
		/// </summary>
		static Delegate cb_getKeys;
#pragma warning disable 0169
		static Delegate GetGetKeysHandler ()
		{
			if (cb_getKeys == null)
				cb_getKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeys);
			return cb_getKeys;
		}

		/// <summary>
		/// Entry point letting a managed override of Keys supply the Bundle to Java.
		/// </summary>
		static IntPtr n_GetKeys (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the managed Bundle's Java
			// object; JNI frees that reference when this native call returns.
			return JNIEnv.ToLocalJniHandle (__this.Keys);
		}
#pragma warning restore 0169

		static Delegate cb_setKeys_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetSetKeys_Landroid_os_Bundle_Handler ()
		{
			if (cb_setKeys_Landroid_os_Bundle_ == null)
				cb_setKeys_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetKeys_Landroid_os_Bundle_);
			return cb_setKeys_Landroid_os_Bundle_;
		}

		static void n_SetKeys_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Bundle argument is wrapped without taking ownership, because the reference
			// belongs to the Java caller's frame.
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Keys = p0;
		}
#pragma warning restore 0169

	/// <summary>
	/// Android Bundle held by the Java object. The getter returns a proxy to that Java Bundle
	/// rather than a managed copy, so later changes made through it act on the Java Bundle.
	/// </summary>
	public virtual unsafe global::Android.OS.Bundle Keys {
			[Register ("getKeys", "()Landroid/os/Bundle;", "GetGetKeysHandler")]
			get {
				const string __id = "getKeys.()Landroid/os/Bundle;";
				try {
					// GetObject takes the returned local reference and binds it to a managed
					// Bundle proxy, reusing an existing peer for the same object where the runtime
					// finds one.
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setKeys", "(Landroid/os/Bundle;)V", "GetSetKeys_Landroid_os_Bundle_Handler")]
			set {
				const string __id = "setKeys.(Landroid/os/Bundle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Bundle is sent as IntPtr.Zero, which Java receives as null; otherwise
					// the Bundle's own handle is passed, so no extra reference is created and the
					// finally has nothing to delete.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback for getNotice.
		/// </summary>
		static Delegate cb_getNotice;
#pragma warning disable 0169
		static Delegate GetGetNoticeHandler ()
		{
			if (cb_getNotice == null)
				cb_getNotice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNotice);
			return cb_getNotice;
		}

		/// <summary>
		/// Returns a managed override's Notice text to Java.
		/// </summary>
		static IntPtr n_GetNotice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Notice);
		}
#pragma warning restore 0169

		static Delegate cb_setNotice_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetNotice_Ljava_lang_String_Handler ()
		{
			if (cb_setNotice_Ljava_lang_String_ == null)
				cb_setNotice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNotice_Ljava_lang_String_);
			return cb_setNotice_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards Java's setNotice argument to the managed property after copying it.
		/// </summary>
		static void n_SetNotice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Notice = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String proxy for the Java getNotice and setNotice methods.
		/// </summary>
		public virtual unsafe string Notice {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/method[@name='getNotice' and count(parameter)=0]"
			[Register ("getNotice", "()Ljava/lang/String;", "GetGetNoticeHandler")]
			get {
				const string __id = "getNotice.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/method[@name='setNotice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNotice", "(Ljava/lang/String;)V", "GetSetNotice_Ljava_lang_String_Handler")]
			set {
				const string __id = "setNotice.(Ljava/lang/String;)V";
				// The argument string's local reference is released in the finally whether or not
				// the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback for getQuantity.
		/// </summary>
		static Delegate cb_getQuantity;
#pragma warning disable 0169
		static Delegate GetGetQuantityHandler ()
		{
			if (cb_getQuantity == null)
				cb_getQuantity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQuantity);
			return cb_getQuantity;
		}

		/// <summary>
		/// Returns the Quantity text to Java; it stays a string here and is never converted to a
		/// number.
		/// </summary>
		static IntPtr n_GetQuantity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Quantity);
		}
#pragma warning restore 0169

		static Delegate cb_setQuantity_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetQuantity_Ljava_lang_String_Handler ()
		{
			if (cb_setQuantity_Ljava_lang_String_ == null)
				cb_setQuantity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetQuantity_Ljava_lang_String_);
			return cb_setQuantity_Ljava_lang_String_;
		}

		/// <summary>
		/// Passes Java's setQuantity text to the managed setter unchanged.
		/// </summary>
		static void n_SetQuantity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Quantity = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Although the name suggests a count, the Java methods take and return strings, so callers
		/// must parse the value themselves if they need a number.
		/// </summary>
		public virtual unsafe string Quantity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/method[@name='getQuantity' and count(parameter)=0]"
			[Register ("getQuantity", "()Ljava/lang/String;", "GetGetQuantityHandler")]
			get {
				const string __id = "getQuantity.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/method[@name='setQuantity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setQuantity", "(Ljava/lang/String;)V", "GetSetQuantity_Ljava_lang_String_Handler")]
			set {
				const string __id = "setQuantity.(Ljava/lang/String;)V";
				// The argument's local reference is deleted in the finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback for getServer.
		/// </summary>
		static Delegate cb_getServer;
#pragma warning disable 0169
		static Delegate GetGetServerHandler ()
		{
			if (cb_getServer == null)
				cb_getServer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServer);
			return cb_getServer;
		}

		/// <summary>
		/// Supplies a managed override's Server string to Java.
		/// </summary>
		static IntPtr n_GetServer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Server);
		}
#pragma warning restore 0169

		static Delegate cb_setServer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetServer_Ljava_lang_String_Handler ()
		{
			if (cb_setServer_Ljava_lang_String_ == null)
				cb_setServer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetServer_Ljava_lang_String_);
			return cb_setServer_Ljava_lang_String_;
		}

		/// <summary>
		/// Routes Java's setServer argument through the virtual setter.
		/// </summary>
		static void n_SetServer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Server = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String proxy for getServer and setServer; the value is passed through without any
		/// checking or parsing.
		/// </summary>
		public virtual unsafe string Server {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/method[@name='getServer' and count(parameter)=0]"
			[Register ("getServer", "()Ljava/lang/String;", "GetGetServerHandler")]
			get {
				const string __id = "getServer.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/method[@name='setServer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setServer", "(Ljava/lang/String;)V", "GetSetServer_Ljava_lang_String_Handler")]
			set {
				const string __id = "setServer.(Ljava/lang/String;)V";
				// The local reference made here is deleted in the finally after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback for getVersion, the string counterpart of ByVersion.
		/// </summary>
		static Delegate cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Returns a managed override's Version text to Java as a new string.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		static Delegate cb_setVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setVersion_Ljava_lang_String_ == null)
				cb_setVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVersion_Ljava_lang_String_);
			return cb_setVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards Java's setVersion string to the managed setter.
		/// </summary>
		static void n_SetVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Version = p0;
		}
#pragma warning restore 0169

	/// <summary>
	/// Text version value; it is a separate Java property from the byte-valued ByVersion, and
	/// setting one does not touch the other in this code.
	/// </summary>
	public virtual unsafe string Version {
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setVersion", "(Ljava/lang/String;)V", "GetSetVersion_Ljava_lang_String_Handler")]
			set {
				const string __id = "setVersion.(Ljava/lang/String;)V";
				// The argument string is deleted in the finally once the Java call completes.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback for describeContents, part of the Parcelable contract.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Lets a managed override of DescribeContents answer Java. The int is returned directly,
		/// so no reference conversion is needed.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			try {
				// Calls the Java implementation; the returned int passes through as is, with no
				// reference to release.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for the two-argument setKey method.
		/// </summary>
		static Delegate cb_setKey_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetKey_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setKey_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setKey_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetKey_Ljava_lang_String_Ljava_lang_String_);
			return cb_setKey_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java's setKey on a managed subclass: both Java string arguments are
		/// copied to managed strings before SetKey runs.
		/// </summary>
		static void n_SetKey_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so a managed override receives both strings.
			__this.SetKey (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/method[@name='setKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setKey", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetKey_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetKey (string p0, string p1)
		{
			const string __id = "setKey.(Ljava/lang/String;Ljava/lang/String;)V";
			// Both argument strings are created before the try block, and the finally deletes both
			// whether or not the Java call succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots are needed for the two string arguments; their order matches the JNI
				// signature, p0 first and then p1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both local references are deleted after the call, in the same order they were
				// created.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached callback for writeToParcel, the Parcelable method that serialises this object.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Entry point when Java serialises a managed subclass: the Parcel is wrapped without
		/// taking ownership and the raw int flags are cast to the managed enum.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Honeywell.Licenseservice.LicenseParcel __this = global::Java.Lang.Object.GetObject<global::Com.Honeywell.Licenseservice.LicenseParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The cast keeps every bit of the Java flags, so values with no named enum member
			// still pass through unchanged.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.licenseservice']/class[@name='LicenseParcel']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Parcel is sent to Java as null; otherwise the existing Parcel handle is
				// passed with no new reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The enum is cast back to its int value because the JNI signature expects a plain
				// int for the flags.
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
