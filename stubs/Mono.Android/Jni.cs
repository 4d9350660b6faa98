// Stands in for Mono.Android's JNI layer (Android.Runtime, Java.Interop): there is no JVM; each Java call
// is written to the device log with readable arguments and returns Java's default (0/false/null).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace Android.Runtime
{
    // The device's data folder ($RALMELIN_DATA_DIR, default ./device-data) and its log (stdout + device.log).
    public static class DeviceHost
    {
        static readonly object gate = new object();

        public static string DataDir
        {
            get
            {
                var dir = System.Environment.GetEnvironmentVariable("RALMELIN_DATA_DIR");
                dir = Path.GetFullPath(string.IsNullOrEmpty(dir) ? "device-data" : dir);
                Directory.CreateDirectory(dir);
                return dir;
            }
        }

        public static string DataFile(string name) => Path.Combine(DataDir, name);

        public static void Log(string line)
        {
            lock (gate)
            {
                Console.WriteLine(line);
                File.AppendAllText(DataFile("device.log"), line + "\n");
            }
        }

        // device.properties: "key=value" lines (android_id, model, manufacturer, serial, sdk, release,
        // package, version_name, version_code, bluetooth = "Name|Address;Name|Address", device_sdk = false
        // when the terminal has no android.device.* classes, ble = "Name;Name" BLE printers in range).
        public static string Prop(string key, string def)
        {
            var file = DataFile("device.properties");
            if (File.Exists(file))
                foreach (var line in File.ReadAllLines(file))
                {
                    int i = line.IndexOf('=');
                    if (i > 0 && line.Substring(0, i).Trim() == key)
                        return line.Substring(i + 1).Trim();
                }
            return def;
        }

        public static string Describe(object o)
        {
            switch (o)
            {
                case null: return "null";
                case string s: return "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n").Replace("\r", "\\r") + "\"";
                case Array a: return a.GetType().GetElementType().Name.ToLowerInvariant() + "[" + a.Length + "]";
                default: return o.ToString();
            }
        }
    }

    // Handle table: strings, arrays and peers handed to "JNI" get an id so the log can show them.
    static class Handles
    {
        static long next = 0x10000;
        static readonly ConcurrentDictionary<IntPtr, object> map = new ConcurrentDictionary<IntPtr, object>();

        public static IntPtr Add(object o)
        {
            if (o == null) return IntPtr.Zero;
            var h = (IntPtr)Interlocked.Add(ref next, 4);
            map[h] = o;
            return h;
        }

        public static void Set(IntPtr h, object o) { if (h != IntPtr.Zero) map[h] = o; }
        public static object Get(IntPtr h) => h != IntPtr.Zero && map.TryGetValue(h, out var o) ? o : null;
        public static void Remove(IntPtr h) { if (!(Get(h) is IJavaObject)) map.TryRemove(h, out _); }
        public static object Take(IntPtr h, JniHandleOwnership transfer)
        {
            var o = Get(h);
            if (transfer == JniHandleOwnership.TransferLocalRef) Remove(h);
            return o;
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        /// <summary>
        /// The signature and connector are dropped, while Mono.Android's attribute keeps them as
        /// its Signature and Connector properties.
        /// </summary>
        public RegisterAttribute(string name, string signature, string connector) { Name = name; }
        public string Name { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute { }

    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1 }

    public interface IJavaObject : IDisposable, Java.Interop.IJavaPeerable
    {
        IntPtr Handle { get; }
    }

    public struct JValue
    {
        internal IntPtr Value;
        public JValue(int value) { Value = (IntPtr)value; }
        public JValue(IntPtr value) { Value = value; }
        public JValue(IJavaObject value) { Value = value == null ? IntPtr.Zero : value.Handle; }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate unwrapped, while Mono.Android wraps it so that managed exceptions
        /// are passed back to Java.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public class XAPeerMembers : Java.Interop.JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }

    public static class JavaList<T>
    {
        /// <summary>
        /// Returns a detached copy of the stored list, while Mono.Android returns a JavaList backed
        /// by the Java object, so changes there reach Java.
        /// </summary>
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => Handles.Take(handle, transfer) is IEnumerable<T> e ? e.ToList() : null;
        public static IntPtr ToLocalJniHandle(IList<T> items) => Handles.Add(items?.ToList());
    }

    public static class JNIEnv
    {
        public static IntPtr NewString(string text) => Handles.Add(text);
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => Handles.Take(value, transfer) as string;
        public static void DeleteLocalRef(IntPtr jobject) => Handles.Remove(jobject);
        public static void DeleteGlobalRef(IntPtr jobject) => Handles.Remove(jobject);
        /// <summary>
        /// Hands back the same handle, so a later DeleteGlobalRef drops the entry the local handle
        /// also uses, whereas real JNI makes a separate global reference.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
        public static IntPtr NewArray(byte[] array) => Handles.Add(array?.ToArray());
        public static IntPtr NewArray(int[] array) => Handles.Add(array?.ToArray());
        public static IntPtr NewArray(string[] array) => Handles.Add(array?.ToArray());
        public static void CopyArray(byte[] src, IntPtr dest) => Copy(src, Handles.Get(dest) as Array);
        public static void CopyArray(int[] src, IntPtr dest) => Copy(src, Handles.Get(dest) as Array);
        public static void CopyArray(string[] src, IntPtr dest) => Copy(src, Handles.Get(dest) as Array);
        public static void CopyArray(IntPtr src, byte[] dest) => Copy(Handles.Get(src) as Array, dest);
        public static void CopyArray(IntPtr src, int[] dest) => Copy(Handles.Get(src) as Array, dest);
        public static void CopyArray(IntPtr src, string[] dest) => Copy(Handles.Get(src) as Array, dest);

        static void Copy(Array src, Array dest)
        {
            if (src != null && dest != null && src.GetType() == dest.GetType())
                Array.Copy(src, dest, Math.Min(src.Length, dest.Length));
        }

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            if (!(Handles.Take(array_ptr, transfer) is Array a)) return null;
            var r = Array.CreateInstance(element_type, a.Length);
            Array.Copy(a, r, a.Length);
            return r;
        }

        public static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] constructorParameters)
        {
            DeviceHost.Log("JNI " + jniClassName + ".<init>" + signature);
            // No Java object is made: the constructor arguments are ignored and the handle maps to
            // a bare object, so the log shows only its .NET type name.
            return Handles.Add(new object());
        }

        public static void FinishCreateInstance(IntPtr instance, string signature, params JValue[] constructorParameters) { }
        /// <summary>
        /// Gives a null class handle, whereas real JNI returns the object's class reference.
        /// </summary>
        public static IntPtr GetObjectClass(IntPtr jobject) => IntPtr.Zero;
        /// <summary>
        /// Never fails: any name and signature get a handle to their joined text, which
        /// CallVoidMethod prints, while real JNI throws NoSuchMethodError for a missing method.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => Handles.Add(name + signature);
        /// <summary>
        /// True for any pair of handles, whereas real JNI checks the object's class.
        /// </summary>
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => true;
        public static string GetClassNameFromInstance(IntPtr jobject) => Handles.Get(jobject)?.GetType().FullName;

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            // The arguments are neither read nor logged here, while real JNI passes them to the
            // Java method.
            DeviceHost.Log("JNI " + DeviceHost.Describe(Handles.Get(jobject)) + "." + Handles.Get(jmethod));
        }

        public static string GetJniName(Type type)
        {
            var r = (RegisterAttribute)Attribute.GetCustomAttribute(type, typeof(RegisterAttribute), false);
            return r?.Name ?? "java/lang/Object";
        }
    }
}

namespace Java.Interop
{
    using Android.Runtime;

    public interface IJavaPeerable : IDisposable
    {
        JniObjectReference PeerReference { get; }
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle) { Handle = handle; }
        public IntPtr Handle { get; }
    }

    // One JNI argument; Kind is the JNI type letter so the log can print the value.
    public struct JniArgumentValue
    {
        readonly char kind;
        readonly long l;
        readonly double d;

        public JniArgumentValue(bool value) { kind = 'Z'; l = value ? 1 : 0; d = 0; }
        public JniArgumentValue(sbyte value) { kind = 'B'; l = value; d = 0; }
        public JniArgumentValue(char value) { kind = 'C'; l = value; d = 0; }
        public JniArgumentValue(short value) { kind = 'S'; l = value; d = 0; }
        public JniArgumentValue(int value) { kind = 'I'; l = value; d = 0; }
        public JniArgumentValue(long value) { kind = 'J'; l = value; d = 0; }
        public JniArgumentValue(float value) { kind = 'F'; l = 0; d = value; }
        public JniArgumentValue(double value) { kind = 'D'; l = 0; d = value; }
        public JniArgumentValue(IntPtr value) { kind = 'L'; l = (long)value; d = 0; }
        public JniArgumentValue(JniObjectReference value) : this(value.Handle) { }

        public override string ToString()
        {
            switch (kind)
            {
                case 'Z': return l != 0 ? "true" : "false";
                case 'C': return "'" + (char)l + "'";
                case 'F': case 'D': return d.ToString(System.Globalization.CultureInfo.InvariantCulture);
                case 'L': return DeviceHost.Describe(Handles.Get((IntPtr)l));
                default: return l.ToString();
            }
        }
    }

    public sealed class JniType
    {
        public JniType(string name) { Name = name; PeerReference = new JniObjectReference(Handles.Add(this)); }
        public string Name { get; }
        public JniObjectReference PeerReference { get; }
        public override string ToString() => "class " + Name;
    }

    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields(this);
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniType JniPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticFields StaticFields { get; }

        // Logs "JNI class.method(args)"; encoded is "name.(signature)ret" or a field "name.type".
        unsafe void Call(string encoded, JniArgumentValue* args)
        {
            int dot = encoded.IndexOf(".(", StringComparison.Ordinal);
            string name = dot < 0 ? encoded : encoded.Substring(0, dot);
            string sig = dot < 0 ? "()" : encoded.Substring(dot + 1);
            Log(name, sig, args);
        }

        unsafe void Log(string name, string sig, JniArgumentValue* args)
        {
            var sb = new StringBuilder("JNI ").Append(JniPeerTypeName).Append('.').Append(name).Append('(');
            int n = CountParameters(sig);
            for (int i = 0; i < n && args != null; i++)
                sb.Append(i == 0 ? "" : ", ").Append(args[i].ToString());
            DeviceHost.Log(sb.Append(')').ToString());
        }

        static int CountParameters(string sig)
        {
            int n = 0, i = sig.IndexOf('(') + 1;
            while (i > 0 && i < sig.Length && sig[i] != ')')
            {
                while (sig[i] == '[') i++;
                if (sig[i] == 'L') i = sig.IndexOf(';', i);
                i++;
                n++;
            }
            return n;
        }

        public sealed class JniInstanceMethods
        {
            readonly JniPeerMembers m;
            internal JniInstanceMethods(JniPeerMembers members) { m = members; }

            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                // Construction fails here only for android/device/ classes, and only because of
                // the device_sdk property, with a plain Java.Lang.Exception whose message names
                // ClassNotFoundException; Java.Interop instead looks the class up through JNI.
                if (m.JniPeerTypeName.StartsWith("android/device/") && DeviceHost.Prop("device_sdk", "true") != "true")
                    throw new Java.Lang.Exception("java.lang.ClassNotFoundException: " + m.JniPeerTypeName.Replace('/', '.'));
                m.Log("<init>", constructorSignature, parameters);
                return new JniObjectReference(Handles.Add(new object()));
            }

            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }
            public unsafe int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { m.Call(encodedMember, parameters); return 0; }
            public unsafe bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { m.Call(encodedMember, parameters); return false; }
            public unsafe double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { m.Call(encodedMember, parameters); return 0; }
            public unsafe int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { m.Call(encodedMember, parameters); return 0; }
            public unsafe long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { m.Call(encodedMember, parameters); return 0; }
            public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { m.Call(encodedMember, parameters); return default; }
            public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { m.Call(encodedMember, parameters); }
        }

        public sealed class JniStaticMethods
        {
            readonly JniPeerMembers m;
            internal JniStaticMethods(JniPeerMembers members) { m = members; }
            public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) { m.Call(encodedMember, parameters); return default; }
        }

        public sealed class JniInstanceFields
        {
            readonly JniPeerMembers m;
            internal JniInstanceFields(JniPeerMembers members) { m = members; }
            /// <summary>
            /// Field reads give 0 or a null reference without logging, whatever was set before,
            /// while Java.Interop reads the Java field.
            /// </summary>
            public int GetInt32Value(string encodedMember, IJavaPeerable self) => 0;
            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => default;
            public unsafe void SetValue(string encodedMember, IJavaPeerable self, int value) { var a = new JniArgumentValue(value); m.Log(encodedMember + "=", "(I)", &a); }
            public unsafe void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) { var a = new JniArgumentValue(value); m.Log(encodedMember + "=", "(L;)", &a); }
        }

        public sealed class JniStaticFields
        {
            internal JniStaticFields(JniPeerMembers members) { }
            public JniObjectReference GetObjectValue(string encodedMember) => default;
        }
    }

    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            TImplementor impl = null;
            if (implementor == null || !((impl = implementor.Target as TImplementor) != null))
            {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (!(implementor?.Target is TImplementor impl)) return;
            remove(impl);
            if (empty(impl))
            {
                unsetListener(impl);
                implementor = null;
                impl.Dispose();
            }
        }
    }
}
