/*
 * Wraps one value of a supported type behind the untyped ValueParam base. Create, CreateDynamic
 * and the implicit conversions from primitives build ValueParam<T>, and the implicit conversions
 * back check the runtime type before unboxing. Byte arrays and strings convert into each other
 * through ASCII. Equality and hashing compare byte arrays by content, so two separately built byte
 * parameters can match.
 */
using System;
using System.Linq;
using System.Text;
using ProtoBuf;

namespace Ixnemex.Core.Models
{
    /// <summary>
    /// Only the ProtoInclude subtypes round-trip through protobuf; a ValueParam built by
    /// CreateDynamic for a type other than these has no tag here.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(10, typeof(ValueParam<string>))]
    [ProtoInclude(11, typeof(ValueParam<Double>))]
    [ProtoInclude(12, typeof(ValueParam<Boolean>))]
    [ProtoInclude(13, typeof(ValueParam<Byte[]>))]
    [ProtoInclude(14, typeof(ValueParam<Int32>))]
    [ProtoInclude(15, typeof(ValueParam<Int64>))]
    [ProtoInclude(16, typeof(ValueParam<DateTime>))]
    public abstract class ValueParam
    {
        /// <summary>
        /// Every conversion and the equality members call methods on this value, so a param holding
        /// null throws NullReferenceException in them.
        /// </summary>
        public abstract object UntypedValue { get; set; }

        /// <summary>
        /// A byte array is decoded as ASCII, so {72,105} gives "Hi" and bytes above 127 become '?'.
        /// A string is returned as is, and any other type throws ArgumentException.
        /// </summary>
        public static implicit operator String(ValueParam x) {
            if (x.UntypedValue.GetType().IsArray) {
                // Only a byte array matches this name, so other array types fall through to the
                // exception.
                if (x.UntypedValue.GetType().UnderlyingSystemType.Name.Equals("Byte[]", StringComparison.Ordinal)) {
                    return Encoding.ASCII.GetString((Byte[])x.UntypedValue);
                }
            }
            if (Type.GetTypeCode(x.UntypedValue.GetType()) == TypeCode.String) {
                return (String)x.UntypedValue;
            }
            throw new ArgumentException("The Param could not be casted to String.");
        }

        public static implicit operator Double(ValueParam x) {
            // No numeric widening is done: a param holding an Int32 or Int64 throws here instead
            // of converting.
            if (Type.GetTypeCode(x.UntypedValue.GetType()) != TypeCode.Double) {
                throw new ArgumentException("The Param could not be casted to Double.");
            }
            return (Double)x.UntypedValue;
        }
		
		public static implicit operator Boolean(ValueParam x) {
            if (Type.GetTypeCode(x.UntypedValue.GetType()) != TypeCode.Boolean) {
                throw new ArgumentException("The Param could not be casted to Boolean.");
            }
            return (Boolean)x.UntypedValue;
        }

        /// <summary>
        /// This conversion is the reverse of the String conversion: a string is encoded as ASCII
        /// bytes.
        /// </summary>
        public static implicit operator Byte[](ValueParam x) {
            if (x.UntypedValue.GetType().IsArray) {
                if (x.UntypedValue.GetType().UnderlyingSystemType.Name.Equals("Byte[]", StringComparison.Ordinal)) {
                    return (Byte[])x.UntypedValue;
                }
            }
            if (Type.GetTypeCode(x.UntypedValue.GetType()) == TypeCode.String) {
                return Encoding.ASCII.GetBytes((String)x.UntypedValue);
            }
            throw new ArgumentException("The Param could not be casted to String.");
        }

        public static implicit operator ValueParam(string x) {
            return Create(x);
        }

        public static implicit operator ValueParam(double x) {
            return Create(x);
        }
		
		public static implicit operator ValueParam(bool x) {
            return Create(x);
        }

        public static implicit operator ValueParam(byte[] x) {
            return Create(x);
        }

        /// <summary>
        /// T is the static type given, not the runtime type, so Create&lt;object&gt;("x") yields
        /// ValueParam&lt;object&gt;, which has no ProtoInclude tag.
        /// </summary>
        public static ValueParam<T> Create<T>(T value)
        {
            return new ValueParam<T>
                {
                    Value = value
                };
        }

        public bool IsOfType<T>()
        {
            // Types are compared by TypeCode, so all types with TypeCode.Object match each other.
            // For example, a byte[] param answers true for IsOfType<int[]>().
            return Type.GetTypeCode(UntypedValue.GetType()) == Type.GetTypeCode(typeof(T));
        }

        public static ValueParam CreateDynamic(object value)
        {
            // A null input gives a null param, not a wrapper around null.
            if (value == null) return null;

            var type = value.GetType();
			// An enum reports its underlying type's code, so it reaches the default branch and
			// gets a ValueParam of its own enum type.
			switch (Type.GetTypeCode(type)) {
				case TypeCode.String:
					return Create<String>((String)value);
				case TypeCode.Double:
					return Create<Double>((Double)value);
				case TypeCode.Boolean:
					return Create<Boolean>((Boolean)value);
				case TypeCode.Object:
					// Under TypeCode.Object only byte arrays are accepted; every other object or
					// array type throws.
					if (value.GetType().IsArray) {
						if (value.GetType().UnderlyingSystemType.Name.Equals("Byte[]", StringComparison.Ordinal)) {
							return Create<Byte[]>((Byte[])value);
						}
					}
					throw new ArgumentException("Type not supported: ");
				// Value types not covered above, such as Int32, get a ValueParam of their exact
				// runtime type built by reflection; of these only Int32, Int64 and DateTime have a
				// ProtoInclude tag.
				default:
					var genericType = typeof(ValueParam<>);
					var objType = new[] { type };
					// This relies on the parameterless constructor of ValueParam<T>. The
					// UntypedValue setter then casts the boxed value to T.
					var valueParam = (ValueParam)Activator.CreateInstance(genericType.MakeGenericType(objType));
					valueParam.UntypedValue = value;
					return valueParam;
			}
        }

		public override bool Equals(Object obj) {
			// Byte arrays are compared by content. Other values use their own Equals, so a param
			// also equals a raw value: Create(2.0).Equals(2.0) is true.
			if (obj as ValueParam != null) {
				var mine = this.UntypedValue as Byte[];
				var theirs = ((ValueParam)obj).UntypedValue as Byte[];
				if (mine != null && theirs != null)
					return mine.SequenceEqual(theirs);
				return this.UntypedValue.Equals(((ValueParam)obj).UntypedValue);
			}
			
			return this.UntypedValue.Equals(obj);
		}
		
		public override int GetHashCode() {
			// The hash follows Equals: equal byte arrays hash alike. For {1,2} the result is
			// (17*31+1)*31+2 = 16370.
			var bytes = UntypedValue as Byte[];
			if (bytes != null) {
				int hash = 17;
				foreach (var b in bytes)
					hash = unchecked(hash * 31 + b);
				return hash;
			}
			// A non-array param hashes like its raw value, which keeps it consistent with Equals
			// against a raw value.
			return UntypedValue == null ? 0 : UntypedValue.GetHashCode();
		}
		
		public override String ToString() {
			return UntypedValue?.ToString();
		}
    }

    [ProtoContract]
    public class ValueParam<T> : ValueParam
    {
        /// <summary>
        /// Serialised as protobuf field 1 of the subtype.
        /// </summary>
        [ProtoMember(1)]
        public T Value { get; set; }

        public override object UntypedValue 
        {
            get { return Value; }
            // A value that is not a T throws InvalidCastException.
            set { Value = (T)value; }
        }
		
		public override String ToString()
		{
			// A null Value gives null, as the base ToString does.
			return this.Value?.ToString();
		}
    }
}
