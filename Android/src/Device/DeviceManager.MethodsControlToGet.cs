/*
 * Exposes device control operations (GPS, hotspot, mobile data, recovery, scanner, USB, Wi-Fi,
 * ADB, home key, status bar, MTP, APN deletion, VPN, shell commands) and per-app usage queries of
 * a Java DeviceManager to C#, and lets Java calls reach C# overrides. Each operation has three
 * parts that work together. A public virtual method packs its arguments into JNI values and calls
 * the Java method by an id string of name plus signature. A static n_ method receives calls coming
 * from Java and forwards them to that virtual method. A Get…Handler method builds and caches the
 * delegate for the n_ method, which the Register attribute names.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Android.Device {
	public partial class DeviceManager : global::Java.Lang.Object {

#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_ControlGPS_Z once and keeps it in the static field, so later
		/// lookups of this handler reuse the same instance. The _JniMarshal_PPZ_V cast fixes the
		/// native shape: env pointer, object pointer and a boolean in, nothing returned.
		/// </summary>
		static Delegate GetControlGPS_ZHandler ()
		{
			if (cb_controlGPS_Z == null)
				cb_controlGPS_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlGPS_Z);
			return cb_controlGPS_Z;
		}

		/// <summary>
		/// Entry point for Java calls to controlGPS. Routing through the virtual ControlGPS means a
		/// C# subclass override runs instead of the Java body.
		/// </summary>
		static void n_ControlGPS_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			// The JNI handle is only borrowed for the duration of the call, so DoNotTransfer keeps
			// it from being released here. The lookup resolves it to the managed DeviceManager
			// peer that wraps the Java object.
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ControlGPS (status);
		}
#pragma warning restore 0169

		/// <summary>
		/// Ties this method to the Java method controlGPS with JNI signature "(Z)V", meaning one
		/// boolean argument and a void return. GetControlGPS_ZHandler is the handler that supplies
		/// the callback for overrides.
		/// </summary>
		[Android.Runtime.Register ("controlGPS", "(Z)V", "GetControlGPS_ZHandler")]
		public virtual unsafe void ControlGPS (bool status)
		{
			// Lookup key in the form name.signature. It must match the Java method exactly, or the
			// call cannot find its target.
			const string __id = "controlGPS.(Z)V";

			try {
				// One stack slot per Java parameter. The buffer lives only for this call, so
				// nothing needs to be freed afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (status);
				// Virtual dispatch, so the Java side's own override of controlGPS, if any, is the
				// one that runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern as the GPS handler, here for controlHotpot, which takes a boolean
		/// and returns void.
		/// </summary>
		static Delegate GetControlHotpot_ZHandler ()
		{
			if (cb_controlHotpot_Z == null)
				cb_controlHotpot_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlHotpot_Z);
			return cb_controlHotpot_Z;
		}

		/// <summary>
		/// Resolves the borrowed Java reference to its managed peer, then forwards the flag to the
		/// overridable ControlHotpot.
		/// </summary>
		static void n_ControlHotpot_Z (IntPtr jnienv, IntPtr native__this, bool action)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ControlHotpot (action);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java name controlHotpot, signature "(Z)V". The spelling in the id string must stay as
		/// written to match the Java method.
		/// </summary>
		[Android.Runtime.Register ("controlHotpot", "(Z)V", "GetControlHotpot_ZHandler")]
		public virtual unsafe void ControlHotpot (bool action)
		{
			const string __id = "controlHotpot.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (action);
				// Passes the boolean as the only argument. A void call returns no value.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_ControlMobileDate_Z, with the same boolean-in, void-out shape.
		/// </summary>
		static Delegate GetControlMobileDate_ZHandler ()
		{
			if (cb_controlMobileDate_Z == null)
				cb_controlMobileDate_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlMobileDate_Z);
			return cb_controlMobileDate_Z;
		}

		/// <summary>
		/// Java-to-managed bridge for controlMobileDate. It forwards the flag unchanged.
		/// </summary>
		static void n_ControlMobileDate_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ControlMobileDate (status);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java controlMobileDate "(Z)V".
		/// </summary>
		[Android.Runtime.Register ("controlMobileDate", "(Z)V", "GetControlMobileDate_ZHandler")]
		public virtual unsafe void ControlMobileDate (bool status)
		{
			const string __id = "controlMobileDate.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (status);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_ControlRecoverySystem_Z, with the same boolean-in, void-out
		/// shape.
		/// </summary>
		static Delegate GetControlRecoverySystem_ZHandler ()
		{
			if (cb_controlRecoverySystem_Z == null)
				cb_controlRecoverySystem_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlRecoverySystem_Z);
			return cb_controlRecoverySystem_Z;
		}

		/// <summary>
		/// Bridge from Java controlRecoverySystem to the overridable managed method.
		/// </summary>
		static void n_ControlRecoverySystem_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ControlRecoverySystem (status);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java controlRecoverySystem "(Z)V". The boolean is passed through as-is.
		/// </summary>
		[Android.Runtime.Register ("controlRecoverySystem", "(Z)V", "GetControlRecoverySystem_ZHandler")]
		public virtual unsafe void ControlRecoverySystem (bool status)
		{
			const string __id = "controlRecoverySystem.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (status);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Unlike most handlers here, this one casts to _JniMarshal_PPI_V because the argument is a
		/// 32-bit int, not a boolean.
		/// </summary>
		static Delegate GetControlScaner_IHandler ()
		{
			if (cb_controlScaner_I == null)
				cb_controlScaner_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_ControlScaner_I);
			return cb_controlScaner_I;
		}

		/// <summary>
		/// Receives a Java int and hands it to ControlScaner without range checks. Any int value,
		/// including negative ones, reaches the Java method unchanged.
		/// </summary>
		static void n_ControlScaner_I (IntPtr jnienv, IntPtr native__this, int status)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ControlScaner (status);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature "(I)V": one int argument, void return. If the argument type changes on the
		/// Java side, this signature string, the id and the marshal delegate type must all change
		/// together.
		/// </summary>
		[Android.Runtime.Register ("controlScaner", "(I)V", "GetControlScaner_IHandler")]
		public virtual unsafe void ControlScaner (int status)
		{
			const string __id = "controlScaner.(I)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is wrapped directly as a JNI primitive, so no local reference is created
				// or freed.
				__args [0] = new JniArgumentValue (status);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_ControlUSB_Z, with the boolean-in, void-out shape.
		/// </summary>
		static Delegate GetControlUSB_ZHandler ()
		{
			if (cb_controlUSB_Z == null)
				cb_controlUSB_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlUSB_Z);
			return cb_controlUSB_Z;
		}

		/// <summary>
		/// Bridge from Java controlUSB to the overridable ControlUSB.
		/// </summary>
		static void n_ControlUSB_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ControlUSB (status);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java controlUSB "(Z)V".
		/// </summary>
		[Android.Runtime.Register ("controlUSB", "(Z)V", "GetControlUSB_ZHandler")]
		public virtual unsafe void ControlUSB (bool status)
		{
			const string __id = "controlUSB.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (status);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_ControlWifi_Z, with the boolean-in, void-out shape.
		/// </summary>
		static Delegate GetControlWifi_ZHandler ()
		{
			if (cb_controlWifi_Z == null)
				cb_controlWifi_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlWifi_Z);
			return cb_controlWifi_Z;
		}

		/// <summary>
		/// Bridge from Java controlWifi to the overridable ControlWifi.
		/// </summary>
		static void n_ControlWifi_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ControlWifi (status);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java controlWifi "(Z)V".
		/// </summary>
		[Android.Runtime.Register ("controlWifi", "(Z)V", "GetControlWifi_ZHandler")]
		public virtual unsafe void ControlWifi (bool status)
		{
			const string __id = "controlWifi.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (status);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_ControlWifiAP_Z. The name differs from ControlWifi only by the
		/// AP suffix, so each keeps its own cache field and id.
		/// </summary>
		static Delegate GetControlWifiAP_ZHandler ()
		{
			if (cb_controlWifiAP_Z == null)
				cb_controlWifiAP_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlWifiAP_Z);
			return cb_controlWifiAP_Z;
		}

		/// <summary>
		/// Bridge from Java controlWifiAP to ControlWifiAP.
		/// </summary>
		static void n_ControlWifiAP_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ControlWifiAP (status);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java controlWifiAP "(Z)V".
		/// </summary>
		[Android.Runtime.Register ("controlWifiAP", "(Z)V", "GetControlWifiAP_ZHandler")]
		public virtual unsafe void ControlWifiAP (bool status)
		{
			const string __id = "controlWifiAP.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (status);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type _JniMarshal_PPLL_I means two object references in and an int out.
		/// </summary>
		static Delegate GetDeleteAPN_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_deleteAPN_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_deleteAPN_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_DeleteAPN_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_deleteAPN_Ljava_lang_String_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Called from Java with a where string and a string array. Both arrive as borrowed JNI
		/// handles.
		/// </summary>
		static int n_DeleteAPN_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native__where, IntPtr native_whereArgs)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string to a managed string without taking ownership of the handle.
			string __where = JNIEnv.GetString (native__where, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed string array, so changes made by the
			// managed method are not yet visible to Java.
			string[] __whereArgs = (string[]) JNIEnv.GetArray (native_whereArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
			int __ret = __this.DeleteAPN (__where, __whereArgs);
			// Writes the managed array back into the Java array, so edits made by an override
			// reach the Java caller. It is skipped when the conversion produced null.
			if (__whereArgs != null) JNIEnv.CopyArray (__whereArgs, native_whereArgs);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature "(Ljava/lang/String;[Ljava/lang/String;)I": a String, a String array and an
		/// int result. The int is returned to the caller without interpretation.
		/// </summary>
		[Android.Runtime.Register ("deleteAPN", "(Ljava/lang/String;[Ljava/lang/String;)I", "GetDeleteAPN_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual unsafe int DeleteAPN (string where, string[] whereArgs)
		{
			const string __id = "deleteAPN.(Ljava/lang/String;[Ljava/lang/String;)I";

			// Both arguments become JNI local references before the call. The finally block
			// releases native_where.
			IntPtr native_where = JNIEnv.NewString (where);
			IntPtr native_whereArgs = JNIEnv.NewArray (whereArgs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_where);
				__args [1] = new JniArgumentValue (native_whereArgs);
				// For example, with where "x=?" and whereArgs {"1"}, both references are passed
				// and the Java int result is returned as-is.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Runs even if the Java call throws, so the string's local reference never leaks.
				JNIEnv.DeleteLocalRef (native_where);
				// Copying back and deleting native_whereArgs happen only when a managed array was
				// supplied. Copying Java to managed makes changes on the Java side visible to the
				// caller's array.
				if (whereArgs != null) {
					JNIEnv.CopyArray (native_whereArgs, whereArgs);
					JNIEnv.DeleteLocalRef (native_whereArgs);
				}
				// Keeps the caller's array reachable until the copy-back has finished.
				GC.KeepAlive (whereArgs);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for a method with no arguments: _JniMarshal_PP_V takes only the env
		/// and object pointers.
		/// </summary>
		static Delegate GetDisconnectVpnHandler ()
		{
			if (cb_disconnectVpn == null)
				cb_disconnectVpn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DisconnectVpn);
			return cb_disconnectVpn;
		}

		/// <summary>
		/// Bridge from Java disconnectVpn to the overridable DisconnectVpn.
		/// </summary>
		static void n_DisconnectVpn (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisconnectVpn ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature "()V": no parameters and no return value.
		/// </summary>
		[Android.Runtime.Register ("disconnectVpn", "()V", "GetDisconnectVpnHandler")]
		public virtual unsafe void DisconnectVpn ()
		{
			const string __id = "disconnectVpn.()V";

			try {
				// With no parameters there is no argument buffer, so null is passed in its place.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_EnableAdb_Z, with the boolean-in, void-out shape.
		/// </summary>
		static Delegate GetEnableAdb_ZHandler ()
		{
			if (cb_enableAdb_Z == null)
				cb_enableAdb_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableAdb_Z);
			return cb_enableAdb_Z;
		}

		/// <summary>
		/// Bridge from Java enableAdb to EnableAdb.
		/// </summary>
		static void n_EnableAdb_Z (IntPtr jnienv, IntPtr native__this, bool action)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableAdb (action);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java enableAdb "(Z)V".
		/// </summary>
		[Android.Runtime.Register ("enableAdb", "(Z)V", "GetEnableAdb_ZHandler")]
		public virtual unsafe void EnableAdb (bool action)
		{
			const string __id = "enableAdb.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (action);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_EnableGPS_Z. It is kept apart from the controlGPS handler
		/// because the two are separate Java methods with separate ids.
		/// </summary>
		static Delegate GetEnableGPS_ZHandler ()
		{
			if (cb_enableGPS_Z == null)
				cb_enableGPS_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableGPS_Z);
			return cb_enableGPS_Z;
		}

		/// <summary>
		/// Bridge from Java enableGPS to EnableGPS.
		/// </summary>
		static void n_EnableGPS_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableGPS (status);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java enableGPS "(Z)V".
		/// </summary>
		[Android.Runtime.Register ("enableGPS", "(Z)V", "GetEnableGPS_ZHandler")]
		public virtual unsafe void EnableGPS (bool status)
		{
			const string __id = "enableGPS.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (status);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_EnableHomeKey_Z, with the boolean-in, void-out shape.
		/// </summary>
		static Delegate GetEnableHomeKey_ZHandler ()
		{
			if (cb_enableHomeKey_Z == null)
				cb_enableHomeKey_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableHomeKey_Z);
			return cb_enableHomeKey_Z;
		}

		/// <summary>
		/// Bridge from Java enableHomeKey to EnableHomeKey.
		/// </summary>
		static void n_EnableHomeKey_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableHomeKey (enable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java enableHomeKey "(Z)V".
		/// </summary>
		[Android.Runtime.Register ("enableHomeKey", "(Z)V", "GetEnableHomeKey_ZHandler")]
		public virtual unsafe void EnableHomeKey (bool enable)
		{
			const string __id = "enableHomeKey.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enable);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_EnableMTP_Z, with the boolean-in, void-out shape.
		/// </summary>
		static Delegate GetEnableMTP_ZHandler ()
		{
			if (cb_enableMTP_Z == null)
				cb_enableMTP_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableMTP_Z);
			return cb_enableMTP_Z;
		}

		/// <summary>
		/// Bridge from Java enableMTP to EnableMTP.
		/// </summary>
		static void n_EnableMTP_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableMTP (status);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java enableMTP "(Z)V".
		/// </summary>
		[Android.Runtime.Register ("enableMTP", "(Z)V", "GetEnableMTP_ZHandler")]
		public virtual unsafe void EnableMTP (bool status)
		{
			const string __id = "enableMTP.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (status);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_EnableMobileDate_Z, which is distinct from the
		/// controlMobileDate handler.
		/// </summary>
		static Delegate GetEnableMobileDate_ZHandler ()
		{
			if (cb_enableMobileDate_Z == null)
				cb_enableMobileDate_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableMobileDate_Z);
			return cb_enableMobileDate_Z;
		}

		/// <summary>
		/// Bridge from Java enableMobileDate to EnableMobileDate.
		/// </summary>
		static void n_EnableMobileDate_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableMobileDate (status);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java enableMobileDate "(Z)V".
		/// </summary>
		[Android.Runtime.Register ("enableMobileDate", "(Z)V", "GetEnableMobileDate_ZHandler")]
		public virtual unsafe void EnableMobileDate (bool status)
		{
			const string __id = "enableMobileDate.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (status);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_EnableStatusBar_Z, with the boolean-in, void-out shape.
		/// </summary>
		static Delegate GetEnableStatusBar_ZHandler ()
		{
			if (cb_enableStatusBar_Z == null)
				cb_enableStatusBar_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableStatusBar_Z);
			return cb_enableStatusBar_Z;
		}

		/// <summary>
		/// Bridge from Java enableStatusBar to EnableStatusBar.
		/// </summary>
		static void n_EnableStatusBar_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableStatusBar (enable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java enableStatusBar "(Z)V".
		/// </summary>
		[Android.Runtime.Register ("enableStatusBar", "(Z)V", "GetEnableStatusBar_ZHandler")]
		public virtual unsafe void EnableStatusBar (bool enable)
		{
			const string __id = "enableStatusBar.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enable);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type _JniMarshal_PPL_V means one object reference in and nothing returned.
		/// </summary>
		static Delegate GetExecuteShellInput_Ljava_lang_String_Handler ()
		{
			if (cb_executeShellInput_Ljava_lang_String_ == null)
				cb_executeShellInput_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ExecuteShellInput_Ljava_lang_String_);
			return cb_executeShellInput_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string to a managed string and passes it to the overridable
		/// ExecuteShellInput.
		/// </summary>
		static void n_ExecuteShellInput_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string command = JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteShellInput (command);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature "(Ljava/lang/String;)V": the command string goes to the Java method unchanged
		/// and nothing comes back.
		/// </summary>
		[Android.Runtime.Register ("executeShellInput", "(Ljava/lang/String;)V", "GetExecuteShellInput_Ljava_lang_String_Handler")]
		public virtual unsafe void ExecuteShellInput (string command)
		{
			const string __id = "executeShellInput.(Ljava/lang/String;)V";

			// Creates a local reference for the command. It must be released after the call.
			IntPtr native_command = JNIEnv.NewString (command);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_command);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Released in finally, so a thrown Java exception does not leak the reference.
				JNIEnv.DeleteLocalRef (native_command);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type _JniMarshal_PPL_L means one object reference in and an object
		/// reference out.
		/// </summary>
		static Delegate GetExecuteShellToSetIptables_Ljava_lang_String_Handler ()
		{
			if (cb_executeShellToSetIptables_Ljava_lang_String_ == null)
				cb_executeShellToSetIptables_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ExecuteShellToSetIptables_Ljava_lang_String_);
			return cb_executeShellToSetIptables_Ljava_lang_String_;
		}

		/// <summary>
		/// Unlike the void bridges, this one has to return a Java string to its caller, not just
		/// forward the call.
		/// </summary>
		static IntPtr n_ExecuteShellToSetIptables_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_shellCommand)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string shellCommand = JNIEnv.GetString (native_shellCommand, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new JNI local reference, which the Java caller
			// receives as the method's return value.
			IntPtr __ret = JNIEnv.NewString (__this.ExecuteShellToSetIptables (shellCommand));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature "(Ljava/lang/String;)Ljava/lang/String;": one string in, one string out.
		/// </summary>
		[Android.Runtime.Register ("executeShellToSetIptables", "(Ljava/lang/String;)Ljava/lang/String;", "GetExecuteShellToSetIptables_Ljava_lang_String_Handler")]
		public virtual unsafe string ExecuteShellToSetIptables (string shellCommand)
		{
			const string __id = "executeShellToSetIptables.(Ljava/lang/String;)Ljava/lang/String;";

			IntPtr native_shellCommand = JNIEnv.NewString (shellCommand);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_shellCommand);
				// InvokeVirtualObjectMethod returns a reference wrapper whose Handle is the Java
				// string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands ownership of the returned reference to GetString, so the
				// reference is released during conversion rather than by this method.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument reference is freed here, because the result reference was
				// already taken over by GetString.
				JNIEnv.DeleteLocalRef (native_shellCommand);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type _JniMarshal_PPI_L means an int in and an object reference out.
		/// </summary>
		static Delegate GetGetAllowInstallApps_IHandler ()
		{
			if (cb_getAllowInstallApps_I == null)
				cb_getAllowInstallApps_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetAllowInstallApps_I);
			return cb_getAllowInstallApps_I;
		}

		/// <summary>
		/// Receives an int mode and returns a Java list reference built from the managed result.
		/// </summary>
		static IntPtr n_GetAllowInstallApps_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed IList<string> into a local JNI handle for a Java
			// list, which is what the Java caller expects back.
			return JavaList<string>.ToLocalJniHandle (__this.GetAllowInstallApps (mode));
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature "(I)Ljava/util/List;". The managed side sees the Java list as
		/// IList&lt;string&gt;.
		/// </summary>
		[Android.Runtime.Register ("getAllowInstallApps", "(I)Ljava/util/List;", "GetGetAllowInstallApps_IHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> GetAllowInstallApps (int mode)
		{
			const string __id = "getAllowInstallApps.(I)Ljava/util/List;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (mode);
				// The int mode is passed as a primitive, so there is no argument reference to
				// free.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java list. TransferLocalRef gives the wrapper ownership of
				// the local reference.
				return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type _JniMarshal_PPL_J means a string reference in and a 64-bit long out.
		/// </summary>
		static Delegate GetGetAppMemUsage_Ljava_lang_String_Handler ()
		{
			if (cb_getAppMemUsage_Ljava_lang_String_ == null)
				cb_getAppMemUsage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetAppMemUsage_Ljava_lang_String_);
			return cb_getAppMemUsage_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the package name and returns the long from the managed method directly, without
		/// conversion.
		/// </summary>
		static long n_GetAppMemUsage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packagename)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string packagename = JNIEnv.GetString (native_packagename, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.GetAppMemUsage (packagename);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature "(Ljava/lang/String;)J": the trailing J marks a Java long, read through the
		/// Int64 invoke.
		/// </summary>
		[Android.Runtime.Register ("getAppMemUsage", "(Ljava/lang/String;)J", "GetGetAppMemUsage_Ljava_lang_String_Handler")]
		public virtual unsafe long GetAppMemUsage (string packagename)
		{
			const string __id = "getAppMemUsage.(Ljava/lang/String;)J";

			// Creates a local reference for the package name. It is released in finally.
			IntPtr native_packagename = JNIEnv.NewString (packagename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packagename);
				// The Java long maps directly to a C# long.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_packagename);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type _JniMarshal_PPL_D means a string reference in and a double out.
		/// </summary>
		static Delegate GetGetAppPowerUsage_Ljava_lang_String_Handler ()
		{
			if (cb_getAppPowerUsage_Ljava_lang_String_ == null)
				cb_getAppPowerUsage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_D) n_GetAppPowerUsage_Ljava_lang_String_);
			return cb_getAppPowerUsage_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the package name and returns the managed double unchanged.
		/// </summary>
		static double n_GetAppPowerUsage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packagename)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string packagename = JNIEnv.GetString (native_packagename, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.GetAppPowerUsage (packagename);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature "(Ljava/lang/String;)D": the D marks a Java double, read through the Double
		/// invoke.
		/// </summary>
		[Android.Runtime.Register ("getAppPowerUsage", "(Ljava/lang/String;)D", "GetGetAppPowerUsage_Ljava_lang_String_Handler")]
		public virtual unsafe double GetAppPowerUsage (string packagename)
		{
			const string __id = "getAppPowerUsage.(Ljava/lang/String;)D";

			IntPtr native_packagename = JNIEnv.NewString (packagename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packagename);
				// The double value comes back as-is.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_packagename);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same string-in, long-out shape as the memory-usage handler, but cached in its own field.
		/// </summary>
		static Delegate GetGetAppTrafficInfo_Ljava_lang_String_Handler ()
		{
			if (cb_getAppTrafficInfo_Ljava_lang_String_ == null)
				cb_getAppTrafficInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetAppTrafficInfo_Ljava_lang_String_);
			return cb_getAppTrafficInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the package name and passes the managed long result back to Java.
		/// </summary>
		static long n_GetAppTrafficInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packagename)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string packagename = JNIEnv.GetString (native_packagename, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.GetAppTrafficInfo (packagename);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java getAppTrafficInfo "(Ljava/lang/String;)J".
		/// </summary>
		[Android.Runtime.Register ("getAppTrafficInfo", "(Ljava/lang/String;)J", "GetGetAppTrafficInfo_Ljava_lang_String_Handler")]
		public virtual unsafe long GetAppTrafficInfo (string packagename)
		{
			const string __id = "getAppTrafficInfo.(Ljava/lang/String;)J";

			IntPtr native_packagename = JNIEnv.NewString (packagename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packagename);
				// Reads the Java long as Int64. The package name reference is then released in
				// finally.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_packagename);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type _JniMarshal_PPL_Z means a string reference in and a boolean out.
		/// </summary>
		static Delegate GetGetApplicationEnabledSetting_Ljava_lang_String_Handler ()
		{
			if (cb_getApplicationEnabledSetting_Ljava_lang_String_ == null)
				cb_getApplicationEnabledSetting_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_GetApplicationEnabledSetting_Ljava_lang_String_);
			return cb_getApplicationEnabledSetting_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for Java getApplicationEnabledSetting. It converts the borrowed package-name
		/// handle to a managed string.
		/// </summary>
		static bool n_GetApplicationEnabledSetting_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			// The managed boolean becomes the JNI boolean result for the Java caller.
			bool __ret = __this.GetApplicationEnabledSetting (packageName);
			return __ret;
		}
#pragma warning restore 0169
	}
}
