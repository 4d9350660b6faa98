/*
 * Binds a set of Java device-management methods to C# so managed code can call them through JNI,
 * and lets Java calls reach managed overrides. Each public virtual method turns its arguments into
 * JNI values, making local references for strings and arrays. It then invokes the Java method
 * through _members using a name-and-signature id, converts the result back, and frees the
 * references in a finally block. Each paired static Get…Handler lazily builds and caches a
 * delegate to an n_… method, which the runtime uses when Java invokes the method on a managed
 * object. That n_… method resolves the managed instance, converts the arguments, calls the virtual
 * method and converts the result for Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Android.Device
{
    public partial class DeviceManager : Java.Lang.Object
    {
        /// <summary>
        /// 获取imei
        /// </summary>
        [Register("getImei", "(I)Ljava/lang/String;", "GetGetImei_IHandler")]
        public virtual unsafe string GetImei(int slotId)
        {
            // The id joins the Java method name and its JNI signature: (I)Ljava/lang/String; means
            // one int argument and a String result. It must match the signature in the Register
            // attribute, or the method lookup fails when the call is made.
            const string __id = "getImei.(I)Ljava/lang/String;";

            // The only argument is a primitive int, so no JNI local reference is created and the
            // finally block has nothing to release.
            try
            {
                // One argument slot per Java parameter, allocated on the stack so no heap
                // allocation or pinning is needed; the pointer is only valid until this method
                // returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(slotId);
                // The result comes back as a JniObjectReference to the Java String, a local
                // reference that this method is responsible for.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // TransferLocalRef hands that local reference to GetString, which copies the
                // characters into a managed string and then deletes the reference, so it is not
                // freed again in the finally block.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {

            }
        }
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute: the runtime calls it to get the native
		/// callback used when Java invokes getImei on an object backed by a managed instance. The
		/// delegate is built once and cached in cb_getImei_I.
		/// </summary>
		static Delegate GetGetImei_IHandler ()
		{
			// The null check and assignment are not locked; threads racing here may each build a
			// delegate, and the last assignment is kept. Every delegate wraps the same
			// n_GetImei_I.
			if (cb_getImei_I == null)
				cb_getImei_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetImei_I);
			return cb_getImei_I;
		}
		/// <summary>
		/// Entry point from Java: jnienv is the JNI environment pointer, native__this is the Java
		/// object, and slotId arrives as a plain int.
		/// </summary>
		static IntPtr n_GetImei_I (IntPtr jnienv, IntPtr native__this, int slotId)
		{
			// DoNotTransfer because the reference to the Java object belongs to the JNI call
			// frame; GetObject only looks up or creates its managed peer and does not delete the
			// reference.
			var __this = GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a new local reference from the managed result; returning it hands it
			// to Java, so it is not deleted here.
			return JNIEnv.NewString (__this.GetImei (slotId));
		}
#pragma warning restore 0169
        /// <summary>
        /// 获取禁用应用软否禁用
        /// </summary>
        /// <param name="packageName">包名</param>
        /// <returns>true为禁用，false为启用</returns>
        [Register("getApplicationEnabledSetting", "(Ljava/lang/String;)Z", "GetGetApplicationEnabledSetting_Ljava_lang_String_Handler")]
        public virtual unsafe bool GetApplicationEnabledSetting(string packageName)
        {
            // (Ljava/lang/String;)Z: one String argument and a boolean result.
            const string __id = "getApplicationEnabledSetting.(Ljava/lang/String;)Z";
            // Created before the try, so the finally block runs only once this local reference
            // exists. It must be freed there because passing it to Java does not transfer
            // ownership.
            var native_packageName = JNIEnv.NewString(packageName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_packageName);
                // A Java boolean comes back directly as a C# bool, so the result needs no
                // conversion and no release.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Deletes the argument's local reference even when the Java call throws. Without
                // this, a thread making many calls without returning to Java could fill its local
                // reference table.
                JNIEnv.DeleteLocalRef(native_packageName);
            }
        }

        /// <summary>
        /// 获取APN参数
        /// </summary>
        /// <returns>APN参数</returns>
        [Register("queryAPN", "(Ljava/lang/String;[Ljava/lang/String;)Ljava/lang/String;", "GetQueryAPN_Ljava_lang_String_arrayLjava_lang_String_Handler")]
        public virtual unsafe string QueryAPN(string selection, string[] selectionArgs)
        {
            // Two arguments, a String and a String array ([ marks an array), returning a String.
            const string __id = "queryAPN.(Ljava/lang/String;[Ljava/lang/String;)Ljava/lang/String;";
            var native_selection = JNIEnv.NewString(selection);
            // NewArray builds a Java String[] from the managed array as a new local reference; the
            // managed array itself is not passed to Java.
            var native_selectionArgs = JNIEnv.NewArray(selectionArgs);
            try
            {
                // Slots follow the Java parameter order: selection first, then selectionArgs.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_selection);
                __args[1] = new JniArgumentValue(native_selectionArgs);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Same ownership rule as GetImei: GetString consumes the result's local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_selection);
                // The array reference is released only when a managed array was given. Before
                // that, the Java array's elements are copied back into selectionArgs, so any
                // element the Java method replaced is visible to the caller afterwards.
                if (selectionArgs != null)
                {
                    JNIEnv.CopyArray(native_selectionArgs, selectionArgs);
                    JNIEnv.DeleteLocalRef(native_selectionArgs);
                }
                // Keeps selectionArgs reachable until the call and the copy-back have both
                // finished.
                GC.KeepAlive(selectionArgs);
            }
        }
#pragma warning disable 0169
		/// <summary>
		/// The Func takes four IntPtr arguments and returns one: the environment, the object,
		/// selection, selectionArgs, and the returned String handle.
		/// </summary>
		static Delegate GetQueryAPN_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_queryAPN_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_queryAPN_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_QueryAPN_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_queryAPN_Ljava_lang_String_arrayLjava_lang_String_;
		}
		/// <summary>
		/// Reverse direction of QueryAPN: Java's arguments arrive as raw handles and are turned
		/// into managed values before the managed method runs.
		/// </summary>
		static IntPtr n_QueryAPN_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selection, IntPtr native_selectionArgs)
		{
			var __this = GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the argument references belong to the Java caller, so they are read
			// here but not deleted.
			string selection = JNIEnv.GetString (native_selection, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java String[] into a new managed string array. The cast is
			// needed because GetArray returns a general Array.
			string[] selectionArgs = (string[]) JNIEnv.GetArray (native_selectionArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
			var __ret = JNIEnv.NewString (__this.QueryAPN (selection, selectionArgs));
			// After the managed method runs, any changes it made to the managed array are written
			// back into the caller's Java array, mirroring the copy-back in QueryAPN.
			if (selectionArgs != null)
				JNIEnv.CopyArray (selectionArgs, native_selectionArgs);
			return __ret;
		}
#pragma warning restore 0169

        /// <summary>
        /// 安装应用
        /// </summary>
        /// <param name="apkFilePath">apk文件路径</param>
        /// <returns>成功失败</returns>
        [Register("installApplication", "(Ljava/lang/String;)Z", "GetInstallApplication_Ljava_lang_String_Handler")]
        public virtual unsafe bool InstallApplication(string apkFilePath)
        {
            // Single-argument overload: only the path string is passed, and its id selects the
            // Java overload with that one-parameter signature.
            const string __id = "installApplication.(Ljava/lang/String;)Z";
            var native_apkFilePath = JNIEnv.NewString(apkFilePath);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_apkFilePath);
                // Returns the boolean that Java's installApplication produced; this wrapper adds
                // no checks of its own.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Frees the path string's local reference whether the call returned or threw.
                JNIEnv.DeleteLocalRef(native_apkFilePath);
            }
        }

        /// <summary>
        /// 安装应用
        /// </summary>
        [Register("installApplication", "(Ljava/lang/String;ZLandroid/content/pm/IPackageInstallObserver;)Z", "GetInstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageInstallObserver_Handler")]
        public virtual unsafe bool InstallApplication(string apkFilePath, bool installOnSDCard, Android.Content.PM.IPackageInstallObserver observer)
        {
            // String, boolean (Z) and IPackageInstallObserver arguments, boolean result. The two
            // InstallApplication overloads differ only in signature, so this id is what makes the
            // three-argument Java method run.
            const string __id = "installApplication.(Ljava/lang/String;ZLandroid/content/pm/IPackageInstallObserver;)Z";
            var native_apkFilePath = JNIEnv.NewString(apkFilePath);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_apkFilePath);
                // The bool goes into its slot as a JNI boolean value; no reference is involved.
                __args[1] = new JniArgumentValue(installOnSDCard);
                // A null observer is passed as a zero handle, which Java receives as null. Any
                // other observer must be a Java.Lang.Object, because the cast used to read its
                // Handle throws InvalidCastException otherwise.
                __args[2] = new JniArgumentValue((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object)observer).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_apkFilePath);
                // Keeps the observer reachable until the call returns, so its Java handle stays
                // valid meanwhile. No local reference was created for it, so only the path
                // string's reference is deleted.
                GC.KeepAlive(observer);
            }
        }

#pragma warning disable 0169
		/// <summary>
		/// Connector for the single-argument overload. It uses its own cache field, so the two
		/// overloads never share a delegate.
		/// </summary>
		static Delegate GetInstallApplication_Ljava_lang_String_Handler ()
		{
			if (cb_installApplication_Ljava_lang_String_ == null)
				cb_installApplication_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_InstallApplication_Ljava_lang_String_);
			return cb_installApplication_Ljava_lang_String_;
		}
		/// <summary>
		/// Converts the path handle to a managed string and forwards it to the managed
		/// single-argument overload; the bool result maps straight to a JNI boolean.
		/// </summary>
		static bool n_InstallApplication_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apkFilePath)
		{
			var __this = GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string apkFilePath = JNIEnv.GetString (native_apkFilePath, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InstallApplication (apkFilePath);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// bool appears both as an argument type and as the result type of the Func, matching
		/// installOnSDCard and the boolean return value.
		/// </summary>
		static Delegate GetInstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageInstallObserver_Handler ()
		{
			if (cb_installApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageInstallObserver_ == null)
				cb_installApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageInstallObserver_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, bool>) n_InstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageInstallObserver_);
			return cb_installApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageInstallObserver_;
		}
		static bool n_InstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageInstallObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apkFilePath, bool installOnSDCard, IntPtr native_observer)
		{
			var __this = GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string apkFilePath = JNIEnv.GetString (native_apkFilePath, JniHandleOwnership.DoNotTransfer);
			// GetObject resolves the observer handle to its managed wrapper without taking
			// ownership, since the reference belongs to the Java caller.
			Android.Content.PM.IPackageInstallObserver observer = GetObject<Android.Content.PM.IPackageInstallObserver> (native_observer, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InstallApplication (apkFilePath, installOnSDCard, observer);
			return __ret;
		}
#pragma warning restore 0169

        /// <summary>
        /// 开启蓝牙通行功能
        /// </summary>
        [Register("isCCZCAllowBTOthers", "()V", "GetIsCCZCAllowBTOthersHandler")]
        public virtual unsafe void IsCCZCAllowBTOthers()
        {
            // ()V: no arguments and no result.
            const string __id = "isCCZCAllowBTOthers.()V";

            try
            {
                // Passing null as the argument pointer works here because the Java method takes no
                // parameters. No references are made, so the finally block is empty.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {

            }
        }
#pragma warning disable 0169
		/// <summary>
		/// Action rather than Func because the Java method returns void.
		/// </summary>
		static Delegate GetIsCCZCAllowBTOthersHandler ()
		{
			if (cb_isCCZCAllowBTOthers == null)
				cb_isCCZCAllowBTOthers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_IsCCZCAllowBTOthers);
			return cb_isCCZCAllowBTOthers;
		}
		/// <summary>
		/// Only resolves the managed peer and calls the virtual method; there is no value to
		/// convert back to Java.
		/// </summary>
		static void n_IsCCZCAllowBTOthers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsCCZCAllowBTOthers ();
		}
#pragma warning restore 0169

        /// <summary>
        /// 关闭蓝牙通行功能
        /// </summary>
        [Register("isCCZCNotAllowBTOthers", "()V", "GetIsCCZCNotAllowBTOthersHandler")]
        public virtual unsafe void IsCCZCNotAllowBTOthers()
        {
            const string __id = "isCCZCNotAllowBTOthers.()V";

            try
            {
                // Same call shape as IsCCZCAllowBTOthers but targets a separate Java method. This
                // wrapper does not check or track which of the two was called last.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {

            }
        }
#pragma warning disable 0169
		/// <summary>
		/// Cached in its own field, distinct from the IsCCZCAllowBTOthers callback, because each
		/// Java method is registered separately.
		/// </summary>
		static Delegate GetIsCCZCNotAllowBTOthersHandler ()
		{
			if (cb_isCCZCNotAllowBTOthers == null)
				cb_isCCZCNotAllowBTOthers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_IsCCZCNotAllowBTOthers);
			return cb_isCCZCNotAllowBTOthers;
		}
		/// <summary>
		/// Resolves the managed peer and calls the virtual method; nothing is returned to Java.
		/// </summary>
		static void n_IsCCZCNotAllowBTOthers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsCCZCNotAllowBTOthers ();
		}
#pragma warning restore 0169

        /// <summary>
        /// 是否是设备的应用管理
        /// </summary>
        /// <param name="name">包名</param>
        /// <returns>true设备拥有，false越权</returns>
        [Register("isDeviceOwner", "(Ljava/lang/String;)Z", "GetIsDeviceOwner_Ljava_lang_String_Handler")]
        public virtual unsafe bool IsDeviceOwner(string name)
        {
            // One String argument, boolean result.
            const string __id = "isDeviceOwner.(Ljava/lang/String;)Z";
            var native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                // The boolean is whatever the Java isDeviceOwner returns for the given name.
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }
#pragma warning disable 0169
		/// <summary>
		/// Connector for isDeviceOwner: the delegate is created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate GetIsDeviceOwner_Ljava_lang_String_Handler ()
		{
			if (cb_isDeviceOwner_Ljava_lang_String_ == null)
				cb_isDeviceOwner_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsDeviceOwner_Ljava_lang_String_);
			return cb_isDeviceOwner_Ljava_lang_String_;
		}
		/// <summary>
		/// The name arrives as a borrowed reference, is copied into a managed string, and the bool
		/// result is returned as a JNI boolean.
		/// </summary>
		static bool n_IsDeviceOwner_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var __this = GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsDeviceOwner (name);
			return __ret;
		}
#pragma warning restore 0169

        /// <summary>
        /// 判断是否支持调用的方法
        /// </summary>
        /// <param name="methodName">方法名</param>
        /// <returns>true表示支持该方法，false表示不支持该方法</returns>
        [Register("isFeatureSupport", "(Ljava/lang/String;)Z", "GetIsFeatureSupport_Ljava_lang_String_Handler")]
        public virtual unsafe bool IsFeatureSupport(string methodName)
        {
            // One String argument, boolean result.
            const string __id = "isFeatureSupport.(Ljava/lang/String;)Z";
            var native_methodName = JNIEnv.NewString(methodName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_methodName);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                // The result is only what Java's isFeatureSupport reports for the name; nothing
                // here checks the name against the methods of this class.
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_methodName);
            }
        }
#pragma warning disable 0169
		/// <summary>
		/// Connector for isFeatureSupport, built once and cached in its own field.
		/// </summary>
		static Delegate GetIsFeatureSupport_Ljava_lang_String_Handler ()
		{
			if (cb_isFeatureSupport_Ljava_lang_String_ == null)
				cb_isFeatureSupport_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsFeatureSupport_Ljava_lang_String_);
			return cb_isFeatureSupport_Ljava_lang_String_;
		}
		/// <summary>
		/// Copies the method name into a managed string and forwards it to the virtual method.
		/// </summary>
		static bool n_IsFeatureSupport_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_methodName)
		{
			var __this = GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string methodName = JNIEnv.GetString (native_methodName, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsFeatureSupport (methodName);
			return __ret;
		}
#pragma warning restore 0169

        /// <summary>
        /// 从禁止蓝牙通行白名单中删除MAC地址
        /// </summary>
        /// <param name="mac">MAC地址</param>
        /// <returns>成功失败</returns>
        [Register("removeCCZCBTWhiteList", "(Ljava/lang/String;)Z", "GetRemoveCCZCBTWhiteList_Ljava_lang_String_Handler")]
        public virtual unsafe bool RemoveCCZCBTWhiteList(string mac)
        {
            // One String argument, boolean result.
            const string __id = "removeCCZCBTWhiteList.(Ljava/lang/String;)Z";
            var native_mac = JNIEnv.NewString(mac);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_mac);
                // The MAC string is passed through as given; there is no format check on the
                // managed side.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_mac);
            }
        }
#pragma warning disable 0169
		/// <summary>
		/// Connector for removeCCZCBTWhiteList, created lazily and cached.
		/// </summary>
		static Delegate GetRemoveCCZCBTWhiteList_Ljava_lang_String_Handler ()
		{
			if (cb_removeCCZCBTWhiteList_Ljava_lang_String_ == null)
				cb_removeCCZCBTWhiteList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveCCZCBTWhiteList_Ljava_lang_String_);
			return cb_removeCCZCBTWhiteList_Ljava_lang_String_;
		}
		/// <summary>
		/// Converts the borrowed MAC handle to a managed string before forwarding.
		/// </summary>
		static bool n_RemoveCCZCBTWhiteList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mac)
		{
			var __this = GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string mac = JNIEnv.GetString (native_mac, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveCCZCBTWhiteList (mac);
			return __ret;
		}
#pragma warning restore 0169

        /// <summary>
        /// 从禁止拍照白名单中删除指定的应用
        /// </summary>
        /// <param name="pkg">应用包名</param>
        /// <returns>成功失败</returns>
        [Register("removeCCZCPkgWhiteList", "(Ljava/lang/String;)Z", "GetRemoveCCZCPkgWhiteList_Ljava_lang_String_Handler")]
        public virtual unsafe bool RemoveCCZCPkgWhiteList(string pkg)
        {
            // One String argument, boolean result.
            const string __id = "removeCCZCPkgWhiteList.(Ljava/lang/String;)Z";
            var native_pkg = JNIEnv.NewString(pkg);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_pkg);
                // The package name goes to Java unchanged; whether it was in the list is decided
                // entirely by the Java side's boolean.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_pkg);
            }
        }
#pragma warning disable 0169
		/// <summary>
		/// Connector for removeCCZCPkgWhiteList, cached after the first request.
		/// </summary>
		static Delegate GetRemoveCCZCPkgWhiteList_Ljava_lang_String_Handler ()
		{
			if (cb_removeCCZCPkgWhiteList_Ljava_lang_String_ == null)
				cb_removeCCZCPkgWhiteList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveCCZCPkgWhiteList_Ljava_lang_String_);
			return cb_removeCCZCPkgWhiteList_Ljava_lang_String_;
		}
		/// <summary>
		/// Converts the borrowed package handle, then returns the managed bool as a JNI boolean.
		/// </summary>
		static bool n_RemoveCCZCPkgWhiteList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pkg)
		{
			var __this = GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string pkg = JNIEnv.GetString (native_pkg, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveCCZCPkgWhiteList (pkg);
			return __ret;
		}
#pragma warning restore 0169

        /// <summary>
        /// 恢复默认的桌面为原生Android的桌面
        /// </summary>
        /// <param name="packageName">  包名</param>
        /// <returns>  成功失败</returns>
        [Register("removeDefaultLauncher", "(Ljava/lang/String;)Z", "GetRemoveDefaultLauncher_Ljava_lang_String_Handler")]
        public virtual unsafe bool RemoveDefaultLauncher(string packageName)
        {
            // One String argument, boolean result.
            const string __id = "removeDefaultLauncher.(Ljava/lang/String;)Z";
            var native_packageName = JNIEnv.NewString(packageName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_packageName);
                // Returns Java's boolean without interpreting it.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_packageName);
            }
        }
#pragma warning disable 0169
		/// <summary>
		/// Connector for removeDefaultLauncher, created once.
		/// </summary>
		static Delegate GetRemoveDefaultLauncher_Ljava_lang_String_Handler ()
		{
			if (cb_removeDefaultLauncher_Ljava_lang_String_ == null)
				cb_removeDefaultLauncher_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveDefaultLauncher_Ljava_lang_String_);
			return cb_removeDefaultLauncher_Ljava_lang_String_;
		}
		/// <summary>
		/// Borrowed package-name handle is copied into a managed string and forwarded.
		/// </summary>
		static bool n_RemoveDefaultLauncher_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			var __this = GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveDefaultLauncher (packageName);
			return __ret;
		}
#pragma warning restore 0169
        /// <summary>
        /// 向仅允许连接Wifi白名单的列表插入热点
        /// </summary>
        /// <param name="ssid">WIFI热点名称</param>
        /// <returns>  成功失败</returns>
        [Register("insertToWifiWhiteList", "(Ljava/lang/String;)Z", "GetInsertToWifiWhiteList_Ljava_lang_String_Handler")]
        public virtual unsafe bool InsertToWifiWhiteList(string ssid)
        {
            // One String argument, boolean result.
            const string __id = "insertToWifiWhiteList.(Ljava/lang/String;)Z";
            var native_ssid = JNIEnv.NewString(ssid);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_ssid);
                // The SSID is passed as given; success or failure comes only from the Java
                // boolean.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_ssid);
            }
        }
#pragma warning disable 0169
		/// <summary>
		/// Connector for insertToWifiWhiteList, cached in its own field.
		/// </summary>
		static Delegate GetInsertToWifiWhiteList_Ljava_lang_String_Handler ()
		{
			if (cb_insertToWifiWhiteList_Ljava_lang_String_ == null)
				cb_insertToWifiWhiteList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_InsertToWifiWhiteList_Ljava_lang_String_);
			return cb_insertToWifiWhiteList_Ljava_lang_String_;
		}
		/// <summary>
		/// Converts the borrowed SSID handle, then forwards it to the virtual method.
		/// </summary>
		static bool n_InsertToWifiWhiteList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ssid)
		{
			var __this = GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string ssid = JNIEnv.GetString (native_ssid, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InsertToWifiWhiteList (ssid);
			return __ret;
		}
#pragma warning restore 0169
        /// <summary>
        /// 查询记录流量值
        /// </summary>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="type">类型 0 全部记录，1 wifi记录， 2F 流量记录</param>
        /// <returns>  流量记录值</returns>
        [Register("getTrafficInfo", "(JJI)J", "GetGetTrafficInfo_JJIHandler")]
        public virtual unsafe long GetTrafficInfo(long startTime, long endTime, int type)
        {
            // (JJI)J: two longs, one int, and a long result.
            const string __id = "getTrafficInfo.(JJI)J";

            // All three arguments are primitives, so no references are created and the finally
            // block has nothing to free.
            try
            {
                // Three slots in Java parameter order: startTime, endTime, type.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(startTime);
                __args[1] = new JniArgumentValue(endTime);
                __args[2] = new JniArgumentValue(type);
                // Uses the Int64 variant because the Java return type is long (J); the value is
                // returned unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, __args);
                return __rm;
            }
            finally
            {

            }
        }
#pragma warning disable 0169
		/// <summary>
		/// The Func's long, long, int and long types must match the JNI signature, because JNI
		/// passes primitives by value with no conversion.
		/// </summary>
		static Delegate GetGetTrafficInfo_JJIHandler ()
		{
			if (cb_getTrafficInfo_JJI == null)
				cb_getTrafficInfo_JJI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, int, long>) n_GetTrafficInfo_JJI);
			return cb_getTrafficInfo_JJI;
		}
		/// <summary>
		/// Primitive arguments arrive already as C# values, so only the instance needs resolving.
		/// </summary>
		static long n_GetTrafficInfo_JJI (IntPtr jnienv, IntPtr native__this, long startTime, long endTime, int type)
		{
			var __this = GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetTrafficInfo (startTime, endTime, type);
		}
#pragma warning restore 0169
        /// <summary>
        /// 根据应用包名获取应用使用次数
        /// </summary>
        /// <param name="packageName">应用包名</param>
        /// <returns>  使用次数信息</returns>
        [Register("getSingleAppUseTimes", "(Ljava/lang/String;)Landroid/os/Bundle;", "GetGetSingleAppUseTimes_Ljava_lang_String_Handler")]
        public virtual unsafe global::Android.OS.Bundle GetSingleAppUseTimes(string packageName)
        {
            // Returns an android.os.Bundle, an object type, so the call goes through the
            // object-returning path.
            const string __id = "getSingleAppUseTimes.(Ljava/lang/String;)Landroid/os/Bundle;";
            var native_packageName = JNIEnv.NewString(packageName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_packageName);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // GetObject with TransferLocalRef wraps the returned reference in a managed Bundle
                // and takes over the local reference, so it is not deleted separately.
                return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_packageName);
            }
        }
#pragma warning disable 0169
		/// <summary>
		/// Connector for getSingleAppUseTimes; its Func returns IntPtr because the Bundle goes back
		/// to Java as a handle.
		/// </summary>
		static Delegate GetGetSingleAppUseTimes_Ljava_lang_String_Handler ()
		{
			if (cb_getSingleAppUseTimes_Ljava_lang_String_ == null)
				cb_getSingleAppUseTimes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSingleAppUseTimes_Ljava_lang_String_);
			return cb_getSingleAppUseTimes_Ljava_lang_String_;
		}
		static IntPtr n_GetSingleAppUseTimes_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			var __this = GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Bundle's Java object, which
			// belongs to Java once returned.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSingleAppUseTimes (packageName));
			return __ret;
		}
#pragma warning restore 0169
        /// <summary>
        /// 检测本机是否存在指定包名的应用
        /// </summary>
        /// <param name="packageName">应用包名</param>
        /// <returns>  true存在，false不存在</returns>
        [Register("hasPackageName", "(Ljava/lang/String;)Z", "GetHasPackageName_Ljava_lang_String_Handler")]
        public virtual unsafe bool HasPackageName(string packageName)
        {
            // One String argument, boolean result.
            const string __id = "hasPackageName.(Ljava/lang/String;)Z";
            var native_packageName = JNIEnv.NewString(packageName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_packageName);
                // Returns Java's answer for the package name without any check on the managed
                // side.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_packageName);
            }
        }
#pragma warning disable 0169
		/// <summary>
		/// Connector for hasPackageName, built on first request.
		/// </summary>
		static Delegate GetHasPackageName_Ljava_lang_String_Handler ()
		{
			if (cb_hasPackageName_Ljava_lang_String_ == null)
				cb_hasPackageName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasPackageName_Ljava_lang_String_);
			return cb_hasPackageName_Ljava_lang_String_;
		}
		/// <summary>
		/// Copies the borrowed package-name handle and forwards it.
		/// </summary>
		static bool n_HasPackageName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			var __this = GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasPackageName (packageName);
			return __ret;
		}
#pragma warning restore 0169

        /// <summary>
        /// 获取设置管理其应用的重要权限
        /// </summary>
        /// <param name="keyName">权限名称</param>
        /// <returns>  属性值</returns>
        [Register("getSettingProperty", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingProperty_Ljava_lang_String_Handler")]
        public virtual unsafe string GetSettingProperty(string keyName)
        {
            // One String argument, String result.
            const string __id = "getSettingProperty.(Ljava/lang/String;)Ljava/lang/String;";
            var native_keyName = JNIEnv.NewString(keyName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_keyName);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // As in GetImei, GetString takes over and deletes the result's local reference
                // after copying it.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_keyName);
            }
        }
#pragma warning disable 0169
		/// <summary>
		/// Connector for getSettingProperty; the IntPtr result type is for the returned String
		/// handle.
		/// </summary>
		static Delegate GetGetSettingProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingProperty_Ljava_lang_String_ == null)
				cb_getSettingProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingProperty_Ljava_lang_String_);
			return cb_getSettingProperty_Ljava_lang_String_;
		}
		static IntPtr n_GetSettingProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyName)
		{
			var __this = GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string keyName = JNIEnv.GetString (native_keyName, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed result into a local reference that becomes Java's on
			// return.
			IntPtr __ret = JNIEnv.NewString (__this.GetSettingProperty (keyName));
			return __ret;
		}
#pragma warning restore 0169
        /// <summary>
        /// 读取设备所设置的安全策略类型
        /// </summary>
        /// <param name="faction">安全策略的名称</param>
        /// <returns>
        ///  0为不启用推荐的安全拦截措施； 
        ///  1为在只允许安装白名单中应用的设置模式下的行为；
        ///  2为对所有应用强制允许运行的设置模式；
        ///  3为对所有应用强制禁止运行；
        ///  5为强制显示导航栏及状态栏：白名单应用无效；
        ///  6为强制隐藏导航栏及状态栏：白名单应用有效；
        /// </returns>
        [Register("getRestrictionPolicy", "(Ljava/lang/String;)I", "GetGetRestrictionPolicy_Ljava_lang_String_Handler")]
        public virtual unsafe int GetRestrictionPolicy(string faction)
        {
            // One String argument and an int (I) result.
            const string __id = "getRestrictionPolicy.(Ljava/lang/String;)I";
            var native_faction = JNIEnv.NewString(faction);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_faction);
                // The int is returned exactly as Java produced it. The values listed in the doc
                // comment are not mapped or checked, so any other value also passes through.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_faction);
            }
        }
#pragma warning disable 0169
		/// <summary>
		/// Connector for getRestrictionPolicy, created lazily and cached.
		/// </summary>
		static Delegate GetGetRestrictionPolicy_Ljava_lang_String_Handler ()
		{
			if (cb_getRestrictionPolicy_Ljava_lang_String_ == null)
				cb_getRestrictionPolicy_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetRestrictionPolicy_Ljava_lang_String_);
			return cb_getRestrictionPolicy_Ljava_lang_String_;
		}
		/// <summary>
		/// Converts the policy name from its borrowed handle and returns the managed int as a plain
		/// JNI int.
		/// </summary>
		static int n_GetRestrictionPolicy_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faction)
		{
			var __this = GetObject<DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string faction = JNIEnv.GetString (native_faction, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetRestrictionPolicy (faction);
			return __ret;
		}
#pragma warning restore 0169
    }
}
