/*
 * Exposes the Java class android.device.SEManager to managed code. Each public method packs its
 * arguments into JNI values and calls, through the shared _members table, the Java method named in
 * its Register attribute. Afterwards it copies every Java array back into the caller's managed
 * array, so byte[] and int[] parameters work as buffers the Java side can fill. Each method also
 * has a static n_ callback and a lazily cached delegate; the runtime registers these so Java can
 * reach a managed subclass's override, with arrays marshalled the other way. The nested listener
 * types link the Java PedInputListener callback to the managed PedInput event: the first handler
 * creates and registers one implementor, and removing the last handler unregisters it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Device
{
	// Metadata.xml XPath class reference: path="/api/package[@name='android.device']/class[@name='SEManager']"
	[Register ("android/device/SEManager", DoNotGenerateAcw=true)]
	public class SEManager : Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='ALGORITHM_CBC']"
		[Register ("ALGORITHM_CBC")]
		public const int AlgorithmCbc = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='ALGORITHM_ECB']"
		[Register ("ALGORITHM_ECB")]
		public const int AlgorithmEcb = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='ECRC16_DATA']"
		[Register ("ECRC16_DATA")]
		public const int Ecrc16Data = 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='EENCRYPTKEYS_NOTDOWLOAD']"
		[Register ("EENCRYPTKEYS_NOTDOWLOAD")]
		public const int EencryptkeysNotdowload = 26;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='EHEAD_CMD']"
		[Register ("EHEAD_CMD")]
		public const int EheadCmd = 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='EKEYSNO_NOTFOUND']"
		[Register ("EKEYSNO_NOTFOUND")]
		public const int EkeysnoNotfound = 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='EKEYSNO_OVERRANGE']"
		[Register ("EKEYSNO_OVERRANGE")]
		public const int EkeysnoOverrange = 21;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='EKEYS_DOWNLOAD']"
		[Register ("EKEYS_DOWNLOAD")]
		public const int EkeysDownload = 22;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='EKEYS_EXISTS']"
		[Register ("EKEYS_EXISTS")]
		public const int EkeysExists = 25;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='EKEYS_NOTDOWNLOAD']"
		[Register ("EKEYS_NOTDOWNLOAD")]
		public const int EkeysNotdownload = 23;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='EKEYS_OUTOFSPACE']"
		[Register ("EKEYS_OUTOFSPACE")]
		public const int EkeysOutofspace = 24;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='EKEYS_RDORINIT']"
		[Register ("EKEYS_RDORINIT")]
		public const int EkeysRdorinit = 18;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='ELENGTH_CMD']"
		[Register ("ELENGTH_CMD")]
		public const int ElengthCmd = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='EMSG_FORMAT']"
		[Register ("EMSG_FORMAT")]
		public const int EmsgFormat = 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='EMSG_MAC']"
		[Register ("EMSG_MAC")]
		public const int EmsgMac = 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='ENOTSUP_ALGORITHM']"
		[Register ("ENOTSUP_ALGORITHM")]
		public const int EnotsupAlgorithm = 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='ENOTSUP_CMD']"
		[Register ("ENOTSUP_CMD")]
		public const int EnotsupCmd = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='ENOTSUP_FORMAT']"
		[Register ("ENOTSUP_FORMAT")]
		public const int EnotsupFormat = 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='ENOTSUP_KEYSLENGTH']"
		[Register ("ENOTSUP_KEYSLENGTH")]
		public const int EnotsupKeyslength = 28;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='ENOTSUP_MODE']"
		[Register ("ENOTSUP_MODE")]
		public const int EnotsupMode = 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='ENOTSUP_PINBLOCK_FORMAT']"
		[Register ("ENOTSUP_PINBLOCK_FORMAT")]
		public const int EnotsupPinblockFormat = 40;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='ENOTSUP_SEPUSE']"
		[Register ("ENOTSUP_SEPUSE")]
		public const int EnotsupSepuse = 27;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='EPINBLOCK_CHAR']"
		[Register ("EPINBLOCK_CHAR")]
		public const int EpinblockChar = 45;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='ERESERVED_0X1D']"
		[Register ("ERESERVED_0X1D")]
		public const int Ereserved0x1d = 29;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='ESEPARATORLEN_CMD']"
		[Register ("ESEPARATORLEN_CMD")]
		public const int EseparatorlenCmd = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='ESEPARATOR_CMD']"
		[Register ("ESEPARATOR_CMD")]
		public const int EseparatorCmd = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='EUSERNAME_LENGTH']"
		[Register ("EUSERNAME_LENGTH")]
		public const int EusernameLength = 41;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='EUSERNAME_VALUE']"
		[Register ("EUSERNAME_VALUE")]
		public const int EusernameValue = 42;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='EUSER_PINBLOCK_LENGTH']"
		[Register ("EUSER_PINBLOCK_LENGTH")]
		public const int EuserPinblockLength = 43;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='EUSER_PINBLOCK_VALUE']"
		[Register ("EUSER_PINBLOCK_VALUE")]
		public const int EuserPinblockValue = 44;

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='SEManager']/field[@name='S_OK']"
		[Register ("S_OK")]
		public const int SOk = 0;

		/// <summary>
		/// One table per class holding the Java class android/device/SEManager and the method IDs
		/// looked up from it. Every wrapper below resolves its Java method here by its __id string,
		/// so that string must match the Java name and signature exactly for the lookup to succeed.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/device/SEManager", typeof (SEManager));

		/// <summary>
		/// Raw JNI handle of the SEManager Java class, read from the same _members table, for
		/// internal code that needs the class itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the shared table to the Java.Lang.Object base, which uses it for handle and method
		/// bookkeeping on every SEManager instance, subclass instances included.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class the base Java.Lang.Object treats as this binding's boundary. Both it and
		/// ThresholdType come from _members, so they always agree with the class the wrappers call
		/// into.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. It is SEManager itself, as recorded in _members
		/// when the table was built, not the runtime type of a subclass instance.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given JNI reference or leaves it with the caller. The runtime uses this form when a
		/// Java SEManager reaches managed code, for example through GetObject in the n_ callbacks
		/// below.
		/// </summary>
		protected SEManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.device']/class[@name='SEManager']/constructor[@name='SEManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SEManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor, used by both halves of the
			// two-step creation below.
			const string __id = "()V";

			// A handle is already present when the Java side created the object first and this
			// constructor is running to activate its managed peer. In that case no second Java
			// object is made.
			if (((Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The try block has an empty finally; the work is the three creation steps, which must
			// run in this order.
			try {
				// Creates the Java object. The runtime type is passed so that a managed subclass
				// gets the Java class registered for it instead of a plain SEManager.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Takes ownership of the local reference returned by the creation step. From here
				// the handle belongs to this object, and the local reference must not be released
				// anywhere else.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object whose handle was just stored, which is
				// why it comes after SetHandle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='DukptEncryptDataIV' and count(parameter)=11 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='int'] and parameter[8][@type='byte[]'] and parameter[9][@type='int[]'] and parameter[10][@type='byte[]'] and parameter[11][@type='int[]']]"
		[Register ("DukptEncryptDataIV", "(III[BI[BI[B[I[B[I)I", "GetDukptEncryptDataIV_IIIarrayBIarrayBIarrayBarrayIarrayBarrayIHandler")]
		public unsafe virtual int DukptEncryptDataIV (int keyType, int keySetNum, int encMode, byte[] iv, int ivLen, byte[] dataIn, int inLen, byte[] dataOut, int[] outLen, byte[] outKsn, int[] KsnLen)
		{
			// Calls Java DukptEncryptDataIV with three ints, iv and dataIn as inputs with their
			// lengths, and dataOut, outLen, outKsn and KsnLen as buffers the Java side may write;
			// its int result is returned unchanged. Each array is copied into a Java array of the
			// same length, which the Java method cannot grow. A value stored through outLen or
			// KsnLen can therefore only arrive if that array has at least one element, e.g. new
			// int[1].
			const string __id = "DukptEncryptDataIV.(III[BI[BI[B[I[B[I)I";
			// Each managed array is copied into a new Java array before the call. All six are made
			// here, before the try, so the finally block below can copy each back and release it.
			IntPtr native_iv = JNIEnv.NewArray (iv);
			IntPtr native_dataIn = JNIEnv.NewArray (dataIn);
			IntPtr native_dataOut = JNIEnv.NewArray (dataOut);
			IntPtr native_outLen = JNIEnv.NewArray (outLen);
			IntPtr native_outKsn = JNIEnv.NewArray (outKsn);
			IntPtr native_KsnLen = JNIEnv.NewArray (KsnLen);
			// The try body does nothing but fill the arguments and make the call, so every path
			// out of it, normal or exceptional, goes through the same copy-back and release.
			try {
				// Eleven argument slots on the stack, filled in the exact order of the Java
				// signature: ints go by value, arrays as the Java array handles made above.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue (keyType);
				__args [1] = new JniArgumentValue (keySetNum);
				__args [2] = new JniArgumentValue (encMode);
				__args [3] = new JniArgumentValue (native_iv);
				__args [4] = new JniArgumentValue (ivLen);
				__args [5] = new JniArgumentValue (native_dataIn);
				__args [6] = new JniArgumentValue (inLen);
				__args [7] = new JniArgumentValue (native_dataOut);
				__args [8] = new JniArgumentValue (native_outLen);
				__args [9] = new JniArgumentValue (native_outKsn);
				__args [10] = new JniArgumentValue (native_KsnLen);
				// Looks up the method ID through _members and calls it on this object's Java peer;
				// the status is returned without interpretation.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copy-back is in finally, so even when the Java call throws, whatever the Java
				// side had already written still reaches the managed arrays. Each copy is followed
				// by releasing that array's local reference, and a null argument is skipped.
				// Example: if Java writes 8 bytes into a 16-byte dataOut, all 16 bytes come back;
				// bytes 8 to 15 hold whatever the Java array held, which began as a copy of the
				// caller's array.
				if (iv != null) {
					JNIEnv.CopyArray (native_iv, iv);
					JNIEnv.DeleteLocalRef (native_iv);
				}
				if (dataIn != null) {
					JNIEnv.CopyArray (native_dataIn, dataIn);
					JNIEnv.DeleteLocalRef (native_dataIn);
				}
				if (dataOut != null) {
					JNIEnv.CopyArray (native_dataOut, dataOut);
					JNIEnv.DeleteLocalRef (native_dataOut);
				}
				if (outLen != null) {
					JNIEnv.CopyArray (native_outLen, outLen);
					JNIEnv.DeleteLocalRef (native_outLen);
				}
				if (outKsn != null) {
					JNIEnv.CopyArray (native_outKsn, outKsn);
					JNIEnv.DeleteLocalRef (native_outKsn);
				}
				if (KsnLen != null) {
					JNIEnv.CopyArray (native_KsnLen, KsnLen);
					JNIEnv.DeleteLocalRef (native_KsnLen);
				}
				// Keeps all six managed arrays reachable until the call and the copy-back have
				// both finished.
				GC.KeepAlive (iv);
				GC.KeepAlive (dataIn);
				GC.KeepAlive (dataOut);
				GC.KeepAlive (outLen);
				GC.KeepAlive (outKsn);
				GC.KeepAlive (KsnLen);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path, built on first use by the handler method
		/// below.
		/// </summary>
		static Delegate cb_DukptEncryptDataIV_IIIarrayBIarrayBIarrayBarrayIarrayBarrayI;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third Register argument above. The runtime calls it when registering native
		/// methods for the Java class of a managed subclass, and gets back the delegate that sends
		/// Java calls of DukptEncryptDataIV to n_DukptEncryptDataIV.
		/// </summary>
		static Delegate GetDukptEncryptDataIV_IIIarrayBIarrayBIarrayBarrayIarrayBarrayIHandler ()
		{
			// The delegate is built once and then reused for every later registration.
			if (cb_DukptEncryptDataIV_IIIarrayBIarrayBIarrayBarrayIarrayBarrayI == null)
				cb_DukptEncryptDataIV_IIIarrayBIarrayBIarrayBarrayIarrayBarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILILILLLL_I) n_DukptEncryptDataIV_IIIarrayBIarrayBIarrayBarrayIarrayBarrayI);
			return cb_DukptEncryptDataIV_IIIarrayBIarrayBIarrayBarrayIarrayBarrayI;
		}

		/// <summary>
		/// Entry point when Java calls DukptEncryptDataIV on an object whose managed type overrides
		/// it. It finds the managed peer of native__this, copies each Java array into a new managed
		/// array, calls the virtual method, and then copies the managed arrays back so writes made
		/// by the override reach the Java caller.
		/// </summary>
		static int n_DukptEncryptDataIV_IIIarrayBIarrayBIarrayBarrayIarrayBarrayI (IntPtr jnienv, IntPtr native__this, int keyType, int keySetNum, int encMode, IntPtr native_iv, int ivLen, IntPtr native_dataIn, int inLen, IntPtr native_dataOut, IntPtr native_outLen, IntPtr native_outKsn, IntPtr native_KsnLen)
		{
			// DoNotTransfer because the reference belongs to this JNI call frame, so the wrapper
			// found or made for it must not release it.
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] iv = (byte[])JNIEnv.GetArray (native_iv, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] dataIn = (byte[])JNIEnv.GetArray (native_dataIn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] dataOut = (byte[])JNIEnv.GetArray (native_dataOut, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[] outLen = (int[])JNIEnv.GetArray (native_outLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			byte[] outKsn = (byte[])JNIEnv.GetArray (native_outKsn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[] KsnLen = (int[])JNIEnv.GetArray (native_KsnLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			// Virtual dispatch reaches the subclass override, which works on managed copies, not
			// on the Java arrays themselves.
			int __ret = __this.DukptEncryptDataIV (keyType, keySetNum, encMode, iv, ivLen, dataIn, inLen, dataOut, outLen, outKsn, KsnLen);
			// Without this copy-back the Java caller would see its output arrays unchanged. Arrays
			// that came through as null are skipped, and ivLen and inLen are plain ints with
			// nothing to return.
			if (iv != null)
				JNIEnv.CopyArray (iv, native_iv);
			if (dataIn != null)
				JNIEnv.CopyArray (dataIn, native_dataIn);
			if (dataOut != null)
				JNIEnv.CopyArray (dataOut, native_dataOut);
			if (outLen != null)
				JNIEnv.CopyArray (outLen, native_outLen);
			if (outKsn != null)
				JNIEnv.CopyArray (outKsn, native_outKsn);
			if (KsnLen != null)
				JNIEnv.CopyArray (KsnLen, native_KsnLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='GetDukptPinBlock' and count(parameter)=7 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='byte'] and parameter[4][@type='byte'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='android.os.IInputActionListener']]"
		[Register ("GetDukptPinBlock", "(BBBB[BILandroid/os/IInputActionListener;)V", "GetGetDukptPinBlock_BBBBarrayBILandroid_os_IInputActionListener_Handler")]
		public virtual unsafe void GetDukptPinBlock (sbyte keyIndex, sbyte min_len, sbyte max_len, sbyte cardlen, byte[] card_no, int waitTimeoutMs, Android.OS.IInputActionListener listener)
		{
			// Calls the void Java GetDukptPinBlock with four sbyte values, card_no as an array, a
			// timeout in milliseconds and an IInputActionListener. Nothing is returned, and
			// card_no is the only argument copied back afterwards. The sbytes carry Java byte
			// values, so a number above 127 must be passed in its signed form, e.g. 200 as
			// (sbyte)-56.
			const string __id = "GetDukptPinBlock.(BBBB[BILandroid/os/IInputActionListener;)V";
			// Only card_no needs a Java array; the listener goes as an object reference and the
			// rest go by value.
			IntPtr native_card_no = JNIEnv.NewArray (card_no);
			try {
				// Seven slots matching (BBBB[BILandroid/os/IInputActionListener;)V, in the order
				// given.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (keyIndex);
				__args [1] = new JniArgumentValue (min_len);
				__args [2] = new JniArgumentValue (max_len);
				__args [3] = new JniArgumentValue (cardlen);
				__args [4] = new JniArgumentValue (native_card_no);
				__args [5] = new JniArgumentValue (waitTimeoutMs);
				// A null listener is sent as a null Java reference. Otherwise its existing Java
				// handle is passed, and the cast requires the listener to derive from
				// Java.Lang.Object.
				__args [6] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
				// Void variant of the virtual call; there is no status for the caller to inspect.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Contents written by the Java side into the card number buffer are copied back
				// before its local reference is released.
				if (card_no != null) {
					JNIEnv.CopyArray (native_card_no, card_no);
					JNIEnv.DeleteLocalRef (native_card_no);
				}
				GC.KeepAlive (card_no);
				// The listener wrapper is kept alive until the call returns so its handle stays
				// valid during the Java call.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of GetDukptPinBlock on managed overrides.
		/// </summary>
		static Delegate cb_GetDukptPinBlock_BBBBarrayBILandroid_os_IInputActionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetDukptPinBlock_BBBBarrayBILandroid_os_IInputActionListener_Handler ()
		{
			if (cb_GetDukptPinBlock_BBBBarrayBILandroid_os_IInputActionListener_ == null)
				cb_GetDukptPinBlock_BBBBarrayBILandroid_os_IInputActionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBBBLIL_V) n_GetDukptPinBlock_BBBBarrayBILandroid_os_IInputActionListener_);
			return cb_GetDukptPinBlock_BBBBarrayBILandroid_os_IInputActionListener_;
		}

		/// <summary>
		/// Java-to-managed path for overrides of GetDukptPinBlock. The listener handle is turned
		/// back into its managed object before dispatch, and card_no, the only array, is copied
		/// back after it.
		/// </summary>
		static void n_GetDukptPinBlock_BBBBarrayBILandroid_os_IInputActionListener_ (IntPtr jnienv, IntPtr native__this, sbyte keyIndex, sbyte min_len, sbyte max_len, sbyte cardlen, IntPtr native_card_no, int waitTimeoutMs, IntPtr native_listener)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] card_no = (byte[])JNIEnv.GetArray (native_card_no, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The runtime supplies a managed object for the Java listener. For a Java-only
			// implementation this is an invoker wrapper.
			Android.OS.IInputActionListener listener = Java.Lang.Object.GetObject<Android.OS.IInputActionListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the override with the managed copy of card_no.
			__this.GetDukptPinBlock (keyIndex, min_len, max_len, cardlen, card_no, waitTimeoutMs, listener);
			if (card_no != null)
				JNIEnv.CopyArray (card_no, native_card_no);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='addPedInputListener' and count(parameter)=1 and parameter[1][@type='android.device.SEManager.PedInputListener']]"
		[Register ("addPedInputListener", "(Landroid/device/SEManager$PedInputListener;)V", "GetAddPedInputListener_Landroid_device_SEManager_PedInputListener_Handler")]
		public virtual unsafe void AddPedInputListener (Android.Device.SEManager.IPedInputListener listener)
		{
			// Registers a PedInputListener with the Java SEManager. The PedInput event further
			// down calls this with its shared implementor when the first handler is attached.
			const string __id = "addPedInputListener.(Landroid/device/SEManager$PedInputListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null-or-handle rule as the other listener arguments; the cast fails for a
				// listener that is not a Java.Lang.Object.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
				// Returns nothing; any refusal by the Java side would have to surface as a Java
				// exception.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The listener wrapper must stay reachable until the Java call has taken its
				// reference.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate routing Java addPedInputListener calls to a managed override.
		/// </summary>
		static Delegate cb_addPedInputListener_Landroid_device_SEManager_PedInputListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AddPedInputListener; it returns the cached delegate
		/// after the first call.
		/// </summary>
		static Delegate GetAddPedInputListener_Landroid_device_SEManager_PedInputListener_Handler ()
		{
			if (cb_addPedInputListener_Landroid_device_SEManager_PedInputListener_ == null)
				cb_addPedInputListener_Landroid_device_SEManager_PedInputListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddPedInputListener_Landroid_device_SEManager_PedInputListener_);
			return cb_addPedInputListener_Landroid_device_SEManager_PedInputListener_;
		}

		/// <summary>
		/// Java-to-managed path: resolves both this and the listener to managed objects, then calls
		/// the virtual method so a subclass override runs.
		/// </summary>
		static void n_AddPedInputListener_Landroid_device_SEManager_PedInputListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener may be a managed implementor or an invoker wrapping a Java
			// implementation, depending on where it was created.
			SEManager.IPedInputListener listener = Java.Lang.Object.GetObject<SEManager.IPedInputListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddPedInputListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='calculateMAC' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int'] and parameter[7][@type='byte[]'] and parameter[8][@type='byte[]']]"
		[Register ("calculateMAC", "(IIII[BI[B[B)I", "GetCalculateMAC_IIIIarrayBIarrayBarrayBHandler")]
		public virtual unsafe int CalculateMAC (int KeyUsage, int KeyNo, int MacAlgorithmType, int DesAlgorithmType, byte[] EncryptData, int EncryptDataLen, byte[] ResponseData, byte[] ResLen)
		{
			// Calls Java calculateMAC with four int selectors, EncryptData with its explicit
			// length, and ResponseData and ResLen as buffers. The length is passed apart from the
			// array, so a value below EncryptData.Length covers only a prefix; the wrapper passes
			// both as given. ResLen is byte[] here, not int[] as in the DUKPT methods.
			const string __id = "calculateMAC.(IIII[BI[B[B)I";
			// Input and output arrays alike become Java copies; the wrapper makes no distinction
			// between them.
			IntPtr native_EncryptData = JNIEnv.NewArray (EncryptData);
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Eight slots in Java parameter order, the four selectors first.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (KeyNo);
				__args [2] = new JniArgumentValue (MacAlgorithmType);
				__args [3] = new JniArgumentValue (DesAlgorithmType);
				__args [4] = new JniArgumentValue (native_EncryptData);
				__args [5] = new JniArgumentValue (EncryptDataLen);
				__args [6] = new JniArgumentValue (native_ResponseData);
				__args [7] = new JniArgumentValue (native_ResLen);
				// The int status comes straight from Java.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Even EncryptData, an input, is copied back, so any change the Java side made to
				// it appears in the caller's array.
				if (EncryptData != null) {
					JNIEnv.CopyArray (native_EncryptData, EncryptData);
					JNIEnv.DeleteLocalRef (native_EncryptData);
				}
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				// Keeps the three managed arrays alive through the call and copy-back.
				GC.KeepAlive (EncryptData);
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of calculateMAC on managed overrides.
		/// </summary>
		static Delegate cb_calculateMAC_IIIIarrayBIarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and returns the delegate for calculateMAC registration.
		/// </summary>
		static Delegate GetCalculateMAC_IIIIarrayBIarrayBarrayBHandler ()
		{
			if (cb_calculateMAC_IIIIarrayBIarrayBarrayB == null)
				cb_calculateMAC_IIIIarrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIILILL_I) n_CalculateMAC_IIIIarrayBIarrayBarrayB);
			return cb_calculateMAC_IIIIarrayBIarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path: converts the three Java arrays to managed copies, runs the
		/// override, then writes the copies back into the Java arrays.
		/// </summary>
		static int n_CalculateMAC_IIIIarrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int KeyUsage, int KeyNo, int MacAlgorithmType, int DesAlgorithmType, IntPtr native_EncryptData, int EncryptDataLen, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] EncryptData = (byte[])JNIEnv.GetArray (native_EncryptData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] ResponseData = (byte[])JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] ResLen = (byte[])JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override sees EncryptDataLen unchanged and can rely on it only as far as the
			// Java caller set it.
			int __ret = __this.CalculateMAC (KeyUsage, KeyNo, MacAlgorithmType, DesAlgorithmType, EncryptData, EncryptDataLen, ResponseData, ResLen);
			// Each non-null array is copied back; ints need nothing.
			if (EncryptData != null)
				JNIEnv.CopyArray (EncryptData, native_EncryptData);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='calculateMAC2' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='int'] and parameter[8][@type='byte[]'] and parameter[9][@type='byte[]']]"
		[Register ("calculateMAC2", "(IIIII[BI[B[B)I", "GetCalculateMAC2_IIIIIarrayBIarrayBarrayBHandler")]
		public virtual unsafe int CalculateMAC2 (int KeyUsage, int KeyNo, int PadMode, int AlgorMode, int CalcMod, byte[] EncryptData, int EncryptDataLen, byte[] ResponseData, byte[] ResLen)
		{
			// Same shape as CalculateMAC with a fifth int, CalcMod, before the data; the nine
			// slots follow (IIIII[BI[B[B)I. ResLen is again a byte[] buffer. Inserting an argument
			// means changing the slot order and the __id string together.
			const string __id = "calculateMAC2.(IIIII[BI[B[B)I";
			// Three Java copies: one input and two buffers.
			IntPtr native_EncryptData = JNIEnv.NewArray (EncryptData);
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// PadMode, AlgorMode and CalcMod go by value in slots 2 to 4.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (KeyNo);
				__args [2] = new JniArgumentValue (PadMode);
				__args [3] = new JniArgumentValue (AlgorMode);
				__args [4] = new JniArgumentValue (CalcMod);
				__args [5] = new JniArgumentValue (native_EncryptData);
				__args [6] = new JniArgumentValue (EncryptDataLen);
				__args [7] = new JniArgumentValue (native_ResponseData);
				__args [8] = new JniArgumentValue (native_ResLen);
				// Returns the Java status unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The copy-back order follows the argument order; each array's local reference is
				// released right after its copy.
				if (EncryptData != null) {
					JNIEnv.CopyArray (native_EncryptData, EncryptData);
					JNIEnv.DeleteLocalRef (native_EncryptData);
				}
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				// Keeps the managed arrays reachable until the finally block completes.
				GC.KeepAlive (EncryptData);
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for calculateMAC2.
		/// </summary>
		static Delegate cb_calculateMAC2_IIIIIarrayBIarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the calculateMAC2 delegate to the runtime's native method registration.
		/// </summary>
		static Delegate GetCalculateMAC2_IIIIIarrayBIarrayBarrayBHandler ()
		{
			if (cb_calculateMAC2_IIIIIarrayBIarrayBarrayB == null)
				cb_calculateMAC2_IIIIIarrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIILILL_I) n_CalculateMAC2_IIIIIarrayBIarrayBarrayB);
			return cb_calculateMAC2_IIIIIarrayBIarrayBarrayB;
		}

		/// <summary>
		/// Routes Java calls of calculateMAC2 to a managed override with array copies going in and
		/// coming back.
		/// </summary>
		static int n_CalculateMAC2_IIIIIarrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int KeyUsage, int KeyNo, int PadMode, int AlgorMode, int CalcMod, IntPtr native_EncryptData, int EncryptDataLen, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] EncryptData = (byte[])JNIEnv.GetArray (native_EncryptData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] ResponseData = (byte[])JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] ResLen = (byte[])JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override runs on managed copies; its writes reach Java only through the
			// copy-back below.
			int __ret = __this.CalculateMAC2 (KeyUsage, KeyNo, PadMode, AlgorMode, CalcMod, EncryptData, EncryptDataLen, ResponseData, ResLen);
			// Copies each non-null managed array back into its Java array.
			if (EncryptData != null)
				JNIEnv.CopyArray (EncryptData, native_EncryptData);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='calculateMACEx' and count(parameter)=6 and parameter[1][@type='byte'] and parameter[2][@type='byte'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='byte[]'] and parameter[6][@type='int[]']]"
		[Register ("calculateMACEx", "(BBI[B[B[I)I", "GetCalculateMACEx_BBIarrayBarrayBarrayIHandler")]
		public virtual unsafe int CalculateMACEx (sbyte Mode, sbyte MacKeyNo, int DataLen, byte[] Data, byte[] MacOut, int[] MacOutLen)
		{
			// Calls Java calculateMACEx with Mode and MacKeyNo as sbyte, matching Java byte, and
			// DataLen before Data. MacOut and MacOutLen are buffers, MacOutLen being int[], so
			// anything the Java side stores there returns in an array the caller allocated. A key
			// number such as 130 must be passed as (sbyte)-126.
			const string __id = "calculateMACEx.(BBI[B[B[I)I";
			// Data, MacOut and MacOutLen each get a Java copy of the same length.
			IntPtr native_Data = JNIEnv.NewArray (Data);
			IntPtr native_MacOut = JNIEnv.NewArray (MacOut);
			IntPtr native_MacOutLen = JNIEnv.NewArray (MacOutLen);
			try {
				// Six slots: two bytes, an int, then three array handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (Mode);
				__args [1] = new JniArgumentValue (MacKeyNo);
				__args [2] = new JniArgumentValue (DataLen);
				__args [3] = new JniArgumentValue (native_Data);
				__args [4] = new JniArgumentValue (native_MacOut);
				__args [5] = new JniArgumentValue (native_MacOutLen);
				// The result is the Java method's own int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The finally block copies every non-null array back and releases it, in argument
				// order.
				if (Data != null) {
					JNIEnv.CopyArray (native_Data, Data);
					JNIEnv.DeleteLocalRef (native_Data);
				}
				if (MacOut != null) {
					JNIEnv.CopyArray (native_MacOut, MacOut);
					JNIEnv.DeleteLocalRef (native_MacOut);
				}
				if (MacOutLen != null) {
					JNIEnv.CopyArray (native_MacOutLen, MacOutLen);
					JNIEnv.DeleteLocalRef (native_MacOutLen);
				}
				// Holds the managed arrays until the JNI work is done.
				GC.KeepAlive (Data);
				GC.KeepAlive (MacOut);
				GC.KeepAlive (MacOutLen);
			}
		}

		/// <summary>
		/// Cached delegate for calculateMACEx.
		/// </summary>
		static Delegate cb_calculateMACEx_BBIarrayBarrayBarrayI;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime binds to Java calculateMACEx for managed subclasses.
		/// </summary>
		static Delegate GetCalculateMACEx_BBIarrayBarrayBarrayIHandler ()
		{
			if (cb_calculateMACEx_BBIarrayBarrayBarrayI == null)
				cb_calculateMACEx_BBIarrayBarrayBarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBBILLL_I) n_CalculateMACEx_BBIarrayBarrayBarrayI);
			return cb_calculateMACEx_BBIarrayBarrayBarrayI;
		}

		/// <summary>
		/// Java-to-managed path for calculateMACEx overrides. The sbyte and int arguments arrive as
		/// values; the three arrays are copied in, and copied out after the override returns.
		/// </summary>
		static int n_CalculateMACEx_BBIarrayBarrayBarrayI (IntPtr jnienv, IntPtr native__this, sbyte Mode, sbyte MacKeyNo, int DataLen, IntPtr native_Data, IntPtr native_MacOut, IntPtr native_MacOutLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] Data = (byte[])JNIEnv.GetArray (native_Data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] MacOut = (byte[])JNIEnv.GetArray (native_MacOut, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[] MacOutLen = (int[])JNIEnv.GetArray (native_MacOutLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			// An override that stores a length in MacOutLen[0] only reaches Java through the
			// copy-back that follows.
			int __ret = __this.CalculateMACEx (Mode, MacKeyNo, DataLen, Data, MacOut, MacOutLen);
			if (Data != null)
				JNIEnv.CopyArray (Data, native_Data);
			if (MacOut != null)
				JNIEnv.CopyArray (MacOut, native_MacOut);
			if (MacOutLen != null)
				JNIEnv.CopyArray (MacOutLen, native_MacOutLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='calculateMACOfDUKPT' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int[]'] and parameter[5][@type='byte[]'] and parameter[6][@type='int[]']]"
		[Register ("calculateMACOfDUKPT", "([BI[B[I[B[I)I", "GetCalculateMACOfDUKPT_arrayBIarrayBarrayIarrayBarrayIHandler")]
		public virtual unsafe int CalculateMACOfDUKPT (byte[] rawData, int rawDataLen, byte[] outData, int[] outDataLen, byte[] outKsn, int[] KsnLen)
		{
			// Calls Java calculateMACOfDUKPT with rawData and its length as input and four
			// buffers: outData, outDataLen, outKsn and KsnLen. The two length buffers are int[],
			// so each needs at least one element for a value to come back. No key selector is
			// passed.
			const string __id = "calculateMACOfDUKPT.([BI[B[I[B[I)I";
			// Five Java array copies; rawData is the only input among them.
			IntPtr native_rawData = JNIEnv.NewArray (rawData);
			IntPtr native_outData = JNIEnv.NewArray (outData);
			IntPtr native_outDataLen = JNIEnv.NewArray (outDataLen);
			IntPtr native_outKsn = JNIEnv.NewArray (outKsn);
			IntPtr native_KsnLen = JNIEnv.NewArray (KsnLen);
			// The argument setup and the call sit in a try so the finally releases all five arrays
			// even on failure.
			try {
				// Six slots, ordered ([BI[B[I[B[I)I.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_rawData);
				__args [1] = new JniArgumentValue (rawDataLen);
				__args [2] = new JniArgumentValue (native_outData);
				__args [3] = new JniArgumentValue (native_outDataLen);
				__args [4] = new JniArgumentValue (native_outKsn);
				__args [5] = new JniArgumentValue (native_KsnLen);
				// Status from Java, returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copy-back from Java to managed runs for every non-null argument, with each local
				// reference released right after.
				if (rawData != null) {
					JNIEnv.CopyArray (native_rawData, rawData);
					JNIEnv.DeleteLocalRef (native_rawData);
				}
				if (outData != null) {
					JNIEnv.CopyArray (native_outData, outData);
					JNIEnv.DeleteLocalRef (native_outData);
				}
				if (outDataLen != null) {
					JNIEnv.CopyArray (native_outDataLen, outDataLen);
					JNIEnv.DeleteLocalRef (native_outDataLen);
				}
				if (outKsn != null) {
					JNIEnv.CopyArray (native_outKsn, outKsn);
					JNIEnv.DeleteLocalRef (native_outKsn);
				}
				if (KsnLen != null) {
					JNIEnv.CopyArray (native_KsnLen, KsnLen);
					JNIEnv.DeleteLocalRef (native_KsnLen);
				}
				// All five arrays stay reachable until the finally completes.
				GC.KeepAlive (rawData);
				GC.KeepAlive (outData);
				GC.KeepAlive (outDataLen);
				GC.KeepAlive (outKsn);
				GC.KeepAlive (KsnLen);
			}
		}

		/// <summary>
		/// Cached delegate for calculateMACOfDUKPT.
		/// </summary>
		static Delegate cb_calculateMACOfDUKPT_arrayBIarrayBarrayIarrayBarrayI;
#pragma warning disable 0169
		/// <summary>
		/// Hands the runtime the delegate for the Java calculateMACOfDUKPT native method.
		/// </summary>
		static Delegate GetCalculateMACOfDUKPT_arrayBIarrayBarrayIarrayBarrayIHandler ()
		{
			if (cb_calculateMACOfDUKPT_arrayBIarrayBarrayIarrayBarrayI == null)
				cb_calculateMACOfDUKPT_arrayBIarrayBarrayIarrayBarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILLLL_I) n_CalculateMACOfDUKPT_arrayBIarrayBarrayIarrayBarrayI);
			return cb_calculateMACOfDUKPT_arrayBIarrayBarrayIarrayBarrayI;
		}

		/// <summary>
		/// Java-to-managed path: converts the two byte[] and the two int[] buffers, as well as
		/// rawData, to managed arrays; calls the override; and copies all of them back.
		/// </summary>
		static int n_CalculateMACOfDUKPT_arrayBIarrayBarrayIarrayBarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_rawData, int rawDataLen, IntPtr native_outData, IntPtr native_outDataLen, IntPtr native_outKsn, IntPtr native_KsnLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] rawData = (byte[])JNIEnv.GetArray (native_rawData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] outData = (byte[])JNIEnv.GetArray (native_outData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[] outDataLen = (int[])JNIEnv.GetArray (native_outDataLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			byte[] outKsn = (byte[])JNIEnv.GetArray (native_outKsn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[] KsnLen = (int[])JNIEnv.GetArray (native_KsnLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			// The override receives rawDataLen as given by the Java caller.
			int __ret = __this.CalculateMACOfDUKPT (rawData, rawDataLen, outData, outDataLen, outKsn, KsnLen);
			if (rawData != null)
				JNIEnv.CopyArray (rawData, native_rawData);
			if (outData != null)
				JNIEnv.CopyArray (outData, native_outData);
			if (outDataLen != null)
				JNIEnv.CopyArray (outDataLen, native_outDataLen);
			if (outKsn != null)
				JNIEnv.CopyArray (outKsn, native_outKsn);
			if (KsnLen != null)
				JNIEnv.CopyArray (KsnLen, native_KsnLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='calculateMACOfDUKPTExtend' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int[]'] and parameter[6][@type='byte[]'] and parameter[7][@type='int[]']]"
		[Register ("calculateMACOfDUKPTExtend", "(I[BI[B[I[B[I)I", "GetCalculateMACOfDUKPTExtend_IarrayBIarrayBarrayIarrayBarrayIHandler")]
		public virtual unsafe int CalculateMACOfDUKPTExtend (int keySetNum, byte[] rawData, int rawDataLen, byte[] outData, int[] outDataLen, byte[] outKsn, int[] KsnLen)
		{
			// Same as CalculateMACOfDUKPT with a leading keySetNum that is passed through to Java.
			// The int result and the four output buffers behave the same way.
			const string __id = "calculateMACOfDUKPTExtend.(I[BI[B[I[B[I)I";
			// Java copies of the input and the four buffers.
			IntPtr native_rawData = JNIEnv.NewArray (rawData);
			IntPtr native_outData = JNIEnv.NewArray (outData);
			IntPtr native_outDataLen = JNIEnv.NewArray (outDataLen);
			IntPtr native_outKsn = JNIEnv.NewArray (outKsn);
			IntPtr native_KsnLen = JNIEnv.NewArray (KsnLen);
			try {
				// Seven slots, keySetNum first.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (keySetNum);
				__args [1] = new JniArgumentValue (native_rawData);
				__args [2] = new JniArgumentValue (rawDataLen);
				__args [3] = new JniArgumentValue (native_outData);
				__args [4] = new JniArgumentValue (native_outDataLen);
				__args [5] = new JniArgumentValue (native_outKsn);
				__args [6] = new JniArgumentValue (native_KsnLen);
				// Returns the Java status.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// In finally, so buffers filled before a Java exception still reach the caller.
				if (rawData != null) {
					JNIEnv.CopyArray (native_rawData, rawData);
					JNIEnv.DeleteLocalRef (native_rawData);
				}
				if (outData != null) {
					JNIEnv.CopyArray (native_outData, outData);
					JNIEnv.DeleteLocalRef (native_outData);
				}
				if (outDataLen != null) {
					JNIEnv.CopyArray (native_outDataLen, outDataLen);
					JNIEnv.DeleteLocalRef (native_outDataLen);
				}
				if (outKsn != null) {
					JNIEnv.CopyArray (native_outKsn, outKsn);
					JNIEnv.DeleteLocalRef (native_outKsn);
				}
				if (KsnLen != null) {
					JNIEnv.CopyArray (native_KsnLen, KsnLen);
					JNIEnv.DeleteLocalRef (native_KsnLen);
				}
				// Keeps the managed arrays alive during the call.
				GC.KeepAlive (rawData);
				GC.KeepAlive (outData);
				GC.KeepAlive (outDataLen);
				GC.KeepAlive (outKsn);
				GC.KeepAlive (KsnLen);
			}
		}

		/// <summary>
		/// Cached delegate for calculateMACOfDUKPTExtend.
		/// </summary>
		static Delegate cb_calculateMACOfDUKPTExtend_IarrayBIarrayBarrayIarrayBarrayI;
#pragma warning disable 0169
		/// <summary>
		/// Builds the calculateMACOfDUKPTExtend delegate once and reuses it.
		/// </summary>
		static Delegate GetCalculateMACOfDUKPTExtend_IarrayBIarrayBarrayIarrayBarrayIHandler ()
		{
			if (cb_calculateMACOfDUKPTExtend_IarrayBIarrayBarrayIarrayBarrayI == null)
				cb_calculateMACOfDUKPTExtend_IarrayBIarrayBarrayIarrayBarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILILLLL_I) n_CalculateMACOfDUKPTExtend_IarrayBIarrayBarrayIarrayBarrayI);
			return cb_calculateMACOfDUKPTExtend_IarrayBIarrayBarrayIarrayBarrayI;
		}

		/// <summary>
		/// Java-to-managed path for the Extend variant; it marshals like CalculateMACOfDUKPT plus
		/// the keySetNum int.
		/// </summary>
		static int n_CalculateMACOfDUKPTExtend_IarrayBIarrayBarrayIarrayBarrayI (IntPtr jnienv, IntPtr native__this, int keySetNum, IntPtr native_rawData, int rawDataLen, IntPtr native_outData, IntPtr native_outDataLen, IntPtr native_outKsn, IntPtr native_KsnLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] rawData = (byte[])JNIEnv.GetArray (native_rawData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] outData = (byte[])JNIEnv.GetArray (native_outData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[] outDataLen = (int[])JNIEnv.GetArray (native_outDataLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			byte[] outKsn = (byte[])JNIEnv.GetArray (native_outKsn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[] KsnLen = (int[])JNIEnv.GetArray (native_KsnLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			// Managed override call; the copy-back follows.
			int __ret = __this.CalculateMACOfDUKPTExtend (keySetNum, rawData, rawDataLen, outData, outDataLen, outKsn, KsnLen);
			if (rawData != null)
				JNIEnv.CopyArray (rawData, native_rawData);
			if (outData != null)
				JNIEnv.CopyArray (outData, native_outData);
			if (outDataLen != null)
				JNIEnv.CopyArray (outDataLen, native_outDataLen);
			if (outKsn != null)
				JNIEnv.CopyArray (outKsn, native_outKsn);
			if (KsnLen != null)
				JNIEnv.CopyArray (KsnLen, native_KsnLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='calculateMACOfDUKPTWithType' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int[]'] and parameter[7][@type='byte[]'] and parameter[8][@type='int[]']]"
		[Register ("calculateMACOfDUKPTWithType", "(II[BI[B[I[B[I)I", "GetCalculateMACOfDUKPTWithType_IIarrayBIarrayBarrayIarrayBarrayIHandler")]
		public virtual unsafe int CalculateMACOfDUKPTWithType (int keyType, int keySetNum, byte[] rawData, int rawDataLen, byte[] outData, int[] outDataLen, byte[] outKsn, int[] KsnLen)
		{
			// Adds keyType before keySetNum to the Extend variant; the eight slots follow
			// (II[BI[B[I[B[I)I. The arrays are copied in and back exactly as in the other DUKPT
			// MAC wrappers.
			const string __id = "calculateMACOfDUKPTWithType.(II[BI[B[I[B[I)I";
			// Five array copies, made before the try so the finally can release them.
			IntPtr native_rawData = JNIEnv.NewArray (rawData);
			IntPtr native_outData = JNIEnv.NewArray (outData);
			IntPtr native_outDataLen = JNIEnv.NewArray (outDataLen);
			IntPtr native_outKsn = JNIEnv.NewArray (outKsn);
			IntPtr native_KsnLen = JNIEnv.NewArray (KsnLen);
			try {
				// keyType and keySetNum go by value in slots 0 and 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (keyType);
				__args [1] = new JniArgumentValue (keySetNum);
				__args [2] = new JniArgumentValue (native_rawData);
				__args [3] = new JniArgumentValue (rawDataLen);
				__args [4] = new JniArgumentValue (native_outData);
				__args [5] = new JniArgumentValue (native_outDataLen);
				__args [6] = new JniArgumentValue (native_outKsn);
				__args [7] = new JniArgumentValue (native_KsnLen);
				// Returns the Java int unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The output buffers and rawData are copied back from their Java copies.
				if (rawData != null) {
					JNIEnv.CopyArray (native_rawData, rawData);
					JNIEnv.DeleteLocalRef (native_rawData);
				}
				if (outData != null) {
					JNIEnv.CopyArray (native_outData, outData);
					JNIEnv.DeleteLocalRef (native_outData);
				}
				if (outDataLen != null) {
					JNIEnv.CopyArray (native_outDataLen, outDataLen);
					JNIEnv.DeleteLocalRef (native_outDataLen);
				}
				if (outKsn != null) {
					JNIEnv.CopyArray (native_outKsn, outKsn);
					JNIEnv.DeleteLocalRef (native_outKsn);
				}
				if (KsnLen != null) {
					JNIEnv.CopyArray (native_KsnLen, KsnLen);
					JNIEnv.DeleteLocalRef (native_KsnLen);
				}
				// Holds each managed array until the copy-back ends.
				GC.KeepAlive (rawData);
				GC.KeepAlive (outData);
				GC.KeepAlive (outDataLen);
				GC.KeepAlive (outKsn);
				GC.KeepAlive (KsnLen);
			}
		}

		/// <summary>
		/// Cached delegate for calculateMACOfDUKPTWithType.
		/// </summary>
		static Delegate cb_calculateMACOfDUKPTWithType_IIarrayBIarrayBarrayIarrayBarrayI;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the calculateMACOfDUKPTWithType delegate at registration.
		/// </summary>
		static Delegate GetCalculateMACOfDUKPTWithType_IIarrayBIarrayBarrayIarrayBarrayIHandler ()
		{
			if (cb_calculateMACOfDUKPTWithType_IIarrayBIarrayBarrayIarrayBarrayI == null)
				cb_calculateMACOfDUKPTWithType_IIarrayBIarrayBarrayIarrayBarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILILLLL_I) n_CalculateMACOfDUKPTWithType_IIarrayBIarrayBarrayIarrayBarrayI);
			return cb_calculateMACOfDUKPTWithType_IIarrayBIarrayBarrayIarrayBarrayI;
		}

		/// <summary>
		/// Java-to-managed path: both ints pass straight through, and the arrays are copied both
		/// ways around the override call.
		/// </summary>
		static int n_CalculateMACOfDUKPTWithType_IIarrayBIarrayBarrayIarrayBarrayI (IntPtr jnienv, IntPtr native__this, int keyType, int keySetNum, IntPtr native_rawData, int rawDataLen, IntPtr native_outData, IntPtr native_outDataLen, IntPtr native_outKsn, IntPtr native_KsnLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] rawData = (byte[])JNIEnv.GetArray (native_rawData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] outData = (byte[])JNIEnv.GetArray (native_outData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[] outDataLen = (int[])JNIEnv.GetArray (native_outDataLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			byte[] outKsn = (byte[])JNIEnv.GetArray (native_outKsn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[] KsnLen = (int[])JNIEnv.GetArray (native_KsnLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			// Dispatches to the managed override.
			int __ret = __this.CalculateMACOfDUKPTWithType (keyType, keySetNum, rawData, rawDataLen, outData, outDataLen, outKsn, KsnLen);
			if (rawData != null)
				JNIEnv.CopyArray (rawData, native_rawData);
			if (outData != null)
				JNIEnv.CopyArray (outData, native_outData);
			if (outDataLen != null)
				JNIEnv.CopyArray (outDataLen, native_outDataLen);
			if (outKsn != null)
				JNIEnv.CopyArray (outKsn, native_outKsn);
			if (KsnLen != null)
				JNIEnv.CopyArray (KsnLen, native_KsnLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='clearKey' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("clearKey", "([B[B)I", "GetClearKey_arrayBarrayBHandler")]
		public virtual unsafe int ClearKey (byte[] ResponseData, byte[] ResLen)
		{
			// Calls Java clearKey with no selector: ResponseData and ResLen are the only
			// arguments, and both are buffers copied back after the call.
			const string __id = "clearKey.([B[B)I";
			// Both buffers get Java copies matching their managed lengths.
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Two slots, both array handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_ResponseData);
				__args [1] = new JniArgumentValue (native_ResLen);
				// The int result is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copies the response and length buffers back, then releases them.
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				// Keeps both buffers alive for the duration.
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for clearKey.
		/// </summary>
		static Delegate cb_clearKey_arrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the clearKey delegate lazily.
		/// </summary>
		static Delegate GetClearKey_arrayBarrayBHandler ()
		{
			if (cb_clearKey_arrayBarrayB == null)
				cb_clearKey_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_ClearKey_arrayBarrayB);
			return cb_clearKey_arrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for clearKey overrides; both byte[] buffers are copied in and back.
		/// </summary>
		static int n_ClearKey_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] ResponseData = (byte[])JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] ResLen = (byte[])JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override fills the managed copies; the copy-back makes that visible to Java.
			int __ret = __this.ClearKey (ResponseData, ResLen);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()I", "GetCloseHandler")]
		public virtual unsafe int Close ()
		{
			// Calls Java close with no arguments and returns its int.
			const string __id = "close.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for close.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		/// <summary>
		/// Builds the close delegate once.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java-to-managed path for close: resolves the managed peer and returns the override's
		/// result straight to Java.
		/// </summary>
		static int n_Close (IntPtr jnienv, IntPtr native__this)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No arrays, so no copy-back is needed.
			return __this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='decryptData' and count(parameter)=10 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='byte[]'] and parameter[8][@type='int'] and parameter[9][@type='byte[]'] and parameter[10][@type='byte[]']]"
		[Register ("decryptData", "(III[BII[BI[B[B)I", "GetDecryptData_IIIarrayBIIarrayBIarrayBarrayBHandler")]
		public virtual unsafe int DecryptData (int KeyUsage, int KeyNo, int Algorithm, byte[] StartValue, int StartValueLen, int PaddingChar, byte[] DecryptData, int DecryptDataLen, byte[] ResponseData, byte[] ResLen)
		{
			// Calls Java decryptData with KeyUsage, KeyNo and Algorithm, StartValue and its
			// length, a PaddingChar int, the DecryptData input and its length, and the two
			// ResponseData and ResLen buffers. The byte[] parameter shares the method's name;
			// inside this body that name refers to the parameter, not the method.
			const string __id = "decryptData.(III[BII[BI[B[B)I";
			// Four Java copies: two inputs and two buffers.
			IntPtr native_StartValue = JNIEnv.NewArray (StartValue);
			IntPtr native_DecryptData = JNIEnv.NewArray (DecryptData);
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Ten slots in signature order (III[BII[BI[B[B)I; PaddingChar goes by value in
				// slot 5.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (KeyNo);
				__args [2] = new JniArgumentValue (Algorithm);
				__args [3] = new JniArgumentValue (native_StartValue);
				__args [4] = new JniArgumentValue (StartValueLen);
				__args [5] = new JniArgumentValue (PaddingChar);
				__args [6] = new JniArgumentValue (native_DecryptData);
				__args [7] = new JniArgumentValue (DecryptDataLen);
				__args [8] = new JniArgumentValue (native_ResponseData);
				__args [9] = new JniArgumentValue (native_ResLen);
				// Returns whatever status Java gives.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Inputs are copied back as well as buffers, so the caller sees any change the
				// Java side made to StartValue.
				if (StartValue != null) {
					JNIEnv.CopyArray (native_StartValue, StartValue);
					JNIEnv.DeleteLocalRef (native_StartValue);
				}
				if (DecryptData != null) {
					JNIEnv.CopyArray (native_DecryptData, DecryptData);
					JNIEnv.DeleteLocalRef (native_DecryptData);
				}
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				// Keeps the four arrays alive through the call.
				GC.KeepAlive (StartValue);
				GC.KeepAlive (DecryptData);
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for decryptData.
		/// </summary>
		static Delegate cb_decryptData_IIIarrayBIIarrayBIarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Lazily supplies the decryptData delegate to the runtime.
		/// </summary>
		static Delegate GetDecryptData_IIIarrayBIIarrayBIarrayBarrayBHandler ()
		{
			if (cb_decryptData_IIIarrayBIIarrayBIarrayBarrayB == null)
				cb_decryptData_IIIarrayBIIarrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILIILILL_I) n_DecryptData_IIIarrayBIIarrayBIarrayBarrayB);
			return cb_decryptData_IIIarrayBIIarrayBIarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path: four arrays are copied in, the override runs, and the arrays are
		/// copied back; the five ints pass through.
		/// </summary>
		static int n_DecryptData_IIIarrayBIIarrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int KeyUsage, int KeyNo, int Algorithm, IntPtr native_StartValue, int StartValueLen, int PaddingChar, IntPtr native_DecryptData, int DecryptDataLen, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] StartValue = (byte[])JNIEnv.GetArray (native_StartValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] DecryptData = (byte[])JNIEnv.GetArray (native_DecryptData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] ResponseData = (byte[])JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] ResLen = (byte[])JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calls the virtual DecryptData; in this static context the name refers to the method,
			// and the local array of the same name is its argument.
			int __ret = __this.DecryptData (KeyUsage, KeyNo, Algorithm, StartValue, StartValueLen, PaddingChar, DecryptData, DecryptDataLen, ResponseData, ResLen);
			if (StartValue != null)
				JNIEnv.CopyArray (StartValue, native_StartValue);
			if (DecryptData != null)
				JNIEnv.CopyArray (DecryptData, native_DecryptData);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='deleteKey' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]']]"
		[Register ("deleteKey", "(II[B[B)I", "GetDeleteKey_IIarrayBarrayBHandler")]
		public virtual unsafe int DeleteKey (int KeyUsage, int KeyNo, byte[] ResponseData, byte[] ResLen)
		{
			// Calls Java deleteKey for the key picked by KeyUsage and KeyNo; ResponseData and
			// ResLen are buffers returned after the call.
			const string __id = "deleteKey.(II[B[B)I";
			// Java copies of the two buffers.
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Two ints, then the two array handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (KeyNo);
				__args [2] = new JniArgumentValue (native_ResponseData);
				__args [3] = new JniArgumentValue (native_ResLen);
				// The Java int is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Buffer contents come back even if the Java call fails.
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				// The buffers stay reachable until release.
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for deleteKey.
		/// </summary>
		static Delegate cb_deleteKey_IIarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the deleteKey delegate.
		/// </summary>
		static Delegate GetDeleteKey_IIarrayBarrayBHandler ()
		{
			if (cb_deleteKey_IIarrayBarrayB == null)
				cb_deleteKey_IIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILL_I) n_DeleteKey_IIarrayBarrayB);
			return cb_deleteKey_IIarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for deleteKey overrides, with the two buffers marshalled both ways.
		/// </summary>
		static int n_DeleteKey_IIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int KeyUsage, int KeyNo, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] ResponseData = (byte[])JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] ResLen = (byte[])JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override runs on managed copies.
			int __ret = __this.DeleteKey (KeyUsage, KeyNo, ResponseData, ResLen);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='downloadKey' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='byte[]']]"
		[Register ("downloadKey", "(III[BI[B[B)I", "GetDownloadKey_IIIarrayBIarrayBarrayBHandler")]
		public virtual unsafe int DownloadKey (int KeyUsage, int KeyNo, int ParentKeyNo, byte[] KeyData, int KeyDataLen, byte[] ResponseData, byte[] ResLen)
		{
			// Calls Java downloadKey with KeyUsage, KeyNo, ParentKeyNo, KeyData with KeyDataLen,
			// and the ResponseData and ResLen buffers. KeyData is an input but is still copied
			// back, like every array here.
			const string __id = "downloadKey.(III[BI[B[B)I";
			// Three Java arrays: the key input and two buffers.
			IntPtr native_KeyData = JNIEnv.NewArray (KeyData);
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Seven slots; KeyDataLen travels separately from KeyData, so the two must agree
				// for the Java side to read the intended bytes.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (KeyNo);
				__args [2] = new JniArgumentValue (ParentKeyNo);
				__args [3] = new JniArgumentValue (native_KeyData);
				__args [4] = new JniArgumentValue (KeyDataLen);
				__args [5] = new JniArgumentValue (native_ResponseData);
				__args [6] = new JniArgumentValue (native_ResLen);
				// Returns the Java status.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The finally block copies back KeyData, ResponseData and ResLen in that order.
				if (KeyData != null) {
					JNIEnv.CopyArray (native_KeyData, KeyData);
					JNIEnv.DeleteLocalRef (native_KeyData);
				}
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				// The managed key and buffers are kept alive until released.
				GC.KeepAlive (KeyData);
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for downloadKey.
		/// </summary>
		static Delegate cb_downloadKey_IIIarrayBIarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Returns the downloadKey delegate, creating it on first use.
		/// </summary>
		static Delegate GetDownloadKey_IIIarrayBIarrayBarrayBHandler ()
		{
			if (cb_downloadKey_IIIarrayBIarrayBarrayB == null)
				cb_downloadKey_IIIarrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILILL_I) n_DownloadKey_IIIarrayBIarrayBarrayB);
			return cb_downloadKey_IIIarrayBIarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for downloadKey overrides; three arrays are copied in, then back
		/// after the call.
		/// </summary>
		static int n_DownloadKey_IIIarrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int KeyUsage, int KeyNo, int ParentKeyNo, IntPtr native_KeyData, int KeyDataLen, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] KeyData = (byte[])JNIEnv.GetArray (native_KeyData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] ResponseData = (byte[])JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] ResLen = (byte[])JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override sees the Java caller's lengths unchanged.
			int __ret = __this.DownloadKey (KeyUsage, KeyNo, ParentKeyNo, KeyData, KeyDataLen, ResponseData, ResLen);
			if (KeyData != null)
				JNIEnv.CopyArray (KeyData, native_KeyData);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='downloadKeyDuk' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int']]"
		[Register ("downloadKeyDuk", "([BI[BI)I", "GetDownloadKeyDuk_arrayBIarrayBIHandler")]
		public virtual unsafe int DownloadKeyDuk (byte[] Bdk, int BdkLen, byte[] Ksn, int KsnLen)
		{
			// Calls Java downloadKeyDuk with Bdk and Ksn, each with its own length; there are no
			// output buffers, and the result is only the returned int.
			const string __id = "downloadKeyDuk.([BI[BI)I";
			// Both inputs get Java copies.
			IntPtr native_Bdk = JNIEnv.NewArray (Bdk);
			IntPtr native_Ksn = JNIEnv.NewArray (Ksn);
			try {
				// Four slots in the order array, length, array, length.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_Bdk);
				__args [1] = new JniArgumentValue (BdkLen);
				__args [2] = new JniArgumentValue (native_Ksn);
				__args [3] = new JniArgumentValue (KsnLen);
				// Returns the Java int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both inputs are still copied back, since every array argument is treated as
				// possibly written.
				if (Bdk != null) {
					JNIEnv.CopyArray (native_Bdk, Bdk);
					JNIEnv.DeleteLocalRef (native_Bdk);
				}
				if (Ksn != null) {
					JNIEnv.CopyArray (native_Ksn, Ksn);
					JNIEnv.DeleteLocalRef (native_Ksn);
				}
				// Keeps both arrays alive through the call.
				GC.KeepAlive (Bdk);
				GC.KeepAlive (Ksn);
			}
		}

		/// <summary>
		/// Cached delegate for downloadKeyDuk.
		/// </summary>
		static Delegate cb_downloadKeyDuk_arrayBIarrayBI;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the downloadKeyDuk delegate on request.
		/// </summary>
		static Delegate GetDownloadKeyDuk_arrayBIarrayBIHandler ()
		{
			if (cb_downloadKeyDuk_arrayBIarrayBI == null)
				cb_downloadKeyDuk_arrayBIarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILI_I) n_DownloadKeyDuk_arrayBIarrayBI);
			return cb_downloadKeyDuk_arrayBIarrayBI;
		}

		/// <summary>
		/// Java-to-managed path: Bdk and Ksn are copied to managed arrays for the override and
		/// copied back afterwards.
		/// </summary>
		static int n_DownloadKeyDuk_arrayBIarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_Bdk, int BdkLen, IntPtr native_Ksn, int KsnLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] Bdk = (byte[])JNIEnv.GetArray (native_Bdk, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] Ksn = (byte[])JNIEnv.GetArray (native_Ksn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatch to the override.
			int __ret = __this.DownloadKeyDuk (Bdk, BdkLen, Ksn, KsnLen);
			if (Bdk != null)
				JNIEnv.CopyArray (Bdk, native_Bdk);
			if (Ksn != null)
				JNIEnv.CopyArray (Ksn, native_Ksn);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='downloadKeyDukpt' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='int']]"
		[Register ("downloadKeyDukpt", "(I[BI[BI[BI)I", "GetDownloadKeyDukpt_IarrayBIarrayBIarrayBIHandler")]
		public virtual unsafe int DownloadKeyDukpt (int keyType, byte[] Bdk, int BdkLen, byte[] Ksn, int KsnLen, byte[] bsIpek, int bsIpeklength)
		{
			// Calls Java downloadKeyDukpt with keyType, then Bdk, Ksn and bsIpek, each followed by
			// its length; the int result is returned. All three arrays are inputs from the
			// caller's side but are still copied back.
			const string __id = "downloadKeyDukpt.(I[BI[BI[BI)I";
			// Three Java array copies.
			IntPtr native_Bdk = JNIEnv.NewArray (Bdk);
			IntPtr native_Ksn = JNIEnv.NewArray (Ksn);
			IntPtr native_bsIpek = JNIEnv.NewArray (bsIpek);
			try {
				// Seven slots following (I[BI[BI[BI)I.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (keyType);
				__args [1] = new JniArgumentValue (native_Bdk);
				__args [2] = new JniArgumentValue (BdkLen);
				__args [3] = new JniArgumentValue (native_Ksn);
				__args [4] = new JniArgumentValue (KsnLen);
				__args [5] = new JniArgumentValue (native_bsIpek);
				__args [6] = new JniArgumentValue (bsIpeklength);
				// The Java status goes back unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The three arrays are copied back and their local references released.
				if (Bdk != null) {
					JNIEnv.CopyArray (native_Bdk, Bdk);
					JNIEnv.DeleteLocalRef (native_Bdk);
				}
				if (Ksn != null) {
					JNIEnv.CopyArray (native_Ksn, Ksn);
					JNIEnv.DeleteLocalRef (native_Ksn);
				}
				if (bsIpek != null) {
					JNIEnv.CopyArray (native_bsIpek, bsIpek);
					JNIEnv.DeleteLocalRef (native_bsIpek);
				}
				// Keeps the three arrays reachable until the finally completes.
				GC.KeepAlive (Bdk);
				GC.KeepAlive (Ksn);
				GC.KeepAlive (bsIpek);
			}
		}

		/// <summary>
		/// Cached delegate for downloadKeyDukpt.
		/// </summary>
		static Delegate cb_downloadKeyDukpt_IarrayBIarrayBIarrayBI;
#pragma warning disable 0169
		/// <summary>
		/// Builds the downloadKeyDukpt delegate lazily.
		/// </summary>
		static Delegate GetDownloadKeyDukpt_IarrayBIarrayBIarrayBIHandler ()
		{
			if (cb_downloadKeyDukpt_IarrayBIarrayBIarrayBI == null)
				cb_downloadKeyDukpt_IarrayBIarrayBIarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILILILI_I) n_DownloadKeyDukpt_IarrayBIarrayBIarrayBI);
			return cb_downloadKeyDukpt_IarrayBIarrayBIarrayBI;
		}

		/// <summary>
		/// Java-to-managed path for downloadKeyDukpt overrides; the lengths pass by value and the
		/// arrays are copied both ways.
		/// </summary>
		static int n_DownloadKeyDukpt_IarrayBIarrayBIarrayBI (IntPtr jnienv, IntPtr native__this, int keyType, IntPtr native_Bdk, int BdkLen, IntPtr native_Ksn, int KsnLen, IntPtr native_bsIpek, int bsIpeklength)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] Bdk = (byte[])JNIEnv.GetArray (native_Bdk, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] Ksn = (byte[])JNIEnv.GetArray (native_Ksn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] bsIpek = (byte[])JNIEnv.GetArray (native_bsIpek, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override receives managed copies.
			int __ret = __this.DownloadKeyDukpt (keyType, Bdk, BdkLen, Ksn, KsnLen, bsIpek, bsIpeklength);
			if (Bdk != null)
				JNIEnv.CopyArray (Bdk, native_Bdk);
			if (Ksn != null)
				JNIEnv.CopyArray (Ksn, native_Ksn);
			if (bsIpek != null)
				JNIEnv.CopyArray (bsIpek, native_bsIpek);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='downloadKeyEx' and count(parameter)=12 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='byte[]'] and parameter[10][@type='int'] and parameter[11][@type='byte[]'] and parameter[12][@type='byte[]']]"
		[Register ("downloadKeyEx", "(IIIII[BII[BI[B[B)I", "GetDownloadKeyEx_IIIIIarrayBIIarrayBIarrayBarrayBHandler")]
		public virtual unsafe int DownloadKeyEx (int KeyUsage, int KeyNo, int ParentKeyType, int ParentKeyNo, int Algorithm, byte[] KeyData, int KeyDataLen, int CheckMode, byte[] CheckData, int CheckDataLen, byte[] ResponseData, byte[] ResLen)
		{
			// Calls Java downloadKeyEx with the largest argument list here: five ints, KeyData
			// with its length, a CheckMode int, CheckData with its length, and the ResponseData
			// and ResLen buffers. Twelve values must stay aligned with (IIIII[BII[BI[B[B)I.
			const string __id = "downloadKeyEx.(IIIII[BII[BI[B[B)I";
			// Four Java copies: KeyData, CheckData and the two buffers.
			IntPtr native_KeyData = JNIEnv.NewArray (KeyData);
			IntPtr native_CheckData = JNIEnv.NewArray (CheckData);
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Twelve slots; CheckMode sits between the two length-prefixed arrays in slot 7.
				JniArgumentValue* __args = stackalloc JniArgumentValue [12];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (KeyNo);
				__args [2] = new JniArgumentValue (ParentKeyType);
				__args [3] = new JniArgumentValue (ParentKeyNo);
				__args [4] = new JniArgumentValue (Algorithm);
				__args [5] = new JniArgumentValue (native_KeyData);
				__args [6] = new JniArgumentValue (KeyDataLen);
				__args [7] = new JniArgumentValue (CheckMode);
				__args [8] = new JniArgumentValue (native_CheckData);
				__args [9] = new JniArgumentValue (CheckDataLen);
				__args [10] = new JniArgumentValue (native_ResponseData);
				__args [11] = new JniArgumentValue (native_ResLen);
				// Returns the Java int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// All four arrays are copied back, in argument order.
				if (KeyData != null) {
					JNIEnv.CopyArray (native_KeyData, KeyData);
					JNIEnv.DeleteLocalRef (native_KeyData);
				}
				if (CheckData != null) {
					JNIEnv.CopyArray (native_CheckData, CheckData);
					JNIEnv.DeleteLocalRef (native_CheckData);
				}
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				// Keeps the managed arrays alive through the JNI call.
				GC.KeepAlive (KeyData);
				GC.KeepAlive (CheckData);
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for downloadKeyEx.
		/// </summary>
		static Delegate cb_downloadKeyEx_IIIIIarrayBIIarrayBIarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the downloadKeyEx delegate on first use.
		/// </summary>
		static Delegate GetDownloadKeyEx_IIIIIarrayBIIarrayBIarrayBarrayBHandler ()
		{
			if (cb_downloadKeyEx_IIIIIarrayBIIarrayBIarrayBarrayB == null)
				cb_downloadKeyEx_IIIIIarrayBIIarrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIILIILILL_I) n_DownloadKeyEx_IIIIIarrayBIIarrayBIarrayBarrayB);
			return cb_downloadKeyEx_IIIIIarrayBIIarrayBIarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for downloadKeyEx overrides; six ints pass through and four arrays
		/// are copied in and out.
		/// </summary>
		static int n_DownloadKeyEx_IIIIIarrayBIIarrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int KeyUsage, int KeyNo, int ParentKeyType, int ParentKeyNo, int Algorithm, IntPtr native_KeyData, int KeyDataLen, int CheckMode, IntPtr native_CheckData, int CheckDataLen, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] KeyData = (byte[])JNIEnv.GetArray (native_KeyData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] CheckData = (byte[])JNIEnv.GetArray (native_CheckData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] ResponseData = (byte[])JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] ResLen = (byte[])JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Managed override call with all twelve values in their original order.
			int __ret = __this.DownloadKeyEx (KeyUsage, KeyNo, ParentKeyType, ParentKeyNo, Algorithm, KeyData, KeyDataLen, CheckMode, CheckData, CheckDataLen, ResponseData, ResLen);
			if (KeyData != null)
				JNIEnv.CopyArray (KeyData, native_KeyData);
			if (CheckData != null)
				JNIEnv.CopyArray (CheckData, native_CheckData);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='downloadKeyOfPINBdk' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int']]"
		[Register ("downloadKeyOfPINBdk", "([BI[BI[BI)I", "GetDownloadKeyOfPINBdk_arrayBIarrayBIarrayBIHandler")]
		public virtual unsafe int DownloadKeyOfPINBdk (byte[] Bdk, int BdkLen, byte[] Ksn, int KsnLen, byte[] bsIpek, int bsIpeklength)
		{
			// Calls Java downloadKeyOfPINBdk with Bdk, Ksn and bsIpek, each followed by its
			// length. Its signature matches DownloadKeyOfTDKBdk; only the Java method name in __id
			// differs.
			const string __id = "downloadKeyOfPINBdk.([BI[BI[BI)I";
			// Three Java array copies.
			IntPtr native_Bdk = JNIEnv.NewArray (Bdk);
			IntPtr native_Ksn = JNIEnv.NewArray (Ksn);
			IntPtr native_bsIpek = JNIEnv.NewArray (bsIpek);
			try {
				// Six slots in the order array, length, repeated three times.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_Bdk);
				__args [1] = new JniArgumentValue (BdkLen);
				__args [2] = new JniArgumentValue (native_Ksn);
				__args [3] = new JniArgumentValue (KsnLen);
				__args [4] = new JniArgumentValue (native_bsIpek);
				__args [5] = new JniArgumentValue (bsIpeklength);
				// Java status returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Each array is copied back and released.
				if (Bdk != null) {
					JNIEnv.CopyArray (native_Bdk, Bdk);
					JNIEnv.DeleteLocalRef (native_Bdk);
				}
				if (Ksn != null) {
					JNIEnv.CopyArray (native_Ksn, Ksn);
					JNIEnv.DeleteLocalRef (native_Ksn);
				}
				if (bsIpek != null) {
					JNIEnv.CopyArray (native_bsIpek, bsIpek);
					JNIEnv.DeleteLocalRef (native_bsIpek);
				}
				// Holds the arrays until the finally completes.
				GC.KeepAlive (Bdk);
				GC.KeepAlive (Ksn);
				GC.KeepAlive (bsIpek);
			}
		}

		/// <summary>
		/// Cached delegate for downloadKeyOfPINBdk.
		/// </summary>
		static Delegate cb_downloadKeyOfPINBdk_arrayBIarrayBIarrayBI;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the downloadKeyOfPINBdk delegate for registration.
		/// </summary>
		static Delegate GetDownloadKeyOfPINBdk_arrayBIarrayBIarrayBIHandler ()
		{
			if (cb_downloadKeyOfPINBdk_arrayBIarrayBIarrayBI == null)
				cb_downloadKeyOfPINBdk_arrayBIarrayBIarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILILI_I) n_DownloadKeyOfPINBdk_arrayBIarrayBIarrayBI);
			return cb_downloadKeyOfPINBdk_arrayBIarrayBIarrayBI;
		}

		/// <summary>
		/// Java-to-managed path for downloadKeyOfPINBdk overrides.
		/// </summary>
		static int n_DownloadKeyOfPINBdk_arrayBIarrayBIarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_Bdk, int BdkLen, IntPtr native_Ksn, int KsnLen, IntPtr native_bsIpek, int bsIpeklength)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] Bdk = (byte[])JNIEnv.GetArray (native_Bdk, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] Ksn = (byte[])JNIEnv.GetArray (native_Ksn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] bsIpek = (byte[])JNIEnv.GetArray (native_bsIpek, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override runs on managed copies of all three arrays.
			int __ret = __this.DownloadKeyOfPINBdk (Bdk, BdkLen, Ksn, KsnLen, bsIpek, bsIpeklength);
			if (Bdk != null)
				JNIEnv.CopyArray (Bdk, native_Bdk);
			if (Ksn != null)
				JNIEnv.CopyArray (Ksn, native_Ksn);
			if (bsIpek != null)
				JNIEnv.CopyArray (bsIpek, native_bsIpek);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='downloadKeyOfTDKBdk' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int']]"
		[Register ("downloadKeyOfTDKBdk", "([BI[BI[BI)I", "GetDownloadKeyOfTDKBdk_arrayBIarrayBIarrayBIHandler")]
		public virtual unsafe int DownloadKeyOfTDKBdk (byte[] Bdk, int BdkLen, byte[] Ksn, int KsnLen, byte[] bsIpek, int bsIpeklength)
		{
			// Calls Java downloadKeyOfTDKBdk with the same argument layout as DownloadKeyOfPINBdk;
			// the two share the argument layout but target different Java methods.
			const string __id = "downloadKeyOfTDKBdk.([BI[BI[BI)I";
			// Java copies of Bdk, Ksn and bsIpek.
			IntPtr native_Bdk = JNIEnv.NewArray (Bdk);
			IntPtr native_Ksn = JNIEnv.NewArray (Ksn);
			IntPtr native_bsIpek = JNIEnv.NewArray (bsIpek);
			try {
				// Six slots in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_Bdk);
				__args [1] = new JniArgumentValue (BdkLen);
				__args [2] = new JniArgumentValue (native_Ksn);
				__args [3] = new JniArgumentValue (KsnLen);
				__args [4] = new JniArgumentValue (native_bsIpek);
				__args [5] = new JniArgumentValue (bsIpeklength);
				// Returns the Java result.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The arrays are copied back and released in argument order.
				if (Bdk != null) {
					JNIEnv.CopyArray (native_Bdk, Bdk);
					JNIEnv.DeleteLocalRef (native_Bdk);
				}
				if (Ksn != null) {
					JNIEnv.CopyArray (native_Ksn, Ksn);
					JNIEnv.DeleteLocalRef (native_Ksn);
				}
				if (bsIpek != null) {
					JNIEnv.CopyArray (native_bsIpek, bsIpek);
					JNIEnv.DeleteLocalRef (native_bsIpek);
				}
				// Keeps the managed arrays alive.
				GC.KeepAlive (Bdk);
				GC.KeepAlive (Ksn);
				GC.KeepAlive (bsIpek);
			}
		}

		/// <summary>
		/// Cached delegate for downloadKeyOfTDKBdk.
		/// </summary>
		static Delegate cb_downloadKeyOfTDKBdk_arrayBIarrayBIarrayBI;
#pragma warning disable 0169
		/// <summary>
		/// Builds the downloadKeyOfTDKBdk delegate once.
		/// </summary>
		static Delegate GetDownloadKeyOfTDKBdk_arrayBIarrayBIarrayBIHandler ()
		{
			if (cb_downloadKeyOfTDKBdk_arrayBIarrayBIarrayBI == null)
				cb_downloadKeyOfTDKBdk_arrayBIarrayBIarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILILI_I) n_DownloadKeyOfTDKBdk_arrayBIarrayBIarrayBI);
			return cb_downloadKeyOfTDKBdk_arrayBIarrayBIarrayBI;
		}

		/// <summary>
		/// Java-to-managed path for downloadKeyOfTDKBdk overrides, copying arrays in both
		/// directions.
		/// </summary>
		static int n_DownloadKeyOfTDKBdk_arrayBIarrayBIarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_Bdk, int BdkLen, IntPtr native_Ksn, int KsnLen, IntPtr native_bsIpek, int bsIpeklength)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] Bdk = (byte[])JNIEnv.GetArray (native_Bdk, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] Ksn = (byte[])JNIEnv.GetArray (native_Ksn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] bsIpek = (byte[])JNIEnv.GetArray (native_bsIpek, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatch to the managed override.
			int __ret = __this.DownloadKeyOfTDKBdk (Bdk, BdkLen, Ksn, KsnLen, bsIpek, bsIpeklength);
			if (Bdk != null)
				JNIEnv.CopyArray (Bdk, native_Bdk);
			if (Ksn != null)
				JNIEnv.CopyArray (Ksn, native_Ksn);
			if (bsIpek != null)
				JNIEnv.CopyArray (bsIpek, native_bsIpek);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='enableSuspend' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("enableSuspend", "(I[B[B)I", "GetEnableSuspend_IarrayBarrayBHandler")]
		public virtual unsafe int EnableSuspend (int enable, byte[] ResponseData, byte[] ResLen)
		{
			// Calls Java enableSuspend with an int flag and two buffers, ResponseData and ResLen,
			// both copied back afterwards.
			const string __id = "enableSuspend.(I[B[B)I";
			// Java copies of the two buffers.
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Three slots: the flag, then two handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (enable);
				__args [1] = new JniArgumentValue (native_ResponseData);
				__args [2] = new JniArgumentValue (native_ResLen);
				// Returns the Java int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Buffers come back even on a Java exception.
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				// Keeps both buffers alive.
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for enableSuspend.
		/// </summary>
		static Delegate cb_enableSuspend_IarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Returns the enableSuspend delegate, building it if needed.
		/// </summary>
		static Delegate GetEnableSuspend_IarrayBarrayBHandler ()
		{
			if (cb_enableSuspend_IarrayBarrayB == null)
				cb_enableSuspend_IarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_EnableSuspend_IarrayBarrayB);
			return cb_enableSuspend_IarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for enableSuspend overrides.
		/// </summary>
		static int n_EnableSuspend_IarrayBarrayB (IntPtr jnienv, IntPtr native__this, int enable, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] ResponseData = (byte[])JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] ResLen = (byte[])JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override fills managed copies that are then copied back.
			int __ret = __this.EnableSuspend (enable, ResponseData, ResLen);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='encryptData' and count(parameter)=10 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='byte[]'] and parameter[8][@type='int'] and parameter[9][@type='byte[]'] and parameter[10][@type='byte[]']]"
		[Register ("encryptData", "(III[BII[BI[B[B)I", "GetEncryptData_IIIarrayBIIarrayBIarrayBarrayBHandler")]
		public virtual unsafe int EncryptData (int KeyUsage, int KeyNo, int Algorithm, byte[] StartValue, int StartValueLen, int PaddingChar, byte[] EncryptData, int EncryptDataLen, byte[] ResponseData, byte[] ResLen)
		{
			// Calls Java encryptData with the same ten-argument layout as DecryptData: three ints,
			// StartValue with its length, a PaddingChar int, the EncryptData input with its
			// length, and two buffers. Here too the byte[] parameter shares the method's name and
			// refers to the parameter inside the body.
			const string __id = "encryptData.(III[BII[BI[B[B)I";
			// Four Java copies, made before the try so the finally can free them.
			IntPtr native_StartValue = JNIEnv.NewArray (StartValue);
			IntPtr native_EncryptData = JNIEnv.NewArray (EncryptData);
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Ten slots following (III[BII[BI[B[B)I.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (KeyNo);
				__args [2] = new JniArgumentValue (Algorithm);
				__args [3] = new JniArgumentValue (native_StartValue);
				__args [4] = new JniArgumentValue (StartValueLen);
				__args [5] = new JniArgumentValue (PaddingChar);
				__args [6] = new JniArgumentValue (native_EncryptData);
				__args [7] = new JniArgumentValue (EncryptDataLen);
				__args [8] = new JniArgumentValue (native_ResponseData);
				__args [9] = new JniArgumentValue (native_ResLen);
				// The Java int is returned as is.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copies back all four arrays, inputs included.
				if (StartValue != null) {
					JNIEnv.CopyArray (native_StartValue, StartValue);
					JNIEnv.DeleteLocalRef (native_StartValue);
				}
				if (EncryptData != null) {
					JNIEnv.CopyArray (native_EncryptData, EncryptData);
					JNIEnv.DeleteLocalRef (native_EncryptData);
				}
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				// Holds the arrays until copy-back and release finish.
				GC.KeepAlive (StartValue);
				GC.KeepAlive (EncryptData);
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for encryptData.
		/// </summary>
		static Delegate cb_encryptData_IIIarrayBIIarrayBIarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the encryptData delegate lazily.
		/// </summary>
		static Delegate GetEncryptData_IIIarrayBIIarrayBIarrayBarrayBHandler ()
		{
			if (cb_encryptData_IIIarrayBIIarrayBIarrayBarrayB == null)
				cb_encryptData_IIIarrayBIIarrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILIILILL_I) n_EncryptData_IIIarrayBIIarrayBIarrayBarrayB);
			return cb_encryptData_IIIarrayBIIarrayBIarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for encryptData overrides, mirroring the decryptData callback.
		/// </summary>
		static int n_EncryptData_IIIarrayBIIarrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int KeyUsage, int KeyNo, int Algorithm, IntPtr native_StartValue, int StartValueLen, int PaddingChar, IntPtr native_EncryptData, int EncryptDataLen, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] StartValue = (byte[])JNIEnv.GetArray (native_StartValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] EncryptData = (byte[])JNIEnv.GetArray (native_EncryptData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] ResponseData = (byte[])JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] ResLen = (byte[])JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The method name here resolves to the virtual EncryptData; the array of the same name
			// is passed as its seventh argument.
			int __ret = __this.EncryptData (KeyUsage, KeyNo, Algorithm, StartValue, StartValueLen, PaddingChar, EncryptData, EncryptDataLen, ResponseData, ResLen);
			if (StartValue != null)
				JNIEnv.CopyArray (StartValue, native_StartValue);
			if (EncryptData != null)
				JNIEnv.CopyArray (EncryptData, native_EncryptData);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='encryptDataDuk' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='byte[]'] and parameter[7][@type='byte[]'] and parameter[8][@type='byte[]']]"
		[Register ("encryptDataDuk", "(II[BI[B[B[B[B)I", "GetEncryptDataDuk_IIarrayBIarrayBarrayBarrayBarrayBHandler")]
		public virtual unsafe int EncryptDataDuk (int Algorithm, int Mode, byte[] EncryptData, int EncryptDataLen, byte[] EncryptedData, byte[] EncryptedDataLen, byte[] OutKsn, byte[] OutKsnLen)
		{
			// Calls Java encryptDataDuk with Algorithm and Mode ints, EncryptData with its length,
			// and four buffers: EncryptedData, EncryptedDataLen, OutKsn and OutKsnLen. Unlike the
			// DUKPT MAC methods, both length buffers here are byte[].
			const string __id = "encryptDataDuk.(II[BI[B[B[B[B)I";
			// Five Java array copies.
			IntPtr native_EncryptData = JNIEnv.NewArray (EncryptData);
			IntPtr native_EncryptedData = JNIEnv.NewArray (EncryptedData);
			IntPtr native_EncryptedDataLen = JNIEnv.NewArray (EncryptedDataLen);
			IntPtr native_OutKsn = JNIEnv.NewArray (OutKsn);
			IntPtr native_OutKsnLen = JNIEnv.NewArray (OutKsnLen);
			try {
				// Eight slots following (II[BI[B[B[B[B)I.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (Algorithm);
				__args [1] = new JniArgumentValue (Mode);
				__args [2] = new JniArgumentValue (native_EncryptData);
				__args [3] = new JniArgumentValue (EncryptDataLen);
				__args [4] = new JniArgumentValue (native_EncryptedData);
				__args [5] = new JniArgumentValue (native_EncryptedDataLen);
				__args [6] = new JniArgumentValue (native_OutKsn);
				__args [7] = new JniArgumentValue (native_OutKsnLen);
				// The Java status is passed back.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// All five arrays are copied back and released.
				if (EncryptData != null) {
					JNIEnv.CopyArray (native_EncryptData, EncryptData);
					JNIEnv.DeleteLocalRef (native_EncryptData);
				}
				if (EncryptedData != null) {
					JNIEnv.CopyArray (native_EncryptedData, EncryptedData);
					JNIEnv.DeleteLocalRef (native_EncryptedData);
				}
				if (EncryptedDataLen != null) {
					JNIEnv.CopyArray (native_EncryptedDataLen, EncryptedDataLen);
					JNIEnv.DeleteLocalRef (native_EncryptedDataLen);
				}
				if (OutKsn != null) {
					JNIEnv.CopyArray (native_OutKsn, OutKsn);
					JNIEnv.DeleteLocalRef (native_OutKsn);
				}
				if (OutKsnLen != null) {
					JNIEnv.CopyArray (native_OutKsnLen, OutKsnLen);
					JNIEnv.DeleteLocalRef (native_OutKsnLen);
				}
				// Keeps all five managed arrays alive until the end.
				GC.KeepAlive (EncryptData);
				GC.KeepAlive (EncryptedData);
				GC.KeepAlive (EncryptedDataLen);
				GC.KeepAlive (OutKsn);
				GC.KeepAlive (OutKsnLen);
			}
		}

		/// <summary>
		/// Cached delegate for encryptDataDuk.
		/// </summary>
		static Delegate cb_encryptDataDuk_IIarrayBIarrayBarrayBarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the encryptDataDuk delegate.
		/// </summary>
		static Delegate GetEncryptDataDuk_IIarrayBIarrayBarrayBarrayBarrayBHandler ()
		{
			if (cb_encryptDataDuk_IIarrayBIarrayBarrayBarrayBarrayB == null)
				cb_encryptDataDuk_IIarrayBIarrayBarrayBarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILILLLL_I) n_EncryptDataDuk_IIarrayBIarrayBarrayBarrayBarrayB);
			return cb_encryptDataDuk_IIarrayBIarrayBarrayBarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for encryptDataDuk overrides; five byte[] arrays are copied in and
		/// out.
		/// </summary>
		static int n_EncryptDataDuk_IIarrayBIarrayBarrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, int Algorithm, int Mode, IntPtr native_EncryptData, int EncryptDataLen, IntPtr native_EncryptedData, IntPtr native_EncryptedDataLen, IntPtr native_OutKsn, IntPtr native_OutKsnLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] EncryptData = (byte[])JNIEnv.GetArray (native_EncryptData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] EncryptedData = (byte[])JNIEnv.GetArray (native_EncryptedData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] EncryptedDataLen = (byte[])JNIEnv.GetArray (native_EncryptedDataLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] OutKsn = (byte[])JNIEnv.GetArray (native_OutKsn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] OutKsnLen = (byte[])JNIEnv.GetArray (native_OutKsnLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Managed override call on the copies.
			int __ret = __this.EncryptDataDuk (Algorithm, Mode, EncryptData, EncryptDataLen, EncryptedData, EncryptedDataLen, OutKsn, OutKsnLen);
			if (EncryptData != null)
				JNIEnv.CopyArray (EncryptData, native_EncryptData);
			if (EncryptedData != null)
				JNIEnv.CopyArray (EncryptedData, native_EncryptedData);
			if (EncryptedDataLen != null)
				JNIEnv.CopyArray (EncryptedDataLen, native_EncryptedDataLen);
			if (OutKsn != null)
				JNIEnv.CopyArray (OutKsn, native_OutKsn);
			if (OutKsnLen != null)
				JNIEnv.CopyArray (OutKsnLen, native_OutKsnLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='encryptDataTDK' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='int'] and parameter[8][@type='byte[]'] and parameter[9][@type='int[]']]"
		[Register ("encryptDataTDK", "(II[BII[BI[B[I)I", "GetEncryptDataTDK_IIarrayBIIarrayBIarrayBarrayIHandler")]
		public virtual unsafe int EncryptDataTDK (int KeyNo, int Algorithm, byte[] StartValue, int StartValueLen, int PadChar, byte[] EncryptData, int EncryptDataLen, byte[] ResponseData, int[] ResLen)
		{
			// Calls Java encryptDataTDK with KeyNo, Algorithm, StartValue with its length, a
			// PadChar int, EncryptData with its length, and the ResponseData and ResLen buffers.
			// ResLen is int[] here, unlike the byte[] ResLen of EncryptData.
			const string __id = "encryptDataTDK.(II[BII[BI[B[I)I";
			// Four Java array copies.
			IntPtr native_StartValue = JNIEnv.NewArray (StartValue);
			IntPtr native_EncryptData = JNIEnv.NewArray (EncryptData);
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Nine slots; PadChar goes by value in slot 4.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (KeyNo);
				__args [1] = new JniArgumentValue (Algorithm);
				__args [2] = new JniArgumentValue (native_StartValue);
				__args [3] = new JniArgumentValue (StartValueLen);
				__args [4] = new JniArgumentValue (PadChar);
				__args [5] = new JniArgumentValue (native_EncryptData);
				__args [6] = new JniArgumentValue (EncryptDataLen);
				__args [7] = new JniArgumentValue (native_ResponseData);
				__args [8] = new JniArgumentValue (native_ResLen);
				// Returns the Java int unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copies back every non-null array, including the int[] ResLen.
				if (StartValue != null) {
					JNIEnv.CopyArray (native_StartValue, StartValue);
					JNIEnv.DeleteLocalRef (native_StartValue);
				}
				if (EncryptData != null) {
					JNIEnv.CopyArray (native_EncryptData, EncryptData);
					JNIEnv.DeleteLocalRef (native_EncryptData);
				}
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				// Holds the four arrays until release.
				GC.KeepAlive (StartValue);
				GC.KeepAlive (EncryptData);
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for encryptDataTDK.
		/// </summary>
		static Delegate cb_encryptDataTDK_IIarrayBIIarrayBIarrayBarrayI;
#pragma warning disable 0169
		/// <summary>
		/// Builds the encryptDataTDK delegate once.
		/// </summary>
		static Delegate GetEncryptDataTDK_IIarrayBIIarrayBIarrayBarrayIHandler ()
		{
			if (cb_encryptDataTDK_IIarrayBIIarrayBIarrayBarrayI == null)
				cb_encryptDataTDK_IIarrayBIIarrayBIarrayBarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILIILILL_I) n_EncryptDataTDK_IIarrayBIIarrayBIarrayBarrayI);
			return cb_encryptDataTDK_IIarrayBIIarrayBIarrayBarrayI;
		}

		/// <summary>
		/// Java-to-managed path for encryptDataTDK overrides; ResLen is converted as int[], the
		/// others as byte[].
		/// </summary>
		static int n_EncryptDataTDK_IIarrayBIIarrayBIarrayBarrayI (IntPtr jnienv, IntPtr native__this, int KeyNo, int Algorithm, IntPtr native_StartValue, int StartValueLen, int PadChar, IntPtr native_EncryptData, int EncryptDataLen, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] StartValue = (byte[])JNIEnv.GetArray (native_StartValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] EncryptData = (byte[])JNIEnv.GetArray (native_EncryptData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] ResponseData = (byte[])JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[] ResLen = (int[])JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			// The override works on managed copies.
			int __ret = __this.EncryptDataTDK (KeyNo, Algorithm, StartValue, StartValueLen, PadChar, EncryptData, EncryptDataLen, ResponseData, ResLen);
			if (StartValue != null)
				JNIEnv.CopyArray (StartValue, native_StartValue);
			if (EncryptData != null)
				JNIEnv.CopyArray (EncryptData, native_EncryptData);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='encryptWithPEK' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int[]'] and parameter[7][@type='byte[]'] and parameter[8][@type='int[]']]"
		[Register ("encryptWithPEK", "(II[BI[B[I[B[I)I", "GetEncryptWithPEK_IIarrayBIarrayBarrayIarrayBarrayIHandler")]
		public virtual unsafe int EncryptWithPEK (int keyType, int keySetNum, byte[] rawData, int rawDataLen, byte[] outData, int[] outDataLen, byte[] outKsn, int[] KsnLen)
		{
			// Calls Java encryptWithPEK with the layout of CalculateMACOfDUKPTWithType: keyType,
			// keySetNum, rawData with its length, and the outData, outDataLen, outKsn and KsnLen
			// buffers, the length buffers being int[].
			const string __id = "encryptWithPEK.(II[BI[B[I[B[I)I";
			// Five Java array copies.
			IntPtr native_rawData = JNIEnv.NewArray (rawData);
			IntPtr native_outData = JNIEnv.NewArray (outData);
			IntPtr native_outDataLen = JNIEnv.NewArray (outDataLen);
			IntPtr native_outKsn = JNIEnv.NewArray (outKsn);
			IntPtr native_KsnLen = JNIEnv.NewArray (KsnLen);
			try {
				// Eight slots following (II[BI[B[I[B[I)I.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (keyType);
				__args [1] = new JniArgumentValue (keySetNum);
				__args [2] = new JniArgumentValue (native_rawData);
				__args [3] = new JniArgumentValue (rawDataLen);
				__args [4] = new JniArgumentValue (native_outData);
				__args [5] = new JniArgumentValue (native_outDataLen);
				__args [6] = new JniArgumentValue (native_outKsn);
				__args [7] = new JniArgumentValue (native_KsnLen);
				// The Java int is returned.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Each array is copied back and released.
				if (rawData != null) {
					JNIEnv.CopyArray (native_rawData, rawData);
					JNIEnv.DeleteLocalRef (native_rawData);
				}
				if (outData != null) {
					JNIEnv.CopyArray (native_outData, outData);
					JNIEnv.DeleteLocalRef (native_outData);
				}
				if (outDataLen != null) {
					JNIEnv.CopyArray (native_outDataLen, outDataLen);
					JNIEnv.DeleteLocalRef (native_outDataLen);
				}
				if (outKsn != null) {
					JNIEnv.CopyArray (native_outKsn, outKsn);
					JNIEnv.DeleteLocalRef (native_outKsn);
				}
				if (KsnLen != null) {
					JNIEnv.CopyArray (native_KsnLen, KsnLen);
					JNIEnv.DeleteLocalRef (native_KsnLen);
				}
				// Keeps the managed arrays alive.
				GC.KeepAlive (rawData);
				GC.KeepAlive (outData);
				GC.KeepAlive (outDataLen);
				GC.KeepAlive (outKsn);
				GC.KeepAlive (KsnLen);
			}
		}

		/// <summary>
		/// Cached delegate for encryptWithPEK.
		/// </summary>
		static Delegate cb_encryptWithPEK_IIarrayBIarrayBarrayIarrayBarrayI;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the encryptWithPEK delegate.
		/// </summary>
		static Delegate GetEncryptWithPEK_IIarrayBIarrayBarrayIarrayBarrayIHandler ()
		{
			if (cb_encryptWithPEK_IIarrayBIarrayBarrayIarrayBarrayI == null)
				cb_encryptWithPEK_IIarrayBIarrayBarrayIarrayBarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILILLLL_I) n_EncryptWithPEK_IIarrayBIarrayBarrayIarrayBarrayI);
			return cb_encryptWithPEK_IIarrayBIarrayBarrayIarrayBarrayI;
		}

		/// <summary>
		/// Java-to-managed path for encryptWithPEK overrides.
		/// </summary>
		static int n_EncryptWithPEK_IIarrayBIarrayBarrayIarrayBarrayI (IntPtr jnienv, IntPtr native__this, int keyType, int keySetNum, IntPtr native_rawData, int rawDataLen, IntPtr native_outData, IntPtr native_outDataLen, IntPtr native_outKsn, IntPtr native_KsnLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] rawData = (byte[])JNIEnv.GetArray (native_rawData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] outData = (byte[])JNIEnv.GetArray (native_outData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[] outDataLen = (int[])JNIEnv.GetArray (native_outDataLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			byte[] outKsn = (byte[])JNIEnv.GetArray (native_outKsn, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[] KsnLen = (int[])JNIEnv.GetArray (native_KsnLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			// Dispatches to the override with the managed copies.
			int __ret = __this.EncryptWithPEK (keyType, keySetNum, rawData, rawDataLen, outData, outDataLen, outKsn, KsnLen);
			if (rawData != null)
				JNIEnv.CopyArray (rawData, native_rawData);
			if (outData != null)
				JNIEnv.CopyArray (outData, native_outData);
			if (outDataLen != null)
				JNIEnv.CopyArray (outDataLen, native_outDataLen);
			if (outKsn != null)
				JNIEnv.CopyArray (outKsn, native_outKsn);
			if (KsnLen != null)
				JNIEnv.CopyArray (KsnLen, native_KsnLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='endPinInputEvent' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("endPinInputEvent", "(I)V", "GetEndPinInputEvent_IHandler")]
		public virtual unsafe void EndPinInputEvent (int e)
		{
			// Calls the void Java endPinInputEvent with a single int; there is no result and no
			// array.
			const string __id = "endPinInputEvent.(I)V";
			// The try has an empty finally, since no arrays or strings need releasing.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int argument is passed by value in slot 0.
				__args [0] = new JniArgumentValue (e);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for endPinInputEvent.
		/// </summary>
		static Delegate cb_endPinInputEvent_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the endPinInputEvent delegate lazily.
		/// </summary>
		static Delegate GetEndPinInputEvent_IHandler ()
		{
			if (cb_endPinInputEvent_I == null)
				cb_endPinInputEvent_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_EndPinInputEvent_I);
			return cb_endPinInputEvent_I;
		}

		/// <summary>
		/// Java-to-managed path: resolves the peer and forwards the int to the override.
		/// </summary>
		static void n_EndPinInputEvent_I (IntPtr jnienv, IntPtr native__this, int e)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EndPinInputEvent (e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='generateRandomData' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("generateRandomData", "([B[B)I", "GetGenerateRandomData_arrayBarrayBHandler")]
		public virtual unsafe int GenerateRandomData (byte[] ResponseData, byte[] ResLen)
		{
			// Calls Java generateRandomData with the ResponseData and ResLen buffers; any output
			// arrives by copy-back, and the int result is returned.
			const string __id = "generateRandomData.([B[B)I";
			// Java copies of both buffers, each as long as the caller's array.
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Two slots, both array handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_ResponseData);
				__args [1] = new JniArgumentValue (native_ResLen);
				// Returns the Java status.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copies the buffers back into the caller's arrays.
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				// Keeps both buffers alive.
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for generateRandomData.
		/// </summary>
		static Delegate cb_generateRandomData_arrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the generateRandomData delegate.
		/// </summary>
		static Delegate GetGenerateRandomData_arrayBarrayBHandler ()
		{
			if (cb_generateRandomData_arrayBarrayB == null)
				cb_generateRandomData_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GenerateRandomData_arrayBarrayB);
			return cb_generateRandomData_arrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for generateRandomData overrides.
		/// </summary>
		static int n_GenerateRandomData_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] ResponseData = (byte[])JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] ResLen = (byte[])JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Override call on the managed copies.
			int __ret = __this.GenerateRandomData (ResponseData, ResLen);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='getCAStatus' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int[]']]"
		[Register ("getCAStatus", "([B[I)I", "GetGetCAStatus_arrayBarrayIHandler")]
		public virtual unsafe int GetCAStatus (byte[] st, int[] stLen)
		{
			// Calls Java getCAStatus with a byte[] st buffer and an int[] stLen buffer, both
			// returned by copy-back.
			const string __id = "getCAStatus.([B[I)I";
			// Java copies of st and stLen.
			IntPtr native_st = JNIEnv.NewArray (st);
			IntPtr native_stLen = JNIEnv.NewArray (stLen);
			try {
				// Two slots, both array handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_st);
				__args [1] = new JniArgumentValue (native_stLen);
				// The Java int is returned.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copies both buffers back, then frees them.
				if (st != null) {
					JNIEnv.CopyArray (native_st, st);
					JNIEnv.DeleteLocalRef (native_st);
				}
				if (stLen != null) {
					JNIEnv.CopyArray (native_stLen, stLen);
					JNIEnv.DeleteLocalRef (native_stLen);
				}
				// Holds the buffers until done.
				GC.KeepAlive (st);
				GC.KeepAlive (stLen);
			}
		}

		/// <summary>
		/// Cached delegate for getCAStatus.
		/// </summary>
		static Delegate cb_getCAStatus_arrayBarrayI;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getCAStatus delegate once.
		/// </summary>
		static Delegate GetGetCAStatus_arrayBarrayIHandler ()
		{
			if (cb_getCAStatus_arrayBarrayI == null)
				cb_getCAStatus_arrayBarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetCAStatus_arrayBarrayI);
			return cb_getCAStatus_arrayBarrayI;
		}

		/// <summary>
		/// Java-to-managed path for getCAStatus overrides, converting stLen as int[].
		/// </summary>
		static int n_GetCAStatus_arrayBarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_st, IntPtr native_stLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] st = (byte[])JNIEnv.GetArray (native_st, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[] stLen = (int[])JNIEnv.GetArray (native_stLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			// The override fills the managed copies.
			int __ret = __this.GetCAStatus (st, stLen);
			if (st != null)
				JNIEnv.CopyArray (st, native_st);
			if (stLen != null)
				JNIEnv.CopyArray (stLen, native_stLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='getFirmwareVersion' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("getFirmwareVersion", "([B[B)I", "GetGetFirmwareVersion_arrayBarrayBHandler")]
		public virtual unsafe int GetFirmwareVersion (byte[] ResponseData, byte[] ResLen)
		{
			// Calls Java getFirmwareVersion with the ResponseData and ResLen buffers; like
			// GenerateRandomData, results come only through copy-back and the int return.
			const string __id = "getFirmwareVersion.([B[B)I";
			// Java copies of both buffers.
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Two array slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_ResponseData);
				__args [1] = new JniArgumentValue (native_ResLen);
				// Returns the Java int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copies the buffers back into the managed arrays.
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				// Keeps the buffers reachable.
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for getFirmwareVersion.
		/// </summary>
		static Delegate cb_getFirmwareVersion_arrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the getFirmwareVersion delegate.
		/// </summary>
		static Delegate GetGetFirmwareVersion_arrayBarrayBHandler ()
		{
			if (cb_getFirmwareVersion_arrayBarrayB == null)
				cb_getFirmwareVersion_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetFirmwareVersion_arrayBarrayB);
			return cb_getFirmwareVersion_arrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for getFirmwareVersion overrides.
		/// </summary>
		static int n_GetFirmwareVersion_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] ResponseData = (byte[])JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] ResLen = (byte[])JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatch to the override.
			int __ret = __this.GetFirmwareVersion (ResponseData, ResLen);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='getPinBlock' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='long'] and parameter[7][@type='android.device.SEManager.PedInputListener']]"
		[Register ("getPinBlock", "(II[BILjava/lang/String;JLandroid/device/SEManager$PedInputListener;)I", "GetGetPinBlock_IIarrayBILjava_lang_String_JLandroid_device_SEManager_PedInputListener_Handler")]
		public virtual unsafe int GetPinBlock (int KeyUsage, int PINKeyNo, byte[] CustomerData, int CustomerDataLen, string message, long timeOut, Android.Device.SEManager.IPedInputListener listener)
		{
			// Calls Java getPinBlock with KeyUsage, PINKeyNo, CustomerData with its length, a
			// message string, a long timeOut and a PedInputListener, and returns its int. Only
			// CustomerData is copied back; the listener is the channel the Java side can call
			// later.
			const string __id = "getPinBlock.(II[BILjava/lang/String;JLandroid/device/SEManager$PedInputListener;)I";
			// CustomerData gets a Java array copy.
			IntPtr native_CustomerData = JNIEnv.NewArray (CustomerData);
			// The message becomes a Java string local reference. Unlike the arrays, it is released
			// in finally without a null check and nothing is copied back, since Java strings
			// cannot change.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// Seven slots; timeOut goes as a Java long in slot 5.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (PINKeyNo);
				__args [2] = new JniArgumentValue (native_CustomerData);
				__args [3] = new JniArgumentValue (CustomerDataLen);
				__args [4] = new JniArgumentValue (native_message);
				__args [5] = new JniArgumentValue (timeOut);
				// The listener is passed by its Java handle, or as null; the cast requires a
				// Java.Lang.Object.
				__args [6] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
				// Returns the Java int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// CustomerData is copied back and released.
				if (CustomerData != null) {
					JNIEnv.CopyArray (native_CustomerData, CustomerData);
					JNIEnv.DeleteLocalRef (native_CustomerData);
				}
				// Frees the string's local reference after the call.
				JNIEnv.DeleteLocalRef (native_message);
				GC.KeepAlive (CustomerData);
				// The listener stays alive until the call returns.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for getPinBlock.
		/// </summary>
		static Delegate cb_getPinBlock_IIarrayBILjava_lang_String_JLandroid_device_SEManager_PedInputListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getPinBlock delegate lazily.
		/// </summary>
		static Delegate GetGetPinBlock_IIarrayBILjava_lang_String_JLandroid_device_SEManager_PedInputListener_Handler ()
		{
			if (cb_getPinBlock_IIarrayBILjava_lang_String_JLandroid_device_SEManager_PedInputListener_ == null)
				cb_getPinBlock_IIarrayBILjava_lang_String_JLandroid_device_SEManager_PedInputListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILILJL_I) n_GetPinBlock_IIarrayBILjava_lang_String_JLandroid_device_SEManager_PedInputListener_);
			return cb_getPinBlock_IIarrayBILjava_lang_String_JLandroid_device_SEManager_PedInputListener_;
		}

		/// <summary>
		/// Java-to-managed path: the string becomes a managed copy and the listener a managed
		/// object, and CustomerData is the only array copied back.
		/// </summary>
		static int n_GetPinBlock_IIarrayBILjava_lang_String_JLandroid_device_SEManager_PedInputListener_ (IntPtr jnienv, IntPtr native__this, int KeyUsage, int PINKeyNo, IntPtr native_CustomerData, int CustomerDataLen, IntPtr native_message, long timeOut, IntPtr native_listener)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] CustomerData = (byte[])JNIEnv.GetArray (native_CustomerData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// GetString produces a managed copy for the override.
			string message = Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer)!;
			Android.Device.SEManager.IPedInputListener listener = Java.Lang.Object.GetObject<Android.Device.SEManager.IPedInputListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the override.
			int __ret = __this.GetPinBlock (KeyUsage, PINKeyNo, CustomerData, CustomerDataLen, message, timeOut, listener);
			if (CustomerData != null)
				JNIEnv.CopyArray (CustomerData, native_CustomerData);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='getPinBlockEx' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='android.device.SEManager.PedInputListener']]"
		[Register ("getPinBlockEx", "(Landroid/os/Bundle;Landroid/device/SEManager$PedInputListener;)I", "GetGetPinBlockEx_Landroid_os_Bundle_Landroid_device_SEManager_PedInputListener_Handler")]
		public virtual unsafe int GetPinBlockEx (Android.OS.Bundle bundle, Android.Device.SEManager.IPedInputListener listener)
		{
			// First of two Bundle-based getPinBlockEx overloads, taking a PedInputListener. Both
			// share the Java name, and the __id signature picks which Java overload is called.
			const string __id = "getPinBlockEx.(Landroid/os/Bundle;Landroid/device/SEManager$PedInputListener;)I";
			try {
				// Two slots, both object references.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null bundle is sent as a null reference; otherwise its handle is passed.
				__args [0] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((Java.Lang.Object) bundle).Handle);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
				// Returns the Java int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the bundle and listener wrappers alive during the call.
				GC.KeepAlive (bundle);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for the PedInputListener form of getPinBlockEx.
		/// </summary>
		static Delegate cb_getPinBlockEx_Landroid_os_Bundle_Landroid_device_SEManager_PedInputListener_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate for this overload.
		/// </summary>
		static Delegate GetGetPinBlockEx_Landroid_os_Bundle_Landroid_device_SEManager_PedInputListener_Handler ()
		{
			if (cb_getPinBlockEx_Landroid_os_Bundle_Landroid_device_SEManager_PedInputListener_ == null)
				cb_getPinBlockEx_Landroid_os_Bundle_Landroid_device_SEManager_PedInputListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetPinBlockEx_Landroid_os_Bundle_Landroid_device_SEManager_PedInputListener_);
			return cb_getPinBlockEx_Landroid_os_Bundle_Landroid_device_SEManager_PedInputListener_;
		}

		/// <summary>
		/// Java-to-managed path for this overload's overrides; no arrays, so nothing is copied
		/// back.
		/// </summary>
		static int n_GetPinBlockEx_Landroid_os_Bundle_Landroid_device_SEManager_PedInputListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle, IntPtr native_listener)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bundle is declared nullable here, unlike the listener, and is passed through
			// even when Java sent null.
			Android.OS.Bundle? bundle = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			Android.Device.SEManager.IPedInputListener listener = Java.Lang.Object.GetObject<Android.Device.SEManager.IPedInputListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Calls the overload whose listener type is IPedInputListener.
			int __ret = __this.GetPinBlockEx (bundle, listener);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='getPinBlockEx' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='android.os.IInputActionListener']]"
		[Register ("getPinBlockEx", "(Landroid/os/Bundle;Landroid/os/IInputActionListener;)I", "GetGetPinBlockEx_Landroid_os_Bundle_Landroid_os_IInputActionListener_Handler")]
		public virtual unsafe int GetPinBlockEx (Android.OS.Bundle bundle, Android.OS.IInputActionListener listener)
		{
			// Second Bundle overload of getPinBlockEx, taking an IInputActionListener instead; it
			// differs from the one above only in listener type and signature string.
			const string __id = "getPinBlockEx.(Landroid/os/Bundle;Landroid/os/IInputActionListener;)I";
			try {
				// Two object-reference slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null bundle becomes a null Java reference.
				__args [0] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((Java.Lang.Object) bundle).Handle);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
				// The Java int goes back to the caller.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps both wrappers alive until return.
				GC.KeepAlive (bundle);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for the IInputActionListener form of getPinBlockEx.
		/// </summary>
		static Delegate cb_getPinBlockEx_Landroid_os_Bundle_Landroid_os_IInputActionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate for this overload.
		/// </summary>
		static Delegate GetGetPinBlockEx_Landroid_os_Bundle_Landroid_os_IInputActionListener_Handler ()
		{
			if (cb_getPinBlockEx_Landroid_os_Bundle_Landroid_os_IInputActionListener_ == null)
				cb_getPinBlockEx_Landroid_os_Bundle_Landroid_os_IInputActionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetPinBlockEx_Landroid_os_Bundle_Landroid_os_IInputActionListener_);
			return cb_getPinBlockEx_Landroid_os_Bundle_Landroid_os_IInputActionListener_;
		}

		/// <summary>
		/// Java-to-managed path for this overload's overrides.
		/// </summary>
		static int n_GetPinBlockEx_Landroid_os_Bundle_Landroid_os_IInputActionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle, IntPtr native_listener)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Android.OS.Bundle? bundle = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			Android.OS.IInputActionListener listener = Java.Lang.Object.GetObject<Android.OS.IInputActionListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Overload resolution picks the IInputActionListener form from the listener's static
			// type.
			int __ret = __this.GetPinBlockEx (bundle, listener);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='getPinBlockEx' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='long'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='android.device.SEManager.PedInputListener']]"
		[Register ("getPinBlockEx", "(II[BILjava/lang/String;JLjava/lang/String;Landroid/device/SEManager$PedInputListener;)I", "GetGetPinBlockEx_IIarrayBILjava_lang_String_JLjava_lang_String_Landroid_device_SEManager_PedInputListener_Handler")]
		public virtual unsafe int GetPinBlockEx (int KeyUsage, int PINKeyNo, byte[] CustomerData, int CustomerDataLen, string message, long timeOut, string supportPinLen, Android.Device.SEManager.IPedInputListener listener)
		{
			// Eight-argument getPinBlockEx: like GetPinBlock with an extra supportPinLen string
			// before the listener. Two strings are created and both released in finally; only
			// CustomerData is copied back.
			const string __id = "getPinBlockEx.(II[BILjava/lang/String;JLjava/lang/String;Landroid/device/SEManager$PedInputListener;)I";
			// CustomerData gets a Java copy.
			IntPtr native_CustomerData = JNIEnv.NewArray (CustomerData);
			// message becomes a Java string local reference.
			IntPtr native_message = JNIEnv.NewString (message);
			// supportPinLen becomes a second Java string local reference.
			IntPtr native_supportPinLen = JNIEnv.NewString (supportPinLen);
			try {
				// Eight slots following
				// (II[BILjava/lang/String;JLjava/lang/String;Landroid/device/SEManager$PedInputListener;)I.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (PINKeyNo);
				__args [2] = new JniArgumentValue (native_CustomerData);
				__args [3] = new JniArgumentValue (CustomerDataLen);
				__args [4] = new JniArgumentValue (native_message);
				__args [5] = new JniArgumentValue (timeOut);
				__args [6] = new JniArgumentValue (native_supportPinLen);
				__args [7] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
				// Returns the Java int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Only the array needs copy-back; strings are immutable.
				if (CustomerData != null) {
					JNIEnv.CopyArray (native_CustomerData, CustomerData);
					JNIEnv.DeleteLocalRef (native_CustomerData);
				}
				// Frees both string references after the call.
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_supportPinLen);
				GC.KeepAlive (CustomerData);
				// Keeps the listener alive through the call.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for the eight-argument getPinBlockEx.
		/// </summary>
		static Delegate cb_getPinBlockEx_IIarrayBILjava_lang_String_JLjava_lang_String_Landroid_device_SEManager_PedInputListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds that delegate once.
		/// </summary>
		static Delegate GetGetPinBlockEx_IIarrayBILjava_lang_String_JLjava_lang_String_Landroid_device_SEManager_PedInputListener_Handler ()
		{
			if (cb_getPinBlockEx_IIarrayBILjava_lang_String_JLjava_lang_String_Landroid_device_SEManager_PedInputListener_ == null)
				cb_getPinBlockEx_IIarrayBILjava_lang_String_JLjava_lang_String_Landroid_device_SEManager_PedInputListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILILJLL_I) n_GetPinBlockEx_IIarrayBILjava_lang_String_JLjava_lang_String_Landroid_device_SEManager_PedInputListener_);
			return cb_getPinBlockEx_IIarrayBILjava_lang_String_JLjava_lang_String_Landroid_device_SEManager_PedInputListener_;
		}

		/// <summary>
		/// Java-to-managed path: converts both strings and the listener, copies CustomerData in,
		/// and copies it back after the override returns.
		/// </summary>
		static int n_GetPinBlockEx_IIarrayBILjava_lang_String_JLjava_lang_String_Landroid_device_SEManager_PedInputListener_ (IntPtr jnienv, IntPtr native__this, int KeyUsage, int PINKeyNo, IntPtr native_CustomerData, int CustomerDataLen, IntPtr native_message, long timeOut, IntPtr native_supportPinLen, IntPtr native_listener)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] CustomerData = (byte[])JNIEnv.GetArray (native_CustomerData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			string message = Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer)!;
			string supportPinLen = Android.Runtime.JNIEnv.GetString (native_supportPinLen, JniHandleOwnership.DoNotTransfer)!;
			Android.Device.SEManager.IPedInputListener listener = Java.Lang.Object.GetObject<Android.Device.SEManager.IPedInputListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the eight-argument override.
			int __ret = __this.GetPinBlockEx (KeyUsage, PINKeyNo, CustomerData, CustomerDataLen, message, timeOut, supportPinLen, listener);
			if (CustomerData != null)
				JNIEnv.CopyArray (CustomerData, native_CustomerData);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='getRTC' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("getRTC", "([B[B)I", "GetGetRTC_arrayBarrayBHandler")]
		public virtual unsafe int GetRTC (byte[] ResponseData, byte[] ResLen)
		{
			// Calls Java getRTC with the ResponseData and ResLen buffers and returns its int.
			const string __id = "getRTC.([B[B)I";
			// Java copies of both buffers.
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Two array slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_ResponseData);
				__args [1] = new JniArgumentValue (native_ResLen);
				// Returns the Java status.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copies the buffers back.
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				// Keeps both buffers alive.
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for getRTC.
		/// </summary>
		static Delegate cb_getRTC_arrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the getRTC delegate.
		/// </summary>
		static Delegate GetGetRTC_arrayBarrayBHandler ()
		{
			if (cb_getRTC_arrayBarrayB == null)
				cb_getRTC_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetRTC_arrayBarrayB);
			return cb_getRTC_arrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for getRTC overrides.
		/// </summary>
		static int n_GetRTC_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] ResponseData = (byte[])JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] ResLen = (byte[])JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatches to the override.
			int __ret = __this.GetRTC (ResponseData, ResLen);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='getStatus' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("getStatus", "([B[B)I", "GetGetStatus_arrayBarrayBHandler")]
		public virtual unsafe int GetStatus (byte[] ResponseData, byte[] ResLen)
		{
			// Calls Java getStatus with the ResponseData and ResLen buffers; output arrives by
			// copy-back.
			const string __id = "getStatus.([B[B)I";
			// Java copies of both buffers.
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Two array slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_ResponseData);
				__args [1] = new JniArgumentValue (native_ResLen);
				// Returns the Java int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copies the buffers back, then releases them.
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				// Keeps the buffers reachable.
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for getStatus.
		/// </summary>
		static Delegate cb_getStatus_arrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the getStatus delegate.
		/// </summary>
		static Delegate GetGetStatus_arrayBarrayBHandler ()
		{
			if (cb_getStatus_arrayBarrayB == null)
				cb_getStatus_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetStatus_arrayBarrayB);
			return cb_getStatus_arrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for getStatus overrides.
		/// </summary>
		static int n_GetStatus_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] ResponseData = (byte[])JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] ResLen = (byte[])JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatches to the override on managed copies.
			int __ret = __this.GetStatus (ResponseData, ResLen);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='initPinPad' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("initPinPad", "(I)I", "GetInitPinPad_IHandler")]
		public virtual unsafe int InitPinPad (int type)
		{
			// Calls Java initPinPad with one int and returns its int; no arrays are involved.
			const string __id = "initPinPad.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// type is passed by value.
				__args [0] = new JniArgumentValue (type);
				// Returns the Java int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for initPinPad.
		/// </summary>
		static Delegate cb_initPinPad_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the initPinPad delegate lazily.
		/// </summary>
		static Delegate GetInitPinPad_IHandler ()
		{
			if (cb_initPinPad_I == null)
				cb_initPinPad_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_InitPinPad_I);
			return cb_initPinPad_I;
		}

		/// <summary>
		/// Java-to-managed path: forwards the int and returns the override's result.
		/// </summary>
		static int n_InitPinPad_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.InitPinPad (type);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()I", "GetOpenHandler")]
		public virtual unsafe int Open ()
		{
			// Calls Java open with no arguments and returns its int; Close is its counterpart.
			const string __id = "open.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for open.
		/// </summary>
		static Delegate cb_open;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the open delegate.
		/// </summary>
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Open);
			return cb_open;
		}

		/// <summary>
		/// Java-to-managed path for open overrides.
		/// </summary>
		static int n_Open (IntPtr jnienv, IntPtr native__this)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Open ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='pciGetMac' and count(parameter)=5 and parameter[1][@type='byte'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]'] and parameter[5][@type='byte']]"
		[Register ("pciGetMac", "(BI[B[BB)I", "GetPciGetMac_BIarrayBarrayBBHandler")]
		public virtual unsafe int PciGetMac (sbyte mackey_n, int inlen, byte[] indata, byte[] macout, sbyte mode)
		{
			// Calls Java pciGetMac with an sbyte key number, inlen, the indata input, the macout
			// buffer and an sbyte mode. There is no separate length output; macout must already be
			// large enough, since its Java copy has the caller's length.
			const string __id = "pciGetMac.(BI[B[BB)I";
			// Java copies of indata and macout.
			IntPtr native_indata = JNIEnv.NewArray (indata);
			IntPtr native_macout = JNIEnv.NewArray (macout);
			try {
				// Five slots, ordered (BI[B[BB)I.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (mackey_n);
				__args [1] = new JniArgumentValue (inlen);
				__args [2] = new JniArgumentValue (native_indata);
				__args [3] = new JniArgumentValue (native_macout);
				__args [4] = new JniArgumentValue (mode);
				// Returns the Java int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// indata and macout are copied back and released.
				if (indata != null) {
					JNIEnv.CopyArray (native_indata, indata);
					JNIEnv.DeleteLocalRef (native_indata);
				}
				if (macout != null) {
					JNIEnv.CopyArray (native_macout, macout);
					JNIEnv.DeleteLocalRef (native_macout);
				}
				// Keeps both arrays alive.
				GC.KeepAlive (indata);
				GC.KeepAlive (macout);
			}
		}

		/// <summary>
		/// Cached delegate for pciGetMac.
		/// </summary>
		static Delegate cb_pciGetMac_BIarrayBarrayBB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the pciGetMac delegate once.
		/// </summary>
		static Delegate GetPciGetMac_BIarrayBarrayBBHandler ()
		{
			if (cb_pciGetMac_BIarrayBarrayBB == null)
				cb_pciGetMac_BIarrayBarrayBB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBILLB_I) n_PciGetMac_BIarrayBarrayBB);
			return cb_pciGetMac_BIarrayBarrayBB;
		}

		/// <summary>
		/// Java-to-managed path for pciGetMac overrides; the sbyte and int values pass by value.
		/// </summary>
		static int n_PciGetMac_BIarrayBarrayBB (IntPtr jnienv, IntPtr native__this, sbyte mackey_n, int inlen, IntPtr native_indata, IntPtr native_macout, sbyte mode)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] indata = (byte[])JNIEnv.GetArray (native_indata, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] macout = (byte[])JNIEnv.GetArray (native_macout, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatches to the override on managed copies.
			int __ret = __this.PciGetMac (mackey_n, inlen, indata, macout, mode);
			if (indata != null)
				JNIEnv.CopyArray (indata, native_indata);
			if (macout != null)
				JNIEnv.CopyArray (macout, native_macout);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='pciWriteMKeyse' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='byte'] and parameter[3][@type='byte'] and parameter[4][@type='byte'] and parameter[5][@type='byte'] and parameter[6][@type='byte[]'] and parameter[7][@type='byte[]'] and parameter[8][@type='byte[]']]"
		[Register ("pciWriteMKeyse", "(IBBBB[B[B[B)I", "GetPciWriteMKeyse_IBBBBarrayBarrayBarrayBHandler")]
		public virtual unsafe int PciWriteMKeyse (int isPtk, sbyte app_no, sbyte key_type, sbyte key_no, sbyte key_len, byte[] key_data, byte[] appname, byte[] mac)
		{
			// Calls Java pciWriteMKeyse with an int isPtk flag, four sbyte values, and key_data,
			// appname and mac arrays. No lengths are passed for the arrays apart from key_len;
			// each array travels at its full managed length.
			const string __id = "pciWriteMKeyse.(IBBBB[B[B[B)I";
			// Three Java array copies.
			IntPtr native_key_data = JNIEnv.NewArray (key_data);
			IntPtr native_appname = JNIEnv.NewArray (appname);
			IntPtr native_mac = JNIEnv.NewArray (mac);
			try {
				// Eight slots following (IBBBB[B[B[B)I.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (isPtk);
				__args [1] = new JniArgumentValue (app_no);
				__args [2] = new JniArgumentValue (key_type);
				__args [3] = new JniArgumentValue (key_no);
				__args [4] = new JniArgumentValue (key_len);
				__args [5] = new JniArgumentValue (native_key_data);
				__args [6] = new JniArgumentValue (native_appname);
				__args [7] = new JniArgumentValue (native_mac);
				// Returns the Java int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// All three arrays are copied back and released.
				if (key_data != null) {
					JNIEnv.CopyArray (native_key_data, key_data);
					JNIEnv.DeleteLocalRef (native_key_data);
				}
				if (appname != null) {
					JNIEnv.CopyArray (native_appname, appname);
					JNIEnv.DeleteLocalRef (native_appname);
				}
				if (mac != null) {
					JNIEnv.CopyArray (native_mac, mac);
					JNIEnv.DeleteLocalRef (native_mac);
				}
				// Keeps the arrays reachable.
				GC.KeepAlive (key_data);
				GC.KeepAlive (appname);
				GC.KeepAlive (mac);
			}
		}

		/// <summary>
		/// Cached delegate for pciWriteMKeyse.
		/// </summary>
		static Delegate cb_pciWriteMKeyse_IBBBBarrayBarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the pciWriteMKeyse delegate.
		/// </summary>
		static Delegate GetPciWriteMKeyse_IBBBBarrayBarrayBarrayBHandler ()
		{
			if (cb_pciWriteMKeyse_IBBBBarrayBarrayBarrayB == null)
				cb_pciWriteMKeyse_IBBBBarrayBarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIBBBBLLL_I) n_PciWriteMKeyse_IBBBBarrayBarrayBarrayB);
			return cb_pciWriteMKeyse_IBBBBarrayBarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for pciWriteMKeyse overrides.
		/// </summary>
		static int n_PciWriteMKeyse_IBBBBarrayBarrayBarrayB (IntPtr jnienv, IntPtr native__this, int isPtk, sbyte app_no, sbyte key_type, sbyte key_no, sbyte key_len, IntPtr native_key_data, IntPtr native_appname, IntPtr native_mac)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] key_data = (byte[])JNIEnv.GetArray (native_key_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] appname = (byte[])JNIEnv.GetArray (native_appname, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] mac = (byte[])JNIEnv.GetArray (native_mac, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatches to the override.
			int __ret = __this.PciWriteMKeyse (isPtk, app_no, key_type, key_no, key_len, key_data, appname, mac);
			if (key_data != null)
				JNIEnv.CopyArray (key_data, native_key_data);
			if (appname != null)
				JNIEnv.CopyArray (appname, native_appname);
			if (mac != null)
				JNIEnv.CopyArray (mac, native_mac);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='pciWriteSKeyse' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='byte'] and parameter[3][@type='byte'] and parameter[4][@type='byte'] and parameter[5][@type='byte[]'] and parameter[6][@type='byte[]'] and parameter[7][@type='byte'] and parameter[8][@type='byte']]"
		[Register ("pciWriteSKeyse", "(IBBB[B[BBB)I", "GetPciWriteSKeyse_IBBBarrayBarrayBBBHandler")]
		public virtual unsafe int PciWriteSKeyse (int isPtk, sbyte key_type, sbyte key_no, sbyte key_len, byte[] key_data, byte[] key_crc, sbyte mode, sbyte mkey_no)
		{
			// Calls Java pciWriteSKeyse with isPtk, three sbytes, the key_data and key_crc arrays,
			// and sbyte mode and mkey_no values.
			const string __id = "pciWriteSKeyse.(IBBB[B[BBB)I";
			// Java copies of key_data and key_crc.
			IntPtr native_key_data = JNIEnv.NewArray (key_data);
			IntPtr native_key_crc = JNIEnv.NewArray (key_crc);
			try {
				// Eight slots, ordered (IBBB[B[BBB)I.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (isPtk);
				__args [1] = new JniArgumentValue (key_type);
				__args [2] = new JniArgumentValue (key_no);
				__args [3] = new JniArgumentValue (key_len);
				__args [4] = new JniArgumentValue (native_key_data);
				__args [5] = new JniArgumentValue (native_key_crc);
				__args [6] = new JniArgumentValue (mode);
				__args [7] = new JniArgumentValue (mkey_no);
				// Returns the Java int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both arrays are copied back.
				if (key_data != null) {
					JNIEnv.CopyArray (native_key_data, key_data);
					JNIEnv.DeleteLocalRef (native_key_data);
				}
				if (key_crc != null) {
					JNIEnv.CopyArray (native_key_crc, key_crc);
					JNIEnv.DeleteLocalRef (native_key_crc);
				}
				// Keeps both arrays alive.
				GC.KeepAlive (key_data);
				GC.KeepAlive (key_crc);
			}
		}

		/// <summary>
		/// Cached delegate for pciWriteSKeyse.
		/// </summary>
		static Delegate cb_pciWriteSKeyse_IBBBarrayBarrayBBB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the pciWriteSKeyse delegate lazily.
		/// </summary>
		static Delegate GetPciWriteSKeyse_IBBBarrayBarrayBBBHandler ()
		{
			if (cb_pciWriteSKeyse_IBBBarrayBarrayBBB == null)
				cb_pciWriteSKeyse_IBBBarrayBarrayBBB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIBBBLLBB_I) n_PciWriteSKeyse_IBBBarrayBarrayBBB);
			return cb_pciWriteSKeyse_IBBBarrayBarrayBBB;
		}

		/// <summary>
		/// Java-to-managed path for pciWriteSKeyse overrides.
		/// </summary>
		static int n_PciWriteSKeyse_IBBBarrayBarrayBBB (IntPtr jnienv, IntPtr native__this, int isPtk, sbyte key_type, sbyte key_no, sbyte key_len, IntPtr native_key_data, IntPtr native_key_crc, sbyte mode, sbyte mkey_no)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] key_data = (byte[])JNIEnv.GetArray (native_key_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] key_crc = (byte[])JNIEnv.GetArray (native_key_crc, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatches to the override.
			int __ret = __this.PciWriteSKeyse (isPtk, key_type, key_no, key_len, key_data, key_crc, mode, mkey_no);
			if (key_data != null)
				JNIEnv.CopyArray (key_data, native_key_data);
			if (key_crc != null)
				JNIEnv.CopyArray (key_crc, native_key_crc);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='readCA' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int[]']]"
		[Register ("readCA", "(III[B[I)I", "GetReadCA_IIIarrayBarrayIHandler")]
		public virtual unsafe int ReadCA (int format, int type, int index, byte[] responseData, int[] resLen)
		{
			// Calls Java readCA with format, type and index ints and the responseData and resLen
			// buffers, resLen being int[].
			const string __id = "readCA.(III[B[I)I";
			// Java copies of both buffers.
			IntPtr native_responseData = JNIEnv.NewArray (responseData);
			IntPtr native_resLen = JNIEnv.NewArray (resLen);
			try {
				// Five slots: three ints, then two handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (format);
				__args [1] = new JniArgumentValue (type);
				__args [2] = new JniArgumentValue (index);
				__args [3] = new JniArgumentValue (native_responseData);
				__args [4] = new JniArgumentValue (native_resLen);
				// Returns the Java int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copies both buffers back.
				if (responseData != null) {
					JNIEnv.CopyArray (native_responseData, responseData);
					JNIEnv.DeleteLocalRef (native_responseData);
				}
				if (resLen != null) {
					JNIEnv.CopyArray (native_resLen, resLen);
					JNIEnv.DeleteLocalRef (native_resLen);
				}
				// Keeps both buffers alive.
				GC.KeepAlive (responseData);
				GC.KeepAlive (resLen);
			}
		}

		/// <summary>
		/// Cached delegate for readCA.
		/// </summary>
		static Delegate cb_readCA_IIIarrayBarrayI;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the readCA delegate.
		/// </summary>
		static Delegate GetReadCA_IIIarrayBarrayIHandler ()
		{
			if (cb_readCA_IIIarrayBarrayI == null)
				cb_readCA_IIIarrayBarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILL_I) n_ReadCA_IIIarrayBarrayI);
			return cb_readCA_IIIarrayBarrayI;
		}

		/// <summary>
		/// Java-to-managed path for readCA overrides; resLen is converted as int[].
		/// </summary>
		static int n_ReadCA_IIIarrayBarrayI (IntPtr jnienv, IntPtr native__this, int format, int type, int index, IntPtr native_responseData, IntPtr native_resLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] responseData = (byte[])JNIEnv.GetArray (native_responseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[] resLen = (int[])JNIEnv.GetArray (native_resLen, JniHandleOwnership.DoNotTransfer, typeof (int));
			// Dispatches to the override.
			int __ret = __this.ReadCA (format, type, index, responseData, resLen);
			if (responseData != null)
				JNIEnv.CopyArray (responseData, native_responseData);
			if (resLen != null)
				JNIEnv.CopyArray (resLen, native_resLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='readCert' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[Register ("readCert", "(III[B)I", "GetReadCert_IIIarrayBHandler")]
		public virtual unsafe int ReadCert (int type, int index, int coding, byte[] key)
		{
			// Calls Java readCert with type, index and coding ints and a single key buffer. No
			// length buffer is passed, so the caller learns the size only from the int result or
			// from the buffer contents.
			const string __id = "readCert.(III[B)I";
			// A Java copy of key.
			IntPtr native_key = JNIEnv.NewArray (key);
			try {
				// Four slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (type);
				__args [1] = new JniArgumentValue (index);
				__args [2] = new JniArgumentValue (coding);
				__args [3] = new JniArgumentValue (native_key);
				// Returns the Java int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// key is copied back and released.
				if (key != null) {
					JNIEnv.CopyArray (native_key, key);
					JNIEnv.DeleteLocalRef (native_key);
				}
				// Keeps key alive.
				GC.KeepAlive (key);
			}
		}

		/// <summary>
		/// Cached delegate for readCert.
		/// </summary>
		static Delegate cb_readCert_IIIarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the readCert delegate once.
		/// </summary>
		static Delegate GetReadCert_IIIarrayBHandler ()
		{
			if (cb_readCert_IIIarrayB == null)
				cb_readCert_IIIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_I) n_ReadCert_IIIarrayB);
			return cb_readCert_IIIarrayB;
		}

		/// <summary>
		/// Java-to-managed path for readCert overrides.
		/// </summary>
		static int n_ReadCert_IIIarrayB (IntPtr jnienv, IntPtr native__this, int type, int index, int coding, IntPtr native_key)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] key = (byte[])JNIEnv.GetArray (native_key, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatches to the override.
			int __ret = __this.ReadCert (type, index, coding, key);
			if (key != null)
				JNIEnv.CopyArray (key, native_key);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='readKey' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]']]"
		[Register ("readKey", "(II[B[B)I", "GetReadKey_IIarrayBarrayBHandler")]
		public virtual unsafe int ReadKey (int KeyUsage, int KeyNo, byte[] ResponseData, byte[] ResLen)
		{
			// Calls Java readKey for the key picked by KeyUsage and KeyNo, with ResponseData and
			// ResLen as buffers; it has the same layout as DeleteKey.
			const string __id = "readKey.(II[B[B)I";
			// Java copies of both buffers.
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Four slots: two ints, two handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (KeyNo);
				__args [2] = new JniArgumentValue (native_ResponseData);
				__args [3] = new JniArgumentValue (native_ResLen);
				// Returns the Java int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copies both buffers back.
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				// Keeps both buffers alive.
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for readKey.
		/// </summary>
		static Delegate cb_readKey_IIarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the readKey delegate.
		/// </summary>
		static Delegate GetReadKey_IIarrayBarrayBHandler ()
		{
			if (cb_readKey_IIarrayBarrayB == null)
				cb_readKey_IIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILL_I) n_ReadKey_IIarrayBarrayB);
			return cb_readKey_IIarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for readKey overrides.
		/// </summary>
		static int n_ReadKey_IIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int KeyUsage, int KeyNo, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] ResponseData = (byte[])JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] ResLen = (byte[])JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatches to the override.
			int __ret = __this.ReadKey (KeyUsage, KeyNo, ResponseData, ResLen);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='removePedInputListener' and count(parameter)=1 and parameter[1][@type='android.device.SEManager.PedInputListener']]"
		[Register ("removePedInputListener", "(Landroid/device/SEManager$PedInputListener;)V", "GetRemovePedInputListener_Landroid_device_SEManager_PedInputListener_Handler")]
		public virtual unsafe void RemovePedInputListener (Android.Device.SEManager.IPedInputListener listener)
		{
			// Unregisters a PedInputListener from the Java SEManager; the PedInput event calls it
			// once its last handler is removed.
			const string __id = "removePedInputListener.(Landroid/device/SEManager$PedInputListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener must be the same Java object passed to AddPedInputListener for the
				// Java side to match it; null goes as a null reference.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
				// Void call; there is no status.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until the call returns.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for removePedInputListener.
		/// </summary>
		static Delegate cb_removePedInputListener_Landroid_device_SEManager_PedInputListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the removePedInputListener delegate once.
		/// </summary>
		static Delegate GetRemovePedInputListener_Landroid_device_SEManager_PedInputListener_Handler ()
		{
			if (cb_removePedInputListener_Landroid_device_SEManager_PedInputListener_ == null)
				cb_removePedInputListener_Landroid_device_SEManager_PedInputListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemovePedInputListener_Landroid_device_SEManager_PedInputListener_);
			return cb_removePedInputListener_Landroid_device_SEManager_PedInputListener_;
		}

		/// <summary>
		/// Java-to-managed path for removePedInputListener overrides.
		/// </summary>
		static void n_RemovePedInputListener_Landroid_device_SEManager_PedInputListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java listener back to its managed object, the same instance if it was
			// created in managed code.
			SEManager.IPedInputListener listener = Java.Lang.Object.GetObject<Android.Device.SEManager.IPedInputListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemovePedInputListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='setBeeper' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setBeeper", "(III)I", "GetSetBeeper_IIIHandler")]
		public virtual unsafe int SetBeeper (int cnts, int freq, int time)
		{
			// Calls Java setBeeper with three ints and returns its int; no arrays.
			const string __id = "setBeeper.(III)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The three values go by value in order.
				__args [0] = new JniArgumentValue (cnts);
				__args [1] = new JniArgumentValue (freq);
				__args [2] = new JniArgumentValue (time);
				// Returns the Java int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setBeeper.
		/// </summary>
		static Delegate cb_setBeeper_III;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the setBeeper delegate.
		/// </summary>
		static Delegate GetSetBeeper_IIIHandler ()
		{
			if (cb_setBeeper_III == null)
				cb_setBeeper_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_I) n_SetBeeper_III);
			return cb_setBeeper_III;
		}

		/// <summary>
		/// Java-to-managed path: forwards the three ints and returns the override's result.
		/// </summary>
		static int n_SetBeeper_III (IntPtr jnienv, IntPtr native__this, int cnts, int freq, int time)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetBeeper (cnts, freq, time);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='setIndicatorLED' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setIndicatorLED", "(II)I", "GetSetIndicatorLED_IIHandler")]
		public virtual unsafe int SetIndicatorLED (int id, int onoff)
		{
			// Calls Java setIndicatorLED with id and onoff ints and returns its int.
			const string __id = "setIndicatorLED.(II)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both ints go by value.
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (onoff);
				// Returns the Java int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setIndicatorLED.
		/// </summary>
		static Delegate cb_setIndicatorLED_II;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setIndicatorLED delegate once.
		/// </summary>
		static Delegate GetSetIndicatorLED_IIHandler ()
		{
			if (cb_setIndicatorLED_II == null)
				cb_setIndicatorLED_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_SetIndicatorLED_II);
			return cb_setIndicatorLED_II;
		}

		/// <summary>
		/// Java-to-managed path for setIndicatorLED overrides.
		/// </summary>
		static int n_SetIndicatorLED_II (IntPtr jnienv, IntPtr native__this, int id, int onoff)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetIndicatorLED (id, onoff);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='setRTC' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]']]"
		[Register ("setRTC", "(II[B[B)I", "GetSetRTC_IIarrayBarrayBHandler")]
		public virtual unsafe int SetRTC (int id, int onoff, byte[] ResponseData, byte[] ResLen)
		{
			// Calls Java setRTC with two ints, named id and onoff here, and the ResponseData and
			// ResLen buffers.
			const string __id = "setRTC.(II[B[B)I";
			// Java copies of both buffers.
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Four slots: two ints, then two handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (onoff);
				__args [2] = new JniArgumentValue (native_ResponseData);
				__args [3] = new JniArgumentValue (native_ResLen);
				// Returns the Java int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copies both buffers back.
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				// Keeps both buffers alive.
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for setRTC.
		/// </summary>
		static Delegate cb_setRTC_IIarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the setRTC delegate.
		/// </summary>
		static Delegate GetSetRTC_IIarrayBarrayBHandler ()
		{
			if (cb_setRTC_IIarrayBarrayB == null)
				cb_setRTC_IIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILL_I) n_SetRTC_IIarrayBarrayB);
			return cb_setRTC_IIarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for setRTC overrides.
		/// </summary>
		static int n_SetRTC_IIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int id, int onoff, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] ResponseData = (byte[])JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] ResLen = (byte[])JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatches to the override.
			int __ret = __this.SetRTC (id, onoff, ResponseData, ResLen);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='setSuspendTimeout' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("setSuspendTimeout", "(I[B[B)I", "GetSetSuspendTimeout_IarrayBarrayBHandler")]
		public virtual unsafe int SetSuspendTimeout (int timeout, byte[] ResponseData, byte[] ResLen)
		{
			// Calls Java setSuspendTimeout with a timeout int and the ResponseData and ResLen
			// buffers.
			const string __id = "setSuspendTimeout.(I[B[B)I";
			// Java copies of both buffers.
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Three slots: the timeout, then two handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (timeout);
				__args [1] = new JniArgumentValue (native_ResponseData);
				__args [2] = new JniArgumentValue (native_ResLen);
				// Returns the Java int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copies both buffers back.
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				// Keeps both buffers alive.
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for setSuspendTimeout.
		/// </summary>
		static Delegate cb_setSuspendTimeout_IarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setSuspendTimeout delegate once.
		/// </summary>
		static Delegate GetSetSuspendTimeout_IarrayBarrayBHandler ()
		{
			if (cb_setSuspendTimeout_IarrayBarrayB == null)
				cb_setSuspendTimeout_IarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_SetSuspendTimeout_IarrayBarrayB);
			return cb_setSuspendTimeout_IarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for setSuspendTimeout overrides.
		/// </summary>
		static int n_SetSuspendTimeout_IarrayBarrayB (IntPtr jnienv, IntPtr native__this, int timeout, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] ResponseData = (byte[])JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] ResLen = (byte[])JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatches to the override.
			int __ret = __this.SetSuspendTimeout (timeout, ResponseData, ResLen);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='verifyCertSign' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int']]"
		[Register ("verifyCertSign", "([BI[BI)I", "GetVerifyCertSign_arrayBIarrayBIHandler")]
		public virtual unsafe int VerifyCertSign (byte[] msgDigest, int msglen, byte[] sign, int signlen)
		{
			// Calls Java verifyCertSign with msgDigest and sign, each followed by its length; the
			// result is the returned int only. Both arrays are still copied back.
			const string __id = "verifyCertSign.([BI[BI)I";
			// Java copies of both inputs.
			IntPtr native_msgDigest = JNIEnv.NewArray (msgDigest);
			IntPtr native_sign = JNIEnv.NewArray (sign);
			try {
				// Four slots in the order array, length, array, length.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_msgDigest);
				__args [1] = new JniArgumentValue (msglen);
				__args [2] = new JniArgumentValue (native_sign);
				__args [3] = new JniArgumentValue (signlen);
				// Returns the Java int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copies both arrays back.
				if (msgDigest != null) {
					JNIEnv.CopyArray (native_msgDigest, msgDigest);
					JNIEnv.DeleteLocalRef (native_msgDigest);
				}
				if (sign != null) {
					JNIEnv.CopyArray (native_sign, sign);
					JNIEnv.DeleteLocalRef (native_sign);
				}
				// Keeps both arrays alive.
				GC.KeepAlive (msgDigest);
				GC.KeepAlive (sign);
			}
		}

		/// <summary>
		/// Cached delegate for verifyCertSign.
		/// </summary>
		static Delegate cb_verifyCertSign_arrayBIarrayBI;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the verifyCertSign delegate.
		/// </summary>
		static Delegate GetVerifyCertSign_arrayBIarrayBIHandler ()
		{
			if (cb_verifyCertSign_arrayBIarrayBI == null)
				cb_verifyCertSign_arrayBIarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILI_I) n_VerifyCertSign_arrayBIarrayBI);
			return cb_verifyCertSign_arrayBIarrayBI;
		}

		/// <summary>
		/// Java-to-managed path for verifyCertSign overrides.
		/// </summary>
		static int n_VerifyCertSign_arrayBIarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_msgDigest, int msglen, IntPtr native_sign, int signlen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] msgDigest = (byte[])JNIEnv.GetArray (native_msgDigest, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] sign = (byte[])JNIEnv.GetArray (native_sign, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatches to the override.
			int __ret = __this.VerifyCertSign (msgDigest, msglen, sign, signlen);
			if (msgDigest != null)
				JNIEnv.CopyArray (msgDigest, native_msgDigest);
			if (sign != null)
				JNIEnv.CopyArray (sign, native_sign);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='writeCA' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int']]"
		[Register ("writeCA", "(III[BI)I", "GetWriteCA_IIIarrayBIHandler")]
		public virtual unsafe int WriteCA (int format, int type, int index, byte[] responseData, int resLen)
		{
			// Calls Java writeCA with format, type and index ints, the responseData array and
			// resLen as a plain int; here resLen goes by value, unlike the int[] resLen of ReadCA.
			const string __id = "writeCA.(III[BI)I";
			// A Java copy of responseData.
			IntPtr native_responseData = JNIEnv.NewArray (responseData);
			try {
				// Five slots: three ints, an array handle and an int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (format);
				__args [1] = new JniArgumentValue (type);
				__args [2] = new JniArgumentValue (index);
				__args [3] = new JniArgumentValue (native_responseData);
				__args [4] = new JniArgumentValue (resLen);
				// Returns the Java int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// responseData is copied back and released.
				if (responseData != null) {
					JNIEnv.CopyArray (native_responseData, responseData);
					JNIEnv.DeleteLocalRef (native_responseData);
				}
				// Keeps the array alive.
				GC.KeepAlive (responseData);
			}
		}

		/// <summary>
		/// Cached delegate for writeCA.
		/// </summary>
		static Delegate cb_writeCA_IIIarrayBI;
#pragma warning disable 0169
		/// <summary>
		/// Builds the writeCA delegate once.
		/// </summary>
		static Delegate GetWriteCA_IIIarrayBIHandler ()
		{
			if (cb_writeCA_IIIarrayBI == null)
				cb_writeCA_IIIarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILI_I) n_WriteCA_IIIarrayBI);
			return cb_writeCA_IIIarrayBI;
		}

		/// <summary>
		/// Java-to-managed path for writeCA overrides.
		/// </summary>
		static int n_WriteCA_IIIarrayBI (IntPtr jnienv, IntPtr native__this, int format, int type, int index, IntPtr native_responseData, int resLen)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] responseData = (byte[])JNIEnv.GetArray (native_responseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatches to the override.
			int __ret = __this.WriteCA (format, type, index, responseData, resLen);
			if (responseData != null)
				JNIEnv.CopyArray (responseData, native_responseData);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/method[@name='writeCert' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int']]"
		[Register ("writeCert", "(III[BI)I", "GetWriteCert_IIIarrayBIHandler")]
		public virtual unsafe int WriteCert (int type, int index, int coding, byte[] key, int len)
		{
			// Calls Java writeCert with type, index and coding ints, the key array and its len; it
			// is the writing counterpart of ReadCert's layout, with a length added.
			const string __id = "writeCert.(III[BI)I";
			// A Java copy of key.
			IntPtr native_key = JNIEnv.NewArray (key);
			try {
				// Five slots following (III[BI)I.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (type);
				__args [1] = new JniArgumentValue (index);
				__args [2] = new JniArgumentValue (coding);
				__args [3] = new JniArgumentValue (native_key);
				__args [4] = new JniArgumentValue (len);
				// Returns the Java int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// key is copied back and released.
				if (key != null) {
					JNIEnv.CopyArray (native_key, key);
					JNIEnv.DeleteLocalRef (native_key);
				}
				// Keeps key alive.
				GC.KeepAlive (key);
			}
		}

		/// <summary>
		/// Cached delegate for writeCert.
		/// </summary>
		static Delegate cb_writeCert_IIIarrayBI;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the writeCert delegate.
		/// </summary>
		static Delegate GetWriteCert_IIIarrayBIHandler ()
		{
			if (cb_writeCert_IIIarrayBI == null)
				cb_writeCert_IIIarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILI_I) n_WriteCert_IIIarrayBI);
			return cb_writeCert_IIIarrayBI;
		}

		/// <summary>
		/// Java-to-managed path for writeCert overrides.
		/// </summary>
		static int n_WriteCert_IIIarrayBI (IntPtr jnienv, IntPtr native__this, int type, int index, int coding, IntPtr native_key, int len)
		{
			SEManager __this = Java.Lang.Object.GetObject<SEManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] key = (byte[])JNIEnv.GetArray (native_key, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatches to the override.
			int __ret = __this.WriteCert (type, index, coding, key, len);
			if (key != null)
				JNIEnv.CopyArray (key, native_key);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Weak link to the one IPedInputListenerImplementor shared by all PedInput subscribers of
		/// this instance; being weak, it does not by itself keep the implementor alive.
		/// </summary>
		WeakReference? weak_implementor_AddPedInputListener;

		/// <summary>
		/// Turns the Java PedInputListener callback into a .NET event. All handlers live in a
		/// single implementor object, which is the only listener this event registers with the Java
		/// SEManager.
		/// </summary>
		public event EventHandler<Android.Device.SEManager.PedInputEventArgs>? PedInput {
			// Subscribing goes through EventHelper so that creation and registration of the
			// listener happen only for the first handler.
			add {
				// AddEventHandler reuses the implementor held in the weak reference if it is still
				// alive. Otherwise it creates one with __CreateIPedInputListenerImplementor,
				// registers it through AddPedInputListener and stores the weak reference, then
				// appends value to its Handler.
				EventHelper.AddEventHandler<Android.Device.SEManager.IPedInputListener, Android.Device.SEManager.IPedInputListenerImplementor> (
						ref weak_implementor_AddPedInputListener,
						__CreateIPedInputListenerImplementor,
						AddPedInputListener,
						(__h) => __h.Handler += value
				);
			}
			// Unsubscribing mirrors the add path on the same weak reference.
			remove {
				// RemoveEventHandler detaches value from the shared implementor. Once __IsEmpty
				// reports no handlers left, it calls RemovePedInputListener and drops the weak
				// reference, so the next subscription registers a new implementor.
				EventHelper.RemoveEventHandler<Android.Device.SEManager.IPedInputListener, Android.Device.SEManager.IPedInputListenerImplementor> (
						ref weak_implementor_AddPedInputListener,
						Android.Device.SEManager.IPedInputListenerImplementor.__IsEmpty,
						(__v) => RemovePedInputListener (__v),
						(__h) => __h.Handler -= value
				);
			}
		}

		/// <summary>
		/// Factory passed to AddEventHandler; the SEManager becomes the sender of every PedInput
		/// event raised through this implementor.
		/// </summary>
		Android.Device.SEManager.IPedInputListenerImplementor __CreateIPedInputListenerImplementor ()
		{
			// Each call makes a new Java-backed object, so the event reaches here only when no
			// live implementor exists.
			return new Android.Device.SEManager.IPedInputListenerImplementor (this);
		}

		/// <summary>
		/// Managed view of a Java object that implements SEManager.OperationPedInputListener; its
		/// methods forward calls to that Java object. Its static n_ callbacks also serve managed
		/// classes implementing the interface, because the interface's Register attributes name
		/// this class as their connector.
		/// </summary>
		[Register ("android/device/SEManager$OperationPedInputListener", DoNotGenerateAcw=true)]
		internal class IOperationPedInputListenerInvoker : Java.Lang.Object, IOperationPedInputListener {

			/// <summary>
			/// Per-type table for the interface; its class handle is what Validate tests instances
			/// against.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/device/SEManager$OperationPedInputListener", typeof (IOperationPedInputListenerInvoker));

			/// <summary>
			/// Handle of the interface class, used only for the instance check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Gives the base object this invoker's member table.
			/// </summary>
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the per-instance class_ref, the concrete class of the wrapped Java object,
			/// rather than the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type recorded in _members, here the invoker class itself.
			/// </summary>
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class, made in the constructor and
			/// released in Dispose. The method IDs below are looked up on it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides Java.Lang.Object.GetObject so conversions through this type return the
			/// interface, with ownership handled as transfer says.
			/// </summary>
			public static new Android.Device.SEManager.IOperationPedInputListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<Android.Device.SEManager.IOperationPedInputListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. An object that does not implement
			/// the interface raises InvalidCastException naming both its actual class and the
			/// expected one.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "android.device.SEManager.OperationPedInputListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference once; zeroing the field makes a second Dispose
			/// skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// Base disposal runs after the class reference is released.
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle before the base constructor stores it.
			/// </summary>
			public IOperationPedInputListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference to the concrete class.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promoted to a global reference so it outlives the current JNI frame.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for handleResult on managed implementors.
			/// </summary>
			static Delegate cb_handleResult_IILandroid_os_Bundle_;

			/// <summary>
			/// Connector named by the Register attribute of
			/// IOperationPedInputListener.HandleResult; it supplies the delegate that lets Java
			/// reach handleResult on a managed implementor.
			/// </summary>
			static Delegate GetHandleResult_IILandroid_os_Bundle_Handler ()
			{
				if (cb_handleResult_IILandroid_os_Bundle_ == null)
					cb_handleResult_IILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_HandleResult_IILandroid_os_Bundle_);
				return cb_handleResult_IILandroid_os_Bundle_;
			}

			/// <summary>
			/// Java calls of handleResult on a managed implementor arrive here; the Bundle is
			/// turned into its managed wrapper, or null.
			/// </summary>
			static void n_HandleResult_IILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
			{
				Android.Device.SEManager.IOperationPedInputListener __this = Java.Lang.Object.GetObject<Android.Device.SEManager.IOperationPedInputListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				Android.OS.Bundle? p2 = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
				// Calls the implementor's HandleResult; there are no arrays to copy back.
				__this.HandleResult (p0, p1, p2);
			}

			/// <summary>
			/// Method ID cached per invoker after the first call.
			/// </summary>
			IntPtr id_handleResult_IILandroid_os_Bundle_;
			/// <summary>
			/// Forwards a managed call to the Java object's handleResult; the Bundle goes as its
			/// Java handle.
			/// </summary>
			public unsafe void HandleResult (int p0, int p1, Android.OS.Bundle? p2)
			{
				// Looking the method up on class_ref finds it on the object's concrete class.
				if (id_handleResult_IILandroid_os_Bundle_ == IntPtr.Zero)
					id_handleResult_IILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "handleResult", "(IILandroid/os/Bundle;)V");
				// JValue slots for the direct JNIEnv call, instead of the JniArgumentValue form
				// used by the SEManager wrappers.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Direct call on Handle through JNIEnv rather than through _members.
				JNIEnv.CallVoidMethod (Handle, id_handleResult_IILandroid_os_Bundle_, __args);
			}

			/// <summary>
			/// Cached delegate for onChanged on managed implementors of this interface.
			/// </summary>
			static Delegate cb_onChanged_IIarrayB;

			/// <summary>
			/// Supplies the onChanged delegate for classes registered through this invoker.
			/// </summary>
			static Delegate GetOnChanged_IIarrayBHandler ()
			{
				if (cb_onChanged_IIarrayB == null)
					cb_onChanged_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_OnChanged_IIarrayB);
				return cb_onChanged_IIarrayB;
			}

			/// <summary>
			/// Java calls of onChanged on a managed implementor land here: p2 is copied in, the
			/// handler runs, and p2 is copied back.
			/// </summary>
			static void n_OnChanged_IIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
			{
				Android.Device.SEManager.IOperationPedInputListener __this = Java.Lang.Object.GetObject<Android.Device.SEManager.IOperationPedInputListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				byte[] p2 = (byte[])JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
				// The implementor receives a managed copy of the byte array.
				__this.OnChanged (p0, p1, p2);
				// Writes made by the implementor to p2 reach the Java array only through this
				// copy-back.
				if (p2 != null)
					JNIEnv.CopyArray (p2, native_p2);
			}

			/// <summary>
			/// Method ID for onChanged, cached per invoker.
			/// </summary>
			IntPtr id_onChanged_IIarrayB;
			/// <summary>
			/// Copies p2 into a Java array, calls onChanged on the wrapped object and copies the
			/// Java array back, so changes made by the Java listener show up in the caller's p2.
			/// </summary>
			public unsafe void OnChanged (int p0, int p1, byte[] p2)
			{
				// Looks up onChanged on the concrete class the first time only.
				if (id_onChanged_IIarrayB == IntPtr.Zero)
					id_onChanged_IIarrayB = JNIEnv.GetMethodID (class_ref, "onChanged", "(II[B)V");
				// A Java copy of p2 with the same length.
				IntPtr native_p2 = JNIEnv.NewArray (p2);
				// Three JValue slots: two ints and the array handle.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// Direct JNI call on the wrapped object.
				JNIEnv.CallVoidMethod (Handle, id_onChanged_IIarrayB, __args);
				// A null p2 is skipped, so there is nothing to copy or release for it.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Managed view of a Java PedInputListener; it has the same layout as the
		/// OperationPedInputListener invoker without handleResult.
		/// </summary>
		[Register ("android/device/SEManager$PedInputListener", DoNotGenerateAcw=true)]
		internal class IPedInputListenerInvoker : Java.Lang.Object, IPedInputListener {

			/// <summary>
			/// Per-type table for the PedInputListener interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/device/SEManager$PedInputListener", typeof (IPedInputListenerInvoker));

			/// <summary>
			/// Interface class handle used by Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Gives the base object the table.
			/// </summary>
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Concrete class of the wrapped object, as stored in class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type recorded in _members.
			/// </summary>
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the concrete class, created in the constructor and freed in
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the interface type for a handle, applying the given ownership.
			/// </summary>
			public static new Android.Device.SEManager.IPedInputListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<Android.Device.SEManager.IPedInputListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects a handle whose object is not a PedInputListener with InvalidCastException
			/// before the base constructor stores it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "android.device.SEManager.PedInputListener"));
				return handle;
			}

			/// <summary>
			/// Frees the class global reference once and zeroes it, so a repeat Dispose does
			/// nothing extra.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// Base disposal follows the release.
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle, then keeps a global reference to the object's class.
			/// </summary>
			public IPedInputListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Local reference to the concrete class.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promoted to a global reference for later method lookups.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is released at once.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for onChanged.
			/// </summary>
			static Delegate cb_onChanged_IIarrayB;

			/// <summary>
			/// Connector named on IPedInputListener.OnChanged. Java calls to a managed implementor,
			/// including IPedInputListenerImplementor, are routed through the delegate it returns.
			/// </summary>
			static Delegate GetOnChanged_IIarrayBHandler ()
			{
				if (cb_onChanged_IIarrayB == null)
					cb_onChanged_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_OnChanged_IIarrayB);
				return cb_onChanged_IIarrayB;
			}

			/// <summary>
			/// Entry for Java onChanged calls on managed listeners. The managed implementor, such
			/// as the PedInput implementor, receives a managed copy of p2, which is written back to
			/// the Java array afterwards.
			/// </summary>
			static void n_OnChanged_IIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
			{
				Android.Device.SEManager.IPedInputListener __this = Java.Lang.Object.GetObject<Android.Device.SEManager.IPedInputListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				byte[] p2 = (byte[])JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
				// For the PedInput implementor this raises the event before the copy-back.
				__this.OnChanged (p0, p1, p2);
				// Copy-back after all handlers have run, so their edits to the array reach Java.
				if (p2 != null)
					JNIEnv.CopyArray (p2, native_p2);
			}

			/// <summary>
			/// Method ID for onChanged, cached per invoker.
			/// </summary>
			IntPtr id_onChanged_IIarrayB;
			/// <summary>
			/// Forwards a managed call to the Java listener's onChanged, copying p2 in and back.
			/// </summary>
			public unsafe void OnChanged (int p0, int p1, byte[] p2)
			{
				// Looks up the method on the object's concrete class the first time.
				if (id_onChanged_IIarrayB == IntPtr.Zero)
					id_onChanged_IIarrayB = JNIEnv.GetMethodID (class_ref, "onChanged", "(II[B)V");
				// A Java copy of p2.
				IntPtr native_p2 = JNIEnv.NewArray (p2);
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// Calls the Java listener directly.
				JNIEnv.CallVoidMethod (Handle, id_onChanged_IIarrayB, __args);
				// A null p2 is skipped.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}
		
		/// <summary>
		/// Carries the three onChanged values to PedInput handlers unchanged. P2 is the same array
		/// object passed to OnChanged, not a copy, so on the n_OnChanged path a handler's edits to
		/// P2 are copied back to the Java array after all handlers return.
		/// </summary>
		public class PedInputEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// Stores the values as given; p2 is kept by reference.
			/// </summary>
			public PedInputEventArgs (int p0, int p1, byte[] p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}
			
			/// <summary>
			/// First int from onChanged.
			/// </summary>
			int p0;
			public int P0 {
				get { return p0; }
			}
			
			/// <summary>
			/// Second int from onChanged.
			/// </summary>
			int p1;
			public int P1 {
				get { return p1; }
			}
			
			/// <summary>
			/// Byte array from onChanged, shared with the caller.
			/// </summary>
			byte[] p2;
			public byte[] P2 {
				get { return p2; }
			}
		}
		
		/// <summary>
		/// Java-visible listener that the PedInput event registers. Java onChanged callbacks reach
		/// it through IPedInputListenerInvoker.n_OnChanged, the connector named on
		/// IPedInputListener, and end in OnChanged below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/android/device/SEManager_PedInputListenerImplementor")]
		internal sealed class IPedInputListenerImplementor : global::Java.Lang.Object, IPedInputListener {
			/// <summary>
			/// Object reported as sender to every handler; it is the owning SEManager when created
			/// by __CreateIPedInputListenerImplementor.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast delegate holding every PedInput subscriber; EventHelper adds to and
			/// removes from it.
			/// </summary>
			public global::System.EventHandler<global::Android.Device.SEManager.PedInputEventArgs>? Handler;

			/// <summary>
			/// Creates the Java object of this class and takes ownership of its local reference
			/// before the Java constructor runs, like SEManager's own public constructor.
			/// </summary>
			public IPedInputListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/android/device/SEManager_PedInputListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java no-argument constructor on the handle just stored.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// The sender is set after the Java object exists.
				this.sender = sender;
			}

#pragma warning disable 0169
			/// <summary>
			/// Raises PedInput for one Java callback; with no handlers it does nothing.
			/// </summary>
			public void OnChanged (int p0, int p1, byte[] p2)
			{
				// The finally is empty; exceptions from handlers pass out of this method.
				try {
					// Handler is read once into a local, so a handler removed on another thread
					// between the check and the call cannot cause a null invocation.
					global::System.EventHandler<global::Android.Device.SEManager.PedInputEventArgs>? __h = Handler;
					if (__h != null)
						__h (sender, new global::Android.Device.SEManager.PedInputEventArgs (p0, p1, p2));
				} finally {
				}
			}
#pragma warning restore 0169

			/// <summary>
			/// Test EventHelper runs after each removal to decide whether to unregister the
			/// listener from Java.
			/// </summary>
			internal static bool __IsEmpty (IPedInputListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='android.device']/class[@name='SEManager']/interface[@name='SEManager.OperationPedInputListener']"
		[Register ("android/device/SEManager$OperationPedInputListener", "", "Android.Device.SEManager/IOperationPedInputListenerInvoker")]
		public interface IOperationPedInputListener : IPedInputListener {

			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/interface[@name='SEManager.OperationPedInputListener']/method[@name='handleResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.os.Bundle']]"
			[Register ("handleResult", "(IILandroid/os/Bundle;)V", "GetHandleResult_IILandroid_os_Bundle_Handler:Android.Device.SEManager/IOperationPedInputListenerInvoker, CalreRel")]
			void HandleResult (int p0, int p1, Android.OS.Bundle? p2);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='android.device']/class[@name='SEManager']/interface[@name='SEManager.PedInputListener']"
		[Register ("android/device/SEManager$PedInputListener", "", "Android.Device.SEManager/IPedInputListenerInvoker")]
		public interface IPedInputListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='SEManager']/interface[@name='SEManager.PedInputListener']/method[@name='onChanged' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
			[Register ("onChanged", "(II[B)V", "GetOnChanged_IIarrayBHandler:Android.Device.SEManager/IPedInputListenerInvoker, CalreRel")]
			void OnChanged (int p0, int p1, byte[] p2);
		}
	}
}
