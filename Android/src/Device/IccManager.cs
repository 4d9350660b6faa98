/*
 * Binds C# to the Java class registered as android/device/IccManager, so each public method here
 * forwards its call to the Java method of the same JNI name. Calls run both ways. A managed caller
 * enters through a public virtual method, which packs its arguments into a JniArgumentValue block,
 * invokes the Java member named by a "name.signature" string through the shared _members table,
 * and converts the result. When Java calls a method that a managed subclass overrides, it lands in
 * the matching static n_ callback, whose delegate is built lazily by the Get...Handler method
 * named in that method's Register attribute. Byte-array parameters are never shared between the
 * two sides: each call copies them across and copies their contents back afterwards, so arrays
 * used as output buffers come back filled. The only shared state is the static _members table and
 * the cached callback delegates.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Android.Device {
	[global::Android.Runtime.Register ("android/device/IccManager", DoNotGenerateAcw=true)]
	public class IccManager : global::Java.Lang.Object {
		/// <summary>
		/// Single binding table for the Java class. Every call below looks up its Java method from
		/// the encoded string it passes, so those strings must match the Java declaration exactly.
		/// For example, "EarseEzData.(III)Z" means three int parameters and a boolean result, and
		/// "IccExapdu.([BC)[B" means a byte array and a char in, with a byte array out.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/device/IccManager", typeof (IccManager));


		/// <summary>
		/// Returns the JNI class handle already held by _members, so no lookup is repeated. It does
		/// not create a new reference, so callers must not delete what it returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's table, which the Invoke calls in every
		/// method below use to find Java methods on this instance.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base class which Java class this binding stands for. Paired with
		/// ThresholdType, it lets the runtime tell an instance of exactly this type apart from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type matching ThresholdClass, read from the same _members table so the two
		/// cannot drift apart.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. This is the path used
		/// when the runtime materialises a peer for a Java reference, as GetObject does in each n_
		/// callback. The transfer argument says whether this wrapper takes over the JNI reference
		/// or only borrows it.
		/// </summary>
		protected IccManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a fresh Java object through its no-argument constructor, matching the "()V"
		/// signature, and binds it to this wrapper. The base call starts with no handle so the body
		/// can decide whether creation is needed.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IccManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when Java constructed the object first and is now
			// activating this managed peer. Returning here avoids making a second, unrelated Java
			// instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			try {
				{
					// Passing the runtime type means a managed subclass gets an instance of its
					// own Java class. SetHandle takes ownership of the new local reference
					// (TransferLocalRef) before FinishCreateInstance completes construction, so
					// the wrapper is bound to the object by the time the constructor call
					// finishes.
					JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				}
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for CheckCard102. Keeping it in a static field builds it only
		/// once and keeps it reachable while JNI holds a pointer to it.
		/// </summary>
		static Delegate cb_CheckCard102;
		/// <summary>
		/// Referenced by name from the Register attribute on CheckCard102. The runtime calls it
		/// when registering native methods for a managed subclass, and
		/// JNINativeWrapper.CreateDelegate wraps n_CheckCard102 so managed exceptions are handled
		/// at the JNI boundary.
		/// </summary>
		static Delegate GetCheckCard102Handler ()
		{
			if (cb_CheckCard102 == null)
				cb_CheckCard102 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CheckCard102);
			return cb_CheckCard102;
		}

		/// <summary>
		/// Entered from Java when CheckCard102 is called on an object whose managed peer overrides
		/// it. The peer is looked up with DoNotTransfer because the reference belongs to the
		/// calling JNI frame, and the virtual call then runs the override.
		/// </summary>
		static bool n_CheckCard102 (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CheckCard102 ();
		}

		/// <summary>
		/// Takes no arguments, so null stands in for the argument block. The Java boolean from
		/// "CheckCard102.()Z" is returned unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("CheckCard102", "()Z", "GetCheckCard102Handler")]
		public virtual unsafe bool CheckCard102 ()
		{
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("CheckCard102.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for CheckCard1608, built on first request by the handler below and kept
		/// for later registrations.
		/// </summary>
		static Delegate cb_CheckCard1608;
		/// <summary>
		/// The _JniMarshal_PP_Z cast fixes the native shape: the JNI environment and the object
		/// reference in, a boolean out, which is exactly what n_CheckCard1608 takes and returns.
		/// </summary>
		static Delegate GetCheckCard1608Handler ()
		{
			if (cb_CheckCard1608 == null)
				cb_CheckCard1608 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CheckCard1608);
			return cb_CheckCard1608;
		}

		/// <summary>
		/// Resolves the managed peer of the calling Java object without taking ownership of its
		/// reference, then dispatches virtually so a subclass override of CheckCard1608 answers
		/// Java.
		/// </summary>
		static bool n_CheckCard1608 (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CheckCard1608 ();
		}

		/// <summary>
		/// Same no-argument, boolean-returning call shape as CheckCard102, but aimed at the
		/// "CheckCard1608.()Z" member.
		/// </summary>
		[global::Android.Runtime.Register ("CheckCard1608", "()Z", "GetCheckCard1608Handler")]
		public virtual unsafe bool CheckCard1608 ()
		{
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("CheckCard1608.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Lazily filled delegate for the CheckCard24 callback. It stays null until the runtime
		/// first asks for the handler.
		/// </summary>
		static Delegate cb_CheckCard24;
		/// <summary>
		/// Creates the wrapped delegate at most once per successful check; later calls return the
		/// cached instance.
		/// </summary>
		static Delegate GetCheckCard24Handler ()
		{
			if (cb_CheckCard24 == null)
				cb_CheckCard24 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CheckCard24);
			return cb_CheckCard24;
		}

		/// <summary>
		/// Java-to-managed bridge for CheckCard24. The boolean returned by the managed method
		/// becomes the JNI return value directly, with no conversion.
		/// </summary>
		static bool n_CheckCard24 (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CheckCard24 ();
		}

		/// <summary>
		/// Calls the Java "CheckCard24.()Z" with no arguments and passes its boolean result
		/// straight back to the caller.
		/// </summary>
		[global::Android.Runtime.Register ("CheckCard24", "()Z", "GetCheckCard24Handler")]
		public virtual unsafe bool CheckCard24 ()
		{
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("CheckCard24.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for EarseEzData. Its suffix _III mirrors the three int parameters of the
		/// JNI signature.
		/// </summary>
		static Delegate cb_EarseEzData_III;
		/// <summary>
		/// Wraps n_EarseEzData_III through the _JniMarshal_PPIII_Z shape: environment, this, three
		/// ints, boolean result.
		/// </summary>
		static Delegate GetEarseEzData_IIIHandler ()
		{
			if (cb_EarseEzData_III == null)
				cb_EarseEzData_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_Z) n_EarseEzData_III);
			return cb_EarseEzData_III;
		}

		/// <summary>
		/// Java passes zone, offset and len as plain ints, so nothing needs copying or writing
		/// back. The values go straight to the virtual method and its boolean goes back out.
		/// </summary>
		static bool n_EarseEzData_III (IntPtr jnienv, IntPtr native__this, int zone, int offset, int len)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EarseEzData (zone, offset, len);
		}

		/// <summary>
		/// Sends three int arguments to the Java "EarseEzData.(III)Z". No arrays are involved, so
		/// there is no cleanup after the call.
		/// </summary>
		[global::Android.Runtime.Register ("EarseEzData", "(III)Z", "GetEarseEzData_IIIHandler")]
		public virtual unsafe bool EarseEzData (int zone, int offset, int len)
		{
			try {
				// The three slots must follow the order of "(III)Z". For example, EarseEzData(1,
				// 0, 8) fills slot 0 with zone 1, slot 1 with offset 0 and slot 2 with len 8.
				// Swapping two assignments would still compile and call Java, just with values in
				// the wrong parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (zone);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (len);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("EarseEzData.(III)Z", this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Get1608ConfigZoneData. The IIarrayB suffix reflects two ints followed
		/// by a byte array.
		/// </summary>
		static Delegate cb_Get1608ConfigZoneData_IIarrayB;
		/// <summary>
		/// The marshal shape _JniMarshal_PPIIL_Z carries the byte array as a reference, the
		/// trailing L, which n_Get1608ConfigZoneData_IIarrayB receives as an IntPtr.
		/// </summary>
		static Delegate GetGet1608ConfigZoneData_IIarrayBHandler ()
		{
			if (cb_Get1608ConfigZoneData_IIarrayB == null)
				cb_Get1608ConfigZoneData_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_Z) n_Get1608ConfigZoneData_IIarrayB);
			return cb_Get1608ConfigZoneData_IIarrayB;
		}

		/// <summary>
		/// Gives a managed override a managed array while still letting Java see what the override
		/// writes. GetArray copies the Java array into a new managed array, and CopyArray copies it
		/// back after the call.
		/// </summary>
		static bool n_Get1608ConfigZoneData_IIarrayB (IntPtr jnienv, IntPtr native__this, int offset, int len, IntPtr native_data_buffer)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the Java array reference with the calling frame. Only its
			// contents are copied here, into a new managed byte[].
			byte[] data_buffer = (byte[]) JNIEnv.GetArray (native_data_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.Get1608ConfigZoneData (offset, len, data_buffer);
			// Written back only when a managed array was produced. This is what makes data_buffer
			// work as an output buffer for the Java caller.
			if (data_buffer != null)
				JNIEnv.CopyArray (data_buffer, native_data_buffer);
			return __ret;
		}

		/// <summary>
		/// data_buffer crosses as a copy. NewArray makes a Java array holding all of its bytes
		/// before the call, and the finally block copies the Java contents back, so a 16-byte
		/// buffer passed with len 16 returns holding what Java wrote. The whole array is copied
		/// whatever len says.
		/// </summary>
		[global::Android.Runtime.Register ("Get1608ConfigZoneData", "(II[B)Z", "GetGet1608ConfigZoneData_IIarrayBHandler")]
		public virtual unsafe bool Get1608ConfigZoneData (int offset, int len, byte[] data_buffer)
		{
			// Created before the try so the finally block can always copy back from, and release,
			// this reference.
			IntPtr native_data_buffer = JNIEnv.NewArray (data_buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (len);
				__args [2] = new JniArgumentValue (native_data_buffer);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("Get1608ConfigZoneData.(II[B)Z", this, __args);
				return __rm;
			} finally {
				// Copy-back and release are both skipped when data_buffer is null. Otherwise the
				// Java copy's local reference is deleted here, so repeated calls do not pile up
				// local references in the current JNI frame.
				if (data_buffer != null) {
					JNIEnv.CopyArray (native_data_buffer, data_buffer);
					JNIEnv.DeleteLocalRef (native_data_buffer);
				}
				// Keeps data_buffer reachable until the Java call and the copy-back have both
				// finished.
				global::System.GC.KeepAlive (data_buffer);
			}
		}

		/// <summary>
		/// Delegate cache for IccAct, whose callback returns an object reference rather than a
		/// primitive.
		/// </summary>
		static Delegate cb_IccAct_C;
		/// <summary>
		/// Uses the _JniMarshal_PPC_L shape, with a char in and a reference out, to match
		/// n_IccAct_C.
		/// </summary>
		static Delegate GetIccAct_CHandler ()
		{
			if (cb_IccAct_C == null)
				cb_IccAct_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPC_L) n_IccAct_C);
			return cb_IccAct_C;
		}

		/// <summary>
		/// The managed byte[] result is turned into a new Java array. Its local reference is what
		/// JNI returns to the Java caller.
		/// </summary>
		static IntPtr n_IccAct_C (IntPtr jnienv, IntPtr native__this, char vol)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.IccAct (vol));
		}

		/// <summary>
		/// The C# char maps one-to-one to the Java char in "(C)[B". The result arrives as a local
		/// reference, and GetArray with TransferLocalRef copies it into a managed byte[] and
		/// releases that reference.
		/// </summary>
		[global::Android.Runtime.Register ("IccAct", "(C)[B", "GetIccAct_CHandler")]
		public virtual unsafe byte[] IccAct (char vol)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (vol);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("IccAct.(C)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for IccAutoResponse. The _B suffix stands for the single Java byte
		/// parameter.
		/// </summary>
		static Delegate cb_IccAutoResponse_B;
		/// <summary>
		/// The _JniMarshal_PPB_I shape takes a signed byte and returns an int, matching
		/// n_IccAutoResponse_B.
		/// </summary>
		static Delegate GetIccAutoResponse_BHandler ()
		{
			if (cb_IccAutoResponse_B == null)
				cb_IccAutoResponse_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_I) n_IccAutoResponse_B);
			return cb_IccAutoResponse_B;
		}

		/// <summary>
		/// Java byte arrives as sbyte because both are signed 8-bit. A Java value of -1 is seen
		/// here as -1, not 255.
		/// </summary>
		static int n_IccAutoResponse_B (IntPtr jnienv, IntPtr native__this, sbyte autoFlag)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IccAutoResponse (autoFlag);
		}

		/// <summary>
		/// autoFlag is sent as the Java byte of "(B)I". Values of 128 to 255 cannot be written as
		/// sbyte, so a flag with bit pattern 0x80 must be passed as -128. The int result comes back
		/// unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("IccAutoResponse", "(B)I", "GetIccAutoResponse_BHandler")]
		public virtual unsafe int IccAutoResponse (sbyte autoFlag)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (autoFlag);
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("IccAutoResponse.(B)I", this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for IccClose, separate from cb_close further down, which binds a
		/// different Java method.
		/// </summary>
		static Delegate cb_IccClose;
		/// <summary>
		/// Builds the wrapped delegate for n_IccClose on first request only.
		/// </summary>
		static Delegate GetIccCloseHandler ()
		{
			if (cb_IccClose == null)
				cb_IccClose = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IccClose);
			return cb_IccClose;
		}

		/// <summary>
		/// Routes a Java call to IccClose into the managed override, if any, and returns its
		/// boolean.
		/// </summary>
		static bool n_IccClose (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IccClose ();
		}

		/// <summary>
		/// Binds "IccClose.()Z", which returns a boolean. Close below binds the lowercase Java
		/// method "close", which returns an int instead.
		/// </summary>
		[global::Android.Runtime.Register ("IccClose", "()Z", "GetIccCloseHandler")]
		public virtual unsafe bool IccClose ()
		{
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("IccClose.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for IccExapdu. Its callback both takes and returns a byte array.
		/// </summary>
		static Delegate cb_IccExapdu_arrayBC;
		/// <summary>
		/// The _JniMarshal_PPLC_L shape has a reference and a char in and a reference out, matching
		/// n_IccExapdu_arrayBC.
		/// </summary>
		static Delegate GetIccExapdu_arrayBCHandler ()
		{
			if (cb_IccExapdu_arrayBC == null)
				cb_IccExapdu_arrayBC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLC_L) n_IccExapdu_arrayBC);
			return cb_IccExapdu_arrayBC;
		}

		/// <summary>
		/// The returned Java array is built from the managed result first. Only then is apdu_utf
		/// copied back into the caller's Java array, so the write-back sees any change the override
		/// made during the call.
		/// </summary>
		static IntPtr n_IccExapdu_arrayBC (IntPtr jnienv, IntPtr native__this, IntPtr native_apdu_utf, char apdu_count)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] apdu_utf = (byte[]) JNIEnv.GetArray (native_apdu_utf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.IccExapdu (apdu_utf, apdu_count));
			if (apdu_utf != null)
				JNIEnv.CopyArray (apdu_utf, native_apdu_utf);
			return __ret;
		}

		/// <summary>
		/// Two kinds of array handling meet here. apdu_utf is copied to Java and copied back
		/// afterwards, while the returned array is a separate new Java array that is converted into
		/// a managed byte[]. The return value is computed inside the try, so the finally copy-back
		/// runs after it is ready.
		/// </summary>
		[global::Android.Runtime.Register ("IccExapdu", "([BC)[B", "GetIccExapdu_arrayBCHandler")]
		public virtual unsafe byte[] IccExapdu (byte[] apdu_utf, char apdu_count)
		{
			// The whole of apdu_utf is copied, independent of apdu_count, which Java receives as a
			// separate char argument.
			IntPtr native_apdu_utf = JNIEnv.NewArray (apdu_utf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_apdu_utf);
				__args [1] = new JniArgumentValue (apdu_count);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("IccExapdu.([BC)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Release of native_apdu_utf is tied to apdu_utf being non-null, the same as the
				// copy-back.
				if (apdu_utf != null) {
					JNIEnv.CopyArray (native_apdu_utf, apdu_utf);
					JNIEnv.DeleteLocalRef (native_apdu_utf);
				}
				// Holds apdu_utf alive until cleanup ends.
				global::System.GC.KeepAlive (apdu_utf);
			}
		}

		/// <summary>
		/// Delegate cache for IccFound, a no-argument callback that returns an array.
		/// </summary>
		static Delegate cb_IccFound;
		/// <summary>
		/// Wraps n_IccFound through the _JniMarshal_PP_L shape: no extra arguments, reference
		/// result.
		/// </summary>
		static Delegate GetIccFoundHandler ()
		{
			if (cb_IccFound == null)
				cb_IccFound = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IccFound);
			return cb_IccFound;
		}

		/// <summary>
		/// Converts the managed byte[] returned by the override into a new Java array for the
		/// caller.
		/// </summary>
		static IntPtr n_IccFound (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.IccFound ());
		}

		/// <summary>
		/// No arguments go out. The Java "IccFound.()[B" result reference is copied into a managed
		/// byte[], and ownership of the local reference passes to GetArray, which releases it.
		/// </summary>
		[global::Android.Runtime.Register ("IccFound", "()[B", "GetIccFoundHandler")]
		public virtual unsafe byte[] IccFound ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("IccFound.()[B", this, null);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for IccOpen.
		/// </summary>
		static Delegate cb_IccOpen;
		/// <summary>
		/// Creates the delegate for n_IccOpen once and returns the cached one after that.
		/// </summary>
		static Delegate GetIccOpenHandler ()
		{
			if (cb_IccOpen == null)
				cb_IccOpen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IccOpen);
			return cb_IccOpen;
		}

		/// <summary>
		/// Java call into a managed override of IccOpen. The object reference is borrowed, not
		/// owned.
		/// </summary>
		static bool n_IccOpen (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IccOpen ();
		}

		/// <summary>
		/// Binds "IccOpen.()Z". The boolean result is passed straight through, and Open further
		/// down binds a separate Java method "open" with byte arguments.
		/// </summary>
		[global::Android.Runtime.Register ("IccOpen", "()Z", "GetIccOpenHandler")]
		public virtual unsafe bool IccOpen ()
		{
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("IccOpen.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for IccSelect, a char-in, int-out callback.
		/// </summary>
		static Delegate cb_IccSelect_C;
		/// <summary>
		/// Built through _JniMarshal_PPC_I to match n_IccSelect_C.
		/// </summary>
		static Delegate GetIccSelect_CHandler ()
		{
			if (cb_IccSelect_C == null)
				cb_IccSelect_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPC_I) n_IccSelect_C);
			return cb_IccSelect_C;
		}

		/// <summary>
		/// The solt parameter name is kept as declared. Its char value goes to the override
		/// unchanged.
		/// </summary>
		static int n_IccSelect_C (IntPtr jnienv, IntPtr native__this, char solt)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IccSelect (solt);
		}

		/// <summary>
		/// Sends solt as the single Java char of "(C)I" and returns the Java int as is.
		/// </summary>
		[global::Android.Runtime.Register ("IccSelect", "(C)I", "GetIccSelect_CHandler")]
		public virtual unsafe int IccSelect (char solt)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (solt);
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("IccSelect.(C)I", this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for IccSetBaudrate, which takes two ints.
		/// </summary>
		static Delegate cb_IccSetBaudrate_II;
		/// <summary>
		/// Uses the _JniMarshal_PPII_Z shape: two ints in, boolean out.
		/// </summary>
		static Delegate GetIccSetBaudrate_IIHandler ()
		{
			if (cb_IccSetBaudrate_II == null)
				cb_IccSetBaudrate_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_IccSetBaudrate_II);
			return cb_IccSetBaudrate_II;
		}

		/// <summary>
		/// Passes FI and DI from Java to the managed method in the same order they arrived.
		/// </summary>
		static bool n_IccSetBaudrate_II (IntPtr jnienv, IntPtr native__this, int FI, int DI)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IccSetBaudrate (FI, DI);
		}

		/// <summary>
		/// Sends two int arguments to "IccSetBaudrate.(II)Z" and returns the boolean.
		/// </summary>
		[global::Android.Runtime.Register ("IccSetBaudrate", "(II)Z", "GetIccSetBaudrate_IIHandler")]
		public virtual unsafe bool IccSetBaudrate (int FI, int DI)
		{
			try {
				// FI fills slot 0 and DI slot 1. For example, IccSetBaudrate(372, 1) sends 372
				// then 1, and reversing the assignments would silently swap them on the Java side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (FI);
				__args [1] = new JniArgumentValue (DI);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("IccSetBaudrate.(II)Z", this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for ReadDataOf102Card. Its suffix reflects three ints and a byte array.
		/// </summary>
		static Delegate cb_ReadDataOf102Card_IIIarrayB;
		/// <summary>
		/// Marshal shape _JniMarshal_PPIIIL_Z: three ints and one array reference in, boolean out.
		/// </summary>
		static Delegate GetReadDataOf102Card_IIIarrayBHandler ()
		{
			if (cb_ReadDataOf102Card_IIIarrayB == null)
				cb_ReadDataOf102Card_IIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_Z) n_ReadDataOf102Card_IIIarrayB);
			return cb_ReadDataOf102Card_IIIarrayB;
		}

		/// <summary>
		/// bData is copied from Java into managed memory, handed to the override, then copied back
		/// so the Java caller receives what was read into it.
		/// </summary>
		static bool n_ReadDataOf102Card_IIIarrayB (IntPtr jnienv, IntPtr native__this, int zone, int offset, int len, IntPtr native_bData)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] bData = (byte[]) JNIEnv.GetArray (native_bData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.ReadDataOf102Card (zone, offset, len, bData);
			if (bData != null)
				JNIEnv.CopyArray (bData, native_bData);
			return __ret;
		}

		/// <summary>
		/// bData is an in-out buffer. The Java copy holds every byte of bData, and the finally
		/// block writes Java's contents back into it, so reading len bytes requires bData to be at
		/// least that long on the Java side. The call does not check this.
		/// </summary>
		[global::Android.Runtime.Register ("ReadDataOf102Card", "(III[B)Z", "GetReadDataOf102Card_IIIarrayBHandler")]
		public virtual unsafe bool ReadDataOf102Card (int zone, int offset, int len, byte[] bData)
		{
			IntPtr native_bData = JNIEnv.NewArray (bData);
			try {
				// Four slots in signature order: zone, offset, len, then the array reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (zone);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (len);
				__args [3] = new JniArgumentValue (native_bData);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("ReadDataOf102Card.(III[B)Z", this, __args);
				return __rm;
			} finally {
				// Skipped entirely for a null bData. Otherwise the write-back happens before the
				// local reference is deleted, because CopyArray needs the reference to still be
				// valid.
				if (bData != null) {
					JNIEnv.CopyArray (native_bData, bData);
					JNIEnv.DeleteLocalRef (native_bData);
				}
				// Prevents bData from being collected before the copy-back.
				global::System.GC.KeepAlive (bData);
			}
		}

		/// <summary>
		/// Delegate cache for ReadDataOf1608Card, with the same parameter shape as the 102 variant
		/// above.
		/// </summary>
		static Delegate cb_ReadDataOf1608Card_IIIarrayB;
		/// <summary>
		/// Lazily builds the wrapped delegate for n_ReadDataOf1608Card_IIIarrayB.
		/// </summary>
		static Delegate GetReadDataOf1608Card_IIIarrayBHandler ()
		{
			if (cb_ReadDataOf1608Card_IIIarrayB == null)
				cb_ReadDataOf1608Card_IIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_Z) n_ReadDataOf1608Card_IIIarrayB);
			return cb_ReadDataOf1608Card_IIIarrayB;
		}

		/// <summary>
		/// Copy-in, call, copy-back bridge for Java calls to an overridden ReadDataOf1608Card.
		/// </summary>
		static bool n_ReadDataOf1608Card_IIIarrayB (IntPtr jnienv, IntPtr native__this, int zone, int offset, int len, IntPtr native_bData)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] bData = (byte[]) JNIEnv.GetArray (native_bData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.ReadDataOf1608Card (zone, offset, len, bData);
			if (bData != null)
				JNIEnv.CopyArray (bData, native_bData);
			return __ret;
		}

		/// <summary>
		/// Calls the Java "ReadDataOf1608Card.(III[B)Z". bData is copied out before the call and
		/// its contents copied back after it, even when the call fails with an exception.
		/// </summary>
		[global::Android.Runtime.Register ("ReadDataOf1608Card", "(III[B)Z", "GetReadDataOf1608Card_IIIarrayBHandler")]
		public virtual unsafe bool ReadDataOf1608Card (int zone, int offset, int len, byte[] bData)
		{
			IntPtr native_bData = JNIEnv.NewArray (bData);
			try {
				// Argument order zone, offset, len, bData follows "(III[B)Z".
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (zone);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (len);
				__args [3] = new JniArgumentValue (native_bData);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("ReadDataOf1608Card.(III[B)Z", this, __args);
				return __rm;
			} finally {
				// Write-back and release of the Java copy, guarded by the null check.
				if (bData != null) {
					JNIEnv.CopyArray (native_bData, bData);
					JNIEnv.DeleteLocalRef (native_bData);
				}
				// Keeps bData alive through the finally block.
				global::System.GC.KeepAlive (bData);
			}
		}

		/// <summary>
		/// Delegate cache for ReadDataOf24Card. Unlike the 102 and 1608 readers it has no zone
		/// argument, so its shape has two ints rather than three.
		/// </summary>
		static Delegate cb_ReadDataOf24Card_IIarrayB;
		/// <summary>
		/// Uses _JniMarshal_PPIIL_Z, the same shape as Get1608ConfigZoneData.
		/// </summary>
		static Delegate GetReadDataOf24Card_IIarrayBHandler ()
		{
			if (cb_ReadDataOf24Card_IIarrayB == null)
				cb_ReadDataOf24Card_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_Z) n_ReadDataOf24Card_IIarrayB);
			return cb_ReadDataOf24Card_IIarrayB;
		}

		/// <summary>
		/// Bridges Java calls to an overridden ReadDataOf24Card, returning bData's new contents to
		/// the Java array.
		/// </summary>
		static bool n_ReadDataOf24Card_IIarrayB (IntPtr jnienv, IntPtr native__this, int offset, int len, IntPtr native_bData)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] bData = (byte[]) JNIEnv.GetArray (native_bData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.ReadDataOf24Card (offset, len, bData);
			if (bData != null)
				JNIEnv.CopyArray (bData, native_bData);
			return __ret;
		}

		/// <summary>
		/// Two ints then the buffer, per "(II[B)Z". For example, ReadDataOf24Card(0, 32, buf) with
		/// a 32-byte buf sends offset 0, len 32 and a 32-byte Java copy, and returns with buf
		/// overwritten by that copy.
		/// </summary>
		[global::Android.Runtime.Register ("ReadDataOf24Card", "(II[B)Z", "GetReadDataOf24Card_IIarrayBHandler")]
		public virtual unsafe bool ReadDataOf24Card (int offset, int len, byte[] bData)
		{
			IntPtr native_bData = JNIEnv.NewArray (bData);
			try {
				// Three slots: offset, len, then the array reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (len);
				__args [2] = new JniArgumentValue (native_bData);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("ReadDataOf24Card.(II[B)Z", this, __args);
				return __rm;
			} finally {
				// Copies the Java array back into bData, then frees its local reference.
				if (bData != null) {
					JNIEnv.CopyArray (native_bData, bData);
					JNIEnv.DeleteLocalRef (native_bData);
				}
				// bData must stay reachable until after the copy-back above.
				global::System.GC.KeepAlive (bData);
			}
		}

		/// <summary>
		/// Delegate cache for Update102UserKey, with one int and one byte array in.
		/// </summary>
		static Delegate cb_Update102UserKey_IarrayB;
		/// <summary>
		/// Marshal shape _JniMarshal_PPIL_Z: int and reference in, boolean out.
		/// </summary>
		static Delegate GetUpdate102UserKey_IarrayBHandler ()
		{
			if (cb_Update102UserKey_IarrayB == null)
				cb_Update102UserKey_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_Update102UserKey_IarrayB);
			return cb_Update102UserKey_IarrayB;
		}

		/// <summary>
		/// Copies bKey from Java, calls the override, and mirrors bKey back to the Java array.
		/// </summary>
		static bool n_Update102UserKey_IarrayB (IntPtr jnienv, IntPtr native__this, int len, IntPtr native_bKey)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] bKey = (byte[]) JNIEnv.GetArray (native_bKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.Update102UserKey (len, bKey);
			if (bKey != null)
				JNIEnv.CopyArray (bKey, native_bKey);
			return __ret;
		}

		/// <summary>
		/// len is sent separately from bKey, and bKey is copied whole. Update102UserKey(2, new
		/// byte[] { 1, 2, 3 }) therefore sends len 2 with a three-byte Java array. bKey is also
		/// copied back after the call, so anything Java changes in it shows up in the caller's
		/// array.
		/// </summary>
		[global::Android.Runtime.Register ("Update102UserKey", "(I[B)Z", "GetUpdate102UserKey_IarrayBHandler")]
		public virtual unsafe bool Update102UserKey (int len, byte[] bKey)
		{
			IntPtr native_bKey = JNIEnv.NewArray (bKey);
			try {
				// Slot 0 is len and slot 1 is the key array, following "(I[B)Z".
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (len);
				__args [1] = new JniArgumentValue (native_bKey);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("Update102UserKey.(I[B)Z", this, __args);
				return __rm;
			} finally {
				// Write-back, then release of the Java copy, only for a non-null key array.
				if (bKey != null) {
					JNIEnv.CopyArray (native_bKey, bKey);
					JNIEnv.DeleteLocalRef (native_bKey);
				}
				// Keeps bKey reachable until the finally block ends.
				global::System.GC.KeepAlive (bKey);
			}
		}

		/// <summary>
		/// Delegate cache for Verify102EzKey, with zone and len ints followed by a key array.
		/// </summary>
		static Delegate cb_Verify102EzKey_IIarrayB;
		/// <summary>
		/// Lazily wraps n_Verify102EzKey_IIarrayB.
		/// </summary>
		static Delegate GetVerify102EzKey_IIarrayBHandler ()
		{
			if (cb_Verify102EzKey_IIarrayB == null)
				cb_Verify102EzKey_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_Z) n_Verify102EzKey_IIarrayB);
			return cb_Verify102EzKey_IIarrayB;
		}

		/// <summary>
		/// Bridges a Java call to an overridden Verify102EzKey. The key array is copied in and
		/// written back around the managed call.
		/// </summary>
		static bool n_Verify102EzKey_IIarrayB (IntPtr jnienv, IntPtr native__this, int zone, int len, IntPtr native_bKey)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] bKey = (byte[]) JNIEnv.GetArray (native_bKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.Verify102EzKey (zone, len, bKey);
			if (bKey != null)
				JNIEnv.CopyArray (bKey, native_bKey);
			return __ret;
		}

		/// <summary>
		/// Sends zone, len and a full copy of bKey to "Verify102EzKey.(II[B)Z". Whatever Java
		/// leaves in its copy is written back into bKey, so an input-only key array is still
		/// overwritten with Java's version of it.
		/// </summary>
		[global::Android.Runtime.Register ("Verify102EzKey", "(II[B)Z", "GetVerify102EzKey_IIarrayBHandler")]
		public virtual unsafe bool Verify102EzKey (int zone, int len, byte[] bKey)
		{
			IntPtr native_bKey = JNIEnv.NewArray (bKey);
			try {
				// Order zone, len, bKey as required by "(II[B)Z".
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (zone);
				__args [1] = new JniArgumentValue (len);
				__args [2] = new JniArgumentValue (native_bKey);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("Verify102EzKey.(II[B)Z", this, __args);
				return __rm;
			} finally {
				// Only a non-null bKey has a Java copy to read back and release.
				if (bKey != null) {
					JNIEnv.CopyArray (native_bKey, bKey);
					JNIEnv.DeleteLocalRef (native_bKey);
				}
				// Guards bKey against collection during the call and copy-back.
				global::System.GC.KeepAlive (bKey);
			}
		}

		/// <summary>
		/// Delegate cache for Verify102UserKey, with the same int and array shape as
		/// Update102UserKey.
		/// </summary>
		static Delegate cb_Verify102UserKey_IarrayB;
		/// <summary>
		/// Builds the delegate for n_Verify102UserKey_IarrayB on first use.
		/// </summary>
		static Delegate GetVerify102UserKey_IarrayBHandler ()
		{
			if (cb_Verify102UserKey_IarrayB == null)
				cb_Verify102UserKey_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_Verify102UserKey_IarrayB);
			return cb_Verify102UserKey_IarrayB;
		}

		/// <summary>
		/// Java-side entry for an overridden Verify102UserKey. The key array contents pass both
		/// ways.
		/// </summary>
		static bool n_Verify102UserKey_IarrayB (IntPtr jnienv, IntPtr native__this, int len, IntPtr native_bKey)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] bKey = (byte[]) JNIEnv.GetArray (native_bKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.Verify102UserKey (len, bKey);
			if (bKey != null)
				JNIEnv.CopyArray (bKey, native_bKey);
			return __ret;
		}

		/// <summary>
		/// Binds "Verify102UserKey.(I[B)Z". len goes in slot 0 and the key array reference in slot
		/// 1. The Java array copy is created before the try so cleanup can always reach it.
		/// </summary>
		[global::Android.Runtime.Register ("Verify102UserKey", "(I[B)Z", "GetVerify102UserKey_IarrayBHandler")]
		public virtual unsafe bool Verify102UserKey (int len, byte[] bKey)
		{
			IntPtr native_bKey = JNIEnv.NewArray (bKey);
			try {
				// Two-slot argument block matching the two Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (len);
				__args [1] = new JniArgumentValue (native_bKey);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("Verify102UserKey.(I[B)Z", this, __args);
				return __rm;
			} finally {
				// Copies Java's view of the key back and deletes the local reference.
				if (bKey != null) {
					JNIEnv.CopyArray (native_bKey, bKey);
					JNIEnv.DeleteLocalRef (native_bKey);
				}
				// Keeps bKey alive until the end of cleanup.
				global::System.GC.KeepAlive (bKey);
			}
		}

		/// <summary>
		/// Delegate cache for Verify1608ReadKey.
		/// </summary>
		static Delegate cb_Verify1608ReadKey_IIarrayB;
		/// <summary>
		/// Wraps n_Verify1608ReadKey_IIarrayB through the _JniMarshal_PPIIL_Z shape.
		/// </summary>
		static Delegate GetVerify1608ReadKey_IIarrayBHandler ()
		{
			if (cb_Verify1608ReadKey_IIarrayB == null)
				cb_Verify1608ReadKey_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_Z) n_Verify1608ReadKey_IIarrayB);
			return cb_Verify1608ReadKey_IIarrayB;
		}

		/// <summary>
		/// Copies bKey into managed memory for the override and back to Java afterwards, returning
		/// the override's boolean.
		/// </summary>
		static bool n_Verify1608ReadKey_IIarrayB (IntPtr jnienv, IntPtr native__this, int zone, int len, IntPtr native_bKey)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] bKey = (byte[]) JNIEnv.GetArray (native_bKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.Verify1608ReadKey (zone, len, bKey);
			if (bKey != null)
				JNIEnv.CopyArray (bKey, native_bKey);
			return __ret;
		}

		/// <summary>
		/// zone, len and a whole copy of bKey go to "Verify1608ReadKey.(II[B)Z". The boolean comes
		/// back and bKey is refreshed from the Java copy in the finally block.
		/// </summary>
		[global::Android.Runtime.Register ("Verify1608ReadKey", "(II[B)Z", "GetVerify1608ReadKey_IIarrayBHandler")]
		public virtual unsafe bool Verify1608ReadKey (int zone, int len, byte[] bKey)
		{
			IntPtr native_bKey = JNIEnv.NewArray (bKey);
			try {
				// Slots zone, len, bKey in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (zone);
				__args [1] = new JniArgumentValue (len);
				__args [2] = new JniArgumentValue (native_bKey);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("Verify1608ReadKey.(II[B)Z", this, __args);
				return __rm;
			} finally {
				// Null bKey means nothing was copied out, so there is nothing to copy back or
				// release.
				if (bKey != null) {
					JNIEnv.CopyArray (native_bKey, bKey);
					JNIEnv.DeleteLocalRef (native_bKey);
				}
				// bKey stays reachable through the copy-back.
				global::System.GC.KeepAlive (bKey);
			}
		}

		/// <summary>
		/// Delegate cache for Verify1608WriteKey, shaped like Verify1608ReadKey.
		/// </summary>
		static Delegate cb_Verify1608WriteKey_IIarrayB;
		/// <summary>
		/// Creates the wrapped delegate for n_Verify1608WriteKey_IIarrayB once.
		/// </summary>
		static Delegate GetVerify1608WriteKey_IIarrayBHandler ()
		{
			if (cb_Verify1608WriteKey_IIarrayB == null)
				cb_Verify1608WriteKey_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_Z) n_Verify1608WriteKey_IIarrayB);
			return cb_Verify1608WriteKey_IIarrayB;
		}

		/// <summary>
		/// Bridges a Java call into an overridden Verify1608WriteKey, copying the key array in both
		/// directions.
		/// </summary>
		static bool n_Verify1608WriteKey_IIarrayB (IntPtr jnienv, IntPtr native__this, int zone, int len, IntPtr native_bKey)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] bKey = (byte[]) JNIEnv.GetArray (native_bKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.Verify1608WriteKey (zone, len, bKey);
			if (bKey != null)
				JNIEnv.CopyArray (bKey, native_bKey);
			return __ret;
		}

		/// <summary>
		/// Binds "Verify1608WriteKey.(II[B)Z". It differs from Verify1608ReadKey only in the Java
		/// member named, and handles its arguments the same way.
		/// </summary>
		[global::Android.Runtime.Register ("Verify1608WriteKey", "(II[B)Z", "GetVerify1608WriteKey_IIarrayBHandler")]
		public virtual unsafe bool Verify1608WriteKey (int zone, int len, byte[] bKey)
		{
			IntPtr native_bKey = JNIEnv.NewArray (bKey);
			try {
				// Three slots: zone, len, key array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (zone);
				__args [1] = new JniArgumentValue (len);
				__args [2] = new JniArgumentValue (native_bKey);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("Verify1608WriteKey.(II[B)Z", this, __args);
				return __rm;
			} finally {
				// Writes Java's contents back to bKey and frees the local reference.
				if (bKey != null) {
					JNIEnv.CopyArray (native_bKey, bKey);
					JNIEnv.DeleteLocalRef (native_bKey);
				}
				// Keeps bKey alive until cleanup completes.
				global::System.GC.KeepAlive (bKey);
			}
		}

		/// <summary>
		/// Delegate cache for WriteDataOf102Card, with three ints and a data array.
		/// </summary>
		static Delegate cb_WriteDataOf102Card_IIIarrayB;
		/// <summary>
		/// Wraps n_WriteDataOf102Card_IIIarrayB via _JniMarshal_PPIIIL_Z.
		/// </summary>
		static Delegate GetWriteDataOf102Card_IIIarrayBHandler ()
		{
			if (cb_WriteDataOf102Card_IIIarrayB == null)
				cb_WriteDataOf102Card_IIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_Z) n_WriteDataOf102Card_IIIarrayB);
			return cb_WriteDataOf102Card_IIIarrayB;
		}

		/// <summary>
		/// Even on this write path, the data array is copied back to Java after the override
		/// returns, so the Java caller sees any change the override made to it.
		/// </summary>
		static bool n_WriteDataOf102Card_IIIarrayB (IntPtr jnienv, IntPtr native__this, int zone, int offset, int len, IntPtr native_bData)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] bData = (byte[]) JNIEnv.GetArray (native_bData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.WriteDataOf102Card (zone, offset, len, bData);
			if (bData != null)
				JNIEnv.CopyArray (bData, native_bData);
			return __ret;
		}

		/// <summary>
		/// Sends zone, offset, len and a copy of bData to "WriteDataOf102Card.(III[B)Z". The copy
		/// covers the whole array regardless of len, and bData is still refreshed from Java after
		/// the call, like the read methods' buffers.
		/// </summary>
		[global::Android.Runtime.Register ("WriteDataOf102Card", "(III[B)Z", "GetWriteDataOf102Card_IIIarrayBHandler")]
		public virtual unsafe bool WriteDataOf102Card (int zone, int offset, int len, byte[] bData)
		{
			IntPtr native_bData = JNIEnv.NewArray (bData);
			try {
				// Four slots: zone, offset, len, data reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (zone);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (len);
				__args [3] = new JniArgumentValue (native_bData);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("WriteDataOf102Card.(III[B)Z", this, __args);
				return __rm;
			} finally {
				// Copy-back then release, only when bData is non-null.
				if (bData != null) {
					JNIEnv.CopyArray (native_bData, bData);
					JNIEnv.DeleteLocalRef (native_bData);
				}
				// bData must outlive the call and the copy-back.
				global::System.GC.KeepAlive (bData);
			}
		}

		/// <summary>
		/// Delegate cache for WriteDataOf1608Card.
		/// </summary>
		static Delegate cb_WriteDataOf1608Card_IIIarrayB;
		/// <summary>
		/// Lazily builds the delegate for n_WriteDataOf1608Card_IIIarrayB.
		/// </summary>
		static Delegate GetWriteDataOf1608Card_IIIarrayBHandler ()
		{
			if (cb_WriteDataOf1608Card_IIIarrayB == null)
				cb_WriteDataOf1608Card_IIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_Z) n_WriteDataOf1608Card_IIIarrayB);
			return cb_WriteDataOf1608Card_IIIarrayB;
		}

		/// <summary>
		/// Copies bData from Java, runs the override, then mirrors bData back into the Java array.
		/// </summary>
		static bool n_WriteDataOf1608Card_IIIarrayB (IntPtr jnienv, IntPtr native__this, int zone, int offset, int len, IntPtr native_bData)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] bData = (byte[]) JNIEnv.GetArray (native_bData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.WriteDataOf1608Card (zone, offset, len, bData);
			if (bData != null)
				JNIEnv.CopyArray (bData, native_bData);
			return __ret;
		}

		/// <summary>
		/// Same argument shape and buffer handling as WriteDataOf102Card, aimed at the
		/// "WriteDataOf1608Card.(III[B)Z" member.
		/// </summary>
		[global::Android.Runtime.Register ("WriteDataOf1608Card", "(III[B)Z", "GetWriteDataOf1608Card_IIIarrayBHandler")]
		public virtual unsafe bool WriteDataOf1608Card (int zone, int offset, int len, byte[] bData)
		{
			IntPtr native_bData = JNIEnv.NewArray (bData);
			try {
				// Slots in order zone, offset, len, bData.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (zone);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (len);
				__args [3] = new JniArgumentValue (native_bData);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("WriteDataOf1608Card.(III[B)Z", this, __args);
				return __rm;
			} finally {
				// Writes back and releases the Java copy of bData.
				if (bData != null) {
					JNIEnv.CopyArray (native_bData, bData);
					JNIEnv.DeleteLocalRef (native_bData);
				}
				// Keeps bData reachable through cleanup.
				global::System.GC.KeepAlive (bData);
			}
		}

		/// <summary>
		/// Delegate cache for WriteDataOf24Card, which takes no zone argument.
		/// </summary>
		static Delegate cb_WriteDataOf24Card_IIarrayB;
		/// <summary>
		/// Uses the two-int-plus-array shape _JniMarshal_PPIIL_Z.
		/// </summary>
		static Delegate GetWriteDataOf24Card_IIarrayBHandler ()
		{
			if (cb_WriteDataOf24Card_IIarrayB == null)
				cb_WriteDataOf24Card_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_Z) n_WriteDataOf24Card_IIarrayB);
			return cb_WriteDataOf24Card_IIarrayB;
		}

		/// <summary>
		/// Bridges Java calls to an overridden WriteDataOf24Card, with offset and len passed by
		/// value and bData copied both ways.
		/// </summary>
		static bool n_WriteDataOf24Card_IIarrayB (IntPtr jnienv, IntPtr native__this, int offset, int len, IntPtr native_bData)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] bData = (byte[]) JNIEnv.GetArray (native_bData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.WriteDataOf24Card (offset, len, bData);
			if (bData != null)
				JNIEnv.CopyArray (bData, native_bData);
			return __ret;
		}

		/// <summary>
		/// For example, WriteDataOf24Card(8, 4, new byte[4]) sends offset 8, len 4 and a four-byte
		/// Java array. The boolean result is returned after bData has been refreshed from that
		/// array.
		/// </summary>
		[global::Android.Runtime.Register ("WriteDataOf24Card", "(II[B)Z", "GetWriteDataOf24Card_IIarrayBHandler")]
		public virtual unsafe bool WriteDataOf24Card (int offset, int len, byte[] bData)
		{
			IntPtr native_bData = JNIEnv.NewArray (bData);
			try {
				// offset, len, then the array reference, as "(II[B)Z" requires.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (len);
				__args [2] = new JniArgumentValue (native_bData);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("WriteDataOf24Card.(II[B)Z", this, __args);
				return __rm;
			} finally {
				// Copy-back and release of native_bData, skipped for a null array.
				if (bData != null) {
					JNIEnv.CopyArray (native_bData, bData);
					JNIEnv.DeleteLocalRef (native_bData);
				}
				// Keeps bData alive until the end.
				global::System.GC.KeepAlive (bData);
			}
		}

		/// <summary>
		/// Delegate cache for Activate. Its field and Java name are lowercase "activate" while the
		/// C# method is Activate, so the encoded string and the Register attribute use the Java
		/// spelling.
		/// </summary>
		static Delegate cb_activate_arrayB;
		/// <summary>
		/// Wraps n_Activate_arrayB through _JniMarshal_PPL_I: one reference in, int out.
		/// </summary>
		static Delegate GetActivate_arrayBHandler ()
		{
			if (cb_activate_arrayB == null)
				cb_activate_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Activate_arrayB);
			return cb_activate_arrayB;
		}

		/// <summary>
		/// pAtr is copied into managed memory for the override and its contents copied back, so the
		/// Java caller receives what the override wrote.
		/// </summary>
		static int n_Activate_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_pAtr)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] pAtr = (byte[]) JNIEnv.GetArray (native_pAtr, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Activate (pAtr);
			if (pAtr != null)
				JNIEnv.CopyArray (pAtr, native_pAtr);
			return __ret;
		}

		/// <summary>
		/// Binds "activate.([B)I". The lowercase name must match Java exactly, because the encoded
		/// member string is looked up by Java name, not by the C# name.
		/// </summary>
		[global::Android.Runtime.Register ("activate", "([B)I", "GetActivate_arrayBHandler")]
		public virtual unsafe int Activate (byte[] pAtr)
		{
			// Java copy of pAtr, made before the try so the finally block can always clean it up.
			IntPtr native_pAtr = JNIEnv.NewArray (pAtr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pAtr);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("activate.([B)I", this, __args);
				return __rm;
			} finally {
				// Copies the Java contents into pAtr, which makes it usable as an output buffer,
				// then deletes the local reference.
				if (pAtr != null) {
					JNIEnv.CopyArray (native_pAtr, pAtr);
					JNIEnv.DeleteLocalRef (native_pAtr);
				}
				// Keeps pAtr reachable through the copy-back.
				global::System.GC.KeepAlive (pAtr);
			}
		}

		/// <summary>
		/// Delegate cache for ApduTransmit, the only callback here with three array parameters.
		/// </summary>
		static Delegate cb_apduTransmit_arrayBIarrayBarrayB;
		/// <summary>
		/// Wraps n_ApduTransmit_arrayBIarrayBarrayB via _JniMarshal_PPLILL_I: array, int, array,
		/// array in, int out.
		/// </summary>
		static Delegate GetApduTransmit_arrayBIarrayBarrayBHandler ()
		{
			if (cb_apduTransmit_arrayBIarrayBarrayB == null)
				cb_apduTransmit_arrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_I) n_ApduTransmit_arrayBIarrayBarrayB);
			return cb_apduTransmit_arrayBIarrayBarrayB;
		}

		/// <summary>
		/// Each of the three Java arrays is copied into its own managed array before the override
		/// runs. Afterwards each one is written back independently, so rsp and sw reach the Java
		/// caller filled even when apdu is unchanged.
		/// </summary>
		static int n_ApduTransmit_arrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_apdu, int apduLen, IntPtr native_rsp, IntPtr native_sw)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] apdu = (byte[]) JNIEnv.GetArray (native_apdu, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] rsp = (byte[]) JNIEnv.GetArray (native_rsp, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] sw = (byte[]) JNIEnv.GetArray (native_sw, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override receives the managed copies. Changes to them reach Java only through
			// the three CopyArray calls that follow.
			int __ret = __this.ApduTransmit (apdu, apduLen, rsp, sw);
			if (apdu != null)
				JNIEnv.CopyArray (apdu, native_apdu);
			if (rsp != null)
				JNIEnv.CopyArray (rsp, native_rsp);
			if (sw != null)
				JNIEnv.CopyArray (sw, native_sw);
			return __ret;
		}

		/// <summary>
		/// apdu, rsp and sw are each copied to Java before the call and copied back after it. With
		/// a 5-byte apdu, a 256-byte rsp and a 2-byte sw, Java works on arrays of the same lengths,
		/// and the caller's rsp and sw are overwritten with Java's contents when the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("apduTransmit", "([BI[B[B)I", "GetApduTransmit_arrayBIarrayBarrayBHandler")]
		public virtual unsafe int ApduTransmit (byte[] apdu, int apduLen, byte[] rsp, byte[] sw)
		{
			// All three Java copies are made before the try, so the finally block can reach every
			// one of them.
			IntPtr native_apdu = JNIEnv.NewArray (apdu);
			IntPtr native_rsp = JNIEnv.NewArray (rsp);
			IntPtr native_sw = JNIEnv.NewArray (sw);
			try {
				// Four slots in "([BI[B[B)I" order: apdu, apduLen, rsp, sw. apduLen sits between
				// the first two arrays.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_apdu);
				__args [1] = new JniArgumentValue (apduLen);
				__args [2] = new JniArgumentValue (native_rsp);
				__args [3] = new JniArgumentValue (native_sw);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("apduTransmit.([BI[B[B)I", this, __args);
				return __rm;
			} finally {
				// Each array has its own null check, so a null rsp does not stop sw from being
				// copied back.
				if (apdu != null) {
					JNIEnv.CopyArray (native_apdu, apdu);
					JNIEnv.DeleteLocalRef (native_apdu);
				}
				if (rsp != null) {
					JNIEnv.CopyArray (native_rsp, rsp);
					JNIEnv.DeleteLocalRef (native_rsp);
				}
				if (sw != null) {
					JNIEnv.CopyArray (native_sw, sw);
					JNIEnv.DeleteLocalRef (native_sw);
				}
				// All three arrays are kept alive until every copy-back above has run.
				global::System.GC.KeepAlive (apdu);
				global::System.GC.KeepAlive (rsp);
				global::System.GC.KeepAlive (sw);
			}
		}

		/// <summary>
		/// Delegate cache for At88sc102_VerifyPassword, which takes an int, an array and another
		/// int.
		/// </summary>
		static Delegate cb_at88sc102_VerifyPassword_IarrayBI;
		/// <summary>
		/// Wraps n_At88sc102_VerifyPassword_IarrayBI via _JniMarshal_PPILI_I.
		/// </summary>
		static Delegate GetAt88sc102_VerifyPassword_IarrayBIHandler ()
		{
			if (cb_at88sc102_VerifyPassword_IarrayBI == null)
				cb_at88sc102_VerifyPassword_IarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_I) n_At88sc102_VerifyPassword_IarrayBI);
			return cb_at88sc102_VerifyPassword_IarrayBI;
		}

		/// <summary>
		/// Passes type and length by value and copies data in both directions around the managed
		/// call.
		/// </summary>
		static int n_At88sc102_VerifyPassword_IarrayBI (IntPtr jnienv, IntPtr native__this, int type, IntPtr native_data, int length)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.At88sc102_VerifyPassword (type, data, length);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}

		/// <summary>
		/// Binds the lowercase Java name "at88sc102_VerifyPassword" with "(I[BI)I". length travels
		/// separately from data, whose full contents are copied and afterwards written back.
		/// </summary>
		[global::Android.Runtime.Register ("at88sc102_VerifyPassword", "(I[BI)I", "GetAt88sc102_VerifyPassword_IarrayBIHandler")]
		public virtual unsafe int At88sc102_VerifyPassword (int type, byte[] data, int length)
		{
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// Slots type, data reference, length. Here the array sits in the middle, unlike
				// the read and write methods above.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (type);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (length);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("at88sc102_VerifyPassword.(I[BI)I", this, __args);
				return __rm;
			} finally {
				// Refreshes data from Java and frees the local reference when data is non-null.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable through the copy-back.
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Delegate cache for At88sc102_read, an int-pair in, array out callback.
		/// </summary>
		static Delegate cb_at88sc102_read_II;
		/// <summary>
		/// Uses _JniMarshal_PPII_L to match n_At88sc102_read_II.
		/// </summary>
		static Delegate GetAt88sc102_read_IIHandler ()
		{
			if (cb_at88sc102_read_II == null)
				cb_at88sc102_read_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_At88sc102_read_II);
			return cb_at88sc102_read_II;
		}

		/// <summary>
		/// Returns the override's byte[] to Java as a new Java array. No parameter arrays need
		/// writing back.
		/// </summary>
		static IntPtr n_At88sc102_read_II (IntPtr jnienv, IntPtr native__this, int addr, int length)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.At88sc102_read (addr, length));
		}

		/// <summary>
		/// addr and length go out as ints. The Java result is copied into a new managed array, so
		/// its length is whatever Java returned and need not equal length.
		/// </summary>
		[global::Android.Runtime.Register ("at88sc102_read", "(II)[B", "GetAt88sc102_read_IIHandler")]
		public virtual unsafe byte[] At88sc102_read (int addr, int length)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (addr);
				__args [1] = new JniArgumentValue (length);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("at88sc102_read.(II)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for At88sc102_write, with address, data array and data length.
		/// </summary>
		static Delegate cb_at88sc102_write_IarrayBI;
		/// <summary>
		/// Wraps n_At88sc102_write_IarrayBI through _JniMarshal_PPILI_I.
		/// </summary>
		static Delegate GetAt88sc102_write_IarrayBIHandler ()
		{
			if (cb_at88sc102_write_IarrayBI == null)
				cb_at88sc102_write_IarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_I) n_At88sc102_write_IarrayBI);
			return cb_at88sc102_write_IarrayBI;
		}

		/// <summary>
		/// Copies data from Java for the override and copies it back afterwards, returning the int
		/// result.
		/// </summary>
		static int n_At88sc102_write_IarrayBI (IntPtr jnienv, IntPtr native__this, int addr, IntPtr native_data, int dataLen)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.At88sc102_write (addr, data, dataLen);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}

		/// <summary>
		/// Sends addr, a full copy of data and dataLen to "at88sc102_write.(I[BI)I". dataLen is not
		/// compared with data.Length before the call.
		/// </summary>
		[global::Android.Runtime.Register ("at88sc102_write", "(I[BI)I", "GetAt88sc102_write_IarrayBIHandler")]
		public virtual unsafe int At88sc102_write (int addr, byte[] data, int dataLen)
		{
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// Slots addr, data reference, dataLen.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (addr);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (dataLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("at88sc102_write.(I[BI)I", this, __args);
				return __rm;
			} finally {
				// Copy-back, then release of the local reference.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data alive until cleanup ends.
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Delegate cache for Close, which binds the Java method "close" and is separate from
		/// IccClose.
		/// </summary>
		static Delegate cb_close;
		/// <summary>
		/// Builds the delegate for n_Close on first request.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Forwards a Java call of close to a managed override and returns its int.
		/// </summary>
		static int n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Close ();
		}

		/// <summary>
		/// No arguments. The int from "close.()I" is returned unchanged.
		/// </summary>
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
		/// Delegate cache for Deactivate.
		/// </summary>
		static Delegate cb_deactivate;
		/// <summary>
		/// Wraps n_Deactivate via the no-argument, int-returning _JniMarshal_PP_I shape.
		/// </summary>
		static Delegate GetDeactivateHandler ()
		{
			if (cb_deactivate == null)
				cb_deactivate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Deactivate);
			return cb_deactivate;
		}

		/// <summary>
		/// Bridges a Java call of deactivate to the managed override.
		/// </summary>
		static int n_Deactivate (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Deactivate ();
		}

		/// <summary>
		/// Calls the Java "deactivate.()I" and passes its int result through.
		/// </summary>
		[global::Android.Runtime.Register ("deactivate", "()I", "GetDeactivateHandler")]
		public virtual unsafe int Deactivate ()
		{
			try {
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("deactivate.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Detect.
		/// </summary>
		static Delegate cb_detect;
		/// <summary>
		/// Creates the wrapped delegate for n_Detect once.
		/// </summary>
		static Delegate GetDetectHandler ()
		{
			if (cb_detect == null)
				cb_detect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Detect);
			return cb_detect;
		}

		/// <summary>
		/// Routes a Java call of detect into the managed peer.
		/// </summary>
		static int n_Detect (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Detect ();
		}

		/// <summary>
		/// No arguments go out. The int from "detect.()I" is returned as is.
		/// </summary>
		[global::Android.Runtime.Register ("detect", "()I", "GetDetectHandler")]
		public virtual unsafe int Detect ()
		{
			try {
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("detect.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for GetEzKey, whose Java method name is "getEzKey".
		/// </summary>
		static Delegate cb_getEzKey_IIarrayB;
		/// <summary>
		/// Wraps n_GetEzKey_IIarrayB with the two-int-plus-array shape.
		/// </summary>
		static Delegate GetGetEzKey_IIarrayBHandler ()
		{
			if (cb_getEzKey_IIarrayB == null)
				cb_getEzKey_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_Z) n_GetEzKey_IIarrayB);
			return cb_getEzKey_IIarrayB;
		}

		/// <summary>
		/// bKey flows both ways, copied in for the override and back out for the Java caller, which
		/// makes it work as the result buffer.
		/// </summary>
		static bool n_GetEzKey_IIarrayB (IntPtr jnienv, IntPtr native__this, int zone, int len, IntPtr native_bKey)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] bKey = (byte[]) JNIEnv.GetArray (native_bKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.GetEzKey (zone, len, bKey);
			if (bKey != null)
				JNIEnv.CopyArray (bKey, native_bKey);
			return __ret;
		}

		/// <summary>
		/// The key comes back through bKey, not the return value, which is only the boolean of
		/// "getEzKey.(II[B)Z". The finally block copies Java's array into bKey, so the caller must
		/// pass an array large enough for what Java writes.
		/// </summary>
		[global::Android.Runtime.Register ("getEzKey", "(II[B)Z", "GetGetEzKey_IIarrayBHandler")]
		public virtual unsafe bool GetEzKey (int zone, int len, byte[] bKey)
		{
			IntPtr native_bKey = JNIEnv.NewArray (bKey);
			try {
				// Slots zone, len, key buffer.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (zone);
				__args [1] = new JniArgumentValue (len);
				__args [2] = new JniArgumentValue (native_bKey);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getEzKey.(II[B)Z", this, __args);
				return __rm;
			} finally {
				// Copies Java's contents into bKey and frees the local reference.
				if (bKey != null) {
					JNIEnv.CopyArray (native_bKey, bKey);
					JNIEnv.DeleteLocalRef (native_bKey);
				}
				// Keeps bKey alive until cleanup is complete.
				global::System.GC.KeepAlive (bKey);
			}
		}

		/// <summary>
		/// Delegate cache for GetResponseEnable, with a single byte parameter.
		/// </summary>
		static Delegate cb_getResponseEnable_B;
		/// <summary>
		/// Wraps n_GetResponseEnable_B via _JniMarshal_PPB_I, the same shape as IccAutoResponse.
		/// </summary>
		static Delegate GetGetResponseEnable_BHandler ()
		{
			if (cb_getResponseEnable_B == null)
				cb_getResponseEnable_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_I) n_GetResponseEnable_B);
			return cb_getResponseEnable_B;
		}

		/// <summary>
		/// Passes autoFlag as received from Java, as a signed byte, to the override.
		/// </summary>
		static int n_GetResponseEnable_B (IntPtr jnienv, IntPtr native__this, sbyte autoFlag)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetResponseEnable (autoFlag);
		}

		/// <summary>
		/// Sends autoFlag as the Java byte of "getResponseEnable.(B)I" and returns the int. As with
		/// IccAutoResponse, unsigned values above 127 have to be given in their negative sbyte
		/// form.
		/// </summary>
		[global::Android.Runtime.Register ("getResponseEnable", "(B)I", "GetGetResponseEnable_BHandler")]
		public virtual unsafe int GetResponseEnable (sbyte autoFlag)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (autoFlag);
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getResponseEnable.(B)I", this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Open, the Java "open" with three byte arguments.
		/// </summary>
		static Delegate cb_open_BBB;
		/// <summary>
		/// Wraps n_Open_BBB through _JniMarshal_PPBBB_I.
		/// </summary>
		static Delegate GetOpen_BBBHandler ()
		{
			if (cb_open_BBB == null)
				cb_open_BBB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBB_I) n_Open_BBB);
			return cb_open_BBB;
		}

		/// <summary>
		/// Forwards slot, CardType and Volt from Java in order to the override.
		/// </summary>
		static int n_Open_BBB (IntPtr jnienv, IntPtr native__this, sbyte slot, sbyte CardType, sbyte Volt)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Open (slot, CardType, Volt);
		}

		/// <summary>
		/// Three Java bytes per "(BBB)I". For example, Open(0, 1, 3) fills slot 0 with 0, slot 1
		/// with 1 and slot 2 with 3. Each value must fit in -128 to 127.
		/// </summary>
		[global::Android.Runtime.Register ("open", "(BBB)I", "GetOpen_BBBHandler")]
		public virtual unsafe int Open (sbyte slot, sbyte CardType, sbyte Volt)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (slot);
				__args [1] = new JniArgumentValue (CardType);
				__args [2] = new JniArgumentValue (Volt);
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("open.(BBB)I", this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Request_Type, with one byte-array parameter.
		/// </summary>
		static Delegate cb_request_Type_arrayB;
		/// <summary>
		/// Wraps n_Request_Type_arrayB via _JniMarshal_PPL_I.
		/// </summary>
		static Delegate GetRequest_Type_arrayBHandler ()
		{
			if (cb_request_Type_arrayB == null)
				cb_request_Type_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Request_Type_arrayB);
			return cb_request_Type_arrayB;
		}

		/// <summary>
		/// Copies the type array for the override and writes it back afterwards, so Java sees what
		/// the override stored there.
		/// </summary>
		static int n_Request_Type_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] type = (byte[]) JNIEnv.GetArray (native_type, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Request_Type (type);
			if (type != null)
				JNIEnv.CopyArray (type, native_type);
			return __ret;
		}

		/// <summary>
		/// The int result comes back as the return value, while the type array is refreshed from
		/// Java in the finally block. A caller that passes a buffer gets Java's contents in it
		/// afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("request_Type", "([B)I", "GetRequest_Type_arrayBHandler")]
		public virtual unsafe int Request_Type (byte[] type)
		{
			IntPtr native_type = JNIEnv.NewArray (type);
			try {
				// Single slot holding the Java array reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_type);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("request_Type.([B)I", this, __args);
				return __rm;
			} finally {
				// Copies back and frees the local reference when type is non-null.
				if (type != null) {
					JNIEnv.CopyArray (native_type, type);
					JNIEnv.DeleteLocalRef (native_type);
				}
				// Keeps type alive through the copy-back.
				global::System.GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Delegate cache for SetETU.
		/// </summary>
		static Delegate cb_setETU_I;
		/// <summary>
		/// Wraps n_SetETU_I via _JniMarshal_PPI_I, with one int in and one int out.
		/// </summary>
		static Delegate GetSetETU_IHandler ()
		{
			if (cb_setETU_I == null)
				cb_setETU_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetETU_I);
			return cb_setETU_I;
		}

		/// <summary>
		/// Passes etuTime from Java straight to the override.
		/// </summary>
		static int n_SetETU_I (IntPtr jnienv, IntPtr native__this, int etuTime)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetETU (etuTime);
		}

		/// <summary>
		/// Sends etuTime as the Java int of "setETU.(I)I" and returns Java's int result.
		/// </summary>
		[global::Android.Runtime.Register ("setETU", "(I)I", "GetSetETU_IHandler")]
		public virtual unsafe int SetETU (int etuTime)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (etuTime);
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setETU.(I)I", this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Sle4428_password, whose Java name keeps its lowercase prefix.
		/// </summary>
		static Delegate cb_sle4428_password_IarrayB;
		/// <summary>
		/// Wraps n_Sle4428_password_IarrayB through _JniMarshal_PPIL_I.
		/// </summary>
		static Delegate GetSle4428_password_IarrayBHandler ()
		{
			if (cb_sle4428_password_IarrayB == null)
				cb_sle4428_password_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_Sle4428_password_IarrayB);
			return cb_sle4428_password_IarrayB;
		}

		/// <summary>
		/// Copies data in and back out around the call to the managed override.
		/// </summary>
		static int n_Sle4428_password_IarrayB (IntPtr jnienv, IntPtr native__this, int mode, IntPtr native_data)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Sle4428_password (mode, data);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}

		/// <summary>
		/// Binds "sle4428_password.(I[B)I". mode goes by value, and data is copied both ways, so
		/// data can carry values in either direction.
		/// </summary>
		[global::Android.Runtime.Register ("sle4428_password", "(I[B)I", "GetSle4428_password_IarrayBHandler")]
		public virtual unsafe int Sle4428_password (int mode, byte[] data)
		{
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// Slot 0 is mode and slot 1 the data reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (mode);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sle4428_password.(I[B)I", this, __args);
				return __rm;
			} finally {
				// Refreshes data from Java and releases the local reference.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until the end.
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Delegate cache for Sle4428_readMemory, an array-returning reader.
		/// </summary>
		static Delegate cb_sle4428_readMemory_II;
		/// <summary>
		/// Wraps n_Sle4428_readMemory_II via _JniMarshal_PPII_L.
		/// </summary>
		static Delegate GetSle4428_readMemory_IIHandler ()
		{
			if (cb_sle4428_readMemory_II == null)
				cb_sle4428_readMemory_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_Sle4428_readMemory_II);
			return cb_sle4428_readMemory_II;
		}

		/// <summary>
		/// Turns the override's managed result into a new Java array for the caller.
		/// </summary>
		static IntPtr n_Sle4428_readMemory_II (IntPtr jnienv, IntPtr native__this, int addr, int length)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.Sle4428_readMemory (addr, length));
		}

		/// <summary>
		/// The read bytes come back as a new managed array taken from Java's result, with ownership
		/// of the local reference passed to GetArray. Its length is whatever Java produced.
		/// </summary>
		[global::Android.Runtime.Register ("sle4428_readMemory", "(II)[B", "GetSle4428_readMemory_IIHandler")]
		public virtual unsafe byte[] Sle4428_readMemory (int addr, int length)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (addr);
				__args [1] = new JniArgumentValue (length);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sle4428_readMemory.(II)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Sle4428_reset.
		/// </summary>
		static Delegate cb_sle4428_reset_arrayB;
		/// <summary>
		/// Wraps n_Sle4428_reset_arrayB with the one-array, int-result shape.
		/// </summary>
		static Delegate GetSle4428_reset_arrayBHandler ()
		{
			if (cb_sle4428_reset_arrayB == null)
				cb_sle4428_reset_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Sle4428_reset_arrayB);
			return cb_sle4428_reset_arrayB;
		}

		/// <summary>
		/// Copies pAtr in for the override and back out to Java, returning the int result.
		/// </summary>
		static int n_Sle4428_reset_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_pAtr)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] pAtr = (byte[]) JNIEnv.GetArray (native_pAtr, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Sle4428_reset (pAtr);
			if (pAtr != null)
				JNIEnv.CopyArray (pAtr, native_pAtr);
			return __ret;
		}

		/// <summary>
		/// pAtr serves as an output buffer. Java works on a copy, and the copy's contents are
		/// written into pAtr before this method returns, alongside the int result.
		/// </summary>
		[global::Android.Runtime.Register ("sle4428_reset", "([B)I", "GetSle4428_reset_arrayBHandler")]
		public virtual unsafe int Sle4428_reset (byte[] pAtr)
		{
			IntPtr native_pAtr = JNIEnv.NewArray (pAtr);
			try {
				// One slot, the Java array reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pAtr);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sle4428_reset.([B)I", this, __args);
				return __rm;
			} finally {
				// Copy-back, then release, when pAtr is non-null.
				if (pAtr != null) {
					JNIEnv.CopyArray (native_pAtr, pAtr);
					JNIEnv.DeleteLocalRef (native_pAtr);
				}
				// Keeps pAtr alive until cleanup ends.
				global::System.GC.KeepAlive (pAtr);
			}
		}

		/// <summary>
		/// Delegate cache for Sle4428_writeMemory.
		/// </summary>
		static Delegate cb_sle4428_writeMemory_IarrayBI;
		/// <summary>
		/// Wraps n_Sle4428_writeMemory_IarrayBI via _JniMarshal_PPILI_I.
		/// </summary>
		static Delegate GetSle4428_writeMemory_IarrayBIHandler ()
		{
			if (cb_sle4428_writeMemory_IarrayBI == null)
				cb_sle4428_writeMemory_IarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_I) n_Sle4428_writeMemory_IarrayBI);
			return cb_sle4428_writeMemory_IarrayBI;
		}

		/// <summary>
		/// Copies data from Java, calls the override, and mirrors any changes back into the Java
		/// array.
		/// </summary>
		static int n_Sle4428_writeMemory_IarrayBI (IntPtr jnienv, IntPtr native__this, int addr, IntPtr native_data, int dataLen)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Sle4428_writeMemory (addr, data, dataLen);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}

		/// <summary>
		/// Sends addr, a whole copy of data and dataLen to "sle4428_writeMemory.(I[BI)I". dataLen
		/// is passed as given and is not derived from data.
		/// </summary>
		[global::Android.Runtime.Register ("sle4428_writeMemory", "(I[BI)I", "GetSle4428_writeMemory_IarrayBIHandler")]
		public virtual unsafe int Sle4428_writeMemory (int addr, byte[] data, int dataLen)
		{
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// Slots addr, data, dataLen.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (addr);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (dataLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sle4428_writeMemory.(I[BI)I", this, __args);
				return __rm;
			} finally {
				// Writes back and frees the Java copy of data.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable through cleanup.
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Delegate cache for Sle4436_authenticate, which takes two arrays and returns a third.
		/// </summary>
		static Delegate cb_sle4436_authenticate_IarrayBarrayB;
		/// <summary>
		/// Wraps n_Sle4436_authenticate_IarrayBarrayB via _JniMarshal_PPILL_L.
		/// </summary>
		static Delegate GetSle4436_authenticate_IarrayBarrayBHandler ()
		{
			if (cb_sle4436_authenticate_IarrayBarrayB == null)
				cb_sle4436_authenticate_IarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_L) n_Sle4436_authenticate_IarrayBarrayB);
			return cb_sle4436_authenticate_IarrayBarrayB;
		}

		/// <summary>
		/// The result array is created from the override's return value first. Only after that are
		/// clkCnt and challengeData written back into the Java caller's arrays.
		/// </summary>
		static IntPtr n_Sle4436_authenticate_IarrayBarrayB (IntPtr jnienv, IntPtr native__this, int key, IntPtr native_clkCnt, IntPtr native_challengeData)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] clkCnt = (byte[]) JNIEnv.GetArray (native_clkCnt, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] challengeData = (byte[]) JNIEnv.GetArray (native_challengeData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.Sle4436_authenticate (key, clkCnt, challengeData));
			if (clkCnt != null)
				JNIEnv.CopyArray (clkCnt, native_clkCnt);
			if (challengeData != null)
				JNIEnv.CopyArray (challengeData, native_challengeData);
			return __ret;
		}

		/// <summary>
		/// Three array flows in one call. clkCnt and challengeData are each copied to Java and
		/// back, and the returned reference is copied into a fresh managed array. The return value
		/// is computed inside the try, before the finally block refreshes the two input arrays.
		/// </summary>
		[global::Android.Runtime.Register ("sle4436_authenticate", "(I[B[B)[B", "GetSle4436_authenticate_IarrayBarrayBHandler")]
		public virtual unsafe byte[] Sle4436_authenticate (int key, byte[] clkCnt, byte[] challengeData)
		{
			// Both Java copies are made before the try so cleanup can reach each of them.
			IntPtr native_clkCnt = JNIEnv.NewArray (clkCnt);
			IntPtr native_challengeData = JNIEnv.NewArray (challengeData);
			try {
				// Slots key, clkCnt, challengeData in "(I[B[B)[B" order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (key);
				__args [1] = new JniArgumentValue (native_clkCnt);
				__args [2] = new JniArgumentValue (native_challengeData);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sle4436_authenticate.(I[B[B)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Separate null checks let one array be handled even when the other is null.
				if (clkCnt != null) {
					JNIEnv.CopyArray (native_clkCnt, clkCnt);
					JNIEnv.DeleteLocalRef (native_clkCnt);
				}
				if (challengeData != null) {
					JNIEnv.CopyArray (native_challengeData, challengeData);
					JNIEnv.DeleteLocalRef (native_challengeData);
				}
				// Keeps both input arrays alive until their copy-backs are done.
				global::System.GC.KeepAlive (clkCnt);
				global::System.GC.KeepAlive (challengeData);
			}
		}

		/// <summary>
		/// Delegate cache for Sle4436_decValue.
		/// </summary>
		static Delegate cb_sle4436_decValue_I;
		/// <summary>
		/// Wraps n_Sle4436_decValue_I through _JniMarshal_PPI_I.
		/// </summary>
		static Delegate GetSle4436_decValue_IHandler ()
		{
			if (cb_sle4436_decValue_I == null)
				cb_sle4436_decValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Sle4436_decValue_I);
			return cb_sle4436_decValue_I;
		}

		/// <summary>
		/// Passes pValue straight through to the override. Being an int, it is a plain value and
		/// not a buffer.
		/// </summary>
		static int n_Sle4436_decValue_I (IntPtr jnienv, IntPtr native__this, int pValue)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Sle4436_decValue (pValue);
		}

		/// <summary>
		/// Sends pValue as the Java int of "sle4436_decValue.(I)I" and returns Java's int.
		/// </summary>
		[global::Android.Runtime.Register ("sle4436_decValue", "(I)I", "GetSle4436_decValue_IHandler")]
		public virtual unsafe int Sle4436_decValue (int pValue)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (pValue);
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sle4436_decValue.(I)I", this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Sle4436_readBit.
		/// </summary>
		static Delegate cb_sle4436_readBit_arrayB;
		/// <summary>
		/// Wraps n_Sle4436_readBit_arrayB with the one-array shape.
		/// </summary>
		static Delegate GetSle4436_readBit_arrayBHandler ()
		{
			if (cb_sle4436_readBit_arrayB == null)
				cb_sle4436_readBit_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Sle4436_readBit_arrayB);
			return cb_sle4436_readBit_arrayB;
		}

		/// <summary>
		/// Copies pData for the override and writes it back so the Java caller sees its new
		/// contents.
		/// </summary>
		static int n_Sle4436_readBit_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_pData)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] pData = (byte[]) JNIEnv.GetArray (native_pData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Sle4436_readBit (pData);
			if (pData != null)
				JNIEnv.CopyArray (pData, native_pData);
			return __ret;
		}

		/// <summary>
		/// pData is refreshed from Java after the call, so the caller reads the result from pData
		/// while the method returns an int.
		/// </summary>
		[global::Android.Runtime.Register ("sle4436_readBit", "([B)I", "GetSle4436_readBit_arrayBHandler")]
		public virtual unsafe int Sle4436_readBit (byte[] pData)
		{
			IntPtr native_pData = JNIEnv.NewArray (pData);
			try {
				// One slot holding the Java copy of pData.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pData);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sle4436_readBit.([B)I", this, __args);
				return __rm;
			} finally {
				// Copies back and releases the local reference when pData is non-null.
				if (pData != null) {
					JNIEnv.CopyArray (native_pData, pData);
					JNIEnv.DeleteLocalRef (native_pData);
				}
				// Keeps pData alive through cleanup.
				global::System.GC.KeepAlive (pData);
			}
		}

		/// <summary>
		/// Delegate cache for Sle4436_readMemory.
		/// </summary>
		static Delegate cb_sle4436_readMemory_II;
		/// <summary>
		/// Wraps n_Sle4436_readMemory_II via _JniMarshal_PPII_L.
		/// </summary>
		static Delegate GetSle4436_readMemory_IIHandler ()
		{
			if (cb_sle4436_readMemory_II == null)
				cb_sle4436_readMemory_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_Sle4436_readMemory_II);
			return cb_sle4436_readMemory_II;
		}

		/// <summary>
		/// Returns the override's byte[] to Java as a newly created Java array.
		/// </summary>
		static IntPtr n_Sle4436_readMemory_II (IntPtr jnienv, IntPtr native__this, int addr, int length)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.Sle4436_readMemory (addr, length));
		}

		/// <summary>
		/// Same shape as Sle4428_readMemory, aimed at "sle4436_readMemory.(II)[B". addr and length
		/// go out as ints and Java's array comes back as a new managed byte[].
		/// </summary>
		[global::Android.Runtime.Register ("sle4436_readMemory", "(II)[B", "GetSle4436_readMemory_IIHandler")]
		public virtual unsafe byte[] Sle4436_readMemory (int addr, int length)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (addr);
				__args [1] = new JniArgumentValue (length);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sle4436_readMemory.(II)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Sle4436_regIncrease.
		/// </summary>
		static Delegate cb_sle4436_regIncrease_I;
		/// <summary>
		/// Wraps n_Sle4436_regIncrease_I with the one-int shape.
		/// </summary>
		static Delegate GetSle4436_regIncrease_IHandler ()
		{
			if (cb_sle4436_regIncrease_I == null)
				cb_sle4436_regIncrease_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_Sle4436_regIncrease_I);
			return cb_sle4436_regIncrease_I;
		}

		/// <summary>
		/// Hands shiftBits unchanged to the override.
		/// </summary>
		static int n_Sle4436_regIncrease_I (IntPtr jnienv, IntPtr native__this, int shiftBits)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Sle4436_regIncrease (shiftBits);
		}

		/// <summary>
		/// Sends shiftBits as the single int of "sle4436_regIncrease.(I)I" and returns the Java
		/// result.
		/// </summary>
		[global::Android.Runtime.Register ("sle4436_regIncrease", "(I)I", "GetSle4436_regIncrease_IHandler")]
		public virtual unsafe int Sle4436_regIncrease (int shiftBits)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (shiftBits);
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sle4436_regIncrease.(I)I", this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Sle4436_reloadByte, a no-argument callback.
		/// </summary>
		static Delegate cb_sle4436_reloadByte;
		/// <summary>
		/// Wraps n_Sle4436_reloadByte via _JniMarshal_PP_I.
		/// </summary>
		static Delegate GetSle4436_reloadByteHandler ()
		{
			if (cb_sle4436_reloadByte == null)
				cb_sle4436_reloadByte = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Sle4436_reloadByte);
			return cb_sle4436_reloadByte;
		}

		/// <summary>
		/// Routes a Java call of sle4436_reloadByte to the managed override.
		/// </summary>
		static int n_Sle4436_reloadByte (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Sle4436_reloadByte ();
		}

		/// <summary>
		/// No arguments. The int from "sle4436_reloadByte.()I" passes through unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("sle4436_reloadByte", "()I", "GetSle4436_reloadByteHandler")]
		public virtual unsafe int Sle4436_reloadByte ()
		{
			try {
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sle4436_reloadByte.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Sle4436_reset.
		/// </summary>
		static Delegate cb_sle4436_reset_arrayB;
		/// <summary>
		/// Wraps n_Sle4436_reset_arrayB with the one-array, int-result shape.
		/// </summary>
		static Delegate GetSle4436_reset_arrayBHandler ()
		{
			if (cb_sle4436_reset_arrayB == null)
				cb_sle4436_reset_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Sle4436_reset_arrayB);
			return cb_sle4436_reset_arrayB;
		}

		/// <summary>
		/// Copies pAtr into managed memory for the override and back to Java.
		/// </summary>
		static int n_Sle4436_reset_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_pAtr)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] pAtr = (byte[]) JNIEnv.GetArray (native_pAtr, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Sle4436_reset (pAtr);
			if (pAtr != null)
				JNIEnv.CopyArray (pAtr, native_pAtr);
			return __ret;
		}

		/// <summary>
		/// Same buffer handling as Sle4428_reset, against "sle4436_reset.([B)I": pAtr is filled
		/// from Java's copy once the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("sle4436_reset", "([B)I", "GetSle4436_reset_arrayBHandler")]
		public virtual unsafe int Sle4436_reset (byte[] pAtr)
		{
			IntPtr native_pAtr = JNIEnv.NewArray (pAtr);
			try {
				// One slot, the Java array reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pAtr);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sle4436_reset.([B)I", this, __args);
				return __rm;
			} finally {
				// Writes Java's contents into pAtr and frees the reference.
				if (pAtr != null) {
					JNIEnv.CopyArray (native_pAtr, pAtr);
					JNIEnv.DeleteLocalRef (native_pAtr);
				}
				// Keeps pAtr reachable through cleanup.
				global::System.GC.KeepAlive (pAtr);
			}
		}

		/// <summary>
		/// Delegate cache for Sle4436_verifyPassword.
		/// </summary>
		static Delegate cb_sle4436_verifyPassword_arrayB;
		/// <summary>
		/// Wraps n_Sle4436_verifyPassword_arrayB via _JniMarshal_PPL_I.
		/// </summary>
		static Delegate GetSle4436_verifyPassword_arrayBHandler ()
		{
			if (cb_sle4436_verifyPassword_arrayB == null)
				cb_sle4436_verifyPassword_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Sle4436_verifyPassword_arrayB);
			return cb_sle4436_verifyPassword_arrayB;
		}

		/// <summary>
		/// Copies passwd for the override and back into the Java array afterwards.
		/// </summary>
		static int n_Sle4436_verifyPassword_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_passwd)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] passwd = (byte[]) JNIEnv.GetArray (native_passwd, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Sle4436_verifyPassword (passwd);
			if (passwd != null)
				JNIEnv.CopyArray (passwd, native_passwd);
			return __ret;
		}

		/// <summary>
		/// Sends a full copy of passwd to "sle4436_verifyPassword.([B)I". The caller's passwd array
		/// is overwritten with Java's copy after the call.
		/// </summary>
		[global::Android.Runtime.Register ("sle4436_verifyPassword", "([B)I", "GetSle4436_verifyPassword_arrayBHandler")]
		public virtual unsafe int Sle4436_verifyPassword (byte[] passwd)
		{
			IntPtr native_passwd = JNIEnv.NewArray (passwd);
			try {
				// Single slot for the password array reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_passwd);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sle4436_verifyPassword.([B)I", this, __args);
				return __rm;
			} finally {
				// Copy-back and release for a non-null passwd.
				if (passwd != null) {
					JNIEnv.CopyArray (native_passwd, passwd);
					JNIEnv.DeleteLocalRef (native_passwd);
				}
				// Keeps passwd alive to the end of cleanup.
				global::System.GC.KeepAlive (passwd);
			}
		}

		/// <summary>
		/// Delegate cache for Sle4436_writeBit, another no-argument callback.
		/// </summary>
		static Delegate cb_sle4436_writeBit;
		/// <summary>
		/// Wraps n_Sle4436_writeBit through _JniMarshal_PP_I.
		/// </summary>
		static Delegate GetSle4436_writeBitHandler ()
		{
			if (cb_sle4436_writeBit == null)
				cb_sle4436_writeBit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Sle4436_writeBit);
			return cb_sle4436_writeBit;
		}

		/// <summary>
		/// Forwards a Java call of sle4436_writeBit to the override and returns its int.
		/// </summary>
		static int n_Sle4436_writeBit (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Sle4436_writeBit ();
		}

		/// <summary>
		/// Takes no arguments and returns the int from "sle4436_writeBit.()I".
		/// </summary>
		[global::Android.Runtime.Register ("sle4436_writeBit", "()I", "GetSle4436_writeBitHandler")]
		public virtual unsafe int Sle4436_writeBit ()
		{
			try {
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sle4436_writeBit.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Sle4436_writeCarry, the only callback here with two ints, an array
		/// and a trailing int.
		/// </summary>
		static Delegate cb_sle4436_writeCarry_IIarrayBI;
		/// <summary>
		/// Wraps n_Sle4436_writeCarry_IIarrayBI via _JniMarshal_PPIILI_I.
		/// </summary>
		static Delegate GetSle4436_writeCarry_IIarrayBIHandler ()
		{
			if (cb_sle4436_writeCarry_IIarrayBI == null)
				cb_sle4436_writeCarry_IIarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILI_I) n_Sle4436_writeCarry_IIarrayBI);
			return cb_sle4436_writeCarry_IIarrayBI;
		}

		/// <summary>
		/// Passes mode, addr and dataLen by value and copies data both ways around the managed
		/// call.
		/// </summary>
		static int n_Sle4436_writeCarry_IIarrayBI (IntPtr jnienv, IntPtr native__this, int mode, int addr, IntPtr native_data, int dataLen)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Sle4436_writeCarry (mode, addr, data, dataLen);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}

		/// <summary>
		/// Binds "sle4436_writeCarry.(II[BI)I". For example, Sle4436_writeCarry(1, 8, buf, 2) sends
		/// mode 1, addr 8, a full copy of buf and dataLen 2.
		/// </summary>
		[global::Android.Runtime.Register ("sle4436_writeCarry", "(II[BI)I", "GetSle4436_writeCarry_IIarrayBIHandler")]
		public virtual unsafe int Sle4436_writeCarry (int mode, int addr, byte[] data, int dataLen)
		{
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// Four slots: mode, addr, data reference, dataLen. The array comes third, not
				// last.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (mode);
				__args [1] = new JniArgumentValue (addr);
				__args [2] = new JniArgumentValue (native_data);
				__args [3] = new JniArgumentValue (dataLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sle4436_writeCarry.(II[BI)I", this, __args);
				return __rm;
			} finally {
				// Writes back and releases the Java copy of data.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until cleanup finishes.
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Delegate cache for Sle4436_writeMemory.
		/// </summary>
		static Delegate cb_sle4436_writeMemory_IarrayBI;
		/// <summary>
		/// Wraps n_Sle4436_writeMemory_IarrayBI with the int, array, int shape.
		/// </summary>
		static Delegate GetSle4436_writeMemory_IarrayBIHandler ()
		{
			if (cb_sle4436_writeMemory_IarrayBI == null)
				cb_sle4436_writeMemory_IarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_I) n_Sle4436_writeMemory_IarrayBI);
			return cb_sle4436_writeMemory_IarrayBI;
		}

		/// <summary>
		/// Copies data from Java for the override and mirrors it back afterwards.
		/// </summary>
		static int n_Sle4436_writeMemory_IarrayBI (IntPtr jnienv, IntPtr native__this, int addr, IntPtr native_data, int dataLen)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Sle4436_writeMemory (addr, data, dataLen);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}

		/// <summary>
		/// Sends addr, all of data and dataLen to "sle4436_writeMemory.(I[BI)I". data is refreshed
		/// from Java after the call even though it is an input here.
		/// </summary>
		[global::Android.Runtime.Register ("sle4436_writeMemory", "(I[BI)I", "GetSle4436_writeMemory_IarrayBIHandler")]
		public virtual unsafe int Sle4436_writeMemory (int addr, byte[] data, int dataLen)
		{
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// Slots addr, data, dataLen.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (addr);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (dataLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sle4436_writeMemory.(I[BI)I", this, __args);
				return __rm;
			} finally {
				// Copy-back and release of native_data, guarded by the null check.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data alive through cleanup.
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Delegate cache for Sle4442_changePassword.
		/// </summary>
		static Delegate cb_sle4442_changePassword_arrayB;
		/// <summary>
		/// Wraps n_Sle4442_changePassword_arrayB via _JniMarshal_PPL_I.
		/// </summary>
		static Delegate GetSle4442_changePassword_arrayBHandler ()
		{
			if (cb_sle4442_changePassword_arrayB == null)
				cb_sle4442_changePassword_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Sle4442_changePassword_arrayB);
			return cb_sle4442_changePassword_arrayB;
		}

		/// <summary>
		/// Copies passwd for the override and back to the Java caller.
		/// </summary>
		static int n_Sle4442_changePassword_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_passwd)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] passwd = (byte[]) JNIEnv.GetArray (native_passwd, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Sle4442_changePassword (passwd);
			if (passwd != null)
				JNIEnv.CopyArray (passwd, native_passwd);
			return __ret;
		}

		/// <summary>
		/// Sends a copy of passwd to "sle4442_changePassword.([B)I" and refreshes passwd from Java
		/// afterwards, returning the int result.
		/// </summary>
		[global::Android.Runtime.Register ("sle4442_changePassword", "([B)I", "GetSle4442_changePassword_arrayBHandler")]
		public virtual unsafe int Sle4442_changePassword (byte[] passwd)
		{
			IntPtr native_passwd = JNIEnv.NewArray (passwd);
			try {
				// One slot for the password array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_passwd);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sle4442_changePassword.([B)I", this, __args);
				return __rm;
			} finally {
				// Writes back and releases the local reference.
				if (passwd != null) {
					JNIEnv.CopyArray (native_passwd, passwd);
					JNIEnv.DeleteLocalRef (native_passwd);
				}
				// Keeps passwd reachable through the copy-back.
				global::System.GC.KeepAlive (passwd);
			}
		}

		/// <summary>
		/// Delegate cache for Sle4442_readErrorCounter.
		/// </summary>
		static Delegate cb_sle4442_readErrorCounter_arrayB;
		/// <summary>
		/// Wraps n_Sle4442_readErrorCounter_arrayB with the one-array shape.
		/// </summary>
		static Delegate GetSle4442_readErrorCounter_arrayBHandler ()
		{
			if (cb_sle4442_readErrorCounter_arrayB == null)
				cb_sle4442_readErrorCounter_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Sle4442_readErrorCounter_arrayB);
			return cb_sle4442_readErrorCounter_arrayB;
		}

		/// <summary>
		/// Copies errorCount for the override and writes it back, so what the override stores there
		/// reaches Java.
		/// </summary>
		static int n_Sle4442_readErrorCounter_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_errorCount)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] errorCount = (byte[]) JNIEnv.GetArray (native_errorCount, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Sle4442_readErrorCounter (errorCount);
			if (errorCount != null)
				JNIEnv.CopyArray (errorCount, native_errorCount);
			return __ret;
		}

		/// <summary>
		/// errorCount works as an output buffer: after the call it holds Java's contents, and the
		/// int result comes back separately. An empty array would give Java no room to write.
		/// </summary>
		[global::Android.Runtime.Register ("sle4442_readErrorCounter", "([B)I", "GetSle4442_readErrorCounter_arrayBHandler")]
		public virtual unsafe int Sle4442_readErrorCounter (byte[] errorCount)
		{
			IntPtr native_errorCount = JNIEnv.NewArray (errorCount);
			try {
				// Single slot for the errorCount reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_errorCount);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sle4442_readErrorCounter.([B)I", this, __args);
				return __rm;
			} finally {
				// Copies Java's contents into errorCount and releases the reference.
				if (errorCount != null) {
					JNIEnv.CopyArray (native_errorCount, errorCount);
					JNIEnv.DeleteLocalRef (native_errorCount);
				}
				// Keeps errorCount alive to the end.
				global::System.GC.KeepAlive (errorCount);
			}
		}

		/// <summary>
		/// Delegate cache for Sle4442_readMainMemory.
		/// </summary>
		static Delegate cb_sle4442_readMainMemory_II;
		/// <summary>
		/// Wraps n_Sle4442_readMainMemory_II via _JniMarshal_PPII_L.
		/// </summary>
		static Delegate GetSle4442_readMainMemory_IIHandler ()
		{
			if (cb_sle4442_readMainMemory_II == null)
				cb_sle4442_readMainMemory_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_Sle4442_readMainMemory_II);
			return cb_sle4442_readMainMemory_II;
		}

		/// <summary>
		/// Returns the override's bytes to Java as a new Java array.
		/// </summary>
		static IntPtr n_Sle4442_readMainMemory_II (IntPtr jnienv, IntPtr native__this, int addr, int length)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.Sle4442_readMainMemory (addr, length));
		}

		/// <summary>
		/// addr and length go to "sle4442_readMainMemory.(II)[B", and the Java result comes back as
		/// a new managed array whose length Java decides.
		/// </summary>
		[global::Android.Runtime.Register ("sle4442_readMainMemory", "(II)[B", "GetSle4442_readMainMemory_IIHandler")]
		public virtual unsafe byte[] Sle4442_readMainMemory (int addr, int length)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (addr);
				__args [1] = new JniArgumentValue (length);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sle4442_readMainMemory.(II)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Sle4442_readProtectionMemory.
		/// </summary>
		static Delegate cb_sle4442_readProtectionMemory_II;
		/// <summary>
		/// Wraps n_Sle4442_readProtectionMemory_II with the int-pair, array-result shape.
		/// </summary>
		static Delegate GetSle4442_readProtectionMemory_IIHandler ()
		{
			if (cb_sle4442_readProtectionMemory_II == null)
				cb_sle4442_readProtectionMemory_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_Sle4442_readProtectionMemory_II);
			return cb_sle4442_readProtectionMemory_II;
		}

		/// <summary>
		/// Passes address and len to the override and converts its byte[] into a Java array.
		/// </summary>
		static IntPtr n_Sle4442_readProtectionMemory_II (IntPtr jnienv, IntPtr native__this, int address, int len)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.Sle4442_readProtectionMemory (address, len));
		}

		/// <summary>
		/// Same pattern as Sle4442_readMainMemory, but against
		/// "sle4442_readProtectionMemory.(II)[B". The local result reference is taken over and
		/// released by GetArray.
		/// </summary>
		[global::Android.Runtime.Register ("sle4442_readProtectionMemory", "(II)[B", "GetSle4442_readProtectionMemory_IIHandler")]
		public virtual unsafe byte[] Sle4442_readProtectionMemory (int address, int len)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (address);
				__args [1] = new JniArgumentValue (len);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sle4442_readProtectionMemory.(II)[B", this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Sle4442_reset.
		/// </summary>
		static Delegate cb_sle4442_reset_arrayB;
		/// <summary>
		/// Wraps n_Sle4442_reset_arrayB via _JniMarshal_PPL_I.
		/// </summary>
		static Delegate GetSle4442_reset_arrayBHandler ()
		{
			if (cb_sle4442_reset_arrayB == null)
				cb_sle4442_reset_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Sle4442_reset_arrayB);
			return cb_sle4442_reset_arrayB;
		}

		/// <summary>
		/// Copies pAtr in for the override and back to Java afterwards.
		/// </summary>
		static int n_Sle4442_reset_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_pAtr)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] pAtr = (byte[]) JNIEnv.GetArray (native_pAtr, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Sle4442_reset (pAtr);
			if (pAtr != null)
				JNIEnv.CopyArray (pAtr, native_pAtr);
			return __ret;
		}

		/// <summary>
		/// Like the other reset methods, fills pAtr from Java's copy after "sle4442_reset.([B)I"
		/// returns, alongside the int result.
		/// </summary>
		[global::Android.Runtime.Register ("sle4442_reset", "([B)I", "GetSle4442_reset_arrayBHandler")]
		public virtual unsafe int Sle4442_reset (byte[] pAtr)
		{
			IntPtr native_pAtr = JNIEnv.NewArray (pAtr);
			try {
				// One slot holding the Java copy of pAtr.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pAtr);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sle4442_reset.([B)I", this, __args);
				return __rm;
			} finally {
				// Copy-back and release when pAtr is non-null.
				if (pAtr != null) {
					JNIEnv.CopyArray (native_pAtr, pAtr);
					JNIEnv.DeleteLocalRef (native_pAtr);
				}
				// Keeps pAtr alive through cleanup.
				global::System.GC.KeepAlive (pAtr);
			}
		}

		/// <summary>
		/// Delegate cache for Sle4442_verifyPassword.
		/// </summary>
		static Delegate cb_sle4442_verifyPassword_arrayB;
		/// <summary>
		/// Wraps n_Sle4442_verifyPassword_arrayB with the one-array shape.
		/// </summary>
		static Delegate GetSle4442_verifyPassword_arrayBHandler ()
		{
			if (cb_sle4442_verifyPassword_arrayB == null)
				cb_sle4442_verifyPassword_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Sle4442_verifyPassword_arrayB);
			return cb_sle4442_verifyPassword_arrayB;
		}

		/// <summary>
		/// Copies passwd for the override and mirrors it back to the Java array.
		/// </summary>
		static int n_Sle4442_verifyPassword_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_passwd)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] passwd = (byte[]) JNIEnv.GetArray (native_passwd, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Sle4442_verifyPassword (passwd);
			if (passwd != null)
				JNIEnv.CopyArray (passwd, native_passwd);
			return __ret;
		}

		/// <summary>
		/// Sends passwd to "sle4442_verifyPassword.([B)I". Its contents are replaced by Java's copy
		/// once the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("sle4442_verifyPassword", "([B)I", "GetSle4442_verifyPassword_arrayBHandler")]
		public virtual unsafe int Sle4442_verifyPassword (byte[] passwd)
		{
			IntPtr native_passwd = JNIEnv.NewArray (passwd);
			try {
				// Single slot for the password reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_passwd);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sle4442_verifyPassword.([B)I", this, __args);
				return __rm;
			} finally {
				// Writes back and frees the Java copy of passwd.
				if (passwd != null) {
					JNIEnv.CopyArray (native_passwd, passwd);
					JNIEnv.DeleteLocalRef (native_passwd);
				}
				// Keeps passwd reachable through the copy-back.
				global::System.GC.KeepAlive (passwd);
			}
		}

		/// <summary>
		/// Delegate cache for Sle4442_writeMainMemory.
		/// </summary>
		static Delegate cb_sle4442_writeMainMemory_IarrayBI;
		/// <summary>
		/// Wraps n_Sle4442_writeMainMemory_IarrayBI via _JniMarshal_PPILI_I.
		/// </summary>
		static Delegate GetSle4442_writeMainMemory_IarrayBIHandler ()
		{
			if (cb_sle4442_writeMainMemory_IarrayBI == null)
				cb_sle4442_writeMainMemory_IarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_I) n_Sle4442_writeMainMemory_IarrayBI);
			return cb_sle4442_writeMainMemory_IarrayBI;
		}

		/// <summary>
		/// Copies data from Java, calls the override, and copies data back.
		/// </summary>
		static int n_Sle4442_writeMainMemory_IarrayBI (IntPtr jnienv, IntPtr native__this, int addr, IntPtr native_data, int dataLen)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Sle4442_writeMainMemory (addr, data, dataLen);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}

		/// <summary>
		/// Sends addr, all of data and dataLen to "sle4442_writeMainMemory.(I[BI)I". dataLen is not
		/// checked against data.Length, and data is refreshed from Java afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("sle4442_writeMainMemory", "(I[BI)I", "GetSle4442_writeMainMemory_IarrayBIHandler")]
		public virtual unsafe int Sle4442_writeMainMemory (int addr, byte[] data, int dataLen)
		{
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// Slots addr, data, dataLen.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (addr);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (dataLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sle4442_writeMainMemory.(I[BI)I", this, __args);
				return __rm;
			} finally {
				// Copy-back and release of native_data.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data alive until cleanup ends.
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Delegate cache for Sle4442_writeProtectionMemory, the last bound method.
		/// </summary>
		static Delegate cb_sle4442_writeProtectionMemory_IarrayBI;
		/// <summary>
		/// Wraps n_Sle4442_writeProtectionMemory_IarrayBI with the int, array, int shape.
		/// </summary>
		static Delegate GetSle4442_writeProtectionMemory_IarrayBIHandler ()
		{
			if (cb_sle4442_writeProtectionMemory_IarrayBI == null)
				cb_sle4442_writeProtectionMemory_IarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_I) n_Sle4442_writeProtectionMemory_IarrayBI);
			return cb_sle4442_writeProtectionMemory_IarrayBI;
		}

		/// <summary>
		/// Copies data in for the override and back to the Java caller afterwards.
		/// </summary>
		static int n_Sle4442_writeProtectionMemory_IarrayBI (IntPtr jnienv, IntPtr native__this, int addr, IntPtr native_data, int dataLen)
		{
			global::Android.Device.IccManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.IccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Sle4442_writeProtectionMemory (addr, data, dataLen);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}

		/// <summary>
		/// Same argument layout as Sle4442_writeMainMemory, aimed at
		/// "sle4442_writeProtectionMemory.(I[BI)I". Buffer handling and the int return are
		/// identical.
		/// </summary>
		[global::Android.Runtime.Register ("sle4442_writeProtectionMemory", "(I[BI)I", "GetSle4442_writeProtectionMemory_IarrayBIHandler")]
		public virtual unsafe int Sle4442_writeProtectionMemory (int addr, byte[] data, int dataLen)
		{
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// Slots addr, data reference, dataLen in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (addr);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (dataLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sle4442_writeProtectionMemory.(I[BI)I", this, __args);
				return __rm;
			} finally {
				// Writes Java's contents back into data and deletes the local reference.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until the copy-back above has finished.
				global::System.GC.KeepAlive (data);
			}
		}

	}
}
