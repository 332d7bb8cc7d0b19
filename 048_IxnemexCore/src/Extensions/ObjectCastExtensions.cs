using System;

namespace Ixnemex.Common.Extensions
{
    /// <summary>
    /// Type tests and unboxing of values held as object (register values are handled boxed).
    /// </summary>
    public static class ObjectCastExtensions
    {
        /// <summary>
        /// True with the value as T when it is a T; else false with default.
        /// </summary>
        public static bool TryAs<T>(this object value, out T result)
        {
            if (value is T typed)
            {
                result = typed;
                return true;
            }

            result = default;
            return false;
        }

        /// <summary>
        /// The value itself when it is a T, else null.
        /// </summary>
        public static object TryAs<T>(this object value)
        {
            return value is T ? value : null;
        }

        /// <summary>
        /// The value as T, or default when it is no T.
        /// </summary>
        public static T UnBox<T>(this object value)
        {
            return value is T typed ? typed : default;
        }

        /// <summary>
        /// A boxed double (or float, int, long, etc.) as double; anything else, null included, gives null.
        /// </summary>
        public static double? UnBoxToDoubleOrNull(this object value)
        {
            switch (value)
            {
                case double d:
                    return d;
                case float f:
                    return f;
                case int i:
                    return i;
                case uint ui:
                    return ui;
                case long l:
                    return l;
                case ulong ul:
                    return ul;
                case short s:
                    return s;
                case ushort us:
                    return us;
                case byte b:
                    return b;
                case sbyte sb:
                    return sb;
                case decimal m:
                    return (double)m;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The value as T; throws InvalidCastException when it is no T.
        /// </summary>
        public static T MustBeOfType<T>(this object value)
        {
            if (value is T typed)
            {
                return typed;
            }

            throw new InvalidCastException($"Expected {typeof(T).FullName} but got {value?.GetType().FullName ?? "null"}");
        }
    }
}
