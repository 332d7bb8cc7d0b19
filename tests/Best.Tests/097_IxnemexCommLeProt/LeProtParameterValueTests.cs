using System;
using Ixnemex.Comm.LeProt;
using Xunit;

namespace Best.Tests.IxnemexCommLeProt
{
    public class LeProtParameterValueTests
    {
        private static LeProtParameterInfo Param(ParameterType type, ParameterFormat format)
            => new LeProtParameterInfo("Main.Value", new ParameterIndex(0, 0), type, (byte)format,
                LeProtParameterInfo.ValueSize(type, 0), default(DfFlags), 0, 0, null, null, 0, null, false);

        [Fact]
        public void A_scaled_byte_value_is_rounded_when_encoded()
        {
            var value = new LeProtParameterValue(Param(ParameterType.UChar, ParameterFormat.Form100), 0.29);

            Assert.Equal(new byte[] { 29 }, value.Encode());
        }

        [Fact]
        public void Hex_and_binary_text_with_the_top_bit_set_reads_back()
        {
            var hex = new LeProtParameterValue(Param(ParameterType.UInt, ParameterFormat.FormHex8));
            hex.Parse("0x80000000");
            Assert.Equal(2147483648d, Convert.ToDouble(hex.Content));
            Assert.Equal("0x80000000", hex.ToString());

            var binary = new LeProtParameterValue(Param(ParameterType.Int, ParameterFormat.FormBinary), -1d);
            var text = binary.ToString();
            Assert.Equal(new string('1', 32), text);
            binary.Parse(text);
            Assert.Equal(-1d, Convert.ToDouble(binary.Content));
        }
    }
}
