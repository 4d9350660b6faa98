/*
 * Exposes the Java class android/device/UFSManager to C# and forwards five int-returning setters
 * across JNI, while letting managed subclasses override them. Each setter pairs a public virtual
 * method with a static n_ callback and a cached delegate. The public method converts its arguments
 * to JNI references and calls Java through the shared _members table. Java reaches the n_ callback
 * when a managed subclass overrides that method. String and array arguments become local
 * references that are freed in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Device
{
    // Metadata.xml XPath class reference: path="/api/package[@name='android.device']/class[@name='UFSManager']"
    [global::Android.Runtime.Register("android/device/UFSManager", DoNotGenerateAcw = true)]
    public class UFSManager : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared by every instance; it resolves and caches the Java class and method IDs, so each
        /// name-and-signature string given to it must match the Java method exactly.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("android/device/UFSManager", typeof(UFSManager));

        /// <summary>
        /// Raw class handle owned by _members; callers must not delete it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
        /// stands for. Virtual invocations compare them with the instance's type to choose between
        /// virtual and non-virtual Java dispatch, so a managed override that calls base does not
        /// loop back into itself.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this wrapper takes over the given reference.
        /// </summary>
        protected UFSManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe UFSManager() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A non-zero handle means Java already created this object and is only activating its
            // managed peer, so creating a second Java instance must be skipped.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // Passing the runtime type lets a managed subclass get an instance of its own Java
            // counterpart class rather than plain UFSManager.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            // TransferLocalRef hands the new local reference to this object, which keeps its own
            // reference and releases the local one.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor; it must come after SetHandle because it works
            // on this object's handle.
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Held in a static field so the delegate is built once and stays alive while Java uses it
        /// as a native method.
        /// </summary>
        static Delegate? cb_setBootanimation_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of SetBootanimation, so the runtime can register it when
        /// a managed subclass overrides that method.
        /// </summary>
        static Delegate GetSetBootanimation_Ljava_lang_String_Handler()
        {
            if (cb_setBootanimation_Ljava_lang_String_ is null)
                cb_setBootanimation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_SetBootanimation_Ljava_lang_String_);
            return cb_setBootanimation_Ljava_lang_String_;
        }

        /// <summary>
        /// Called from Java: finds the managed peer, converts the Java string and dispatches
        /// through the virtual method, so the override runs.
        /// </summary>
        static int n_SetBootanimation_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_Path)
        {
            // DoNotTransfer because these references belong to the calling Java frame.
            var __this = global::Java.Lang.Object.GetObject<Android.Device.UFSManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? Path = JNIEnv.GetString(native_Path, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.SetBootanimation(Path);
            return __ret;
        }
#pragma warning restore 0169

        [Register("setBootanimation", "(Ljava/lang/String;)I", "GetSetBootanimation_Ljava_lang_String_Handler")]
        public virtual unsafe int SetBootanimation(string? Path)
        {
            // The local reference made here is freed in the finally block, even if the Java method
            // throws.
            IntPtr native_Path = JNIEnv.NewString(Path);
            try
            {
                // The argument block lives on the stack and is valid only for this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_Path);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("setBootanimation.(Ljava/lang/String;)I", this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_Path);
            }
        }

        static Delegate? cb_setBootanimationstate_I;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy caching as the setBootanimation handler, for the int overload.
        /// </summary>
        static Delegate GetSetBootanimationstate_IHandler()
        {
            if (cb_setBootanimationstate_I is null)
                cb_setBootanimationstate_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int>)n_SetBootanimationstate_I);
            return cb_setBootanimationstate_I;
        }

        static int n_SetBootanimationstate_I(IntPtr jnienv, IntPtr native__this, int state)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Device.UFSManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.SetBootanimationstate(state);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// The int travels by value, so unlike the string setters there is no reference to free.
        /// </summary>
        [Register("setBootanimationstate", "(I)I", "GetSetBootanimationstate_IHandler")]
        public virtual unsafe int SetBootanimationstate(int state)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(state);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("setBootanimationstate.(I)I", this, __args);
            return __rm;
        }

        static Delegate? cb_setCustomizeApp_Ljava_lang_String_arrayLjava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetCustomizeApp_Ljava_lang_String_arrayLjava_lang_String_Handler()
        {
            if (cb_setCustomizeApp_Ljava_lang_String_arrayLjava_lang_String_ is null)
                cb_setCustomizeApp_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>)n_SetCustomizeApp_Ljava_lang_String_arrayLjava_lang_String_);
            return cb_setCustomizeApp_Ljava_lang_String_arrayLjava_lang_String_;
        }

        /// <summary>
        /// After the override runs, copies the managed array back into the Java array, so element
        /// changes made in C# reach the Java caller.
        /// </summary>
        static int n_SetCustomizeApp_Ljava_lang_String_arrayLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_dirPath, IntPtr native_fileName)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Device.UFSManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? dirPath = JNIEnv.GetString(native_dirPath, JniHandleOwnership.DoNotTransfer)!;
            // The Java array is copied into a new managed array; writes to it reach Java only
            // through the copy below.
            string?[]? fileName = (string?[]?)JNIEnv.GetArray(native_fileName, JniHandleOwnership.DoNotTransfer, typeof(string));
            int __ret = __this.SetCustomizeApp(dirPath, fileName!);
            // A null array gives nothing to copy back.
            if (fileName != null)
                JNIEnv.CopyArray(fileName, native_fileName);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// The fileName array is copied to Java, passed in, then copied back, so the managed array
        /// shows element changes made by the Java method. Example: a two-name array becomes a
        /// two-element Java String array, and both slots are read back after the call.
        /// </summary>
        [Register("setCustomizeApp", "(Ljava/lang/String;[Ljava/lang/String;)I", "GetSetCustomizeApp_Ljava_lang_String_arrayLjava_lang_String_Handler")]
        public virtual unsafe int SetCustomizeApp(string? dirPath, string?[]? fileName)
        {
            IntPtr native_dirPath = JNIEnv.NewString(dirPath);
            IntPtr native_fileName = JNIEnv.NewArray(fileName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_dirPath);
                __args[1] = new JniArgumentValue(native_fileName);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("setCustomizeApp.(Ljava/lang/String;[Ljava/lang/String;)I", this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_dirPath);
                // Only a non-null array was turned into a Java array that needs copying back and
                // freeing.
                if (fileName != null)
                {
                    JNIEnv.CopyArray(native_fileName, fileName);
                    JNIEnv.DeleteLocalRef(native_fileName);
                }
            }
        }

        static Delegate? cb_setSettingsXml_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Registered handler for setSettingsXml overrides, cached like the others.
        /// </summary>
        static Delegate GetSetSettingsXml_Ljava_lang_String_Handler()
        {
            if (cb_setSettingsXml_Ljava_lang_String_ is null)
                cb_setSettingsXml_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_SetSettingsXml_Ljava_lang_String_);
            return cb_setSettingsXml_Ljava_lang_String_;
        }

        static int n_SetSettingsXml_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_Path)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Device.UFSManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? Path = JNIEnv.GetString(native_Path, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.SetSettingsXml(Path);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Uses the same string handling as SetBootanimation, with one local reference freed in
        /// finally.
        /// </summary>
        [Register("setSettingsXml", "(Ljava/lang/String;)I", "GetSetSettingsXml_Ljava_lang_String_Handler")]
        public virtual unsafe int SetSettingsXml(string? Path)
        {
            IntPtr native_Path = JNIEnv.NewString(Path);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_Path);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("setSettingsXml.(Ljava/lang/String;)I", this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_Path);
            }
        }

        static Delegate? cb_setSplash_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Registered handler for setSplash overrides, cached like the others.
        /// </summary>
        static Delegate GetSetSplash_Ljava_lang_String_Handler()
        {
            if (cb_setSplash_Ljava_lang_String_ is null)
                cb_setSplash_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_SetSplash_Ljava_lang_String_);
            return cb_setSplash_Ljava_lang_String_;
        }

        static int n_SetSplash_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_Path)
        {
            var __this = global::Java.Lang.Object.GetObject<Android.Device.UFSManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? Path = JNIEnv.GetString(native_Path, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.SetSplash(Path);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java setSplash and returns its int result unchanged.
        /// </summary>
        [Register("setSplash", "(Ljava/lang/String;)I", "GetSetSplash_Ljava_lang_String_Handler")]
        public virtual unsafe int SetSplash(string? Path)
        {
            IntPtr native_Path = JNIEnv.NewString(Path);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_Path);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("setSplash.(Ljava/lang/String;)I", this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_Path);
            }
        }

    }
}
