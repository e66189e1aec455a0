/*
 * Binds a Java file-entry interface: read-only properties wrap the int and string getters, and
 * methods wrap three calls returning 64-bit longs.
 */
using System;
using Java.Interop;


namespace Jcifs.Smb {
	[global::Android.Runtime.Register ("jcifs/smb/FileEntry", "", "Jcifs.Smb.IFileEntryInvoker")]
	public interface IFileEntry : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// Properties declare only getters, so callers cannot set entry values through this
		/// interface.
		/// </summary>
		int Attributes {
			[global::Android.Runtime.Register ("getAttributes", "()I", "GetGetAttributesHandler:Jcifs.Smb.IFileEntryInvoker, JCIFS.Library")] get;
		}

		string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Jcifs.Smb.IFileEntryInvoker, JCIFS.Library")] get;
		}

		int Type {
			[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler:Jcifs.Smb.IFileEntryInvoker, JCIFS.Library")] get;
		}

		/// <summary>
		/// J in the signature is a Java long, matched here by the C# long return type.
		/// </summary>
		[global::Android.Runtime.Register ("createTime", "()J", "GetCreateTimeHandler:Jcifs.Smb.IFileEntryInvoker, JCIFS.Library")]
		long CreateTime ();

		[global::Android.Runtime.Register ("lastModified", "()J", "GetLastModifiedHandler:Jcifs.Smb.IFileEntryInvoker, JCIFS.Library")]
		long LastModified ();

		[global::Android.Runtime.Register ("length", "()J", "GetLengthHandler:Jcifs.Smb.IFileEntryInvoker, JCIFS.Library")]
		long Length ();
	}
}
