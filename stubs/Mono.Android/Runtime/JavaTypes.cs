// Stand-in for the Xamarin.Android runtime, written for this project: the map between Java
// classes and the C# types that bind them (read from their [Register] attributes).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
	internal static class JavaTypes
	{
		static readonly object s_lock = new object ();
		static readonly Dictionary<string, List<Type>> s_byName = new Dictionary<string, List<Type>> ();
		static readonly HashSet<Assembly> s_scanned = new HashSet<Assembly> ();

		static void Scan ()
		{
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (s_scanned.Contains (a))
					continue;
				s_scanned.Add (a);
				if (a.IsDynamic)
					continue;
				Type[] types;
				try {
					types = a.GetTypes ();
				} catch (ReflectionTypeLoadException e) {
					types = e.Types.Where (t => t != null).ToArray ();
				}
				foreach (Type t in types) {
					if (!typeof (IJavaObject).IsAssignableFrom (t))
						continue;
					var reg = t.GetCustomAttribute<RegisterAttribute> (false);
					if (reg == null)
						continue;
					if (!s_byName.TryGetValue (reg.Name, out var list))
						s_byName [reg.Name] = list = new List<Type> ();
					list.Add (t);
				}
			}
		}

		public static string GetJniName (Type type)
		{
			for (Type t = type; t != null; t = t.BaseType) {
				var reg = t.GetCustomAttribute<RegisterAttribute> (false);
				if (reg != null)
					return reg.Name;
			}
			return "java/lang/Object";
		}

		// The class name FindClass takes for elements of this type.
		public static string GetJniSignature (Type type, bool forFindClass)
		{
			if (type == typeof (bool)) return "Z";
			if (type == typeof (byte) || type == typeof (sbyte)) return "B";
			if (type == typeof (char)) return "C";
			if (type == typeof (short)) return "S";
			if (type == typeof (int)) return "I";
			if (type == typeof (long)) return "J";
			if (type == typeof (float)) return "F";
			if (type == typeof (double)) return "D";
			if (type.IsArray)
				return "[" + GetJniSignature (type.GetElementType (), false);
			string name = type == typeof (string) ? "java/lang/String" : GetJniName (type);
			return forFindClass ? name : "L" + name + ";";
		}

		static Type Invoker (Type type)
		{
			if (!type.IsInterface && !type.IsAbstract)
				return type;
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			string name = reg != null && !string.IsNullOrEmpty (reg.Connector) ? reg.Connector.Split (',') [0].Trim () : type.FullName + "Invoker";
			return type.Assembly.GetType (name) ?? type.Assembly.GetType (type.FullName + "Invoker") ?? type;
		}

		// The most derived bound C# type, assignable to the wanted one, for the object's Java class.
		public static Type GetPeerType (IntPtr handle, Type wanted)
		{
			lock (s_lock) {
				Scan ();
				IntPtr kls = JNIEnv.GetObjectClass (handle);
				while (kls != IntPtr.Zero) {
					string name = JNIEnv.GetClassName (kls);
					if (s_byName.TryGetValue (name, out var list)) {
						Type found = list.Where (t => wanted.IsAssignableFrom (t)).OrderBy (t => t.IsAbstract || t.IsInterface ? 1 : 0).FirstOrDefault ();
						if (found != null) {
							JNIEnv.DeleteLocalRef (kls);
							return Invoker (found);
						}
					}
					IntPtr super = JNIEnv.GetSuperclass (kls);
					JNIEnv.DeleteLocalRef (kls);
					kls = super;
				}
				return Invoker (wanted);
			}
		}

		public static object CreatePeer (Type type, IntPtr handle, JniHandleOwnership transfer)
		{
			var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
				new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor != null)
				return ctor.Invoke (new object [] { handle, transfer });
			var jiRef = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
				new [] { typeof (Java.Interop.JniObjectReference).MakeByRefType (), typeof (Java.Interop.JniObjectReferenceOptions) }, null);
			if (jiRef != null) {
				var r = new Java.Interop.JniObjectReference (handle);
				object peer = jiRef.Invoke (new object [] { r, Java.Interop.JniObjectReferenceOptions.Copy });
				if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
					JNIEnv.DeleteLocalRef (handle);
				return peer;
			}
			throw new NotSupportedException ("No peer constructor on " + type);
		}
	}
}
