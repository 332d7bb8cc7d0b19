/*
 * Declares the contract for product file definitions: name parts for bin, image and report files,
 * a data definitions XML with a settable path, lookups that turn production data XML and header
 * definitions into value strings, image building, and file packages.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace Ixnemex.ProductFileUtils
{
    /// <summary>
    /// Interface for 'ProductFileDefinitions'.
    /// </summary>
    public interface IProductFileDefinitions
    {
        string BinFilePrefix { get; }
        string BinFilePostfix { get; }
        string BinFileExtension { get; }

        string ImageFilePrefix { get; }
        string ImageFilePostfix { get; }
        string ImageFileExtension { get; }

        string ReportFileExtension { get; }

        /// <summary>
        /// This is the only settable member, so callers can set the definitions path after
        /// construction.
        /// </summary>
        string DataDefinitionsXmlFilePath { get; set; }
        XDocument DataDefinitionsXml { get; }
        BinFileConfigDef BinFileConfigDef { get; }

        string GetDefinitionProductNameForProductionData(string fileName, IDictionary<string, string> attributeNamesAndValues, string productName);
        string GetDataParamValueName(string functionName, string fileDefElementName);
        string GetProductionDataValueStrForDataElement(string paramValueName, XElement prodDataRoot, 
            string fileName, BinFileConfigDef.DataType dataType);
        string GetProductionDataSerialNo(XElement prodDataRootElement);

        string GetDataDefinitionsFilePath(int majorVersion, int minorVersion);

        /// <summary>
        /// Gets the header definition, file definition, parsed header and raw file bytes together,
        /// so one header value can depend on all of them.
        /// </summary>
        string GetCalculationValueStrForHeaderElement(
            string headerDefElementName, BinFileConfigDef.HeaderDefinition headerDef, BinFileConfigDef.FileDefinition fileDef,
            IProductBinFileHeader productBinFileHeader, byte[] fileData);

        byte[] GetFileImage(BinFileConfigDef.FileDefinition fileDefinition, bool readOnly, byte[] data);

        bool HasPackage(string packageName);
        /// <summary>
        /// Both package methods also hand back a CRC flag through their out parameter.
        /// </summary>
        IEnumerable<string> GetPackageFileNames(string packageName, out bool useCrc);
        string GetFilePackageName(string fileName, out bool useCrc);
    }
}
