/*
 * Exposes the Java class jcifs/dcerpc/ndr/NdrBuffer to C# through JNI. Its three Java fields
 * become properties that read and write through field IDs looked up once and cached. Each wrapped
 * Java method becomes a virtual C# member that works the same way: cache the method ID, marshal
 * the arguments into a stack-allocated JValue array, then call virtually when the runtime type is
 * exactly NdrBuffer and nonvirtually on the Java class otherwise. For C# subclasses, each Register
 * attribute names a static handler getter whose delegate lets Java call back into an n_ method,
 * which finds the managed instance and runs the C# member. Strings, arrays and objects cross the
 * boundary as JNI local references, which are released after each call or handed to a wrapper.
 */
using System;
using Android.Runtime;

namespace Jcifs.Dcerpc.Ndr {
    /// <summary>
    /// DoNotGenerateAcw means no Java callable wrapper is emitted for this type itself, because the
    /// Java class already exists. The runtime maps the Java name to this C# type through the
    /// attribute.
    /// </summary>
    [Register ("jcifs/dcerpc/ndr/NdrBuffer", DoNotGenerateAcw=true)]
    public class NdrBuffer : Java.Lang.Object {
        /// <summary>
        /// Cached JNI field ID for the Java byte[] field "buf". IntPtr.Zero means it has not been
        /// looked up yet. Two threads may both perform the first lookup, which is harmless because
        /// both store the same ID.
        /// </summary>
        static IntPtr buf_jfieldId;
        [Register ("buf")]
        public System.Collections.Generic.IList<byte> Buf {
            get {
                // The lookup uses class_ref, so the first access also resolves the Java class. The
                // "[B" signature must match the Java field type, or GetFieldID fails.
                if (buf_jfieldId == IntPtr.Zero)
                    buf_jfieldId = JNIEnv.GetFieldID (class_ref, "buf", "[B");
                // GetObjectField returns a new local reference. TransferLocalRef hands it to the
                // JavaArray wrapper, which then owns it, so the getter leaks nothing. A null Java
                // field is passed through to FromJniHandle as a zero handle.
                return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, buf_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (buf_jfieldId == IntPtr.Zero)
                    buf_jfieldId = JNIEnv.GetFieldID (class_ref, "buf", "[B");
                // The managed list is converted to a Java array local reference before it is
                // stored. The Java field keeps its own reference through SetField, so the local
                // one can be dropped afterwards.
                IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, buf_jfieldId, native_value);
                } finally {
                    // Runs even when SetField throws, so a failed assignment does not leave a
                    // local reference behind in the current JNI frame.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached field ID for "deferred", whose Java type is another NdrBuffer, so the value links
        /// one buffer to a second buffer instance.
        /// </summary>
        static IntPtr deferred_jfieldId;
        [Register ("deferred")]
        public NdrBuffer Deferred {
            get {
                if (deferred_jfieldId == IntPtr.Zero)
                    deferred_jfieldId = JNIEnv.GetFieldID (class_ref, "deferred", "Ljcifs/dcerpc/ndr/NdrBuffer;");
                // The raw local reference is wrapped next. The same class is used for the result,
                // so the returned value exposes every member of this wrapper.
                IntPtr __ret = JNIEnv.GetObjectField (Handle, deferred_jfieldId);
                // GetObject takes ownership of the local reference through TransferLocalRef. It
                // may return a C# instance already mapped to the same Java object.
                return Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (deferred_jfieldId == IntPtr.Zero)
                    deferred_jfieldId = JNIEnv.GetFieldID (class_ref, "deferred", "Ljcifs/dcerpc/ndr/NdrBuffer;");
                // JNIEnv.ToLocalJniHandle yields a local reference for the wrapper's Java object,
                // which is freed in the finally block once the field holds its own reference.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, deferred_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached field ID for the Java int field "start". Primitive fields need no reference
        /// management, so the getter and setter use plain Get/SetIntField-style calls.
        /// </summary>
        static IntPtr start_jfieldId;
        [Register ("start")]
        public int Start {
            get {
                if (start_jfieldId == IntPtr.Zero)
                    start_jfieldId = JNIEnv.GetFieldID (class_ref, "start", "I");
                // Reads the current Java value on every access. Nothing is cached on the C# side,
                // so changes made from Java are seen at once.
                return JNIEnv.GetIntField (Handle, start_jfieldId);
            }
            set {
                if (start_jfieldId == IntPtr.Zero)
                    start_jfieldId = JNIEnv.GetFieldID (class_ref, "start", "I");
                JNIEnv.SetField (Handle, start_jfieldId, value);
            }
        }

        /// <summary>
        /// Holds the class reference filled in by JNIEnv.FindClass on first use. Every field and
        /// method lookup in this class depends on it.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Resolved lazily. FindClass receives java_class_handle by ref, stores the result there,
        /// and returns that cached handle on later calls.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("jcifs/dcerpc/ndr/NdrBuffer", ref java_class_handle);
            }
        }

        /// <summary>
        /// The runtime compares GetType() with ThresholdType in each method wrapper. ThresholdClass
        /// names the Java class whose implementation is used for the nonvirtual call.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Equals GetType() only for direct NdrBuffer instances. For a C# subclass the two differ,
        /// which sends calls down the nonvirtual branch.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (NdrBuffer); }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. transfer says whether the
        /// wrapper takes ownership of javaReference.
        /// </summary>
        protected NdrBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached constructor method ID for the "([BI)V" signature, used only when the instance is
        /// exactly NdrBuffer.
        /// </summary>
        static IntPtr id_ctor_arrayBI;
        /// <summary>
        /// Builds a new Java NdrBuffer from the byte array p0 and the int p1. The base call with
        /// IntPtr.Zero starts the wrapper with no Java object attached yet.
        /// </summary>
        [Register (".ctor", "([BI)V", "")]
        public unsafe NdrBuffer (byte[] p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java peer is already attached, for example when the Java
            // side created the object and is activating this C# instance. In that case nothing
            // more is built.
            if (Handle != IntPtr.Zero)
                return;

            // Java cannot see a managed byte[] directly, so p0 is copied into a new Java array.
            // The finally block later copies it back and releases it.
            IntPtr p0_local = JNIEnv.NewArray (p0);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0_local);
                __args [1] = new JValue (p1);
                    // A C# subclass needs its own Java peer class instantiated, not the plain Java
                    // NdrBuffer. Otherwise Java calls could never reach the subclass's overrides.
                    if (GetType () != typeof (NdrBuffer)) {
                        // StartCreateInstance allocates the Java object and SetHandle attaches it
                        // before FinishCreateInstance runs the Java constructor. This order lets
                        // callbacks made during construction find this C# instance.
                        SetHandle (JNIEnv.StartCreateInstance (GetType (), "([BI)V", __args), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance (Handle, "([BI)V", __args);
                        return;
                    }

                    // Only the exact NdrBuffer path reaches this point, so caching the "<init>" ID
                    // here is tied to class_ref and is never used for a subclass.
                    if (id_ctor_arrayBI == IntPtr.Zero)
                        id_ctor_arrayBI = JNIEnv.GetMethodID (class_ref, "<init>", "([BI)V");
                    // Same two-step creation as the subclass branch, but through the cached
                    // constructor ID on the Java NdrBuffer class.
                    SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayBI, __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayBI, __args);
            } finally {
                // Copies the Java array back into p0, so any changes the Java constructor made to
                // the array show up in the caller's array. The local reference is then deleted.
                // When p0 is null, both the copy and the delete are skipped.
                if (p0 != null) {
                    JNIEnv.CopyArray (p0_local, p0);
                    JNIEnv.DeleteLocalRef (p0_local);
                }
            }
        }

        /// <summary>
        /// Cached delegate that lets Java call n_GetCapacity. It is created once and reused on
        /// every registration request.
        /// </summary>
        static Delegate cb_getCapacity;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on Capacity. The runtime calls it by that name when
        /// registering native methods for a Java peer of a C# subclass.
        /// </summary>
        static Delegate GetGetCapacityHandler ()
        {
            if (cb_getCapacity == null)
                cb_getCapacity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCapacity);
            return cb_getCapacity;
        }

        /// <summary>
        /// Runs when Java calls getCapacity on a subclass peer. DoNotTransfer is used because the
        /// JNI this reference belongs to the calling Java frame and must not be freed here.
        /// </summary>
        static int n_GetCapacity (IntPtr jnienv, IntPtr native__this)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Capacity;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for the Java getter behind Capacity, used only on the virtual path.
        /// </summary>
        static IntPtr id_getCapacity;
        public virtual int Capacity {
            [Register ("getCapacity", "()I", "GetGetCapacityHandler")]
            get {
                if (id_getCapacity == IntPtr.Zero)
                    id_getCapacity = JNIEnv.GetMethodID (class_ref, "getCapacity", "()I");
                try {
                    // For an exact NdrBuffer, a virtual JNI call is correct. For a subclass, a
                    // virtual call would route through the Java peer back into the C# override,
                    // and a base.Capacity call in that override would recurse without end. The
                    // nonvirtual call reaches the Java NdrBuffer implementation directly. The
                    // method ID on that branch is looked up on every call.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod (Handle, id_getCapacity);
                    else
                        return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCapacity", "()I"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for the Java getIndex. It pairs with cb_setIndex_I, so both accessors
        /// of Index can be overridden in a subclass.
        /// </summary>
        static Delegate cb_getIndex;
#pragma warning disable 0169
        static Delegate GetGetIndexHandler ()
        {
            if (cb_getIndex == null)
                cb_getIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIndex);
            return cb_getIndex;
        }

        /// <summary>
        /// Forwards a Java getIndex call to the C# Index getter. A subclass override therefore
        /// answers Java callers as well.
        /// </summary>
        static int n_GetIndex (IntPtr jnienv, IntPtr native__this)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Index;
        }
#pragma warning restore 0169

        /// <summary>
        /// Callback delegate for setIndex. Its signature takes the extra int argument that Java
        /// passes in.
        /// </summary>
        static Delegate cb_setIndex_I;
#pragma warning disable 0169
        static Delegate GetSetIndex_IHandler ()
        {
            if (cb_setIndex_I == null)
                cb_setIndex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIndex_I);
            return cb_setIndex_I;
        }

        /// <summary>
        /// p0 is the value Java passed to setIndex. It is assigned through the property so that an
        /// overriding setter in a subclass runs.
        /// </summary>
        static void n_SetIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Index = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// The getter and setter of Index map to two separate Java methods, so each keeps its own
        /// cached ID.
        /// </summary>
        static IntPtr id_getIndex;
        static IntPtr id_setIndex_I;
        /// <summary>
        /// Index is backed by the Java methods getIndex and setIndex rather than by a field ID.
        /// This keeps it virtual on both sides.
        /// </summary>
        public virtual unsafe int Index {
            [Register ("getIndex", "()I", "GetGetIndexHandler")]
            get {
                if (id_getIndex == IntPtr.Zero)
                    id_getIndex = JNIEnv.GetMethodID (class_ref, "getIndex", "()I");
                try {
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod (Handle, id_getIndex);
                    else
                        return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIndex", "()I"));
                } finally {
                }
            }

            // Each accessor carries its own Register attribute, because registration happens per
            // Java method.
            [Register ("setIndex", "(I)V", "GetSetIndex_IHandler")]
            set  {
                if (id_setIndex_I == IntPtr.Zero)
                    id_setIndex_I = JNIEnv.GetMethodID (class_ref, "setIndex", "(I)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);
                    // The same threshold choice as in the getter. value travels as the single
                    // JValue argument.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setIndex_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIndex", "(I)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegates for Length follow the same getter and setter pairing as Index.
        /// </summary>
        static Delegate cb_getLength;
#pragma warning disable 0169
        static Delegate GetGetLengthHandler ()
        {
            if (cb_getLength == null)
                cb_getLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength);
            return cb_getLength;
        }

        /// <summary>
        /// Forwards a Java getLength call to the C# Length property.
        /// </summary>
        static int n_GetLength (IntPtr jnienv, IntPtr native__this)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Length;
        }
#pragma warning restore 0169

        static Delegate cb_setLength_I;
#pragma warning disable 0169
        static Delegate GetSetLength_IHandler ()
        {
            if (cb_setLength_I == null)
                cb_setLength_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength_I);
            return cb_setLength_I;
        }

        /// <summary>
        /// Forwards a Java setLength call with its int argument to the C# setter.
        /// </summary>
        static void n_SetLength_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Length = p0;
        }
#pragma warning restore 0169

        static IntPtr id_getLength;
        static IntPtr id_setLength_I;
        /// <summary>
        /// Length wraps getLength and setLength. Each call reads or writes the current Java state,
        /// with no copy kept on the C# side.
        /// </summary>
        public virtual unsafe int Length {
            [Register ("getLength", "()I", "GetGetLengthHandler")]
            get {
                if (id_getLength == IntPtr.Zero)
                    id_getLength = JNIEnv.GetMethodID (class_ref, "getLength", "()I");
                try {
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod (Handle, id_getLength);
                    else
                        return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength", "()I"));
                } finally {
                }
            }

            // Sends value to Java setLength, dispatched virtually or nonvirtually like the other
            // wrappers.
            [Register ("setLength", "(I)V", "GetSetLength_IHandler")]
            set  {
                if (id_setLength_I == IntPtr.Zero)
                    id_setLength_I = JNIEnv.GetMethodID (class_ref, "setLength", "(I)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setLength_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength", "(I)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for the read-only Java getter getTailSpace.
        /// </summary>
        static Delegate cb_getTailSpace;
#pragma warning disable 0169
        static Delegate GetGetTailSpaceHandler ()
        {
            if (cb_getTailSpace == null)
                cb_getTailSpace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTailSpace);
            return cb_getTailSpace;
        }

        /// <summary>
        /// Forwards a Java getTailSpace call to the C# TailSpace property.
        /// </summary>
        static int n_GetTailSpace (IntPtr jnienv, IntPtr native__this)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.TailSpace;
        }
#pragma warning restore 0169

        static IntPtr id_getTailSpace;
        /// <summary>
        /// Read-only because only getTailSpace is bound. The value comes from Java on each access.
        /// </summary>
        public virtual int TailSpace {
            [Register ("getTailSpace", "()I", "GetGetTailSpaceHandler")]
            get {
                if (id_getTailSpace == IntPtr.Zero)
                    id_getTailSpace = JNIEnv.GetMethodID (class_ref, "getTailSpace", "()I");
                try {
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod (Handle, id_getTailSpace);
                    else
                        return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTailSpace", "()I"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for advance, taking one int argument and returning nothing.
        /// </summary>
        static Delegate cb_advance_I;
#pragma warning disable 0169
        static Delegate GetAdvance_IHandler ()
        {
            if (cb_advance_I == null)
                cb_advance_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Advance_I);
            return cb_advance_I;
        }

        /// <summary>
        /// Forwards a Java advance call, with its int argument, to the C# Advance method.
        /// </summary>
        static void n_Advance_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Advance (p0);
        }
#pragma warning restore 0169

        static IntPtr id_advance_I;
        /// <summary>
        /// Passes p0 to the Java advance method. Any effect on the buffer's state happens entirely
        /// in Java.
        /// </summary>
        [Register ("advance", "(I)V", "GetAdvance_IHandler")]
        public virtual unsafe void Advance (int p0)
        {
            if (id_advance_I == IntPtr.Zero)
                id_advance_I = JNIEnv.GetMethodID (class_ref, "advance", "(I)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_advance_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "advance", "(I)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Two Java overloads of align exist. Each gets its own delegate, handler and method ID,
        /// keyed by the "(I)I" and "(IB)I" signatures.
        /// </summary>
        static Delegate cb_align_I;
#pragma warning disable 0169
        static Delegate GetAlign_IHandler ()
        {
            if (cb_align_I == null)
                cb_align_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Align_I);
            return cb_align_I;
        }

        /// <summary>
        /// Forwards a Java align(int) call and returns the C# result to Java as an int.
        /// </summary>
        static int n_Align_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Align (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate for the two-argument align. The Java byte argument arrives as sbyte, since Java
        /// bytes are signed.
        /// </summary>
        static Delegate cb_align_IB;
#pragma warning disable 0169
        static Delegate GetAlign_IBHandler ()
        {
            if (cb_align_IB == null)
                cb_align_IB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, sbyte, int>) n_Align_IB);
            return cb_align_IB;
        }

        /// <summary>
        /// Forwards a Java align(int, byte) call. p1 keeps its signed sbyte value, so it covers
        /// -128 through 127.
        /// </summary>
        static int n_Align_IB (IntPtr jnienv, IntPtr native__this, int p0, sbyte p1)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Align (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Separate cached IDs keep the two align overloads from resolving to each other.
        /// </summary>
        static IntPtr id_align_I;
        static IntPtr id_align_IB;
        /// <summary>
        /// Returns the int produced by the Java align(int).
        /// </summary>
        [Register ("align", "(I)I", "GetAlign_IHandler")]
        public virtual unsafe int Align (int p0)
        {
            if (id_align_I == IntPtr.Zero)
                id_align_I = JNIEnv.GetMethodID (class_ref, "align", "(I)I");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_align_I, __args);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "align", "(I)I"), __args);
            } finally {
            }
        }

        /// <summary>
        /// The sbyte parameter maps directly to the Java byte in the "(IB)I" signature. A managed
        /// byte would not match it.
        /// </summary>
        [Register ("align", "(IB)I", "GetAlign_IBHandler")]
        public virtual unsafe int Align (int p0, sbyte p1)
        {
            if (id_align_IB == IntPtr.Zero)
                id_align_IB = JNIEnv.GetMethodID (class_ref, "align", "(IB)I");
            try {
                // Two JValue slots in Java parameter order: the int first, then the byte.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_align_IB, __args);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "align", "(IB)I"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for dec_ndr_hyper. It returns a long, matching the Java "()J"
        /// signature.
        /// </summary>
        static Delegate cb_dec_ndr_hyper;
#pragma warning disable 0169
        static Delegate GetDec_ndr_hyperHandler ()
        {
            if (cb_dec_ndr_hyper == null)
                cb_dec_ndr_hyper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Dec_ndr_hyper);
            return cb_dec_ndr_hyper;
        }

        static long n_Dec_ndr_hyper (IntPtr jnienv, IntPtr native__this)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Dec_ndr_hyper ();
        }
#pragma warning restore 0169

        static IntPtr id_dec_ndr_hyper;
        /// <summary>
        /// Returns the Java long result unchanged, using the Long flavor of the JNI calls.
        /// </summary>
        [Register ("dec_ndr_hyper", "()J", "GetDec_ndr_hyperHandler")]
        public virtual long Dec_ndr_hyper ()
        {
            if (id_dec_ndr_hyper == IntPtr.Zero)
                id_dec_ndr_hyper = JNIEnv.GetMethodID (class_ref, "dec_ndr_hyper", "()J");
            try {
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod (Handle, id_dec_ndr_hyper);
                else
                    return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dec_ndr_hyper", "()J"));
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for dec_ndr_long. It returns an int, matching "()I".
        /// </summary>
        static Delegate cb_dec_ndr_long;
#pragma warning disable 0169
        static Delegate GetDec_ndr_longHandler ()
        {
            if (cb_dec_ndr_long == null)
                cb_dec_ndr_long = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Dec_ndr_long);
            return cb_dec_ndr_long;
        }

        static int n_Dec_ndr_long (IntPtr jnienv, IntPtr native__this)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Dec_ndr_long ();
        }
#pragma warning restore 0169

        static IntPtr id_dec_ndr_long;
        /// <summary>
        /// Returns the Java int result of dec_ndr_long.
        /// </summary>
        [Register ("dec_ndr_long", "()I", "GetDec_ndr_longHandler")]
        public virtual int Dec_ndr_long ()
        {
            if (id_dec_ndr_long == IntPtr.Zero)
                id_dec_ndr_long = JNIEnv.GetMethodID (class_ref, "dec_ndr_long", "()I");
            try {
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_dec_ndr_long);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dec_ndr_long", "()I"));
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for dec_ndr_short. Java declares the result as int, so the C# side
        /// returns int too.
        /// </summary>
        static Delegate cb_dec_ndr_short;
#pragma warning disable 0169
        static Delegate GetDec_ndr_shortHandler ()
        {
            if (cb_dec_ndr_short == null)
                cb_dec_ndr_short = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Dec_ndr_short);
            return cb_dec_ndr_short;
        }

        static int n_Dec_ndr_short (IntPtr jnienv, IntPtr native__this)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Dec_ndr_short ();
        }
#pragma warning restore 0169

        static IntPtr id_dec_ndr_short;
        /// <summary>
        /// Returns the int that the Java dec_ndr_short produces.
        /// </summary>
        [Register ("dec_ndr_short", "()I", "GetDec_ndr_shortHandler")]
        public virtual int Dec_ndr_short ()
        {
            if (id_dec_ndr_short == IntPtr.Zero)
                id_dec_ndr_short = JNIEnv.GetMethodID (class_ref, "dec_ndr_short", "()I");
            try {
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_dec_ndr_short);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dec_ndr_short", "()I"));
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for dec_ndr_small. Like dec_ndr_short, it returns an int.
        /// </summary>
        static Delegate cb_dec_ndr_small;
#pragma warning disable 0169
        static Delegate GetDec_ndr_smallHandler ()
        {
            if (cb_dec_ndr_small == null)
                cb_dec_ndr_small = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Dec_ndr_small);
            return cb_dec_ndr_small;
        }

        static int n_Dec_ndr_small (IntPtr jnienv, IntPtr native__this)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Dec_ndr_small ();
        }
#pragma warning restore 0169

        static IntPtr id_dec_ndr_small;
        /// <summary>
        /// Returns the int that the Java dec_ndr_small produces.
        /// </summary>
        [Register ("dec_ndr_small", "()I", "GetDec_ndr_smallHandler")]
        public virtual int Dec_ndr_small ()
        {
            if (id_dec_ndr_small == IntPtr.Zero)
                id_dec_ndr_small = JNIEnv.GetMethodID (class_ref, "dec_ndr_small", "()I");
            try {
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_dec_ndr_small);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dec_ndr_small", "()I"));
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for dec_ndr_string. It returns an IntPtr because the result goes back
        /// to Java as a string reference.
        /// </summary>
        static Delegate cb_dec_ndr_string;
#pragma warning disable 0169
        static Delegate GetDec_ndr_stringHandler ()
        {
            if (cb_dec_ndr_string == null)
                cb_dec_ndr_string = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Dec_ndr_string);
            return cb_dec_ndr_string;
        }

        /// <summary>
        /// Converts the C# string result into a new Java string. Its local reference is returned
        /// for Java to own.
        /// </summary>
        static IntPtr n_Dec_ndr_string (IntPtr jnienv, IntPtr native__this)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Dec_ndr_string ());
        }
#pragma warning restore 0169

        static IntPtr id_dec_ndr_string;
        [Register ("dec_ndr_string", "()Ljava/lang/String;", "GetDec_ndr_stringHandler")]
        public virtual string Dec_ndr_string ()
        {
            if (id_dec_ndr_string == IntPtr.Zero)
                id_dec_ndr_string = JNIEnv.GetMethodID (class_ref, "dec_ndr_string", "()Ljava/lang/String;");
            try {
                // GetString converts the returned Java string to a C# string and takes over the
                // local reference through TransferLocalRef.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_dec_ndr_string), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dec_ndr_string", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for derive. It returns a JNI handle to an NdrBuffer.
        /// </summary>
        static Delegate cb_derive_I;
#pragma warning disable 0169
        static Delegate GetDerive_IHandler ()
        {
            if (cb_derive_I == null)
                cb_derive_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Derive_I);
            return cb_derive_I;
        }

        /// <summary>
        /// Converts the C# NdrBuffer that Derive returns into a local JNI reference, which is what
        /// Java expects as the return value.
        /// </summary>
        static IntPtr n_Derive_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Derive (p0));
        }
#pragma warning restore 0169

        static IntPtr id_derive_I;
        /// <summary>
        /// Returns a second NdrBuffer wrapper around the Java object that derive produces from p0.
        /// </summary>
        [Register ("derive", "(I)Ljcifs/dcerpc/ndr/NdrBuffer;", "GetDerive_IHandler")]
        public virtual unsafe Jcifs.Dcerpc.Ndr.NdrBuffer Derive (int p0)
        {
            if (id_derive_I == IntPtr.Zero)
                id_derive_I = JNIEnv.GetMethodID (class_ref, "derive", "(I)Ljcifs/dcerpc/ndr/NdrBuffer;");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // GetObject wraps the returned local reference and takes ownership of it.
                if (GetType () == ThresholdType)
                    return Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (JNIEnv.CallObjectMethod  (Handle, id_derive_I, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "derive", "(I)Ljcifs/dcerpc/ndr/NdrBuffer;"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for enc_ndr_hyper. It receives a Java long as p0.
        /// </summary>
        static Delegate cb_enc_ndr_hyper_J;
#pragma warning disable 0169
        static Delegate GetEnc_ndr_hyper_JHandler ()
        {
            if (cb_enc_ndr_hyper_J == null)
                cb_enc_ndr_hyper_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_Enc_ndr_hyper_J);
            return cb_enc_ndr_hyper_J;
        }

        static void n_Enc_ndr_hyper_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Enc_ndr_hyper (p0);
        }
#pragma warning restore 0169

        static IntPtr id_enc_ndr_hyper_J;
        /// <summary>
        /// Sends a 64-bit value to the Java enc_ndr_hyper, matching the "(J)V" signature.
        /// </summary>
        [Register ("enc_ndr_hyper", "(J)V", "GetEnc_ndr_hyper_JHandler")]
        public virtual unsafe void Enc_ndr_hyper (long p0)
        {
            if (id_enc_ndr_hyper_J == IntPtr.Zero)
                id_enc_ndr_hyper_J = JNIEnv.GetMethodID (class_ref, "enc_ndr_hyper", "(J)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_enc_ndr_hyper_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enc_ndr_hyper", "(J)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for enc_ndr_long. It receives an int.
        /// </summary>
        static Delegate cb_enc_ndr_long_I;
#pragma warning disable 0169
        static Delegate GetEnc_ndr_long_IHandler ()
        {
            if (cb_enc_ndr_long_I == null)
                cb_enc_ndr_long_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Enc_ndr_long_I);
            return cb_enc_ndr_long_I;
        }

        static void n_Enc_ndr_long_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Enc_ndr_long (p0);
        }
#pragma warning restore 0169

        static IntPtr id_enc_ndr_long_I;
        /// <summary>
        /// Passes the int p0 to the Java enc_ndr_long.
        /// </summary>
        [Register ("enc_ndr_long", "(I)V", "GetEnc_ndr_long_IHandler")]
        public virtual unsafe void Enc_ndr_long (int p0)
        {
            if (id_enc_ndr_long_I == IntPtr.Zero)
                id_enc_ndr_long_I = JNIEnv.GetMethodID (class_ref, "enc_ndr_long", "(I)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_enc_ndr_long_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enc_ndr_long", "(I)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for enc_ndr_referent. It takes any Java object plus an int.
        /// </summary>
        static Delegate cb_enc_ndr_referent_Ljava_lang_Object_I;
#pragma warning disable 0169
        static Delegate GetEnc_ndr_referent_Ljava_lang_Object_IHandler ()
        {
            if (cb_enc_ndr_referent_Ljava_lang_Object_I == null)
                cb_enc_ndr_referent_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Enc_ndr_referent_Ljava_lang_Object_I);
            return cb_enc_ndr_referent_Ljava_lang_Object_I;
        }

        /// <summary>
        /// Wraps the incoming Java object without taking ownership, since the reference belongs to
        /// the Java caller.
        /// </summary>
        static void n_Enc_ndr_referent_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Enc_ndr_referent (p0, p1);
        }
#pragma warning restore 0169

        static IntPtr id_enc_ndr_referent_Ljava_lang_Object_I;
        /// <summary>
        /// Accepts any Java.Lang.Object. The JValue built from p0 carries that wrapper's JNI
        /// handle.
        /// </summary>
        [Register ("enc_ndr_referent", "(Ljava/lang/Object;I)V", "GetEnc_ndr_referent_Ljava_lang_Object_IHandler")]
        public virtual unsafe void Enc_ndr_referent (Java.Lang.Object p0, int p1)
        {
            if (id_enc_ndr_referent_Ljava_lang_Object_I == IntPtr.Zero)
                id_enc_ndr_referent_Ljava_lang_Object_I = JNIEnv.GetMethodID (class_ref, "enc_ndr_referent", "(Ljava/lang/Object;I)V");
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_enc_ndr_referent_Ljava_lang_Object_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enc_ndr_referent", "(Ljava/lang/Object;I)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for enc_ndr_short. It receives an int.
        /// </summary>
        static Delegate cb_enc_ndr_short_I;
#pragma warning disable 0169
        static Delegate GetEnc_ndr_short_IHandler ()
        {
            if (cb_enc_ndr_short_I == null)
                cb_enc_ndr_short_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Enc_ndr_short_I);
            return cb_enc_ndr_short_I;
        }

        static void n_Enc_ndr_short_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Enc_ndr_short (p0);
        }
#pragma warning restore 0169

        static IntPtr id_enc_ndr_short_I;
        /// <summary>
        /// Passes the int p0 to the Java enc_ndr_short.
        /// </summary>
        [Register ("enc_ndr_short", "(I)V", "GetEnc_ndr_short_IHandler")]
        public virtual unsafe void Enc_ndr_short (int p0)
        {
            if (id_enc_ndr_short_I == IntPtr.Zero)
                id_enc_ndr_short_I = JNIEnv.GetMethodID (class_ref, "enc_ndr_short", "(I)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_enc_ndr_short_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enc_ndr_short", "(I)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for enc_ndr_small. It receives an int.
        /// </summary>
        static Delegate cb_enc_ndr_small_I;
#pragma warning disable 0169
        static Delegate GetEnc_ndr_small_IHandler ()
        {
            if (cb_enc_ndr_small_I == null)
                cb_enc_ndr_small_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Enc_ndr_small_I);
            return cb_enc_ndr_small_I;
        }

        static void n_Enc_ndr_small_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Enc_ndr_small (p0);
        }
#pragma warning restore 0169

        static IntPtr id_enc_ndr_small_I;
        /// <summary>
        /// Passes the int p0 to the Java enc_ndr_small.
        /// </summary>
        [Register ("enc_ndr_small", "(I)V", "GetEnc_ndr_small_IHandler")]
        public virtual unsafe void Enc_ndr_small (int p0)
        {
            if (id_enc_ndr_small_I == IntPtr.Zero)
                id_enc_ndr_small_I = JNIEnv.GetMethodID (class_ref, "enc_ndr_small", "(I)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_enc_ndr_small_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enc_ndr_small", "(I)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for enc_ndr_string. The string arrives as a JNI handle.
        /// </summary>
        static Delegate cb_enc_ndr_string_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetEnc_ndr_string_Ljava_lang_String_Handler ()
        {
            if (cb_enc_ndr_string_Ljava_lang_String_ == null)
                cb_enc_ndr_string_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Enc_ndr_string_Ljava_lang_String_);
            return cb_enc_ndr_string_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java string argument into a C# string. DoNotTransfer leaves the caller's
        /// reference alone.
        /// </summary>
        static void n_Enc_ndr_string_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Enc_ndr_string (p0);
        }
#pragma warning restore 0169

        static IntPtr id_enc_ndr_string_Ljava_lang_String_;
        /// <summary>
        /// Converts p0 to a Java string for the call. The finally block frees that local reference
        /// even if the Java method throws.
        /// </summary>
        [Register ("enc_ndr_string", "(Ljava/lang/String;)V", "GetEnc_ndr_string_Ljava_lang_String_Handler")]
        public virtual unsafe void Enc_ndr_string (string p0)
        {
            if (id_enc_ndr_string_Ljava_lang_String_ == IntPtr.Zero)
                id_enc_ndr_string_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "enc_ndr_string", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_enc_ndr_string_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enc_ndr_string", "(Ljava/lang/String;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Callback delegate for getBuffer. It returns a Java byte array handle.
        /// </summary>
        static Delegate cb_getBuffer;
#pragma warning disable 0169
        static Delegate GetGetBufferHandler ()
        {
            if (cb_getBuffer == null)
                cb_getBuffer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBuffer);
            return cb_getBuffer;
        }

        /// <summary>
        /// Copies the C# byte[] result into a new Java array and returns its local reference to
        /// Java.
        /// </summary>
        static IntPtr n_GetBuffer (IntPtr jnienv, IntPtr native__this)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetBuffer ());
        }
#pragma warning restore 0169

        static IntPtr id_getBuffer;
        /// <summary>
        /// Converts the returned Java array into a managed byte[]. The result is a separate managed
        /// array, so writing into it does not change the Java array.
        /// </summary>
        [Register ("getBuffer", "()[B", "GetGetBufferHandler")]
        public virtual byte[] GetBuffer ()
        {
            if (id_getBuffer == IntPtr.Zero)
                id_getBuffer = JNIEnv.GetMethodID (class_ref, "getBuffer", "()[B");
            try {
                if (GetType () == ThresholdType)
                    return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getBuffer), JniHandleOwnership.TransferLocalRef, typeof (byte));
                else
                    return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBuffer", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for readOctetArray. It receives an array, an int and an int.
        /// </summary>
        static Delegate cb_readOctetArray_arrayBII;
#pragma warning disable 0169
        static Delegate GetReadOctetArray_arrayBIIHandler ()
        {
            if (cb_readOctetArray_arrayBII == null)
                cb_readOctetArray_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_ReadOctetArray_arrayBII);
            return cb_readOctetArray_arrayBII;
        }

        /// <summary>
        /// Java passes its own array. It is copied into a managed byte[] for the C# method, and any
        /// changes are copied back afterwards so the Java caller sees them.
        /// </summary>
        static void n_ReadOctetArray_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.ReadOctetArray (p0, p1, p2);
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }
#pragma warning restore 0169

        static IntPtr id_readOctetArray_arrayBII;
        /// <summary>
        /// Java works on a copy of p0. The finally block copies that copy back into p0, so whatever
        /// Java wrote into the array reaches the caller even when the call throws.
        /// </summary>
        [Register ("readOctetArray", "([BII)V", "GetReadOctetArray_arrayBIIHandler")]
        public virtual unsafe void ReadOctetArray (byte[] p0, int p1, int p2)
        {
            if (id_readOctetArray_arrayBII == IntPtr.Zero)
                id_readOctetArray_arrayBII = JNIEnv.GetMethodID (class_ref, "readOctetArray", "([BII)V");
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_readOctetArray_arrayBII, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readOctetArray", "([BII)V"), __args);
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        /// <summary>
        /// Callback delegate for reset. It takes no arguments beyond the instance.
        /// </summary>
        static Delegate cb_reset;
#pragma warning disable 0169
        static Delegate GetResetHandler ()
        {
            if (cb_reset == null)
                cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
            return cb_reset;
        }

        static void n_Reset (IntPtr jnienv, IntPtr native__this)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Reset ();
        }
#pragma warning restore 0169

        static IntPtr id_reset;
        /// <summary>
        /// Calls the Java reset. Any change to buffer state happens in Java.
        /// </summary>
        [Register ("reset", "()V", "GetResetHandler")]
        public virtual void Reset ()
        {
            if (id_reset == IntPtr.Zero)
                id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_reset);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()V"));
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for writeOctetArray, with the same shape as readOctetArray.
        /// </summary>
        static Delegate cb_writeOctetArray_arrayBII;
#pragma warning disable 0169
        static Delegate GetWriteOctetArray_arrayBIIHandler ()
        {
            if (cb_writeOctetArray_arrayBII == null)
                cb_writeOctetArray_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_WriteOctetArray_arrayBII);
            return cb_writeOctetArray_arrayBII;
        }

        /// <summary>
        /// Like the readOctetArray callback, the Java array is copied to managed memory and copied
        /// back after the C# call.
        /// </summary>
        static void n_WriteOctetArray_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            Jcifs.Dcerpc.Ndr.NdrBuffer __this = global::Java.Lang.Object.GetObject<Jcifs.Dcerpc.Ndr.NdrBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.WriteOctetArray (p0, p1, p2);
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }
#pragma warning restore 0169

        static IntPtr id_writeOctetArray_arrayBII;
        /// <summary>
        /// Marshals p0 the same way as ReadOctetArray: a Java copy for the call, then a copy back
        /// into p0 in the finally block.
        /// </summary>
        [Register ("writeOctetArray", "([BII)V", "GetWriteOctetArray_arrayBIIHandler")]
        public virtual unsafe void WriteOctetArray (byte[] p0, int p1, int p2)
        {
            if (id_writeOctetArray_arrayBII == IntPtr.Zero)
                id_writeOctetArray_arrayBII = JNIEnv.GetMethodID (class_ref, "writeOctetArray", "([BII)V");
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_writeOctetArray_arrayBII, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeOctetArray", "([BII)V"), __args);
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        /// <summary>
        /// Wraps the nested Java class NdrBuffer$Entry. Only the wrapping constructor is exposed,
        /// so C# can hold such objects but cannot create them or call their members.
        /// </summary>
        [Register ("jcifs/dcerpc/ndr/NdrBuffer$Entry", DoNotGenerateAcw=true)]
        public class Entry : Java.Lang.Object {
            protected Entry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        }
    }
}
