/*
 * Exposes the Java jcifs.smb.SmbAuthException to .NET as a subclass of SmbException, wrapping
 * existing Java instances through its handle constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Jcifs.Smb
{
	[global::Android.Runtime.Register ("jcifs/smb/SmbAuthException", DoNotGenerateAcw=true)]
	public class SmbAuthException : global::Jcifs.Smb.SmbException
	{
		protected SmbAuthException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
