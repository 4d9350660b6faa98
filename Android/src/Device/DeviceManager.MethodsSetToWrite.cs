/*
 * Exposes the Java class android.device.DeviceManager to C# and lets managed subclasses override
 * its methods. Most Java methods here have three parts. A public virtual method packs its
 * arguments into a JNI argument buffer and calls the Java method through the shared _members
 * table. A static n_ method is what Java calls into for an instance of a managed subclass, and a
 * static Get...Handler method creates and caches the delegate for that n_ method. The Register
 * attribute links each Java name and JNI signature to its handler name. Outbound string arguments
 * become JNI local references that are deleted in finally, while callbacks only read references
 * their caller owns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Device {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']"
	public partial class DeviceManager : global::Java.Lang.Object {

		/// <summary>
		/// Java reaches this when it calls setLockSreenNon on an object backed by a managed
		/// subclass. The callback finds the managed peer for the Java instance and calls the
		/// virtual method, so the subclass's override is the code that runs.
		/// </summary>
		static void n_SetLockSreenNon (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming instance reference with the JNI caller, so the
			// lookup neither deletes it nor takes ownership of it.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLockSreenNon ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setLockSreenNon' and count(parameter)=0]"
		[Register ("setLockSreenNon", "()V", "GetSetLockSreenNonHandler")]
		public virtual unsafe void SetLockSreenNon ()
		{
			// The id is the Java method name, a dot, and its JNI signature. "()V" means no
			// parameters and a void return, and _members uses the whole string to find the
			// matching Java method.
			const string __id = "setLockSreenNon.()V";
			try {
				// Null is passed instead of an argument buffer because the signature declares no
				// parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// The Register attribute on SetLockTaskMode names this method. It wraps
		/// n_SetLockTaskMode_Ljava_lang_String_Z in a delegate whose parameters match that
		/// callback: environment pointer, instance pointer, string reference and bool, with a void
		/// return.
		/// </summary>
		static Delegate GetSetLockTaskMode_Ljava_lang_String_ZHandler ()
		{
			// The delegate is built on the first request and kept in the static field, so later
			// requests return the same instance.
			if (cb_setLockTaskMode_Ljava_lang_String_Z == null)
				cb_setLockTaskMode_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_SetLockTaskMode_Ljava_lang_String_Z));
			return cb_setLockTaskMode_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Turns the raw JNI string reference back into a managed string before it forwards the
		/// call, so an override receives an ordinary string? and a bool.
		/// </summary>
		static void n_SetLockTaskMode_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string's characters into a new managed string. The JNI
			// reference itself stays owned by the caller because of DoNotTransfer.
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			__this.SetLockTaskMode (packageName, enable);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setLockTaskMode' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setLockTaskMode", "(Ljava/lang/String;Z)V", "GetSetLockTaskMode_Ljava_lang_String_ZHandler")]
		public virtual unsafe void SetLockTaskMode (string? packageName, bool enable)
		{
			// In the signature "(Ljava/lang/String;Z)V", the first parameter is a
			// java.lang.String, the second is a boolean, and the method returns void.
			const string __id = "setLockTaskMode.(Ljava/lang/String;Z)V";
			// NewString creates a Java string and returns a JNI local reference that this method
			// owns until the finally block deletes it.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				// The buffer lives on the stack, which is why the method is unsafe. Its slot order
				// must match the signature's parameter order: slot 0 holds the String and slot 1
				// holds the boolean.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_packageName);
				__args [1] = new JniArgumentValue (enable);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the reference in finally frees it even when the Java call throws.
				// Without this, repeated calls on one thread would fill the JNI local reference
				// table.
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Returns the cached callback delegate for setLockTaskModePassword and creates it on the
		/// first call.
		/// </summary>
		static Delegate GetSetLockTaskModePassword_Ljava_lang_String_Handler ()
		{
			if (cb_setLockTaskModePassword_Ljava_lang_String_ == null)
				cb_setLockTaskModePassword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetLockTaskModePassword_Ljava_lang_String_));
			return cb_setLockTaskModePassword_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the single string reference to a managed string and dispatches to the
		/// overridable method.
		/// </summary>
		static void n_SetLockTaskModePassword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			__this.SetLockTaskModePassword (packageName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setLockTaskModePassword' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLockTaskModePassword", "(Ljava/lang/String;)V", "GetSetLockTaskModePassword_Ljava_lang_String_Handler")]
		public virtual unsafe void SetLockTaskModePassword (string? packageName)
		{
			// "(Ljava/lang/String;)V" declares one String parameter and a void return, so the
			// buffer below has exactly one slot.
			const string __id = "setLockTaskModePassword.(Ljava/lang/String;)V";
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the local reference made by NewString whether or not the invocation
				// succeeded.
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Returns the cached delegate for the setPackageInstaller callback, which receives a
		/// string reference and an int.
		/// </summary>
		static Delegate GetSetPackageInstaller_Ljava_lang_String_IHandler ()
		{
			if (cb_setPackageInstaller_Ljava_lang_String_I == null)
				cb_setPackageInstaller_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_SetPackageInstaller_Ljava_lang_String_I));
			return cb_setPackageInstaller_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int action arrives as a plain value and needs no conversion. Only the package name
		/// string has to be read from its JNI reference.
		/// </summary>
		static void n_SetPackageInstaller_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, int action)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			__this.SetPackageInstaller (packageName, action);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setPackageInstaller' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setPackageInstaller", "(Ljava/lang/String;I)V", "GetSetPackageInstaller_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetPackageInstaller (string? packageName, int action)
		{
			// "(Ljava/lang/String;I)V" declares a String, then a 32-bit int, and a void return.
			const string __id = "setPackageInstaller.(Ljava/lang/String;I)V";
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_packageName);
				// The int is stored directly in the second slot and passes to Java unchanged as a
				// 32-bit value.
				__args [1] = new JniArgumentValue (action);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Returns the cached delegate for setProximityScanEnabled, whose only argument is a bool.
		/// </summary>
		static Delegate GetSetProximityScanEnabled_ZHandler ()
		{
			if (cb_setProximityScanEnabled_Z == null)
				cb_setProximityScanEnabled_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetProximityScanEnabled_Z));
			return cb_setProximityScanEnabled_Z;
		}

		/// <summary>
		/// No argument needs conversion here because the JNI boolean is already marshalled as a C#
		/// bool.
		/// </summary>
		static void n_SetProximityScanEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetProximityScanEnabled (enabled);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setProximityScanEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setProximityScanEnabled", "(Z)V", "GetSetProximityScanEnabled_ZHandler")]
		public virtual unsafe void SetProximityScanEnabled (bool enabled)
		{
			// "(Z)V" means one boolean parameter and a void return.
			const string __id = "setProximityScanEnabled.(Z)V";
			// Nothing is allocated through JNI before the call, so the finally block has nothing
			// to release.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for setRestrictionPolicy. Unlike the void callbacks above, this
		/// delegate returns an int to Java.
		/// </summary>
		static Delegate GetSetRestrictionPolicy_Ljava_lang_String_IHandler ()
		{
			if (cb_setRestrictionPolicy_Ljava_lang_String_I == null)
				cb_setRestrictionPolicy_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_I (n_SetRestrictionPolicy_Ljava_lang_String_I));
			return cb_setRestrictionPolicy_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int from the managed method becomes the return value of the Java call that triggered
		/// this callback.
		/// </summary>
		static int n_SetRestrictionPolicy_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_faction, int status)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var faction = JNIEnv.GetString (native_faction, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetRestrictionPolicy (faction, status);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setRestrictionPolicy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setRestrictionPolicy", "(Ljava/lang/String;I)I", "GetSetRestrictionPolicy_Ljava_lang_String_IHandler")]
		public virtual unsafe int SetRestrictionPolicy (string? faction, int status)
		{
			// "(Ljava/lang/String;I)I" takes a String and an int and returns an int, which is why
			// the int-returning invoke is used below.
			const string __id = "setRestrictionPolicy.(Ljava/lang/String;I)I";
			IntPtr native_faction = JNIEnv.NewString (faction);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_faction);
				__args [1] = new JniArgumentValue (status);
				// The Java int result comes back as a C# int without any conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				// Returning inside try still runs the finally block, so the result is captured
				// first and the string reference is deleted before the caller receives it.
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_faction);
			}
		}

		/// <summary>
		/// Caches the delegate for setSettingProperty, which takes two string references and
		/// returns a bool.
		/// </summary>
		static Delegate GetSetSettingProperty_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setSettingProperty_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setSettingProperty_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_Z (n_SetSettingProperty_Ljava_lang_String_Ljava_lang_String_));
			return cb_setSettingProperty_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both references are read into managed strings in the same order as the Java parameters,
		/// keyName first and then value.
		/// </summary>
		static bool n_SetSettingProperty_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyName, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var keyName = JNIEnv.GetString (native_keyName, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetSettingProperty (keyName, value);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setSettingProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setSettingProperty", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetSetSettingProperty_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetSettingProperty (string? keyName, string? value)
		{
			// "(Ljava/lang/String;Ljava/lang/String;)Z" declares two String parameters and a
			// boolean return.
			const string __id = "setSettingProperty.(Ljava/lang/String;Ljava/lang/String;)Z";
			IntPtr native_keyName = JNIEnv.NewString (keyName);
			// Each string gets its own local reference, and both must be deleted once the call
			// ends.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_keyName);
				__args [1] = new JniArgumentValue (native_value);
				// The Java boolean result is returned as a C# bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deletes both references in the finally block, so neither is left behind when the
				// Java method throws.
				JNIEnv.DeleteLocalRef (native_keyName);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the delegate for setSysProperties, which has the same two-string shape as
		/// setSettingProperty but returns void.
		/// </summary>
		static Delegate GetSetSysProperties_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setSysProperties_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setSysProperties_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetSysProperties_Ljava_lang_String_Ljava_lang_String_));
			return cb_setSysProperties_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the key and value references into managed strings and forwards them in that order.
		/// </summary>
		static void n_SetSysProperties_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetSysProperties (key, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setSysProperties' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setSysProperties", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetSysProperties_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetSysProperties (string? key, string? value)
		{
			// "(Ljava/lang/String;Ljava/lang/String;)V" has two String parameters and no return
			// value.
			const string __id = "setSysProperties.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				// Slot 0 holds the key and slot 1 holds the value, matching the Java parameter
				// order.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Each reference created above is deleted exactly once.
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Caches the delegate for shutdown, whose single argument is a bool.
		/// </summary>
		static Delegate GetShutdown_ZHandler ()
		{
			if (cb_shutdown_Z == null)
				cb_shutdown_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_Shutdown_Z));
			return cb_shutdown_Z;
		}

		/// <summary>
		/// Forwards the reboot flag unchanged to the overridable Shutdown.
		/// </summary>
		static void n_Shutdown_Z (IntPtr jnienv, IntPtr native__this, bool reboot)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Shutdown (reboot);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='shutdown' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("shutdown", "(Z)V", "GetShutdown_ZHandler")]
		public virtual unsafe void Shutdown (bool reboot)
		{
			// "(Z)V" declares one boolean parameter and a void return.
			const string __id = "shutdown.(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The flag goes straight into the only argument slot, so no JNI reference is
				// created.
				__args [0] = new JniArgumentValue (reboot);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for switchUSB, which takes one bool.
		/// </summary>
		static Delegate GetSwitchUSB_ZHandler ()
		{
			if (cb_switchUSB_Z == null)
				cb_switchUSB_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SwitchUSB_Z));
			return cb_switchUSB_Z;
		}

		/// <summary>
		/// Finds the managed peer and forwards the enable flag.
		/// </summary>
		static void n_SwitchUSB_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SwitchUSB (enable);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='switchUSB' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("switchUSB", "(Z)V", "GetSwitchUSB_ZHandler")]
		public virtual unsafe void SwitchUSB (bool enable)
		{
			// Uses the same "(Z)V" shape as shutdown. Only the method name in the id tells them
			// apart.
			const string __id = "switchUSB.(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enable);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Java has two uninstallApplication overloads. Their handler names, cached fields and ids
		/// all include the signature, so each overload keeps a separate callback.
		/// </summary>
		static Delegate GetUninstallApplication_Ljava_lang_String_Handler ()
		{
			if (cb_uninstallApplication_Ljava_lang_String_ == null)
				cb_uninstallApplication_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_UninstallApplication_Ljava_lang_String_));
			return cb_uninstallApplication_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the package name and returns the managed result as the Java boolean.
		/// </summary>
		static bool n_UninstallApplication_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UninstallApplication (packageName);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='uninstallApplication' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("uninstallApplication", "(Ljava/lang/String;)Z", "GetUninstallApplication_Ljava_lang_String_Handler")]
		public virtual unsafe bool UninstallApplication (string? packageName)
		{
			// "(Ljava/lang/String;)Z" is the one-argument overload, which returns a boolean.
			const string __id = "uninstallApplication.(Ljava/lang/String;)Z";
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Caches the delegate for the three-argument overload, whose parameters are a string
		/// reference, a bool and an object reference.
		/// </summary>
		static Delegate GetUninstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageDeleteObserver_Handler ()
		{
			if (cb_uninstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageDeleteObserver_ == null)
				cb_uninstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageDeleteObserver_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZL_Z (n_UninstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageDeleteObserver_));
			return cb_uninstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageDeleteObserver_;
		}

		/// <summary>
		/// Besides the string, this callback must map the observer's JNI reference to a managed
		/// object before it can call the override.
		/// </summary>
		static bool n_UninstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageDeleteObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, bool keepDataAndCache, IntPtr native_observer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			// GetObject looks up or wraps a managed IPackageDeleteObserver for the observer
			// reference, and DoNotTransfer leaves that reference with the caller.
			var observer = global::Java.Lang.Object.GetObject<global::Android.Content.PM.IPackageDeleteObserver> (native_observer, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UninstallApplication (packageName, keepDataAndCache, observer);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='uninstallApplication' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='android.content.pm.IPackageDeleteObserver']]"
		[Register ("uninstallApplication", "(Ljava/lang/String;ZLandroid/content/pm/IPackageDeleteObserver;)Z", "GetUninstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageDeleteObserver_Handler")]
		public virtual unsafe bool UninstallApplication (string? packageName, bool keepDataAndCache, global::Android.Content.PM.IPackageDeleteObserver? observer)
		{
			// In the signature, the String and boolean are followed by an
			// android.content.pm.IPackageDeleteObserver, and the method returns a boolean.
			const string __id = "uninstallApplication.(Ljava/lang/String;ZLandroid/content/pm/IPackageDeleteObserver;)Z";
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_packageName);
				__args [1] = new JniArgumentValue (keepDataAndCache);
				// A null observer is sent as IntPtr.Zero, which is Java null. Any other observer
				// is cast to Java.Lang.Object to read its JNI handle, so an implementation that
				// does not derive from Java.Lang.Object fails here with InvalidCastException.
				__args [2] = new JniArgumentValue (observer == null ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
				// Only the raw handle was passed, and a raw handle does not keep the managed
				// observer reachable. KeepAlive stops the observer from being collected, and its
				// Java object released, before the call returns.
				GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Caches the delegate for whiteListAppRemove, which takes one string and returns an int.
		/// </summary>
		static Delegate GetWhiteListAppRemove_Ljava_lang_String_Handler ()
		{
			if (cb_whiteListAppRemove_Ljava_lang_String_ == null)
				cb_whiteListAppRemove_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_WhiteListAppRemove_Ljava_lang_String_));
			return cb_whiteListAppRemove_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the override's int result to Java as the result of the call.
		/// </summary>
		static int n_WhiteListAppRemove_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.WhiteListAppRemove (packageName);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='whiteListAppRemove' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("whiteListAppRemove", "(Ljava/lang/String;)I", "GetWhiteListAppRemove_Ljava_lang_String_Handler")]
		public virtual unsafe int WhiteListAppRemove (string? packageName)
		{
			// "(Ljava/lang/String;)I" has one String parameter and an int return.
			const string __id = "whiteListAppRemove.(Ljava/lang/String;)I";
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				// The int result is returned as-is, and the finally block still deletes the
				// package name reference first.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Caches the delegate for whiteListReset, which takes no arguments and returns a bool.
		/// </summary>
		static Delegate GetWhiteListResetHandler ()
		{
			if (cb_whiteListReset == null)
				cb_whiteListReset = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_WhiteListReset));
			return cb_whiteListReset;
		}

		/// <summary>
		/// With no arguments to convert, the callback returns the override's result directly.
		/// </summary>
		static bool n_WhiteListReset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WhiteListReset ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='whiteListReset' and count(parameter)=0]"
		[Register ("whiteListReset", "()Z", "GetWhiteListResetHandler")]
		public virtual unsafe bool WhiteListReset ()
		{
			// "()Z" means no parameters and a boolean return.
			const string __id = "whiteListReset.()Z";
			try {
				// Null is passed for the argument buffer because there are no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for whiteListsAppInsert. It has the same shape as whiteListAppRemove
		/// and is selected by its own name.
		/// </summary>
		static Delegate GetWhiteListsAppInsert_Ljava_lang_String_Handler ()
		{
			if (cb_whiteListsAppInsert_Ljava_lang_String_ == null)
				cb_whiteListsAppInsert_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_WhiteListsAppInsert_Ljava_lang_String_));
			return cb_whiteListsAppInsert_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the package name reference and forwards it, returning the int result to Java.
		/// </summary>
		static int n_WhiteListsAppInsert_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.WhiteListsAppInsert (packageName);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='whiteListsAppInsert' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("whiteListsAppInsert", "(Ljava/lang/String;)I", "GetWhiteListsAppInsert_Ljava_lang_String_Handler")]
		public virtual unsafe int WhiteListsAppInsert (string? packageName)
		{
			// "(Ljava/lang/String;)I", one String in and an int out.
			const string __id = "whiteListsAppInsert.(Ljava/lang/String;)I";
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				// The id chooses the Java method. Because the remove and insert wrappers share a
				// signature, a wrong name here would silently call the other method.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Caches the delegate for the no-argument wipeData overload. A separate handler serves the
		/// int overload below.
		/// </summary>
		static Delegate GetWipeDataHandler ()
		{
			if (cb_wipeData == null)
				cb_wipeData = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_WipeData));
			return cb_wipeData;
		}

		/// <summary>
		/// Finds the managed peer and calls the parameterless WipeData.
		/// </summary>
		static void n_WipeData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WipeData ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='wipeData' and count(parameter)=0]"
		[Register ("wipeData", "()V", "GetWipeDataHandler")]
		public virtual unsafe void WipeData ()
		{
			// "()V" is the no-argument overload. The id keeps it apart from "wipeData.(I)V".
			const string __id = "wipeData.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for the wipeData overload that takes an int.
		/// </summary>
		static Delegate GetWipeData_IHandler ()
		{
			if (cb_wipeData_I == null)
				cb_wipeData_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_WipeData_I));
			return cb_wipeData_I;
		}

		/// <summary>
		/// Passes flags unchanged to the overridable WipeData(int).
		/// </summary>
		static void n_WipeData_I (IntPtr jnienv, IntPtr native__this, int flags)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WipeData (flags);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='wipeData' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("wipeData", "(I)V", "GetWipeData_IHandler")]
		public virtual unsafe void WipeData (int flags)
		{
			// "(I)V" means one int parameter and a void return.
			const string __id = "wipeData.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Flags travel as a plain 32-bit value in the only slot.
				__args [0] = new JniArgumentValue (flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for writeCCZCBTWhiteList, which takes one string and returns a bool.
		/// </summary>
		static Delegate GetWriteCCZCBTWhiteList_Ljava_lang_String_Handler ()
		{
			if (cb_writeCCZCBTWhiteList_Ljava_lang_String_ == null)
				cb_writeCCZCBTWhiteList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_WriteCCZCBTWhiteList_Ljava_lang_String_));
			return cb_writeCCZCBTWhiteList_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the mac reference into a managed string before calling the override.
		/// </summary>
		static bool n_WriteCCZCBTWhiteList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mac)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var mac = JNIEnv.GetString (native_mac, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.WriteCCZCBTWhiteList (mac);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='writeCCZCBTWhiteList' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("writeCCZCBTWhiteList", "(Ljava/lang/String;)Z", "GetWriteCCZCBTWhiteList_Ljava_lang_String_Handler")]
		public virtual unsafe bool WriteCCZCBTWhiteList (string? mac)
		{
			// "(Ljava/lang/String;)Z" has one String parameter and a boolean return.
			const string __id = "writeCCZCBTWhiteList.(Ljava/lang/String;)Z";
			IntPtr native_mac = JNIEnv.NewString (mac);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mac);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deletes the mac string's local reference after the call, including when the call
				// throws.
				JNIEnv.DeleteLocalRef (native_mac);
			}
		}

		/// <summary>
		/// Caches the delegate for writeCCZCPkgWhiteList, which takes one string and returns a
		/// bool.
		/// </summary>
		static Delegate GetWriteCCZCPkgWhiteList_Ljava_lang_String_Handler ()
		{
			if (cb_writeCCZCPkgWhiteList_Ljava_lang_String_ == null)
				cb_writeCCZCPkgWhiteList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_WriteCCZCPkgWhiteList_Ljava_lang_String_));
			return cb_writeCCZCPkgWhiteList_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the pkg reference and returns the override's result to Java.
		/// </summary>
		static bool n_WriteCCZCPkgWhiteList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pkg)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var pkg = JNIEnv.GetString (native_pkg, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.WriteCCZCPkgWhiteList (pkg);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='writeCCZCPkgWhiteList' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("writeCCZCPkgWhiteList", "(Ljava/lang/String;)Z", "GetWriteCCZCPkgWhiteList_Ljava_lang_String_Handler")]
		public virtual unsafe bool WriteCCZCPkgWhiteList (string? pkg)
		{
			// Shares its signature with writeCCZCBTWhiteList, so only the method name in the id
			// separates the two calls.
			const string __id = "writeCCZCPkgWhiteList.(Ljava/lang/String;)Z";
			IntPtr native_pkg = JNIEnv.NewString (pkg);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pkg);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_pkg);
			}
		}

		/// <summary>
		/// Every outbound call above goes through this single static table, created once for the
		/// type. It ties the JNI class name "android/device/DeviceManager" to the managed
		/// DeviceManager type, and its InstanceMethods resolve each "name.signature" id to a Java
		/// method before invoking it on this object's Java instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/device/DeviceManager", typeof (DeviceManager));
	}
}
