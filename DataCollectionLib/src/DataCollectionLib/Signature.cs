/*
 * Binds a Java signature-capture result that carries guidance text and a bitmap image, exposed as
 * virtual properties that managed subclasses may override. Reading a property calls the Java
 * getter with virtual dispatch. In the other direction, Java finds a managed override through the
 * handler named in each Register attribute. That handler returns a cached delegate to a static n_
 * method, which looks up the managed peer, reads the property and converts the result back into a
 * JNI reference. The GUIDANCE constants mirror the Java class's string fields.
 */
using System;
using System.Text;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;

namespace Com.Honeywell.Aidc
{
	[global::Android.Runtime.Register ("com/honeywell/aidc/Signature", DoNotGenerateAcw=true)]
	public partial class Signature : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='Signature']/field[@name='GUIDANCE_MOVE_DOWN']"
		[Register ("GUIDANCE_MOVE_DOWN")]
		public const string GuidanceMoveDown = "moveDown";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='Signature']/field[@name='GUIDANCE_MOVE_LEFT']"
		[Register ("GUIDANCE_MOVE_LEFT")]
		public const string GuidanceMoveLeft = "moveLeft";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='Signature']/field[@name='GUIDANCE_MOVE_OUT']"
		[Register ("GUIDANCE_MOVE_OUT")]
		public const string GuidanceMoveOut = "moveOut";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='Signature']/field[@name='GUIDANCE_MOVE_RIGHT']"
		[Register ("GUIDANCE_MOVE_RIGHT")]
		public const string GuidanceMoveRight = "moveRight";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='Signature']/field[@name='GUIDANCE_MOVE_UP']"
		[Register ("GUIDANCE_MOVE_UP")]
		public const string GuidanceMoveUp = "moveUp";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='Signature']/field[@name='GUIDANCE_SUCCESS']"
		[Register ("GUIDANCE_SUCCESS")]
		public const string GuidanceSuccess = "success";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='Signature']/field[@name='GUIDANCE_UNSUPPORTED_SYMBOLOGY']"
		[Register ("GUIDANCE_UNSUPPORTED_SYMBOLOGY")]
		public const string GuidanceUnsupportedSymbology = "unsupportedSymbology";
		/// <summary>
		/// Cached delegates, one per overridable getter, created on first request by their handler
		/// methods and reused afterwards.
		/// </summary>
		static Delegate cb_getGuidance;
		static Delegate cb_getImage;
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
		/// Protected so that a managed subclass can wrap an existing Java object.
		/// </summary>
		protected Signature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/honeywell/aidc/Signature", typeof (Signature));

		static Delegate GetGetGuidanceHandler ()
		{
			// Builds the delegate only when none is cached, so later requests return the same
			// instance.
			if (cb_getGuidance == null)
				cb_getGuidance = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetGuidance));
			return cb_getGuidance;
		}

		static IntPtr n_GetGuidance (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference that Java passed in with Java. The Java string
			// created here is a new local reference, handed back as the getter's result.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Honeywell.Aidc.Signature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Guidance);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='Signature']/method[@name='getGuidance' and count(parameter)=0]"
		public virtual unsafe string? Guidance {
			[Register ("getGuidance", "()Ljava/lang/String;", "GetGetGuidanceHandler")]
			get {
				const string __id = "getGuidance.()Ljava/lang/String;";
				try {
					// Virtual dispatch runs a Java subclass's override of getGuidance, if one
					// exists.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetImageHandler ()
		{
			if (cb_getImage == null)
				cb_getImage = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetImage));
			return cb_getImage;
		}

		static IntPtr n_GetImage (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed Bitmap, which may come from an override, into a local JNI
			// reference that Java receives.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Honeywell.Aidc.Signature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Image);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='Signature']/method[@name='getImage' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Bitmap? Image {
			[Register ("getImage", "()Landroid/graphics/Bitmap;", "GetGetImageHandler")]
			get {
				const string __id = "getImage.()Landroid/graphics/Bitmap;";
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes over the returned local reference and yields the managed Bitmap peer
					// for it.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
