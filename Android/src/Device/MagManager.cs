/*
 * Exposes the Java class android/device/MagManager to managed code through JNI. Each public
 * virtual method packs its arguments into a JniArgumentValue buffer and calls the Java method of
 * the same name and signature through the shared _members table, then returns the Java int or
 * object result. Byte-array parameters are copied into new Java arrays before the call and copied
 * back afterwards, so the caller's arrays receive whatever the Java side wrote. The static n_
 * methods handle calls in the other direction, from Java into a managed override, and each
 * Get...Handler builds its delegate once and caches it in a static field.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace Android.Device {
    /// <summary>
    /// Binds this managed type to the Java class name given here, and DoNotGenerateAcw=true stops a
    /// Java callable wrapper from being produced for this type.
    /// </summary>
    [global::Android.Runtime.Register ("android/device/MagManager", DoNotGenerateAcw=true)]
    public class MagManager : global::Java.Lang.Object {
        /// <summary>
        /// Passes a zero handle to the base so no Java object is attached yet, then creates one
        /// through the Java no-argument constructor.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe MagManager ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java instance is already bound to this peer, so a second
            // one is not created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // GetType() supplies the runtime type, so constructing a managed subclass creates
                // the instance for that subclass rather than for MagManager itself.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The peer takes ownership of the new local reference as its handle, and this must
                // happen before FinishCreateInstance, which works on this bound instance.
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Wraps an existing Java reference, and transfer tells the base whether the peer takes
        /// ownership of it or only borrows it.
        /// </summary>
        protected MagManager (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
            return;
        }

        /// <summary>
        /// The lookup key "checkCard.()I" is the Java method name joined to its JNI signature, and
        /// it must match the Register attribute for the call to resolve.
        /// </summary>
        [global::Android.Runtime.Register ("checkCard", "()I", "GetCheckCardHandler")]
        public virtual unsafe int CheckCard ()
        {
            try {
                int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("checkCard.()I", this, null);
                return __rm;
            } finally {
            }
        }

        [global::Android.Runtime.Register ("close", "()I", "GetCloseHandler")]
        public virtual unsafe int Close ()
        {
            try {
                int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("close.()I", this, null);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// info is an in/out buffer: its contents go to Java and any bytes Java writes come back
        /// into the same managed array.
        /// </summary>
        [global::Android.Runtime.Register ("getAllStripInfo", "([B)I", "GetGetAllStripInfo_arrayBHandler")]
        public virtual unsafe int GetAllStripInfo (byte[] info)
        {
            // NewArray makes a separate Java byte[] holding a copy of info, so changes made by
            // Java are not visible in info until they are copied back.
            IntPtr native_info = JNIEnv.NewArray (info);
            try {
                // There is one argument slot per Java parameter, and the slot order must follow
                // the signature ([B)I.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_info);
                int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getAllStripInfo.([B)I", this, __args);
                return __rm;
            } finally {
                // Copying back and freeing happen only for a non-null info, and because this is a
                // finally block they also run when the Java call throws.
                if (info != null) {
                    // The Java array contents are copied into info first, then the local reference
                    // is deleted so that repeated calls do not use up the JNI local reference
                    // table.
                    JNIEnv.CopyArray (native_info, info);
                    JNIEnv.DeleteLocalRef (native_info);
                }
                // Keeps info reachable until the copy back has finished.
                GC.KeepAlive (info);
            }
        }

        /// <summary>
        /// This is the five-argument Java overload: AlgMode and keyIndex go in slots 0 and 1, and
        /// the arrays info, cardNo and KSN go in slots 2 to 4, each one copied out and copied back.
        /// </summary>
        [global::Android.Runtime.Register ("getEncryptStripInfo", "(II[B[B[B)I", "GetGetEncryptStripInfo_IIarrayBarrayBarrayBHandler")]
        public virtual unsafe int GetEncryptStripInfo (int AlgMode, int keyIndex, byte[] info, byte[] cardNo, byte[] KSN)
        {
            IntPtr native_info = JNIEnv.NewArray (info);
            IntPtr native_cardNo = JNIEnv.NewArray (cardNo);
            IntPtr native_KSN = JNIEnv.NewArray (KSN);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (AlgMode);
                __args [1] = new JniArgumentValue (keyIndex);
                __args [2] = new JniArgumentValue (native_info);
                __args [3] = new JniArgumentValue (native_cardNo);
                __args [4] = new JniArgumentValue (native_KSN);
                int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getEncryptStripInfo.(II[B[B[B)I", this, __args);
                return __rm;
            } finally {
                // Each array is checked on its own, so a null cardNo still lets info and KSN be
                // copied back and freed.
                if (info != null) {
                    JNIEnv.CopyArray (native_info, info);
                    JNIEnv.DeleteLocalRef (native_info);
                }
                if (cardNo != null) {
                    JNIEnv.CopyArray (native_cardNo, cardNo);
                    JNIEnv.DeleteLocalRef (native_cardNo);
                }
                if (KSN != null) {
                    JNIEnv.CopyArray (native_KSN, KSN);
                    JNIEnv.DeleteLocalRef (native_KSN);
                }
                // All three managed arrays stay reachable until every copy back is done.
                GC.KeepAlive (info);
                GC.KeepAlive (cardNo);
                GC.KeepAlive (KSN);
            }
        }

        /// <summary>
        /// This seven-argument overload adds the int mode in slot 2 and a fourth in/out array,
        /// chipTag, in slot 6, and the signature string tells it apart from the five-argument form.
        /// </summary>
        [global::Android.Runtime.Register ("getEncryptStripInfo", "(III[B[B[B[B)I", "GetGetEncryptStripInfo_IIIarrayBarrayBarrayBarrayBHandler")]
        public virtual unsafe int GetEncryptStripInfo (int AlgMode, int keyIndex, int mode, byte[] info, byte[] cardNo, byte[] KSN, byte[] chipTag)
        {
            // Four Java arrays are created before the try, and each is released in the finally
            // only when its managed array is non-null.
            IntPtr native_info = JNIEnv.NewArray (info);
            IntPtr native_cardNo = JNIEnv.NewArray (cardNo);
            IntPtr native_KSN = JNIEnv.NewArray (KSN);
            IntPtr native_chipTag = JNIEnv.NewArray (chipTag);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue (AlgMode);
                __args [1] = new JniArgumentValue (keyIndex);
                __args [2] = new JniArgumentValue (mode);
                __args [3] = new JniArgumentValue (native_info);
                __args [4] = new JniArgumentValue (native_cardNo);
                __args [5] = new JniArgumentValue (native_KSN);
                __args [6] = new JniArgumentValue (native_chipTag);
                int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getEncryptStripInfo.(III[B[B[B[B)I", this, __args);
                return __rm;
            } finally {
                if (info != null) {
                    JNIEnv.CopyArray (native_info, info);
                    JNIEnv.DeleteLocalRef (native_info);
                }
                if (cardNo != null) {
                    JNIEnv.CopyArray (native_cardNo, cardNo);
                    JNIEnv.DeleteLocalRef (native_cardNo);
                }
                if (KSN != null) {
                    JNIEnv.CopyArray (native_KSN, KSN);
                    JNIEnv.DeleteLocalRef (native_KSN);
                }
                if (chipTag != null) {
                    JNIEnv.CopyArray (native_chipTag, chipTag);
                    JNIEnv.DeleteLocalRef (native_chipTag);
                }
                GC.KeepAlive (info);
                GC.KeepAlive (cardNo);
                GC.KeepAlive (KSN);
                GC.KeepAlive (chipTag);
            }
        }

        /// <summary>
        /// strip is passed unchanged as the first Java argument, and info works as an in/out buffer
        /// in the same way as in GetAllStripInfo.
        /// </summary>
        [global::Android.Runtime.Register ("getSingleStripInfo", "(I[B)I", "GetGetSingleStripInfo_IarrayBHandler")]
        public virtual unsafe int GetSingleStripInfo (int strip, byte[] info)
        {
            IntPtr native_info = JNIEnv.NewArray (info);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (strip);
                __args [1] = new JniArgumentValue (native_info);
                int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getSingleStripInfo.(I[B)I", this, __args);
                return __rm;
            } finally {
                if (info != null) {
                    JNIEnv.CopyArray (native_info, info);
                    JNIEnv.DeleteLocalRef (native_info);
                }
                GC.KeepAlive (info);
            }
        }

        /// <summary>
        /// Java has two open overloads, one taking no arguments and returning int and one taking an
        /// int and returning FileDescriptor, and the signature in the lookup key picks between
        /// them.
        /// </summary>
        [global::Android.Runtime.Register ("open", "()I", "GetOpenHandler")]
        public virtual unsafe int Open ()
        {
            try {
                int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("open.()I", this, null);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Unlike the other methods, this one returns a Java object, which is wrapped as a managed
        /// FileDescriptor.
        /// </summary>
        [global::Android.Runtime.Register ("open", "(I)Ljava/io/FileDescriptor;", "GetOpen_IHandler")]
        public virtual unsafe global::Java.IO.FileDescriptor Open (int onoff)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (onoff);
                JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("open.(I)Ljava/io/FileDescriptor;", this, __args);
                // TransferLocalRef hands the returned local reference to the wrapper, so no
                // separate delete is needed here.
                return global::Java.Lang.Object.GetObject<global::Java.IO.FileDescriptor > (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Shared by all instances: it holds the Java class and resolves the method IDs named by
        /// the "name.signature" strings used above.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("android/device/MagManager", typeof (MagManager));

        /// <summary>
        /// Gives other code in the assembly the JNI class handle, and it hides the base member of
        /// the same name.
        /// </summary>
        internal static new nint class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Lets the base Java.Lang.Object reach this type's member table rather than its own.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this binding's Java class and managed type to
        /// the base class.
        /// </summary>
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Built lazily by GetCheckCardHandler and reused on every later call.
        /// </summary>
        static Delegate cb_checkCard;
#pragma warning disable 0169
        /// <summary>
        /// This handler name appears in the Register attribute on CheckCard, so the runtime can
        /// find it when a managed subclass overrides that method.
        /// </summary>
        static Delegate GetCheckCardHandler ()
        {
            if (cb_checkCard == null)
                cb_checkCard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_CheckCard);
            return cb_checkCard;
        }

        /// <summary>
        /// Entry point for a Java call: it looks up the managed peer for native__this without
        /// taking ownership, because JNI lends that reference only for this call.
        /// </summary>
        static int n_CheckCard (IntPtr jnienv, IntPtr native__this)
        {
            MagManager __this = global::Java.Lang.Object.GetObject<MagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.CheckCard ();
        }
#pragma warning restore 0169

        static Delegate cb_close;
#pragma warning disable 0169
        /// <summary>
        /// Follows the same cache-once pattern as GetCheckCardHandler, here for Close.
        /// </summary>
        static Delegate GetCloseHandler ()
        {
            if (cb_close == null)
                cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Close);
            return cb_close;
        }

        static int n_Close (IntPtr jnienv, IntPtr native__this)
        {
            MagManager __this = global::Java.Lang.Object.GetObject<MagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Close ();
        }
#pragma warning restore 0169

        static Delegate cb_getAllStripInfo_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// Handler for overrides of GetAllStripInfo, using the delegate type for a method that
        /// takes one object argument and returns int.
        /// </summary>
        static Delegate GetGetAllStripInfo_arrayBHandler ()
        {
            if (cb_getAllStripInfo_arrayB == null)
                cb_getAllStripInfo_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetAllStripInfo_arrayB);
            return cb_getAllStripInfo_arrayB;
        }

        static int n_GetAllStripInfo_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
        {
            MagManager __this = global::Java.Lang.Object.GetObject<MagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetArray copies the Java array into a new managed array, and DoNotTransfer leaves
            // the Java reference owned by the JNI caller.
            byte[] info = (byte[]) JNIEnv.GetArray (native_info, JniHandleOwnership.DoNotTransfer, typeof (byte));
            int __ret = __this.GetAllStripInfo (info);
            // Copies any changes made by the override back into the Java caller's array, with no
            // DeleteLocalRef because that reference belongs to the caller.
            if (info != null)
                JNIEnv.CopyArray (info, native_info);
            return __ret;
        }
#pragma warning restore 0169

        static Delegate cb_getEncryptStripInfo_IIarrayBarrayBarrayB;
#pragma warning disable 0169
        /// <summary>
        /// The delegate type lists the two int parameters and three object parameters that match
        /// this overload's Java signature.
        /// </summary>
        static Delegate GetGetEncryptStripInfo_IIarrayBarrayBarrayBHandler ()
        {
            if (cb_getEncryptStripInfo_IIarrayBarrayBarrayB == null)
                cb_getEncryptStripInfo_IIarrayBarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILLL_I) n_GetEncryptStripInfo_IIarrayBarrayBarrayB);
            return cb_getEncryptStripInfo_IIarrayBarrayBarrayB;
        }

        /// <summary>
        /// Each of the three arrays is converted, passed to the managed override and then copied
        /// back on its own, so a null argument is skipped without affecting the others.
        /// </summary>
        static int n_GetEncryptStripInfo_IIarrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, int AlgMode, int keyIndex, IntPtr native_info, IntPtr native_cardNo, IntPtr native_KSN)
        {
            MagManager __this = global::Java.Lang.Object.GetObject<MagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[] info = (byte[]) JNIEnv.GetArray (native_info, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[] cardNo = (byte[]) JNIEnv.GetArray (native_cardNo, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[] KSN = (byte[]) JNIEnv.GetArray (native_KSN, JniHandleOwnership.DoNotTransfer, typeof (byte));
            int __ret = __this.GetEncryptStripInfo (AlgMode, keyIndex, info, cardNo, KSN);
            if (info != null)
                JNIEnv.CopyArray (info, native_info);
            if (cardNo != null)
                JNIEnv.CopyArray (cardNo, native_cardNo);
            if (KSN != null)
                JNIEnv.CopyArray (KSN, native_KSN);
            return __ret;
        }
#pragma warning restore 0169

        static Delegate cb_getEncryptStripInfo_IIIarrayBarrayBarrayBarrayB;
#pragma warning disable 0169
        static Delegate GetGetEncryptStripInfo_IIIarrayBarrayBarrayBarrayBHandler ()
        {
            if (cb_getEncryptStripInfo_IIIarrayBarrayBarrayBarrayB == null)
                cb_getEncryptStripInfo_IIIarrayBarrayBarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILLLL_I) n_GetEncryptStripInfo_IIIarrayBarrayBarrayBarrayB);
            return cb_getEncryptStripInfo_IIIarrayBarrayBarrayBarrayB;
        }

        /// <summary>
        /// Same flow as the five-argument version, with mode passed through as an int and chipTag
        /// handled as a fourth in/out array.
        /// </summary>
        static int n_GetEncryptStripInfo_IIIarrayBarrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, int AlgMode, int keyIndex, int mode, IntPtr native_info, IntPtr native_cardNo, IntPtr native_KSN, IntPtr native_chipTag)
        {
            MagManager __this = global::Java.Lang.Object.GetObject<MagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[] info = (byte[]) JNIEnv.GetArray (native_info, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[] cardNo = (byte[]) JNIEnv.GetArray (native_cardNo, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[] KSN = (byte[]) JNIEnv.GetArray (native_KSN, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[] chipTag = (byte[]) JNIEnv.GetArray (native_chipTag, JniHandleOwnership.DoNotTransfer, typeof (byte));
            int __ret = __this.GetEncryptStripInfo (AlgMode, keyIndex, mode, info, cardNo, KSN, chipTag);
            if (info != null)
                JNIEnv.CopyArray (info, native_info);
            if (cardNo != null)
                JNIEnv.CopyArray (cardNo, native_cardNo);
            if (KSN != null)
                JNIEnv.CopyArray (KSN, native_KSN);
            if (chipTag != null)
                JNIEnv.CopyArray (chipTag, native_chipTag);
            return __ret;
        }
#pragma warning restore 0169

        static Delegate cb_getSingleStripInfo_IarrayB;
#pragma warning disable 0169
        /// <summary>
        /// Cached handler for overrides of GetSingleStripInfo, which takes one int and one array.
        /// </summary>
        static Delegate GetGetSingleStripInfo_IarrayBHandler ()
        {
            if (cb_getSingleStripInfo_IarrayB == null)
                cb_getSingleStripInfo_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_GetSingleStripInfo_IarrayB);
            return cb_getSingleStripInfo_IarrayB;
        }

        /// <summary>
        /// strip goes through unchanged, and info is copied into a managed array, passed to the
        /// override and copied back into the Java array.
        /// </summary>
        static int n_GetSingleStripInfo_IarrayB (IntPtr jnienv, IntPtr native__this, int strip, IntPtr native_info)
        {
            MagManager __this = global::Java.Lang.Object.GetObject<MagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[] info = (byte[]) JNIEnv.GetArray (native_info, JniHandleOwnership.DoNotTransfer, typeof (byte));
            int __ret = __this.GetSingleStripInfo (strip, info);
            if (info != null)
                JNIEnv.CopyArray (info, native_info);
            return __ret;
        }
#pragma warning restore 0169

        static Delegate cb_open;
#pragma warning disable 0169
        /// <summary>
        /// Handler for the no-argument Open overload, which returns int.
        /// </summary>
        static Delegate GetOpenHandler ()
        {
            if (cb_open == null)
                cb_open = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Open);
            return cb_open;
        }

        /// <summary>
        /// Returns the override's int result straight to Java.
        /// </summary>
        static int n_Open (IntPtr jnienv, IntPtr native__this)
        {
            MagManager __this = global::Java.Lang.Object.GetObject<MagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Open ();
        }
#pragma warning restore 0169

        static Delegate cb_open_I;
#pragma warning disable 0169
        /// <summary>
        /// Handler for Open(int), whose delegate type returns an object reference instead of an
        /// int.
        /// </summary>
        static Delegate GetOpen_IHandler ()
        {
            if (cb_open_I == null)
                cb_open_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Open_I);
            return cb_open_I;
        }

        /// <summary>
        /// ToLocalJniHandle turns the managed FileDescriptor returned by the override into a new
        /// local reference that JNI hands back to the Java caller.
        /// </summary>
        static IntPtr n_Open_I (IntPtr jnienv, IntPtr native__this, int onoff)
        {
            MagManager __this = global::Java.Lang.Object.GetObject<MagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.Open (onoff));
        }
#pragma warning restore 0169
    }
}
