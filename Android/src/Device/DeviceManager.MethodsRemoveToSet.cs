/*
 * Binds a group of Java device-control methods on DeviceManager to managed code, in both
 * directions. A bound method has a public virtual method that packs its arguments into a JNI
 * argument array and calls the Java method through _members. It also has a static n_ method that
 * Java calls into when a managed subclass overrides that method, and a static Get...Handler that
 * builds the callback delegate once and caches it in a cb_ field. The Register attribute on each
 * public method ties the Java name, its JNI descriptor and the handler name together, so all three
 * must stay in step with the parameter list. String arguments become JNI local references that are
 * deleted in a finally block, while ComponentName arguments are held with GC.KeepAlive until the
 * call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Device
{
	public partial class DeviceManager : Java.Lang.Object
	{
		/// <summary>
		/// Lazily builds the delegate Java uses when it calls removeFromWifiWhiteList on an
		/// instance whose managed class overrides RemoveFromWifiWhiteList. The Register attribute
		/// names this method as the connector. Storing the delegate in the static field lets later
		/// requests reuse the one wrapper and keeps it reachable.
		/// </summary>
		static Delegate GetRemoveFromWifiWhiteList_Ljava_lang_String_Handler ()
		{
			// The cast fixes the native shape: two pointers for the JNI environment and the Java
			// instance, one pointer for the string, and a bool result, matching
			// n_RemoveFromWifiWhiteList_Ljava_lang_String_.
			if (cb_removeFromWifiWhiteList_Ljava_lang_String_ == null)
				cb_removeFromWifiWhiteList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveFromWifiWhiteList_Ljava_lang_String_);
			return cb_removeFromWifiWhiteList_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed peer for the Java object, converts the
		/// Java string to a .NET string, and dispatches through the virtual method so a managed
		/// override runs.
		/// </summary>
		static bool n_RemoveFromWifiWhiteList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ssid)
		{
			// DoNotTransfer leaves the JNI reference owned by the caller, so nothing is released
			// here when the managed wrapper for the instance is looked up.
			var self = Java.Lang.Object.GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string to a managed string while leaving its reference with the
			// calling frame.
			var ssid = JNIEnv.GetString (native_ssid, JniHandleOwnership.DoNotTransfer);
			return self.RemoveFromWifiWhiteList (ssid);
		}

		/// <summary>
		/// The descriptor (Ljava/lang/String;)Z means one String parameter and a boolean result.
		/// The same text appears in the invoke key below, and both must change together with the
		/// parameter list.
		/// </summary>
		[Register ("removeFromWifiWhiteList", "(Ljava/lang/String;)Z", "GetRemoveFromWifiWhiteList_Ljava_lang_String_Handler")]
		public virtual unsafe bool RemoveFromWifiWhiteList (string ssid)
		{
			// NewString creates a JNI local reference for the ssid. It is created before the try,
			// so the finally only ever deletes a reference that exists.
			IntPtr native_ssid = JNIEnv.NewString (ssid);
			try {
				// stackalloc puts the argument array on the stack. The pointer is valid only until
				// this method returns and needs no freeing.
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_ssid);
				// Invokes the Java method virtually on this object's Java instance, keyed by name
				// plus descriptor. The boolean result is returned as is.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("removeFromWifiWhiteList.(Ljava/lang/String;)Z", this, args);
			} finally {
				// Local references are limited per JNI frame. Deleting in finally releases this
				// one even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_ssid);
			}
		}

		/// <summary>
		/// Connector for resetPassword. Its marshal type carries only the environment and instance
		/// pointers and has no result, matching the ()V descriptor.
		/// </summary>
		static Delegate GetResetPasswordHandler ()
		{
			if (cb_resetPassword == null)
				cb_resetPassword = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetPassword);
			return cb_resetPassword;
		}

		/// <summary>
		/// With no arguments, this callback only resolves the peer and dispatches to ResetPassword.
		/// </summary>
		static void n_ResetPassword (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.ResetPassword ();
		}

		[Register ("resetPassword", "()V", "GetResetPasswordHandler")]
		public virtual unsafe void ResetPassword ()
		{
			// A null argument pointer invokes a zero-argument Java method. No local references are
			// made, so no try/finally is needed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resetPassword.()V", this, null);
		}

		/// <summary>
		/// Connector for saveLockPassword. Its marshal type adds an object pointer and an int after
		/// the environment and instance pointers.
		/// </summary>
		static Delegate GetSaveLockPassword_Ljava_lang_String_IHandler ()
		{
			if (cb_saveLockPassword_Ljava_lang_String_I == null)
				cb_saveLockPassword_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SaveLockPassword_Ljava_lang_String_I);
			return cb_saveLockPassword_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int quality arrives by value and passes straight through; only the password needs
		/// converting from a Java reference.
		/// </summary>
		static void n_SaveLockPassword_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_password, int quality)
		{
			var self = Java.Lang.Object.GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			self.SaveLockPassword (password, quality);
		}

		/// <summary>
		/// The descriptor (Ljava/lang/String;I)V is String then int, returning void. The argument
		/// array below must follow that order.
		/// </summary>
		[Register ("saveLockPassword", "(Ljava/lang/String;I)V", "GetSaveLockPassword_Ljava_lang_String_IHandler")]
		public virtual unsafe void SaveLockPassword (string password, int quality)
		{
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (native_password);
				// Indices follow the descriptor order, so password takes slot 0 and quality slot
				// 1.
				args [1] = new JniArgumentValue (quality);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("saveLockPassword.(Ljava/lang/String;I)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_password);
			}
		}

		/// <summary>
		/// Connector for saveLockPattern. It has the same marshal shape as
		/// removeFromWifiWhiteList's, except that the result is void.
		/// </summary>
		static Delegate GetSaveLockPattern_Ljava_lang_String_Handler ()
		{
			if (cb_saveLockPattern_Ljava_lang_String_ == null)
				cb_saveLockPattern_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SaveLockPattern_Ljava_lang_String_);
			return cb_saveLockPattern_Ljava_lang_String_;
		}

		static void n_SaveLockPattern_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pattern)
		{
			var self = Java.Lang.Object.GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var pattern = JNIEnv.GetString (native_pattern, JniHandleOwnership.DoNotTransfer);
			self.SaveLockPattern (pattern);
		}

		/// <summary>
		/// Same shape as SaveLockPassword but without the int: one local reference is created and
		/// one is deleted.
		/// </summary>
		[Register ("saveLockPattern", "(Ljava/lang/String;)V", "GetSaveLockPattern_Ljava_lang_String_Handler")]
		public virtual unsafe void SaveLockPattern (string pattern)
		{
			IntPtr native_pattern = JNIEnv.NewString (pattern);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_pattern);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("saveLockPattern.(Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pattern);
			}
		}

		/// <summary>
		/// Connector for setAPN. Its name spells out every parameter type and must match the third
		/// string of the Register attribute exactly, since the attribute refers to it by name.
		/// </summary>
		static Delegate GetSetAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ILjava_lang_String_ZHandler ()
		{
			if (cb_setAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ILjava_lang_String_Z == null)
				cb_setAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ILjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLILLLLLLLIILLILZ_Z) n_SetAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ILjava_lang_String_Z);
			return cb_setAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ILjava_lang_String_Z;
		}

		/// <summary>
		/// Receives 18 Java arguments after the environment and instance pointers. The four ints
		/// and the bool arrive as values, and the 13 string references are converted one by one
		/// below.
		/// </summary>
		static bool n_SetAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ILjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_apn, IntPtr native_proxy, int port, IntPtr native_user, IntPtr native_server, IntPtr native_password, IntPtr native_mmsc, IntPtr native_mcc, IntPtr native_mnc, IntPtr native_mmsproxy, int mmsport, int authtype, IntPtr native_type, IntPtr native_protocol, int bearer, IntPtr native_roamingprotocol, bool current)
		{
			var self = Java.Lang.Object.GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			var apn = JNIEnv.GetString (native_apn, JniHandleOwnership.DoNotTransfer);
			var proxy = JNIEnv.GetString (native_proxy, JniHandleOwnership.DoNotTransfer);
			var user = JNIEnv.GetString (native_user, JniHandleOwnership.DoNotTransfer);
			var server = JNIEnv.GetString (native_server, JniHandleOwnership.DoNotTransfer);
			var password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			var mmsc = JNIEnv.GetString (native_mmsc, JniHandleOwnership.DoNotTransfer);
			var mcc = JNIEnv.GetString (native_mcc, JniHandleOwnership.DoNotTransfer);
			var mnc = JNIEnv.GetString (native_mnc, JniHandleOwnership.DoNotTransfer);
			var mmsproxy = JNIEnv.GetString (native_mmsproxy, JniHandleOwnership.DoNotTransfer);
			var type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			var protocol = JNIEnv.GetString (native_protocol, JniHandleOwnership.DoNotTransfer);
			var roamingprotocol = JNIEnv.GetString (native_roamingprotocol, JniHandleOwnership.DoNotTransfer);
			// Arguments are forwarded in the descriptor's order. For example, port sits between
			// proxy and user, and mmsport and authtype follow mmsproxy. Reordering either side
			// would shift values into the wrong parameters.
			return self.SetAPN (name, apn, proxy, port, user, server, password, mmsc, mcc, mnc, mmsproxy, mmsport, authtype, type, protocol, bearer, roamingprotocol, current);
		}

		[Register ("setAPN", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;Ljava/lang/String;ILjava/lang/String;Z)Z", "GetSetAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ILjava_lang_String_ZHandler")]
		public virtual unsafe bool SetAPN (string name, string apn, string proxy, int port, string user, string server, string password, string mmsc, string mcc, string mnc, string mmsproxy, int mmsport, int authtype, string type, string protocol, int bearer, string roamingprotocol, bool current)
		{
			// All 13 strings are turned into local references before the try, so a single finally
			// can delete them. The ints and the bool need no references.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_apn = JNIEnv.NewString (apn);
			IntPtr native_proxy = JNIEnv.NewString (proxy);
			IntPtr native_user = JNIEnv.NewString (user);
			IntPtr native_server = JNIEnv.NewString (server);
			IntPtr native_password = JNIEnv.NewString (password);
			IntPtr native_mmsc = JNIEnv.NewString (mmsc);
			IntPtr native_mcc = JNIEnv.NewString (mcc);
			IntPtr native_mnc = JNIEnv.NewString (mnc);
			IntPtr native_mmsproxy = JNIEnv.NewString (mmsproxy);
			IntPtr native_type = JNIEnv.NewString (type);
			IntPtr native_protocol = JNIEnv.NewString (protocol);
			IntPtr native_roamingprotocol = JNIEnv.NewString (roamingprotocol);
			try {
				// The array size of 18 matches the descriptor's parameter count, and each index
				// must line up with its position in the descriptor.
				JniArgumentValue* args = stackalloc JniArgumentValue [18];
				args [0] = new JniArgumentValue (native_name);
				args [1] = new JniArgumentValue (native_apn);
				args [2] = new JniArgumentValue (native_proxy);
				args [3] = new JniArgumentValue (port);
				args [4] = new JniArgumentValue (native_user);
				args [5] = new JniArgumentValue (native_server);
				args [6] = new JniArgumentValue (native_password);
				args [7] = new JniArgumentValue (native_mmsc);
				args [8] = new JniArgumentValue (native_mcc);
				args [9] = new JniArgumentValue (native_mnc);
				args [10] = new JniArgumentValue (native_mmsproxy);
				// Slots 11 and 12 are the adjacent II in the descriptor. Both are ints, so
				// swapping mmsport and authtype would compile but reach Java with the two values
				// exchanged.
				args [11] = new JniArgumentValue (mmsport);
				args [12] = new JniArgumentValue (authtype);
				args [13] = new JniArgumentValue (native_type);
				args [14] = new JniArgumentValue (native_protocol);
				args [15] = new JniArgumentValue (bearer);
				args [16] = new JniArgumentValue (native_roamingprotocol);
				// The last slot is the Java boolean current, the Z just before the closing
				// parenthesis.
				args [17] = new JniArgumentValue (current);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setAPN.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;Ljava/lang/String;ILjava/lang/String;Z)Z", this, args);
			} finally {
				// Every reference made with NewString above is deleted here, one for one. Adding a
				// string parameter means adding both a NewString and a DeleteLocalRef.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_apn);
				JNIEnv.DeleteLocalRef (native_proxy);
				JNIEnv.DeleteLocalRef (native_user);
				JNIEnv.DeleteLocalRef (native_server);
				JNIEnv.DeleteLocalRef (native_password);
				JNIEnv.DeleteLocalRef (native_mmsc);
				JNIEnv.DeleteLocalRef (native_mcc);
				JNIEnv.DeleteLocalRef (native_mnc);
				JNIEnv.DeleteLocalRef (native_mmsproxy);
				JNIEnv.DeleteLocalRef (native_type);
				JNIEnv.DeleteLocalRef (native_protocol);
				JNIEnv.DeleteLocalRef (native_roamingprotocol);
			}
		}

		/// <summary>
		/// Connector for setAirplaneMode. Its marshal type takes one boolean after the environment
		/// and instance pointers and returns nothing.
		/// </summary>
		static Delegate GetSetAirplaneMode_ZHandler ()
		{
			if (cb_setAirplaneMode_Z == null)
				cb_setAirplaneMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAirplaneMode_Z);
			return cb_setAirplaneMode_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a C# bool and is passed on directly.
		/// </summary>
		static void n_SetAirplaneMode_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			var self = Java.Lang.Object.GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.SetAirplaneMode (enable);
		}

		[Register ("setAirplaneMode", "(Z)V", "GetSetAirplaneMode_ZHandler")]
		public virtual unsafe void SetAirplaneMode (bool enable)
		{
			// A single bool argument needs no local reference, so unlike the string methods there
			// is no try/finally.
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setAirplaneMode.(Z)V", this, args);
		}

		/// <summary>
		/// Connector for setAllowInstallApps. Its marshal type carries one object pointer and two
		/// ints.
		/// </summary>
		static Delegate GetSetAllowInstallApps_Ljava_lang_String_IIHandler ()
		{
			if (cb_setAllowInstallApps_Ljava_lang_String_II == null)
				cb_setAllowInstallApps_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_SetAllowInstallApps_Ljava_lang_String_II);
			return cb_setAllowInstallApps_Ljava_lang_String_II;
		}

		/// <summary>
		/// Both ints pass through unchanged; only the package name string is converted.
		/// </summary>
		static void n_SetAllowInstallApps_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, int mode, int action)
		{
			var self = Java.Lang.Object.GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			self.SetAllowInstallApps (packageName, mode, action);
		}

		[Register ("setAllowInstallApps", "(Ljava/lang/String;II)V", "GetSetAllowInstallApps_Ljava_lang_String_IIHandler")]
		public virtual unsafe void SetAllowInstallApps (string packageName, int mode, int action)
		{
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (native_packageName);
				// mode takes index 1 and action index 2, following (Ljava/lang/String;II)V.
				// Because both are ints, a swap would run without error but deliver the values
				// exchanged.
				args [1] = new JniArgumentValue (mode);
				args [2] = new JniArgumentValue (action);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAllowInstallApps.(Ljava/lang/String;II)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Connector for setApplicationEnabledSetting. Its marshal type carries an object pointer
		/// and a boolean.
		/// </summary>
		static Delegate GetSetApplicationEnabledSetting_Ljava_lang_String_ZHandler ()
		{
			if (cb_setApplicationEnabledSetting_Ljava_lang_String_Z == null)
				cb_setApplicationEnabledSetting_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetApplicationEnabledSetting_Ljava_lang_String_Z);
			return cb_setApplicationEnabledSetting_Ljava_lang_String_Z;
		}

		static void n_SetApplicationEnabledSetting_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, bool enable)
		{
			var self = Java.Lang.Object.GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			self.SetApplicationEnabledSetting (packageName, enable);
		}

		[Register ("setApplicationEnabledSetting", "(Ljava/lang/String;Z)V", "GetSetApplicationEnabledSetting_Ljava_lang_String_ZHandler")]
		public virtual unsafe void SetApplicationEnabledSetting (string packageName, bool enable)
		{
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (native_packageName);
				// The bool needs no reference; only native_packageName is released in the finally.
				args [1] = new JniArgumentValue (enable);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setApplicationEnabledSetting.(Ljava/lang/String;Z)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Connector for setAutoRunningApp. It reuses the same marshal type as saveLockPassword,
		/// because a ComponentName, like a String, crosses as an object reference followed by an
		/// int.
		/// </summary>
		static Delegate GetSetAutoRunningApp_Landroid_content_ComponentName_IHandler ()
		{
			if (cb_setAutoRunningApp_Landroid_content_ComponentName_I == null)
				cb_setAutoRunningApp_Landroid_content_ComponentName_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetAutoRunningApp_Landroid_content_ComponentName_I);
			return cb_setAutoRunningApp_Landroid_content_ComponentName_I;
		}

		static void n_SetAutoRunningApp_Landroid_content_ComponentName_I (IntPtr jnienv, IntPtr native__this, IntPtr native_componentName, int action)
		{
			var self = Java.Lang.Object.GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java ComponentName reference in a managed ComponentName peer without
			// taking ownership of the reference.
			var componentName = Java.Lang.Object.GetObject<Android.Content.ComponentName> (native_componentName, JniHandleOwnership.DoNotTransfer);
			self.SetAutoRunningApp (componentName, action);
		}

		[Register ("setAutoRunningApp", "(Landroid/content/ComponentName;I)V", "GetSetAutoRunningApp_Landroid_content_ComponentName_IHandler")]
		public virtual unsafe void SetAutoRunningApp (Android.Content.ComponentName componentName, int action)
		{
			// A ComponentName already has a JNI handle, so no reference is created or deleted
			// here. The try exists only to run GC.KeepAlive afterwards.
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				// A null componentName is sent as IntPtr.Zero, which Java receives as null;
				// otherwise the peer's existing Handle is passed.
				args [0] = new JniArgumentValue (componentName == null ? IntPtr.Zero : componentName.Handle);
				args [1] = new JniArgumentValue (action);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAutoRunningApp.(Landroid/content/ComponentName;I)V", this, args);
			} finally {
				// Keeps componentName reachable until after the Java call, so the collector cannot
				// finalize it and release its handle while Java is still using it.
				GC.KeepAlive (componentName);
			}
		}

		/// <summary>
		/// Connector for setCurrentTime. The J in its descriptor is a Java long, carried natively
		/// as a 64-bit value.
		/// </summary>
		static Delegate GetSetCurrentTime_JHandler ()
		{
			if (cb_setCurrentTime_J == null)
				cb_setCurrentTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_Z) n_SetCurrentTime_J);
			return cb_setCurrentTime_J;
		}

		static bool n_SetCurrentTime_J (IntPtr jnienv, IntPtr native__this, long @when)
		{
			var self = Java.Lang.Object.GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.SetCurrentTime (@when);
		}

		[Register ("setCurrentTime", "(J)Z", "GetSetCurrentTime_JHandler")]
		public virtual unsafe bool SetCurrentTime (long @when)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			// A C# long is 64-bit like Java's long, so the value is placed in the argument slot
			// without conversion.
			args [0] = new JniArgumentValue (@when);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setCurrentTime.(J)Z", this, args);
		}

		/// <summary>
		/// Connector for setDefaultLauncher. It uses the same marshal shape as
		/// removeFromWifiWhiteList: one object pointer and a boolean result.
		/// </summary>
		static Delegate GetSetDefaultLauncher_Landroid_content_ComponentName_Handler ()
		{
			if (cb_setDefaultLauncher_Landroid_content_ComponentName_ == null)
				cb_setDefaultLauncher_Landroid_content_ComponentName_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetDefaultLauncher_Landroid_content_ComponentName_);
			return cb_setDefaultLauncher_Landroid_content_ComponentName_;
		}

		static bool n_SetDefaultLauncher_Landroid_content_ComponentName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_componentName)
		{
			var self = Java.Lang.Object.GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var componentName = Java.Lang.Object.GetObject<Android.Content.ComponentName> (native_componentName, JniHandleOwnership.DoNotTransfer);
			return self.SetDefaultLauncher (componentName);
		}

		[Register ("setDefaultLauncher", "(Landroid/content/ComponentName;)Z", "GetSetDefaultLauncher_Landroid_content_ComponentName_Handler")]
		public virtual unsafe bool SetDefaultLauncher (Android.Content.ComponentName componentName)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				// IntPtr.Zero stands in for a null componentName, so Java sees null; the boolean
				// result is returned after KeepAlive in the finally.
				args [0] = new JniArgumentValue (componentName == null ? IntPtr.Zero : componentName.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setDefaultLauncher.(Landroid/content/ComponentName;)Z", this, args);
			} finally {
				GC.KeepAlive (componentName);
			}
		}

		/// <summary>
		/// Connector for setDeviceOwner. It has one object pointer and a void result.
		/// </summary>
		static Delegate GetSetDeviceOwner_Landroid_content_ComponentName_Handler ()
		{
			if (cb_setDeviceOwner_Landroid_content_ComponentName_ == null)
				cb_setDeviceOwner_Landroid_content_ComponentName_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceOwner_Landroid_content_ComponentName_);
			return cb_setDeviceOwner_Landroid_content_ComponentName_;
		}

		static void n_SetDeviceOwner_Landroid_content_ComponentName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var self = Java.Lang.Object.GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var name = Java.Lang.Object.GetObject<Android.Content.ComponentName> (native_name, JniHandleOwnership.DoNotTransfer);
			self.SetDeviceOwner (name);
		}

		[Register ("setDeviceOwner", "(Landroid/content/ComponentName;)V", "GetSetDeviceOwner_Landroid_content_ComponentName_Handler")]
		public virtual unsafe void SetDeviceOwner (Android.Content.ComponentName name)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				// A null name is passed to Java as null; otherwise its existing handle is used,
				// with no new reference to delete.
				args [0] = new JniArgumentValue (name == null ? IntPtr.Zero : name.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDeviceOwner.(Landroid/content/ComponentName;)V", this, args);
			} finally {
				GC.KeepAlive (name);
			}
		}

		/// <summary>
		/// Connector for setHideApplicationIcon. It has the same marshal type as saveLockPassword:
		/// a string reference followed by an int.
		/// </summary>
		static Delegate GetSetHideApplicationIcon_Ljava_lang_String_IHandler ()
		{
			if (cb_setHideApplicationIcon_Ljava_lang_String_I == null)
				cb_setHideApplicationIcon_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetHideApplicationIcon_Ljava_lang_String_I);
			return cb_setHideApplicationIcon_Ljava_lang_String_I;
		}

		static void n_SetHideApplicationIcon_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, int action)
		{
			var self = Java.Lang.Object.GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			self.SetHideApplicationIcon (packageName, action);
		}

		[Register ("setHideApplicationIcon", "(Ljava/lang/String;I)V", "GetSetHideApplicationIcon_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetHideApplicationIcon (string packageName, int action)
		{
			// The package name's local reference is deleted in the finally even if the Java call
			// throws.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (native_packageName);
				args [1] = new JniArgumentValue (action);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setHideApplicationIcon.(Ljava/lang/String;I)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Connector for setLocationEnabled. It has one boolean and a void result.
		/// </summary>
		static Delegate GetSetLocationEnabled_ZHandler ()
		{
			if (cb_setLocationEnabled_Z == null)
				cb_setLocationEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetLocationEnabled_Z);
			return cb_setLocationEnabled_Z;
		}

		static void n_SetLocationEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			var self = Java.Lang.Object.GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.SetLocationEnabled (enable);
		}

		/// <summary>
		/// The descriptor (Z)V is a single boolean with no return value, so no reference management
		/// is needed.
		/// </summary>
		[Register ("setLocationEnabled", "(Z)V", "GetSetLocationEnabled_ZHandler")]
		public virtual unsafe void SetLocationEnabled (bool enable)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setLocationEnabled.(Z)V", this, args);
		}

		/// <summary>
		/// Connector for setLockScreenEnabled. It has the same boolean-in, void-out shape as
		/// setLocationEnabled.
		/// </summary>
		static Delegate GetSetLockScreenEnabled_ZHandler ()
		{
			if (cb_setLockScreenEnabled_Z == null)
				cb_setLockScreenEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetLockScreenEnabled_Z);
			return cb_setLockScreenEnabled_Z;
		}

		static void n_SetLockScreenEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			var self = Java.Lang.Object.GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.SetLockScreenEnabled (enable);
		}

		[Register ("setLockScreenEnabled", "(Z)V", "GetSetLockScreenEnabled_ZHandler")]
		public virtual unsafe void SetLockScreenEnabled (bool enable)
		{
			// As with the other single-boolean setters, the value goes straight into a one-slot
			// stack array.
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setLockScreenEnabled.(Z)V", this, args);
		}

		/// <summary>
		/// Connector for the Java method setLockSreenNon. The _JniMarshal_PP_V cast means
		/// n_SetLockSreenNon takes only the environment and instance pointers and returns nothing,
		/// like the resetPassword handler.
		/// </summary>
		static Delegate GetSetLockSreenNonHandler ()
		{
			if (cb_setLockSreenNon == null)
				cb_setLockSreenNon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetLockSreenNon);
			return cb_setLockSreenNon;
		}
	}
}
