// Stand-in for Java.Interop, written for this project: the peer-members API of newer bindings,
// calling through the same JNI bridge as Android.Runtime.JNIEnv. Member ids are "name.signature".
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] JValue v;

		public JniArgumentValue (bool value) { v = new JValue (value); }
		public JniArgumentValue (sbyte value) { v = new JValue (value); }
		public JniArgumentValue (char value) { v = new JValue (value); }
		public JniArgumentValue (short value) { v = new JValue (value); }
		public JniArgumentValue (int value) { v = new JValue (value); }
		public JniArgumentValue (long value) { v = new JValue (value); }
		public JniArgumentValue (float value) { v = new JValue (value); }
		public JniArgumentValue (double value) { v = new JValue (value); }
		public JniArgumentValue (IntPtr value) { v = new JValue (value); }
		public JniArgumentValue (JniObjectReference value) { v = new JValue (value.Handle); }
	}

	public class JniPeerMembers
	{
		readonly string jniName;
		IntPtr class_handle;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			jniName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (this);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		internal IntPtr Class {
			get { return JNIEnv.FindClass (jniName, ref class_handle); }
		}

		readonly Dictionary<string, IntPtr> ids = new Dictionary<string, IntPtr> ();

		internal IntPtr Id (string encodedMember, bool isStatic, bool isField)
		{
			lock (ids) {
				if (ids.TryGetValue (encodedMember, out IntPtr id))
					return id;
				int dot = encodedMember.IndexOf ('.');
				string name = encodedMember.Substring (0, dot), sig = encodedMember.Substring (dot + 1);
				id = isField
					? (isStatic ? JNIEnv.GetStaticFieldID (Class, name, sig) : JNIEnv.GetFieldID (Class, name, sig))
					: (isStatic ? JNIEnv.GetStaticMethodID (Class, name, sig) : JNIEnv.GetMethodID (Class, name, sig));
				ids [encodedMember] = id;
				return id;
			}
		}

		public sealed class JniType
		{
			readonly JniPeerMembers m;
			internal JniType (JniPeerMembers members) { m = members; }
			public JniObjectReference PeerReference {
				get { return new JniObjectReference (m.Class); }
			}
		}

		public sealed unsafe class JniInstanceMethods
		{
			readonly JniPeerMembers m;
			internal JniInstanceMethods (JniPeerMembers members) { m = members; }

			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				// Only allocates the object and ignores the signature, declaring type and
				// arguments; the constructor then runs in FinishCreateInstance, while Java.Interop
				// constructs the object here when the declaring type is the peer type.
				return new JniObjectReference (JNIEnv.AllocObject (m.Class));
			}

			public void FinishCreateInstance (string constructorSignature, IJavaObject self, JniArgumentValue* parameters)
			{
				JNIEnv.CallNonvirtualVoidMethod (self.Handle, m.Class, m.Id ("<init>." + constructorSignature, false, false), (JValue*) parameters);
			}

			public void InvokeVirtualVoidMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			{
				// Always a virtual call, while Java.Interop calls this class's method nonvirtually
				// when self's managed type is not the peer type.
				JNIEnv.CallVoidMethod (self.Handle, m.Id (encodedMember, false, false), (JValue*) parameters);
			}

			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			{
				return new JniObjectReference (JNIEnv.CallObjectMethod (self.Handle, m.Id (encodedMember, false, false), (JValue*) parameters));
			}

			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			{
				return InvokeVirtualObjectMethod (encodedMember, self, parameters);
			}

			public sbyte InvokeVirtualSByteMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			{
				return JNIEnv.CallByteMethod (self.Handle, m.Id (encodedMember, false, false), (JValue*) parameters);
			}

			public int InvokeVirtualInt32Method (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			{
				return JNIEnv.CallIntMethod (self.Handle, m.Id (encodedMember, false, false), (JValue*) parameters);
			}

			public int InvokeAbstractInt32Method (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			{
				return InvokeVirtualInt32Method (encodedMember, self, parameters);
			}
		}

		public sealed unsafe class JniStaticMethods
		{
			readonly JniPeerMembers m;
			internal JniStaticMethods (JniPeerMembers members) { m = members; }

			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
			{
				return new JniObjectReference (JNIEnv.CallStaticObjectMethod (m.Class, m.Id (encodedMember, true, false), (JValue*) parameters));
			}

			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters)
			{
				JNIEnv.CallStaticVoidMethod (m.Class, m.Id (encodedMember, true, false), (JValue*) parameters);
			}
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers m;
			internal JniStaticFields (JniPeerMembers members) { m = members; }

			public JniObjectReference GetObjectValue (string encodedMember)
			{
				return new JniObjectReference (JNIEnv.GetStaticObjectField (m.Class, m.Id (encodedMember, true, true)));
			}
		}
	}
}

namespace Android.Runtime
{
	public class XAPeerMembers : Java.Interop.JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}
}
