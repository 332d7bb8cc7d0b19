/*
 * Decides by reflection whether a type counts as immutable. Primitives, string, DateTime, Version,
 * nullable value types and types implementing IReadOnlyDictionary are accepted at once. Any other
 * type passes only if every instance field, public or not, is readonly and has a type that passes
 * the same test. One set of types under check is shared through the recursion so that cycles end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Best.Common;
using Ixnemex.Best.TestUtils;

namespace Ixnemex.Best.TestUtils
{
    /// <summary>
    /// Tools for testing using immutable objects
    /// </summary>
    public static class Immutable
    {
        /// <summary>
        /// Checks if type T is immutable
        /// </summary>
        public static bool IsImmutable<T>()
        {
            return IsImmutable(typeof(T));
        }
        /// <summary>
        /// Checks if type is immutable
        /// </summary>
        public static bool IsImmutable(Type type)
        {
            // Each public call starts with an empty set, so no state carries over between calls.
            return IsImmutable(type, new HashSet<Type>());
        }

        private static bool IsImmutable(Type type, HashSet<Type> checking)
        {
            if (type.IsPrimitive)
            {
                return true;
            }
            if (type == typeof(string))
            {
                return true;
            }
            if (type == typeof(DateTime))
            {
                return true;
            }
            if (type == typeof(int?))
            {
                return true;
            }
            if (type == typeof(uint?))
            {
                return true;
            }
            if (type == typeof(long?))
            {
                return true;
            }
            if (type == typeof(Version))
            {
                return true;
            }
            if (type == typeof(double?))
            {
                return true;
            }
            if (type == typeof(bool?))
            {
                return true;
            }
            // Implementing IReadOnlyDictionary<,> is enough on its own: neither the type's fields
            // nor its key and value types are inspected.
            if (type.GetInterfaces().Any(i => IsGenericTypeOf(i, typeof(IReadOnlyDictionary<,>))))
            {
                return true;
            }

            if (IsGenericTypeOf(type, typeof(Nullable<>)))
            {
                return true;
            }

            // A type already being checked further up the recursion counts as immutable here, so
            // types that refer to themselves, directly or through others, end the recursion.
            if (!checking.Add(type))
            {
                return true;
            }

            // Both tests must hold. A type with no instance fields passes. A class whose only
            // field is a readonly string passes. A readonly field whose own type has a writable
            // field makes the whole type fail.
            return
                type.GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)
                    .All(x => x.IsInitOnly) &&
                    
                type.GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).All(x => IsImmutable(x.FieldType, checking));
        }

        /// <summary>
        /// Open and constructed generics are compared by their definition, so
        /// IReadOnlyDictionary&lt;string, int&gt; matches IReadOnlyDictionary&lt;,&gt;. Non-generic
        /// types never match.
        /// </summary>
        private static bool IsGenericTypeOf(Type t1, Type t2)
        {
            if (t1.IsGenericType)
                return t1.GetGenericTypeDefinition() == t2;
            return false;
        }
    }
}
