/*
 * Unit value for code that needs a type but carries no data: every Nothing equals every other, and
 * Instance is simply the default value.
 */
using System;

namespace Ixnemex.Common.Functional
{
    public struct Nothing : IEquatable<Nothing>
    {
        private static readonly Nothing _Instance;
        static Nothing()
        {
        }
        public static Nothing Instance => _Instance;

        public bool Equals(Nothing other) => true;

        public override int GetHashCode() => base.GetHashCode();

        public override string ToString() => "Nothing";
    }
}
