using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models
{
    /// <summary>
    /// Typed payload behind the untyped ValueParam; protobuf-net writes Value as field 1 of this
    /// subtype.
    /// </summary>
    [ProtoContract]
    public class ValueParam<T> : ValueParam
    {
        [ProtoMember(1)]
        public T Value { get; set; }

        public override object UntypedValue
        {
            // The cast throws InvalidCastException when the object is not a T.
            set { Value = (T) value; }
            get { return Value; }
        }

        public override string ToString()
        {
            // A null Value, for example a ValueParam<string> never assigned, gives null, as the
            // base ToString does.
            return Value?.ToString();
        }
    }
}
