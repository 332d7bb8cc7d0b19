/*
 * Wraps one parameter value in an abstract base whose concrete form is the generic ValueParam<T>,
 * with protobuf-net keeping the subtype through the ProtoInclude field numbers. Implicit operators
 * convert between the wrapper and string, double, bool or byte[]. Each read checks the runtime
 * type of UntypedValue and throws ArgumentException when it doesn't fit. CreateDynamic chooses the
 * generic argument from an object's runtime type, and equality, hashing and text all defer to the
 * wrapped value.
 */
using System;
using System.Text;
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models
{
    /// <summary>
    /// Generic parameter value
    /// </summary>
    [ProtoContract]
    [ProtoInclude(10, typeof(ValueParam<string>))]
    [ProtoInclude(11, typeof(ValueParam<double>))]
    [ProtoInclude(12, typeof(ValueParam<bool>))]
    [ProtoInclude(13, typeof(ValueParam<byte[]>))]
    [ProtoInclude(14, typeof(ValueParam<int>))]
    [ProtoInclude(15, typeof(ValueParam<long>))]
    [ProtoInclude(16, typeof(ValueParam<DateTime>))]
    public abstract class ValueParam
    {
        /// <summary>
        /// Marshaling of the value
        /// </summary>
        public abstract object UntypedValue { get; set; }

        /// <returns>value or exception for undefined cast</returns>
        public static implicit operator string(ValueParam x)
        {
            // A byte array is decoded as ASCII, so any byte above 127 comes back as '?'. A null
            // wrapper or null value fails on GetType before any check.
            if (x.UntypedValue.GetType().IsArray
                && x.UntypedValue.GetType().UnderlyingSystemType.Name == "Byte[]")
                return Encoding.ASCII.GetString((byte[])x.UntypedValue);
            if (Type.GetTypeCode(x.UntypedValue.GetType()) == TypeCode.String)
                return x.UntypedValue as string;

            throw new ArgumentException("Value is not string");
        }
        /// <returns>value or exception for undefined cast</returns>
        public static implicit operator double(ValueParam x)
        {
            // The type code must match exactly, so a wrapped int of 5 is not widened and throws
            // here.
            if (Type.GetTypeCode(x.UntypedValue.GetType()) != TypeCode.Double)
                throw new ArgumentException("Value is not double");

            // The unbox cannot fail because the type code was checked above.
            return (double)x.UntypedValue;
        }
        /// <returns>value or exception for undefined cast</returns>
        public static implicit operator bool(ValueParam x)
        {
            if (Type.GetTypeCode(x.UntypedValue.GetType()) != TypeCode.Boolean)
                throw new ArgumentException("Value is not bool");

            return (bool)x.UntypedValue;
        }
        /// <returns>value or exception for undefined cast</returns>
        public static implicit operator byte[](ValueParam x)
        {
            // A string is encoded one byte per character, so "abc" gives {97, 98, 99}, and
            // characters outside ASCII become '?'.
            if (x.UntypedValue.GetType().IsArray
                && x.UntypedValue.GetType().UnderlyingSystemType.Name == "Byte[]")
                return (byte[])x.UntypedValue;
            else if (Type.GetTypeCode(x.UntypedValue.GetType()) == TypeCode.String)
                return Encoding.ASCII.GetBytes((string)x.UntypedValue);

            throw new ArgumentException("Value is not an array");
        }

        /// <returns>TypedValueParam</returns>
        public static implicit operator ValueParam(string x)
        {
            // Only these four types convert implicitly; other types need Create or CreateDynamic.
            return Create<string>(x);
        }
        /// <returns>TypedValueParam</returns>
        public static implicit operator ValueParam(double x)
        {
            return Create<double>(x);
        }
        /// <returns>TypedValueParam</returns>
        public static implicit operator ValueParam(bool x)
        {
            return Create<bool>(x);
        }
        /// <returns>TypedValueParam</returns>
        public static implicit operator ValueParam(byte[] x)
        {
            return Create<byte[]>(x);
        }

        /// <summary>
        /// Typed ValueParam constructor method
        /// </summary>
        public static ValueParam<T> Create<T>(T value)
        {
            return new ValueParam<T>() { Value = value };
        }

        /// <returns>True if <typeparamref name="T"/> is instance of the object</returns>
        public bool IsOfType<T>()
        {
            // This compares type codes rather than exact types. Any two Object-coded types match,
            // so a byte[] value passes IsOfType<string[]>(). An enum backed by int passes
            // IsOfType<int>().
            return Type.GetTypeCode(UntypedValue.GetType()) == Type.GetTypeCode(typeof(T));
        }
        /// <returns>ValueParam&lt;Type.TypeCode(<paramref name="value"/>)&gt;</returns>
        public static ValueParam CreateDynamic(object value)
        {
            // A null input yields null rather than a wrapper, because null has no runtime type to
            // choose from.
            if (value != null)
                switch (Type.GetTypeCode(value.GetType()))
                {
                    case TypeCode.String:
                        return Create<string>((string)value);
                    case TypeCode.Double:
                        return Create<double>((double)value);
                    case TypeCode.Boolean:
                        return Create<bool>((bool)value);
                    // Arrays and classes share TypeCode.Object, and only byte[] is accepted among
                    // them.
                    case TypeCode.Object:
                        if (value.GetType().IsArray
                            && value.GetType().UnderlyingSystemType.Name == "Byte[]")
                            return Create<byte[]>((byte[])value);
                        throw new ArgumentException("Not supported type");
                    default:
                        // Other primitive values, such as int, long, decimal or DateTime, get a
                        // wrapper of their own runtime type. Only int, long and DateTime of these
                        // are ProtoInclude subtypes listed above.
                        var param = (ValueParam)Activator.CreateInstance(
                            typeof(ValueParam<>).MakeGenericType(value.GetType())
                            );
                        // The generic argument is known only at runtime, so the value is set
                        // through the untyped property.
                        param.UntypedValue = value;
                        return param;
                }

            return null;
        }

        /// <returns>UntypedValue.Equals(obj)</returns>
        public override bool Equals(object obj)
        {
            // Unwrapping lets two wrappers compare by their values. Byte arrays still compare by
            // reference, so equal contents in separate arrays are not equal.
            if (obj is ValueParam)
                return UntypedValue.Equals((obj as ValueParam).UntypedValue);
            return UntypedValue.Equals(obj);
        }

        public override int GetHashCode()
        {
            // A null value hashes to 0, which keeps this call from throwing.
            return UntypedValue?.GetHashCode() ?? 0;
        }

        public override string ToString()
        {
            // Returns null when no value is set.
            return UntypedValue?.ToString();
        }
    }
}
