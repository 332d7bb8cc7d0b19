using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

using Ixnemex.LFC.DeviceUpdate.BinFile;

namespace Ixnemex.LFC.DeviceUpdate
{
    /// <summary>
    /// File format definitions of an LFC controller: how config (bin) files, package images and
    /// reports are named, and how their contents are looked up in the data definitions XML of one
    /// firmware version and in the production data XML files.
    /// </summary>
    public abstract class LFCProductFileDefinitions
    {
        private string _dataDefinitionsXmlFilePath;
        private XDocument _dataDefinitionsXml;
        private BinFileConfigDef _binFileConfigDef;

        protected LFCProductFileDefinitions(LFCFirmwareData firmwareData, string compressorSerialNumber, string dataDefinitionsXmlFilePath)
        {
            FirmwareData = firmwareData;
            CompressorSerialNumber = compressorSerialNumber;
            DataDefinitionsXmlFilePath = dataDefinitionsXmlFilePath;
        }

        #region Properties

        public LFCFirmwareData FirmwareData { get; }

        public string CompressorSerialNumber { get; }

        public virtual string BinFilePrefix => "config";

        public virtual string BinFilePostfix => string.Empty;

        public virtual string BinFileExtension => "bin";

        public virtual string ImageFilePrefix => (FirmwareData?.SystemInfo?.LFCProductPrefix ?? "LFC") + "_";

        public virtual string ImageFilePostfix => string.Empty;

        public virtual string ImageFileExtension => "img";

        public virtual string ReportFileExtension => "txt";

        /// <summary>
        /// Setting the path loads the definitions XML and its bin file configuration at once; null
        /// or a blank path clears them.
        /// </summary>
        public string DataDefinitionsXmlFilePath
        {
            get { return _dataDefinitionsXmlFilePath; }
            set
            {
                _dataDefinitionsXmlFilePath = value;
                _dataDefinitionsXml = string.IsNullOrWhiteSpace(value) ? null : XDocument.Load(value);
                _binFileConfigDef = _dataDefinitionsXml == null ? null : new BinFileConfigDef(_dataDefinitionsXml);
            }
        }

        public string[] AdditionalFileDataXmlFilePaths { get; set; }

        public XDocument DataDefinitionsXml => _dataDefinitionsXml;

        public BinFileConfigDef BinFileConfigDef => _binFileConfigDef;

        #endregion

        #region Methods

        /// <summary>
        /// The definitions file of a firmware version, or null when the firmware data has none.
        /// </summary>
        public virtual string GetDataDefinitionsFilePath(int majorVersion, int minorVersion)
        {
            return FirmwareData?.GetLFCDataDefinitionsXmlFilePath(majorVersion, minorVersion);
        }

        /// <summary>
        /// The product name under which the definitions hold the data of a file: the given product,
        /// else the production data file's "Product" attribute.
        /// </summary>
        public virtual string GetDefinitionProductNameForProductionData(string fileName, IDictionary<string, string> attributeNamesAndValues, string productName)
        {
            if (!string.IsNullOrEmpty(productName))
                return productName;

            if (attributeNamesAndValues != null && attributeNamesAndValues.TryGetValue("Product", out var product))
                return product;

            return null;
        }

        /// <summary>
        /// Parameter values are named "function__element", e.g. "HWinfoCB__PartNumber".
        /// </summary>
        public virtual string GetDataParamValueName(string functionName, string fileDefElementName)
        {
            return string.IsNullOrEmpty(functionName) ? fileDefElementName : $"{functionName}__{fileDefElementName}";
        }

        /// <summary>
        /// The text of the production data ParamValue with that name, trimmed; null when missing.
        /// </summary>
        public virtual string GetProductionDataValueStrForDataElement(string paramValueName, XElement prodDataRoot,
            string fileName, BinFileConfigDef.DataType dataType)
        {
            return prodDataRoot?.Elements("ParamValue")
                .FirstOrDefault(e => string.Equals(e.Attribute("Name")?.Value, paramValueName))
                ?.Value.Trim();
        }

        /// <summary>
        /// The first production data ParamValue whose name ends with "SerialNumber"; null when none.
        /// </summary>
        public virtual string GetProductionDataSerialNo(XElement prodDataRootElement)
        {
            return prodDataRootElement?.Elements("ParamValue")
                .FirstOrDefault(e => e.Attribute("Name")?.Value.EndsWith("SerialNumber", StringComparison.Ordinal) == true)
                ?.Value.Trim();
        }

        /// <summary>
        /// Header values worked out from the encoded file data: a "CRC" element gets the STM32 CRC32
        /// of the data, a "Size" element its length. Other names have no calculation (null).
        /// </summary>
        public virtual string GetCalculationValueStrForHeaderElement(
            string headerDefElementName, BinFileConfigDef.HeaderDefinition headerDef, BinFileConfigDef.FileDefinition fileDef,
            IProductBinFileHeader productBinFileHeader, byte[] fileData)
        {
            if (headerDefElementName == null || fileData == null)
                return null;

            if (headerDefElementName.IndexOf("CRC", StringComparison.OrdinalIgnoreCase) >= 0)
                return CRC32_STM32.Calculate(fileData, 0, fileData.Length).ToString(CultureInfo.InvariantCulture);

            if (headerDefElementName.IndexOf("Size", StringComparison.OrdinalIgnoreCase) >= 0)
                return fileData.Length.ToString(CultureInfo.InvariantCulture);

            return null;
        }

        /// <summary>
        /// The image of one file inside a package image is the file data itself.
        /// </summary>
        public virtual byte[] GetFileImage(BinFileConfigDef.FileDefinition fileDefinition, bool readOnly, byte[] data)
        {
            return data ?? new byte[0];
        }

        /// <summary>
        /// The file names of a package from the bin file configuration; empty for an unknown
        /// package.
        /// </summary>
        public virtual IEnumerable<string> GetPackageFileNames(string packageName, out bool useCrc)
        {
            useCrc = false;
            if (packageName == null || BinFileConfigDef?.PackageDefs == null
                || !BinFileConfigDef.PackageDefs.TryGetValue(packageName, out var packageDef))
            {
                return Enumerable.Empty<string>();
            }

            useCrc = packageDef.UseCrc;
            return packageDef.FileNames.ToArray();
        }

        /// <summary>
        /// The package holding a file; null when no package lists it.
        /// </summary>
        public virtual string GetFilePackageName(string fileName, out bool useCrc)
        {
            useCrc = false;
            var packageDef = BinFileConfigDef?.PackageDefs?.Values.FirstOrDefault(p => p.FileNames.Contains(fileName));
            if (packageDef == null)
                return null;

            useCrc = packageDef.UseCrc;
            return packageDef.Name;
        }

        #endregion
    }
}
