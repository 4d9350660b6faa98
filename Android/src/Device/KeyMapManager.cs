/*
 * Exposes the Java key-mapping class android.device.KeyMapManager and its inner class KeyEntry to
 * C# through JNI. Calls from C# build a JNI member id from the Java name and type signature and
 * forward the call or field access through the class's static _members table. KeyEntry keeps no
 * state of its own: its string and four int properties read and write the Java object's fields on
 * every access. A KeyEntry needs an existing KeyMapManager, because Java passes the outer object
 * to an inner-class constructor. For calls from Java, each Register attribute names a
 * Get...Handler that builds a delegate to an n_ method, which finds the managed peer and calls the
 * virtual member, so overrides in a managed subclass run.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Android.Device {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager']"
	[global::Android.Runtime.Register ("android/device/KeyMapManager", DoNotGenerateAcw=true)]
	public partial class KeyMapManager : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager.KeyEntry']"
		[global::Android.Runtime.Register ("android/device/KeyMapManager$KeyEntry", DoNotGenerateAcw=true)]
		public partial class KeyEntry : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager.KeyEntry']/field[@name='action']"
			[Register ("action")]
			public  string Action {
				// Reads the Java field on every access; GetObjectValue returns a local reference,
				// and GetString with TransferLocalRef turns it into a C# string and releases that
				// reference, so nothing is cached on the managed side.
				get {
					// The id is the field name, a dot, then its JNI type signature; if the Java
					// field's name or type differs, the field cannot be found.
					const string __id = "action.Ljava/lang/String;";
			
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "action.Ljava/lang/String;";
				// The value becomes a Java string held as a local reference, is stored in the
				// field, and the local reference is deleted in finally even if SetValue throws;
				// the Java field keeps its own reference, so the stored string survives the
				// delete.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
			
					JniObjectReference __jvalue = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __jvalue);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager.KeyEntry']/field[@name='keycode']"
			[Register ("keycode")]
			public  int Keycode {
				get {
					const string __id = "keycode.I";
			
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
				set {
					const string __id = "keycode.I";
			
					try {
			
						_members.InstanceFields.SetValue (__id, this, value);
					} finally {
					}
				}
			}
		
		
			// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager.KeyEntry']/field[@name='keycode_meta']"
			[Register ("keycode_meta")]
			public  int KeycodeMeta {
				// The Java field is named keycode_meta; the C# property drops the underscore, so
				// match on keycode_meta when comparing with the Java side.
				get {
					const string __id = "keycode_meta.I";
			
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
				set {
					const string __id = "keycode_meta.I";
			
					try {
			
						_members.InstanceFields.SetValue (__id, this, value);
					} finally {
					}
				}
			}
		
		
			// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager.KeyEntry']/field[@name='scancode']"
			[Register ("scancode")]
			public  int Scancode {
				// Each get goes to Java, so two reads can differ if Java code changes the field in
				// between.
				get {
					const string __id = "scancode.I";
			
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
				set {
					const string __id = "scancode.I";
			
					try {
			
						_members.InstanceFields.SetValue (__id, this, value);
					} finally {
					}
				}
			}
		
		
			// Metadata.xml XPath field reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager.KeyEntry']/field[@name='type']"
			[Register ("type")]
			public  int Type {
				// Reads the Java int field named type; it has nothing to do with System.Type.
				get {
					const string __id = "type.I";
			
					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
				set {
					const string __id = "type.I";
			
					try {
			
						_members.InstanceFields.SetValue (__id, this, value);
					} finally {
					}
				}
			}
		
			/// <summary>
			/// Holds the JNI class reference and the resolved field and method ids for the inner
			/// Java class, whose binary name joins outer and inner class with $; every member of
			/// KeyEntry looks its ids up here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/device/KeyMapManager$KeyEntry", typeof (KeyEntry));
		
			/// <summary>
			/// Raw JNI handle of the Java class taken from _members; new hides the base class
			/// member of the same name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
		
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			/// managed type this binding stands for, so the runtime can tell a plain KeyEntry from
			/// a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		
			/// <summary>
			/// Used by the runtime to wrap a Java object that already exists; transfer says whether
			/// the new peer takes over the reference it is given.
			/// </summary>
			protected KeyEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		
			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager.KeyEntry']/constructor[@name='KeyMapManager.KeyEntry' and count(parameter)=1 and parameter[1][@type='android.device.KeyMapManager']]"
			[Register (".ctor", "(Landroid/device/KeyMapManager;)V", "")]
			public unsafe KeyEntry (global::Android.Device.KeyMapManager __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature is built from the declaring type's JNI name, giving
				// (Landroid/device/KeyMapManager;)V: the outer instance is the constructor's only
				// argument.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
			
				// A non-zero Handle means this peer is already bound to a Java object, such as
				// when construction began on the Java side, so no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;
			
				try {
					// The single stack-allocated argument is the outer object's handle, or
					// IntPtr.Zero when __self is null.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// StartCreateInstance returns a local reference to the new Java object,
					// SetHandle gives that reference to this peer, and FinishCreateInstance
					// completes construction; the handle has to be set before FinishCreateInstance
					// because it acts on this.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps __self from being collected until the JNI call has finished with the
					// handle taken from it.
					global::System.GC.KeepAlive (__self);
				}
			}
		
		}

		/// <summary>
		/// Passes the flag unchanged to the Java method; InvokeVirtualVoidMethod dispatches
		/// virtually, and the third Register argument names the handler that lets Java calls reach
		/// a C# override.
		/// </summary>
		[Register ("disableInterception", "(Z)V", "GetDisableInterception_ZHandler")]
		public virtual unsafe void DisableInterception (bool interception)
		{
			const string __id = "disableInterception.(Z)V";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (interception);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	
		[Register ("mapKeyEntry", "(Landroid/view/KeyEvent;ILjava/lang/String;)V", "GetMapKeyEntry_Landroid_view_KeyEvent_ILjava_lang_String_Handler")]
		public virtual unsafe void MapKeyEntry (global::Android.Views.KeyEvent e, int keytype, string meta)
		{
			const string __id = "mapKeyEntry.(Landroid/view/KeyEvent;ILjava/lang/String;)V";
		
			// meta becomes a Java string local reference before the call and is deleted in
			// finally; e goes as its handle, or IntPtr.Zero when null, and KeepAlive holds e until
			// the call has returned.
			IntPtr native_meta = JNIEnv.NewString (meta);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				__args [1] = new JniArgumentValue (keytype);
				__args [2] = new JniArgumentValue (native_meta);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_meta);
				global::System.GC.KeepAlive (e);
			}
		}
	
		/// <summary>
		/// These constants are compiled into each caller, so changing a value here takes effect
		/// only in code that is rebuilt.
		/// </summary>
		[Register ("KEY_TYPE_KEYCODE")]
		public const int KeyTypeKeycode = (int) 1;
	
		[Register ("KEY_TYPE_STARTAC")]
		public const int KeyTypeStartac = (int) 3;
	
		/// <summary>
		/// Table of the outer class's JNI class reference and member ids, shared by every call in
		/// KeyMapManager.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/device/KeyMapManager", typeof (KeyMapManager));
	
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	
		/// <summary>
		/// Used by the runtime to wrap an existing Java KeyMapManager without creating a new one.
		/// </summary>
		protected KeyMapManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager']/constructor[@name='KeyMapManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe KeyMapManager (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this peer is already bound to one.
			if (Handle != IntPtr.Zero)
				return;
		
			const string __id = "(Landroid/content/Context;)V";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// context goes as its handle, or IntPtr.Zero when null, and KeepAlive after the
				// call stops it from being collected while Java still uses that handle.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager']/method[@name='delKeyEntry' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("delKeyEntry", "(I)V", "GetDelKeyEntry_IHandler")]
		public virtual unsafe void DelKeyEntry (int scancode)
		{
			// The scan code goes to Java as a plain int; there are no references to release, so
			// the finally block is empty.
			const string __id = "delKeyEntry.(I)V";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (scancode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager']/method[@name='getKeyAction' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getKeyAction", "(I)Ljava/lang/String;", "GetGetKeyAction_IHandler")]
		public virtual unsafe string GetKeyAction (int scancode)
		{
			const string __id = "getKeyAction.(I)Ljava/lang/String;";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (scancode);
				// The Java string comes back as a local reference; GetString converts it and
				// releases the reference, and a null Java result becomes a null C# string.
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager']/method[@name='getKeyCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getKeyCode", "(I)I", "GetGetKeyCode_IHandler")]
		public virtual unsafe int GetKeyCode (int scancode)
		{
			const string __id = "getKeyCode.(I)I";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (scancode);
				// The int result from Java is returned unchanged; GetKeyMeta and GetKeytype below
				// follow the same path with their own Java methods.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager']/method[@name='getKeyMeta' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getKeyMeta", "(I)I", "GetGetKeyMeta_IHandler")]
		public virtual unsafe int GetKeyMeta (int scancode)
		{
			const string __id = "getKeyMeta.(I)I";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (scancode);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager']/method[@name='getKeytype' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getKeytype", "(I)I", "GetGetKeytype_IHandler")]
		public virtual unsafe int GetKeytype (int scancode)
		{
			const string __id = "getKeytype.(I)I";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (scancode);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager']/method[@name='hasKeyEntry' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("hasKeyEntry", "(I)Z", "GetHasKeyEntry_IHandler")]
		public virtual unsafe bool HasKeyEntry (int scancode)
		{
			const string __id = "hasKeyEntry.(I)Z";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (scancode);
				// The Java boolean is returned as a C# bool, with the scan code as the only
				// argument.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}
	
		// Metadata.xml XPath property reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager']/method[@name='isInterception' and count(parameter)=0]"
		public virtual unsafe bool IsInterception {
			// The Register attribute sits on the getter because the Java method isInterception is
			// exposed as a C# property; there are no arguments, so null is passed.
			[Register ("isInterception", "()Z", "GetIsInterceptionHandler")]
			get {
				const string __id = "isInterception.()Z";
			
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
	
		// Metadata.xml XPath property reference: path="/api/package[@name='android.device']/class[@name='KeyMapManager']/method[@name='getKeyList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Device.KeyMapManager.KeyEntry> KeyList {
			[Register ("getKeyList", "()Ljava/util/List;", "GetGetKeyListHandler")]
			get {
				const string __id = "getKeyList.()Ljava/util/List;";
			
				try {
					// Every read calls Java and wraps the returned java.util.List in a JavaList
					// that takes over the local reference and treats its items as KeyEntry peers;
					// changes made through that list act on the Java list.
					var __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Android.Device.KeyMapManager.KeyEntry>.FromJniHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	
		/// <summary>
		/// Callback delegates for calls from Java, each created on the first request from its
		/// Get...Handler and reused afterwards; they stay null for methods Java never asks to bind.
		/// </summary>
		static Delegate cb_isInterception;
		static Delegate cb_getKeyList;
		static Delegate cb_delKeyEntry_I;
		static Delegate cb_disableInterception_Z;
		static Delegate cb_getKeyAction_I;
		static Delegate cb_getKeyCode_I;
		static Delegate cb_getKeyMeta_I;
		static Delegate cb_getKeytype_I;
		static Delegate cb_hasKeyEntry_I;
		static Delegate cb_mapKeyEntry_Landroid_view_KeyEvent_ILjava_lang_String_;
		/// <summary>
		/// Named by the getter's Register attribute; wraps n_IsInterception with
		/// JNINativeWrapper.CreateDelegate and caches the result in cb_isInterception.
		/// </summary>
		static Delegate GetIsInterceptionHandler ()
		{
			if (cb_isInterception == null)
				cb_isInterception = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInterception);
			return cb_isInterception;
		}
	
		/// <summary>
		/// Entry point for Java: finds the managed peer for native__this with DoNotTransfer,
		/// because the caller still owns that reference, then reads the virtual property so a
		/// subclass override answers.
		/// </summary>
		static bool n_IsInterception (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.KeyMapManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.KeyMapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInterception;
		}
	
		static Delegate GetGetKeyListHandler ()
		{
			if (cb_getKeyList == null)
				cb_getKeyList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyList);
			return cb_getKeyList;
		}
	
		static IntPtr n_GetKeyList (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.KeyMapManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.KeyMapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed list into a Java list local reference that
			// becomes the return value seen by Java.
			return JavaList<global::Android.Device.KeyMapManager.KeyEntry>.ToLocalJniHandle (__this.KeyList);
		}
	
		static Delegate GetDelKeyEntry_IHandler ()
		{
			if (cb_delKeyEntry_I == null)
				cb_delKeyEntry_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_DelKeyEntry_I);
			return cb_delKeyEntry_I;
		}
	
		static void n_DelKeyEntry_I (IntPtr jnienv, IntPtr native__this, int scancode)
		{
			global::Android.Device.KeyMapManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.KeyMapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DelKeyEntry (scancode);
		}
	
		static Delegate GetDisableInterception_ZHandler ()
		{
			if (cb_disableInterception_Z == null)
				cb_disableInterception_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_DisableInterception_Z);
			return cb_disableInterception_Z;
		}
	
		static void n_DisableInterception_Z (IntPtr jnienv, IntPtr native__this, bool interception)
		{
			global::Android.Device.KeyMapManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.KeyMapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisableInterception (interception);
		}
	
		static Delegate GetGetKeyAction_IHandler ()
		{
			if (cb_getKeyAction_I == null)
				cb_getKeyAction_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetKeyAction_I);
			return cb_getKeyAction_I;
		}
	
		static IntPtr n_GetKeyAction_I (IntPtr jnienv, IntPtr native__this, int scancode)
		{
			global::Android.Device.KeyMapManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.KeyMapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local Java string, which Java receives as
			// the return value.
			return JNIEnv.NewString (__this.GetKeyAction (scancode));
		}
	
		static Delegate GetGetKeyCode_IHandler ()
		{
			if (cb_getKeyCode_I == null)
				cb_getKeyCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetKeyCode_I);
			return cb_getKeyCode_I;
		}
	
		static int n_GetKeyCode_I (IntPtr jnienv, IntPtr native__this, int scancode)
		{
			global::Android.Device.KeyMapManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.KeyMapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetKeyCode (scancode);
		}
	
		static Delegate GetGetKeyMeta_IHandler ()
		{
			if (cb_getKeyMeta_I == null)
				cb_getKeyMeta_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetKeyMeta_I);
			return cb_getKeyMeta_I;
		}
	
		static int n_GetKeyMeta_I (IntPtr jnienv, IntPtr native__this, int scancode)
		{
			global::Android.Device.KeyMapManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.KeyMapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetKeyMeta (scancode);
		}
	
		static Delegate GetGetKeytype_IHandler ()
		{
			if (cb_getKeytype_I == null)
				cb_getKeytype_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetKeytype_I);
			return cb_getKeytype_I;
		}
	
		static int n_GetKeytype_I (IntPtr jnienv, IntPtr native__this, int scancode)
		{
			global::Android.Device.KeyMapManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.KeyMapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetKeytype (scancode);
		}
	
		static Delegate GetHasKeyEntry_IHandler ()
		{
			if (cb_hasKeyEntry_I == null)
				cb_hasKeyEntry_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_HasKeyEntry_I);
			return cb_hasKeyEntry_I;
		}
	
		static bool n_HasKeyEntry_I (IntPtr jnienv, IntPtr native__this, int scancode)
		{
			global::Android.Device.KeyMapManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.KeyMapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasKeyEntry (scancode);
		}
	
		static Delegate GetMapKeyEntry_Landroid_view_KeyEvent_ILjava_lang_String_Handler ()
		{
			if (cb_mapKeyEntry_Landroid_view_KeyEvent_ILjava_lang_String_ == null)
				cb_mapKeyEntry_Landroid_view_KeyEvent_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_MapKeyEntry_Landroid_view_KeyEvent_ILjava_lang_String_);
			return cb_mapKeyEntry_Landroid_view_KeyEvent_ILjava_lang_String_;
		}
	
		/// <summary>
		/// Arguments arrive as references the caller owns, so e is wrapped and meta is read with
		/// DoNotTransfer before the virtual MapKeyEntry is called.
		/// </summary>
		static void n_MapKeyEntry_Landroid_view_KeyEvent_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, int keytype, IntPtr native_meta)
		{
			global::Android.Device.KeyMapManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.KeyMapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.KeyEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			string meta = JNIEnv.GetString (native_meta, JniHandleOwnership.DoNotTransfer);
			__this.MapKeyEntry (e, keytype, meta);
		}
	
	}
}
