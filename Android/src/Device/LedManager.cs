/*
 * Wraps the Java class android.device.LedManager so C# can turn the LED indicator chosen by a Led
 * value on or off. The parameterless constructor creates the Java object, EnableLedIndicator
 * forwards each request through JNI, and the n_ callback lets calls made from Java reach a C#
 * subclass override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Device {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.device']/class[@name='LedManager']"
	[global::Android.Runtime.Register ("android/device/LedManager", DoNotGenerateAcw=true)]
	public partial class LedManager : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='LedManager']/method[@name='enableLedIndicator' and count(parameter)=2 and parameter[1][@type='android.device.Led'] and parameter[2][@type='boolean']]"
		[Register ("enableLedIndicator", "(Landroid/device/Led;Z)V", "GetEnableLedIndicator_Landroid_device_Led_ZHandler")]
		public virtual unsafe void EnableLedIndicator (global::Android.Device.Led id, bool enable)
		{
			const string __id = "enableLedIndicator.(Landroid/device/Led;Z)V";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// id goes as its handle, or IntPtr.Zero when null, and KeepAlive holds it until
				// Java has returned.
				__args [0] = new JniArgumentValue (id == null ? IntPtr.Zero : ((global::Java.Lang.Object) id).Handle);
				__args [1] = new JniArgumentValue (enable);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (id);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("android/device/LedManager", typeof (LedManager));
	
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
	
		protected LedManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.device']/class[@name='LedManager']/constructor[@name='LedManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LedManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this peer is already bound to one.
			if (Handle != IntPtr.Zero)
				return;
		
			const string __id = "()V";
		
			try {
				// The Java constructor takes no arguments, so null is passed; SetHandle must come
				// before FinishCreateInstance because that call acts on this.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	
		static Delegate cb_enableLedIndicator_Landroid_device_Led_Z;
		/// <summary>
		/// Named by EnableLedIndicator's Register attribute; the delegate is created on the first
		/// request and reused afterwards.
		/// </summary>
		static Delegate GetEnableLedIndicator_Landroid_device_Led_ZHandler ()
		{
			if (cb_enableLedIndicator_Landroid_device_Led_Z == null)
				cb_enableLedIndicator_Landroid_device_Led_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_EnableLedIndicator_Landroid_device_Led_Z);
			return cb_enableLedIndicator_Landroid_device_Led_Z;
		}
	
		/// <summary>
		/// Wraps the caller-owned references for this and the Led with DoNotTransfer, then calls
		/// the virtual method so a subclass override runs.
		/// </summary>
		static void n_EnableLedIndicator_Landroid_device_Led_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_id, bool enable)
		{
			global::Android.Device.LedManager __this = global::Java.Lang.Object.GetObject<global::Android.Device.LedManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Device.Led id = global::Java.Lang.Object.GetObject<global::Android.Device.Led> (native_id, JniHandleOwnership.DoNotTransfer);
			__this.EnableLedIndicator (id, enable);
		}
	
	}
}
