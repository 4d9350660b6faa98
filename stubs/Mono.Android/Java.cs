// Stands in for Mono.Android's Java.Lang, Java.IO, Java.Math and Java.Util bindings: plain .NET code.
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public class Object : IJavaObject
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));
        IntPtr handle;
        readonly bool peerless;

        public Object() { peerless = true; }
        public Object(IntPtr handle, JniHandleOwnership transfer) { if (handle != IntPtr.Zero) SetHandle(handle, transfer); }

        // Objects made in .NET get their handle when first handed to "JNI".
        public IntPtr Handle
        {
            get
            {
                if (handle == IntPtr.Zero && peerless) handle = Handles.Add(this);
                return handle;
            }
        }

        public JniObjectReference PeerReference => new JniObjectReference(Handle);
        public virtual JniPeerMembers JniPeerMembers => _members;
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;
        protected virtual Type ThresholdType => typeof(Object);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            Handles.Set(value, this);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class => Handles.Get(handle) as T;
        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class => Handles.Get(handle) as T;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) { }
        public override string ToString() => GetType().Name;
    }

    public abstract class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class Throwable : System.Exception, IJavaObject
    {
        IntPtr handle;
        public Throwable() { }
        public Throwable(string message) : base(message) { }
        public IntPtr Handle => handle == IntPtr.Zero ? handle = Handles.Add(this) : handle;
        public JniObjectReference PeerReference => new JniObjectReference(Handle);
        public void PrintStackTrace() => Android.Util.Log.Error("System.err", ToString());
        public void Dispose() { }
    }

    public class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
    }

    public interface ICharSequence : IJavaObject
    {
        char CharAt(int index);
    }

    public sealed class String : Object, ICharSequence
    {
        readonly string value;
        public String(string s) { value = s; }
        public String(byte[] bytes) { value = System.Text.Encoding.UTF8.GetString(bytes); }
        public char CharAt(int index) => value[index];
        public int Length() => value.Length;
        public char[] ToCharArray() => value.ToCharArray();
        public string Trim() => value.Trim();
        /// <summary>
        /// Uses invariant casing and ignores the locale, unlike Java, which applies the locale's
        /// rules, for example the Turkish dotted i.
        /// </summary>
        public string ToUpperCase(Java.Util.Locale locale) => value.ToUpperInvariant();
        public override string ToString() => value;
    }

    public sealed class StringBuffer : Object
    {
        readonly System.Text.StringBuilder sb = new System.Text.StringBuilder();
        public StringBuffer Append(string s) { sb.Append(s); return this; }
        public StringBuffer Append(int i) { sb.Append(i); return this; }
        public override string ToString() => sb.ToString();
    }

    public sealed class Character : Object
    {
        // Java's Character type codes by .NET UnicodeCategory.
        static readonly int[] javaType = { 1, 2, 3, 4, 5, 6, 8, 7, 9, 10, 11, 12, 13, 14, 15, 16, 19, 18, 23, 20, 21, 22, 29, 30, 24, 25, 26, 27, 28, 0 };

        public static int Digit(char ch, int radix)
        {
            int d = char.IsDigit(ch) ? ch - '0' : char.IsLetter(ch) ? char.ToLowerInvariant(ch) - 'a' + 10 : -1;
            return d >= 0 && d < radix ? d : -1;
        }

        public static int GetType(char ch) => javaType[(int)char.GetUnicodeCategory(ch)];
    }

    public sealed class Integer : Object
    {
        public static int ParseInt(string s) => int.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
        /// <summary>
        /// Convert.ToInt32 accepts only radix 2, 8, 10 or 16 and reads a full-width string as two's
        /// complement, so "ffffffff" with radix 16 gives -1 where Java throws
        /// NumberFormatException.
        /// </summary>
        public static int ParseInt(string s, int radix) => Convert.ToInt32(s, radix);
        public static string ToHexString(int i) => i.ToString("x");
        /// <summary>
        /// Convert.ToString also accepts only radix 2, 8, 10 or 16, whereas Java accepts any radix
        /// from 2 to 36.
        /// </summary>
        public static string ToString(int i, int radix) => i < 0 ? "-" + Convert.ToString(-(long)i, radix) : Convert.ToString(i, radix);
    }

    public sealed class Long : Object
    {
        public static long ParseLong(string s) => long.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string pathname) { AbsolutePath = System.IO.Path.GetFullPath(pathname); }
        public string AbsolutePath { get; }
        public bool Exists() => System.IO.File.Exists(AbsolutePath) || System.IO.Directory.Exists(AbsolutePath);

        public bool Delete()
        {
            // A directory gives false here, while Java's delete also removes an empty directory.
            if (!System.IO.File.Exists(AbsolutePath)) return false;
            System.IO.File.Delete(AbsolutePath);
            return true;
        }

        public override string ToString() => AbsolutePath;
    }

    public sealed class FileDescriptor : Java.Lang.Object { }

    public abstract class OutputStream : Java.Lang.Object { }
}

namespace Java.Math
{
    public class BigInteger : Java.Lang.Object
    {
        readonly System.Numerics.BigInteger value;
        public BigInteger(int signum, byte[] magnitude)
        {
            value = new System.Numerics.BigInteger(magnitude, true, true) * signum;
        }

        public string ToString(int radix)
        {
            // Any radix other than 16 prints decimal here, whereas Java prints in any radix from 2
            // to 36.
            if (radix != 16) return value.ToString();
            var s = System.Numerics.BigInteger.Abs(value).ToString("x").TrimStart('0');
            return (value.Sign < 0 ? "-" : "") + (s.Length == 0 ? "0" : s);
        }
    }
}

namespace Java.Util
{
    public sealed class UUID : Java.Lang.Object
    {
        readonly Guid value;
        UUID(Guid g) { value = g; }
        public static UUID FromString(string name) => new UUID(Guid.Parse(name));
        public override string ToString() => value.ToString();
    }

    public sealed class Locale : Java.Lang.Object
    {
        public static Locale Us { get; } = new Locale();
    }
}
