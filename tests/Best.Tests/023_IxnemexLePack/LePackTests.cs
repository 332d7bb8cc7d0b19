using System.IO;
using System.Linq;
using Ixnemex.LePack;
using Xunit;

namespace Best.Tests.P023_IxnemexLePack
{
    public class LePackTests
    {
        private static Package MakePackage()
        {
            var package = new Package();
            var item = new Item(AppType.Application, (ushort)LePackApplicationId.Cmrc01, (ushort)LePackHardwareId.Cmrc01,
                1, 2, true, new ushort[] { 1, 2, 3, 4 }, 77u, 5, "T1");
            item.Data = new byte[] { 10, 20, 30 };
            package.Items.Add(item);
            return package;
        }

        [Fact]
        public void WrittenPackage_ReadsBack()
        {
            var path = Path.GetTempFileName();
            try
            {
                LePackWriter.WriteToFile(MakePackage(), path);
                Assert.Equal(0, new FileInfo(path).Length % 1024);
                Package read;
                using (var stream = File.OpenRead(path))
                {
                    read = LePacReader.Read(stream);
                }

                var item = read.Items.Single();
                Assert.Equal(AppType.Application, item.Header.ApplicationType);
                Assert.Equal((ushort)LePackHardwareId.Cmrc01, item.Header.HardwareId);
                Assert.Equal(new ushort[] { 1, 2, 3, 4 }, item.Header.VersionNumber);
                Assert.Equal(new byte[] { 10, 20, 30 }, item.Data);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ImageItemWithVersion3Header_ReadsBack()
        {
            var package = new Package();
            var item = new Item(AppType.Image, (ushort)LePackApplicationId.Cmrc01, (ushort)LePackHardwareId.Cmrc01,
                1, 2, false, new ushort[] { 1, 2, 3, 4 }, 77u, 5, "T1");
            item.Data = new byte[] { 10, 20, 30 };
            package.Items.Add(item);

            var read = LePacReader.Read(new MemoryStream(package.GetBytes())).Items.Single();

            Assert.IsType<ItemHeader3>(read.Header);
            Assert.Equal(77u, ((ItemHeader3)read.Header).ProductId);
            Assert.Equal(new byte[] { 10, 20, 30 }, read.Data);
        }

        [Fact]
        public void CorruptPackage_IsRejected()
        {
            var bytes = MakePackage().GetBytes();
            bytes[8] ^= 0xFF;
            Assert.Throws<InvalidDataException>(() => LePacReader.Read(new MemoryStream(bytes)));
        }
    }
}
