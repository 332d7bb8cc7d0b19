using System.Text;
using System.Xml.Linq;
using Ixnemex.LFC.DeviceUpdate.BinFile;
using Xunit;

namespace Best.Tests.P087_Ixnemex
{
    /// <summary>
    /// The data part of a config bin file as the LFC image generator writes it: numbers scaled by
    /// their resolution, names in a fixed-size text field.
    /// </summary>
    public class LfcBinFileWriterTests
    {
        private static readonly BinFileConfigDef Definition = new BinFileConfigDef(XDocument.Parse(
            "<Config><DataTypes><DataType name='U8' bytes='1' isTextType='0' baseType='U8'/><DataType name='USHRT' bytes='2' isTextType='0' baseType='USHRT'/>" +
            "<DataType name='CHAR' bytes='1' isTextType='1' baseType='CHAR'/><DataType name='NAME4' bytes='4' isTextType='0' baseType='CHAR'/></DataTypes>" +
            "<HeaderDef version='1'><E name='HeaderVersion' dataType='U8' offset='0' source='HeaderDef'/></HeaderDef>" +
            "<FileDef functionName='Motor'>" +
            "<DataDef name='Speed' dataType='USHRT' functionName='Motor' source='FileData' offset='0' paramNo='1' resolution='0.01' minValue='0' maxValue='100' unit='Hz' description=''/>" +
            "<DataDef name='Name' dataType='NAME4' functionName='Motor' source='ProdData' offset='2' paramNo='2' minValue='0' maxValue='0' unit='' description=''/>" +
            "</FileDef></Config>"));

        [Fact]
        public void NumberKeepsItsDecimals_AndLongerTextIsCutToItsField()
        {
            var writer = new BinFileWriter("Motor", "LFC_Motor.bin", Definition);
            writer.AddDataElement("Motor", "Speed", 12.34);
            writer.AddDataElement("Motor", "Name", "ABCDEFG");

            var data = writer.GetEncodedDataElements();

            Assert.Equal(6, data.Length);
            Assert.Equal(1234, data[0] | data[1] << 8);
            Assert.Equal("ABCD", Encoding.ASCII.GetString(data, 2, 4));
        }
    }
}
