/*
 * Wraps a Java device-management class so that managed code can call it, and so that Java can call
 * managed overrides of it. Each property getter or setter forwards to the Java method named in its
 * Register attribute through virtual JNI invocation on _members, converting ints, longs, doubles,
 * booleans, strings, bundles and lists between the two runtimes. In the other direction, each
 * static n_ callback turns the raw JNI receiver back into its managed peer and reads or writes the
 * matching property. Its paired Get...Handler method builds that callback's delegate once and
 * caches it in a static cb_ field. The public constructor creates a new Java instance, and the
 * protected one wraps an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Device {

	/// <summary>
	/// <para>Provides access to the platform-specific APIs.</para>
	/// </summary>
	/// <java-name>
	/// android/device/DeviceManager
	/// </java-name>
	[global::Android.Runtime.Register ("android/device/DeviceManager", DoNotGenerateAcw=true)]
	public partial class DeviceManager : global::Java.Lang.Object {

		/// <summary>
		/// Cached callback delegate for getAdbStatus. It stays null until GetGetAdbStatusHandler
		/// first runs, and because it is static it keeps the wrapped delegate reachable while
		/// native code may hold a pointer to it.
		/// </summary>
		static Delegate? cb_getAdbStatus;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter named as the third argument of the Register attribute on AdbStatus. It
		/// builds the wrapped delegate on first use and returns that same instance on every later
		/// call.
		/// </summary>
		static Delegate GetGetAdbStatusHandler ()
		{
			if (cb_getAdbStatus == null)
				cb_getAdbStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAdbStatus);
			return cb_getAdbStatus;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the receiver handle. It resolves the
		/// managed peer and returns its AdbStatus, so a managed subclass that overrides the
		/// property also answers Java callers.
		/// </summary>
		static int n_GetAdbStatus (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the receiver reference belongs to the Java caller and
			// must not be released here. The null-forgiving operator assumes the handle maps to a
			// live peer.
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AdbStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy cache as cb_getAdbStatus, here for the callback of getAllAppsMemUsage.
		/// </summary>
		static Delegate? cb_getAllAppsMemUsage;
#pragma warning disable 0169
		static Delegate GetGetAllAppsMemUsageHandler ()
		{
			// long here has to match the J in the ()J descriptor on AllAppsMemUsage; a mismatched
			// Func type would marshal the return value with the wrong width.
			if (cb_getAllAppsMemUsage == null)
				cb_getAllAppsMemUsage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAllAppsMemUsage);
			return cb_getAllAppsMemUsage;
		}

		/// <summary>
		/// Resolves the peer the same way as n_GetAdbStatus and passes the 64-bit value straight
		/// back, with no conversion.
		/// </summary>
		static long n_GetAllAppsMemUsage (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AllAppsMemUsage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getAllAppsPowerUsage callback, filled on first request.
		/// </summary>
		static Delegate? cb_getAllAppsPowerUsage;
#pragma warning disable 0169
		static Delegate GetGetAllAppsPowerUsageHandler ()
		{
			// double pairs with the D in the ()D descriptor on AllAppsPowerUsage.
			if (cb_getAllAppsPowerUsage == null)
				cb_getAllAppsPowerUsage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetAllAppsPowerUsage);
			return cb_getAllAppsPowerUsage;
		}

		static double n_GetAllAppsPowerUsage (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AllAppsPowerUsage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getAppsUseTimes callback, whose result is an object and so travels as an
		/// IntPtr rather than a primitive.
		/// </summary>
		static Delegate? cb_getAppsUseTimes;
#pragma warning disable 0169
		static Delegate GetGetAppsUseTimesHandler ()
		{
			if (cb_getAppsUseTimes == null)
				cb_getAppsUseTimes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppsUseTimes);
			return cb_getAppsUseTimes;
		}

		/// <summary>
		/// Object results cannot cross JNI as managed references, so this callback returns a handle
		/// instead of the Bundle itself.
		/// </summary>
		static IntPtr n_GetAppsUseTimes (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle produces a local JNI reference to the peer's Bundle, and that
			// reference becomes the native method's return value for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.AppsUseTimes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getAutoCallRecordPath callback.
		/// </summary>
		static Delegate? cb_getAutoCallRecordPath;
#pragma warning disable 0169
		static Delegate GetGetAutoCallRecordPathHandler ()
		{
			if (cb_getAutoCallRecordPath == null)
				cb_getAutoCallRecordPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAutoCallRecordPath);
			return cb_getAutoCallRecordPath;
		}

		/// <summary>
		/// Resolves the peer and reads AutoCallRecordPath in one expression, reaching GetObject
		/// through the DeviceManager type instead of Java.Lang.Object.
		/// </summary>
		static IntPtr n_GetAutoCallRecordPath (IntPtr jnienv, IntPtr native__this)
		{
			// NewString turns the managed string into a new Java string handle to return; the
			// receiver is again borrowed with DoNotTransfer.
			return JNIEnv.NewString (global::Android.Device.DeviceManager.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AutoCallRecordPath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setter callback. The _Ljava_lang_String_ suffix records the String
		/// parameter in the same way as the (Ljava/lang/String;)V descriptor on the setter.
		/// </summary>
		static Delegate? cb_setAutoCallRecordPath_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAutoCallRecordPath_Ljava_lang_String_Handler ()
		{
			// Action rather than Func because the Java setter returns void; the third IntPtr
			// carries the path argument.
			if (cb_setAutoCallRecordPath_Ljava_lang_String_ == null)
				cb_setAutoCallRecordPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAutoCallRecordPath_Ljava_lang_String_);
			return cb_setAutoCallRecordPath_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setAutoCallRecordPath on an object backed by a managed peer, and
		/// routes the value through the managed property setter.
		/// </summary>
		static void n_SetAutoCallRecordPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString reads the Java string into a managed string without taking ownership of
			// native_path, which stays the caller's reference.
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer)!;
			__this.AutoCallRecordPath = path;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the boolean getAutoPopInputMethod callback.
		/// </summary>
		static Delegate? cb_getAutoPopInputMethod;
#pragma warning disable 0169
		static Delegate GetGetAutoPopInputMethodHandler ()
		{
			if (cb_getAutoPopInputMethod == null)
				cb_getAutoPopInputMethod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetAutoPopInputMethod);
			return cb_getAutoPopInputMethod;
		}

		/// <summary>
		/// bool passes straight through as the Z return of the ()Z descriptor.
		/// </summary>
		static bool n_GetAutoPopInputMethod (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AutoPopInputMethod;
		}
#pragma warning restore 0169

		static Delegate? cb_setAutoPopInputMethod_Z;
#pragma warning disable 0169
		static Delegate GetSetAutoPopInputMethod_ZHandler ()
		{
			if (cb_setAutoPopInputMethod_Z == null)
				cb_setAutoPopInputMethod_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAutoPopInputMethod_Z);
			return cb_setAutoPopInputMethod_Z;
		}

		/// <summary>
		/// Assigns the Java-supplied flag to the managed property, so an override of the setter in
		/// a subclass receives it.
		/// </summary>
		static void n_SetAutoPopInputMethod_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AutoPopInputMethod = enabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getAutoRunningApp callback, which returns a list handle.
		/// </summary>
		static Delegate? cb_getAutoRunningApp;
#pragma warning disable 0169
		static Delegate GetGetAutoRunningAppHandler ()
		{
			if (cb_getAutoRunningApp == null)
				cb_getAutoRunningApp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAutoRunningApp);
			return cb_getAutoRunningApp;
		}

		/// <summary>
		/// Returns the peer's package list to Java as a JNI handle.
		/// </summary>
		static IntPtr n_GetAutoRunningApp (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaList<string>.ToLocalJniHandle turns the managed IList<string> into a local JNI
			// reference to a Java list for the caller.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.AutoRunningApp);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the int-returning getBTStatus callback.
		/// </summary>
		static Delegate? cb_getBTStatus;
#pragma warning disable 0169
		static Delegate GetGetBTStatusHandler ()
		{
			if (cb_getBTStatus == null)
				cb_getBTStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBTStatus);
			return cb_getBTStatus;
		}

		/// <summary>
		/// Same shape as n_GetAdbStatus: resolve the peer and return the int unchanged.
		/// </summary>
		static int n_GetBTStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BTStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getBatteryInfo callback.
		/// </summary>
		static Delegate? cb_getBatteryInfo;
#pragma warning disable 0169
		static Delegate GetGetBatteryInfoHandler ()
		{
			if (cb_getBatteryInfo == null)
				cb_getBatteryInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBatteryInfo);
			return cb_getBatteryInfo;
		}

		/// <summary>
		/// Mirrors n_GetAppsUseTimes: the Bundle goes back to Java as a local reference produced by
		/// ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetBatteryInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.BatteryInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getCCZCBTWhiteList callback.
		/// </summary>
		static Delegate? cb_getCCZCBTWhiteList;
#pragma warning disable 0169
		static Delegate GetGetCCZCBTWhiteListHandler ()
		{
			if (cb_getCCZCBTWhiteList == null)
				cb_getCCZCBTWhiteList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCCZCBTWhiteList);
			return cb_getCCZCBTWhiteList;
		}

		/// <summary>
		/// Converts the peer's list with JavaList&lt;string&gt;.ToLocalJniHandle, as
		/// n_GetAutoRunningApp does.
		/// </summary>
		static IntPtr n_GetCCZCBTWhiteList (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.CCZCBTWhiteList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getCCZCPkgWhiteList callback.
		/// </summary>
		static Delegate? cb_getCCZCPkgWhiteList;
#pragma warning disable 0169
		static Delegate GetGetCCZCPkgWhiteListHandler ()
		{
			if (cb_getCCZCPkgWhiteList == null)
				cb_getCCZCPkgWhiteList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCCZCPkgWhiteList);
			return cb_getCCZCPkgWhiteList;
		}

		/// <summary>
		/// Same list conversion as n_GetCCZCBTWhiteList, applied to CCZCPkgWhiteList.
		/// </summary>
		static IntPtr n_GetCCZCPkgWhiteList (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.CCZCPkgWhiteList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getDeviceId callback.
		/// </summary>
		static Delegate? cb_getDeviceId;
#pragma warning disable 0169
		static Delegate GetGetDeviceIdHandler ()
		{
			if (cb_getDeviceId == null)
				cb_getDeviceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceId);
			return cb_getDeviceId;
		}

		/// <summary>
		/// Returns DeviceId as a new Java string, in the same single-expression form as
		/// n_GetAutoCallRecordPath.
		/// </summary>
		static IntPtr n_GetDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Android.Device.DeviceManager.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DeviceId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getDeviceOwner callback.
		/// </summary>
		static Delegate? cb_getDeviceOwner;
#pragma warning disable 0169
		static Delegate GetGetDeviceOwnerHandler ()
		{
			if (cb_getDeviceOwner == null)
				cb_getDeviceOwner = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceOwner);
			return cb_getDeviceOwner;
		}

		/// <summary>
		/// Returns DeviceOwner as a new Java string made by NewString.
		/// </summary>
		static IntPtr n_GetDeviceOwner (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Android.Device.DeviceManager.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DeviceOwner);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the boolean getDockerState callback.
		/// </summary>
		static Delegate? cb_getDockerState;
#pragma warning disable 0169
		static Delegate GetGetDockerStateHandler ()
		{
			if (cb_getDockerState == null)
				cb_getDockerState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetDockerState);
			return cb_getDockerState;
		}

		/// <summary>
		/// Resolves the peer and returns DockerState directly as the Z result.
		/// </summary>
		static bool n_GetDockerState (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DockerState;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getEnableAutoCallRecord callback, which is paired with the setter slot
		/// below.
		/// </summary>
		static Delegate? cb_getEnableAutoCallRecord;
#pragma warning disable 0169
		static Delegate GetGetEnableAutoCallRecordHandler ()
		{
			if (cb_getEnableAutoCallRecord == null)
				cb_getEnableAutoCallRecord = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetEnableAutoCallRecord);
			return cb_getEnableAutoCallRecord;
		}

		/// <summary>
		/// Reads EnableAutoCallRecord from the peer, so a getter overridden in a subclass is the
		/// one Java sees.
		/// </summary>
		static bool n_GetEnableAutoCallRecord (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableAutoCallRecord;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for setEnableAutoCallRecord; the _Z suffix marks its single boolean parameter.
		/// </summary>
		static Delegate? cb_setEnableAutoCallRecord_Z;
#pragma warning disable 0169
		static Delegate GetSetEnableAutoCallRecord_ZHandler ()
		{
			if (cb_setEnableAutoCallRecord_Z == null)
				cb_setEnableAutoCallRecord_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnableAutoCallRecord_Z);
			return cb_setEnableAutoCallRecord_Z;
		}

		/// <summary>
		/// Passes the Java boolean to the managed setter of EnableAutoCallRecord.
		/// </summary>
		static void n_SetEnableAutoCallRecord_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Android.Device.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableAutoCallRecord = enable;
		}
#pragma warning restore 0169

		/// <summary>
		/// These are cache slots of the same kind as those above, one per further Java method, and
		/// each stays null until something assigns it. The suffix after the method name follows the
		/// same pattern as the paired slots above, such as _Z for a boolean and _Ljava_lang_String_
		/// for a String.
		/// </summary>
		static Delegate? cb_getFlashId;
		static Delegate? cb_getGPSStatus;
		static Delegate? cb_getHideApplicationIcon;
		static Delegate? cb_getHideCallNumber;
		static Delegate? cb_setHideCallNumber_Z;
		static Delegate? cb_getHomeKeyEnabled;
		static Delegate? cb_setHomeKeyEnabled_Z;
		static Delegate? cb_getHotpotStatus;
		static Delegate? cb_getKeyguardKeyEnabled;
		static Delegate? cb_setKeyguardKeyEnabled_Z;
		static Delegate? cb_getLeftKeyEnabled;
		static Delegate? cb_setLeftKeyEnabled_Z;
		static Delegate? cb_getLeftKeyguardEnabled;
		static Delegate? cb_setLeftKeyguardEnabled_Z;
		static Delegate? cb_getMemInfo;
		static Delegate? cb_getMobileDataStatus;
		static Delegate? cb_getPTTDownAction;
		static Delegate? cb_setPTTDownAction_Ljava_lang_String_;
		static Delegate? cb_getPTTUpAction;
		static Delegate? cb_setPTTUpAction_Ljava_lang_String_;
		static Delegate? cb_getPackageInstaller;
		static Delegate? cb_getPowerUsage;
		static Delegate? cb_getRamId;
		static Delegate? cb_getRightKeyEnabled;
		static Delegate? cb_setRightKeyEnabled_Z;
		static Delegate? cb_getRightKeyguardEnabled;
		static Delegate? cb_setRightKeyguardEnabled_Z;
		static Delegate? cb_getRomId;
		static Delegate? cb_getRunningAppProcesses;
		static Delegate? cb_getScanKeyPass;
		static Delegate? cb_setScanKeyPass_Z;
		static Delegate? cb_getScannerStatus;
		static Delegate? cb_getShowScanButton;
		static Delegate? cb_setShowScanButton_Z;
		static Delegate? cb_getTIDSN;
		static Delegate? cb_getTopPackageName;
		static Delegate? cb_getUSBState;
		static Delegate? cb_getVersionCode;
		static Delegate? cb_getVpnState;
		static Delegate? cb_getWIFIStatus;
		static Delegate? cb_getWhiteList;
		static Delegate? cb_getWifiWhiteList;
		/// <summary>
		/// From here on, names without a get or set prefix are caches for ordinary Java methods
		/// rather than for property accessors.
		/// </summary>
		static Delegate? cb_cleanDeviceOwner_Ljava_lang_String_;
		static Delegate? cb_clearLock;
		static Delegate? cb_connectVPN_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_controlAdb_Z;
		static Delegate? cb_controlBT_Z;
		static Delegate? cb_controlGPS_Z;
		static Delegate? cb_controlHotpot_Z;
		static Delegate? cb_controlMobileDate_Z;
		static Delegate? cb_controlRecoverySystem_Z;
		static Delegate? cb_controlScaner_I;
		static Delegate? cb_controlUSB_Z;
		static Delegate? cb_controlWifi_Z;
		static Delegate? cb_controlWifiAP_Z;
		static Delegate? cb_deleteAPN_Ljava_lang_String_arrayLjava_lang_String_;
		static Delegate? cb_disconnectVpn;
		static Delegate? cb_enableAdb_Z;
		static Delegate? cb_enableGPS_Z;
		static Delegate? cb_enableHomeKey_Z;
		static Delegate? cb_enableMTP_Z;
		static Delegate? cb_enableMobileDate_Z;
		static Delegate? cb_enableStatusBar_Z;
		static Delegate? cb_executeShellInput_Ljava_lang_String_;
		static Delegate? cb_executeShellToSetIptables_Ljava_lang_String_;
		static Delegate? cb_getAllowInstallApps_I;
		static Delegate? cb_getAppMemUsage_Ljava_lang_String_;
		static Delegate? cb_getAppPowerUsage_Ljava_lang_String_;
		static Delegate? cb_getAppTrafficInfo_Ljava_lang_String_;
		static Delegate? cb_getApplicationEnabledSetting_Ljava_lang_String_;
		static Delegate? cb_getImei_I;
		static Delegate? cb_getRestrictionPolicy_Ljava_lang_String_;
		static Delegate? cb_getSettingProperty_Ljava_lang_String_;
		static Delegate? cb_getSingleAppUseTimes_Ljava_lang_String_;
		static Delegate? cb_getTrafficInfo_JJI;
		static Delegate? cb_hasPackageName_Ljava_lang_String_;
		static Delegate? cb_insertToWifiWhiteList_Ljava_lang_String_;
		/// <summary>
		/// This slot and the next share the Java name installApplication and differ only in their
		/// suffix, which is how overloads of one method get separate cache fields.
		/// </summary>
		static Delegate? cb_installApplication_Ljava_lang_String_;
		static Delegate? cb_installApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageInstallObserver_;
		static Delegate? cb_isCCZCAllowBTOthers;
		static Delegate? cb_isCCZCNotAllowBTOthers;
		static Delegate? cb_isDeviceOwner_Ljava_lang_String_;
		static Delegate? cb_isFeatureSupport_Ljava_lang_String_;
		static Delegate? cb_queryAPN_Ljava_lang_String_arrayLjava_lang_String_;
		static Delegate? cb_removeCCZCBTWhiteList_Ljava_lang_String_;
		static Delegate? cb_removeCCZCPkgWhiteList_Ljava_lang_String_;
		static Delegate? cb_removeDefaultLauncher_Ljava_lang_String_;
		static Delegate? cb_removeFromWifiWhiteList_Ljava_lang_String_;
		static Delegate? cb_resetPassword;
		static Delegate? cb_saveLockPassword_Ljava_lang_String_I;
		static Delegate? cb_saveLockPattern_Ljava_lang_String_;
		static Delegate? cb_setAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ILjava_lang_String_Z;
		static Delegate? cb_setAirplaneMode_Z;
		static Delegate? cb_setAllowInstallApps_Ljava_lang_String_II;
		static Delegate? cb_setApplicationEnabledSetting_Ljava_lang_String_Z;
		static Delegate? cb_setAutoRunningApp_Landroid_content_ComponentName_I;
		static Delegate? cb_setCurrentTime_J;
		static Delegate? cb_setDefaultLauncher_Landroid_content_ComponentName_;
		static Delegate? cb_setDeviceOwner_Landroid_content_ComponentName_;
		static Delegate? cb_setHideApplicationIcon_Ljava_lang_String_I;
		static Delegate? cb_setLocationEnabled_Z;
		static Delegate? cb_setLockScreenEnabled_Z;
		static Delegate? cb_setLockSreenNon;
		static Delegate? cb_setLockTaskMode_Ljava_lang_String_Z;
		static Delegate? cb_setLockTaskModePassword_Ljava_lang_String_;
		static Delegate? cb_setPackageInstaller_Ljava_lang_String_I;
		static Delegate? cb_setProximityScanEnabled_Z;
		static Delegate? cb_setRestrictionPolicy_Ljava_lang_String_I;
		static Delegate? cb_setSettingProperty_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_setSysProperties_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_shutdown_Z;
		static Delegate? cb_switchUSB_Z;
		static Delegate? cb_uninstallApplication_Ljava_lang_String_;
		/// <summary>
		/// Same overload pattern as installApplication: the longer suffix belongs to the variant
		/// taking an extra boolean and an observer.
		/// </summary>
		static Delegate? cb_uninstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageDeleteObserver_;
		static Delegate? cb_whiteListAppRemove_Ljava_lang_String_;
		static Delegate? cb_whiteListReset;
		static Delegate? cb_whiteListsAppInsert_Ljava_lang_String_;
		/// <summary>
		/// wipeData and wipeData_I are another overload pair: one takes no parameters and the other
		/// takes an int.
		/// </summary>
		static Delegate? cb_wipeData;
		static Delegate? cb_wipeData_I;
		static Delegate? cb_writeCCZCBTWhiteList_Ljava_lang_String_;
		static Delegate? cb_writeCCZCPkgWhiteList_Ljava_lang_String_;

		/// <summary>
		/// JNI handle of the Java class behind this binding. new hides the inherited member so that
		/// code in this class refers to this class's reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared member table that every property here calls through, so that the base
		/// Java.Lang.Object uses this class's method lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base which Java class this binding level corresponds to, using the same class
		/// handle as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass, taken from _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer states whether the new peer takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected DeviceManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds the Java no-argument constructor, whose descriptor is ()V.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DeviceManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object is already attached to this peer, so
			// creating another one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {

				// Passes the runtime type rather than DeviceManager so that a managed subclass
				// starts creation of its own instance; the result is a local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef hands the local reference to this peer. SetHandle has to run
				// before FinishCreateInstance, which receives this and so needs the handle in
				// place.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the ()V constructor on the object already attached
				// to this peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);

			} finally {
			}
		}

		/// <summary>
		/// <para>Gets the adb status.</para>
		/// </summary>
		/// <java-name>
		/// getAdbStatus
		/// </java-name>
		[global::Android.Runtime.Register ("getAdbStatus", "()I", "GetGetAdbStatusHandler")]
		public unsafe virtual int AdbStatus {
			// Called from managed code; it goes through Java virtual dispatch, so a Java-side
			// override of getAdbStatus is honoured.
			get {
				try {
					// The key joins the Java method name and its JNI descriptor with a dot; a
					// mismatched descriptor would make the method lookup fail.
					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getAdbStatus.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Gets the memory usage of all apps.</para>
		/// </summary>
		/// <java-name>
		/// getAllAppsMemUsage
		/// </java-name>
		[global::Android.Runtime.Register ("getAllAppsMemUsage", "()J", "GetGetAllAppsMemUsageHandler")]
		public unsafe virtual long AllAppsMemUsage {
			// Same forwarding as AdbStatus, using the 64-bit invoke that matches ()J.
			get {
				try {
					// InvokeVirtualInt64Method returns the Java long as a C# long with no scaling.
					long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getAllAppsMemUsage.()J", this, null);
					return __ret;
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Gets the power usage of all apps.</para>
		/// </summary>
		/// <java-name>
		/// getAllAppsPowerUsage
		/// </java-name>
		[global::Android.Runtime.Register ("getAllAppsPowerUsage", "()D", "GetGetAllAppsPowerUsageHandler")]
		public unsafe virtual double AllAppsPowerUsage {
			// Forwards to getAllAppsPowerUsage with the double invoke that matches ()D.
			get {
				try {
					double __ret = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getAllAppsPowerUsage.()D", this, null);
					return __ret;
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Get the usage times of all apps.</para>
		/// </summary>
		/// <java-name>
		/// getAppsUseTimes
		/// </java-name>
		[global::Android.Runtime.Register ("getAppsUseTimes", "()Landroid/os/Bundle;", "GetGetAppsUseTimesHandler")]
		public unsafe virtual global::Android.OS.Bundle? AppsUseTimes {
			// Object-returning getter: the Java call yields a reference that has to be wrapped
			// before managed code can use it.
			get {
				try {
					var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAppsUseTimes.()Landroid/os/Bundle;", this, null);
					// GetObject wraps the returned reference as a Bundle and, with
					// TransferLocalRef, takes over that local reference so it is not left
					// dangling.
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Gets or sets the path where automatic call recordings are stored.</para>
		/// </summary>
		/// <java-name>
		/// getAutoCallRecordPath
		/// </java-name>
		[global::Android.Runtime.Register ("getAutoCallRecordPath", "()Ljava/lang/String;", "GetGetAutoCallRecordPathHandler")]
		public unsafe virtual string? AutoCallRecordPath {
			// Reads the path from Java and converts it to a managed string.
			get {
				try {
					var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAutoCallRecordPath.()Ljava/lang/String;", this, null);
					// GetString takes over the returned local reference through TransferLocalRef
					// while producing the managed string.
					return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter has its own Register attribute because it binds a separate Java method
			// with its own handler.
			[global::Android.Runtime.Register ("setAutoCallRecordPath", "(Ljava/lang/String;)V", "GetSetAutoCallRecordPath_Ljava_lang_String_Handler")]
			set {
				// Creates a Java string from value as a local reference, which the finally block
				// below releases.
				IntPtr native_path = JNIEnv.NewString (value);
				try {
					// One JNI argument slot is allocated on the stack for the single String
					// parameter, so the setter makes no heap allocation for arguments.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_path);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAutoCallRecordPath.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Deleting the local reference in finally releases it even if the Java call
					// throws.
					JNIEnv.DeleteLocalRef (native_path);
				}
			}
		}

		/// <summary>
		/// <para>Gets the auto input method pop-up status.</para>
		/// </summary>
		/// <java-name>
		/// getAutoPopInputMethod
		/// </java-name>
		[global::Android.Runtime.Register ("getAutoPopInputMethod", "()Z", "GetGetAutoPopInputMethodHandler")]
		public unsafe virtual bool AutoPopInputMethod {
			// Forwards to getAutoPopInputMethod with the boolean invoke that matches ()Z.
			get {
				try {
					bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getAutoPopInputMethod.()Z", this, null);
					return __ret;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setAutoPopInputMethod", "(Z)V", "GetSetAutoPopInputMethod_ZHandler")]
			set {
				// Unlike the string setter, a boolean needs no JNI reference, so the finally block
				// has nothing to release.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The flag is stored directly in the argument slot and matches the Z in (Z)V.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAutoPopInputMethod.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Gets the package list for the auto running.</para>
		/// </summary>
		/// <java-name>
		/// getAutoRunningApp
		/// </java-name>
		[global::Android.Runtime.Register ("getAutoRunningApp", "()Ljava/util/List;", "GetGetAutoRunningAppHandler")]
		public unsafe virtual global::System.Collections.Generic.IList<string> AutoRunningApp {
			// Reads the Java list of package names and exposes it as IList<string>.
			get {
				try {
					var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAutoRunningApp.()Ljava/util/List;", this, null);
					// FromJniHandle wraps the returned list handle, and TransferLocalRef means the
					// local reference is taken over rather than left to the caller.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Gets the state of bluetooth.</para>
		/// </summary>
		/// <java-name>
		/// getBTStatus
		/// </java-name>
		[global::Android.Runtime.Register ("getBTStatus", "()I", "GetGetBTStatusHandler")]
		public unsafe virtual int BTStatus {
			// Forwards to getBTStatus and returns the Java int unchanged.
			get {
				try {
					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getBTStatus.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Gets the battery information.</para>
		/// </summary>
		/// <java-name>
		/// getBatteryInfo
		/// </java-name>
		[global::Android.Runtime.Register ("getBatteryInfo", "()Landroid/os/Bundle;", "GetGetBatteryInfoHandler")]
		public unsafe virtual global::Android.OS.Bundle? BatteryInfo {
			// Same Bundle wrapping as AppsUseTimes, applied to getBatteryInfo.
			get {
				try {
					var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBatteryInfo.()Landroid/os/Bundle;", this, null);
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Gets allow the Bluetooth device list need to be connected.</para>
		/// </summary>
		/// <java-name>
		/// getCCZCBTWhiteList
		/// </java-name>
		[global::Android.Runtime.Register ("getCCZCBTWhiteList", "()Ljava/util/List;", "GetGetCCZCBTWhiteListHandler")]
		public unsafe virtual global::System.Collections.Generic.IList<string> CCZCBTWhiteList {
			// Uses the same list wrapping as AutoRunningApp, applied to getCCZCBTWhiteList.
			get {
				try {
					var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCCZCBTWhiteList.()Ljava/util/List;", this, null);
					return global::Android.Runtime.JavaList<string>.FromJniHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Gets allow the package list need to be install.</para>
		/// </summary>
		/// <java-name>
		/// getCCZCPkgWhiteList
		/// </java-name>
		[global::Android.Runtime.Register ("getCCZCPkgWhiteList", "()Ljava/util/List;", "GetGetCCZCPkgWhiteListHandler")]
		public unsafe virtual global::System.Collections.Generic.IList<string> CCZCPkgWhiteList {
			// Uses the same list wrapping as CCZCBTWhiteList, applied to getCCZCPkgWhiteList.
			get {
				try {
					var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCCZCPkgWhiteList.()Ljava/util/List;", this, null);
					return global::Android.Runtime.JavaList<string>.FromJniHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Gets the device identifier.</para>
		/// </summary>
		/// <java-name>
		/// getDeviceId
		/// </java-name>
		[global::Android.Runtime.Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler")]
		public unsafe virtual string? DeviceId {
			// Forwards to getDeviceId and converts the result with GetString, as the
			// AutoCallRecordPath getter does.
			get {
				try {
					var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDeviceId.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Gets the device owner.</para>
		/// </summary>
		/// <java-name>
		/// getDeviceOwner
		/// </java-name>
		[global::Android.Runtime.Register ("getDeviceOwner", "()Ljava/lang/String;", "GetGetDeviceOwnerHandler")]
		public unsafe virtual string? DeviceOwner {
			// Forwards to getDeviceOwner, again converting the returned Java string with
			// GetString.
			get {
				try {
					var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDeviceOwner.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Gets the docker status.</para>
		/// </summary>
		/// <java-name>
		/// getDockerState
		/// </java-name>
		[global::Android.Runtime.Register ("getDockerState", "()Z", "GetGetDockerStateHandler")]
		public unsafe virtual bool DockerState {
			// Forwards to getDockerState with the boolean invoke for its ()Z descriptor.
			get {
				try {
					bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getDockerState.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}
	}
}
