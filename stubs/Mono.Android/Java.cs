// A stand-in for the Java interop types of Mono.Android (Java.Lang, Java.Util, Java.Net, Java.Interop), not the real library.
using System;
using Android.Runtime;

namespace Java.Lang
{
    /// <summary>Base of every Java-side object; here a plain managed object.</summary>
    public class Object : IDisposable, Java.Interop.IJavaObject
    {
        public Object()
        {
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; protected set; }

        public static implicit operator Object(int value) => new Integer(value);

        public static implicit operator Object(long value) => new Long(value);

        public static implicit operator Object(bool value) => new Boolean(value);

        public static implicit operator Object(double value) => new Double(value);

        public static implicit operator Object(string value) => value == null ? null : new String(value);

        public static explicit operator int(Object value) => ((Integer)value).IntValue();

        public static explicit operator long(Object value) => ((Long)value).LongValue();

        public static explicit operator bool(Object value) => ((Boolean)value).BooleanValue();

        public static explicit operator double(Object value) => ((Double)value).DoubleValue();

        public static explicit operator string(Object value) => value?.ToString();

        public virtual void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    public class Throwable : System.Exception
    {
        public Throwable()
        {
        }

        public Throwable(string message) : base(message)
        {
        }

        public Throwable(string message, System.Exception inner) : base(message, inner)
        {
        }
    }

    public class Exception : Throwable
    {
        public Exception()
        {
        }

        public Exception(string message) : base(message)
        {
        }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException()
        {
        }

        public RuntimeException(string message) : base(message)
        {
        }
    }
}

namespace Java.Net
{
    public class UnknownHostException : Java.IO.IOException
    {
        public UnknownHostException()
        {
        }

        public UnknownHostException(string message) : base(message)
        {
        }
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string pathname)
        {
            Path = pathname;
        }

        public string Path { get; }

        public bool Exists() => System.IO.File.Exists(Path) || System.IO.Directory.Exists(Path);
    }

    public class IOException : Java.Lang.Exception
    {
        public IOException()
        {
        }

        public IOException(string message) : base(message)
        {
        }
    }
}

namespace Java.Util
{
    public sealed class UUID : Java.Lang.Object
    {
        private readonly Guid value;

        private UUID(Guid value)
        {
            this.value = value;
        }

        /// <summary>Parses the text form; a malformed text throws like Java's IllegalArgumentException.</summary>
        public static UUID FromString(string name)
        {
            if (!Guid.TryParse(name, out var g))
            {
                throw new ArgumentException("Invalid UUID string: " + name);
            }
            return new UUID(g);
        }

        public override string ToString() => value.ToString();

        public override bool Equals(object obj) => obj is UUID u && u.value == value;

        public override int GetHashCode() => value.GetHashCode();
    }
}

namespace Java.Interop
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }
}

namespace Java.IO
{
    public class FileNotFoundException : IOException
    {
        public FileNotFoundException()
        {
        }

        public FileNotFoundException(string message) : base(message)
        {
        }
    }
}
