/*
 * Exposes part of the Java class android.device.DeviceManager to C#: properties from
 * RightKeyguardEnabled to WifiWhiteList, plus the CleanDeviceOwner, ClearLock, ConnectVPN,
 * ControlAdb and ControlBT methods. Each managed member forwards to its Java counterpart through
 * the shared _members table, keyed by a "name.signature" string, and converts C# strings and lists
 * to JNI references on the way in and back on the way out. Each member also has a static
 * connector, named in its Register attribute, that builds a delegate once and caches it in a
 * static cb_ field. The n_ method behind that delegate is what Java calls on an object whose
 * managed class overrides the virtual member; it looks up the managed peer without taking
 * ownership of the handle, calls the virtual member, and marshals the result back.
 */
using System;
using System.Collections.Generic;
using Java.Interop;
using Android.Runtime;

namespace Android.Device {

	public partial class DeviceManager : global::Java.Lang.Object {

#pragma warning disable 0169
		/// <summary>
		/// Connector named by the setter's Register attribute below. The runtime asks for it when a
		/// managed subclass overrides RightKeyguardEnabled, and it hands out the same cached
		/// delegate on every later request.
		/// </summary>
		static Delegate GetSetRightKeyguardEnabled_ZHandler ()
		{
			// The delegate is created only on first use. JNINativeWrapper.CreateDelegate wraps
			// n_SetRightKeyguardEnabled_Z with the runtime's handling for calls that arrive from
			// Java.
			if (cb_setRightKeyguardEnabled_Z == null)
				cb_setRightKeyguardEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRightKeyguardEnabled_Z);
			return cb_setRightKeyguardEnabled_Z;
		}

		/// <summary>
		/// Target of Java's setRightKeyguardEnabled(boolean) on a peer object. jnienv and
		/// native__this are supplied by JNI, and the JNI boolean arrives already converted to a C#
		/// bool.
		/// </summary>
		static void n_SetRightKeyguardEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			// DoNotTransfer is used because native__this is a local reference owned by the
			// incoming JNI call, so the lookup must not release it. The ! asserts that a managed
			// peer exists for the handle.
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual setter, so a subclass override receives the value that Java
			// passed.
			__this.RightKeyguardEnabled = enabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getRightKeyguardEnabled' and count(parameter)=0]"
		/// <summary>
		/// <para>get RightNavigationBar and StatusBar</para>
		/// </summary>
		/// <java-name>
		/// getRightKeyguardEnabled
		/// </java-name>
		public unsafe virtual bool RightKeyguardEnabled {
			// The __id string below must equal the Register name and signature joined by a dot,
			// because _members resolves the Java method by that key. Here "()Z" means no
			// parameters and a boolean result.
			[Register ("getRightKeyguardEnabled", "()Z", "GetGetRightKeyguardEnabledHandler")] get {
				const string __id = "getRightKeyguardEnabled.()Z";
				try {
					// Passes a null argument pointer because the Java getter takes no parameters.
					// The jboolean result comes back as a C# bool with no further conversion.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// The "(Z)V" signature means the Java setter takes one boolean and returns nothing.
			// GetSetRightKeyguardEnabled_ZHandler at the top of the file is the matching
			// connector.
			[Register ("setRightKeyguardEnabled", "(Z)V", "GetSetRightKeyguardEnabled_ZHandler")] set {
				const string __id = "setRightKeyguardEnabled.(Z)V";
				try {
					// Reserves a single JNI argument slot on the stack. The slot vanishes when the
					// setter returns, so a primitive argument needs nothing in the empty finally.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Slot 0 holds the new value, which lines up with the single Z in "(Z)V".
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// RomId is read-only, so it has this getter connector and no setter connector.
		/// </summary>
		static Delegate GetGetRomIdHandler ()
		{
			if (cb_getRomId == null)
				cb_getRomId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRomId);
			return cb_getRomId;
		}

		/// <summary>
		/// Called from Java for getRomId. It reads the managed RomId and returns a Java string
		/// reference as the JNI result.
		/// </summary>
		static IntPtr n_GetRomId (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a new Java string from the managed value, and the reference it
			// returns becomes the method's return value to Java.
			return JNIEnv.NewString (__this.RomId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getRomId' and count(parameter)=0]"
		/// <summary>
		/// <para>get RomId</para>
		/// </summary>
		/// <java-name>
		/// getRomId
		/// </java-name>
		public unsafe virtual string? RomId {
			[Register ("getRomId", "()Ljava/lang/String;", "GetGetRomIdHandler")] get {
				const string __id = "getRomId.()Ljava/lang/String;";
				try {
					// The Java method returns a java.lang.String, which arrives as a
					// JniObjectReference holding a local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString release that local reference after reading
					// the text. Without it, each read of RomId would leave one local reference
					// behind in the current JNI frame.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the list-returning getter, cached in cb_getRunningAppProcesses like the
		/// scalar ones.
		/// </summary>
		static Delegate GetGetRunningAppProcessesHandler ()
		{
			if (cb_getRunningAppProcesses == null)
				cb_getRunningAppProcesses = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRunningAppProcesses);
			return cb_getRunningAppProcesses;
		}

		/// <summary>
		/// Called from Java for getRunningAppProcesses. A JNI result can only carry an object
		/// reference, so the managed list must be turned into a Java list first.
		/// </summary>
		static IntPtr n_GetRunningAppProcesses (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle converts the managed IList<string?> into a java.util.List and
			// returns a local reference for Java to receive.
			return JavaList<string?>.ToLocalJniHandle (__this.RunningAppProcesses);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getRunningAppProcesses' and count(parameter)=0]"
		/// <summary>
		/// <para>get RunningAppProcesses</para>
		/// </summary>
		/// <java-name>
		/// getRunningAppProcesses
		/// </java-name>
		public unsafe virtual global::System.Collections.Generic.IList<string?>? RunningAppProcesses {
			// The "()Ljava/util/List;" signature only says List; the string element type of the
			// managed property comes from the C# declaration, not from the JNI signature.
			[Register ("getRunningAppProcesses", "()Ljava/util/List;", "GetGetRunningAppProcessesHandler")] get {
				const string __id = "getRunningAppProcesses.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle with TransferLocalRef takes over the local reference to the
					// returned java.util.List and exposes it as IList<string?>, so the caller has
					// nothing to delete.
					return JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for ScanKeyPass. This property has both a getter and a setter
		/// connector, kept in separate cb_ fields.
		/// </summary>
		static Delegate GetGetScanKeyPassHandler ()
		{
			if (cb_getScanKeyPass == null)
				cb_getScanKeyPass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetScanKeyPass);
			return cb_getScanKeyPass;
		}

		/// <summary>
		/// Java-to-managed path for getScanKeyPass. The managed bool is returned directly as the
		/// JNI boolean.
		/// </summary>
		static bool n_GetScanKeyPass (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ScanKeyPass;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector, named in the Register attribute of the ScanKeyPass setter.
		/// </summary>
		static Delegate GetSetScanKeyPass_ZHandler ()
		{
			if (cb_setScanKeyPass_Z == null)
				cb_setScanKeyPass_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetScanKeyPass_Z);
			return cb_setScanKeyPass_Z;
		}

		/// <summary>
		/// The incoming boolean is named enabled here but becomes value inside the ScanKeyPass
		/// setter.
		/// </summary>
		static void n_SetScanKeyPass_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual property, so an override in a subclass sees the value.
			__this.ScanKeyPass = enabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getScanKeyPass' and count(parameter)=0]"
		/// <summary>
		/// <para>get ScanKeyPass</para>
		/// </summary>
		/// <java-name>
		/// getScanKeyPass
		/// </java-name>
		public unsafe virtual bool ScanKeyPass {
			// Getter maps to Java getScanKeyPass with signature "()Z".
			[Register ("getScanKeyPass", "()Z", "GetGetScanKeyPassHandler")] get {
				const string __id = "getScanKeyPass.()Z";
				try {
					// Boolean read with no arguments; the result needs no conversion.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Setter maps to setScanKeyPass "(Z)V". It follows the same pattern as
			// RightKeyguardEnabled, with its own key and its own cached connector.
			[Register ("setScanKeyPass", "(Z)V", "GetSetScanKeyPass_ZHandler")] set {
				const string __id = "setScanKeyPass.(Z)V";
				try {
					// One stack slot for the single boolean argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Void call: the Java setter's effect is the only outcome, and nothing is
					// returned.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the int-returning getScannerStatus.
		/// </summary>
		static Delegate GetGetScannerStatusHandler ()
		{
			if (cb_getScannerStatus == null)
				cb_getScannerStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScannerStatus);
			return cb_getScannerStatus;
		}

		/// <summary>
		/// Returns the managed ScannerStatus as a JNI int. No mapping of status values happens
		/// here.
		/// </summary>
		static int n_GetScannerStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ScannerStatus;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getScannerStatus' and count(parameter)=0]"
		/// <summary>
		/// <para>Get scanner status</para>
		/// </summary>
		/// <returns>
		/// <para>status</para>
		/// </returns>
		/// <java-name>
		/// getScannerStatus
		/// </java-name>
		public unsafe virtual int ScannerStatus {
			// "()I" means no parameters and an int result.
			[Register ("getScannerStatus", "()I", "GetGetScannerStatusHandler")] get {
				const string __id = "getScannerStatus.()I";
				try {
					// InvokeVirtualInt32Method returns the Java int as a C# int unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for ShowScanButton, which is readable and writable.
		/// </summary>
		static Delegate GetGetShowScanButtonHandler ()
		{
			if (cb_getShowScanButton == null)
				cb_getShowScanButton = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetShowScanButton);
			return cb_getShowScanButton;
		}

		/// <summary>
		/// Called from Java for getShowScanButton; it returns the managed bool.
		/// </summary>
		static bool n_GetShowScanButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowScanButton;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector for ShowScanButton; the delegate shape matches a method taking one
		/// boolean and returning void.
		/// </summary>
		static Delegate GetSetShowScanButton_ZHandler ()
		{
			if (cb_setShowScanButton_Z == null)
				cb_setShowScanButton_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowScanButton_Z);
			return cb_setShowScanButton_Z;
		}

		/// <summary>
		/// Called from Java for setShowScanButton(boolean).
		/// </summary>
		static void n_SetShowScanButton_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowScanButton = enabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getShowScanButton' and count(parameter)=0]"
		public unsafe virtual bool ShowScanButton {
			// Keyed "getShowScanButton.()Z"; the name and signature must match the Register
			// attribute for the lookup to find the Java method.
			[Register ("getShowScanButton", "()Z", "GetGetShowScanButtonHandler")] get {
				const string __id = "getShowScanButton.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Keyed "setShowScanButton.(Z)V"; it forwards the new value as the only argument.
			[Register ("setShowScanButton", "(Z)V", "GetSetShowScanButton_ZHandler")] set {
				const string __id = "setShowScanButton.(Z)V";
				try {
					// A single stack slot holds the boolean for the call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the string getter TIDSN, cached in cb_getTIDSN.
		/// </summary>
		static Delegate GetGetTIDSNHandler ()
		{
			if (cb_getTIDSN == null)
				cb_getTIDSN = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTIDSN);
			return cb_getTIDSN;
		}

		/// <summary>
		/// Called from Java for getTIDSN. The managed string is turned into a new Java string
		/// reference for the result.
		/// </summary>
		static IntPtr n_GetTIDSN (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TIDSN);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getTIDSN' and count(parameter)=0]"
		public unsafe virtual string? TIDSN {
			// TIDSN is read-only, and its JNI signature returns java.lang.String.
			[Register ("getTIDSN", "()Ljava/lang/String;", "GetGetTIDSNHandler")] get {
				const string __id = "getTIDSN.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString reads the Java string and, because of TransferLocalRef, releases
					// the local reference it was given.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the read-only TopPackageName.
		/// </summary>
		static Delegate GetGetTopPackageNameHandler ()
		{
			if (cb_getTopPackageName == null)
				cb_getTopPackageName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTopPackageName);
			return cb_getTopPackageName;
		}

		/// <summary>
		/// Called from Java for getTopPackageName. The result is a new Java string built from the
		/// managed property.
		/// </summary>
		static IntPtr n_GetTopPackageName (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TopPackageName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getTopPackageName' and count(parameter)=0]"
		/// <summary>
		/// <para>get TopPackageName</para>
		/// </summary>
		/// <java-name>
		/// getTopPackageName
		/// </java-name>
		public unsafe virtual string? TopPackageName {
			// The getter forwards to getTopPackageName, which takes no arguments.
			[Register ("getTopPackageName", "()Ljava/lang/String;", "GetGetTopPackageNameHandler")] get {
				const string __id = "getTopPackageName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The local reference to the returned string is consumed during conversion.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the read-only boolean USBState.
		/// </summary>
		static Delegate GetGetUSBStateHandler ()
		{
			if (cb_getUSBState == null)
				cb_getUSBState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetUSBState);
			return cb_getUSBState;
		}

		/// <summary>
		/// Returns the managed USBState as the JNI boolean result.
		/// </summary>
		static bool n_GetUSBState (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.USBState;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getUSBState' and count(parameter)=0]"
		public unsafe virtual bool USBState {
			// "getUSBState.()Z" is a parameterless boolean getter; there is no setter for this
			// property.
			[Register ("getUSBState", "()Z", "GetGetUSBStateHandler")] get {
				const string __id = "getUSBState.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the int-valued VersionCode.
		/// </summary>
		static Delegate GetGetVersionCodeHandler ()
		{
			if (cb_getVersionCode == null)
				cb_getVersionCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVersionCode);
			return cb_getVersionCode;
		}

		/// <summary>
		/// Returns the managed VersionCode directly as a JNI int.
		/// </summary>
		static int n_GetVersionCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VersionCode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getVersionCode' and count(parameter)=0]"
		/// <summary>
		/// <para>Get versionCode</para>
		/// </summary>
		/// <returns>
		/// <para>status</para>
		/// </returns>
		/// <java-name>
		/// getVersionCode
		/// </java-name>
		public unsafe virtual int VersionCode {
			// Keyed "getVersionCode.()I" and read with InvokeVirtualInt32Method.
			[Register ("getVersionCode", "()I", "GetGetVersionCodeHandler")] get {
				const string __id = "getVersionCode.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the int-valued VpnState.
		/// </summary>
		static Delegate GetGetVpnStateHandler ()
		{
			if (cb_getVpnState == null)
				cb_getVpnState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVpnState);
			return cb_getVpnState;
		}

		/// <summary>
		/// Java-to-managed path for getVpnState; the int passes through unchanged.
		/// </summary>
		static int n_GetVpnState (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VpnState;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getVpnState' and count(parameter)=0]"
		/// <summary>
		/// <para>Get vpn state</para>
		/// </summary>
		/// <returns>
		/// <para>status</para>
		/// </returns>
		/// <java-name>
		/// getVpnState
		/// </java-name>
		public unsafe virtual int VpnState {
			// Keyed "getVpnState.()I". Any meaning of the returned numbers is not interpreted
			// here.
			[Register ("getVpnState", "()I", "GetGetVpnStateHandler")] get {
				const string __id = "getVpnState.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the int-valued WIFIStatus.
		/// </summary>
		static Delegate GetGetWIFIStatusHandler ()
		{
			if (cb_getWIFIStatus == null)
				cb_getWIFIStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWIFIStatus);
			return cb_getWIFIStatus;
		}

		/// <summary>
		/// Returns the managed WIFIStatus as the JNI int result.
		/// </summary>
		static int n_GetWIFIStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WIFIStatus;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getWIFIStatus' and count(parameter)=0]"
		/// <summary>
		/// <para>Get wifi status</para>
		/// </summary>
		/// <returns>
		/// <para>status</para>
		/// </returns>
		/// <java-name>
		/// getWIFIStatus
		/// </java-name>
		public unsafe virtual int WIFIStatus {
			// Keyed "getWIFIStatus.()I"; the Java int is returned unchanged.
			[Register ("getWIFIStatus", "()I", "GetGetWIFIStatusHandler")] get {
				const string __id = "getWIFIStatus.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for WhiteList. Unlike WifiWhiteList, its result is a single string rather than
		/// a list.
		/// </summary>
		static Delegate GetGetWhiteListHandler ()
		{
			if (cb_getWhiteList == null)
				cb_getWhiteList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWhiteList);
			return cb_getWhiteList;
		}

		/// <summary>
		/// Called from Java for getWhiteList; it returns a new Java string from the managed value.
		/// </summary>
		static IntPtr n_GetWhiteList (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.WhiteList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getWhiteList' and count(parameter)=0]"
		/// <summary>
		/// <para>Get WhiteList</para>
		/// </summary>
		/// <returns>
		/// <para>status</para>
		/// </returns>
		/// <java-name>
		/// getWhiteList
		/// </java-name>
		public unsafe virtual string? WhiteList {
			// The "()Ljava/lang/String;" signature is why this property is a string? and not an
			// IList.
			[Register ("getWhiteList", "()Ljava/lang/String;", "GetGetWhiteListHandler")] get {
				const string __id = "getWhiteList.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Same conversion as RomId and TIDSN: read the text, then release the local
					// reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the list-valued WifiWhiteList.
		/// </summary>
		static Delegate GetGetWifiWhiteListHandler ()
		{
			if (cb_getWifiWhiteList == null)
				cb_getWifiWhiteList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWifiWhiteList);
			return cb_getWifiWhiteList;
		}

		/// <summary>
		/// Called from Java for getWifiWhiteList; the managed list is converted back into a Java
		/// list.
		/// </summary>
		static IntPtr n_GetWifiWhiteList (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed IList<string?> into a java.util.List local reference for the
			// Java caller.
			return JavaList<string?>.ToLocalJniHandle (__this.WifiWhiteList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getWifiWhiteList' and count(parameter)=0]"
		/// <summary>
		/// <para>Get wifiWhiteList</para>
		/// </summary>
		/// <returns>
		/// <para>Returns a list of wifi ssid</para>
		/// </returns>
		/// <java-name>
		/// getWifiWhiteList
		/// </java-name>
		public unsafe virtual global::System.Collections.Generic.IList<string?>? WifiWhiteList {
			// Keyed "getWifiWhiteList.()Ljava/util/List;"; the element type string comes from the
			// C# declaration.
			[Register ("getWifiWhiteList", "()Ljava/util/List;", "GetGetWifiWhiteListHandler")] get {
				const string __id = "getWifiWhiteList.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes ownership of the returned list's local reference while converting it
					// to IList<string?>.
					return JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for CleanDeviceOwner. The long name embeds the JNI parameter type, so it stays
		/// distinct if overloads with other parameters exist.
		/// </summary>
		static Delegate GetCleanDeviceOwner_Ljava_lang_String_Handler ()
		{
			if (cb_cleanDeviceOwner_Ljava_lang_String_ == null)
				cb_cleanDeviceOwner_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CleanDeviceOwner_Ljava_lang_String_);
			return cb_cleanDeviceOwner_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java for cleanDeviceOwner(String). native_name is a JNI string reference
		/// owned by the calling frame.
		/// </summary>
		static void n_CleanDeviceOwner_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java string into C#. DoNotTransfer leaves native_name for JNI to release
			// when the call returns.
			string? __arg0 = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so an override in a subclass handles the request.
			__this.CleanDeviceOwner (__arg0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='cleanDeviceOwner' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cleanDeviceOwner", "(Ljava/lang/String;)V", "GetCleanDeviceOwner_Ljava_lang_String_Handler")]
		public unsafe virtual void CleanDeviceOwner (string? name)
		{
			// Keyed "cleanDeviceOwner.(Ljava/lang/String;)V": one string argument and no result.
			const string __id = "cleanDeviceOwner.(Ljava/lang/String;)V";
			// Created before the try so the finally can always delete it. It lives only for this
			// call.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The string reference fills slot 0, the only parameter in the signature.
				__args [0] = new JniArgumentValue (native_name);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local reference even if the Java method throws, so repeated calls do
				// not pile up local references.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the parameterless, void clearLock.
		/// </summary>
		static Delegate GetClearLockHandler ()
		{
			if (cb_clearLock == null)
				cb_clearLock = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearLock);
			return cb_clearLock;
		}

		/// <summary>
		/// Java-to-managed path for clearLock; there are no arguments to convert and no result to
		/// return.
		/// </summary>
		static void n_ClearLock (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearLock ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='clearLock' and count(parameter)=0]"
		[Register ("clearLock", "()V", "GetClearLockHandler")]
		
		/// <summary>
		/// <para>Clear the device lock</para>
		/// </summary>
		/// <java-name>
		/// clearLock
		/// </java-name>
		public unsafe virtual void ClearLock ()
		{
			// "()V" means no parameters and no result.
			const string __id = "clearLock.()V";
			try {
				// Null argument pointer because the Java method takes nothing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for ConnectVPN. Its name spells out all 15 JNI parameter types in order.
		/// </summary>
		static Delegate GetConnectVPN_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// The cast delegate type must match the n_ method's shape: two JNI handles followed by
			// the 15 parameters in the signature.
			if (cb_connectVPN_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_connectVPN_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILLLLLLZLLLLLL_V) n_ConnectVPN_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_connectVPN_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The 13 string parameters arrive as IntPtr handles, while type arrives as a C# int and
		/// mppe as a C# bool.
		/// </summary>
		static void n_ConnectVPN_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, int type, IntPtr native_server, IntPtr native_username, IntPtr native_password, IntPtr native_dnsServers, IntPtr native_searchDomains, IntPtr native_routes, bool mppe, IntPtr native_l2tpSecret, IntPtr native_ipsecIdentifier, IntPtr native_ipsecSecret, IntPtr native_ipsecUserCert, IntPtr native_ipsecCaCert, IntPtr native_ipsecServerCert)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Argument locals are numbered by parameter position. __arg1 and __arg8 do not exist
			// because type (position 1) and mppe (position 8) are primitives passed straight
			// through.
			string? __arg0 = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			string? __arg2 = JNIEnv.GetString (native_server, JniHandleOwnership.DoNotTransfer);
			string? __arg3 = JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer);
			string? __arg4 = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			string? __arg5 = JNIEnv.GetString (native_dnsServers, JniHandleOwnership.DoNotTransfer);
			string? __arg6 = JNIEnv.GetString (native_searchDomains, JniHandleOwnership.DoNotTransfer);
			string? __arg7 = JNIEnv.GetString (native_routes, JniHandleOwnership.DoNotTransfer);
			string? __arg9 = JNIEnv.GetString (native_l2tpSecret, JniHandleOwnership.DoNotTransfer);
			string? __arg10 = JNIEnv.GetString (native_ipsecIdentifier, JniHandleOwnership.DoNotTransfer);
			string? __arg11 = JNIEnv.GetString (native_ipsecSecret, JniHandleOwnership.DoNotTransfer);
			string? __arg12 = JNIEnv.GetString (native_ipsecUserCert, JniHandleOwnership.DoNotTransfer);
			string? __arg13 = JNIEnv.GetString (native_ipsecCaCert, JniHandleOwnership.DoNotTransfer);
			// All 13 handles are read with DoNotTransfer, because the references belong to the
			// incoming JNI call.
			string? __arg14 = JNIEnv.GetString (native_ipsecServerCert, JniHandleOwnership.DoNotTransfer);
			// Arguments are passed by position, so their order must match ConnectVPN exactly.
			// Swapping two adjacent strings would still compile.
			__this.ConnectVPN (__arg0, type, __arg2, __arg3, __arg4, __arg5, __arg6, __arg7, mppe, __arg9, __arg10, __arg11, __arg12, __arg13, __arg14);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='connectVPN' and count(parameter)=15 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='boolean'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='java.lang.String'] and parameter[12][@type='java.lang.String'] and parameter[13][@type='java.lang.String'] and parameter[14][@type='java.lang.String'] and parameter[15][@type='java.lang.String']]"
		[Register ("connectVPN", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetConnectVPN_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual void ConnectVPN (string? name, int type, string? server, string? username, string? password, string? dnsServers, string? searchDomains, string? routes, bool mppe, string? l2tpSecret, string? ipsecIdentifier, string? ipsecSecret, string? ipsecUserCert, string? ipsecCaCert, string? ipsecServerCert)
		{
			// The signature lists a String, an int, six Strings, a boolean, then six more Strings,
			// which adds up to 15 parameters.
			const string __id = "connectVPN.(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// Creates the 13 Java string references before the try, one for each string parameter,
			// so the finally below can release each of them.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_server = JNIEnv.NewString (server);
			IntPtr native_username = JNIEnv.NewString (username);
			IntPtr native_password = JNIEnv.NewString (password);
			IntPtr native_dnsServers = JNIEnv.NewString (dnsServers);
			IntPtr native_searchDomains = JNIEnv.NewString (searchDomains);
			IntPtr native_routes = JNIEnv.NewString (routes);
			IntPtr native_l2tpSecret = JNIEnv.NewString (l2tpSecret);
			IntPtr native_ipsecIdentifier = JNIEnv.NewString (ipsecIdentifier);
			IntPtr native_ipsecSecret = JNIEnv.NewString (ipsecSecret);
			IntPtr native_ipsecUserCert = JNIEnv.NewString (ipsecUserCert);
			IntPtr native_ipsecCaCert = JNIEnv.NewString (ipsecCaCert);
			IntPtr native_ipsecServerCert = JNIEnv.NewString (ipsecServerCert);
			try {
				// Fifteen stack slots, one for each parameter in the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [15];
				__args [0] = new JniArgumentValue (native_name);
				// Slot 1 carries the int type; it is not a reference, so it needs no cleanup.
				__args [1] = new JniArgumentValue (type);
				__args [2] = new JniArgumentValue (native_server);
				__args [3] = new JniArgumentValue (native_username);
				__args [4] = new JniArgumentValue (native_password);
				__args [5] = new JniArgumentValue (native_dnsServers);
				__args [6] = new JniArgumentValue (native_searchDomains);
				__args [7] = new JniArgumentValue (native_routes);
				// Slot 8 carries the boolean mppe, between routes in slot 7 and l2tpSecret in slot
				// 9.
				__args [8] = new JniArgumentValue (mppe);
				__args [9] = new JniArgumentValue (native_l2tpSecret);
				__args [10] = new JniArgumentValue (native_ipsecIdentifier);
				__args [11] = new JniArgumentValue (native_ipsecSecret);
				__args [12] = new JniArgumentValue (native_ipsecUserCert);
				__args [13] = new JniArgumentValue (native_ipsecCaCert);
				__args [14] = new JniArgumentValue (native_ipsecServerCert);
				// A single void Java call receives all 15 values.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The finally releases every string created above, in creation order, whether or
				// not the Java call throws.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_server);
				JNIEnv.DeleteLocalRef (native_username);
				JNIEnv.DeleteLocalRef (native_password);
				JNIEnv.DeleteLocalRef (native_dnsServers);
				JNIEnv.DeleteLocalRef (native_searchDomains);
				JNIEnv.DeleteLocalRef (native_routes);
				JNIEnv.DeleteLocalRef (native_l2tpSecret);
				JNIEnv.DeleteLocalRef (native_ipsecIdentifier);
				JNIEnv.DeleteLocalRef (native_ipsecSecret);
				JNIEnv.DeleteLocalRef (native_ipsecUserCert);
				JNIEnv.DeleteLocalRef (native_ipsecCaCert);
				JNIEnv.DeleteLocalRef (native_ipsecServerCert);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for controlAdb(boolean), cached in cb_controlAdb_Z.
		/// </summary>
		static Delegate GetControlAdb_ZHandler ()
		{
			if (cb_controlAdb_Z == null)
				cb_controlAdb_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlAdb_Z);
			return cb_controlAdb_Z;
		}

		/// <summary>
		/// Called from Java for controlAdb; the boolean status passes unchanged to the virtual
		/// method.
		/// </summary>
		static void n_ControlAdb_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ControlAdb (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='controlAdb' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("controlAdb", "(Z)V", "GetControlAdb_ZHandler")]
		
		/// <summary>
		/// <para>Close the ADB FUNCTION.</para>
		/// </summary>
		/// <java-name>
		/// controlAdb
		/// </java-name>
		public unsafe virtual void ControlAdb (bool status)
		{
			// Keyed "controlAdb.(Z)V": one boolean argument and no result.
			const string __id = "controlAdb.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Slot 0 carries status, the only argument.
				__args [0] = new JniArgumentValue (status);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for controlBT(boolean), cached in cb_controlBT_Z.
		/// </summary>
		static Delegate GetControlBT_ZHandler ()
		{
			if (cb_controlBT_Z == null)
				cb_controlBT_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlBT_Z);
			return cb_controlBT_Z;
		}

		/// <summary>
		/// Called from Java for controlBT; it forwards status to the virtual ControlBT.
		/// </summary>
		static void n_ControlBT_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ControlBT (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='controlBT' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("controlBT", "(Z)V", "GetControlBT_ZHandler")]
		
		/// <summary>
		/// <para>Control the BT state.</para>
		/// </summary>
		/// <java-name>
		/// controlBT
		/// </java-name>
		public unsafe virtual void ControlBT (bool status)
		{
			// Keyed "controlBT.(Z)V", the same shape as controlAdb.
			const string __id = "controlBT.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (status);
				// Void call with the one-slot argument array; nothing needs releasing afterwards.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
}
