/*
 * Binds two Java callbacks that filter SMB files, each returning a boolean (Z in its signature):
 * one judges an SmbFile alone, the other an SmbFile with a name string.
 */
using System;
using Java.Interop;


namespace Jcifs.Smb {
	[global::Android.Runtime.Register ("jcifs/smb/SmbFileFilter", "", "Jcifs.Smb.ISmbFileFilterInvoker")]
	public interface ISmbFileFilter : global::Android.Runtime.IJavaObject, IDisposable {

		[global::Android.Runtime.Register ("accept", "(Ljcifs/smb/SmbFile;)Z", "GetAccept_Ljcifs_smb_SmbFile_Handler:Jcifs.Smb.ISmbFileFilterInvoker, JCIFS.Library")]
		bool Accept (global::Jcifs.Smb.SmbFile p0);
	}

	[global::Android.Runtime.Register ("jcifs/smb/SmbFilenameFilter", "", "Jcifs.Smb.ISmbFilenameFilterInvoker")]
	public interface ISmbFilenameFilter : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// Both filters use the Java method name accept, so only the JNI signatures tell the two
		/// apart.
		/// </summary>
		[global::Android.Runtime.Register ("accept", "(Ljcifs/smb/SmbFile;Ljava/lang/String;)Z", "GetAccept_Ljcifs_smb_SmbFile_Ljava_lang_String_Handler:Jcifs.Smb.ISmbFilenameFilterInvoker, JCIFS.Library")]
		bool Accept (global::Jcifs.Smb.SmbFile p0, string p1);
	}
}
