// Stand-in for Java.Interop, written for this project: the type registrations of a binding
// assembly (the runtime reads the [Register] attributes instead) and object references.
using System;

namespace Java.Interop
{
	public static class TypeManager
	{
		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
		}

		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (string m in mappings) {
				int i = m.IndexOf (':');
				if (i > 0 && m.Substring (0, i) == javaType)
					return m.Substring (i + 1);
			}
			return null;
		}
	}

	public enum JniObjectReferenceOptions
	{
		None = 0,
		Copy = 1,
		CopyAndDispose = 3,
		CopyAndDoNotRegister = 5,
	}

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }

		public bool IsValid {
			get { return Handle != IntPtr.Zero; }
		}
	}
}
