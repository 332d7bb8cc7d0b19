using System;

namespace Ixnemex.Common.Utilities
{
    /// <summary>Represents a shortened version of the Guid and its string representation to make using guids easier.</summary>
    public struct ShortGuid
    {
        /// <summary>A read only instance of the ShortGuid class whose value is guaranteed to be all zeroes.</summary>
        public static readonly ShortGuid Empty = new ShortGuid(Guid.Empty);

        /// <summary>Initializes a new instance using the specified value.</summary>
        /// <param name="value">The  value of a ShortGuid object.</param>
        public ShortGuid(string value)
        {
            _value = value;
            // Decode throws for text that is not 22 valid URL-safe base64 characters, so a bad
            // string fails at construction.
            _guid = Decode(value);
        }

        /// <summary>Initializes a new instance using the specified value.</summary>
        /// <param name="guid">The new Guid to be used as the seed for this ShortGuid instance.</param>
        public ShortGuid(Guid guid)
        {
            _value = Encode(guid);
            _guid = guid;
        }

        private Guid _guid;
        private string _value;

        /// <summary>Gets or sets the underlying Guid of this ShortGuid instance.</summary>
        /// <value>A Guid that represents this ShortGuid.</value>
        public Guid Guid
        {
            get { return _guid; }
            set
            {
                // The string form is re-encoded only when the Guid changes, keeping Value and Guid
                // in step.
                if (value != _guid)
                {
                    _guid = value;
                    _value = Encode(value);
                }
            }
        }

        /// <summary>Gets or sets the underlying value of this ShortGuid instance.</summary>
        /// <value>A string that represents this ShortGuid.</value>
        public string Value
        {
            get { return _value; }
            set
            {
                if (value != _value)
                {
                    _value = value;
                    // Setting Value re-decodes the Guid, so an invalid string throws here and
                    // leaves _value already replaced.
                    _guid = Decode(value);
                }
            }
        }

        /// <summary>Returns the string value of this instance.</summary>
        /// <returns>The value of this ShortGuid (the string representation of  the underlying Guid).</returns>
        public override string ToString()
        {
            return _value;
        }


        /// <summary>Returns a value indicating whether this instance is equal to a specified object.</summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>true if obj is a ShortGuid that has the same underlying value as this instance; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            if (obj is ShortGuid) return _guid.Equals(((ShortGuid) obj)._guid);
            if (obj is Guid) return _guid.Equals(((Guid) obj));
            // A string is converted through the implicit operator, so comparing against a
            // malformed string throws instead of returning false.
            if (obj is string) return _guid.Equals(((ShortGuid) (string) obj)._guid);
            return false;
        }

        /// <summary>Generates a hash code for this instance.</summary>
        /// <returns>An integer that represents this instance.</returns>
        public override int GetHashCode()
        {
            return _guid.GetHashCode();
        }

        /// <summary>Creates a new instance of a ShortGuid using a newly created Guid.</summary>
        /// <returns>An object that represents the newly generated ShortGuid.</returns>
        public static ShortGuid NewGuid()
        {
            return new ShortGuid(Guid.NewGuid());
        }

        /// <summary>Encodes the given Guid as a base64 string that is 22 characters long.</summary>
        /// <param name="value">The Guid to encode.</param>
        public static string Encode(string value)
        {
            return Encode(new Guid(value));
        }

        /// <summary>Encodes the given Guid as a base64 string that is 22 characters long.</summary>
        /// <param name="guid">The Guid to encode.</param>
        public static string Encode(Guid guid)
        {
            // 16 bytes encode to 24 base64 characters ending in "=="; dropping that padding gives
            // 22 characters, and '/' and '+' become '_' and '-' to be URL-safe.
            return Convert.ToBase64String(guid.ToByteArray())
                .Replace("/", "_")
                .Replace("+", "-")
                .Substring(0, 22);
        }

        /// <summary>
        ///     Decodes the given base64 string, assumes that the base64 string was encoded with one of the ShortGuid
        ///     Encode methods.
        /// </summary>
        /// <param name="value">The base64 encoded string to decode.</param>
        public static Guid Decode(string value)
        {
            var base64 = value.Replace("_", "/").Replace("-", "+");
            // The two padding characters cut by Encode are restored before decoding so the input
            // is a valid 24-character base64 string.
            return new Guid(Convert.FromBase64String(base64 + "=="));
        }

        /// <summary>Determines whether the specified ShortGuid instances are the same.</summary>
        public static bool operator ==(ShortGuid x, ShortGuid y)
        {
            // ShortGuid is a struct, so the boxed value is never null and this always falls
            // through to the Guid comparison.
            if ((object) x == null)
            {
                return (object) y == null;
            }

            return x._guid == y._guid;
        }

        /// <summary>Determines whether the specified ShortGuid instances are not the same.</summary>
        public static bool operator !=(ShortGuid x, ShortGuid y)
        {
            return !(x == y);
        }

        /// <summary>Performs an implicit conversion from ShortGuid to string.</summary>
        public static implicit operator string(ShortGuid shortGuid)
        {
            return shortGuid._value;
        }

        /// <summary>Performs an implicit conversion from ShortGuid to Guid.</summary>
        public static implicit operator Guid(ShortGuid shortGuid)
        {
            return shortGuid._guid;
        }

        /// <summary>Performs an implicit conversion from string to ShortGuid.</summary>
        public static implicit operator ShortGuid(string shortGuid)
        {
            return new ShortGuid(shortGuid);
        }

        /// <summary>Performs an implicit conversion from Guid to ShortGuid.</summary>
        public static implicit operator ShortGuid(Guid guid)
        {
            return new ShortGuid(guid);
        }
    }
}
