/*
 * Exposes the Java class android.device.MaxqManager to C#. Each public method packs its arguments
 * into JNI values, calls the Java method of the same name through the shared _members table, and
 * returns its int result unchanged. Byte arrays go to Java as fresh copies and are copied back
 * after the call, so ResponseData, ResLen and even input buffers come back holding whatever Java
 * wrote into them. Each virtual method also has a static n_ entry point and a lazily cached
 * delegate, so Java can reach a managed subclass that overrides it. The nested listener types
 * carry PedInputListener callbacks in both directions, and the PedInput event puts a .NET event on
 * top of AddPedInputListener and RemovePedInputListener.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace  Android.Device {

	// Metadata.xml XPath class reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']"
	[global::Android.Runtime.Register ("android/device/MaxqManager", DoNotGenerateAcw=true)]
	public class MaxqManager : global::Java.Lang.Object {

		/// <summary>
		/// Single lookup table for the Java class android/device/MaxqManager and its members. The
		/// constructor and every method below pass it an id of the form name.signature, from which
		/// it resolves the JNI method. The properties that follow read the class handle and managed
		/// type from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/device/MaxqManager", typeof (MaxqManager));

		/// <summary>
		/// JNI class handle for android/device/MaxqManager, read from _members on each access.
		/// Inside IPedInputListenerInvoker an instance field with the same name hides this one, so
		/// code there means the wrapped object's class, not this one.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the Java.Lang.Object base the same shared member table, so base-class plumbing
		/// resolves members against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the declared Java class handle to the Java.Lang.Object base. It is taken from
		/// the same _members entry as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered with _members, which is MaxqManager itself, as the
		/// type this binding declares.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java MaxqManager object that already exists instead of creating one. The
		/// transfer argument tells the base whether this wrapper takes over the passed reference.
		/// GetObject relies on this shape when a handle arrives from Java, for example in the n_
		/// entry points.
		/// </summary>
		protected MaxqManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/constructor[@name='MaxqManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MaxqManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the Java no-argument constructor. It is used both to create the
			// instance and to finish its construction.
			const string __id = "()V";

			// The base call started with no handle. If one is already set here, the Java object
			// exists and this wrapper was created for it, so creating a second Java instance is
			// skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for the actual runtime type, so a
				// managed subclass gets its own Java class. SetHandle then adopts the returned
				// local reference. FinishCreateInstance runs the constructor only after that,
				// because it works on this object's handle.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of AddPedInputListener. It is built on the
		/// first request and reused afterwards.
		/// </summary>
		static Delegate cb_addPedInputListener_Landroid_device_MaxqManager_PedInputListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AddPedInputListener. The runtime asks for it when a
		/// managed subclass overrides that method, so Java calls land in n_AddPedInputListener.
		/// JNINativeWrapper.CreateDelegate wraps the target so a managed exception is handed to
		/// Java instead of unwinding through native frames.
		/// </summary>
		static Delegate GetAddPedInputListener_Landroid_device_MaxqManager_PedInputListener_Handler ()
		{
			// The letters of _JniMarshal_PPL_V follow n_'s parameter list: P and P for the env and
			// this pointers, L for the listener handle, and V after the underscore for a void
			// return.
			if (cb_addPedInputListener_Landroid_device_MaxqManager_PedInputListener_ == null)
				cb_addPedInputListener_Landroid_device_MaxqManager_PedInputListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddPedInputListener_Landroid_device_MaxqManager_PedInputListener_);
			// The check at the line above has no lock. Two threads may each build a delegate and
			// the last write wins, and both delegates wrap the same method.
			return cb_addPedInputListener_Landroid_device_MaxqManager_PedInputListener_;
		}

		/// <summary>
		/// Entry point when Java calls addPedInputListener on an object backed by a managed
		/// subclass. It turns the raw this handle back into its MaxqManager wrapper and the
		/// listener handle into an IPedInputListener, then makes a virtual call so the override
		/// runs. DoNotTransfer leaves both references owned by the Java caller.
		/// </summary>
		static void n_AddPedInputListener_Landroid_device_MaxqManager_PedInputListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike __this, the listener is not null-forgiven: a null handle from Java comes
			// through as null and is forwarded unchanged.
			MaxqManager.IPedInputListener? listener = global::Java.Lang.Object.GetObject<MaxqManager.IPedInputListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddPedInputListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='addPedInputListener' and count(parameter)=1 and parameter[1][@type='android.device.MaxqManager.PedInputListener']]"
		[Register ("addPedInputListener", "(Landroid/device/MaxqManager$PedInputListener;)V", "GetAddPedInputListener_Landroid_device_MaxqManager_PedInputListener_Handler")]
		public virtual unsafe void AddPedInputListener (global::Android.Device.MaxqManager.IPedInputListener? listener)
		{
			// Registers listener with the Java object. The id is the Java name plus its JNI
			// signature; _members resolves the method from it and caches the result for later
			// calls.
			const string __id = "addPedInputListener.(Landroid/device/MaxqManager$PedInputListener;)V";
			try {
				// One argument slot per Java parameter. stackalloc keeps the block off the heap,
				// and it lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a null Java reference (IntPtr.Zero). Otherwise the
				// handle of its Java peer is passed, so the listener must be a Java-backed object.
				__args [0] = new JniArgumentValue (((object) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps listener reachable until the Java call has returned, so its peer cannot be
				// collected while Java still holds the handle read above.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of CalculateMAC.
		/// </summary>
		static Delegate cb_calculateMAC_IIarrayBIarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPIILILL_I matches n_CalculateMAC: env and this, then int, int, array
		/// handle, int, array handle, array handle, returning int.
		/// </summary>
		static Delegate GetCalculateMAC_IIarrayBIarrayBarrayBHandler ()
		{
			// Built once on first request, without a lock, like the other handler getters in this
			// class.
			if (cb_calculateMAC_IIarrayBIarrayBarrayB == null)
				cb_calculateMAC_IIarrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILILL_I) n_CalculateMAC_IIarrayBIarrayBarrayB);
			return cb_calculateMAC_IIarrayBIarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for calculateMAC. Each array handle is copied into a new managed
		/// byte[] (a null handle gives null), and the virtual CalculateMAC runs on those copies.
		/// Each non-null copy is then written back to its Java array, so changes made by an
		/// override reach the Java caller. The int result goes back unchanged.
		/// </summary>
		static int n_CalculateMAC_IIarrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int KeyUsage, int KeyNo, IntPtr native_EncryptData, int EncryptDataLen, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			// The null-forgiving operator only silences the nullability check; GetObject returns
			// the wrapper mapped to this handle, or creates one through the protected constructor.
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var EncryptData = (byte[]?) JNIEnv.GetArray (native_EncryptData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var ResponseData = (byte[]?) JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var ResLen = (byte[]?) JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.CalculateMAC (KeyUsage, KeyNo, EncryptData, EncryptDataLen, ResponseData, ResLen);
			// Every array is written back, not only the outputs, because the managed copies are
			// separate from the Java arrays. Leaving one out would lose whatever the override
			// stored in it.
			if (EncryptData != null)
				JNIEnv.CopyArray (EncryptData, native_EncryptData);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			// The override's int is returned to Java as is.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='ALGORITHM_CBC']"
		[Register ("ALGORITHM_CBC")]
		public const int AlgorithmCbc = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='ALGORITHM_ECB']"
		[Register ("ALGORITHM_ECB")]
		public const int AlgorithmEcb = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='ECRC16_DATA']"
		[Register ("ECRC16_DATA")]
		public const int Ecrc16Data = (int) 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='EENCRYPTKEYS_NOTDOWLOAD']"
		[Register ("EENCRYPTKEYS_NOTDOWLOAD")]
		public const int EencryptkeysNotdowload = (int) 26;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='EHEAD_CMD']"
		[Register ("EHEAD_CMD")]
		public const int EheadCmd = (int) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='EKEYSNO_NOTFOUND']"
		[Register ("EKEYSNO_NOTFOUND")]
		public const int EkeysnoNotfound = (int) 20;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='EKEYSNO_OVERRANGE']"
		[Register ("EKEYSNO_OVERRANGE")]
		public const int EkeysnoOverrange = (int) 21;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='EKEYS_DOWNLOAD']"
		[Register ("EKEYS_DOWNLOAD")]
		public const int EkeysDownload = (int) 22;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='EKEYS_EXISTS']"
		[Register ("EKEYS_EXISTS")]
		public const int EkeysExists = (int) 25;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='EKEYS_NOTDOWNLOAD']"
		[Register ("EKEYS_NOTDOWNLOAD")]
		public const int EkeysNotdownload = (int) 23;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='EKEYS_OUTOFSPACE']"
		[Register ("EKEYS_OUTOFSPACE")]
		public const int EkeysOutofspace = (int) 24;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='EKEYS_RDORINIT']"
		[Register ("EKEYS_RDORINIT")]
		public const int EkeysRdorinit = (int) 18;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='ELENGTH_CMD']"
		[Register ("ELENGTH_CMD")]
		public const int ElengthCmd = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='EMSG_FORMAT']"
		[Register ("EMSG_FORMAT")]
		public const int EmsgFormat = (int) 9;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='EMSG_MAC']"
		[Register ("EMSG_MAC")]
		public const int EmsgMac = (int) 7;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='ENOTSUP_ALGORITHM']"
		[Register ("ENOTSUP_ALGORITHM")]
		public const int EnotsupAlgorithm = (int) 12;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='ENOTSUP_CMD']"
		[Register ("ENOTSUP_CMD")]
		public const int EnotsupCmd = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='ENOTSUP_FORMAT']"
		[Register ("ENOTSUP_FORMAT")]
		public const int EnotsupFormat = (int) 13;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='ENOTSUP_KEYSLENGTH']"
		[Register ("ENOTSUP_KEYSLENGTH")]
		public const int EnotsupKeyslength = (int) 28;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='ENOTSUP_MODE']"
		[Register ("ENOTSUP_MODE")]
		public const int EnotsupMode = (int) 14;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='ENOTSUP_PINBLOCK_FORMAT']"
		[Register ("ENOTSUP_PINBLOCK_FORMAT")]
		public const int EnotsupPinblockFormat = (int) 40;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='ENOTSUP_SEPUSE']"
		[Register ("ENOTSUP_SEPUSE")]
		public const int EnotsupSepuse = (int) 27;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='EPINBLOCK_CHAR']"
		[Register ("EPINBLOCK_CHAR")]
		public const int EpinblockChar = (int) 45;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='ERESERVED_0X1D']"
		[Register ("ERESERVED_0X1D")]
		public const int Ereserved0x1d = (int) 29;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='ESEPARATORLEN_CMD']"
		[Register ("ESEPARATORLEN_CMD")]
		public const int EseparatorlenCmd = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='ESEPARATOR_CMD']"
		[Register ("ESEPARATOR_CMD")]
		public const int EseparatorCmd = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='EUSERNAME_LENGTH']"
		[Register ("EUSERNAME_LENGTH")]
		public const int EusernameLength = (int) 41;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='EUSERNAME_VALUE']"
		[Register ("EUSERNAME_VALUE")]
		public const int EusernameValue = (int) 42;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='EUSER_PINBLOCK_LENGTH']"
		[Register ("EUSER_PINBLOCK_LENGTH")]
		public const int EuserPinblockLength = (int) 43;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='EUSER_PINBLOCK_VALUE']"
		[Register ("EUSER_PINBLOCK_VALUE")]
		public const int EuserPinblockValue = (int) 44;
		// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/field[@name='S_OK']"
		[Register ("S_OK")]
		public const int SOk = (int) 0;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='calculateMAC' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='byte[]']]"
		[Register ("calculateMAC", "(II[BI[B[B)I", "GetCalculateMAC_IIarrayBIarrayBarrayBHandler")]
		public virtual unsafe int CalculateMAC (int KeyUsage, int KeyNo, byte[]? EncryptData, int EncryptDataLen, byte[]? ResponseData, byte[]? ResLen)
		{
			// Calls Java calculateMAC with signature (II[BI[B[B)I: two ints, an array, an int
			// length, then two arrays. EncryptDataLen is passed as given. It is not checked
			// against EncryptData.Length, so the two can disagree without this wrapper noticing.
			const string __id = "calculateMAC.(II[BI[B[B)I";
			// Each array becomes a new Java array holding a copy of its contents. Java arrays
			// cannot grow, so the caller must size ResponseData and ResLen before the call.
			// Example: a 16-byte ResponseData of zeros goes over as 16 zero bytes, and Java can
			// write at most those 16.
			IntPtr native_EncryptData = JNIEnv.NewArray (EncryptData);
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Six slots, filled in the order of the signature. The slots are positional, so
				// swapping two would hand Java the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (KeyNo);
				__args [2] = new JniArgumentValue (native_EncryptData);
				__args [3] = new JniArgumentValue (EncryptDataLen);
				__args [4] = new JniArgumentValue (native_ResponseData);
				__args [5] = new JniArgumentValue (native_ResLen);
				// Returns the Java int without interpreting it. This method never checks it
				// against SOk or the other constants.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Runs even if the Java call throws. Each non-null array is copied back into the
				// caller's array, then its local reference is freed. Example: if Java writes 8
				// bytes into a 32-byte ResponseData, all 32 are copied back, and the other 24 keep
				// their values from before the call.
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
				// Keep the three managed arrays reachable until the copies back are complete.
				GC.KeepAlive (EncryptData);
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of ClearKey.
		/// </summary>
		static Delegate cb_clearKey_arrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLL_I: env, this and two array handles, returning int. The same shape
		/// serves the other two-array methods and both two-handle GetPinBlockEx overloads.
		/// </summary>
		static Delegate GetClearKey_arrayBarrayBHandler ()
		{
			if (cb_clearKey_arrayBarrayB == null)
				cb_clearKey_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_ClearKey_arrayBarrayB);
			return cb_clearKey_arrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for clearKey: copies both arrays in, calls the virtual ClearKey,
		/// and copies both back out to Java.
		/// </summary>
		static int n_ClearKey_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var ResponseData = (byte[]?) JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var ResLen = (byte[]?) JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// An override receives managed copies, so its writes reach Java only through the
			// CopyArray calls below.
			var __ret = __this.ClearKey (ResponseData, ResLen);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='clearKey' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("clearKey", "([B[B)I", "GetClearKey_arrayBarrayBHandler")]
		public virtual unsafe int ClearKey (byte[]? ResponseData, byte[]? ResLen)
		{
			// Calls Java clearKey with only the two buffers. Java fills the caller-sized
			// ResponseData and ResLen, and both are copied back in the finally.
			const string __id = "clearKey.([B[B)I";
			// A null argument gets no copy back or release below, because each of those steps is
			// guarded by a null check on the managed array.
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Two slots, for ([B[B): ResponseData first, then ResLen.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_ResponseData);
				__args [1] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copies back in the same order the arrays were created, then frees each local
				// reference. Local references are limited per native frame, which is why each one
				// is deleted here.
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				// Keeps both buffers alive until the copies back above have finished.
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of Close.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_I carries only env and this and returns int, matching n_Close.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java-to-managed path for close: finds the wrapper and calls the virtual Close so an
		/// override runs.
		/// </summary>
		static int n_Close (IntPtr jnienv, IntPtr native__this)
		{
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Close ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()I", "GetCloseHandler")]
		public virtual unsafe int Close ()
		{
			// Calls Java close() with no arguments, so null is passed instead of an argument
			// block. The finally is empty because nothing was allocated.
			const string __id = "close.()I";
			try {
				// The int result is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of DecryptData.
		/// </summary>
		static Delegate cb_decryptData_IIIarrayBIIarrayBIarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPIIILIILILL_I lists env, this and the ten parameters: I I I, array, I I,
		/// array, I, array, array, returning int.
		/// </summary>
		static Delegate GetDecryptData_IIIarrayBIIarrayBIarrayBarrayBHandler ()
		{
			if (cb_decryptData_IIIarrayBIIarrayBIarrayBarrayB == null)
				cb_decryptData_IIIarrayBIIarrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILIILILL_I) n_DecryptData_IIIarrayBIIarrayBIarrayBarrayB);
			return cb_decryptData_IIIarrayBIIarrayBIarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for decryptData. Four arrays are copied in and the virtual
		/// DecryptData runs. Every non-null array is copied back, including StartValue and
		/// DecryptData, so an override's changes to those reach Java as well.
		/// </summary>
		static int n_DecryptData_IIIarrayBIIarrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int KeyUsage, int KeyNo, int Algorithm, IntPtr native_StartValue, int StartValueLen, int PaddingChar, IntPtr native_DecryptData, int DecryptDataLen, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each GetArray makes an independent managed copy. Two handles for the same Java array
			// would become two separate byte[] objects here.
			var StartValue = (byte[]?) JNIEnv.GetArray (native_StartValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var DecryptData = (byte[]?) JNIEnv.GetArray (native_DecryptData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var ResponseData = (byte[]?) JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var ResLen = (byte[]?) JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Scalars pass straight through. PaddingChar is an int on both sides and is not
			// converted to a char.
			var __ret = __this.DecryptData (KeyUsage, KeyNo, Algorithm, StartValue, StartValueLen, PaddingChar, DecryptData, DecryptDataLen, ResponseData, ResLen);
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

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='decryptData' and count(parameter)=10 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='byte[]'] and parameter[8][@type='int'] and parameter[9][@type='byte[]'] and parameter[10][@type='byte[]']]"
		[Register ("decryptData", "(III[BII[BI[B[B)I", "GetDecryptData_IIIarrayBIIarrayBIarrayBarrayBHandler")]
		public virtual unsafe int DecryptData (int KeyUsage, int KeyNo, int Algorithm, byte[]? StartValue, int StartValueLen, int PaddingChar, byte[]? DecryptData, int DecryptDataLen, byte[]? ResponseData, byte[]? ResLen)
		{
			// Ten parameters per the signature (III[BII[BI[B[B)I, counted I, I, I, [B, I, I, [B,
			// I, [B, [B, so __args has 10 slots. StartValueLen and DecryptDataLen are passed as
			// given, independent of the actual array lengths.
			const string __id = "decryptData.(III[BII[BI[B[B)I";
			// Four Java copies are made up front. Each one that was non-null is copied back and
			// deleted in the finally, in the same order.
			IntPtr native_StartValue = JNIEnv.NewArray (StartValue);
			IntPtr native_DecryptData = JNIEnv.NewArray (DecryptData);
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Slot index equals parameter position: 3 is StartValue, 6 is DecryptData, 8 is
				// ResponseData and 9 is ResLen.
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
				// The int result is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Input arrays are copied back too. A caller reusing StartValue or DecryptData
				// after the call gets whatever Java left in them.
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
				// Keeps all four managed arrays alive until the copies back are done.
				GC.KeepAlive (StartValue);
				GC.KeepAlive (DecryptData);
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of DeleteKey.
		/// </summary>
		static Delegate cb_deleteKey_IIarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPIILL_I: env, this, two ints and two array handles, returning int. SetRTC
		/// uses the same shape.
		/// </summary>
		static Delegate GetDeleteKey_IIarrayBarrayBHandler ()
		{
			if (cb_deleteKey_IIarrayBarrayB == null)
				cb_deleteKey_IIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILL_I) n_DeleteKey_IIarrayBarrayB);
			return cb_deleteKey_IIarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for deleteKey: passes KeyUsage and KeyNo through, copies both
		/// buffers in and back out.
		/// </summary>
		static int n_DeleteKey_IIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int KeyUsage, int KeyNo, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var ResponseData = (byte[]?) JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var ResLen = (byte[]?) JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.DeleteKey (KeyUsage, KeyNo, ResponseData, ResLen);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='deleteKey' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]']]"
		[Register ("deleteKey", "(II[B[B)I", "GetDeleteKey_IIarrayBarrayBHandler")]
		public virtual unsafe int DeleteKey (int KeyUsage, int KeyNo, byte[]? ResponseData, byte[]? ResLen)
		{
			// Calls Java deleteKey with two ints picking the key and the two caller-sized buffers.
			// Java fills the buffers and they are copied back in the finally.
			const string __id = "deleteKey.(II[B[B)I";
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Four slots, in the order of (II[B[B): KeyUsage, KeyNo, ResponseData, ResLen.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (KeyNo);
				__args [2] = new JniArgumentValue (native_ResponseData);
				__args [3] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Same copy-back and release as the other two-buffer methods, guarded by the null
				// checks.
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of DownloadKey.
		/// </summary>
		static Delegate cb_downloadKey_IIIarrayBIarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPIIILILL_I: env, this, three ints, array, int, two arrays, returning int.
		/// LoadKey uses the same shape.
		/// </summary>
		static Delegate GetDownloadKey_IIIarrayBIarrayBarrayBHandler ()
		{
			if (cb_downloadKey_IIIarrayBIarrayBarrayB == null)
				cb_downloadKey_IIIarrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILILL_I) n_DownloadKey_IIIarrayBIarrayBarrayB);
			return cb_downloadKey_IIIarrayBIarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for downloadKey. KeyData, ResponseData and ResLen are copied in,
		/// the virtual DownloadKey runs, and the non-null ones are copied back.
		/// </summary>
		static int n_DownloadKey_IIIarrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int KeyUsage, int KeyNo, int ParentKeyNo, IntPtr native_KeyData, int KeyDataLen, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var KeyData = (byte[]?) JNIEnv.GetArray (native_KeyData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var ResponseData = (byte[]?) JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var ResLen = (byte[]?) JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.DownloadKey (KeyUsage, KeyNo, ParentKeyNo, KeyData, KeyDataLen, ResponseData, ResLen);
			if (KeyData != null)
				JNIEnv.CopyArray (KeyData, native_KeyData);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='downloadKey' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='byte[]']]"
		[Register ("downloadKey", "(III[BI[B[B)I", "GetDownloadKey_IIIarrayBIarrayBarrayBHandler")]
		public virtual unsafe int DownloadKey (int KeyUsage, int KeyNo, int ParentKeyNo, byte[]? KeyData, int KeyDataLen, byte[]? ResponseData, byte[]? ResLen)
		{
			// Calls Java downloadKey with three ints (KeyUsage, KeyNo, ParentKeyNo), the KeyData
			// array and its length, and two caller-sized buffers. KeyDataLen is passed as given.
			const string __id = "downloadKey.(III[BI[B[B)I";
			// KeyData goes over as a copy and is also copied back after the call. Its bytes may
			// therefore change if Java writes to the array.
			IntPtr native_KeyData = JNIEnv.NewArray (KeyData);
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Seven slots, matching the seven parameters of (III[BI[B[B)I.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (KeyNo);
				__args [2] = new JniArgumentValue (ParentKeyNo);
				__args [3] = new JniArgumentValue (native_KeyData);
				__args [4] = new JniArgumentValue (KeyDataLen);
				__args [5] = new JniArgumentValue (native_ResponseData);
				__args [6] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Runs even if Java throws, so partial output still reaches the caller's buffers.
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
				// Keeps the three managed arrays alive until the copies back above have finished.
				GC.KeepAlive (KeyData);
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of EnableSuspend.
		/// </summary>
		static Delegate cb_enableSuspend_IarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPILL_I: env, this, one int and two array handles, returning int.
		/// SetSuspendTimeout uses the same shape.
		/// </summary>
		static Delegate GetEnableSuspend_IarrayBarrayBHandler ()
		{
			if (cb_enableSuspend_IarrayBarrayB == null)
				cb_enableSuspend_IarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_EnableSuspend_IarrayBarrayB);
			return cb_enableSuspend_IarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for enableSuspend: passes enable through and round-trips both
		/// buffers.
		/// </summary>
		static int n_EnableSuspend_IarrayBarrayB (IntPtr jnienv, IntPtr native__this, int enable, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var ResponseData = (byte[]?) JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var ResLen = (byte[]?) JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.EnableSuspend (enable, ResponseData, ResLen);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='enableSuspend' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("enableSuspend", "(I[B[B)I", "GetEnableSuspend_IarrayBarrayBHandler")]
		public virtual unsafe int EnableSuspend (int enable, byte[]? ResponseData, byte[]? ResLen)
		{
			// Calls Java enableSuspend with the int enable and two caller-sized buffers. This
			// wrapper gives enable no range of its own; any int is passed through.
			const string __id = "enableSuspend.(I[B[B)I";
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Three slots: enable, then ResponseData and ResLen.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (enable);
				__args [1] = new JniArgumentValue (native_ResponseData);
				__args [2] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copies both buffers back even when the call throws, then frees their local
				// references.
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of EncryptData.
		/// </summary>
		static Delegate cb_encryptData_IIIarrayBIIarrayBIarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Same delegate shape as DecryptData, since the two Java methods share one signature.
		/// </summary>
		static Delegate GetEncryptData_IIIarrayBIIarrayBIarrayBarrayBHandler ()
		{
			if (cb_encryptData_IIIarrayBIIarrayBIarrayBarrayB == null)
				cb_encryptData_IIIarrayBIIarrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILIILILL_I) n_EncryptData_IIIarrayBIIarrayBIarrayBarrayB);
			return cb_encryptData_IIIarrayBIIarrayBIarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for encryptData. It mirrors n_DecryptData with four arrays copied
		/// in and back.
		/// </summary>
		static int n_EncryptData_IIIarrayBIIarrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int KeyUsage, int KeyNo, int Algorithm, IntPtr native_StartValue, int StartValueLen, int PaddingChar, IntPtr native_EncryptData, int EncryptDataLen, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var StartValue = (byte[]?) JNIEnv.GetArray (native_StartValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var EncryptData = (byte[]?) JNIEnv.GetArray (native_EncryptData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var ResponseData = (byte[]?) JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var ResLen = (byte[]?) JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The local named EncryptData and the method EncryptData share a name. The call works
			// because the method is reached through __this.
			var __ret = __this.EncryptData (KeyUsage, KeyNo, Algorithm, StartValue, StartValueLen, PaddingChar, EncryptData, EncryptDataLen, ResponseData, ResLen);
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

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='encryptData' and count(parameter)=10 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='byte[]'] and parameter[8][@type='int'] and parameter[9][@type='byte[]'] and parameter[10][@type='byte[]']]"
		[Register ("encryptData", "(III[BII[BI[B[B)I", "GetEncryptData_IIIarrayBIIarrayBIarrayBarrayBHandler")]
		public virtual unsafe int EncryptData (int KeyUsage, int KeyNo, int Algorithm, byte[]? StartValue, int StartValueLen, int PaddingChar, byte[]? EncryptData, int EncryptDataLen, byte[]? ResponseData, byte[]? ResLen)
		{
			const string __id = "encryptData.(III[BII[BI[B[B)I";
			// Four arrays become Java copies, including StartValue and the data itself, and each
			// non-null one is copied back afterwards.
			IntPtr native_StartValue = JNIEnv.NewArray (StartValue);
			IntPtr native_EncryptData = JNIEnv.NewArray (EncryptData);
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Ten slots. The slots hold the same positions as in DecryptData, with EncryptData
				// at index 6.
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
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Each array is copied back and freed in the order it was created.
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
				// Keeps every managed array alive until its copy back has run.
				GC.KeepAlive (StartValue);
				GC.KeepAlive (EncryptData);
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of EncryptMagData.
		/// </summary>
		static Delegate cb_encryptMagData_IIarrayBIarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Reuses the delegate shape of CalculateMAC, since both have the signature (II[BI[B[B)I.
		/// </summary>
		static Delegate GetEncryptMagData_IIarrayBIarrayBarrayBHandler ()
		{
			if (cb_encryptMagData_IIarrayBIarrayBarrayB == null)
				cb_encryptMagData_IIarrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILILL_I) n_EncryptMagData_IIarrayBIarrayBarrayB);
			return cb_encryptMagData_IIarrayBIarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for encryptMagData. It round-trips all three arrays like
		/// n_CalculateMAC.
		/// </summary>
		static int n_EncryptMagData_IIarrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int KeyUsage, int TDKeyNo, IntPtr native_EncryptData, int EncryptDataLen, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var EncryptData = (byte[]?) JNIEnv.GetArray (native_EncryptData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var ResponseData = (byte[]?) JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var ResLen = (byte[]?) JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.EncryptMagData (KeyUsage, TDKeyNo, EncryptData, EncryptDataLen, ResponseData, ResLen);
			if (EncryptData != null)
				JNIEnv.CopyArray (EncryptData, native_EncryptData);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='encryptMagData' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='byte[]']]"
		[Register ("encryptMagData", "(II[BI[B[B)I", "GetEncryptMagData_IIarrayBIarrayBarrayBHandler")]
		public virtual unsafe int EncryptMagData (int KeyUsage, int TDKeyNo, byte[]? EncryptData, int EncryptDataLen, byte[]? ResponseData, byte[]? ResLen)
		{
			// Calls Java encryptMagData. The marshaling matches CalculateMAC; the second int is
			// named TDKeyNo here and is passed in the same position.
			const string __id = "encryptMagData.(II[BI[B[B)I";
			IntPtr native_EncryptData = JNIEnv.NewArray (EncryptData);
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Six slots, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (TDKeyNo);
				__args [2] = new JniArgumentValue (native_EncryptData);
				__args [3] = new JniArgumentValue (EncryptDataLen);
				__args [4] = new JniArgumentValue (native_ResponseData);
				__args [5] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copy-back and release as in CalculateMAC, run even when the call throws.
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
				GC.KeepAlive (EncryptData);
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of EndPinInputEvent.
		/// </summary>
		static Delegate cb_endPinInputEvent_I;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPI_V: env, this and one int, with no return value.
		/// </summary>
		static Delegate GetEndPinInputEvent_IHandler ()
		{
			if (cb_endPinInputEvent_I == null)
				cb_endPinInputEvent_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_EndPinInputEvent_I);
			return cb_endPinInputEvent_I;
		}

		static void n_EndPinInputEvent_I (IntPtr jnienv, IntPtr native__this, int @event)
		{
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EndPinInputEvent (@event);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='endPinInputEvent' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("endPinInputEvent", "(I)V", "GetEndPinInputEvent_IHandler")]
		public virtual unsafe void EndPinInputEvent (int e)
		{
			// Calls Java endPinInputEvent with e as its only int. It returns nothing, so any
			// outcome on the Java side is not visible here unless Java throws.
			const string __id = "endPinInputEvent.(I)V";
			try {
				// A one-slot argument block holding e.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (e);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of GenerateRandomData.
		/// </summary>
		static Delegate cb_generateRandomData_arrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Same two-array delegate shape as ClearKey.
		/// </summary>
		static Delegate GetGenerateRandomData_arrayBarrayBHandler ()
		{
			if (cb_generateRandomData_arrayBarrayB == null)
				cb_generateRandomData_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GenerateRandomData_arrayBarrayB);
			return cb_generateRandomData_arrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for generateRandomData, round-tripping both buffers.
		/// </summary>
		static int n_GenerateRandomData_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var ResponseData = (byte[]?) JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var ResLen = (byte[]?) JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.GenerateRandomData (ResponseData, ResLen);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='generateRandomData' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("generateRandomData", "([B[B)I", "GetGenerateRandomData_arrayBarrayBHandler")]
		public virtual unsafe int GenerateRandomData (byte[]? ResponseData, byte[]? ResLen)
		{
			// Calls Java generateRandomData with two caller-sized buffers. How many bytes Java
			// writes is limited by the length of ResponseData, because Java cannot enlarge the
			// array.
			const string __id = "generateRandomData.([B[B)I";
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Two slots, ResponseData then ResLen.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_ResponseData);
				__args [1] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both buffers are copied back and released in the finally.
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of GetFirmwareVersion.
		/// </summary>
		static Delegate cb_getFirmwareVersion_arrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Same two-array delegate shape as ClearKey.
		/// </summary>
		static Delegate GetGetFirmwareVersion_arrayBarrayBHandler ()
		{
			if (cb_getFirmwareVersion_arrayBarrayB == null)
				cb_getFirmwareVersion_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetFirmwareVersion_arrayBarrayB);
			return cb_getFirmwareVersion_arrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for getFirmwareVersion.
		/// </summary>
		static int n_GetFirmwareVersion_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var ResponseData = (byte[]?) JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var ResLen = (byte[]?) JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.GetFirmwareVersion (ResponseData, ResLen);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='getFirmwareVersion' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("getFirmwareVersion", "([B[B)I", "GetGetFirmwareVersion_arrayBarrayBHandler")]
		public virtual unsafe int GetFirmwareVersion (byte[]? ResponseData, byte[]? ResLen)
		{
			// Calls Java getFirmwareVersion. The result comes back only through the two buffers
			// and the int, in the same way as GetStatus and GetRTC.
			const string __id = "getFirmwareVersion.([B[B)I";
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Two slots in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_ResponseData);
				__args [1] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copy-back and release of both buffers.
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of the seven-argument GetPinBlock.
		/// </summary>
		static Delegate cb_getPinBlock_IIarrayBILjava_lang_String_JLandroid_device_MaxqManager_PedInputListener_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPIILILJL_I: env, this, int, int, array, int, string handle, J for the Java
		/// long timeOut, listener handle, returning int.
		/// </summary>
		static Delegate GetGetPinBlock_IIarrayBILjava_lang_String_JLandroid_device_MaxqManager_PedInputListener_Handler ()
		{
			if (cb_getPinBlock_IIarrayBILjava_lang_String_JLandroid_device_MaxqManager_PedInputListener_ == null)
				cb_getPinBlock_IIarrayBILjava_lang_String_JLandroid_device_MaxqManager_PedInputListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILILJL_I) n_GetPinBlock_IIarrayBILjava_lang_String_JLandroid_device_MaxqManager_PedInputListener_);
			return cb_getPinBlock_IIarrayBILjava_lang_String_JLandroid_device_MaxqManager_PedInputListener_;
		}

		/// <summary>
		/// Java-to-managed path for getPinBlock. Only CustomerData is copied in and back. message
		/// is read into a new .NET string and the listener handle is wrapped as IPedInputListener.
		/// The ! operators only silence nullability checks, so a null from Java still arrives as
		/// null.
		/// </summary>
		static int n_GetPinBlock_IIarrayBILjava_lang_String_JLandroid_device_MaxqManager_PedInputListener_ (IntPtr jnienv, IntPtr native__this, int KeyUsage, int PINKeyNo, IntPtr native_CustomerData, int CustomerDataLen, IntPtr native_message, long timeOut, IntPtr native_listener)
		{
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var CustomerData = (byte[]?) JNIEnv.GetArray (native_CustomerData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.GetPinBlock (KeyUsage, PINKeyNo, CustomerData, CustomerDataLen, JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer)!, timeOut, global::Java.Lang.Object.GetObject<MaxqManager.IPedInputListener> (native_listener, JniHandleOwnership.DoNotTransfer)!);
			// Strings are never written back; Java strings are immutable, so there is nothing to
			// return.
			if (CustomerData != null)
				JNIEnv.CopyArray (CustomerData, native_CustomerData);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='getPinBlock' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='long'] and parameter[7][@type='android.device.MaxqManager.PedInputListener']]"
		[Register ("getPinBlock", "(II[BILjava/lang/String;JLandroid/device/MaxqManager$PedInputListener;)I", "GetGetPinBlock_IIarrayBILjava_lang_String_JLandroid_device_MaxqManager_PedInputListener_Handler")]
		public virtual unsafe int GetPinBlock (int KeyUsage, int PINKeyNo, byte[]? CustomerData, int CustomerDataLen, string? message, long timeOut, global::Android.Device.MaxqManager.IPedInputListener? listener)
		{
			// Calls Java getPinBlock, mixing an array, a string, a long and a listener. The int
			// result is returned unchanged. The wrapper attaches no unit or range to timeOut and
			// passes it through as a Java long.
			const string __id = "getPinBlock.(II[BILjava/lang/String;JLandroid/device/MaxqManager$PedInputListener;)I";
			// CustomerData is the only array, so it is the only argument copied back afterwards.
			IntPtr native_CustomerData = JNIEnv.NewArray (CustomerData);
			// message becomes a new Java string local reference. It is freed in the finally with
			// no null check, unlike the array.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (PINKeyNo);
				__args [2] = new JniArgumentValue (native_CustomerData);
				__args [3] = new JniArgumentValue (CustomerDataLen);
				__args [4] = new JniArgumentValue (native_message);
				__args [5] = new JniArgumentValue (timeOut);
				// The listener goes by its peer handle, or IntPtr.Zero when null. Its lifetime is
				// covered by the KeepAlive below.
				__args [6] = new JniArgumentValue (((object) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copies CustomerData back before freeing it, then frees the string reference.
				if (CustomerData != null) {
					JNIEnv.CopyArray (native_CustomerData, CustomerData);
					JNIEnv.DeleteLocalRef (native_CustomerData);
				}
				JNIEnv.DeleteLocalRef (native_message);
				// Keeps CustomerData and the listener reachable until the Java call and clean-up
				// are complete.
				GC.KeepAlive (CustomerData);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of GetPinBlockEx taking a Bundle and a
		/// PedInputListener.
		/// </summary>
		static Delegate cb_getPinBlockEx_Landroid_os_Bundle_Landroid_device_MaxqManager_PedInputListener_;
#pragma warning disable 0169
		/// <summary>
		/// Both two-handle overloads share the delegate type _JniMarshal_PPLL_I. Each has its own
		/// cache field and its own target, so they stay distinct.
		/// </summary>
		static Delegate GetGetPinBlockEx_Landroid_os_Bundle_Landroid_device_MaxqManager_PedInputListener_Handler ()
		{
			if (cb_getPinBlockEx_Landroid_os_Bundle_Landroid_device_MaxqManager_PedInputListener_ == null)
				cb_getPinBlockEx_Landroid_os_Bundle_Landroid_device_MaxqManager_PedInputListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetPinBlockEx_Landroid_os_Bundle_Landroid_device_MaxqManager_PedInputListener_);
			return cb_getPinBlockEx_Landroid_os_Bundle_Landroid_device_MaxqManager_PedInputListener_;
		}

		/// <summary>
		/// Java-to-managed path for this overload: wraps the Bundle handle and the listener handle,
		/// then calls the matching virtual overload.
		/// </summary>
		static int n_GetPinBlockEx_Landroid_os_Bundle_Landroid_device_MaxqManager_PedInputListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle, IntPtr native_listener)
		{
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Overload resolution picks this overload because the second argument is statically an
			// IPedInputListener.
			var __ret = __this.GetPinBlockEx (global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer)!, global::Java.Lang.Object.GetObject<MaxqManager.IPedInputListener> (native_listener, JniHandleOwnership.DoNotTransfer)!);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='getPinBlockEx' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='android.device.MaxqManager.PedInputListener']]"
		[Register ("getPinBlockEx", "(Landroid/os/Bundle;Landroid/device/MaxqManager$PedInputListener;)I", "GetGetPinBlockEx_Landroid_os_Bundle_Landroid_device_MaxqManager_PedInputListener_Handler")]
		public virtual unsafe int GetPinBlockEx (global::Android.OS.Bundle? bundle, global::Android.Device.MaxqManager.IPedInputListener? listener)
		{
			// Overload taking an Android Bundle and a PedInputListener, both passed by handle.
			// Another two-argument overload takes IInputActionListener, so a call with a bare null
			// listener is ambiguous and will not compile; cast null to the interface you want.
			const string __id = "getPinBlockEx.(Landroid/os/Bundle;Landroid/device/MaxqManager$PedInputListener;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null bundle or listener is sent as IntPtr.Zero. Nothing is copied back,
				// because only handles cross.
				__args [0] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				__args [1] = new JniArgumentValue (((object) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both objects stay reachable until Java returns, so neither peer handle goes
				// stale during the call.
				GC.KeepAlive (bundle);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of GetPinBlockEx taking a Bundle and an
		/// IInputActionListener.
		/// </summary>
		static Delegate cb_getPinBlockEx_Landroid_os_Bundle_Landroid_os_IInputActionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Same delegate shape as the PedInputListener overload.
		/// </summary>
		static Delegate GetGetPinBlockEx_Landroid_os_Bundle_Landroid_os_IInputActionListener_Handler ()
		{
			if (cb_getPinBlockEx_Landroid_os_Bundle_Landroid_os_IInputActionListener_ == null)
				cb_getPinBlockEx_Landroid_os_Bundle_Landroid_os_IInputActionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetPinBlockEx_Landroid_os_Bundle_Landroid_os_IInputActionListener_);
			return cb_getPinBlockEx_Landroid_os_Bundle_Landroid_os_IInputActionListener_;
		}

		/// <summary>
		/// Java-to-managed path for this overload. It wraps the second handle as
		/// Android.OS.IInputActionListener, which selects the matching virtual overload.
		/// </summary>
		static int n_GetPinBlockEx_Landroid_os_Bundle_Landroid_os_IInputActionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle, IntPtr native_listener)
		{
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetPinBlockEx (global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer)!, global::Java.Lang.Object.GetObject<global::Android.OS.IInputActionListener> (native_listener, JniHandleOwnership.DoNotTransfer)!);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='getPinBlockEx' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='android.os.IInputActionListener']]"
		[Register ("getPinBlockEx", "(Landroid/os/Bundle;Landroid/os/IInputActionListener;)I", "GetGetPinBlockEx_Landroid_os_Bundle_Landroid_os_IInputActionListener_Handler")]
		public virtual unsafe int GetPinBlockEx (global::Android.OS.Bundle? bundle, global::Android.OS.IInputActionListener? listener)
		{
			// Same call shape as the other Bundle overload; only the listener type in the JNI
			// signature differs, and that signature picks which Java method runs.
			const string __id = "getPinBlockEx.(Landroid/os/Bundle;Landroid/os/IInputActionListener;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Handles or IntPtr.Zero, exactly as in the sibling overload.
				__args [0] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				__args [1] = new JniArgumentValue (((object) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the Bundle and listener alive until the call returns.
				GC.KeepAlive (bundle);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of the eight-argument GetPinBlockEx.
		/// </summary>
		static Delegate cb_getPinBlockEx_IIarrayBILjava_lang_String_JLjava_lang_String_Landroid_device_MaxqManager_PedInputListener_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPIILILJLL_I: like GetPinBlock's delegate, with one more string handle for
		/// supportPinLen before the listener.
		/// </summary>
		static Delegate GetGetPinBlockEx_IIarrayBILjava_lang_String_JLjava_lang_String_Landroid_device_MaxqManager_PedInputListener_Handler ()
		{
			if (cb_getPinBlockEx_IIarrayBILjava_lang_String_JLjava_lang_String_Landroid_device_MaxqManager_PedInputListener_ == null)
				cb_getPinBlockEx_IIarrayBILjava_lang_String_JLjava_lang_String_Landroid_device_MaxqManager_PedInputListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILILJLL_I) n_GetPinBlockEx_IIarrayBILjava_lang_String_JLjava_lang_String_Landroid_device_MaxqManager_PedInputListener_);
			return cb_getPinBlockEx_IIarrayBILjava_lang_String_JLjava_lang_String_Landroid_device_MaxqManager_PedInputListener_;
		}

		/// <summary>
		/// Java-to-managed path for the eight-argument getPinBlockEx. Both strings are read into
		/// .NET strings, the listener is wrapped, and only CustomerData is copied back.
		/// </summary>
		static int n_GetPinBlockEx_IIarrayBILjava_lang_String_JLjava_lang_String_Landroid_device_MaxqManager_PedInputListener_ (IntPtr jnienv, IntPtr native__this, int KeyUsage, int PINKeyNo, IntPtr native_CustomerData, int CustomerDataLen, IntPtr native_message, long timeOut, IntPtr native_supportPinLen, IntPtr native_listener)
		{
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var CustomerData = (byte[]?) JNIEnv.GetArray (native_CustomerData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The arguments are rebuilt in signature order: message is read before timeOut, and
			// supportPinLen after it.
			var __ret = __this.GetPinBlockEx (KeyUsage, PINKeyNo, CustomerData, CustomerDataLen, JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer)!, timeOut, JNIEnv.GetString (native_supportPinLen, JniHandleOwnership.DoNotTransfer)!, global::Java.Lang.Object.GetObject<MaxqManager.IPedInputListener> (native_listener, JniHandleOwnership.DoNotTransfer)!);
			if (CustomerData != null)
				JNIEnv.CopyArray (CustomerData, native_CustomerData);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='getPinBlockEx' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='long'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='android.device.MaxqManager.PedInputListener']]"
		[Register ("getPinBlockEx", "(II[BILjava/lang/String;JLjava/lang/String;Landroid/device/MaxqManager$PedInputListener;)I", "GetGetPinBlockEx_IIarrayBILjava_lang_String_JLjava_lang_String_Landroid_device_MaxqManager_PedInputListener_Handler")]
		public virtual unsafe int GetPinBlockEx (int KeyUsage, int PINKeyNo, byte[]? CustomerData, int CustomerDataLen, string? message, long timeOut, string? supportPinLen, global::Android.Device.MaxqManager.IPedInputListener? listener)
		{
			// Extends GetPinBlock with a second string, supportPinLen, placed between timeOut and
			// the listener. The wrapper passes it as text and does not parse it.
			const string __id = "getPinBlockEx.(II[BILjava/lang/String;JLjava/lang/String;Landroid/device/MaxqManager$PedInputListener;)I";
			// One array and two strings are turned into Java local references here. All three are
			// freed in the finally.
			IntPtr native_CustomerData = JNIEnv.NewArray (CustomerData);
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_supportPinLen = JNIEnv.NewString (supportPinLen);
			try {
				// Eight slots: supportPinLen takes slot 6 and the listener slot 7.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (PINKeyNo);
				__args [2] = new JniArgumentValue (native_CustomerData);
				__args [3] = new JniArgumentValue (CustomerDataLen);
				__args [4] = new JniArgumentValue (native_message);
				__args [5] = new JniArgumentValue (timeOut);
				__args [6] = new JniArgumentValue (native_supportPinLen);
				__args [7] = new JniArgumentValue (((object) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The array is copied back and freed, then both string references are freed
				// without null checks.
				if (CustomerData != null) {
					JNIEnv.CopyArray (native_CustomerData, CustomerData);
					JNIEnv.DeleteLocalRef (native_CustomerData);
				}
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_supportPinLen);
				// Keeps CustomerData and the listener alive through the call and clean-up.
				GC.KeepAlive (CustomerData);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of GetRTC.
		/// </summary>
		static Delegate cb_getRTC_arrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Same two-array delegate shape as ClearKey.
		/// </summary>
		static Delegate GetGetRTC_arrayBarrayBHandler ()
		{
			if (cb_getRTC_arrayBarrayB == null)
				cb_getRTC_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetRTC_arrayBarrayB);
			return cb_getRTC_arrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for getRTC, round-tripping both buffers.
		/// </summary>
		static int n_GetRTC_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var ResponseData = (byte[]?) JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var ResLen = (byte[]?) JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.GetRTC (ResponseData, ResLen);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='getRTC' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("getRTC", "([B[B)I", "GetGetRTC_arrayBarrayBHandler")]
		public virtual unsafe int GetRTC (byte[]? ResponseData, byte[]? ResLen)
		{
			// Calls Java getRTC with two caller-sized buffers. Any data read comes back only
			// through those arrays.
			const string __id = "getRTC.([B[B)I";
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Two slots, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_ResponseData);
				__args [1] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both buffers are copied back, then their local references freed.
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of GetStatus.
		/// </summary>
		static Delegate cb_getStatus_arrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Same two-array delegate shape as ClearKey.
		/// </summary>
		static Delegate GetGetStatus_arrayBarrayBHandler ()
		{
			if (cb_getStatus_arrayBarrayB == null)
				cb_getStatus_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetStatus_arrayBarrayB);
			return cb_getStatus_arrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for getStatus.
		/// </summary>
		static int n_GetStatus_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var ResponseData = (byte[]?) JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var ResLen = (byte[]?) JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.GetStatus (ResponseData, ResLen);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='getStatus' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("getStatus", "([B[B)I", "GetGetStatus_arrayBarrayBHandler")]
		public virtual unsafe int GetStatus (byte[]? ResponseData, byte[]? ResLen)
		{
			// Calls Java getStatus. Its marshaling is identical to GetRTC and GetFirmwareVersion;
			// only the Java method id differs.
			const string __id = "getStatus.([B[B)I";
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Two slots in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_ResponseData);
				__args [1] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copy-back and release of both buffers, even if Java throws.
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of LoadKey.
		/// </summary>
		static Delegate cb_loadKey_IIIarrayBIarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Same delegate shape as DownloadKey.
		/// </summary>
		static Delegate GetLoadKey_IIIarrayBIarrayBarrayBHandler ()
		{
			if (cb_loadKey_IIIarrayBIarrayBarrayB == null)
				cb_loadKey_IIIarrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILILL_I) n_LoadKey_IIIarrayBIarrayBarrayB);
			return cb_loadKey_IIIarrayBIarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for loadKey, mirroring n_DownloadKey.
		/// </summary>
		static int n_LoadKey_IIIarrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int KeyUsage, int KeyNo, int ParentKeyNo, IntPtr native_KeyData, int KeyDataLen, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var KeyData = (byte[]?) JNIEnv.GetArray (native_KeyData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var ResponseData = (byte[]?) JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var ResLen = (byte[]?) JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.LoadKey (KeyUsage, KeyNo, ParentKeyNo, KeyData, KeyDataLen, ResponseData, ResLen);
			if (KeyData != null)
				JNIEnv.CopyArray (KeyData, native_KeyData);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='loadKey' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int'] and parameter[6][@type='byte[]'] and parameter[7][@type='byte[]']]"
		[Register ("loadKey", "(III[BI[B[B)I", "GetLoadKey_IIIarrayBIarrayBarrayBHandler")]
		public virtual unsafe int LoadKey (int KeyUsage, int KeyNo, int ParentKeyNo, byte[]? KeyData, int KeyDataLen, byte[]? ResponseData, byte[]? ResLen)
		{
			const string __id = "loadKey.(III[BI[B[B)I";
			IntPtr native_KeyData = JNIEnv.NewArray (KeyData);
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Seven slots: three ints, KeyData, KeyDataLen, then the two buffers.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (KeyUsage);
				__args [1] = new JniArgumentValue (KeyNo);
				__args [2] = new JniArgumentValue (ParentKeyNo);
				__args [3] = new JniArgumentValue (native_KeyData);
				__args [4] = new JniArgumentValue (KeyDataLen);
				__args [5] = new JniArgumentValue (native_ResponseData);
				__args [6] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// All three arrays are copied back and freed in the order they were created.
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
				GC.KeepAlive (KeyData);
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of Open.
		/// </summary>
		static Delegate cb_open;
#pragma warning disable 0169
		/// <summary>
		/// Same delegate shape as Close.
		/// </summary>
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Open);
			return cb_open;
		}

		/// <summary>
		/// Java-to-managed path for open: calls the virtual Open so an override runs.
		/// </summary>
		static int n_Open (IntPtr jnienv, IntPtr native__this)
		{
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Open ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()I", "GetOpenHandler")]
		public virtual unsafe int Open ()
		{
			// Calls Java open() with no arguments and returns its int unchanged. This class does
			// not track whether Open has been called before other methods.
			const string __id = "open.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of RemovePedInputListener.
		/// </summary>
		static Delegate cb_removePedInputListener_Landroid_device_MaxqManager_PedInputListener_;
#pragma warning disable 0169
		/// <summary>
		/// Same delegate shape as AddPedInputListener.
		/// </summary>
		static Delegate GetRemovePedInputListener_Landroid_device_MaxqManager_PedInputListener_Handler ()
		{
			if (cb_removePedInputListener_Landroid_device_MaxqManager_PedInputListener_ == null)
				cb_removePedInputListener_Landroid_device_MaxqManager_PedInputListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemovePedInputListener_Landroid_device_MaxqManager_PedInputListener_);
			return cb_removePedInputListener_Landroid_device_MaxqManager_PedInputListener_;
		}

		/// <summary>
		/// Java-to-managed path for removePedInputListener. A null listener handle is forwarded as
		/// null.
		/// </summary>
		static void n_RemovePedInputListener_Landroid_device_MaxqManager_PedInputListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			MaxqManager.IPedInputListener? listener = global::Java.Lang.Object.GetObject<MaxqManager.IPedInputListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemovePedInputListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='removePedInputListener' and count(parameter)=1 and parameter[1][@type='android.device.MaxqManager.PedInputListener']]"
		[Register ("removePedInputListener", "(Landroid/device/MaxqManager$PedInputListener;)V", "GetRemovePedInputListener_Landroid_device_MaxqManager_PedInputListener_Handler")]
		public virtual unsafe void RemovePedInputListener (global::Android.Device.MaxqManager.IPedInputListener? listener)
		{
			// Unregisters listener on the Java side. The Java side matches it by reference, so it
			// must be the same Java-backed object that was added. The PedInput event keeps that
			// object in its weak reference for this purpose.
			const string __id = "removePedInputListener.(Landroid/device/MaxqManager$PedInputListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue (((object) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps listener reachable until the Java call returns.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of SetIndicatorLED.
		/// </summary>
		static Delegate cb_setIndicatorLED_II;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPII_I: env, this and two ints, returning int.
		/// </summary>
		static Delegate GetSetIndicatorLED_IIHandler ()
		{
			if (cb_setIndicatorLED_II == null)
				cb_setIndicatorLED_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_SetIndicatorLED_II);
			return cb_setIndicatorLED_II;
		}

		/// <summary>
		/// Java-to-managed path for setIndicatorLED: both ints pass straight through to the virtual
		/// method.
		/// </summary>
		static int n_SetIndicatorLED_II (IntPtr jnienv, IntPtr native__this, int id, int onoff)
		{
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.SetIndicatorLED (id, onoff);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='setIndicatorLED' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setIndicatorLED", "(II)I", "GetSetIndicatorLED_IIHandler")]
		public virtual unsafe int SetIndicatorLED (int id, int onoff)
		{
			// Calls Java setIndicatorLED with two ints and returns its int. There are no arrays or
			// references, so nothing needs copying back or freeing.
			const string __id = "setIndicatorLED.(II)I";
			try {
				// Two slots: id, then onoff.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (onoff);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of SetRTC.
		/// </summary>
		static Delegate cb_setRTC_IIarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Same delegate shape as DeleteKey: two ints and two arrays.
		/// </summary>
		static Delegate GetSetRTC_IIarrayBarrayBHandler ()
		{
			if (cb_setRTC_IIarrayBarrayB == null)
				cb_setRTC_IIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILL_I) n_SetRTC_IIarrayBarrayB);
			return cb_setRTC_IIarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for setRTC. Its ints are named id and onoff like SetIndicatorLED's
		/// and pass through as given.
		/// </summary>
		static int n_SetRTC_IIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int id, int onoff, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var ResponseData = (byte[]?) JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var ResLen = (byte[]?) JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.SetRTC (id, onoff, ResponseData, ResLen);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='setRTC' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]']]"
		[Register ("setRTC", "(II[B[B)I", "GetSetRTC_IIarrayBarrayBHandler")]
		public virtual unsafe int SetRTC (int id, int onoff, byte[]? ResponseData, byte[]? ResLen)
		{
			// Calls Java setRTC with two ints and two caller-sized buffers. The ints go in the
			// order shown, and nothing here gives them a meaning beyond their names.
			const string __id = "setRTC.(II[B[B)I";
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Four slots, in the order of (II[B[B).
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (onoff);
				__args [2] = new JniArgumentValue (native_ResponseData);
				__args [3] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both buffers are copied back and freed, even if the call throws.
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of SetSuspendTimeout.
		/// </summary>
		static Delegate cb_setSuspendTimeout_IarrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Same delegate shape as EnableSuspend.
		/// </summary>
		static Delegate GetSetSuspendTimeout_IarrayBarrayBHandler ()
		{
			if (cb_setSuspendTimeout_IarrayBarrayB == null)
				cb_setSuspendTimeout_IarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_SetSuspendTimeout_IarrayBarrayB);
			return cb_setSuspendTimeout_IarrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed path for setSuspendTimeout, round-tripping both buffers.
		/// </summary>
		static int n_SetSuspendTimeout_IarrayBarrayB (IntPtr jnienv, IntPtr native__this, int timeout, IntPtr native_ResponseData, IntPtr native_ResLen)
		{
			MaxqManager __this = global::Java.Lang.Object.GetObject<MaxqManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var ResponseData = (byte[]?) JNIEnv.GetArray (native_ResponseData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var ResLen = (byte[]?) JNIEnv.GetArray (native_ResLen, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.SetSuspendTimeout (timeout, ResponseData, ResLen);
			if (ResponseData != null)
				JNIEnv.CopyArray (ResponseData, native_ResponseData);
			if (ResLen != null)
				JNIEnv.CopyArray (ResLen, native_ResLen);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='MaxqManager']/method[@name='setSuspendTimeout' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register ("setSuspendTimeout", "(I[B[B)I", "GetSetSuspendTimeout_IarrayBarrayBHandler")]
		public virtual unsafe int SetSuspendTimeout (int timeout, byte[]? ResponseData, byte[]? ResLen)
		{
			// Calls Java setSuspendTimeout. The wrapper attaches no unit or range to timeout and
			// passes it through as an int.
			const string __id = "setSuspendTimeout.(I[B[B)I";
			IntPtr native_ResponseData = JNIEnv.NewArray (ResponseData);
			IntPtr native_ResLen = JNIEnv.NewArray (ResLen);
			try {
				// Three slots: timeout, ResponseData, ResLen.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (timeout);
				__args [1] = new JniArgumentValue (native_ResponseData);
				__args [2] = new JniArgumentValue (native_ResLen);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copy-back and release of both buffers.
				if (ResponseData != null) {
					JNIEnv.CopyArray (native_ResponseData, ResponseData);
					JNIEnv.DeleteLocalRef (native_ResponseData);
				}
				if (ResLen != null) {
					JNIEnv.CopyArray (native_ResLen, ResLen);
					JNIEnv.DeleteLocalRef (native_ResLen);
				}
				GC.KeepAlive (ResponseData);
				GC.KeepAlive (ResLen);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='android.device']/class[@name='MaxqManager.PedInputListener']"
		[Register ("android/device/MaxqManager$PedInputListener", DoNotGenerateAcw=true)]
		internal class IPedInputListenerInvoker : global::Java.Lang.Object, global::Android.Device.MaxqManager.IPedInputListener {

			/// <summary>
			/// Member table for the Java listener interface. Validate takes the interface class
			/// handle from it, and ThresholdType the managed invoker type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/device/MaxqManager$PedInputListener", typeof (IPedInputListenerInvoker));

			/// <summary>
			/// Handle for the PedInputListener interface itself, used only by Validate for its
			/// instance-of test.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Gives the base the interface's member table rather than the outer class's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the wrapped object's concrete Java class, the instance field below, rather
			/// than the interface. Within this class, class_ref names that field, not the outer
			/// static property.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is set in the
			/// constructor, released in Dispose, and is the class OnChanged resolves its method id
			/// against.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed wrapper for handle through the runtime's object lookup, creating
			/// one if needed.
			/// </summary>
			public static MaxqManager.IPedInputListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<MaxqManager.IPedInputListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, so the check happens before any
			/// wrapping. A handle whose object does not implement the Java listener interface
			/// causes an InvalidCastException naming both types.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "android.device.MaxqManager.PedInputListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference first and zeroes it, so a second Dispose does not
			/// delete it again. The base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference. It is promoted to a global one so it stays
			/// valid for the life of the wrapper, and the local is deleted at once.
			/// </summary>
			public IPedInputListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				var type = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (type);
				JNIEnv.DeleteLocalRef (type);
			}

			/// <summary>
			/// Cached delegate used when Java calls onChanged on a managed implementation of the
			/// listener.
			/// </summary>
			static Delegate cb_onChanged_IIarrayB;
#pragma warning disable 0169
			/// <summary>
			/// _JniMarshal_PPIIL_V: env, this, two ints and an array handle, with no return value.
			/// </summary>
			static Delegate GetOnChanged_IIarrayBHandler ()
			{
				if (cb_onChanged_IIarrayB == null)
					cb_onChanged_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_OnChanged_IIarrayB);
				return cb_onChanged_IIarrayB;
			}

			/// <summary>
			/// Wraps this as IPedInputListener, copies p2 into a managed array, calls OnChanged,
			/// then writes any changes to p2 back to the Java array.
			/// </summary>
			static void n_OnChanged_IIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
			{
				MaxqManager.IPedInputListener __this = global::Java.Lang.Object.GetObject<MaxqManager.IPedInputListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p2 = (byte[]?) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
				// For the PedInput event's implementor this raises the event. A subscriber that
				// changes P2 changes this copy, and that change is written back to Java by the
				// next line.
				__this.OnChanged (p0, p1, p2);
				if (p2 != null)
					JNIEnv.CopyArray (p2, native_p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id for onChanged, fetched on first use. It is cached per wrapper because it
			/// is resolved against this instance's class_ref.
			/// </summary>
			IntPtr id_onChanged_IIarrayB;
			/// <summary>
			/// Calls onChanged on a wrapped Java listener. It uses JValue slots and
			/// JNIEnv.CallVoidMethod directly instead of _members.
			/// </summary>
			public unsafe void OnChanged (int p0, int p1, byte[]? p2)
			{
				// Looks up the id once, with the signature (II[B)V.
				if (id_onChanged_IIarrayB == IntPtr.Zero)
					id_onChanged_IIarrayB = JNIEnv.GetMethodID (class_ref, "onChanged", "(II[B)V");
				// p2 goes over as a Java copy and, when non-null, is copied back after the call so
				// changes made on the Java side show up in the caller's array.
				IntPtr native_p2 = JNIEnv.NewArray (p2);
				// Three JValue slots, in signature order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallVoidMethod (Handle, id_onChanged_IIarrayB, __args);
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

		}

		/// <summary>
		/// Carries the three raw arguments of one onChanged call to PedInput subscribers. This
		/// class gives them no meaning beyond P0, P1 and P2.
		/// </summary>
		public class PedInputEventArgs : global::System.EventArgs {

			/// <summary>
			/// Stores the values as given, with no checks; p2 may arrive as null even though it is
			/// not marked nullable.
			/// </summary>
			public PedInputEventArgs (int p0, int p1, byte[] p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				// Keeps the array reference itself, not a copy, so every subscriber sees the same
				// array, and a change by one is visible to the next.
				this.p2 = p2;
			}

			int p0;

			public int P0 {
				get { return p0; }
			}

			int p1;

			public int P1 {
				get { return p1; }
			}

			byte[] p2;

			public byte[] P2 {
				get { return p2; }
			}
		}

		[global::Android.Runtime.Register ("mono/android/device/MaxqManager_PedInputListenerImplementor")]
		internal sealed class IPedInputListenerImplementor : global::Java.Lang.Object, IPedInputListener {

			/// <summary>
			/// The MaxqManager that created this implementor. It is passed as sender to every
			/// handler.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast list of PedInput subscribers. The event's add and remove accessors change
			/// it with += and -=.
			/// </summary>
			public global::System.EventHandler<MaxqManager.PedInputEventArgs>? Handler;

			/// <summary>
			/// Creates the companion Java object of class
			/// mono/android/device/MaxqManager_PedInputListenerImplementor with ()V and adopts its
			/// local reference. FinishCreateInstance runs the Java constructor only after the
			/// handle exists.
			/// </summary>
			public IPedInputListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/android/device/MaxqManager_PedInputListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs only after the base has taken the handle, so the Java side can find this
				// wrapper.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169
			/// <summary>
			/// Runs when Java calls onChanged on the companion object. It packs the three arguments
			/// into PedInputEventArgs and raises them to all current handlers. With no handlers it
			/// does nothing.
			/// </summary>
			public void OnChanged (int p0, int p1, byte[] p2)
			{
				// Reads Handler once into a local, so a concurrent removal between the null check
				// and the call cannot leave a null to invoke.
				global::System.EventHandler<MaxqManager.PedInputEventArgs>? handler = Handler;
				if (handler != null)
					handler (this.sender, new MaxqManager.PedInputEventArgs (p0, p1, p2));
			}
#pragma warning restore 0169

			/// <summary>
			/// True once every handler has been removed. The event's remove accessor uses it to
			/// decide when to unregister this implementor from Java.
			/// </summary>
			internal static bool __IsEmpty (IPedInputListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Maps the Java interface to this .NET interface and names IPedInputListenerInvoker as the
		/// wrapper for Java objects that implement it.
		/// </summary>
		[global::Android.Runtime.Register ("android/device/MaxqManager$PedInputListener", "", "Android.Device.MaxqManager/IPedInputListenerInvoker")]
		public interface IPedInputListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			/// <summary>
			/// Names the handler getter and the type and assembly that hold it. A managed
			/// implementation of onChanged is reached from Java through this route.
			/// </summary>
			[global::Android.Runtime.Register ("onChanged", "(II[B)V", "GetOnChanged_IIarrayBHandler:Android.Device.MaxqManager/IPedInputListenerInvoker, CalreRel")]
			void OnChanged (int p0, int p1, byte[] p2);
		}

		/// <summary>
		/// A .NET event over the listener API. All subscribers share one implementor, registered
		/// with Java once and tracked through weak_implementor_AddPedInputListener.
		/// </summary>
		public event EventHandler<PedInputEventArgs> PedInput {
			// EventHelper reuses the implementor still alive in the weak reference and just adds
			// value to its Handler. Otherwise it builds one with
			// __CreateIPedInputListenerImplementor, registers it through AddPedInputListener, and
			// stores it in the weak reference.
			add {
				// Passed to EventHelper as a delegate, so registration goes through the virtual
				// AddPedInputListener and reaches any override.
				Action<IPedInputListener> addMethod = AddPedInputListener;
				Action<IPedInputListenerImplementor> addHandler = (__h) => __h.Handler += value;
				Java.Interop.EventHelper.AddEventHandler<IPedInputListener, IPedInputListenerImplementor> (ref this.weak_implementor_AddPedInputListener, __CreateIPedInputListenerImplementor, addMethod, addHandler);
			}
			// EventHelper removes value from the implementor's Handler. Once __IsEmpty reports no
			// handlers left, it calls RemovePedInputListener and clears the weak reference, so a
			// later add registers a fresh implementor.
			remove {
				Action<IPedInputListenerImplementor> removeHandler = (__h) =>  __h.Handler -= value;
				// Unregistration goes through the virtual RemovePedInputListener with the same
				// implementor object that was registered.
				Action<IPedInputListener> removeMethod = (v) => this.RemovePedInputListener (v);
				// Decides when the last subscriber is gone; only then is the Java registration
				// removed.
				Func<IPedInputListenerImplementor, bool> removeHandlerDelegate = (v) => {return IPedInputListenerImplementor.__IsEmpty (v);};
				Java.Interop.EventHelper.RemoveEventHandler<IPedInputListener, IPedInputListenerImplementor> (ref this.weak_implementor_AddPedInputListener, removeHandlerDelegate, removeMethod, removeHandler);
			}
		}

		/// <summary>
		/// Held weakly, so this object does not itself keep the implementor alive. If it has been
		/// collected, the next add builds and registers a new one.
		/// </summary>
		WeakReference? weak_implementor_AddPedInputListener;

		/// <summary>
		/// Factory EventHelper calls on the first subscription. It passes this object, so handlers
		/// receive this MaxqManager as sender.
		/// </summary>
		IPedInputListenerImplementor __CreateIPedInputListenerImplementor ()
		{
			return new IPedInputListenerImplementor (this);
		}
	}
}
