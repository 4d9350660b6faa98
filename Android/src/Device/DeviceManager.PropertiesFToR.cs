/*
 * Exposes a Java device-manager object's getters and setters to .NET as properties, and lets Java
 * call back into managed overrides of them. Each managed property getter or setter calls the
 * matching Java method through _members.InstanceMethods, using an id string built from the Java
 * method name and its JNI signature. The other direction runs through pairs of static methods. A
 * GetXxxHandler connector, named in a Register attribute, lazily builds a delegate over an n_Xxx
 * method and caches it in a cb_ field. When Java invokes the method on a managed subclass, n_Xxx
 * finds the managed peer and calls the virtual property, so an override answers. Strings, lists
 * and Bundles cross as JNI local references, and each handle is marked as either owned or not
 * owned by the code receiving it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Device {

	public partial class DeviceManager : global::Java.Lang.Object {
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Java getFlashId method; the Register attribute on FlashId names it. It
		/// wraps n_GetFlashId in a delegate on first use and caches it in cb_getFlashId, so later
		/// calls return the same instance. JNINativeWrapper.CreateDelegate adds the wrapping that
		/// lets a managed method be called from native code.
		/// </summary>
		static Delegate GetGetFlashIdHandler ()
		{
			// Lazy creation without a lock: two racing threads can each build a delegate, but both
			// wrap the same static method, so either result works.
			if (cb_getFlashId == null)
				cb_getFlashId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFlashId);
			return cb_getFlashId;
		}

		/// <summary>
		/// Native entry point for Java's getFlashId on a managed subclass; jnienv and native__this
		/// are raw JNI handles, and the return value is a Java string local reference.
		/// </summary>
		static IntPtr n_GetFlashId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling Java frame; taking
			// ownership would let the wrapper release a reference the caller still relies on.
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual FlashId, so a managed override's value is what Java sees;
			// NewString turns the .NET string into a new Java string reference to return.
			return JNIEnv.NewString (__this.FlashId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed view of Java's getFlashId; the value is read from Java on every access, not
		/// stored in this object.
		/// </summary>
		public virtual unsafe string FlashId {
			[Register ("getFlashId", "()Ljava/lang/String;", "GetGetFlashIdHandler")]
			get {
				// The id is the Java method name, a dot, then the JNI signature:
				// "()Ljava/lang/String;" means no parameters and a java.lang.String result.
				const string __id = "getFlashId.()Ljava/lang/String;";
				try {
					// Virtual dispatch runs through the Java object, so a Java-side override of
					// getFlashId is the one called; null is passed because the method takes no
					// arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives GetString ownership of the returned local reference,
					// so it is released once the characters are read into a .NET string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getGPSStatus; the delegate type returns int because the Java method
		/// returns a primitive int, which needs no handle conversion.
		/// </summary>
		static Delegate GetGetGPSStatusHandler ()
		{
			if (cb_getGPSStatus == null)
				cb_getGPSStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGPSStatus);
			return cb_getGPSStatus;
		}

		/// <summary>
		/// Returns the managed GPSStatus value directly as the JNI int result; overrides in a
		/// managed subclass are reached through the virtual property.
		/// </summary>
		static int n_GetGPSStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GPSStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int status fetched from Java's getGPSStatus on each access; no meaning is
		/// given to its values here.
		/// </summary>
		public virtual unsafe int GPSStatus {
			[Register ("getGPSStatus", "()I", "GetGetGPSStatusHandler")]
			get {
				// "()I" is the JNI signature for no parameters and an int result.
				const string __id = "getGPSStatus.()I";
				try {
					// The Int32 call returns the primitive, so there is no local reference to own
					// or release.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getHideApplicationIcon, whose delegate returns an IntPtr because the Java
		/// result is a java.util.List object reference.
		/// </summary>
		static Delegate GetGetHideApplicationIconHandler ()
		{
			if (cb_getHideApplicationIcon == null)
				cb_getHideApplicationIcon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHideApplicationIcon);
			return cb_getHideApplicationIcon;
		}

		static IntPtr n_GetHideApplicationIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<string>.ToLocalJniHandle turns the managed list into a java.util.List local
			// reference that can be returned to Java.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.HideApplicationIcon);
		}
#pragma warning restore 0169

		/// <summary>
		/// List of strings from Java's getHideApplicationIcon; the Java signature declares a raw
		/// List, and the binding treats its items as strings.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> HideApplicationIcon {
			[Register ("getHideApplicationIcon", "()Ljava/util/List;", "GetGetHideApplicationIconHandler")]
			get {
				const string __id = "getHideApplicationIcon.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle builds the managed IList<string> from the returned handle;
					// TransferLocalRef hands ownership of the local reference to that wrapper.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the getter half of the HideCallNumber property; the setter has its own
		/// connector below.
		/// </summary>
		static Delegate GetGetHideCallNumberHandler ()
		{
			if (cb_getHideCallNumber == null)
				cb_getHideCallNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetHideCallNumber);
			return cb_getHideCallNumber;
		}

		/// <summary>
		/// Java-to-managed getter: forwards to the virtual HideCallNumber, and the bool maps to a
		/// JNI boolean.
		/// </summary>
		static bool n_GetHideCallNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HideCallNumber;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setHideCallNumber; Action is used because the Java method returns void.
		/// </summary>
		static Delegate GetSetHideCallNumber_ZHandler ()
		{
			if (cb_setHideCallNumber_Z == null)
				cb_setHideCallNumber_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHideCallNumber_Z);
			return cb_setHideCallNumber_Z;
		}

		/// <summary>
		/// Java-to-managed setter: the JNI boolean arrives as enable and is assigned through the
		/// virtual property, so a managed override of the setter runs.
		/// </summary>
		static void n_SetHideCallNumber_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideCallNumber = enable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write flag backed by two Java methods, getHideCallNumber and setHideCallNumber,
		/// each with its own Register attribute and connector.
		/// </summary>
		public virtual unsafe bool HideCallNumber {
			[Register ("getHideCallNumber", "()Z", "GetGetHideCallNumberHandler")]
			get {
				const string __id = "getHideCallNumber.()Z";
				try {
					// "()Z" returns a JNI boolean, which arrives already converted to bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// "(Z)V" means one boolean parameter and a void result.
			[Register ("setHideCallNumber", "(Z)V", "GetSetHideCallNumber_ZHandler")]
			set {
				const string __id = "setHideCallNumber.(Z)V";
				try {
					// One argument slot is allocated on the stack, which is why the accessor is
					// unsafe; it only needs to live until the synchronous Java call returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Packs the bool into the JNI argument union in the position Java's single
					// parameter expects.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getHomeKeyEnabled; the pattern matches HideCallNumber, differing only in
		/// the Java method it binds.
		/// </summary>
		static Delegate GetGetHomeKeyEnabledHandler ()
		{
			if (cb_getHomeKeyEnabled == null)
				cb_getHomeKeyEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetHomeKeyEnabled);
			return cb_getHomeKeyEnabled;
		}

		static bool n_GetHomeKeyEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HomeKeyEnabled;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetHomeKeyEnabled_ZHandler ()
		{
			if (cb_setHomeKeyEnabled_Z == null)
				cb_setHomeKeyEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHomeKeyEnabled_Z);
			return cb_setHomeKeyEnabled_Z;
		}

		/// <summary>
		/// Java calls this when code on the Java side invokes setHomeKeyEnabled on a managed
		/// subclass; the value is routed to the managed setter.
		/// </summary>
		static void n_SetHomeKeyEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HomeKeyEnabled = enabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write bool bound to getHomeKeyEnabled and setHomeKeyEnabled; each get and set is a
		/// separate Java call.
		/// </summary>
		public virtual unsafe bool HomeKeyEnabled {
			[Register ("getHomeKeyEnabled", "()Z", "GetGetHomeKeyEnabledHandler")]
			get {
				const string __id = "getHomeKeyEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setHomeKeyEnabled", "(Z)V", "GetSetHomeKeyEnabled_ZHandler")]
			set {
				const string __id = "setHomeKeyEnabled.(Z)V";
				try {
					// Same one-slot stack argument as the other boolean setters; the id below
					// selects the Java method.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getHotpotStatus, an int-returning getter with no setter.
		/// </summary>
		static Delegate GetGetHotpotStatusHandler ()
		{
			if (cb_getHotpotStatus == null)
				cb_getHotpotStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHotpotStatus);
			return cb_getHotpotStatus;
		}

		static int n_GetHotpotStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HotpotStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int from Java's getHotpotStatus; its numeric codes are not interpreted here.
		/// </summary>
		public virtual unsafe int HotpotStatus {
			[Register ("getHotpotStatus", "()I", "GetGetHotpotStatusHandler")]
			get {
				const string __id = "getHotpotStatus.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getKeyguardKeyEnabled, paired with the setter connector that follows.
		/// </summary>
		static Delegate GetGetKeyguardKeyEnabledHandler ()
		{
			if (cb_getKeyguardKeyEnabled == null)
				cb_getKeyguardKeyEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetKeyguardKeyEnabled);
			return cb_getKeyguardKeyEnabled;
		}

		static bool n_GetKeyguardKeyEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.KeyguardKeyEnabled;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetKeyguardKeyEnabled_ZHandler ()
		{
			if (cb_setKeyguardKeyEnabled_Z == null)
				cb_setKeyguardKeyEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetKeyguardKeyEnabled_Z);
			return cb_setKeyguardKeyEnabled_Z;
		}

		/// <summary>
		/// Assigns through the virtual KeyguardKeyEnabled so a managed override decides what
		/// setting it does.
		/// </summary>
		static void n_SetKeyguardKeyEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.KeyguardKeyEnabled = enabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write bool over getKeyguardKeyEnabled and setKeyguardKeyEnabled.
		/// </summary>
		public virtual unsafe bool KeyguardKeyEnabled {
			[Register ("getKeyguardKeyEnabled", "()Z", "GetGetKeyguardKeyEnabledHandler")]
			get {
				const string __id = "getKeyguardKeyEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setKeyguardKeyEnabled", "(Z)V", "GetSetKeyguardKeyEnabled_ZHandler")]
			set {
				const string __id = "setKeyguardKeyEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getLeftKeyEnabled; together with the one below it binds both accessors of
		/// LeftKeyEnabled.
		/// </summary>
		static Delegate GetGetLeftKeyEnabledHandler ()
		{
			if (cb_getLeftKeyEnabled == null)
				cb_getLeftKeyEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetLeftKeyEnabled);
			return cb_getLeftKeyEnabled;
		}

		static bool n_GetLeftKeyEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LeftKeyEnabled;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetLeftKeyEnabled_ZHandler ()
		{
			if (cb_setLeftKeyEnabled_Z == null)
				cb_setLeftKeyEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLeftKeyEnabled_Z);
			return cb_setLeftKeyEnabled_Z;
		}

		static void n_SetLeftKeyEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LeftKeyEnabled = enabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write bool over getLeftKeyEnabled and setLeftKeyEnabled, using the same
		/// single-boolean JNI argument pattern.
		/// </summary>
		public virtual unsafe bool LeftKeyEnabled {
			[Register ("getLeftKeyEnabled", "()Z", "GetGetLeftKeyEnabledHandler")]
			get {
				const string __id = "getLeftKeyEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setLeftKeyEnabled", "(Z)V", "GetSetLeftKeyEnabled_ZHandler")]
			set {
				const string __id = "setLeftKeyEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getLeftKeyguardEnabled; the property is distinct from LeftKeyEnabled and
		/// binds different Java methods.
		/// </summary>
		static Delegate GetGetLeftKeyguardEnabledHandler ()
		{
			if (cb_getLeftKeyguardEnabled == null)
				cb_getLeftKeyguardEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetLeftKeyguardEnabled);
			return cb_getLeftKeyguardEnabled;
		}

		static bool n_GetLeftKeyguardEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LeftKeyguardEnabled;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetLeftKeyguardEnabled_ZHandler ()
		{
			if (cb_setLeftKeyguardEnabled_Z == null)
				cb_setLeftKeyguardEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLeftKeyguardEnabled_Z);
			return cb_setLeftKeyguardEnabled_Z;
		}

		static void n_SetLeftKeyguardEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LeftKeyguardEnabled = enabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write bool over getLeftKeyguardEnabled and setLeftKeyguardEnabled.
		/// </summary>
		public virtual unsafe bool LeftKeyguardEnabled {
			[Register ("getLeftKeyguardEnabled", "()Z", "GetGetLeftKeyguardEnabledHandler")]
			get {
				const string __id = "getLeftKeyguardEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setLeftKeyguardEnabled", "(Z)V", "GetSetLeftKeyguardEnabled_ZHandler")]
			set {
				const string __id = "setLeftKeyguardEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getMemInfo; the delegate returns an IntPtr because the Java result is an
		/// android.os.Bundle reference.
		/// </summary>
		static Delegate GetGetMemInfoHandler ()
		{
			if (cb_getMemInfo == null)
				cb_getMemInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMemInfo);
			return cb_getMemInfo;
		}

		static IntPtr n_GetMemInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle returns a new local reference to the Java object behind the
			// managed Bundle, to hand back to Java.
			return JNIEnv.ToLocalJniHandle (__this.MemInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bundle from Java's getMemInfo; its keys are set on the Java side and are not read here.
		/// </summary>
		public virtual unsafe global::Android.OS.Bundle MemInfo {
			[Register ("getMemInfo", "()Landroid/os/Bundle;", "GetGetMemInfoHandler")]
			get {
				const string __id = "getMemInfo.()Landroid/os/Bundle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject<Bundle> returns a managed Bundle for the Java reference and,
					// through TransferLocalRef, takes ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getMobileDataStatus, an int-returning getter with no setter.
		/// </summary>
		static Delegate GetGetMobileDataStatusHandler ()
		{
			if (cb_getMobileDataStatus == null)
				cb_getMobileDataStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMobileDataStatus);
			return cb_getMobileDataStatus;
		}

		static int n_GetMobileDataStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MobileDataStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int from Java's getMobileDataStatus, fetched on each access.
		/// </summary>
		public virtual unsafe int MobileDataStatus {
			[Register ("getMobileDataStatus", "()I", "GetGetMobileDataStatusHandler")]
			get {
				const string __id = "getMobileDataStatus.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getPTTDownAction, the string getter half of PTTDownAction.
		/// </summary>
		static Delegate GetGetPTTDownActionHandler ()
		{
			if (cb_getPTTDownAction == null)
				cb_getPTTDownAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPTTDownAction);
			return cb_getPTTDownAction;
		}

		static IntPtr n_GetPTTDownAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PTTDownAction);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setPTTDownAction; the delegate's third IntPtr is the Java string argument.
		/// </summary>
		static Delegate GetSetPTTDownAction_Ljava_lang_String_Handler ()
		{
			if (cb_setPTTDownAction_Ljava_lang_String_ == null)
				cb_setPTTDownAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPTTDownAction_Ljava_lang_String_);
			return cb_setPTTDownAction_Ljava_lang_String_;
		}

		static void n_SetPTTDownAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because native_action is owned by the Java caller; the string is only
			// read into a .NET string here.
			string action = JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
			__this.PTTDownAction = action;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write string over getPTTDownAction and setPTTDownAction; each direction converts
		/// between .NET and Java strings.
		/// </summary>
		public virtual unsafe string PTTDownAction {
			[Register ("getPTTDownAction", "()Ljava/lang/String;", "GetGetPTTDownActionHandler")]
			get {
				const string __id = "getPTTDownAction.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// "(Ljava/lang/String;)V" means one String parameter and a void result.
			[Register ("setPTTDownAction", "(Ljava/lang/String;)V", "GetSetPTTDownAction_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPTTDownAction.(Ljava/lang/String;)V";
				// The Java string is created before the try so the finally block can always
				// release it; if the conversion itself throws, there is nothing to release.
				IntPtr native_action = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The argument slot holds the Java string handle, not the .NET string; the
					// handle must stay valid until the call returns.
					__args [0] = new JniArgumentValue (native_action);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releasing the local reference in finally frees it even if the Java call
					// throws; otherwise each set would leave a reference in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_action);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getPTTUpAction; PTTUpAction mirrors PTTDownAction method for method.
		/// </summary>
		static Delegate GetGetPTTUpActionHandler ()
		{
			if (cb_getPTTUpAction == null)
				cb_getPTTUpAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPTTUpAction);
			return cb_getPTTUpAction;
		}

		static IntPtr n_GetPTTUpAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PTTUpAction);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetPTTUpAction_Ljava_lang_String_Handler ()
		{
			if (cb_setPTTUpAction_Ljava_lang_String_ == null)
				cb_setPTTUpAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPTTUpAction_Ljava_lang_String_);
			return cb_setPTTUpAction_Ljava_lang_String_;
		}

		static void n_SetPTTUpAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the caller-owned Java string without releasing it, then hands it to the
			// virtual setter.
			string action = JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
			__this.PTTUpAction = action;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write string over getPTTUpAction and setPTTUpAction.
		/// </summary>
		public virtual unsafe string PTTUpAction {
			[Register ("getPTTUpAction", "()Ljava/lang/String;", "GetGetPTTUpActionHandler")]
			get {
				const string __id = "getPTTUpAction.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPTTUpAction", "(Ljava/lang/String;)V", "GetSetPTTUpAction_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPTTUpAction.(Ljava/lang/String;)V";
				// Same ownership rule as PTTDownAction: this code creates the local reference, so
				// this code deletes it in the finally block.
				IntPtr native_action = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_action);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_action);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getPackageInstaller, a list-of-strings getter with no setter.
		/// </summary>
		static Delegate GetGetPackageInstallerHandler ()
		{
			if (cb_getPackageInstaller == null)
				cb_getPackageInstaller = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPackageInstaller);
			return cb_getPackageInstaller;
		}

		static IntPtr n_GetPackageInstaller (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list from the virtual property into a Java list reference for
			// the Java caller.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.PackageInstaller);
		}
#pragma warning restore 0169

		/// <summary>
		/// List of strings from Java's getPackageInstaller; the same JNI list conversion as
		/// HideApplicationIcon.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> PackageInstaller {
			[Register ("getPackageInstaller", "()Ljava/util/List;", "GetGetPackageInstallerHandler")]
			get {
				const string __id = "getPackageInstaller.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getPowerUsage, a Bundle-returning getter handled like MemInfo.
		/// </summary>
		static Delegate GetGetPowerUsageHandler ()
		{
			if (cb_getPowerUsage == null)
				cb_getPowerUsage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPowerUsage);
			return cb_getPowerUsage;
		}

		static IntPtr n_GetPowerUsage (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PowerUsage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bundle from Java's getPowerUsage; ownership of the returned local reference passes to
		/// the managed wrapper.
		/// </summary>
		public virtual unsafe global::Android.OS.Bundle PowerUsage {
			[Register ("getPowerUsage", "()Landroid/os/Bundle;", "GetGetPowerUsageHandler")]
			get {
				const string __id = "getPowerUsage.()Landroid/os/Bundle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getRamId, a string getter with no setter.
		/// </summary>
		static Delegate GetGetRamIdHandler ()
		{
			if (cb_getRamId == null)
				cb_getRamId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRamId);
			return cb_getRamId;
		}

		static IntPtr n_GetRamId (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RamId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string from Java's getRamId, converted and the reference released on each
		/// access, like FlashId.
		/// </summary>
		public virtual unsafe string RamId {
			[Register ("getRamId", "()Ljava/lang/String;", "GetGetRamIdHandler")]
			get {
				const string __id = "getRamId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getRightKeyEnabled; the right-side counterpart of the LeftKeyEnabled
		/// bindings.
		/// </summary>
		static Delegate GetGetRightKeyEnabledHandler ()
		{
			if (cb_getRightKeyEnabled == null)
				cb_getRightKeyEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetRightKeyEnabled);
			return cb_getRightKeyEnabled;
		}

		static bool n_GetRightKeyEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RightKeyEnabled;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetRightKeyEnabled_ZHandler ()
		{
			if (cb_setRightKeyEnabled_Z == null)
				cb_setRightKeyEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRightKeyEnabled_Z);
			return cb_setRightKeyEnabled_Z;
		}

		static void n_SetRightKeyEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RightKeyEnabled = enabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write bool over getRightKeyEnabled and setRightKeyEnabled.
		/// </summary>
		public virtual unsafe bool RightKeyEnabled {
			[Register ("getRightKeyEnabled", "()Z", "GetGetRightKeyEnabledHandler")]
			get {
				const string __id = "getRightKeyEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setRightKeyEnabled", "(Z)V", "GetSetRightKeyEnabled_ZHandler")]
			set {
				const string __id = "setRightKeyEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getRightKeyguardEnabled; it wraps n_GetRightKeyguardEnabled and caches the
		/// delegate in cb_getRightKeyguardEnabled.
		/// </summary>
		static Delegate GetGetRightKeyguardEnabledHandler ()
		{
			if (cb_getRightKeyguardEnabled == null)
				cb_getRightKeyguardEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetRightKeyguardEnabled);
			return cb_getRightKeyguardEnabled;
		}

		/// <summary>
		/// Forwards a Java call of getRightKeyguardEnabled to the managed RightKeyguardEnabled
		/// value.
		/// </summary>
		static bool n_GetRightKeyguardEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RightKeyguardEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write bool over setEnableAutoCallRecord and getEnableAutoCallRecord; the set
		/// accessor comes first here, which has no effect because C# does not order accessors.
		/// </summary>
		public virtual unsafe bool EnableAutoCallRecord {
			[Register ("setEnableAutoCallRecord", "(Z)V", "GetSetEnableAutoCallRecord_ZHandler")] set {
				const string __id = "setEnableAutoCallRecord.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// One boolean argument in a stack slot, as in the other "(Z)V" setters.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
			[Register ("getEnableAutoCallRecord", "()Z", "GetGetEnableAutoCallRecordHandler")] get {
				const string __id = "getEnableAutoCallRecord.()Z";
				try {
					// The boolean result needs no reference handling; each read calls Java again.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

	}
}
