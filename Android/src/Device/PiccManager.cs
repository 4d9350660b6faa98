/*
 * Wraps a Java class as a C# peer object. Each public virtual method packs its arguments into a
 * JniArgumentValue buffer and calls the Java method with the same registered name and signature
 * through the shared _members table, then returns the Java int, or nothing for the void method.
 * Calls also run the other way: when a managed subclass overrides one of these methods, Java
 * enters through the static n_ method that the matching Get...Handler delegate wraps, and that
 * method finds the managed object and calls the virtual method. Byte and int arrays cross as
 * copies in both directions, and results written on one side are copied back into the caller's
 * array after the call. This class enforces no call order of its own.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Device;
using Java.Interop;


namespace Android.Device {
	/// <summary>
	/// Binds this managed type to the named Java class. DoNotGenerateAcw means no Java wrapper
	/// class is produced for this type itself, because the Java class already exists and is only
	/// being wrapped.
	/// </summary>
	[Register ("android/device/PiccManager", DoNotGenerateAcw=true)]
	public class PiccManager : global::Java.Lang.Object {
		/// <summary>
		/// One table shared by every instance. It holds the JNI class reference and caches the
		/// method and constructor IDs it looks up by the "name.signature" strings used below, so
		/// each Java member is resolved once and reused on every later call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/device/PiccManager", typeof (PiccManager));

		/// <summary>
		/// Raw JNI handle of the Java class, for other code in the assembly that needs the class
		/// reference. It reads the same handle that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same member table, so the base's own JNI calls on
		/// this instance resolve against this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base which Java class this binding stands for. The base needs it when choosing
		/// between virtual and non-virtual dispatch for calls made on a subclass instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type bound to the Java class. The InstanceMethods calls below compare an
		/// instance's runtime type with this type: an object that is exactly PiccManager gets
		/// ordinary virtual dispatch, while a managed subclass gets this class's Java method called
		/// non-virtually, so an override that calls base does not loop back into itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. transfer decides whether this
		/// peer takes over the given JNI reference, and must then release it, or leaves it with the
		/// caller.
		/// </summary>
		protected PiccManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe PiccManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor. It also serves as the key for the
			// cached constructor lookup.
			const string __id = "()V";

			// A nonzero Handle here means a Java object is already attached, as when the Java side
			// built the object first and its managed peer is now being created. Building a second
			// Java object would leave one of the two without a peer, so the constructor stops
			// early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance prepares the Java object for the runtime type of this, so a
				// managed subclass gets its own Java class rather than the plain one. It returns a
				// JNI reference to that object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// TransferLocalRef gives that reference to this object, which keeps its own
				// lasting reference from then on. The handle must be set before
				// FinishCreateInstance runs, because that call operates on this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same constructor signature. Any exception thrown
				// on the Java side propagates out of the constructor as a managed exception.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of SetTimeOutFelica. It is built on first request and
		/// cached in this static field, so later registrations reuse one wrapper instead of
		/// allocating a new one.
		/// </summary>
		static Delegate cb_SetTimeOutFelica_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third string of the Register attribute below, not called from
		/// C#, which is why the unused-member warning is switched off around it. It is consulted
		/// when a managed subclass overrides SetTimeOutFelica and the override must be bound to the
		/// Java method.
		/// </summary>
		static Delegate GetSetTimeOutFelica_IHandler ()
		{
			if (cb_SetTimeOutFelica_I == null)
				cb_SetTimeOutFelica_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTimeOutFelica_I);
			return cb_SetTimeOutFelica_I;
		}

		/// <summary>
		/// Entry point from Java. The JNI environment pointer and the Java object's handle come
		/// first, then the Java arguments in declaration order.
		/// </summary>
		static void n_SetTimeOutFelica_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			// GetObject finds or creates the managed peer for the Java handle. DoNotTransfer
			// leaves the JNI reference with the Java caller, so this method must not release it.
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calling through the virtual method lets a subclass override run, which is why the
			// Java call is routed here at all.
			__this.SetTimeOutFelica (timeout);
		}
#pragma warning restore 0169

		[Register ("SetTimeOutFelica", "(I)V", "GetSetTimeOutFelica_IHandler")]
		public virtual unsafe void SetTimeOutFelica (int timeout)
		{
			// __id joins the Java method name with its JNI signature, here one int and a void
			// result. _members uses it as the lookup and cache key, so it must match the Java
			// declaration exactly, including the capital S.
			const string __id = "SetTimeOutFelica.(I)V";
			try {
				// stackalloc puts the one-slot argument buffer on the stack, so a call costs no
				// heap allocation. The buffer lives until this method returns, which is after the
				// Java call completes.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int crosses unchanged as a Java int, with no range check here. A timeout of
				// -1, for example, reaches Java as -1.
				__args [0] = new JniArgumentValue (timeout);
				// Void call: its only effect is on the Java object. A Java exception raised by the
				// call surfaces here as a managed exception.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to activate(). It is null until GetActivateHandler first
		/// runs.
		/// </summary>
		static Delegate cb_activate;
#pragma warning disable 0169
		static Delegate GetActivateHandler ()
		{
			if (cb_activate == null)
				cb_activate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Activate);
			return cb_activate;
		}

		/// <summary>
		/// Java callers of activate() arrive here with no arguments beyond the two handles. The int
		/// the managed Activate returns goes back to Java unchanged.
		/// </summary>
		static int n_Activate (IntPtr jnienv, IntPtr native__this)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Activate ();
		}
#pragma warning restore 0169

		[Register ("activate", "()I", "GetActivateHandler")]
		public virtual unsafe int Activate ()
		{
			const string __id = "activate.()I";
			try {
				// InvokeVirtualInt32Method returns the Java int as it is. This class gives no
				// meaning to particular values, so callers must read the code by the Java method's
				// own rules.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to activateEx, which takes one byte array.
		/// </summary>
		static Delegate cb_activateEx_arrayB;
#pragma warning disable 0169
		static Delegate GetActivateEx_arrayBHandler ()
		{
			if (cb_activateEx_arrayB == null)
				cb_activateEx_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ActivateEx_arrayB);
			return cb_activateEx_arrayB;
		}

		/// <summary>
		/// native_art is a JNI reference to the Java caller's byte[], not the bytes themselves.
		/// </summary>
		static int n_ActivateEx_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_art)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte[] into a new managed array, and a null Java array
			// gives null here, which is why the copy-back below is guarded.
			byte[] art = (byte[]) JNIEnv.GetArray (native_art, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ActivateEx (art);
			// Copies the managed array back into the Java array so that whatever the managed
			// override wrote into art reaches the Java caller. Without this step, the Java
			// caller's buffer would be left as it was before the call.
			if (art != null)
				JNIEnv.CopyArray (art, native_art);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("activateEx", "([B)I", "GetActivateEx_arrayBHandler")]
		public virtual unsafe int ActivateEx (byte[] art)
		{
			const string __id = "activateEx.([B)I";
			// NewArray makes a Java byte[] of the same length holding a copy of art. The Java
			// method reads and writes that copy, not the managed array.
			IntPtr native_art = JNIEnv.NewArray (art);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The array crosses as a JNI reference inside the single argument slot.
				__args [0] = new JniArgumentValue (native_art);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// This runs in finally, so the copy-back and release also happen when the Java
				// call throws, and art then holds whatever the Java side wrote before failing.
				// Example: for a 10-byte art where the Java side fills bytes 0 to 3, the caller
				// sees those four bytes changed and bytes 4 to 9 as passed in. When art is null
				// this block is skipped entirely.
				if (art != null) {
					// Read the Java array back into art before deleting the local reference. After
					// the delete, the reference can no longer be read.
					JNIEnv.CopyArray (native_art, art);
					JNIEnv.DeleteLocalRef (native_art);
				}
				// Keeps art reachable through the whole call and copy-back, so the collector
				// cannot reclaim it while the method still works with it.
				global::System.GC.KeepAlive (art);
			}
		}

		/// <summary>
		/// Cached delegate for activate_v2, which takes two byte arrays.
		/// </summary>
		static Delegate cb_activate_v2_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetActivate_v2_arrayBarrayBHandler ()
		{
			if (cb_activate_v2_arrayBarrayB == null)
				cb_activate_v2_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Activate_v2_arrayBarrayB);
			return cb_activate_v2_arrayBarrayB;
		}

		/// <summary>
		/// Each array reference is unpacked on its own, so either may be null independently of the
		/// other.
		/// </summary>
		static int n_Activate_v2_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_act, IntPtr native_act_len)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] act = (byte[]) JNIEnv.GetArray (native_act, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] act_len = (byte[]) JNIEnv.GetArray (native_act_len, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// After this call, act and act_len are copied back to Java separately, each only if it
			// is not null.
			int __ret = __this.Activate_v2 (act, act_len);
			if (act != null)
				JNIEnv.CopyArray (act, native_act);
			if (act_len != null)
				JNIEnv.CopyArray (act_len, native_act_len);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("activate_v2", "([B[B)I", "GetActivate_v2_arrayBarrayBHandler")]
		public virtual unsafe int Activate_v2 (byte[] act, byte[] act_len)
		{
			const string __id = "activate_v2.([B[B)I";
			// Both Java arrays are created before the try, so each is a live local reference for
			// the whole call, and both are released in finally.
			IntPtr native_act = JNIEnv.NewArray (act);
			IntPtr native_act_len = JNIEnv.NewArray (act_len);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// act fills slot 0 and act_len slot 1, in the order of ([B[B). Both are byte
				// arrays, so nothing but this order tells them apart on the Java side.
				__args [0] = new JniArgumentValue (native_act);
				__args [1] = new JniArgumentValue (native_act_len);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The two arrays are copied back and released independently. A null act still lets
				// act_len be filled and returned to the caller.
				if (act != null) {
					JNIEnv.CopyArray (native_act, act);
					JNIEnv.DeleteLocalRef (native_act);
				}
				if (act_len != null) {
					JNIEnv.CopyArray (native_act_len, act_len);
					JNIEnv.DeleteLocalRef (native_act_len);
				}
				// Each array is kept alive separately until the copy-back has finished.
				global::System.GC.KeepAlive (act);
				global::System.GC.KeepAlive (act_len);
			}
		}

		/// <summary>
		/// Cached delegate for antisel, which takes two byte arrays, sn and sak.
		/// </summary>
		static Delegate cb_antisel_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetAntisel_arrayBarrayBHandler ()
		{
			if (cb_antisel_arrayBarrayB == null)
				cb_antisel_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Antisel_arrayBarrayB);
			return cb_antisel_arrayBarrayB;
		}

		/// <summary>
		/// The two references arrive in Java declaration order, sn first, then sak.
		/// </summary>
		static int n_Antisel_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_sn, IntPtr native_sak)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] sn = (byte[]) JNIEnv.GetArray (native_sn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] sak = (byte[]) JNIEnv.GetArray (native_sak, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Whatever the managed override writes into sn or sak is copied into the Java arrays
			// below before the int is returned.
			int __ret = __this.Antisel (sn, sak);
			if (sn != null)
				JNIEnv.CopyArray (sn, native_sn);
			if (sak != null)
				JNIEnv.CopyArray (sak, native_sak);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("antisel", "([B[B)I", "GetAntisel_arrayBarrayBHandler")]
		public virtual unsafe int Antisel (byte[] sn, byte[] sak)
		{
			const string __id = "antisel.([B[B)I";
			// Each NewArray copies the caller's current contents, so data the caller placed in sn
			// or sak beforehand is visible to the Java side.
			IntPtr native_sn = JNIEnv.NewArray (sn);
			IntPtr native_sak = JNIEnv.NewArray (sak);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both parameters have the same type, so swapping the arguments at a call site
				// compiles but makes the Java side write into the other buffer.
				__args [0] = new JniArgumentValue (native_sn);
				__args [1] = new JniArgumentValue (native_sak);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Results come back by copy into the caller's sn and sak. A caller wanting them
				// must pass arrays big enough to hold them, because the Java copies have exactly
				// the managed lengths and cannot grow.
				if (sn != null) {
					JNIEnv.CopyArray (native_sn, sn);
					JNIEnv.DeleteLocalRef (native_sn);
				}
				if (sak != null) {
					JNIEnv.CopyArray (native_sak, sak);
					JNIEnv.DeleteLocalRef (native_sak);
				}
				global::System.GC.KeepAlive (sn);
				global::System.GC.KeepAlive (sak);
			}
		}

		/// <summary>
		/// Cached delegate for antisel_v2, a separate Java method with the same shape as antisel.
		/// </summary>
		static Delegate cb_antisel_v2_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetAntisel_v2_arrayBarrayBHandler ()
		{
			if (cb_antisel_v2_arrayBarrayB == null)
				cb_antisel_v2_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Antisel_v2_arrayBarrayB);
			return cb_antisel_v2_arrayBarrayB;
		}

		/// <summary>
		/// Same unpacking as n_Antisel_arrayBarrayB, but it dispatches to Antisel_v2, so overriding
		/// one does not affect the other.
		/// </summary>
		static int n_Antisel_v2_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_sn, IntPtr native_sak)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] sn = (byte[]) JNIEnv.GetArray (native_sn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] sak = (byte[]) JNIEnv.GetArray (native_sak, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Antisel_v2 (sn, sak);
			if (sn != null)
				JNIEnv.CopyArray (sn, native_sn);
			if (sak != null)
				JNIEnv.CopyArray (sak, native_sak);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("antisel_v2", "([B[B)I", "GetAntisel_v2_arrayBarrayBHandler")]
		public virtual unsafe int Antisel_v2 (byte[] sn, byte[] sak)
		{
			// This __id string alone decides that antisel_v2, and not antisel, runs on the Java
			// side. When editing, the two must be kept apart.
			const string __id = "antisel_v2.([B[B)I";
			IntPtr native_sn = JNIEnv.NewArray (sn);
			IntPtr native_sak = JNIEnv.NewArray (sak);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_sn);
				__args [1] = new JniArgumentValue (native_sak);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Same copy-back as Antisel. A Java exception still leaves sn and sak holding what
				// was written before it.
				if (sn != null) {
					JNIEnv.CopyArray (native_sn, sn);
					JNIEnv.DeleteLocalRef (native_sn);
				}
				if (sak != null) {
					JNIEnv.CopyArray (native_sak, sak);
					JNIEnv.DeleteLocalRef (native_sak);
				}
				global::System.GC.KeepAlive (sn);
				global::System.GC.KeepAlive (sak);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to close().
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Takes no arguments beyond the handles and returns the managed Close result to Java.
		/// </summary>
		static int n_Close (IntPtr jnienv, IntPtr native__this)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Close ();
		}
#pragma warning restore 0169

		[Register ("close", "()I", "GetCloseHandler")]
		public virtual unsafe int Close ()
		{
			// Zero parameters and an int result, so no argument buffer is needed.
			const string __id = "close.()I";
			try {
				// Passing null as the argument pointer is valid here only because the signature
				// declares no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for deactivate, which takes a single Java byte.
		/// </summary>
		static Delegate cb_deactivate_B;
#pragma warning disable 0169
		static Delegate GetDeactivate_BHandler ()
		{
			if (cb_deactivate_B == null)
				cb_deactivate_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_I) n_Deactivate_B);
			return cb_deactivate_B;
		}

		/// <summary>
		/// A Java byte is signed, so it arrives as sbyte with range -128 to 127.
		/// </summary>
		static int n_Deactivate_B (IntPtr jnienv, IntPtr native__this, sbyte mode)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Deactivate (mode);
		}
#pragma warning restore 0169

		[Register ("deactivate", "(B)I", "GetDeactivate_BHandler")]
		public virtual unsafe int Deactivate (sbyte mode)
		{
			const string __id = "deactivate.(B)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// To send the bit pattern 0x80, a caller passes unchecked((sbyte)0x80), which is
				// -128. Values from 0 to 127 pass as themselves.
				__args [0] = new JniArgumentValue (mode);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for enableRATS, which also takes one Java byte.
		/// </summary>
		static Delegate cb_enableRATS_B;
#pragma warning disable 0169
		static Delegate GetEnableRATS_BHandler ()
		{
			if (cb_enableRATS_B == null)
				cb_enableRATS_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_I) n_EnableRATS_B);
			return cb_enableRATS_B;
		}

		/// <summary>
		/// value arrives signed, and a Java byte holding 0xFF shows up here as -1.
		/// </summary>
		static int n_EnableRATS_B (IntPtr jnienv, IntPtr native__this, sbyte value)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EnableRATS (value);
		}
#pragma warning restore 0169

		[Register ("enableRATS", "(B)I", "GetEnableRATS_BHandler")]
		public virtual unsafe int EnableRATS (sbyte value)
		{
			const string __id = "enableRATS.(B)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One signed byte goes in the only slot, and the Java int result is returned
				// unchanged.
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for idcard_apduTransmit: an array, an int, and a second array.
		/// </summary>
		static Delegate cb_idcard_apduTransmit_arrayBIarrayB;
#pragma warning disable 0169
		static Delegate GetIdcard_apduTransmit_arrayBIarrayBHandler ()
		{
			if (cb_idcard_apduTransmit_arrayBIarrayB == null)
				cb_idcard_apduTransmit_arrayBIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_I) n_Idcard_apduTransmit_arrayBIarrayB);
			return cb_idcard_apduTransmit_arrayBIarrayB;
		}

		/// <summary>
		/// sentlen is a plain int between the two array references, matching ([BI[B).
		/// </summary>
		static int n_Idcard_apduTransmit_arrayBIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_sent, int sentlen, IntPtr native_rsp)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] sent = (byte[]) JNIEnv.GetArray (native_sent, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] rsp = (byte[]) JNIEnv.GetArray (native_rsp, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// sentlen reaches the override exactly as Java sent it, with no comparison to the
			// length of sent.
			int __ret = __this.Idcard_apduTransmit (sent, sentlen, rsp);
			if (sent != null)
				JNIEnv.CopyArray (sent, native_sent);
			if (rsp != null)
				JNIEnv.CopyArray (rsp, native_rsp);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("idcard_apduTransmit", "([BI[B)I", "GetIdcard_apduTransmit_arrayBIarrayBHandler")]
		public virtual unsafe int Idcard_apduTransmit (byte[] sent, int sentlen, byte[] rsp)
		{
			const string __id = "idcard_apduTransmit.([BI[B)I";
			// The whole of sent is copied to Java whatever sentlen says. For example, a 20-byte
			// sent with sentlen 5 gives the Java side all 20 bytes plus the number 5.
			IntPtr native_sent = JNIEnv.NewArray (sent);
			// rsp must be allocated by the caller at the size needed, because the Java side
			// receives an array of exactly rsp.Length and cannot enlarge it.
			IntPtr native_rsp = JNIEnv.NewArray (rsp);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_sent);
				// The length travels in slot 1, between the two array references, as the signature
				// orders it.
				__args [1] = new JniArgumentValue (sentlen);
				__args [2] = new JniArgumentValue (native_rsp);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// sent is copied back as well, so any change the Java side makes to it also lands
				// in the caller's array.
				if (sent != null) {
					JNIEnv.CopyArray (native_sent, sent);
					JNIEnv.DeleteLocalRef (native_sent);
				}
				if (rsp != null) {
					JNIEnv.CopyArray (native_rsp, rsp);
					JNIEnv.DeleteLocalRef (native_rsp);
				}
				global::System.GC.KeepAlive (sent);
				global::System.GC.KeepAlive (rsp);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to idcard_init().
		/// </summary>
		static Delegate cb_idcard_init;
#pragma warning disable 0169
		static Delegate GetIdcard_initHandler ()
		{
			if (cb_idcard_init == null)
				cb_idcard_init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Idcard_init);
			return cb_idcard_init;
		}

		/// <summary>
		/// No arguments beyond the handles. The managed Idcard_init result goes back to Java
		/// unchanged.
		/// </summary>
		static int n_Idcard_init (IntPtr jnienv, IntPtr native__this)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Idcard_init ();
		}
#pragma warning restore 0169

		[Register ("idcard_init", "()I", "GetIdcard_initHandler")]
		public virtual unsafe int Idcard_init ()
		{
			const string __id = "idcard_init.()I";
			try {
				// No parameters, so null is passed instead of an argument buffer, and the int
				// result is returned as it is.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for m1_amount, which takes a single int.
		/// </summary>
		static Delegate cb_m1_amount_I;
#pragma warning disable 0169
		static Delegate GetM1_amount_IHandler ()
		{
			if (cb_m1_amount_I == null)
				cb_m1_amount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_M1_amount_I);
			return cb_m1_amount_I;
		}

		/// <summary>
		/// blkNo arrives as a Java int and is handed to the managed method unchanged.
		/// </summary>
		static int n_M1_amount_I (IntPtr jnienv, IntPtr native__this, int blkNo)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.M1_amount (blkNo);
		}
#pragma warning restore 0169

		[Register ("m1_amount", "(I)I", "GetM1_amount_IHandler")]
		public virtual unsafe int M1_amount (int blkNo)
		{
			const string __id = "m1_amount.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// blkNo crosses as a 32-bit Java int, with no range check in this wrapper.
				__args [0] = new JniArgumentValue (blkNo);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for m1_decrement, which takes two ints.
		/// </summary>
		static Delegate cb_m1_decrement_II;
#pragma warning disable 0169
		static Delegate GetM1_decrement_IIHandler ()
		{
			if (cb_m1_decrement_II == null)
				cb_m1_decrement_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_M1_decrement_II);
			return cb_m1_decrement_II;
		}

		/// <summary>
		/// The parameter is spelled blkNO here and blkNo in the related methods. Only position
		/// matters across JNI, so the spelling has no effect.
		/// </summary>
		static int n_M1_decrement_II (IntPtr jnienv, IntPtr native__this, int blkNO, int iMoney)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.M1_decrement (blkNO, iMoney);
		}
#pragma warning restore 0169

		[Register ("m1_decrement", "(II)I", "GetM1_decrement_IIHandler")]
		public virtual unsafe int M1_decrement (int blkNO, int iMoney)
		{
			const string __id = "m1_decrement.(II)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The ints fill slots 0 and 1 in declaration order. Swapping the arguments would
				// swap their meaning on the Java side, since both are plain ints.
				__args [0] = new JniArgumentValue (blkNO);
				__args [1] = new JniArgumentValue (iMoney);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for m1_increment, which has the same two-int shape as m1_decrement but
		/// is a separate Java method.
		/// </summary>
		static Delegate cb_m1_increment_II;
#pragma warning disable 0169
		static Delegate GetM1_increment_IIHandler ()
		{
			if (cb_m1_increment_II == null)
				cb_m1_increment_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_M1_increment_II);
			return cb_m1_increment_II;
		}

		/// <summary>
		/// Routes Java's two int arguments, in order, to the managed M1_increment.
		/// </summary>
		static int n_M1_increment_II (IntPtr jnienv, IntPtr native__this, int blkNo, int iMoney)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.M1_increment (blkNo, iMoney);
		}
#pragma warning restore 0169

		[Register ("m1_increment", "(II)I", "GetM1_increment_IIHandler")]
		public virtual unsafe int M1_increment (int blkNo, int iMoney)
		{
			const string __id = "m1_increment.(II)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (blkNo);
				__args [1] = new JniArgumentValue (iMoney);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for m1_init, which takes two ints.
		/// </summary>
		static Delegate cb_m1_init_II;
#pragma warning disable 0169
		static Delegate GetM1_init_IIHandler ()
		{
			if (cb_m1_init_II == null)
				cb_m1_init_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_M1_init_II);
			return cb_m1_init_II;
		}

		/// <summary>
		/// blkNo and value arrive in that order and are passed on unchanged.
		/// </summary>
		static int n_M1_init_II (IntPtr jnienv, IntPtr native__this, int blkNo, int value)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.M1_init (blkNo, value);
		}
#pragma warning restore 0169

		[Register ("m1_init", "(II)I", "GetM1_init_IIHandler")]
		public virtual unsafe int M1_init (int blkNo, int value)
		{
			const string __id = "m1_init.(II)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Two ints cross in declaration order, and the Java int result is returned as it
				// is.
				__args [0] = new JniArgumentValue (blkNo);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for m1_keyAuth, the widest call in this class with six arguments.
		/// </summary>
		static Delegate cb_m1_keyAuth_IIIarrayBIarrayB;
#pragma warning disable 0169
		static Delegate GetM1_keyAuth_IIIarrayBIarrayBHandler ()
		{
			if (cb_m1_keyAuth_IIIarrayBIarrayB == null)
				cb_m1_keyAuth_IIIarrayBIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILIL_I) n_M1_keyAuth_IIIarrayBIarrayB);
			return cb_m1_keyAuth_IIIarrayBIarrayB;
		}

		/// <summary>
		/// The arguments come in (III[BI[B) order: three ints, the first array reference, an int,
		/// then the second array reference.
		/// </summary>
		static int n_M1_keyAuth_IIIarrayBIarrayB (IntPtr jnienv, IntPtr native__this, int keyType, int blnNo, int keylen, IntPtr native_keyBuf, int iSeriNumlen, IntPtr native_seriNum)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] keyBuf = (byte[]) JNIEnv.GetArray (native_keyBuf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] seriNum = (byte[]) JNIEnv.GetArray (native_seriNum, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// keyBuf and seriNum are managed copies. Both are copied back to Java below, each only
			// if it is not null.
			int __ret = __this.M1_keyAuth (keyType, blnNo, keylen, keyBuf, iSeriNumlen, seriNum);
			if (keyBuf != null)
				JNIEnv.CopyArray (keyBuf, native_keyBuf);
			if (seriNum != null)
				JNIEnv.CopyArray (seriNum, native_seriNum);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("m1_keyAuth", "(III[BI[B)I", "GetM1_keyAuth_IIIarrayBIarrayBHandler")]
		public virtual unsafe int M1_keyAuth (int keyType, int blnNo, int keylen, byte[] keyBuf, int iSeriNumlen, byte[] seriNum)
		{
			const string __id = "m1_keyAuth.(III[BI[B)I";
			// The whole of keyBuf is copied to Java regardless of keylen. For example, an 8-byte
			// keyBuf with keylen 6 still sends all 8 bytes, along with the number 6.
			IntPtr native_keyBuf = JNIEnv.NewArray (keyBuf);
			IntPtr native_seriNum = JNIEnv.NewArray (seriNum);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// Each slot index must match the signature position. JNI reads the buffer by
				// index, so a reordered assignment would misplace every argument after it.
				__args [0] = new JniArgumentValue (keyType);
				__args [1] = new JniArgumentValue (blnNo);
				__args [2] = new JniArgumentValue (keylen);
				__args [3] = new JniArgumentValue (native_keyBuf);
				__args [4] = new JniArgumentValue (iSeriNumlen);
				__args [5] = new JniArgumentValue (native_seriNum);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both arrays are copied back and released, keyBuf first, then seriNum, each only
				// if it is not null.
				if (keyBuf != null) {
					JNIEnv.CopyArray (native_keyBuf, keyBuf);
					JNIEnv.DeleteLocalRef (native_keyBuf);
				}
				if (seriNum != null) {
					JNIEnv.CopyArray (native_seriNum, seriNum);
					JNIEnv.DeleteLocalRef (native_seriNum);
				}
				global::System.GC.KeepAlive (keyBuf);
				global::System.GC.KeepAlive (seriNum);
			}
		}

		/// <summary>
		/// Cached delegate for m1_readBlock: an int, then a byte array.
		/// </summary>
		static Delegate cb_m1_readBlock_IarrayB;
#pragma warning disable 0169
		static Delegate GetM1_readBlock_IarrayBHandler ()
		{
			if (cb_m1_readBlock_IarrayB == null)
				cb_m1_readBlock_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_M1_readBlock_IarrayB);
			return cb_m1_readBlock_IarrayB;
		}

		/// <summary>
		/// pReadBuf is the Java caller's buffer, and results are written back into it after the
		/// override runs.
		/// </summary>
		static int n_M1_readBlock_IarrayB (IntPtr jnienv, IntPtr native__this, int blkNo, IntPtr native_pReadBuf)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] pReadBuf = (byte[]) JNIEnv.GetArray (native_pReadBuf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.M1_readBlock (blkNo, pReadBuf);
			if (pReadBuf != null)
				JNIEnv.CopyArray (pReadBuf, native_pReadBuf);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("m1_readBlock", "(I[B)I", "GetM1_readBlock_IarrayBHandler")]
		public virtual unsafe int M1_readBlock (int blkNo, byte[] pReadBuf)
		{
			const string __id = "m1_readBlock.(I[B)I";
			// pReadBuf is copied out to Java before the call, and its contents come back after. A
			// caller reads the results from the same array it passed in.
			IntPtr native_pReadBuf = JNIEnv.NewArray (pReadBuf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (blkNo);
				__args [1] = new JniArgumentValue (native_pReadBuf);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The copy-back is what delivers the data. A caller who passes null gets only the
				// int result.
				if (pReadBuf != null) {
					JNIEnv.CopyArray (native_pReadBuf, pReadBuf);
					JNIEnv.DeleteLocalRef (native_pReadBuf);
				}
				global::System.GC.KeepAlive (pReadBuf);
			}
		}

		/// <summary>
		/// Cached delegate for m1_restore, which takes a single int.
		/// </summary>
		static Delegate cb_m1_restore_I;
#pragma warning disable 0169
		static Delegate GetM1_restore_IHandler ()
		{
			if (cb_m1_restore_I == null)
				cb_m1_restore_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_M1_restore_I);
			return cb_m1_restore_I;
		}

		/// <summary>
		/// One int in, one int out, both passed through unchanged.
		/// </summary>
		static int n_M1_restore_I (IntPtr jnienv, IntPtr native__this, int blkNo)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.M1_restore (blkNo);
		}
#pragma warning restore 0169

		[Register ("m1_restore", "(I)I", "GetM1_restore_IHandler")]
		public virtual unsafe int M1_restore (int blkNo)
		{
			const string __id = "m1_restore.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// blkNo is the only argument, and the Java int result is returned directly.
				__args [0] = new JniArgumentValue (blkNo);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_m1_transfer_I;
#pragma warning disable 0169
		static Delegate GetM1_transfer_IHandler ()
		{
			if (cb_m1_transfer_I == null)
				cb_m1_transfer_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_M1_transfer_I);
			return cb_m1_transfer_I;
		}

		static int n_M1_transfer_I (IntPtr jnienv, IntPtr native__this, int blkNo)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to M1_transfer, so a subclass may override it separately from M1_restore.
			return __this.M1_transfer (blkNo);
		}
#pragma warning restore 0169

		[Register ("m1_transfer", "(I)I", "GetM1_transfer_IHandler")]
		public virtual unsafe int M1_transfer (int blkNo)
		{
			const string __id = "m1_transfer.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (blkNo);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for m1_writeBlock: two ints, then a byte array.
		/// </summary>
		static Delegate cb_m1_writeBlock_IIarrayB;
#pragma warning disable 0169
		static Delegate GetM1_writeBlock_IIarrayBHandler ()
		{
			if (cb_m1_writeBlock_IIarrayB == null)
				cb_m1_writeBlock_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_I) n_M1_writeBlock_IIarrayB);
			return cb_m1_writeBlock_IIarrayB;
		}

		/// <summary>
		/// iLenWriteBuf arrives as a separate int and is not checked against the length of
		/// pWriteBuf here.
		/// </summary>
		static int n_M1_writeBlock_IIarrayB (IntPtr jnienv, IntPtr native__this, int blkNo, int iLenWriteBuf, IntPtr native_pWriteBuf)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] pWriteBuf = (byte[]) JNIEnv.GetArray (native_pWriteBuf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.M1_writeBlock (blkNo, iLenWriteBuf, pWriteBuf);
			if (pWriteBuf != null)
				JNIEnv.CopyArray (pWriteBuf, native_pWriteBuf);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("m1_writeBlock", "(II[B)I", "GetM1_writeBlock_IIarrayBHandler")]
		public virtual unsafe int M1_writeBlock (int blkNo, int iLenWriteBuf, byte[] pWriteBuf)
		{
			const string __id = "m1_writeBlock.(II[B)I";
			// All of pWriteBuf is copied to Java, and iLenWriteBuf is sent alongside it as given.
			IntPtr native_pWriteBuf = JNIEnv.NewArray (pWriteBuf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (blkNo);
				__args [1] = new JniArgumentValue (iLenWriteBuf);
				__args [2] = new JniArgumentValue (native_pWriteBuf);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// pWriteBuf is copied back even though the call is a write, so any change the Java
				// side makes to the array is visible to the caller.
				if (pWriteBuf != null) {
					JNIEnv.CopyArray (native_pWriteBuf, pWriteBuf);
					JNIEnv.DeleteLocalRef (native_pWriteBuf);
				}
				global::System.GC.KeepAlive (pWriteBuf);
			}
		}

		/// <summary>
		/// Cached delegate for mifareUlIncrCnt: a Java byte, then an int.
		/// </summary>
		static Delegate cb_mifareUlIncrCnt_BI;
#pragma warning disable 0169
		static Delegate GetMifareUlIncrCnt_BIHandler ()
		{
			if (cb_mifareUlIncrCnt_BI == null)
				cb_mifareUlIncrCnt_BI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBI_I) n_MifareUlIncrCnt_BI);
			return cb_mifareUlIncrCnt_BI;
		}

		/// <summary>
		/// bCntNum is a signed Java byte, and iCntValue is a 32-bit int.
		/// </summary>
		static int n_MifareUlIncrCnt_BI (IntPtr jnienv, IntPtr native__this, sbyte bCntNum, int iCntValue)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MifareUlIncrCnt (bCntNum, iCntValue);
		}
#pragma warning restore 0169

		[Register ("mifareUlIncrCnt", "(BI)I", "GetMifareUlIncrCnt_BIHandler")]
		public virtual unsafe int MifareUlIncrCnt (sbyte bCntNum, int iCntValue)
		{
			const string __id = "mifareUlIncrCnt.(BI)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A counter number above 127 must be passed in its signed form. For example, 200
				// is sent as unchecked((sbyte)200), which is -56.
				__args [0] = new JniArgumentValue (bCntNum);
				__args [1] = new JniArgumentValue (iCntValue);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for mifareUlPageRead: an int, then a byte array.
		/// </summary>
		static Delegate cb_mifareUlPageRead_IarrayB;
#pragma warning disable 0169
		static Delegate GetMifareUlPageRead_IarrayBHandler ()
		{
			if (cb_mifareUlPageRead_IarrayB == null)
				cb_mifareUlPageRead_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_MifareUlPageRead_IarrayB);
			return cb_mifareUlPageRead_IarrayB;
		}

		static int n_MifareUlPageRead_IarrayB (IntPtr jnienv, IntPtr native__this, int sectorNum, IntPtr native_rsp)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] rsp = (byte[]) JNIEnv.GetArray (native_rsp, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// rsp is filled by the managed override and then copied into the Java caller's array.
			int __ret = __this.MifareUlPageRead (sectorNum, rsp);
			if (rsp != null)
				JNIEnv.CopyArray (rsp, native_rsp);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("mifareUlPageRead", "(I[B)I", "GetMifareUlPageRead_IarrayBHandler")]
		public virtual unsafe int MifareUlPageRead (int sectorNum, byte[] rsp)
		{
			const string __id = "mifareUlPageRead.(I[B)I";
			// The Java copy of rsp has exactly the caller's length, so the caller decides how many
			// bytes can come back.
			IntPtr native_rsp = JNIEnv.NewArray (rsp);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sectorNum);
				__args [1] = new JniArgumentValue (native_rsp);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Results reach the caller only through this copy. A null rsp leaves nothing to
				// read except the int result.
				if (rsp != null) {
					JNIEnv.CopyArray (native_rsp, rsp);
					JNIEnv.DeleteLocalRef (native_rsp);
				}
				global::System.GC.KeepAlive (rsp);
			}
		}

		/// <summary>
		/// Cached delegate for mifareUlPageWrite, which has the same (I[B) shape as
		/// mifareUlPageRead.
		/// </summary>
		static Delegate cb_mifareUlPageWrite_IarrayB;
#pragma warning disable 0169
		static Delegate GetMifareUlPageWrite_IarrayBHandler ()
		{
			if (cb_mifareUlPageWrite_IarrayB == null)
				cb_mifareUlPageWrite_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_MifareUlPageWrite_IarrayB);
			return cb_mifareUlPageWrite_IarrayB;
		}

		static int n_MifareUlPageWrite_IarrayB (IntPtr jnienv, IntPtr native__this, int sectorNum, IntPtr native_sent)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] sent = (byte[]) JNIEnv.GetArray (native_sent, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// sent is copied back to Java after the override, like every array parameter in this
			// class.
			int __ret = __this.MifareUlPageWrite (sectorNum, sent);
			if (sent != null)
				JNIEnv.CopyArray (sent, native_sent);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("mifareUlPageWrite", "(I[B)I", "GetMifareUlPageWrite_IarrayBHandler")]
		public virtual unsafe int MifareUlPageWrite (int sectorNum, byte[] sent)
		{
			const string __id = "mifareUlPageWrite.(I[B)I";
			// The full contents of sent go to Java, and this call carries no separate length
			// argument.
			IntPtr native_sent = JNIEnv.NewArray (sent);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sectorNum);
				__args [1] = new JniArgumentValue (native_sent);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copies any Java-side changes to sent back to the caller, then frees the local
				// reference.
				if (sent != null) {
					JNIEnv.CopyArray (native_sent, sent);
					JNIEnv.DeleteLocalRef (native_sent);
				}
				global::System.GC.KeepAlive (sent);
			}
		}

		/// <summary>
		/// Cached delegate for mifareUlReadCnt: a Java byte, then an int array.
		/// </summary>
		static Delegate cb_mifareUlReadCnt_BarrayI;
#pragma warning disable 0169
		static Delegate GetMifareUlReadCnt_BarrayIHandler ()
		{
			if (cb_mifareUlReadCnt_BarrayI == null)
				cb_mifareUlReadCnt_BarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_I) n_MifareUlReadCnt_BarrayI);
			return cb_mifareUlReadCnt_BarrayI;
		}

		static int n_MifareUlReadCnt_BarrayI (IntPtr jnienv, IntPtr native__this, sbyte bCntNum, IntPtr native_pCntValue)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// typeof(int) makes GetArray build an int[]. The element type must match the Java
			// int[] for the cast to succeed.
			int[] pCntValue = (int[]) JNIEnv.GetArray (native_pCntValue, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.MifareUlReadCnt (bCntNum, pCntValue);
			if (pCntValue != null)
				JNIEnv.CopyArray (pCntValue, native_pCntValue);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("mifareUlReadCnt", "(B[I)I", "GetMifareUlReadCnt_BarrayIHandler")]
		public virtual unsafe int MifareUlReadCnt (sbyte bCntNum, int[] pCntValue)
		{
			const string __id = "mifareUlReadCnt.(B[I)I";
			// pCntValue crosses as a Java int[] built by NewArray, and its elements are copied
			// back after the call. A caller passing new int[1] reads in pCntValue[0] whatever the
			// Java side stored there.
			IntPtr native_pCntValue = JNIEnv.NewArray (pCntValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (bCntNum);
				__args [1] = new JniArgumentValue (native_pCntValue);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (pCntValue != null) {
					// The copy-back delivers the result. Without it, the Java side could write its
					// values but the caller would never see them.
					JNIEnv.CopyArray (native_pCntValue, pCntValue);
					JNIEnv.DeleteLocalRef (native_pCntValue);
				}
				global::System.GC.KeepAlive (pCntValue);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to open().
		/// </summary>
		static Delegate cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Open);
			return cb_open;
		}

		/// <summary>
		/// No arguments beyond the handles, and the managed Open result is returned to Java.
		/// </summary>
		static int n_Open (IntPtr jnienv, IntPtr native__this)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Open ();
		}
#pragma warning restore 0169

		[Register ("open", "()I", "GetOpenHandler")]
		public virtual unsafe int Open ()
		{
			const string __id = "open.()I";
			try {
				// No parameters, so null is passed instead of an argument buffer.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for primeCard_apduTransmit, which has the same ([BI[B) shape as
		/// idcard_apduTransmit.
		/// </summary>
		static Delegate cb_primeCard_apduTransmit_arrayBIarrayB;
#pragma warning disable 0169
		static Delegate GetPrimeCard_apduTransmit_arrayBIarrayBHandler ()
		{
			if (cb_primeCard_apduTransmit_arrayBIarrayB == null)
				cb_primeCard_apduTransmit_arrayBIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_I) n_PrimeCard_apduTransmit_arrayBIarrayB);
			return cb_primeCard_apduTransmit_arrayBIarrayB;
		}

		static int n_PrimeCard_apduTransmit_arrayBIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_sent, int sentlen, IntPtr native_rsp)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] sent = (byte[]) JNIEnv.GetArray (native_sent, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] rsp = (byte[]) JNIEnv.GetArray (native_rsp, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatches to PrimeCard_apduTransmit, so a subclass may override it independently of
			// the similarly shaped methods.
			int __ret = __this.PrimeCard_apduTransmit (sent, sentlen, rsp);
			if (sent != null)
				JNIEnv.CopyArray (sent, native_sent);
			if (rsp != null)
				JNIEnv.CopyArray (rsp, native_rsp);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("primeCard_apduTransmit", "([BI[B)I", "GetPrimeCard_apduTransmit_arrayBIarrayBHandler")]
		public virtual unsafe int PrimeCard_apduTransmit (byte[] sent, int sentlen, byte[] rsp)
		{
			const string __id = "primeCard_apduTransmit.([BI[B)I";
			// As with the other transmit calls, all of sent is copied and sentlen goes separately,
			// and rsp must be pre-sized by the caller.
			IntPtr native_sent = JNIEnv.NewArray (sent);
			IntPtr native_rsp = JNIEnv.NewArray (rsp);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_sent);
				__args [1] = new JniArgumentValue (sentlen);
				__args [2] = new JniArgumentValue (native_rsp);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both arrays are copied back and released in finally, including when the Java
				// call throws.
				if (sent != null) {
					JNIEnv.CopyArray (native_sent, sent);
					JNIEnv.DeleteLocalRef (native_sent);
				}
				if (rsp != null) {
					JNIEnv.CopyArray (native_rsp, rsp);
					JNIEnv.DeleteLocalRef (native_rsp);
				}
				global::System.GC.KeepAlive (sent);
				global::System.GC.KeepAlive (rsp);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to primeCard_init().
		/// </summary>
		static Delegate cb_primeCard_init;
#pragma warning disable 0169
		static Delegate GetPrimeCard_initHandler ()
		{
			if (cb_primeCard_init == null)
				cb_primeCard_init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PrimeCard_init);
			return cb_primeCard_init;
		}

		/// <summary>
		/// Returns the managed PrimeCard_init result to Java with no arguments beyond the handles.
		/// </summary>
		static int n_PrimeCard_init (IntPtr jnienv, IntPtr native__this)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PrimeCard_init ();
		}
#pragma warning restore 0169

		[Register ("primeCard_init", "()I", "GetPrimeCard_initHandler")]
		public virtual unsafe int PrimeCard_init ()
		{
			const string __id = "primeCard_init.()I";
			try {
				// No arguments, and the int result is passed through unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for request, which takes two byte arrays, mode and atq.
		/// </summary>
		static Delegate cb_request_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetRequest_arrayBarrayBHandler ()
		{
			if (cb_request_arrayBarrayB == null)
				cb_request_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Request_arrayBarrayB);
			return cb_request_arrayBarrayB;
		}

		/// <summary>
		/// mode and atq arrive as JNI references in declaration order.
		/// </summary>
		static int n_Request_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_mode, IntPtr native_atq)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] mode = (byte[]) JNIEnv.GetArray (native_mode, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] atq = (byte[]) JNIEnv.GetArray (native_atq, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Both arrays are copied back to Java afterwards, so writes by the override to either
			// one reach the Java caller.
			int __ret = __this.Request (mode, atq);
			if (mode != null)
				JNIEnv.CopyArray (mode, native_mode);
			if (atq != null)
				JNIEnv.CopyArray (atq, native_atq);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("request", "([B[B)I", "GetRequest_arrayBarrayBHandler")]
		public virtual unsafe int Request (byte[] mode, byte[] atq)
		{
			const string __id = "request.([B[B)I";
			// mode is copied to Java like any other array, so whatever the caller puts in it is
			// what the Java side reads.
			IntPtr native_mode = JNIEnv.NewArray (mode);
			IntPtr native_atq = JNIEnv.NewArray (atq);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both slots hold byte-array references. Swapping mode and atq at a call site
				// compiles but exchanges their roles on the Java side.
				__args [0] = new JniArgumentValue (native_mode);
				__args [1] = new JniArgumentValue (native_atq);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// mode and atq are each copied back and released when not null, so the caller
				// reads atq's results from its own array.
				if (mode != null) {
					JNIEnv.CopyArray (native_mode, mode);
					JNIEnv.DeleteLocalRef (native_mode);
				}
				if (atq != null) {
					JNIEnv.CopyArray (native_atq, atq);
					JNIEnv.DeleteLocalRef (native_atq);
				}
				global::System.GC.KeepAlive (mode);
				global::System.GC.KeepAlive (atq);
			}
		}

		/// <summary>
		/// Cached delegate for request_norats, which has the same ([B[B) shape as request.
		/// </summary>
		static Delegate cb_request_norats_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetRequest_norats_arrayBarrayBHandler ()
		{
			if (cb_request_norats_arrayBarrayB == null)
				cb_request_norats_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Request_norats_arrayBarrayB);
			return cb_request_norats_arrayBarrayB;
		}

		static int n_Request_norats_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_mode, IntPtr native_atq)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] mode = (byte[]) JNIEnv.GetArray (native_mode, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] atq = (byte[]) JNIEnv.GetArray (native_atq, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Routes to Request_norats, so a subclass override of Request does not affect it.
			int __ret = __this.Request_norats (mode, atq);
			if (mode != null)
				JNIEnv.CopyArray (mode, native_mode);
			if (atq != null)
				JNIEnv.CopyArray (atq, native_atq);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("request_norats", "([B[B)I", "GetRequest_norats_arrayBarrayBHandler")]
		public virtual unsafe int Request_norats (byte[] mode, byte[] atq)
		{
			// Only this __id separates the call from request, request_v2 and request_norats_v2,
			// which share the signature.
			const string __id = "request_norats.([B[B)I";
			IntPtr native_mode = JNIEnv.NewArray (mode);
			IntPtr native_atq = JNIEnv.NewArray (atq);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_mode);
				__args [1] = new JniArgumentValue (native_atq);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Same copy-back and release as Request, which runs even if the Java call throws.
				if (mode != null) {
					JNIEnv.CopyArray (native_mode, mode);
					JNIEnv.DeleteLocalRef (native_mode);
				}
				if (atq != null) {
					JNIEnv.CopyArray (native_atq, atq);
					JNIEnv.DeleteLocalRef (native_atq);
				}
				global::System.GC.KeepAlive (mode);
				global::System.GC.KeepAlive (atq);
			}
		}

		/// <summary>
		/// Cached delegate for request_norats_v2.
		/// </summary>
		static Delegate cb_request_norats_v2_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetRequest_norats_v2_arrayBarrayBHandler ()
		{
			if (cb_request_norats_v2_arrayBarrayB == null)
				cb_request_norats_v2_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Request_norats_v2_arrayBarrayB);
			return cb_request_norats_v2_arrayBarrayB;
		}

		static int n_Request_norats_v2_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_mode, IntPtr native_atq)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] mode = (byte[]) JNIEnv.GetArray (native_mode, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] atq = (byte[]) JNIEnv.GetArray (native_atq, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatches to Request_norats_v2, which is separate from Request_norats.
			int __ret = __this.Request_norats_v2 (mode, atq);
			if (mode != null)
				JNIEnv.CopyArray (mode, native_mode);
			if (atq != null)
				JNIEnv.CopyArray (atq, native_atq);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("request_norats_v2", "([B[B)I", "GetRequest_norats_v2_arrayBarrayBHandler")]
		public virtual unsafe int Request_norats_v2 (byte[] mode, byte[] atq)
		{
			// Picks the _v2 Java method by name. The argument marshalling is identical to
			// Request_norats.
			const string __id = "request_norats_v2.([B[B)I";
			IntPtr native_mode = JNIEnv.NewArray (mode);
			IntPtr native_atq = JNIEnv.NewArray (atq);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_mode);
				__args [1] = new JniArgumentValue (native_atq);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// mode and atq are copied back and released independently of each other.
				if (mode != null) {
					JNIEnv.CopyArray (native_mode, mode);
					JNIEnv.DeleteLocalRef (native_mode);
				}
				if (atq != null) {
					JNIEnv.CopyArray (native_atq, atq);
					JNIEnv.DeleteLocalRef (native_atq);
				}
				global::System.GC.KeepAlive (mode);
				global::System.GC.KeepAlive (atq);
			}
		}

		/// <summary>
		/// Cached delegate for request_type: a Java byte, then two byte arrays.
		/// </summary>
		static Delegate cb_request_type_BarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetRequest_type_BarrayBarrayBHandler ()
		{
			if (cb_request_type_BarrayBarrayB == null)
				cb_request_type_BarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBLL_I) n_Request_type_BarrayBarrayB);
			return cb_request_type_BarrayBarrayB;
		}

		/// <summary>
		/// pollType arrives signed, ahead of the two array references, as (B[B[B) orders them.
		/// </summary>
		static int n_Request_type_BarrayBarrayB (IntPtr jnienv, IntPtr native__this, sbyte pollType, IntPtr native_mode, IntPtr native_atq)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] mode = (byte[]) JNIEnv.GetArray (native_mode, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] atq = (byte[]) JNIEnv.GetArray (native_atq, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// pollType passes through as received. Only mode and atq are copied back to Java
			// afterwards.
			int __ret = __this.Request_type (pollType, mode, atq);
			if (mode != null)
				JNIEnv.CopyArray (mode, native_mode);
			if (atq != null)
				JNIEnv.CopyArray (atq, native_atq);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("request_type", "(B[B[B)I", "GetRequest_type_BarrayBarrayBHandler")]
		public virtual unsafe int Request_type (sbyte pollType, byte[] mode, byte[] atq)
		{
			const string __id = "request_type.(B[B[B)I";
			IntPtr native_mode = JNIEnv.NewArray (mode);
			IntPtr native_atq = JNIEnv.NewArray (atq);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// pollType takes slot 0 as a signed byte. A value above 127 must be passed in its
				// negative sbyte form.
				__args [0] = new JniArgumentValue (pollType);
				__args [1] = new JniArgumentValue (native_mode);
				__args [2] = new JniArgumentValue (native_atq);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Only the arrays are copied back, because the byte argument is passed by value
				// and nothing returns through it.
				if (mode != null) {
					JNIEnv.CopyArray (native_mode, mode);
					JNIEnv.DeleteLocalRef (native_mode);
				}
				if (atq != null) {
					JNIEnv.CopyArray (native_atq, atq);
					JNIEnv.DeleteLocalRef (native_atq);
				}
				global::System.GC.KeepAlive (mode);
				global::System.GC.KeepAlive (atq);
			}
		}

		/// <summary>
		/// Cached delegate for request_type_v2, which has the same shape as request_type.
		/// </summary>
		static Delegate cb_request_type_v2_BarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetRequest_type_v2_BarrayBarrayBHandler ()
		{
			if (cb_request_type_v2_BarrayBarrayB == null)
				cb_request_type_v2_BarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBLL_I) n_Request_type_v2_BarrayBarrayB);
			return cb_request_type_v2_BarrayBarrayB;
		}

		static int n_Request_type_v2_BarrayBarrayB (IntPtr jnienv, IntPtr native__this, sbyte pollType, IntPtr native_mode, IntPtr native_atq)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] mode = (byte[]) JNIEnv.GetArray (native_mode, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] atq = (byte[]) JNIEnv.GetArray (native_atq, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatches to Request_type_v2, separate from Request_type.
			int __ret = __this.Request_type_v2 (pollType, mode, atq);
			if (mode != null)
				JNIEnv.CopyArray (mode, native_mode);
			if (atq != null)
				JNIEnv.CopyArray (atq, native_atq);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("request_type_v2", "(B[B[B)I", "GetRequest_type_v2_BarrayBarrayBHandler")]
		public virtual unsafe int Request_type_v2 (sbyte pollType, byte[] mode, byte[] atq)
		{
			// Only the _v2 name in this __id separates the call from request_type, with identical
			// marshalling.
			const string __id = "request_type_v2.(B[B[B)I";
			IntPtr native_mode = JNIEnv.NewArray (mode);
			IntPtr native_atq = JNIEnv.NewArray (atq);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (pollType);
				__args [1] = new JniArgumentValue (native_mode);
				__args [2] = new JniArgumentValue (native_atq);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Same guarded copy-back and release as Request_type.
				if (mode != null) {
					JNIEnv.CopyArray (native_mode, mode);
					JNIEnv.DeleteLocalRef (native_mode);
				}
				if (atq != null) {
					JNIEnv.CopyArray (native_atq, atq);
					JNIEnv.DeleteLocalRef (native_atq);
				}
				global::System.GC.KeepAlive (mode);
				global::System.GC.KeepAlive (atq);
			}
		}

		/// <summary>
		/// Cached delegate for request_v2, which has the ([B[B) shape.
		/// </summary>
		static Delegate cb_request_v2_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetRequest_v2_arrayBarrayBHandler ()
		{
			if (cb_request_v2_arrayBarrayB == null)
				cb_request_v2_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Request_v2_arrayBarrayB);
			return cb_request_v2_arrayBarrayB;
		}

		static int n_Request_v2_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_mode, IntPtr native_atq)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] mode = (byte[]) JNIEnv.GetArray (native_mode, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] atq = (byte[]) JNIEnv.GetArray (native_atq, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Routes to Request_v2, which is overridable separately from Request.
			int __ret = __this.Request_v2 (mode, atq);
			if (mode != null)
				JNIEnv.CopyArray (mode, native_mode);
			if (atq != null)
				JNIEnv.CopyArray (atq, native_atq);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("request_v2", "([B[B)I", "GetRequest_v2_arrayBarrayBHandler")]
		public virtual unsafe int Request_v2 (byte[] mode, byte[] atq)
		{
			// Selects the _v2 Java method, and the marshalling matches Request exactly.
			const string __id = "request_v2.([B[B)I";
			IntPtr native_mode = JNIEnv.NewArray (mode);
			IntPtr native_atq = JNIEnv.NewArray (atq);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_mode);
				__args [1] = new JniArgumentValue (native_atq);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// mode and atq are copied back before their local references are deleted.
				if (mode != null) {
					JNIEnv.CopyArray (native_mode, mode);
					JNIEnv.DeleteLocalRef (native_mode);
				}
				if (atq != null) {
					JNIEnv.CopyArray (native_atq, atq);
					JNIEnv.DeleteLocalRef (native_atq);
				}
				global::System.GC.KeepAlive (mode);
				global::System.GC.KeepAlive (atq);
			}
		}

		/// <summary>
		/// Cached delegate for reset_v2, which takes two byte arrays like activate_v2.
		/// </summary>
		static Delegate cb_reset_v2_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetReset_v2_arrayBarrayBHandler ()
		{
			if (cb_reset_v2_arrayBarrayB == null)
				cb_reset_v2_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Reset_v2_arrayBarrayB);
			return cb_reset_v2_arrayBarrayB;
		}

		static int n_Reset_v2_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_act, IntPtr native_act_len)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] act = (byte[]) JNIEnv.GetArray (native_act, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] act_len = (byte[]) JNIEnv.GetArray (native_act_len, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatches to Reset_v2, and both arrays are copied back to Java afterwards.
			int __ret = __this.Reset_v2 (act, act_len);
			if (act != null)
				JNIEnv.CopyArray (act, native_act);
			if (act_len != null)
				JNIEnv.CopyArray (act_len, native_act_len);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("reset_v2", "([B[B)I", "GetReset_v2_arrayBarrayBHandler")]
		public virtual unsafe int Reset_v2 (byte[] act, byte[] act_len)
		{
			const string __id = "reset_v2.([B[B)I";
			// The caller's act and act_len are copied to Java, and whatever the Java side leaves
			// in them is copied back.
			IntPtr native_act = JNIEnv.NewArray (act);
			IntPtr native_act_len = JNIEnv.NewArray (act_len);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_act);
				__args [1] = new JniArgumentValue (native_act_len);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Each array is handled only if it is not null, so passing null for one still lets
				// the other round-trip.
				if (act != null) {
					JNIEnv.CopyArray (native_act, act);
					JNIEnv.DeleteLocalRef (native_act);
				}
				if (act_len != null) {
					JNIEnv.CopyArray (native_act_len, act_len);
					JNIEnv.DeleteLocalRef (native_act_len);
				}
				global::System.GC.KeepAlive (act);
				global::System.GC.KeepAlive (act_len);
			}
		}

		/// <summary>
		/// Cached delegate for transactionData: a Java byte, a byte array, an int, a byte array,
		/// and an int array.
		/// </summary>
		static Delegate cb_transactionData_BarrayBIarrayBarrayI;
#pragma warning disable 0169
		static Delegate GetTransactionData_BarrayBIarrayBarrayIHandler ()
		{
			if (cb_transactionData_BarrayBIarrayBarrayI == null)
				cb_transactionData_BarrayBIarrayBarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBLILL_I) n_TransactionData_BarrayBIarrayBarrayI);
			return cb_transactionData_BarrayBIarrayBarrayI;
		}

		/// <summary>
		/// The five Java arguments arrive in (B[BI[B[I) order after the two handles.
		/// </summary>
		static int n_TransactionData_BarrayBIarrayBarrayI (IntPtr jnienv, IntPtr native__this, sbyte bProtocol, IntPtr native_pSendBuf, int bSendLen, IntPtr native_pRecvBuf, IntPtr native_pRecvLen)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] pSendBuf = (byte[]) JNIEnv.GetArray (native_pSendBuf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] pRecvBuf = (byte[]) JNIEnv.GetArray (native_pRecvBuf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// pRecvLen is unpacked as int[], unlike the two byte buffers.
			int[] pRecvLen = (int[]) JNIEnv.GetArray (native_pRecvLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			// All three arrays are copied back to Java after the override, each only if it is not
			// null.
			int __ret = __this.TransactionData (bProtocol, pSendBuf, bSendLen, pRecvBuf, pRecvLen);
			if (pSendBuf != null)
				JNIEnv.CopyArray (pSendBuf, native_pSendBuf);
			if (pRecvBuf != null)
				JNIEnv.CopyArray (pRecvBuf, native_pRecvBuf);
			if (pRecvLen != null)
				JNIEnv.CopyArray (pRecvLen, native_pRecvLen);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("transactionData", "(B[BI[B[I)I", "GetTransactionData_BarrayBIarrayBarrayIHandler")]
		public virtual unsafe int TransactionData (sbyte bProtocol, byte[] pSendBuf, int bSendLen, byte[] pRecvBuf, int[] pRecvLen)
		{
			const string __id = "transactionData.(B[BI[B[I)I";
			// Three Java arrays are created up front, and each is a separate local reference freed
			// in finally.
			IntPtr native_pSendBuf = JNIEnv.NewArray (pSendBuf);
			IntPtr native_pRecvBuf = JNIEnv.NewArray (pRecvBuf);
			IntPtr native_pRecvLen = JNIEnv.NewArray (pRecvLen);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (bProtocol);
				__args [1] = new JniArgumentValue (native_pSendBuf);
				// bSendLen goes beside pSendBuf as a plain int, unchecked against the array's
				// length. Example: pSendBuf of 64 bytes with bSendLen 10 sends 64 bytes plus the
				// number 10.
				__args [2] = new JniArgumentValue (bSendLen);
				__args [3] = new JniArgumentValue (native_pRecvBuf);
				// pRecvLen travels as a Java int[]. Values the Java side stores in it come back
				// into the caller's array by the copy below.
				__args [4] = new JniArgumentValue (native_pRecvLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (pSendBuf != null) {
					JNIEnv.CopyArray (native_pSendBuf, pSendBuf);
					JNIEnv.DeleteLocalRef (native_pSendBuf);
				}
				// pRecvBuf must be pre-sized by the caller, since the Java side sees an array of
				// exactly its length.
				if (pRecvBuf != null) {
					JNIEnv.CopyArray (native_pRecvBuf, pRecvBuf);
					JNIEnv.DeleteLocalRef (native_pRecvBuf);
				}
				// Copying pRecvLen back is how a caller learns any count the Java side writes
				// there. Passing new int[1] and reading element 0 afterwards gets it.
				if (pRecvLen != null) {
					JNIEnv.CopyArray (native_pRecvLen, pRecvLen);
					JNIEnv.DeleteLocalRef (native_pRecvLen);
				}
				global::System.GC.KeepAlive (pSendBuf);
				global::System.GC.KeepAlive (pRecvBuf);
				global::System.GC.KeepAlive (pRecvLen);
			}
		}

		/// <summary>
		/// Cached delegate for the first apduTransmit overload, with ([BI[B).
		/// </summary>
		static Delegate cb_apduTransmit_arrayBIarrayB;
#pragma warning disable 0169
		static Delegate GetApduTransmit_arrayBIarrayBHandler ()
		{
			if (cb_apduTransmit_arrayBIarrayB == null)
				cb_apduTransmit_arrayBIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_I) n_ApduTransmit_arrayBIarrayB);
			return cb_apduTransmit_arrayBIarrayB;
		}

		/// <summary>
		/// One of four n_ entry points for apduTransmit. Each is tied to one Java signature, so
		/// each overload's override is bound separately.
		/// </summary>
		static int n_ApduTransmit_arrayBIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_sent, int sentlen, IntPtr native_rsp)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] sent = (byte[]) JNIEnv.GetArray (native_sent, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] rsp = (byte[]) JNIEnv.GetArray (native_rsp, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.ApduTransmit (sent, sentlen, rsp);
			if (sent != null)
				JNIEnv.CopyArray (sent, native_sent);
			if (rsp != null)
				JNIEnv.CopyArray (rsp, native_rsp);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// C# picks among the four ApduTransmit overloads by argument types, and each carries its
		/// own __id. Each overload therefore reaches a different Java method.
		/// </summary>
		[Register ("apduTransmit", "([BI[B)I", "GetApduTransmit_arrayBIarrayBHandler")]
		public virtual unsafe int ApduTransmit (byte[] sent, int sentlen, byte[] rsp)
		{
			const string __id = "apduTransmit.([BI[B)I";
			// All of sent is copied to Java, with sentlen passed separately, and rsp must be sized
			// by the caller.
			IntPtr native_sent = JNIEnv.NewArray (sent);
			IntPtr native_rsp = JNIEnv.NewArray (rsp);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_sent);
				__args [1] = new JniArgumentValue (sentlen);
				__args [2] = new JniArgumentValue (native_rsp);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// sent and rsp are copied back and released, even if the call throws.
				if (sent != null) {
					JNIEnv.CopyArray (native_sent, sent);
					JNIEnv.DeleteLocalRef (native_sent);
				}
				if (rsp != null) {
					JNIEnv.CopyArray (native_rsp, rsp);
					JNIEnv.DeleteLocalRef (native_rsp);
				}
				global::System.GC.KeepAlive (sent);
				global::System.GC.KeepAlive (rsp);
			}
		}

		/// <summary>
		/// Cached delegate for the ([BI[B[B) apduTransmit overload, which adds a third byte array,
		/// sw.
		/// </summary>
		static Delegate cb_apduTransmit_arrayBIarrayBarrayB;
#pragma warning disable 0169
		static Delegate GetApduTransmit_arrayBIarrayBarrayBHandler ()
		{
			if (cb_apduTransmit_arrayBIarrayBarrayB == null)
				cb_apduTransmit_arrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_I) n_ApduTransmit_arrayBIarrayBarrayB);
			return cb_apduTransmit_arrayBIarrayBarrayB;
		}

		static int n_ApduTransmit_arrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_cmd, int cmdlen, IntPtr native_rsp, IntPtr native_sw)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// cmd, rsp and sw each come from a separate Java array reference, and any of them may
			// be null.
			byte[] cmd = (byte[]) JNIEnv.GetArray (native_cmd, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] rsp = (byte[]) JNIEnv.GetArray (native_rsp, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] sw = (byte[]) JNIEnv.GetArray (native_sw, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// C# overload resolution sends this to the four-argument ApduTransmit, matching the
			// Java signature this entry point was bound to.
			int __ret = __this.ApduTransmit (cmd, cmdlen, rsp, sw);
			if (cmd != null)
				JNIEnv.CopyArray (cmd, native_cmd);
			if (rsp != null)
				JNIEnv.CopyArray (rsp, native_rsp);
			if (sw != null)
				JNIEnv.CopyArray (sw, native_sw);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("apduTransmit", "([BI[B[B)I", "GetApduTransmit_arrayBIarrayBarrayBHandler")]
		public virtual unsafe int ApduTransmit (byte[] cmd, int cmdlen, byte[] rsp, byte[] sw)
		{
			const string __id = "apduTransmit.([BI[B[B)I";
			IntPtr native_cmd = JNIEnv.NewArray (cmd);
			IntPtr native_rsp = JNIEnv.NewArray (rsp);
			// sw is a third out-buffer, copied to Java and back like rsp. Its length is fixed by
			// the caller.
			IntPtr native_sw = JNIEnv.NewArray (sw);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_cmd);
				__args [1] = new JniArgumentValue (cmdlen);
				__args [2] = new JniArgumentValue (native_rsp);
				// Slot order follows ([BI[B[B): cmd, cmdlen, rsp, sw.
				__args [3] = new JniArgumentValue (native_sw);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (cmd != null) {
					JNIEnv.CopyArray (native_cmd, cmd);
					JNIEnv.DeleteLocalRef (native_cmd);
				}
				if (rsp != null) {
					JNIEnv.CopyArray (native_rsp, rsp);
					JNIEnv.DeleteLocalRef (native_rsp);
				}
				// sw is copied back only if it is not null, so a caller passing null for it still
				// gets cmd and rsp back.
				if (sw != null) {
					JNIEnv.CopyArray (native_sw, sw);
					JNIEnv.DeleteLocalRef (native_sw);
				}
				global::System.GC.KeepAlive (cmd);
				global::System.GC.KeepAlive (rsp);
				global::System.GC.KeepAlive (sw);
			}
		}

		/// <summary>
		/// Cached delegate for the ([BI[BII) overload, which adds two trailing ints.
		/// </summary>
		static Delegate cb_apduTransmit_arrayBIarrayBII;
#pragma warning disable 0169
		static Delegate GetApduTransmit_arrayBIarrayBIIHandler ()
		{
			if (cb_apduTransmit_arrayBIarrayBII == null)
				cb_apduTransmit_arrayBIarrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILII_I) n_ApduTransmit_arrayBIarrayBII);
			return cb_apduTransmit_arrayBIarrayBII;
		}

		/// <summary>
		/// crc and speed arrive as plain ints after the response array.
		/// </summary>
		static int n_ApduTransmit_arrayBIarrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_cmd, int cmdlen, IntPtr native_rsp, int crc, int speed)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] cmd = (byte[]) JNIEnv.GetArray (native_cmd, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] rsp = (byte[]) JNIEnv.GetArray (native_rsp, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Resolves to the five-argument overload ending in two ints, not to the one with a
			// leading (int, int).
			int __ret = __this.ApduTransmit (cmd, cmdlen, rsp, crc, speed);
			if (cmd != null)
				JNIEnv.CopyArray (cmd, native_cmd);
			if (rsp != null)
				JNIEnv.CopyArray (rsp, native_rsp);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("apduTransmit", "([BI[BII)I", "GetApduTransmit_arrayBIarrayBIIHandler")]
		public virtual unsafe int ApduTransmit (byte[] cmd, int cmdlen, byte[] rsp, int crc, int speed)
		{
			const string __id = "apduTransmit.([BI[BII)I";
			IntPtr native_cmd = JNIEnv.NewArray (cmd);
			// Only cmd and rsp are arrays here, and crc and speed pass by value.
			IntPtr native_rsp = JNIEnv.NewArray (rsp);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_cmd);
				__args [1] = new JniArgumentValue (cmdlen);
				__args [2] = new JniArgumentValue (native_rsp);
				// crc and speed fill slots 3 and 4 unchanged. This wrapper imposes no range on
				// either.
				__args [3] = new JniArgumentValue (crc);
				__args [4] = new JniArgumentValue (speed);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (cmd != null) {
					JNIEnv.CopyArray (native_cmd, cmd);
					JNIEnv.DeleteLocalRef (native_cmd);
				}
				if (rsp != null) {
					JNIEnv.CopyArray (native_rsp, rsp);
					JNIEnv.DeleteLocalRef (native_rsp);
				}
				global::System.GC.KeepAlive (cmd);
				global::System.GC.KeepAlive (rsp);
			}
		}

		/// <summary>
		/// Cached delegate for the (II[BI[B) overload, whose two leading ints come before the
		/// arrays.
		/// </summary>
		static Delegate cb_apduTransmit_IIarrayBIarrayB;
#pragma warning disable 0169
		static Delegate GetApduTransmit_IIarrayBIarrayBHandler ()
		{
			if (cb_apduTransmit_IIarrayBIarrayB == null)
				cb_apduTransmit_IIarrayBIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILIL_I) n_ApduTransmit_IIarrayBIarrayB);
			return cb_apduTransmit_IIarrayBIarrayB;
		}

		/// <summary>
		/// Here cmd is an int rather than an array. The name is shared with the other overloads,
		/// but the types differ.
		/// </summary>
		static int n_ApduTransmit_IIarrayBIarrayB (IntPtr jnienv, IntPtr native__this, int cmd, int num, IntPtr native_sent, int sentlen, IntPtr native_rsp)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] sent = (byte[]) JNIEnv.GetArray (native_sent, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] rsp = (byte[]) JNIEnv.GetArray (native_rsp, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Argument types pick this overload: (int, int, byte[], int, byte[]) cannot match the
			// (byte[], int, byte[], int, int) one.
			int __ret = __this.ApduTransmit (cmd, num, sent, sentlen, rsp);
			if (sent != null)
				JNIEnv.CopyArray (sent, native_sent);
			if (rsp != null)
				JNIEnv.CopyArray (rsp, native_rsp);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("apduTransmit", "(II[BI[B)I", "GetApduTransmit_IIarrayBIarrayBHandler")]
		public virtual unsafe int ApduTransmit (int cmd, int num, byte[] sent, int sentlen, byte[] rsp)
		{
			const string __id = "apduTransmit.(II[BI[B)I";
			IntPtr native_sent = JNIEnv.NewArray (sent);
			IntPtr native_rsp = JNIEnv.NewArray (rsp);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// The two ints take slots 0 and 1 ahead of sent. A signature string mismatched
				// with this order would make the JNI lookup fail.
				__args [0] = new JniArgumentValue (cmd);
				__args [1] = new JniArgumentValue (num);
				__args [2] = new JniArgumentValue (native_sent);
				__args [3] = new JniArgumentValue (sentlen);
				__args [4] = new JniArgumentValue (native_rsp);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// sent and rsp are copied back and released independently, each only if it is not
				// null.
				if (sent != null) {
					JNIEnv.CopyArray (native_sent, sent);
					JNIEnv.DeleteLocalRef (native_sent);
				}
				if (rsp != null) {
					JNIEnv.CopyArray (native_rsp, rsp);
					JNIEnv.DeleteLocalRef (native_rsp);
				}
				global::System.GC.KeepAlive (sent);
				global::System.GC.KeepAlive (rsp);
			}
		}

		/// <summary>
		/// Cached delegate for apduTransmitFelica, which has the ([BI[B) shape.
		/// </summary>
		static Delegate cb_apduTransmitFelica_arrayBIarrayB;
#pragma warning disable 0169
		static Delegate GetApduTransmitFelica_arrayBIarrayBHandler ()
		{
			if (cb_apduTransmitFelica_arrayBIarrayB == null)
				cb_apduTransmitFelica_arrayBIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_I) n_ApduTransmitFelica_arrayBIarrayB);
			return cb_apduTransmitFelica_arrayBIarrayB;
		}

		/// <summary>
		/// Its array parameter is named send rather than sent. Only position matters to JNI.
		/// </summary>
		static int n_ApduTransmitFelica_arrayBIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_send, int sendlen, IntPtr native_rsp)
		{
			PiccManager __this = global::Java.Lang.Object.GetObject<PiccManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] send = (byte[]) JNIEnv.GetArray (native_send, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] rsp = (byte[]) JNIEnv.GetArray (native_rsp, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatches to ApduTransmitFelica. Both arrays are copied back to Java afterwards.
			int __ret = __this.ApduTransmitFelica (send, sendlen, rsp);
			if (send != null)
				JNIEnv.CopyArray (send, native_send);
			if (rsp != null)
				JNIEnv.CopyArray (rsp, native_rsp);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("apduTransmitFelica", "([BI[B)I", "GetApduTransmitFelica_arrayBIarrayBHandler")]
		public virtual unsafe int ApduTransmitFelica (byte[] send, int sendlen, byte[] rsp)
		{
			const string __id = "apduTransmitFelica.([BI[B)I";
			// As in the other transmit calls, the whole of send is copied, and sendlen travels
			// separately as given.
			IntPtr native_send = JNIEnv.NewArray (send);
			IntPtr native_rsp = JNIEnv.NewArray (rsp);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_send);
				__args [1] = new JniArgumentValue (sendlen);
				__args [2] = new JniArgumentValue (native_rsp);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// send and rsp are copied back before their local references are deleted. The
				// finally block makes this happen even when the Java call throws.
				if (send != null) {
					JNIEnv.CopyArray (native_send, send);
					JNIEnv.DeleteLocalRef (native_send);
				}
				if (rsp != null) {
					JNIEnv.CopyArray (native_rsp, rsp);
					JNIEnv.DeleteLocalRef (native_rsp);
				}
				global::System.GC.KeepAlive (send);
				global::System.GC.KeepAlive (rsp);
			}
		}
	}
}
