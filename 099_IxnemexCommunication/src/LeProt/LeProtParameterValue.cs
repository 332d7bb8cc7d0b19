using Ixnemex.Core.Data;
using Wire = Ixnemex.Comm.LeProt;

namespace Ixnemex.Communication.LeProt
{
    /// <summary>
    /// The value of a LeProt device parameter. Encoding, decoding, parsing and display text are
    /// those of the protocol library's value (Ixnemex.Comm.LeProt.LeProtParameterValue) for the
    /// same parameter.
    /// </summary>
    public sealed class LeProtParameterValue : Value
    {
        public LeProtParameterValue(LeProtParameterInfo information) : this(information, null) { }

        public LeProtParameterValue(LeProtParameterInfo information, object content) : base(information, content) { }

        private Wire.LeProtParameterValue WireValue => new Wire.LeProtParameterValue(((LeProtParameterInfo)Information).WireInfo, Content);

        public override byte[] Encode() => WireValue.Encode();

        public override void Decode(byte[] data)
        {
            var index = 0;
            Decode(data, ref index);
        }

        public void Decode(byte[] data, ref int index)
        {
            var wireValue = WireValue;
            wireValue.Decode(data, ref index);
            Content = wireValue.Content;
        }

        public override void Parse(string stringValue)
        {
            var wireValue = WireValue;
            wireValue.Parse(stringValue);
            Content = wireValue.Content;
        }

        public override string ToString() => WireValue.ToString();
    }
}
