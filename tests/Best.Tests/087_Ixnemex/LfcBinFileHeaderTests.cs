using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Ixnemex.LFC.DeviceUpdate;
using Ixnemex.LFC.DeviceUpdate.BinFile;
using Xunit;

namespace Best.Tests.P087_Ixnemex
{
    /// <summary>
    /// A firmware/config bin file read the way the LFC device update reads it, with the LFC header factory.
    /// </summary>
    public class LfcBinFileHeaderTests
    {
        private static readonly BinFileConfigDef Definition = new BinFileConfigDef(XDocument.Parse(
            "<Config><DataTypes><DataType name='U8' bytes='1' isTextType='0'/><DataType name='U32' bytes='4' isTextType='0'/></DataTypes>" +
            "<HeaderDef version='1'><E name='HeaderVersion' dataType='U8' offset='0' source='HeaderDef'/>" +
            "<E name='LayoutVersion' dataType='U8' offset='1' source='HeaderDef'/><E name='[@CRC]' dataType='U32' offset='2' source='calculation'/></HeaderDef>" +
            "<FileDef functionName='Motor'/></Config>"));

        [Fact]
        public void HeaderGivesLayoutAndTheCrcOfTheData_AndAnotherHeaderVersionIsRefused()
        {
            byte[] data = { 1, 2, 3, 4, 5, 6, 7, 8 };
            var path = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(path, new byte[] { 1, 3 }.Concat(BitConverter.GetBytes(CRC32_STM32.Calculate(data, 0, data.Length))).Concat(data).ToArray());
                var factory = new LFCProductBinFileHeaderFactory();
                var reader = new BinFileReader("Motor", path, Definition, factory);
                reader.ReadFile();

                var header = factory.CreateOrGet("Motor", Definition.HeaderDef.Attributes, reader.HeaderElements);
                Assert.Equal((byte)3, header.LayoutVersion);
                Assert.True(header.IsBinFileAttrHasCRC);
                Assert.Equal(reader.GetCalculatedDataCRC32(header.CRC1StartIndex.Value, header.CRC1EndIndex.Value), header.CRC1Value);

                File.WriteAllBytes(path, new byte[] { 2, 3, 0, 0, 0, 0 });
                Assert.Throws<InvalidDataException>(() => new BinFileReader("Motor", path, Definition, factory).ReadFile());
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
