// A stand-in for more Java.Lang / Java.Util types of Mono.Android, not the real library.
using System;

namespace Java.Lang
{
    public interface ICharSequence
    {
    }

    public interface IComparable
    {
        int CompareTo(Java.Lang.Object o);
    }

    /// <summary>A boxed Java number; reads as a double.</summary>
    public interface IConvertibleNumber
    {
        double AsDouble();
    }

    public interface IRunnable
    {
        void Run();
    }

    public sealed class String : Java.Lang.Object, ICharSequence
    {
        private readonly string value;

        public String(string value)
        {
            this.value = value ?? string.Empty;
        }

        public int Length() => value.Length;

        public static string Format(string format, params Java.Lang.Object[] args)
        {
            // Java's %s/%d placeholders become .NET ones in order.
            int n = 0;
            var net = System.Text.RegularExpressions.Regex.Replace(format, "%[sdf]", _ => "{" + (n++) + "}");
            return string.Format(net, args);
        }

        public override string ToString() => value;

        public override bool Equals(object obj) => obj is String s && s.value == value;

        public override int GetHashCode() => value.GetHashCode();

        public static implicit operator String(string s) => new String(s);
    }

    /// <summary>Like Xamarin's Java.Lang.Number, an Integer converts with System.Convert (IConvertible).</summary>
    public sealed class Integer : Java.Lang.Object, IComparable, IConvertibleNumber, System.IConvertible
    {
        private readonly int value;

        public Integer(int value)
        {
            this.value = value;
        }

        public int IntValue() => value;

        public double AsDouble() => value;

        public int CompareTo(Java.Lang.Object o) => value.CompareTo(((IConvertibleNumber)o).AsDouble());

        public override string ToString() => value.ToString();

        public override bool Equals(object obj) => obj is Integer i && i.value == value;

        public override int GetHashCode() => value;

        public static implicit operator Integer(int i) => new Integer(i);

        public static explicit operator int(Integer i) => i.value;

        private System.IConvertible Value => value;
        System.TypeCode System.IConvertible.GetTypeCode() => System.TypeCode.Int32;
        bool System.IConvertible.ToBoolean(IFormatProvider provider) => Value.ToBoolean(provider);
        byte System.IConvertible.ToByte(IFormatProvider provider) => Value.ToByte(provider);
        char System.IConvertible.ToChar(IFormatProvider provider) => Value.ToChar(provider);
        DateTime System.IConvertible.ToDateTime(IFormatProvider provider) => Value.ToDateTime(provider);
        decimal System.IConvertible.ToDecimal(IFormatProvider provider) => Value.ToDecimal(provider);
        double System.IConvertible.ToDouble(IFormatProvider provider) => Value.ToDouble(provider);
        short System.IConvertible.ToInt16(IFormatProvider provider) => Value.ToInt16(provider);
        int System.IConvertible.ToInt32(IFormatProvider provider) => value;
        long System.IConvertible.ToInt64(IFormatProvider provider) => value;
        sbyte System.IConvertible.ToSByte(IFormatProvider provider) => Value.ToSByte(provider);
        float System.IConvertible.ToSingle(IFormatProvider provider) => value;
        string System.IConvertible.ToString(IFormatProvider provider) => value.ToString(provider);
        object System.IConvertible.ToType(Type conversionType, IFormatProvider provider) => Value.ToType(conversionType, provider);
        ushort System.IConvertible.ToUInt16(IFormatProvider provider) => Value.ToUInt16(provider);
        uint System.IConvertible.ToUInt32(IFormatProvider provider) => Value.ToUInt32(provider);
        ulong System.IConvertible.ToUInt64(IFormatProvider provider) => Value.ToUInt64(provider);
    }

    public sealed class Long : Java.Lang.Object, IComparable, IConvertibleNumber
    {
        private readonly long value;

        public Long(long value)
        {
            this.value = value;
        }

        public long LongValue() => value;

        public double AsDouble() => value;

        public int CompareTo(Java.Lang.Object o) => ((double)value).CompareTo(((IConvertibleNumber)o).AsDouble());

        public override string ToString() => value.ToString();

        public override bool Equals(object obj) => obj is Long l && l.value == value;

        public override int GetHashCode() => value.GetHashCode();

        public static implicit operator Long(long l) => new Long(l);

        public static explicit operator long(Long l) => l.value;
    }

    public sealed class Double : Java.Lang.Object, IComparable, IConvertibleNumber
    {
        private readonly double value;

        public Double(double value)
        {
            this.value = value;
        }

        public double DoubleValue() => value;

        public double AsDouble() => value;

        public int CompareTo(Java.Lang.Object o) => value.CompareTo(((IConvertibleNumber)o).AsDouble());

        public override string ToString() => value.ToString(System.Globalization.CultureInfo.InvariantCulture);

        public override bool Equals(object obj) => obj is Double d && d.value.Equals(value);

        public override int GetHashCode() => value.GetHashCode();

        public static implicit operator Double(double d) => new Double(d);

        public static explicit operator double(Double d) => d.value;
    }

    public sealed class Boolean : Java.Lang.Object
    {
        private readonly bool value;

        public Boolean(bool value)
        {
            this.value = value;
        }

        public static Boolean True { get; } = new Boolean(true);

        public static Boolean False { get; } = new Boolean(false);

        public bool BooleanValue() => value;

        public static implicit operator Boolean(bool b) => new Boolean(b);

        public static explicit operator bool(Boolean b) => b.value;
    }

    public class Thread : Java.Lang.Object
    {
        public interface IUncaughtExceptionHandler
        {
            void UncaughtException(Thread t, Throwable e);
        }

        public static IUncaughtExceptionHandler DefaultUncaughtExceptionHandler { get; set; }
    }
}

namespace Java.Util
{
    /// <summary>A point in time in milliseconds since 1970 (UTC), as Java's Date.</summary>
    public class Date : Java.Lang.Object
    {
        public Date()
        {
            Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        public Date(long date)
        {
            Time = date;
        }

        public long Time { get; set; }

        public override bool Equals(object obj) => obj is Date d && d.Time == Time;

        public override int GetHashCode() => Time.GetHashCode();
    }

    public class Locale : Java.Lang.Object
    {
        public Locale(string language)
        {
            Language = language;
        }

        public Locale(string language, string country) : this(language)
        {
            Country = country;
        }

        public string Language { get; }

        public string Country { get; }

        /// <summary>The host's current culture.</summary>
        private static Locale current;

        /// <summary>The host's current culture until the app sets another.</summary>
        public static Locale Default
        {
            get => current ?? new Locale(System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName);
            set => current = value;
        }
    }
}
