using System;
using System.Linq;
using Ixnemex.Comm.LeProt;
using Xunit;

namespace Best.Tests.IxnemexCommLeProt
{
    public class LaBussFrameTests
    {
        private static string Verify(byte[] frame)
            => new LaBussProtocol().VerifyResponse(frame).Match(_ => "ok", e => e.Message);

        [Fact]
        public void Frame_round_trips_and_a_bad_checksum_is_refused()
        {
            var data = new byte[] { 1, 2, 3, 4, 5, 6, 7 };
            var frame = LaBussProtocol.EncodeTxd(5, LaBussTelegramType.Fumogram, 0x123, data, false);

            Assert.Equal(5 + data.Length + 2, frame.Length);
            Assert.Equal("ok", Verify(frame));
            var telegram = new LaBussProtocol().DecodeAnswer(frame, LaBussTelegramType.Fumogram);
            Assert.Equal(5, telegram.Address);
            Assert.Equal(0x123, telegram.Offset);
            Assert.Equal(data, telegram.Data);

            var badData = frame.ToArray();
            badData[6] ^= 0xFF;
            Assert.Contains("CRC16", Verify(badData));
            Assert.Throws<Ixnemex.Comm.Core.CommunicationException>(() => new LaBussProtocol().DecodeAnswer(badData));

            var badHeader = frame.ToArray();
            badHeader[2] ^= 0x01;
            Assert.Contains("CRC8", Verify(badHeader));
        }

        [Fact]
        public void Synchronized_frame_starts_with_two_breaks_and_reads_back_by_its_length()
        {
            var frame = LaBussProtocol.EncodeTxd(1, LaBussTelegramType.Command, 0, new byte[] { 9 }, true);
            Assert.Equal(new byte[] { LaBussProtocol.Break, LaBussProtocol.Break }, frame.Take(2));

            var body = frame.Skip(2).ToArray();
            var position = 0;
            var read = LaBussProtocol.ReadResponse(() => body[position++]);
            Assert.Equal(body, read);
        }
    }
}
