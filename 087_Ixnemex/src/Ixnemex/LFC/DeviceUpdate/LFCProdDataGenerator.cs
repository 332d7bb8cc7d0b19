using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Xml.Linq;

using Ixnemex.Core.Models;

namespace Ixnemex.LFC.DeviceUpdate
{
    /// <summary>
    /// Writes the production data XML files ("ProductionData" documents, one per package) that the
    /// image generator turns into device config files. Each model adds its board packages to the
    /// common packages made here.
    /// </summary>
    public abstract class LFCProdDataGenerator
    {
        protected LFCProdDataGenerator(string outputFolder, IProgress<ProgressInfo> progressHandler, LFCSystemInfo systemInfo)
        {
            OutputFolder = outputFolder;
            ProgressHandler = progressHandler;
            SystemInfo = systemInfo;
        }

        public string OutputFolder { get; }

        public IProgress<ProgressInfo> ProgressHandler { get; }

        public LFCSystemInfo SystemInfo { get; }

        /// <summary>
        /// Returns the paths of the files written; an empty array when nothing could be generated.
        /// </summary>
        public abstract string[] GenerateXmlFiles(
            string firmwareDirectoryPath,
            string compressorName,
            string compressorSerialNumber,
            int motorId,
            string lfcTypeName,
            string lfcPartNumber,
            string lfcSerialNumber,
            string envelopeName,
            bool envelopePackageWanted,
            ushort refrigerantId,
            byte oldRefrigerantId);

        /// <summary>
        /// Checks the input and makes the output folder. A missing firmware folder or compressor
        /// name is reported and gives false.
        /// </summary>
        protected bool DoGenerateXmlFilesPrepare(string firmwareDirectoryPath, string compressorName, string compressorSerialNumber,
            int motorId, string lfcTypeName, string lfcPartNumber, string lfcSerialNumber, string envelopeName)
        {
            if (string.IsNullOrWhiteSpace(firmwareDirectoryPath) || !Directory.Exists(firmwareDirectoryPath))
            {
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error,
                    string.Format("Firmware folder '{0}' not found.", firmwareDirectoryPath)));
                return false;
            }

            if (string.IsNullOrWhiteSpace(compressorName))
            {
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, "No compressor given."));
                return false;
            }

            Directory.CreateDirectory(OutputFolder);
            return true;
        }

        /// <summary>
        /// Adds the packages every model has: the compressor (name, serial number, motor id and
        /// nominal rpm), the controller (type, part and serial number, refrigerant ids) and, when
        /// wanted, the envelope. A package that could not be written adds null.
        /// </summary>
        protected bool DoGenerateXmlFilesCommon(List<string> xmlPackets, string firmwareDirectoryPath, string compressorName,
            string compressorSerialNumber, int motorId, string lfcTypeName, string lfcPartNumber, string lfcSerialNumber,
            string envelopeName, bool envelopePackageWanted, ushort refrigerantId, byte oldRefrigerantId)
        {
            xmlPackets.Add(GenerateXmlFile(ProductionData("Compressor", SystemInfo?.GetCompressorBaseName(compressorName, true) ?? compressorName,
                ("Compressor__Name", compressorName),
                ("Compressor__SerialNumber", compressorSerialNumber),
                ("Compressor__MotorId", motorId.ToString()),
                ("Compressor__NominalRpm", (SystemInfo?.GetCompressorNominalRpm(compressorName) ?? 0).ToString())), "ProductionData_Compressor"));

            xmlPackets.Add(GenerateXmlFile(ProductionData(SystemInfo?.LFCProductPrefix ?? "LFC", lfcTypeName,
                ("HWinfoLFC__TypeName", lfcTypeName),
                ("HWinfoLFC__PartNumber", lfcPartNumber),
                ("HWinfoLFC__SerialNumber", lfcSerialNumber),
                ("Refrigerant__Id", refrigerantId.ToString()),
                ("Refrigerant__OldId", oldRefrigerantId.ToString())), "ProductionData_LFC"));

            if (envelopePackageWanted)
            {
                if (string.IsNullOrWhiteSpace(envelopeName))
                {
                    ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, "No envelope given."));
                    return false;
                }
                xmlPackets.Add(GenerateXmlFile(ProductionData("Envelope", envelopeName, ("Envelope__Name", envelopeName)), "ProductionData_Envelope"));
            }

            return true;
        }

        /// <summary>
        /// Writes one production data document to the output folder as "fileName.xml" and returns
        /// its path; null when the text is no valid document or cannot be written.
        /// </summary>
        protected string GenerateXmlFile(string xmlText, string fileName)
        {
            try
            {
                var doc = XDocument.Parse(xmlText);
                Directory.CreateDirectory(OutputFolder);
                var path = Path.Combine(OutputFolder, string.Join("_", fileName.Split(Path.GetInvalidFileNameChars())) + ".xml");
                doc.Save(path);
                return path;
            }
            catch (Exception ex)
            {
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Error, ProgressSeverity.Error, ex.Message));
                return null;
            }
        }

        private static string ProductionData(string packageName, string productName, params (string name, string value)[] values)
        {
            var text = string.Format("<?xml version='1.0' ?>\r\n<ProductionData PackageName='{0}' Product='{1}'>\r\n",
                SecurityElement.Escape(packageName ?? string.Empty), SecurityElement.Escape(productName ?? string.Empty));
            foreach (var (name, value) in values)
            {
                text += string.Format("<ParamValue Name='{0}' >{1}</ParamValue >\r\n", name, SecurityElement.Escape(value ?? string.Empty));
            }
            return text + "</ProductionData>";
        }
    }
}
