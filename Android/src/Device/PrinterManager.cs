/*
 * Exposes the Java class android.device.PrinterManager to managed code. Each public member
 * converts its arguments to JNI values and calls the Java method named by its "name.signature" key
 * through the shared _members table, then returns the Java int result or nothing. Every bound
 * method except the constructor has three helpers: a static delegate cache, a Get...Handler
 * connector that fills that cache once, and an n_ entry point that Java calls to reach a managed
 * override. Strings and byte arrays are copied into Java local references and released in finally
 * blocks, and Bitmap arguments are passed by handle and kept reachable until the call returns.
 * Seven int constants registered under Java field names carry the values 0, -1, -2, -3, -4, -256
 * and -257; no method here checks a result against them.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Text;

// Metadata.xml XPath class reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']"
namespace Android.Device
{
    // Metadata.xml XPath class reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']"
    [global::Android.Runtime.Register("android/device/PrinterManager", DoNotGenerateAcw = true)]
    public class PrinterManager : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/field[@name='PRNSTS_OK']"
        [global::Android.Runtime.Register("PRNSTS_OK")]
        public const int PrnstsOk = (int) 0;
        // Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/field[@name='PRNSTS_OUT_OF_PAPER']"
        [global::Android.Runtime.Register("PRNSTS_OUT_OF_PAPER")]
        public const int PrnstsOutOfPaper = (int) -1;
        // Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/field[@name='PRNSTS_OVER_HEAT']"
        [global::Android.Runtime.Register("PRNSTS_OVER_HEAT")]
        public const int PrnstsOverHeat = (int) -2;
        // Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/field[@name='PRNSTS_UNDER_VOLTAGE']"
        [global::Android.Runtime.Register("PRNSTS_UNDER_VOLTAGE")]
        public const int PrnstsUnderVoltage = (int) -3;
        // Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/field[@name='PRNSTS_BUSY']"
        [global::Android.Runtime.Register("PRNSTS_BUSY")]
        public const int PrnstsBusy = (int) -4;
        // Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/field[@name='PRNSTS_ERR']"
        [global::Android.Runtime.Register("PRNSTS_ERR")]
        public const int PrnstsErr = (int) -256;
        // Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/field[@name='PRNSTS_ERR_DRIVER']"
        [global::Android.Runtime.Register("PRNSTS_ERR_DRIVER")]
        public const int PrnstsErrDriver = (int) -257;

        /// <summary>
        /// class_ref gives internal callers the JNI handle of the Java class
        /// android/device/PrinterManager, read from the shared _members type reference rather than
        /// looked up again on each use; ThresholdClass returns the same handle.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnitrampolines are not trimmed")]
        internal static unsafe IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Caches the callback delegate for getStatus; it is null until GetGetStatusHandler first
        /// runs and is reused for every later request, shared by all instances because it is
        /// static.
        /// </summary>
        static Delegate? cb_getStatus;
#pragma warning disable 0169
        /// <summary>
        /// The third argument of the Register attribute on the Status getter names this method, and
        /// the runtime finds it by that string when a Java call must be routed to a managed
        /// override of getStatus; renaming it without changing the attribute breaks that link.
        /// </summary>
        static Delegate GetGetStatusHandler ()
        {
            // JNINativeWrapper.CreateDelegate wraps n_GetStatus so that a managed exception thrown
            // in the callback goes to the runtime's unhandled-exception handling instead of
            // passing unwrapped into Java frames. The cast fixes the native shape: JNIEnv pointer,
            // object reference, int result.
            if (cb_getStatus == null)
                cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatus);
            return cb_getStatus;
        }

        /// <summary>
        /// Java calls this with its JNIEnv pointer and the receiving object. It resolves the
        /// managed peer and reads the virtual Status property, so an override in a managed subclass
        /// supplies the int that Java receives.
        /// </summary>
        static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves the local reference owned by the JNI caller, which frees it
            // when the native call returns. The null-forgiving operator only silences the
            // compiler's nullability warning; it adds no check.
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Status;
        }
#pragma warning restore 0169

        /// <summary>
        /// Gives the Java.Lang.Object base the member table of this class, which it uses for method
        /// and field lookups on instances of PrinterManager and its subclasses.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where this binding's own Java class and managed
        /// type sit in the hierarchy. The invoke helpers compare an instance's type against them to
        /// decide whether a call on a managed subclass must use non-virtual dispatch, so that the
        /// Java implementation runs instead of re-entering a managed override.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnitrampolines are not trimmed")]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the managed type recorded in _members, which is PrinterManager itself, so a
        /// subclass that does not override this reports the binding type as its threshold.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jnitrampolines are not trimmed")]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// One table per class, built from the JNI class name and the managed type. It caches
        /// method IDs under keys such as "getStatus.()I", so each key below must match the Java
        /// method name and JNI signature exactly, or the lookup fails when that method is first
        /// called.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("android/device/PrinterManager", typeof (PrinterManager));

        /// <summary>
        /// Wraps an existing Java object instead of creating one; transfer says whether this
        /// wrapper takes over the reference passed in. The runtime uses this constructor when Java
        /// hands it an instance that has no managed peer yet.
        /// </summary>
        protected PrinterManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='getStatus' and count(parameter)=0]"
        public unsafe virtual int Status {
            // Binds the getter to Java getStatus with JNI signature ()I, meaning no arguments and
            // an int result, and names GetGetStatusHandler as the callback connector.
            [Register ("getStatus", "()I", "GetGetStatusHandler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getStatus.()I", this, null);
                    return __rm;
                } finally {
                }
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/constructor[@name='PrinterManager' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe PrinterManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the runtime is activating this object for a Java instance
            // that already exists, and in that case creating a second Java object must be skipped.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // StartCreateInstance receives the runtime type rather than
                // typeof(PrinterManager), so a managed subclass gets its own Java counterpart
                // created. It returns a local reference to the new object.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // TransferLocalRef hands that local reference to this object, which replaces it
                // with its own long-lived reference. This must happen before FinishCreateInstance,
                // so the managed peer is already registered if Java calls back into it during
                // construction.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes the two-step creation for the no-argument constructor; the signature
                // given here must match the one passed to StartCreateInstance.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }
        /// <summary>
        /// Lazily filled cache for the getTemp callback wrapper; it is independent of the
        /// prn_getTemp cache further down.
        /// </summary>
        static Delegate? cb_getTemp;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute on the Temp getter. After the first call it
        /// returns the same delegate every time.
        /// </summary>
        static Delegate GetGetTempHandler ()
        {
            if (cb_getTemp == null)
                cb_getTemp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTemp);
            return cb_getTemp;
        }

        /// <summary>
        /// Java-to-managed path for getTemp: it finds the managed peer of the receiving object and
        /// returns its Temp property, which a subclass may override.
        /// </summary>
        static int n_GetTemp (IntPtr jnienv, IntPtr native__this)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Temp;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='getTemp' and count(parameter)=0]"
        public unsafe virtual int Temp {
            // Binds the getter to Java getTemp with signature ()I. The int result passes through
            // unchanged, and this class assigns it no unit or range.
            [Register ("getTemp", "()I", "GetGetTempHandler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getTemp.()I", this, null);
                    return __rm;
                } finally {
                }
            }
        }
        /// <summary>
        /// Delegate cache for clearPage callbacks. It is separate from the prn_clearPage cache,
        /// because each Java method has its own cache, connector and entry point.
        /// </summary>
        static Delegate? cb_clearPage;
#pragma warning disable 0169
        /// <summary>
        /// Connector for ClearPage, looked up by the name given in its Register attribute.
        /// </summary>
        static Delegate GetClearPageHandler ()
        {
            if (cb_clearPage == null)
                cb_clearPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ClearPage);
            return cb_clearPage;
        }

        /// <summary>
        /// Runs when Java calls clearPage on a managed subclass instance. It forwards to the
        /// virtual ClearPage and returns its int without change.
        /// </summary>
        static int n_ClearPage (IntPtr jnienv, IntPtr native__this)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ClearPage ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='clearPage' and count(parameter)=0]"
        [Register ("clearPage", "()I", "GetClearPageHandler")]
        public unsafe virtual int ClearPage ()
        {
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("clearPage.()I", this, null);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Cache for the close callback. The Func shape below says close returns an int, unlike
        /// prn_close, whose callback is an Action.
        /// </summary>
        static Delegate? cb_close;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Close, looked up by the name given in its Register attribute.
        /// </summary>
        static Delegate GetCloseHandler ()
        {
            if (cb_close == null)
                cb_close = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Close);
            return cb_close;
        }

        /// <summary>
        /// Entry point for Java calls to close on a managed subclass; the virtual Close supplies
        /// the int returned to Java.
        /// </summary>
        static int n_Close (IntPtr jnienv, IntPtr native__this)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Close ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='close' and count(parameter)=0]"
        [Register ("close", "()I", "GetCloseHandler")]
        public unsafe virtual int Close ()
        {
            try {
                // Invokes Java close and returns its int. Prn_close binds a different Java method
                // and returns nothing.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("close.()I", this, null);
                return __rm;
            } finally {
            }
        }

        static Delegate? cb_drawBarcode_Ljava_lang_String_IIIIII;
#pragma warning disable 0169
        /// <summary>
        /// Connector for DrawBarcode, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetDrawBarcode_Ljava_lang_String_IIIIIIHandler ()
        {
            // The Func has ten type parameters: JNIEnv, this, the Java string reference, six ints,
            // and the int result. They must line up with the parameters of
            // n_DrawBarcode_Ljava_lang_String_IIIIII, or the cast fails.
            if (cb_drawBarcode_Ljava_lang_String_IIIIII == null)
                cb_drawBarcode_Ljava_lang_String_IIIIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, int, int, int, int>) n_DrawBarcode_Ljava_lang_String_IIIIII);
            return cb_drawBarcode_Ljava_lang_String_IIIIII;
        }

        /// <summary>
        /// Receives the barcode data as a raw Java string reference. It copies the data into a
        /// managed string before making the virtual call, and the six ints pass straight through.
        /// </summary>
        static int n_DrawBarcode_Ljava_lang_String_IIIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int x, int y, int barcodetype, int width, int height, int rotate)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetString copies the Java characters into a new managed string without taking
            // ownership of the reference. A null Java string comes back as null and is passed on
            // despite the null-forgiving operator.
            string? data = Android.Runtime.JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.DrawBarcode (data!, x, y, barcodetype, width, height, rotate);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='drawBarcode' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
        [Register ("drawBarcode", "(Ljava/lang/String;IIIIII)I", "GetDrawBarcode_Ljava_lang_String_IIIIIIHandler")]
        public unsafe virtual int DrawBarcode (string data, int x, int y, int barcodetype, int width, int height, int rotate)
        {
            // NewString makes a Java string local reference from data. The finally block deletes
            // it even when the Java call throws, so repeated calls do not fill the local reference
            // table.
            IntPtr native_data = JNIEnv.NewString (data);
            try {
                // Seven slots for the signature (Ljava/lang/String;IIIIII)I, which is one String
                // and six ints. Arguments match by position, not by name, so the index order must
                // follow the Java parameter order.
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue (native_data);
                __args [1] = new JniArgumentValue (x);
                __args [2] = new JniArgumentValue (y);
                __args [3] = new JniArgumentValue (barcodetype);
                __args [4] = new JniArgumentValue (width);
                __args [5] = new JniArgumentValue (height);
                __args [6] = new JniArgumentValue (rotate);
                // Looks up drawBarcode in _members by name and signature and invokes it with the
                // seven arguments; the int result is returned unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("drawBarcode.(Ljava/lang/String;IIIIII)I", this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_data);
            }
        }

        /// <summary>
        /// Cache for the drawBitmap callback; the suffix Landroid_graphics_Bitmap_II stands for a
        /// Bitmap followed by two ints.
        /// </summary>
        static Delegate? cb_drawBitmap_Landroid_graphics_Bitmap_II;
#pragma warning disable 0169
        /// <summary>
        /// Connector for DrawBitmap, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetDrawBitmap_Landroid_graphics_Bitmap_IIHandler ()
        {
            if (cb_drawBitmap_Landroid_graphics_Bitmap_II == null)
                cb_drawBitmap_Landroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int>) n_DrawBitmap_Landroid_graphics_Bitmap_II);
            return cb_drawBitmap_Landroid_graphics_Bitmap_II;
        }

        /// <summary>
        /// Receives the bitmap as a Java reference and the two destination coordinates as ints,
        /// then calls the virtual DrawBitmap.
        /// </summary>
        static int n_DrawBitmap_Landroid_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, IntPtr native_bmp, int xDest, int yDest)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetObject returns the managed Bitmap wrapper for the Java reference, creating one if
            // none exists; a null reference gives null.
            global::Android.Graphics.Bitmap? bmp = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bmp, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.DrawBitmap (bmp!, xDest, yDest);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='drawBitmap' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("drawBitmap", "(Landroid/graphics/Bitmap;II)I", "GetDrawBitmap_Landroid_graphics_Bitmap_IIHandler")]
        public unsafe virtual int DrawBitmap (global::Android.Graphics.Bitmap bmp, int xDest, int yDest)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null bmp is sent as a null Java reference, IntPtr.Zero. Otherwise its existing
                // handle is passed directly, so the pixels are not copied.
                __args [0] = new JniArgumentValue (bmp == null ? IntPtr.Zero : ((global::Java.Lang.Object) bmp).Handle);
                __args [1] = new JniArgumentValue (xDest);
                __args [2] = new JniArgumentValue (yDest);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("drawBitmap.(Landroid/graphics/Bitmap;II)I", this, __args);
                return __rm;
            } finally {
                // KeepAlive keeps bmp reachable until the Java call has returned, so its wrapper
                // cannot be collected and its handle released while Java is still using it.
                global::System.GC.KeepAlive (bmp);
            }
        }

        /// <summary>
        /// Cache for the drawBitmapEx callback; arrayB in the name stands for the byte[] parameter,
        /// and IIII for the four ints.
        /// </summary>
        static Delegate? cb_drawBitmapEx_arrayBIIII;
#pragma warning disable 0169
        /// <summary>
        /// Connector for DrawBitmapEx, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetDrawBitmapEx_arrayBIIIIHandler ()
        {
            if (cb_drawBitmapEx_arrayBIIII == null)
                cb_drawBitmapEx_arrayBIIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, int, int>) n_DrawBitmapEx_arrayBIIII);
            return cb_drawBitmapEx_arrayBIIII;
        }

        /// <summary>
        /// Java hands over a byte array reference and four ints. The array is copied in both
        /// directions around the managed call, so it behaves like an in-out buffer.
        /// </summary>
        static int n_DrawBitmapEx_arrayBIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_pbmp, int xDest, int yDest, int widthDest, int heightDest)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetArray copies the Java byte[] into a new managed array, so DrawBitmapEx works on a
            // copy and not on Java's memory.
            byte[]? pbmp = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_pbmp, JniHandleOwnership.DoNotTransfer, typeof (byte));
            int __ret = __this.DrawBitmapEx (pbmp!, xDest, yDest, widthDest, heightDest);
            // After the call, the managed array is copied back into the Java array, so changes
            // made by the override reach the Java caller. The copy is skipped when the array was
            // null.
            if (pbmp != null)
                global::Android.Runtime.JNIEnv.CopyArray (pbmp, native_pbmp);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='drawBitmapEx' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [Register ("drawBitmapEx", "([BIIII)I", "GetDrawBitmapEx_arrayBIIIIHandler")]
        public unsafe virtual int DrawBitmapEx (byte[] pbmp, int xDest, int yDest, int widthDest, int heightDest)
        {
            // NewArray makes a Java byte[] local reference that holds a copy of pbmp; Java sees
            // only this copy while the call runs.
            IntPtr native_pbmp = global::Android.Runtime.JNIEnv.NewArray (pbmp);
            try {
                // Five slots for ([BIIII)I: the byte array first, then xDest, yDest, widthDest and
                // heightDest in that order.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_pbmp);
                __args [1] = new JniArgumentValue (xDest);
                __args [2] = new JniArgumentValue (yDest);
                __args [3] = new JniArgumentValue (widthDest);
                __args [4] = new JniArgumentValue (heightDest);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("drawBitmapEx.([BIIII)I", this, __args);
                return __rm;
            } finally {
                // When pbmp is not null, Java's copy is written back into pbmp before the local
                // reference is deleted, so whatever Java changed in the array shows up in the
                // caller's array. With null input both steps are skipped.
                if (pbmp != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_pbmp, pbmp);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pbmp);
                }
                // Keeps pbmp reachable up to this point, after the copy back has finished.
                global::System.GC.KeepAlive (pbmp);
            }
        }

        /// <summary>
        /// Cache for the drawLine callback; the suffix IIIII means five int parameters.
        /// </summary>
        static Delegate? cb_drawLine_IIIII;
#pragma warning disable 0169
        /// <summary>
        /// Connector for DrawLine, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetDrawLine_IIIIIHandler ()
        {
            if (cb_drawLine_IIIII == null)
                cb_drawLine_IIIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int, int>) n_DrawLine_IIIII);
            return cb_drawLine_IIIII;
        }

        /// <summary>
        /// All five arguments are plain ints, so nothing needs converting before the virtual
        /// DrawLine is called.
        /// </summary>
        static int n_DrawLine_IIIII (IntPtr jnienv, IntPtr native__this, int x0, int y0, int x1, int y1, int lineWidth)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.DrawLine (x0, y0, x1, y1, lineWidth);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='drawLine' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [Register ("drawLine", "(IIIII)I", "GetDrawLine_IIIIIHandler")]
        public unsafe virtual int DrawLine (int x0, int y0, int x1, int y1, int lineWidth)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (x0);
                __args [1] = new JniArgumentValue (y0);
                __args [2] = new JniArgumentValue (x1);
                __args [3] = new JniArgumentValue (y1);
                __args [4] = new JniArgumentValue (lineWidth);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("drawLine.(IIIII)I", this, __args);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Cache for the drawText callback; the suffix lists String, I, I, String, I, Z, Z, I,
        /// where Z is a Java boolean.
        /// </summary>
        static Delegate? cb_drawText_Ljava_lang_String_IILjava_lang_String_IZZI;
#pragma warning disable 0169
        /// <summary>
        /// Connector for DrawText, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetDrawText_Ljava_lang_String_IILjava_lang_String_IZZIHandler ()
        {
            // The Func has eleven type parameters: JNIEnv, this, the data reference, x, y, the
            // font name reference, fontsize, two bools, rotate, and the int result.
            if (cb_drawText_Ljava_lang_String_IILjava_lang_String_IZZI == null)
                cb_drawText_Ljava_lang_String_IILjava_lang_String_IZZI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int, bool, bool, int, int>) n_DrawText_Ljava_lang_String_IILjava_lang_String_IZZI);
            return cb_drawText_Ljava_lang_String_IILjava_lang_String_IZZI;
        }

        /// <summary>
        /// Converts the two Java string references to managed strings and passes them to DrawText
        /// together with the ints and bools unchanged.
        /// </summary>
        static int n_DrawText_Ljava_lang_String_IILjava_lang_String_IZZI (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int x, int y, IntPtr native_fontname, int fontsize, bool bold, bool italic, int rotate)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? data = Android.Runtime.JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
            // The font name is copied the same way as data; a null reference from Java gives a
            // null string.
            string? fontname = Android.Runtime.JNIEnv.GetString (native_fontname, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.DrawText (data!, x, y, fontname!, fontsize, bold, italic, rotate);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='drawText' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='int']]"
        [Register ("drawText", "(Ljava/lang/String;IILjava/lang/String;IZZI)I", "GetDrawText_Ljava_lang_String_IILjava_lang_String_IZZIHandler")]
        public unsafe virtual int DrawText (string data, int x, int y, string fontname, int fontsize, bool bold, bool italic, int rotate)
        {
            // Both Java strings are created before the try block, and the finally block deletes
            // both of them.
            IntPtr native_data = JNIEnv.NewString (data);
            IntPtr native_fontname = JNIEnv.NewString (fontname);
            try {
                // Eight slots for (Ljava/lang/String;IILjava/lang/String;IZZI)I: data, x, y,
                // fontname, fontsize, bold, italic, rotate. The entries at indexes 5 and 6 are
                // built from C# bool, so they reach Java as booleans, not ints.
                JniArgumentValue* __args = stackalloc JniArgumentValue [8];
                __args [0] = new JniArgumentValue (native_data);
                __args [1] = new JniArgumentValue (x);
                __args [2] = new JniArgumentValue (y);
                __args [3] = new JniArgumentValue (native_fontname);
                __args [4] = new JniArgumentValue (fontsize);
                __args [5] = new JniArgumentValue (bold);
                __args [6] = new JniArgumentValue (italic);
                __args [7] = new JniArgumentValue (rotate);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("drawText.(Ljava/lang/String;IILjava/lang/String;IZZI)I", this, __args);
                return __rm;
            } finally {
                // The references are deleted in the order they were created; neither deletion
                // depends on whether the call succeeded.
                JNIEnv.DeleteLocalRef (native_data);
                JNIEnv.DeleteLocalRef (native_fontname);
            }
        }

        /// <summary>
        /// Cache for the drawTextEx callback, whose signature has ten parameters and two of them
        /// strings.
        /// </summary>
        static Delegate? cb_drawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIII;
#pragma warning disable 0169
        /// <summary>
        /// Connector for DrawTextEx, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetDrawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIIIHandler ()
        {
            if (cb_drawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIII == null)
                cb_drawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, int, IntPtr, int, int, int, int, int>) n_DrawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIII);
            return cb_drawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIII;
        }

        /// <summary>
        /// Takes the text and the font name as Java references and eight ints, including a width
        /// and height box and separate style and format values.
        /// </summary>
        static int n_DrawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int x, int y, int width, int height, IntPtr native_fontname, int fontsize, int rotate, int style, int format)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? data = Android.Runtime.JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
            string? fontname = Android.Runtime.JNIEnv.GetString (native_fontname, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual DrawTextEx with the converted strings and the untouched ints.
            int __ret = __this.DrawTextEx (data!, x, y, width, height, fontname!, fontsize, rotate, style, format);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='drawTextEx' and count(parameter)=10 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='int']]"
        [Register ("drawTextEx", "(Ljava/lang/String;IIIILjava/lang/String;IIII)I", "GetDrawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIIIHandler")]
        public unsafe virtual int DrawTextEx (string data, int x, int y, int width, int height, string fontname, int fontsize, int rotate, int style, int format)
        {
            // Creates two local string references, data first and fontname second; the finally
            // block deletes both.
            IntPtr native_data = JNIEnv.NewString (data);
            IntPtr native_fontname = JNIEnv.NewString (fontname);
            try {
                // Ten slots for (Ljava/lang/String;IIIILjava/lang/String;IIII)I: data, then x, y,
                // width and height, then fontname at index 5, then fontsize, rotate, style and
                // format. Unlike DrawText it carries no bool flags.
                JniArgumentValue* __args = stackalloc JniArgumentValue [10];
                __args [0] = new JniArgumentValue (native_data);
                __args [1] = new JniArgumentValue (x);
                __args [2] = new JniArgumentValue (y);
                __args [3] = new JniArgumentValue (width);
                __args [4] = new JniArgumentValue (height);
                __args [5] = new JniArgumentValue (native_fontname);
                __args [6] = new JniArgumentValue (fontsize);
                __args [7] = new JniArgumentValue (rotate);
                __args [8] = new JniArgumentValue (style);
                __args [9] = new JniArgumentValue (format);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("drawTextEx.(Ljava/lang/String;IIIILjava/lang/String;IIII)I", this, __args);
                return __rm;
            } finally {
                // Both local references are freed here whether the Java call returned or threw.
                JNIEnv.DeleteLocalRef (native_data);
                JNIEnv.DeleteLocalRef (native_fontname);
            }
        }

        /// <summary>
        /// Cache for the open callback; Java open takes no arguments and returns an int.
        /// </summary>
        static Delegate? cb_open;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Open, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetOpenHandler ()
        {
            if (cb_open == null)
                cb_open = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Open);
            return cb_open;
        }

        /// <summary>
        /// Routes a Java call to open into the virtual Open, so a managed subclass can supply the
        /// result.
        /// </summary>
        static int n_Open (IntPtr jnienv, IntPtr native__this)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Open ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='open' and count(parameter)=0]"
        [Register ("open", "()I", "GetOpenHandler")]
        public unsafe virtual int Open ()
        {
            try {
                // Invokes Java open with no arguments and returns its int. Prn_open binds a
                // different Java method.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("open.()I", this, null);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// paperFeed returns void, so its callback delegate is an Action rather than a Func.
        /// </summary>
        static Delegate? cb_paperFeed_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PaperFeed, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetPaperFeed_IHandler ()
        {
            if (cb_paperFeed_I == null)
                cb_paperFeed_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_PaperFeed_I);
            return cb_paperFeed_I;
        }

        /// <summary>
        /// Forwards the length Java passes to the virtual PaperFeed; nothing is returned to Java.
        /// </summary>
        static void n_PaperFeed_I (IntPtr jnienv, IntPtr native__this, int len)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.PaperFeed (len);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='paperFeed' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("paperFeed", "(I)V", "GetPaperFeed_IHandler")]
        public unsafe virtual void PaperFeed (int len)
        {
            try {
                // One int slot for (I)V holding len exactly as given; the value is not checked
                // here for sign or range.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (len);
                // Uses the void invoke helper, so there is no return value to inspect after the
                // call.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("paperFeed.(I)V", this, __args);
            } finally {
            }
        }

        static Delegate? cb_printCachedPage;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PrintCachedPage, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetPrintCachedPageHandler ()
        {
            if (cb_printCachedPage == null)
                cb_printCachedPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_PrintCachedPage);
            return cb_printCachedPage;
        }

        /// <summary>
        /// Routes a Java call to printCachedPage into the virtual PrintCachedPage.
        /// </summary>
        static int n_PrintCachedPage (IntPtr jnienv, IntPtr native__this)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.PrintCachedPage ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='printCachedPage' and count(parameter)=0]"
        [Register ("printCachedPage", "()I", "GetPrintCachedPageHandler")]
        public unsafe virtual int PrintCachedPage ()
        {
            try {
                // Invokes printCachedPage with no arguments; unlike PrintPage it passes no
                // rotation value.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("printCachedPage.()I", this, null);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Cache for the printPage callback; its Func adds one int parameter before the int result.
        /// </summary>
        static Delegate? cb_printPage_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector for PrintPage, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetPrintPage_IHandler ()
        {
            if (cb_printPage_I == null)
                cb_printPage_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_PrintPage_I);
            return cb_printPage_I;
        }

        /// <summary>
        /// Passes Java's rotate argument to the virtual PrintPage and returns its int.
        /// </summary>
        static int n_PrintPage_I (IntPtr jnienv, IntPtr native__this, int rotate)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.PrintPage (rotate);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='printPage' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("printPage", "(I)I", "GetPrintPage_IHandler")]
        public unsafe virtual int PrintPage (int rotate)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Single int slot for (I)I; rotate goes to Java exactly as given.
                __args [0] = new JniArgumentValue (rotate);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("printPage.(I)I", this, __args);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Cache for prn_clearPage. The prn_ members bind Java methods that are distinct from their
        /// unprefixed counterparts, so overriding ClearPage has no effect on Prn_clearPage.
        /// </summary>
        static Delegate? cb_prn_clearPage;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Prn_clearPage, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetPrn_clearPageHandler ()
        {
            if (cb_prn_clearPage == null)
                cb_prn_clearPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Prn_clearPage);
            return cb_prn_clearPage;
        }

        /// <summary>
        /// Java-to-managed path for prn_clearPage on a managed subclass instance.
        /// </summary>
        static int n_Prn_clearPage (IntPtr jnienv, IntPtr native__this)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Prn_clearPage ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_clearPage' and count(parameter)=0]"
        [Register ("prn_clearPage", "()I", "GetPrn_clearPageHandler")]
        public unsafe virtual int Prn_clearPage ()
        {
            try {
                // Invokes Java prn_clearPage with no arguments and returns its int.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("prn_clearPage.()I", this, null);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// prn_close is void, so this cache holds an Action with only JNIEnv and object parameters.
        /// </summary>
        static Delegate? cb_prn_close;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Prn_close, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetPrn_closeHandler ()
        {
            if (cb_prn_close == null)
                cb_prn_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Prn_close);
            return cb_prn_close;
        }

        /// <summary>
        /// Forwards a Java call to prn_close into the virtual Prn_close; nothing is returned.
        /// </summary>
        static void n_Prn_close (IntPtr jnienv, IntPtr native__this)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Prn_close ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_close' and count(parameter)=0]"
        [Register ("prn_close", "()V", "GetPrn_closeHandler")]
        public unsafe virtual void Prn_close ()
        {
            try {
                // Void invoke with no argument array. Close, by contrast, returns an int.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("prn_close.()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Cache for prn_drawBarcode, the prn_ counterpart with the same seven-parameter signature
        /// as drawBarcode.
        /// </summary>
        static Delegate? cb_prn_drawBarcode_Ljava_lang_String_IIIIII;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Prn_drawBarcode, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetPrn_drawBarcode_Ljava_lang_String_IIIIIIHandler ()
        {
            if (cb_prn_drawBarcode_Ljava_lang_String_IIIIII == null)
                cb_prn_drawBarcode_Ljava_lang_String_IIIIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, int, int, int, int>) n_Prn_drawBarcode_Ljava_lang_String_IIIIII);
            return cb_prn_drawBarcode_Ljava_lang_String_IIIIII;
        }

        /// <summary>
        /// Converts the data reference to a managed string and passes it with the six ints to the
        /// virtual Prn_drawBarcode.
        /// </summary>
        static int n_Prn_drawBarcode_Ljava_lang_String_IIIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int x, int y, int barcodetype, int width, int height, int rotate)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? data = Android.Runtime.JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.Prn_drawBarcode (data!, x, y, barcodetype, width, height, rotate);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_drawBarcode' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
        [Register ("prn_drawBarcode", "(Ljava/lang/String;IIIIII)I", "GetPrn_drawBarcode_Ljava_lang_String_IIIIIIHandler")]
        public unsafe virtual int Prn_drawBarcode (string data, int x, int y, int barcodetype, int width, int height, int rotate)
        {
            // Local Java string for data, deleted in the finally block after the call.
            IntPtr native_data = JNIEnv.NewString (data);
            try {
                // Seven slots in Java order: data, x, y, barcodetype, width, height, rotate.
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue (native_data);
                __args [1] = new JniArgumentValue (x);
                __args [2] = new JniArgumentValue (y);
                __args [3] = new JniArgumentValue (barcodetype);
                __args [4] = new JniArgumentValue (width);
                __args [5] = new JniArgumentValue (height);
                __args [6] = new JniArgumentValue (rotate);
                // The key names prn_drawBarcode, not drawBarcode, so the two managed methods reach
                // separate Java methods even though their argument lists match.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("prn_drawBarcode.(Ljava/lang/String;IIIIII)I", this, __args);
                return __rm;
            } finally {
                // Releases the string reference even if the invoke throws.
                JNIEnv.DeleteLocalRef (native_data);
            }
        }

        /// <summary>
        /// Cache for prn_drawBitmap, which takes the same Bitmap and two ints as drawBitmap.
        /// </summary>
        static Delegate? cb_prn_drawBitmap_Landroid_graphics_Bitmap_II;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Prn_drawBitmap, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetPrn_drawBitmap_Landroid_graphics_Bitmap_IIHandler ()
        {
            if (cb_prn_drawBitmap_Landroid_graphics_Bitmap_II == null)
                cb_prn_drawBitmap_Landroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int>) n_Prn_drawBitmap_Landroid_graphics_Bitmap_II);
            return cb_prn_drawBitmap_Landroid_graphics_Bitmap_II;
        }

        /// <summary>
        /// Gets or creates the managed Bitmap wrapper for the Java reference and calls the virtual
        /// Prn_drawBitmap.
        /// </summary>
        static int n_Prn_drawBitmap_Landroid_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, IntPtr native_bmp, int xDest, int yDest)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Graphics.Bitmap? bmp = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bmp, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.Prn_drawBitmap (bmp!, xDest, yDest);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_drawBitmap' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("prn_drawBitmap", "(Landroid/graphics/Bitmap;II)I", "GetPrn_drawBitmap_Landroid_graphics_Bitmap_IIHandler")]
        public unsafe virtual int Prn_drawBitmap (global::Android.Graphics.Bitmap bmp, int xDest, int yDest)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null bitmap becomes IntPtr.Zero; otherwise the wrapper's handle is passed
                // without copying.
                __args [0] = new JniArgumentValue (bmp == null ? IntPtr.Zero : ((global::Java.Lang.Object) bmp).Handle);
                __args [1] = new JniArgumentValue (xDest);
                __args [2] = new JniArgumentValue (yDest);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("prn_drawBitmap.(Landroid/graphics/Bitmap;II)I", this, __args);
                return __rm;
            } finally {
                // Keeps bmp reachable until Java has returned, so its handle stays valid for the
                // whole call.
                global::System.GC.KeepAlive (bmp);
            }
        }

        /// <summary>
        /// Cache for prn_drawLine, five ints and an int result.
        /// </summary>
        static Delegate? cb_prn_drawLine_IIIII;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Prn_drawLine, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetPrn_drawLine_IIIIIHandler ()
        {
            if (cb_prn_drawLine_IIIII == null)
                cb_prn_drawLine_IIIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int, int>) n_Prn_drawLine_IIIII);
            return cb_prn_drawLine_IIIII;
        }

        /// <summary>
        /// All arguments are ints and are forwarded untouched to the virtual Prn_drawLine.
        /// </summary>
        static int n_Prn_drawLine_IIIII (IntPtr jnienv, IntPtr native__this, int x0, int y0, int x1, int y1, int lineWidth)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.Prn_drawLine (x0, y0, x1, y1, lineWidth);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_drawLine' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [Register ("prn_drawLine", "(IIIII)I", "GetPrn_drawLine_IIIIIHandler")]
        public unsafe virtual int Prn_drawLine (int x0, int y0, int x1, int y1, int lineWidth)
        {
            try {
                // Five slots in the order x0, y0, x1, y1, lineWidth; none of them needs releasing.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (x0);
                __args [1] = new JniArgumentValue (y0);
                __args [2] = new JniArgumentValue (x1);
                __args [3] = new JniArgumentValue (y1);
                __args [4] = new JniArgumentValue (lineWidth);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("prn_drawLine.(IIIII)I", this, __args);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Cache for prn_drawText, which has the same eight-parameter shape as drawText.
        /// </summary>
        static Delegate? cb_prn_drawText_Ljava_lang_String_IILjava_lang_String_IZZI;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Prn_drawText, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetPrn_drawText_Ljava_lang_String_IILjava_lang_String_IZZIHandler ()
        {
            if (cb_prn_drawText_Ljava_lang_String_IILjava_lang_String_IZZI == null)
                cb_prn_drawText_Ljava_lang_String_IILjava_lang_String_IZZI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int, bool, bool, int, int>) n_Prn_drawText_Ljava_lang_String_IILjava_lang_String_IZZI);
            return cb_prn_drawText_Ljava_lang_String_IILjava_lang_String_IZZI;
        }

        /// <summary>
        /// Copies the text and font name into managed strings, then passes them with the size, the
        /// two bools and the rotation to the virtual Prn_drawText.
        /// </summary>
        static int n_Prn_drawText_Ljava_lang_String_IILjava_lang_String_IZZI (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int x, int y, IntPtr native_fontname, int fontsize, bool bold, bool italic, int rotate)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? data = Android.Runtime.JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
            string? fontname = Android.Runtime.JNIEnv.GetString (native_fontname, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.Prn_drawText (data!, x, y, fontname!, fontsize, bold, italic, rotate);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_drawText' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='int']]"
        [Register ("prn_drawText", "(Ljava/lang/String;IILjava/lang/String;IZZI)I", "GetPrn_drawText_Ljava_lang_String_IILjava_lang_String_IZZIHandler")]
        public unsafe virtual int Prn_drawText (string data, int x, int y, string fontname, int fontsize, bool bold, bool italic, int rotate)
        {
            // Two local string references are created here and both are deleted in finally.
            IntPtr native_data = JNIEnv.NewString (data);
            IntPtr native_fontname = JNIEnv.NewString (fontname);
            try {
                // Eight slots: data, x, y, fontname, fontsize, bold, italic, rotate; indexes 5 and
                // 6 are booleans.
                JniArgumentValue* __args = stackalloc JniArgumentValue [8];
                __args [0] = new JniArgumentValue (native_data);
                __args [1] = new JniArgumentValue (x);
                __args [2] = new JniArgumentValue (y);
                __args [3] = new JniArgumentValue (native_fontname);
                __args [4] = new JniArgumentValue (fontsize);
                __args [5] = new JniArgumentValue (bold);
                __args [6] = new JniArgumentValue (italic);
                __args [7] = new JniArgumentValue (rotate);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("prn_drawText.(Ljava/lang/String;IILjava/lang/String;IZZI)I", this, __args);
                return __rm;
            } finally {
                // Frees both string references whatever the outcome of the call.
                JNIEnv.DeleteLocalRef (native_data);
                JNIEnv.DeleteLocalRef (native_fontname);
            }
        }

        /// <summary>
        /// Cache for prn_drawTextEx, which has the same ten-parameter shape as drawTextEx.
        /// </summary>
        static Delegate? cb_prn_drawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIII;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Prn_drawTextEx, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetPrn_drawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIIIHandler ()
        {
            if (cb_prn_drawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIII == null)
                cb_prn_drawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, int, IntPtr, int, int, int, int, int>) n_Prn_drawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIII);
            return cb_prn_drawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIII;
        }

        /// <summary>
        /// Converts both string references and forwards them with the eight ints to the virtual
        /// Prn_drawTextEx.
        /// </summary>
        static int n_Prn_drawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int x, int y, int width, int height, IntPtr native_fontname, int fontsize, int rotate, int style, int format)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? data = Android.Runtime.JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
            string? fontname = Android.Runtime.JNIEnv.GetString (native_fontname, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.Prn_drawTextEx (data!, x, y, width, height, fontname!, fontsize, rotate, style, format);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_drawTextEx' and count(parameter)=10 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='int']]"
        [Register ("prn_drawTextEx", "(Ljava/lang/String;IIIILjava/lang/String;IIII)I", "GetPrn_drawTextEx_Ljava_lang_String_IIIILjava_lang_String_IIIIHandler")]
        public unsafe virtual int Prn_drawTextEx (string data, int x, int y, int width, int height, string fontname, int fontsize, int rotate, int style, int format)
        {
            // Data and font name each get a Java local reference; both are released in finally.
            IntPtr native_data = JNIEnv.NewString (data);
            IntPtr native_fontname = JNIEnv.NewString (fontname);
            try {
                // Ten slots: data, x, y, width, height, fontname at index 5, fontsize, rotate,
                // style, format. Swapping any two would shift every later argument.
                JniArgumentValue* __args = stackalloc JniArgumentValue [10];
                __args [0] = new JniArgumentValue (native_data);
                __args [1] = new JniArgumentValue (x);
                __args [2] = new JniArgumentValue (y);
                __args [3] = new JniArgumentValue (width);
                __args [4] = new JniArgumentValue (height);
                __args [5] = new JniArgumentValue (native_fontname);
                __args [6] = new JniArgumentValue (fontsize);
                __args [7] = new JniArgumentValue (rotate);
                __args [8] = new JniArgumentValue (style);
                __args [9] = new JniArgumentValue (format);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("prn_drawTextEx.(Ljava/lang/String;IIIILjava/lang/String;IIII)I", this, __args);
                return __rm;
            } finally {
                // Deletes both references after the call, on success and on exception alike.
                JNIEnv.DeleteLocalRef (native_data);
                JNIEnv.DeleteLocalRef (native_fontname);
            }
        }

        /// <summary>
        /// Cache for prn_getStatus. Unlike the Status property, the managed side here is a method.
        /// </summary>
        static Delegate? cb_prn_getStatus;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Prn_getStatus, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetPrn_getStatusHandler ()
        {
            if (cb_prn_getStatus == null)
                cb_prn_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Prn_getStatus);
            return cb_prn_getStatus;
        }

        /// <summary>
        /// Routes a Java call to prn_getStatus into the virtual Prn_getStatus.
        /// </summary>
        static int n_Prn_getStatus (IntPtr jnienv, IntPtr native__this)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Prn_getStatus ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_getStatus' and count(parameter)=0]"
        [Register ("prn_getStatus", "()I", "GetPrn_getStatusHandler")]
        public unsafe virtual int Prn_getStatus ()
        {
            try {
                // Invokes prn_getStatus with no arguments; the int is returned without being
                // compared to the PRNSTS constants.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("prn_getStatus.()I", this, null);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Cache for prn_getTemp, the method form that sits beside the Temp property.
        /// </summary>
        static Delegate? cb_prn_getTemp;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Prn_getTemp, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetPrn_getTempHandler ()
        {
            if (cb_prn_getTemp == null)
                cb_prn_getTemp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Prn_getTemp);
            return cb_prn_getTemp;
        }

        /// <summary>
        /// Forwards a Java call to prn_getTemp into the virtual Prn_getTemp.
        /// </summary>
        static int n_Prn_getTemp (IntPtr jnienv, IntPtr native__this)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Prn_getTemp ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_getTemp' and count(parameter)=0]"
        [Register ("prn_getTemp", "()I", "GetPrn_getTempHandler")]
        public unsafe virtual int Prn_getTemp ()
        {
            try {
                // Invokes prn_getTemp with no arguments and returns its int unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("prn_getTemp.()I", this, null);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Cache for prn_open, separate from the open cache.
        /// </summary>
        static Delegate? cb_prn_open;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Prn_open, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetPrn_openHandler ()
        {
            if (cb_prn_open == null)
                cb_prn_open = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Prn_open);
            return cb_prn_open;
        }

        /// <summary>
        /// Routes a Java call to prn_open into the virtual Prn_open.
        /// </summary>
        static int n_Prn_open (IntPtr jnienv, IntPtr native__this)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Prn_open ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_open' and count(parameter)=0]"
        [Register ("prn_open", "()I", "GetPrn_openHandler")]
        public unsafe virtual int Prn_open ()
        {
            try {
                // Invokes Java prn_open with no arguments and returns its int.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("prn_open.()I", this, null);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// prn_paperBack is void, so this cache holds an Action taking one int.
        /// </summary>
        static Delegate? cb_prn_paperBack_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Prn_paperBack, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetPrn_paperBack_IHandler ()
        {
            if (cb_prn_paperBack_I == null)
                cb_prn_paperBack_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Prn_paperBack_I);
            return cb_prn_paperBack_I;
        }

        /// <summary>
        /// Passes Java's len to the virtual Prn_paperBack; nothing is returned.
        /// </summary>
        static void n_Prn_paperBack_I (IntPtr jnienv, IntPtr native__this, int len)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Prn_paperBack (len);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_paperBack' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("prn_paperBack", "(I)V", "GetPrn_paperBack_IHandler")]
        public unsafe virtual void Prn_paperBack (int len)
        {
            try {
                // One int slot for (I)V; len is sent as given, with no sign or range check here.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (len);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("prn_paperBack.(I)V", this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Cache for prn_paperForWard; the mixed case of the Java name is kept in every key and
        /// handler name.
        /// </summary>
        static Delegate? cb_prn_paperForWard_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Prn_paperForWard, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetPrn_paperForWard_IHandler ()
        {
            if (cb_prn_paperForWard_I == null)
                cb_prn_paperForWard_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Prn_paperForWard_I);
            return cb_prn_paperForWard_I;
        }

        /// <summary>
        /// Forwards len to the virtual Prn_paperForWard; the callback returns nothing.
        /// </summary>
        static void n_Prn_paperForWard_I (IntPtr jnienv, IntPtr native__this, int len)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Prn_paperForWard (len);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_paperForWard' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("prn_paperForWard", "(I)V", "GetPrn_paperForWard_IHandler")]
        public unsafe virtual void Prn_paperForWard (int len)
        {
            try {
                // Single int slot for (I)V; the key must keep the exact spelling prn_paperForWard
                // to resolve.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (len);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("prn_paperForWard.(I)V", this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Cache for prn_printPage, one int in and an int out.
        /// </summary>
        static Delegate? cb_prn_printPage_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Prn_printPage, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetPrn_printPage_IHandler ()
        {
            if (cb_prn_printPage_I == null)
                cb_prn_printPage_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Prn_printPage_I);
            return cb_prn_printPage_I;
        }

        /// <summary>
        /// Passes rotate to the virtual Prn_printPage and returns its result to Java.
        /// </summary>
        static int n_Prn_printPage_I (IntPtr jnienv, IntPtr native__this, int rotate)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Prn_printPage (rotate);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_printPage' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("prn_printPage", "(I)I", "GetPrn_printPage_IHandler")]
        public unsafe virtual int Prn_printPage (int rotate)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Sends rotate as the only argument of (I)I.
                __args [0] = new JniArgumentValue (rotate);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("prn_printPage.(I)I", this, __args);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Cache for prn_setBlack; its Func shows that it returns an int.
        /// </summary>
        static Delegate? cb_prn_setBlack_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Prn_setBlack, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetPrn_setBlack_IHandler ()
        {
            if (cb_prn_setBlack_I == null)
                cb_prn_setBlack_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Prn_setBlack_I);
            return cb_prn_setBlack_I;
        }

        /// <summary>
        /// Forwards the level Java passes to the virtual Prn_setBlack and returns its int.
        /// </summary>
        static int n_Prn_setBlack_I (IntPtr jnienv, IntPtr native__this, int level)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Prn_setBlack (level);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_setBlack' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("prn_setBlack", "(I)I", "GetPrn_setBlack_IHandler")]
        public unsafe virtual int Prn_setBlack (int level)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // level goes to Java unchanged; no range for it is enforced on the managed side.
                __args [0] = new JniArgumentValue (level);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("prn_setBlack.(I)I", this, __args);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Cache for prn_setSpeed, which returns an int, whereas setSpeedLevel returns void.
        /// </summary>
        static Delegate? cb_prn_setSpeed_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Prn_setSpeed, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetPrn_setSpeed_IHandler ()
        {
            if (cb_prn_setSpeed_I == null)
                cb_prn_setSpeed_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Prn_setSpeed_I);
            return cb_prn_setSpeed_I;
        }

        /// <summary>
        /// Routes Java's level argument to the virtual Prn_setSpeed.
        /// </summary>
        static int n_Prn_setSpeed_I (IntPtr jnienv, IntPtr native__this, int level)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Prn_setSpeed (level);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_setSpeed' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("prn_setSpeed", "(I)I", "GetPrn_setSpeed_IHandler")]
        public unsafe virtual int Prn_setSpeed (int level)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Single int slot for (I)I; the int result of prn_setSpeed is returned as is.
                __args [0] = new JniArgumentValue (level);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("prn_setSpeed.(I)I", this, __args);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Cache for prn_setupPage, two ints in and an int out.
        /// </summary>
        static Delegate? cb_prn_setupPage_II;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Prn_setupPage, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetPrn_setupPage_IIHandler ()
        {
            if (cb_prn_setupPage_II == null)
                cb_prn_setupPage_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_Prn_setupPage_II);
            return cb_prn_setupPage_II;
        }

        /// <summary>
        /// Forwards width and height from Java to the virtual Prn_setupPage.
        /// </summary>
        static int n_Prn_setupPage_II (IntPtr jnienv, IntPtr native__this, int width, int height)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Prn_setupPage (width, height);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='prn_setupPage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("prn_setupPage", "(II)I", "GetPrn_setupPage_IIHandler")]
        public unsafe virtual int Prn_setupPage (int width, int height)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Two slots, width at index 0 and height at index 1, matching (II)I.
                __args [0] = new JniArgumentValue (width);
                __args [1] = new JniArgumentValue (height);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("prn_setupPage.(II)I", this, __args);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// setGrayLevel is void, so its callback delegate is an Action taking one int.
        /// </summary>
        static Delegate? cb_setGrayLevel_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector for SetGrayLevel, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetSetGrayLevel_IHandler ()
        {
            if (cb_setGrayLevel_I == null)
                cb_setGrayLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetGrayLevel_I);
            return cb_setGrayLevel_I;
        }

        /// <summary>
        /// Passes level to the virtual SetGrayLevel; nothing goes back to Java.
        /// </summary>
        static void n_SetGrayLevel_I (IntPtr jnienv, IntPtr native__this, int level)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetGrayLevel (level);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='setGrayLevel' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setGrayLevel", "(I)V", "GetSetGrayLevel_IHandler")]
        public unsafe virtual void SetGrayLevel (int level)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // One int slot for (I)V, invoked with the void helper, so there is no status value
                // to read afterwards.
                __args [0] = new JniArgumentValue (level);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setGrayLevel.(I)V", this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Cache for setSpeedLevel, a void method, unlike prn_setSpeed.
        /// </summary>
        static Delegate? cb_setSpeedLevel_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector for SetSpeedLevel, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetSetSpeedLevel_IHandler ()
        {
            if (cb_setSpeedLevel_I == null)
                cb_setSpeedLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSpeedLevel_I);
            return cb_setSpeedLevel_I;
        }

        /// <summary>
        /// Forwards level to the virtual SetSpeedLevel; the callback returns nothing.
        /// </summary>
        static void n_SetSpeedLevel_I (IntPtr jnienv, IntPtr native__this, int level)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetSpeedLevel (level);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='setSpeedLevel' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setSpeedLevel", "(I)V", "GetSetSpeedLevel_IHandler")]
        public unsafe virtual void SetSpeedLevel (int level)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Sends level as the only argument of (I)V through the void invoke helper.
                __args [0] = new JniArgumentValue (level);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setSpeedLevel.(I)V", this, __args);
            } finally {
            }
        }

        static Delegate? cb_setupPage_II;
#pragma warning disable 0169
        /// <summary>
        /// Connector for SetupPage, named in the Register attribute on that method.
        /// </summary>
        static Delegate GetSetupPage_IIHandler ()
        {
            if (cb_setupPage_II == null)
                cb_setupPage_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_SetupPage_II);
            return cb_setupPage_II;
        }

        /// <summary>
        /// Routes Java's width and height into the virtual SetupPage and returns its int.
        /// </summary>
        static int n_SetupPage_II (IntPtr jnienv, IntPtr native__this, int width, int height)
        {
            global::Android.Device.PrinterManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.PrinterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetupPage (width, height);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='PrinterManager']/method[@name='setupPage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("setupPage", "(II)I", "GetSetupPage_IIHandler")]
        public unsafe virtual int SetupPage (int width, int height)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Width goes in slot 0 and height in slot 1; for example, SetupPage(384, 200)
                // sends 384 then 200.
                __args [0] = new JniArgumentValue (width);
                __args [1] = new JniArgumentValue (height);
                // Invokes setupPage by name and signature and returns the int Java reports.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setupPage.(II)I", this, __args);
                return __rm;
            } finally {
            }
        }

    }
}
