using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Ixnemex.Core.Models;
using Ixnemex.ProductFileUtils;
using Ixnemex.ProductFileUtils.ImageGeneration;
using Xunit;

namespace Best.Tests.P102_IxnemexProductFileUtils
{
    public class ProductFileTests : IDisposable
    {
        private const string Defs = @"<Defs>
  <DataTypes>
    <DataType DataType='U8' BaseType='U8' Bytes='1' TextType='0' />
    <DataType DataType='U16' BaseType='U16' Bytes='2' TextType='0' />
    <DataType DataType='U32' BaseType='U32' Bytes='4' TextType='0' />
    <DataType DataType='STR8' BaseType='STR8' Bytes='8' TextType='1' />
  </DataTypes>
  <HeaderDefinition HeaderVersion='1'>
    <Element Name='HeaderVersion' DataType='U8' offset='0' datasource='HeaderDef' />
    <Element Name='DataID' DataType='U8' offset='1' datasource='FileDef' />
    <Element Name='CRC1Value' DataType='U32' offset='2' datasource='calculation' />
  </HeaderDefinition>
  <FileDefinition name='Motor' DataID='7'>
    <Element Name='Speed' Function='Motor' DataType='U16' datasource='FileData' offset='0' ParamNr='1' Resolution='0.1' Min='0' Max='100' Unit='Hz' Description='speed' />
    <Element Name='Serial' Function='Motor' DataType='STR8' datasource='ProdData' offset='2' ParamNr='2' Unit='' Description='serial' />
  </FileDefinition>
  <FileData FileName='Motor' Product='Comp1'>
    <ParamValue Name='Motor.Speed'>12.5</ParamValue>
  </FileData>
</Defs>";

        private readonly string dir = Path.Combine(Path.GetTempPath(), "p102_" + Guid.NewGuid().ToString("N"));
        private readonly Definitions definitions = new Definitions();
        private readonly List<ProgressInfo> reports = new List<ProgressInfo>();

        public ProductFileTests()
        {
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "defs.xml"), Defs);
        }

        public void Dispose() => Directory.Delete(dir, true);

        private int Generate(string serialElement, params string[] options)
        {
            var prod = Path.Combine(dir, "prod.xml");
            File.WriteAllText(prod, "<Production PackageName='P1' Product='Comp1'>" + serialElement + "</Production>");
            var generator = new ImageGenerator("gen", "1.0", "en", new Progress(reports), definitions, new HeaderFactory());
            return generator.Execute(new[] { "-b", "-d", dir, "-D", Path.Combine(dir, "defs.xml") }.Concat(options).Append(prod).ToArray());
        }

        [Fact]
        public void GeneratesBinFileFromProductionXmlAndReadsItBack()
        {
            Assert.Equal(0, Generate("<Motor.Serial>AB123</Motor.Serial>"));

            var reader = new BinFileReader("Motor", Path.Combine(dir, "Motor.bin"), definitions.BinFileConfigDef, new HeaderFactory());
            reader.ReadFile();

            Assert.Equal(7u, reader.GetHeaderElement("DataID").Value);
            Assert.Equal(12.5m, reader.GetDataElement("Motor", "Speed").Value);
            Assert.Equal("AB123", ((string)reader.GetDataElement("Motor", "Serial").Value).TrimEnd('\0'));
            Assert.Equal(reader.GetCalculatedDataCRC32(0, 0), Convert.ToUInt32(reader.GetHeaderElement("CRC1Value").Value));
        }

        [Fact]
        public void ArchivesTheReportOfTheBinFilesWrittenToTheDestination()
        {
            // a report reads a change date from each bin file's header and drops the product's bin file
            // prefix from its name
            File.WriteAllText(Path.Combine(dir, "defs.xml"), Defs.Replace("</HeaderDefinition>",
                "  <Element Name='ChangeDate' DataType='U32' offset='6' datasource='calculation' />\n  </HeaderDefinition>"));
            definitions.BinFilePrefix = "cfg_";
            var archive = Path.Combine(dir, "archive");
            Directory.CreateDirectory(archive);

            Assert.Equal(0, Generate("<Motor.Serial>AB123</Motor.Serial>", "-a", archive));
            Assert.True(File.Exists(Path.Combine(dir, "cfg_Motor.bin")));
            Assert.Contains("Config file report - Name: Motor", File.ReadAllText(Path.Combine(archive, "AB123.txt")));
        }

        private int GenerateSingleFiles(bool outputImageFiles, params string[] fileNames)
        {
            // two files whose values all come from the definitions' FileData, built without production XML
            File.WriteAllText(Path.Combine(dir, "defs.xml"), Defs.Replace("</Defs>", @"  <FileDefinition name='Fan' DataID='8'>
    <Element Name='Speed' Function='Fan' DataType='U16' datasource='FileData' offset='0' ParamNr='1' Resolution='0.1' Min='0' Max='100' Unit='Hz' Description='speed' />
  </FileDefinition>
  <FileDefinition name='Pump' DataID='9'>
    <Element Name='Speed' Function='Pump' DataType='U16' datasource='FileData' offset='0' ParamNr='1' Resolution='0.1' Min='0' Max='100' Unit='Hz' Description='speed' />
  </FileDefinition>
  <FileData FileName='Fan' Product='Comp1'>
    <ParamValue Name='Fan.Speed'>20</ParamValue>
  </FileData>
  <FileData FileName='Pump' Product='Comp1'>
    <ParamValue Name='Pump.Speed'>30</ParamValue>
  </FileData>
</Defs>"));
            var generator = new ImageGenerator("gen", "1.0", "en", new Progress(reports), definitions, new HeaderFactory());
            return generator.GenerateSingleFiles("Dev", "Comp1", null, fileNames, true, outputImageFiles, false, dir, null, Path.Combine(dir, "defs.xml"), false, false);
        }

        [Fact]
        public void SingleFile_TakesItsValuesFromTheDefinitionsFileData()
        {
            Assert.Equal(0, GenerateSingleFiles(false, "Fan"));

            var reader = new BinFileReader("Fan", Path.Combine(dir, "Fan.bin"), definitions.BinFileConfigDef, new HeaderFactory());
            reader.ReadFile();
            Assert.Equal(20m, reader.GetDataElement("Fan", "Speed").Value);
        }

        [Fact]
        public void SingleFiles_OfOnePackage_AllGoIntoItsImage()
        {
            Assert.Equal(0, GenerateSingleFiles(true, "Fan", "Pump"));

            var expected = File.ReadAllBytes(Path.Combine(dir, "Fan.bin")).Concat(File.ReadAllBytes(Path.Combine(dir, "Pump.bin")));
            Assert.Equal(expected, File.ReadAllBytes(Path.Combine(dir, "P1.img")));
        }

        [Fact]
        public void RejectsMissingProductionValueAndForeignHeaderVersion()
        {
            Assert.Equal(1, Generate(""));
            Assert.False(File.Exists(Path.Combine(dir, "Motor.bin")));
            Assert.Contains(reports, r => r.Severity == ProgressSeverity.Error && r.StatusText.StartsWith("File: Motor"));

            var bad = Path.Combine(dir, "bad.bin");
            File.WriteAllBytes(bad, new byte[] { 2, 7, 0, 0, 0, 0, 125, 0 });
            var reader = new BinFileReader("Motor", bad, definitions.BinFileConfigDef, new HeaderFactory());
            Assert.Throws<InvalidDataException>(() => reader.ReadFile());
        }

        private class Progress : IProgress<ProgressInfo>
        {
            private readonly List<ProgressInfo> list;
            public Progress(List<ProgressInfo> list) { this.list = list; }
            public void Report(ProgressInfo value) => list.Add(value);
        }

        // The product's definitions (a plain one for the test): names, production values and the CRC.
        private class Definitions : IProductFileDefinitions
        {
            private string path;
            public string BinFilePrefix { get; set; } = "";
            public string BinFilePostfix => "";
            public string BinFileExtension => "bin";
            public string ImageFilePrefix => "";
            public string ImageFilePostfix => "";
            public string ImageFileExtension => "img";
            public string ReportFileExtension => "txt";
            public string DataDefinitionsXmlFilePath { get => path; set { path = value; DataDefinitionsXml = XDocument.Load(value); BinFileConfigDef = new BinFileConfigDef(DataDefinitionsXml); } }
            public XDocument DataDefinitionsXml { get; private set; }
            public BinFileConfigDef BinFileConfigDef { get; private set; }
            public string GetDefinitionProductNameForProductionData(string fileName, IDictionary<string, string> attributes, string productName) => productName;
            public string GetDataParamValueName(string functionName, string elementName) => functionName + "." + elementName;
            public string GetProductionDataValueStrForDataElement(string name, XElement root, string fileName, BinFileConfigDef.DataType dataType) => root.Element(name)?.Value;
            public string GetProductionDataSerialNo(XElement root) => root.Element("Motor.Serial")?.Value;
            public string GetDataDefinitionsFilePath(int majorVersion, int minorVersion) => path;
            public string GetCalculationValueStrForHeaderElement(string name, BinFileConfigDef.HeaderDefinition headerDef, BinFileConfigDef.FileDefinition fileDef, IProductBinFileHeader header, byte[] fileData)
                => Ixnemex.LFC.DeviceUpdate.BinFile.CRC32_STM32.Calculate(fileData, 0, fileData.Length).ToString();
            public byte[] GetFileImage(BinFileConfigDef.FileDefinition fileDefinition, bool readOnly, byte[] data) => data;
            public bool HasPackage(string packageName) => packageName == "P1";
            public IEnumerable<string> GetPackageFileNames(string packageName, out bool useCrc) { useCrc = true; return new[] { "Motor" }; }
            public string GetFilePackageName(string fileName, out bool useCrc) { useCrc = true; return "P1"; }
        }

        private class HeaderFactory : IProductBinFileHeaderFactory
        {
            public IProductBinFileHeader CreateOrGet(string fileName, IDictionary<string, string> attributes, IDictionary<string, BinFileHeaderElement> elements)
                => new Header
                {
                    DefHeaderVersion = byte.Parse(attributes["HeaderVersion"]),
                    HeaderVersion = elements.TryGetValue("HeaderVersion", out var v) && v.Value != null ? Convert.ToByte(v.Value) : byte.Parse(attributes["HeaderVersion"]),
                };
        }

        private class Header : IProductBinFileHeader
        {
            public bool? IsBinFileAttrHasCRC => true;
            public bool? IsBinFileAttrReadOnly => false;
            public byte? DefHeaderVersion { get; set; }
            public byte? HeaderVersion { get; set; }
            public byte? LayoutVersion => null;
            public byte? DataVersion => null;
            public uint? CRC1Value => null;
            public int? CRC1StartIndex => 0;
            public int? CRC1EndIndex => 0;
        }
    }
}
