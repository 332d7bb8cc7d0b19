using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Ixnemex.Core.Models;
using Ixnemex.LFC.DeviceUpdate.BinFile;
using Ixnemex.LFC.DeviceUpdate.BinFileReporting;
using Ixnemex.LFC.Properties;

namespace Ixnemex.LFC.DeviceUpdate.ImageGeneration
{
    public class ImageGenerator
    {
        #region Fields

        private readonly string languageCode;
        private readonly IProgress<ProgressInfo> progressHandler;
        private readonly LFCProductFileDefinitions productFileDefinitions;
        private readonly IProductBinFileHeaderFactory binFileHeaderFactory;

        private string[] args;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructs LFC file package image generator instance.
        /// </summary>
        /// <param name="languageCode">language code for use with product string defs.</param>
        /// <param name="progressHandler">handler for progress information</param>
        /// <param name="productFileDefinitions">LFC File format definitions instance</param>
        /// <param name="binFileHeaderFactory">Factory class instance for performing header attribute calculations for each unique bin file</param>
        public ImageGenerator(
            string languageCode,
            IProgress<ProgressInfo> progressHandler,
            LFCProductFileDefinitions productFileDefinitions,
            IProductBinFileHeaderFactory binFileHeaderFactory)
        {
            this.languageCode = languageCode;
            this.progressHandler = progressHandler;
            this.productFileDefinitions = productFileDefinitions;
            this.binFileHeaderFactory = binFileHeaderFactory;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the LangaugeCode used to get software specific for products from XML definition
        /// and device definition files.
        /// </summary>
        private string LanguageCode
        {
            get { return languageCode; }
        }

        /// <summary>
        /// Gets handler for progress info output.
        /// </summary>
        private IProgress<ProgressInfo> ProgressHandler
        {
            get { return progressHandler; }
        }

        /// <summary>
        /// Project file definitions
        /// </summary>
        private LFCProductFileDefinitions ProductFileDefinitions
        {
            get { return productFileDefinitions; }
        }

        /// <summary>
        /// Project bin file header attribute calculation factory.
        /// </summary>
        private IProductBinFileHeaderFactory BinFileHeaderFactory
        {
            get { return binFileHeaderFactory; }
        }

        /// <summary>
        /// Gets project bin file config definition object.
        /// </summary>
        private BinFileConfigDef BinFileConfigDef
        {
            get { return ProductFileDefinitions?.BinFileConfigDef; }
        }

        /// <summary>
        /// Gets or sets command line arguments.
        /// Note: This has been put in place as a way to pass information down into the definition
        /// loading functions while keeping the function (method) calling easy.
        /// </summary>
        private string[] Args
        {
            get { return args; }
            set { args = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Generates LFC data files from specified list of productions data files
        /// according to parameters specified.
        /// </summary>
        /// <param name="xmlFiles">Specifies the list of the production data XML file to process.</param>
        /// <param name="outputBinFiles">True to output bin files, false otherwise.</param>
        /// <param name="outputImageFiles">True to output image files, false otherwise.</param>
        /// <param name="outputReport">True to output report files, false otherwise.</param>
        /// <param name="destDir">Specifies the destination working directory(optional).
        /// Defaults to the current directory if not specified.</param>
        /// <param name="archiveDir">Specifies the image file archive directory(optional).</param>
        /// <param name="filesAllowed">Specifies list of files allowed to be built. If null then all
        /// specified image files will be built.</param>
        public int GeneratePackageFiles(
            IEnumerable<string> xmlFiles,
            bool outputBinFiles,
            bool outputImageFiles,
            bool outputReport,
            string destDir,
            string archiveDir,
            IEnumerable<string> filesAllowed)
        {
            //*** BEGIN EXCEPTION WRAPPER ********************************************************
            try
            {
                //
                // Set default destination directory if none specified.
                //
                if (destDir == null)
                {
                    destDir = Directory.GetCurrentDirectory();
                }

                //
                // Load production data XML files specified
                //
                IEnumerable<XDocument> productionDataXmlDocs = LoadXMLDocuments(xmlFiles);

                //
                // Create list of packages from product XML documents.
                //
                IEnumerable<PackageDescriptor> packages = CreatePackageList(
                    productFileDefinitions.DataDefinitionsXml,
                    productionDataXmlDocs);

                //
                // Build each package
                //
                var atLeastOneFileFailed = false;
                foreach (PackageDescriptor packageInfo in packages)
                {
                    // ReSharper disable RedundantAssignment
                    bool ignoreFailure;
                    // ReSharper restore RedundantAssignment
                    foreach (string fileName in productFileDefinitions.GetPackageFileNames(packageInfo.PackageName, out ignoreFailure))
                    {
                        // Is this file allowed?
                        if (filesAllowed == null || filesAllowed.Contains(fileName))
                        {
                            //
                            // Check if one of file generations failed
                            //
                            if (!GenerateProductDataFile(
                                    productFileDefinitions.DataDefinitionsXml,
                                    packageInfo,
                                    fileName,
                                    outputImageFiles))
                            {
                                atLeastOneFileFailed = true;
                            }
                        }
                    }
                    //
                    // Invoke function to output bin/image file and report
                    // depending on supplied parameters
                    OutputBinImageAndReportFiles(
                        outputBinFiles,
                        outputImageFiles,
                        outputReport,
                        destDir,
                        archiveDir,
                        packageInfo);
                }
                return atLeastOneFileFailed ? 1 : 0;
            }
            catch (Exception exc)
            {
                ProgressHandler?.Report(new ProgressInfo(
                    ProgressLevel.Unknown,
                    ProgressSeverity.Error,
                    exc.Message,
                    null));
            }
            //*********************************************************** END EXCEPTION WRAPPER **
            return 1;
        }

        /// <summary>
        /// Generates LFC data file(s) from specified list of productions data files
        /// to be bundled into one data file as specified by input parameters.
        /// </summary>
        /// <param name="deviceName">The name of the device to generate a bin/image file for.</param>
        /// <param name="compressorName">The name of the compression format to generate a bin/image file for.</param>
        /// <param name="envelopeName">The name of the envelope format to generate a bin/image file for.</param>
        /// <param name="valveTypeName">The name of the valve device type to generate a bin/image file for.</param>
        /// <param name="binFileNames">Collecction of desired names of bin file output. Output data files
        /// will be built using the naming convention of binFilePrefix+binFileString+binFilePostfix.</param>
        /// <param name="prodDataXmlFiles">Collection of the production data XML files to process.</param>
        /// <param name="outputBinFiles">True to output bin files, false otherwise.</param>
        /// <param name="outputImageFiles">True to output image files, false otherwise.</param>
        /// <param name="outputReport">True to output report files, false otherwise.</param>
        /// <param name="destDir">Specifies the destination working directory(optional).
        /// Defaults to the current directory if not specified.</param>
        /// <param name="archiveDir">Specifies the image file archive directory(optional).</param>
        /// <param name="defsFile">Specifies path to data definition XML file(optional).</param>
        public int GenerateSingleFiles(
            string deviceName,
            string compressorName,
            string envelopeName,
            string valveTypeName,
            IEnumerable<string> binFileNames,
            IEnumerable<string> prodDataXmlFiles,
            bool outputBinFiles,
            bool outputImageFiles,
            bool outputReport,
            string destDir,
            string archiveDir,
            string defsFile)
        {
            return GenerateSingleFiles(deviceName, compressorName, envelopeName, valveTypeName,
                                    binFileNames, prodDataXmlFiles, outputBinFiles, outputImageFiles,
                                    outputReport, destDir, archiveDir, defsFile,
                                    new string[] {"file_data.defs.xml"});
        }

        /// <summary>
        /// Generates LFC data file(s) from specified list of productions data files
        /// to be bundled into one data file as specified by input parameters.
        /// </summary>
        /// <param name="deviceName">The name of the device to generate a bin/image file for.</param>
        /// <param name="compressorName">The name of the compression format to generate a bin/image file for.</param>
        /// <param name="envelopeName">The name of the envelope format to generate a bin/image file for.</param>
        /// <param name="valveTypeName">The name of the valve device type to generate a bin/image file for.</param>
        /// <param name="binFileNames">Collecction of desired names of bin file output. Output data files
        /// will be built using the naming convention of binFilePrefix+binFileString+binFilePostfix.</param>
        /// <param name="prodDataXmlFiles">Collection of the production data XML files to process.</param>
        /// <param name="outputBinFiles">True to output bin files, false otherwise.</param>
        /// <param name="outputImageFiles">True to output image files, false otherwise.</param>
        /// <param name="outputReport">True to output report files, false otherwise.</param>
        /// <param name="destDir">Specifies the destination working directory(optional).
        /// Defaults to the current directory if not specified.</param>
        /// <param name="archiveDir">Specifies the image file archive directory(optional).</param>
        /// <param name="defsFile">Specifies path to data definition XML file(optional).</param>
        /// <param name="additionalFileDataFiles">Specifies paths to additional file data XML files to be appended to file data definition.</param>
        public int GenerateSingleFiles(
            string deviceName,
            string compressorName,
            string envelopeName,
            string valveTypeName,
            IEnumerable<string> binFileNames,
            IEnumerable<string> prodDataXmlFiles,
            bool outputBinFiles,
            bool outputImageFiles,
            bool outputReport,
            string destDir,
            string archiveDir,
            string defsFile,
            string[] additionalFileDataFiles)
        {
            //*** BEGIN EXCEPTION WRAPPER ********************************************************
            try
            {
                //
                // Set default destination directory if none specified.
                //
                if (destDir == null)
                {
                    destDir = Directory.GetCurrentDirectory();
                }

                //
                // Set supplied definition and additional file data XML paths.
                //
                ProductFileDefinitions.DataDefinitionsXmlFilePath = defsFile;
                ProductFileDefinitions.AdditionalFileDataXmlFilePaths = additionalFileDataFiles;

                //
                // Load production data XML files specified
                //
                IEnumerable<XDocument> productionDataXmlDocs = LoadXMLDocuments(prodDataXmlFiles);

                //
                // Build each file name
                //
                var atLeastOneFileFailed = false;
                foreach(string binFileName in binFileNames)
                {
                    //
                    // Create package information (file name must contain a device package name)
                    //
                    PackageDescriptor packageInfo = CreatePackageDescriptor(
                        deviceName,
                        compressorName,
                        envelopeName,
                        valveTypeName,
                        binFileName,
                        out bool missingDeviceName);
                    
                    // Attempt to find a matching production data file by package name and
                    // primary product name, then by package name and secondary product name.
                    XDocument prodDataDoc = 
                        productionDataXmlDocs.FirstOrDefault(
                            (doc) => String.Equals(doc.Root.Attribute(Resources.ProductionDataFilePackageAttr)?.Value, packageInfo.PackageName) &&
                                        String.Equals(doc.Root.Attribute(Resources.ProductionDataFileProductAttr)?.Value, packageInfo.PrimaryProductName)) ??
                        productionDataXmlDocs.FirstOrDefault(
                            (doc) => String.Equals(doc.Root.Attribute(Resources.ProductionDataFilePackageAttr)?.Value, packageInfo.PackageName) &&
                                        String.Equals(doc.Root.Attribute(Resources.ProductionDataFileProductAttr)?.Value, packageInfo.SecondaryProductName));

                    packageInfo.XmlFileDocument = prodDataDoc;

                    //
                    // Generate bin file for file specified
                    //
                    bool wasGenSuccessful = GenerateProductDataFile(
                        productFileDefinitions.DataDefinitionsXml,
                        packageInfo,
                        binFileName,
                        outputImageFiles);
                    if (!wasGenSuccessful)
                    {
                        atLeastOneFileFailed = true;
                    }

                    //
                    // Invoke function to output bin/image file and report
                    OutputBinImageAndReportFiles(
                        outputBinFiles,
                        outputImageFiles,
                        outputReport,
                        destDir,
                        archiveDir,
                        packageInfo);
                }

                return atLeastOneFileFailed ? 1 : 0;
            }
            catch (Exception exc)
            {
                ProgressHandler?.Report(new ProgressInfo(
                    ProgressLevel.Unknown,
                    ProgressSeverity.Error,
                    exc.Message,
                    null));
            }
            //*********************************************************** END EXCEPTION WRAPPER **
            return 1;
        }

        #endregion

        #region Private Methods

        private void OutputBinImageAndReportFiles(
            bool outputBinFiles,
            bool outputImageFiles,
            bool outputReport,
            string destDir,
            string archiveDir,
            PackageDescriptor p)
        {
            // Output bin files?
            if (outputBinFiles)
            {
                OutputDataFiles(p, destDir);
            }
            // Output image files?
            if (outputImageFiles)
            {
                OutputImageFile(p, destDir);
            }
            // Output report?
            if (outputReport)
            {
                //
                // Bin files must be output, as the report is built from them
                //
                if (outputBinFiles)
                {
                    OutputImageAndReportFiles(
                        p,
                        ProductFileDefinitions.ImageFilePrefix + p.PackageName + productFileDefinitions.ImageFilePostfix +
                        Resources.FileExtensionUnderScore + productFileDefinitions.ReportFileExtension,
                        destDir);
                }
                else
                {
                    throw new ArgumentException(Resources.ReportButNoBinFilesGeneratedString, nameof(outputReport));
                }
            }

            // Output archived report?
            if(!String.IsNullOrWhiteSpace(archiveDir))
            {
                // Bin files must be output in order to be archived. The report goes to the archive
                // directory, built from the bin files written to the destination directory.
                if (outputBinFiles)
                {
                    OutputImageAndReportFiles(
                        p,
                        Path.Combine(Path.GetFullPath(archiveDir), ProductFileDefinitions.GetProductionDataSerialNo(p.XmlFileDocument.Root) + Resources.FileExtensionUnderScore),
                        destDir);
                }
                else
                {
                    throw new ArgumentException(Resources.ArchivedReportButNoBinFilesGeneratedString, nameof(archiveDir));
                }
            }
        }

        /// <summary>
        /// Loads XML documents from specified list of XML files.
        /// </summary>
        /// <param name="xmlFiles">Collection of list of file names.</param>
        /// <returns>List of XDocument instances.</returns>
        private IEnumerable<XDocument> LoadXMLDocuments(IEnumerable<string> xmlFiles)
        {
           List<XDocument> xdocs = new List<XDocument>();
            foreach(string fileName in xmlFiles)
            {
                using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    xdocs.Add(XDocument.Load(stream));
                }
            }
            return xdocs;
        }

        /// <summary>
        /// Creates a collection of package information from supplied actual production data XML files
        /// according to definitions in definition XML file.
        /// </summary>
        /// <param name="dataDefinitionsXml">XML document containing definition of product package files.</param>
        /// <param name="productionDataXmlDocs">XML list of production data files</param>
        /// <returns>The collection of package information instances.</returns>
        private IEnumerable<PackageDescriptor> CreatePackageList(
            XDocument dataDefinitionsXml,
            IEnumerable<XDocument> productionDataXmlDocs)
        {
            // Create a list of details for each of data product files.
            List<PackageDescriptor> packages = new List<PackageDescriptor>();
            foreach (XDocument prodDataDoc in productionDataXmlDocs)
            {
                packages.Add(new PackageDescriptor(
                    prodDataDoc.Root.Attribute(Resources.ProductionDataFilePackageAttr).Value,
                    prodDataDoc.Root.Attribute(Resources.ProductionDataFileProductAttr).Value,
                    Resources.Empty)
                {
                    XmlFileDocument = prodDataDoc
                });
            }
            return packages;
        }

        /// <summary>
        /// Creates package information for the specified bin file, choosing the primary and
        /// secondary product names according to the kind of file.
        /// </summary>
        /// <param name="deviceName">The name of the device.</param>
        /// <param name="compressorName">The name of the compression format.</param>
        /// <param name="envelopeName">The name of the envelope format.</param>
        /// <param name="valveTypeName">The name of the valve device type.</param>
        /// <param name="binFileName">The name of the bin file.</param>
        /// <param name="missingDeviceName">Set to indicate whether the device name is missing.</param>
        /// <returns>The package information or null if the file name holds no package name.</returns>
        private PackageDescriptor CreatePackageDescriptor(
            string deviceName,
            string compressorName,
            string envelopeName,
            string valveTypeName,
            string binFileName,
            out bool missingDeviceName)
        {
            string packageName = ProductFileDefinitions.GetFilePackageName(binFileName, out missingDeviceName);
            if (!String.IsNullOrWhiteSpace(packageName))
            {
                string lowerBinFileName = binFileName.ToLower();
                if (String.Equals(lowerBinFileName, Resources.EnvelopeBinFileName))
                {
                    return new PackageDescriptor(packageName, envelopeName, Resources.Empty);
                }
                if (String.Equals(lowerBinFileName, Resources.ValveTypeBinFileName) ||
                    String.Equals(lowerBinFileName, Resources.SecondaryValveTypeBinFileName))
                {
                    return new PackageDescriptor(packageName, valveTypeName, Resources.Empty);
                }
                return new PackageDescriptor(packageName, compressorName, deviceName);
            }
            missingDeviceName = false;
            return null;
        }

        /// <summary>
        /// Generates LFC data file for specified product data file to be
        /// contained within specified package.
        /// </summary>
        /// <param name="dataDefinitionsXml">XML document containing definition of product package files.</param>
        /// <param name="p">Product package containing information about the data file/image to be generated.</param>
        /// <param name="productFileName">File name (w/o extension) of the data file to be generated.</param>
        /// <param name="outputImageFiles">Indicates if the LFC image file(s) are to be generated or not</param>
        /// <returns>True if generation was successful or false otherwise.</returns>
        private bool GenerateProductDataFile(
            XDocument dataDefinitionsXml,
            PackageDescriptor p,
            string productFileName,
            bool outputImageFiles)
        {
            //*** BEGIN EXCEPTION WRAPPER ********************************************************
            Nullable<int> emptyNullableInt = null;
            var definitionFile = new FileDefinitionState { fileName = productFileName };
            try
            {
                XElement doc_element = null;

                if(dataDefinitionsXml == null)
                {
                    throw new ArgumentNullException(nameof(dataDefinitionsXml));
                }
                
                BinFileConfigDef.FileDefinition fileDef = null;

                var prodDataDoc = p.XmlFileDocument;
                var header = new BinFileWriter(
                        definitionFile.fileName,
                        ProductFileDefinitions.BinFilePrefix + definitionFile.fileName + ProductFileDefinitions.BinFilePostfix +
                        Resources.FileExtensionUnderScore +
                        ProductFileDefinitions.BinFileExtension,
                        BinFileConfigDef);
                if (!BinFileConfigDef.FileDefs.TryGetValue(header.Name, out fileDef))
                {
                    throw new InvalidDataException(String.Format(Resources.NoDefinitionFoundForFileString, header.Name));
                }

                if (fileDef.Elements.Any(e => e.Source == BinFileConfigDef.FileDefElement.DataSource.FileData))
                {
                    definitionFile.definitionFileProductNames = new List<string>();
                    definitionFile.definitionFileProductNames.Add(ProductFileDefinitions.GetDefinitionProductNameForProductionData(
                                    definitionFile.fileName,
                                    prodDataDoc?.Root.Attributes().ToDictionary(
                                        attr => attr.Name.ToString(),
                                        attr => attr.Value),
                                    p.PrimaryProductName));

                    if (definitionFile.definitionFileProductNames.Last() != null)
                    {
                        // First see if we can associate the primary product string def name
                        // for this file with the command to override its definition.
                        doc_element = dataDefinitionsXml.Root.Elements(Resources.DefinitionProductsElem)
                            .FirstOrDefault(
                                (e) => string.Equals(
                                    e.Attribute(Resources.DefinitionProductNameAttr).Value,
                                    definitionFile.fileName,
                                    StringComparison.OrdinalIgnoreCase) &&
                                string.Equals(
                                    e.Attribute(Resources.DefinitionProductInDataNameAttr).Value,
                                    definitionFile.definitionFileProductNames.Last(),
                                    StringComparison.OrdinalIgnoreCase));
                    }
                    if(doc_element == null)
                    {
                        if (p.SecondaryProductName != null)
                        {
                            // If that fails we will try key-ing off of the secondary product string def name
                            // for this file with the command to override its definition
                            definitionFile.definitionFileProductNames.Add(ProductFileDefinitions.GetDefinitionProductNameForProductionData(
                                            definitionFile.fileName,
                                            prodDataDoc?.Root.Attributes().ToDictionary(
                                                attr => attr.Name.ToString(),
                                                attr => attr.Value),
                                            p.SecondaryProductName));

                            if (definitionFile.definitionFileProductNames.Last() != null)
                            {
                                doc_element = dataDefinitionsXml.Root.Elements(Resources.DefinitionProductsElem)
                                    .FirstOrDefault(
                                        (e) => string.Equals(
                                            e.Attribute(Resources.DefinitionProductNameAttr).Value,
                                            definitionFile.fileName,
                                            StringComparison.OrdinalIgnoreCase) &&
                                        string.Equals(
                                            e.Attribute(Resources.DefinitionProductInDataNameAttr).Value,
                                            definitionFile.definitionFileProductNames.Last(),
                                            StringComparison.OrdinalIgnoreCase));
                            }
                        }
                    }
                    if(doc_element == null)
                    {
                        // If we've got to this point we will not find a matching override element unless there is an
                        // Unknown product entry for this product data file.
                        definitionFile.definitionFileProductNames.Add(Resources.ProductDataFileProductNameUnknown);
                        doc_element = dataDefinitionsXml.Root.Elements(Resources.DefinitionProductsElem)
                            .FirstOrDefault(
                                (e) => string.Equals(
                                    e.Attribute(Resources.DefinitionProductNameAttr).Value,
                                    definitionFile.fileName,
                                    StringComparison.OrdinalIgnoreCase) &&
                                string.Equals(
                                    e.Attribute(Resources.DefinitionProductInDataNameAttr).Value,
                                    definitionFile.definitionFileProductNames.Last(),
                                    StringComparison.OrdinalIgnoreCase));
                    }

                    //
                    //  If we fail at this point because there isn't a match we need to fail.
                    //
                    if (doc_element == null)
                    {
                        // Create string of all product definition names attempted to locate in the XML definitions.
                        var productNames =
                            $"{p.PrimaryProductName} {p.SecondaryProductName}".Trim();
                        var productNamesEval = string.Join(
                            Resources.LogicalAnd,
                            definitionFile.definitionFileProductNames.Where(str => str != null).ToList());

                        // Fail
                        progressHandler?.Report(new ProgressInfo(
                            ProgressLevel.Package,
                            ProgressSeverity.Error,
                            string.Format(
                                Resources.FailedToLocateFileDataFormatStr,
                                definitionFile.fileName,
                                productNames,
                                p.PackageName,
                                productNamesEval),
                            emptyNullableInt));
                        // **************************
                        return false;
                    }
                }
                
                // We need to do this for each of the elements in the LFC file.
                foreach (BinFileConfigDef.FileDefElement fileDefElement in fileDef.Elements)
                {
                    string paramValueName = ProductFileDefinitions.GetDataParamValueName(
                        fileDefElement.FunctionName,
                        fileDefElement.Name);

                    switch (fileDefElement.Source)
                    {
                        case BinFileConfigDef.FileDefElement.DataSource.FileData:
                            // We need to locate param in device param-value section of its own.
                            XElement deviceParamValueElem =
                                doc_element.Elements(Resources.DefinitionParamValuesElem)
                                    .FirstOrDefault((e) => string.Equals(
                                        e.Attribute(Resources.DefinitionValueNameAttr).Value,
                                        paramValueName));
                            if (deviceParamValueElem == null)
                            {
                                throw new InvalidDataException(String.Format(Resources.MissingParamValueForFileString, paramValueName, definitionFile.fileName));
                            }
                            object value = ConvertValueFromString(fileDefElement.DataType, deviceParamValueElem.Value);
                            header.AddDataElement(fileDefElement.FunctionName, fileDefElement.Name, value);
                            break;

                        case BinFileConfigDef.FileDefElement.DataSource.ProdData:
                            
                            if (p.XmlFileDocument == null)
                            {
                                throw new InvalidDataException(String.Format(Resources.NoProductionXMLFileUnableGenerateBinFileFormatStr, definitionFile.fileName));
                            }
                            var prodDataStr =
                                ProductFileDefinitions.GetProductionDataValueStrForDataElement(
                                    paramValueName,
                                    p.XmlFileDocument.Root,
                                    definitionFile.fileName,
                                    fileDefElement.DataType);
                            if (prodDataStr == null)
                            {
                                throw new InvalidDataException(String.Format(Resources.MissingParamValueForFileString, paramValueName, definitionFile.fileName));
                            }
                            header.AddDataElement(fileDefElement.FunctionName, fileDefElement.Name,
                                ConvertValueFromString(fileDefElement.DataType, prodDataStr));
                            break;

                        default:
                            throw new Exception(String.Format(Resources.IntUnhandledDataElementSourceString, fileDefElement.Source));
                    }
                }

                //
                // Create or get the pregenerated header information for the output bin/image file
                // which this element shall be mapped to.
                //
                IProductBinFileHeader binFileHeader =
                    BinFileHeaderFactory.CreateOrGet(
                        definitionFile.fileName,
                        BinFileConfigDef.HeaderDef.Attributes,
                        header.HeaderElements);

                string outputFilename = Resources.Empty;
                string outputFileVersion = Resources.Empty;
                string outputResetCriticalFlagCRC = Resources.Empty;
                string outputCRC = Resources.Empty;
                foreach (BinFileConfigDef.HeaderDefElement headerDefElement in BinFileConfigDef.HeaderDef.Elements.Values)
                {
                    switch (headerDefElement.Source)
                    {
                        case BinFileConfigDef.HeaderDefElement.DataSource.FileDef:

                            var elemDefValueStr = fileDef.Attributes[headerDefElement.Name];
                            header.AddHeaderElement(
                                headerDefElement.Name,
                                ConvertValueFromString(
                                    headerDefElement.DataType,
                                    elemDefValueStr));

                            //
                            // Save some attribute name for use in progress output reporting at end of bin/image file generation
                            //
                            if (String.Equals(headerDefElement.Name, Resources.BinFileAttr_OutputFilename))
                            {
                                outputFilename = elemDefValueStr;
                            }
                            else if (String.Equals(headerDefElement.Name, Resources.BinFileAttr_TargetCode))
                            {
                                outputFileVersion = elemDefValueStr;
                            }
                            else if (String.Equals(headerDefElement.Name, Resources.BinFileAttr_CRCRequiresReset))
                            {
                                outputResetCriticalFlagCRC = elemDefValueStr;
                            }
                            break;

                        case BinFileConfigDef.HeaderDefElement.DataSource.HeaderDef:
                            header.AddHeaderElement(
                                headerDefElement.Name,
                                ConvertValueFromString(
                                    headerDefElement.DataType,
                                    BinFileConfigDef.HeaderDef.Attributes[headerDefElement.Name]));
                            break;

                        case BinFileConfigDef.HeaderDefElement.DataSource.calculation:
                            object calculatedValue =
                                ConvertValueFromString(
                                    headerDefElement.DataType,
                                    ProductFileDefinitions.GetCalculationValueStrForHeaderElement(
                                        headerDefElement.Name,
                                        BinFileConfigDef.HeaderDef,
                                        fileDef,
                                        binFileHeader,
                                        header.GetEncodedDataElements()));
                            header.AddHeaderElement(headerDefElement.Name, calculatedValue);

                            if(String.Equals(headerDefElement.Name, Resources.BinFileAttr_CRC))
                            {
                                outputCRC =
                                    Convert.ToString(Convert.ToUInt32(calculatedValue), 16)
                                    .ToUpper()
                                    .PadLeft(8, '0');
                            }
                            break;

                        default:
                            throw new Exception(String.Format(Resources.IntUnhandledHeaderElementSourceString, headerDefElement.Source));
                    }
                }
                // Output generated "file." definition.
                ProgressHandler?.Report(new ProgressInfo(
                    ProgressLevel.Image,
                    ProgressSeverity.Info,
                    Resources.HeaderDefAttributesFormatStr +
                        (definitionFile.fileName ?? Resources.Null) +
                        Resources.HeaderDefAttributesOutputFilenameStr +
                        (outputFilename ?? Resources.Null) +
                        Resources.HeaderDefAttributesOutputFileVersionStr +
                        (outputFileVersion ?? Resources.Null) +
                        Resources.HeaderDefAttributesOutputResetCriticalFlagCRCStr +
                        (outputResetCriticalFlagCRC ?? Resources.Null) +
                        Resources.HeaderDefAttributesOutputCRCStr +
                        (outputCRC ?? Resources.Null),
                    emptyNullableInt));

                //
                // Add the generated bin file to the package.
                //
                p.BinFiles.Add(
                    header.Name,
                    new BinFileEntry()
                    {
                        Name = header.Name,
                        FileName = header.FileName,
                        Package = p,
                        UseCrc = true,
                        IsReadOnly = binFileHeader.IsBinFileAttrReadOnly.HasValue ? binFileHeader.IsBinFileAttrReadOnly.Value : false,
                        Data = header.GetEncodedBinData()
                    });

                return true;
            }
            catch (Exception exc)
            {
                progressHandler?.Report(new ProgressInfo(
                    ProgressLevel.Image,
                    ProgressSeverity.Error,
                    $"{Resources.Empty}{Resources.Space}" + 
                        $"{(definitionFile.fileName ?? Resources.Null)} -> {exc.Message}",
                    emptyNullableInt));
            }
            //*********************************************************** END EXCEPTION WRAPPER **
            return false;
        }

        /// <summary>
        /// Converts a string representation of a value to a value formatted for the specified data type.
        /// </summary>
        /// <param name="dataType">Data type of value</param>
        /// <param name="stringValue">String representation of value</param>
        /// <returns>Value of the supplied type or string representation.</returns>
        private object ConvertValueFromString(BinFileConfigDef.DataType dataType, string stringValue)
        {
            if (stringValue == null)
            {
                return null;
            }

            if(dataType.IsTextType)
            {
                return stringValue;
            }

            if (String.IsNullOrWhiteSpace(stringValue))
            {
                return null;
            }

            return Convert.ToDouble(stringValue, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Outputs specified data (bin) file.
        /// </summary>
        /// <param name="p">The package containing the file(s) to output.</param>
        /// <param name="outputDir">The location to output the file(s).</param>
        private void OutputDataFiles(PackageDescriptor p, string outputDir)
        {
            foreach(BinFileEntry bin in p.BinFiles.Values)
            { 
                // Write bin file
                File.WriteAllBytes(Path.Combine(outputDir, bin.FileName), bin.Data);
            }
        }

        /// <summary>
        /// Outputs specified system application image file.
        /// </summary>
        /// <param name="p">The package containing the file(s) to output.</param>
        /// <param name="outputDir">The location to output the file(s).</param>
        private void OutputImageFile(PackageDescriptor p, string outputDir)
        {
            var fullPath = Path.GetFullPath(outputDir);

            // Create the image file name as prefix + package name + postfix + extension.
            var imageFileName = ProductFileDefinitions.ImageFilePrefix +
                                p.PackageName +
                                ProductFileDefinitions.ImageFilePostfix +
                                Resources.FileExtensionUnderScore +
                                ProductFileDefinitions.ImageFileExtension;

            // Create the system application image file and write file contents.
            using (FileStream fs = File.Create(Path.Combine(fullPath, imageFileName)))
            {
                // Foreach file in list, write its image data to the output image file
                foreach (BinFileEntry bin in p.BinFiles.Values)
                {
                    byte[] imageFile = ProductFileDefinitions.GetFileImage(BinFileConfigDef.FileDefs[bin.Name], bin.IsReadOnly, bin.Data);
                    fs.Write(imageFile, 0, imageFile.Count());
                }
            }
        }

        /// <summary>
        /// Generate and output the specified report which includes the specified image file.
        /// </summary>
        /// <param name="p">The package to generate the output report for.</param>
        /// <param name="imageFileName">The name of the image file to output in the generated report.</param>
        /// <param name="outputDir">The location for the output report.</param>
        private void OutputImageAndReportFiles(PackageDescriptor p, string imageFileName, string outputDir)
        {
            // Full pathname to the image file.
            string imageFileFullPath = Path.Combine(outputDir, imageFileName);
            // Create a new report generator with any specified parameters.
            var binFileReporter = new BinFileReporter(ProgressHandler, BinFileConfigDef, ProductFileDefinitions, BinFileHeaderFactory);
            // Initialize the report.
            binFileReporter.BeginReport(imageFileFullPath);
            try
            {
                // Append all of the bin files in the image.
                foreach (string binFileName in from binfile in p.BinFiles.Values select Path.Combine(outputDir, binfile.FileName))
                {
                    binFileReporter.AppendBinFile(binFileName);
                }
            }
            finally
            {
                //
                // End the report no matter what
                //
                binFileReporter.EndReport();
            }
        }
        #endregion

        #region Nested Types

        /// <summary>
        /// Information about a package and the bin files generated for it.
        /// </summary>
        private class PackageDescriptor
        {
            private readonly IDictionary<string, BinFileEntry> binFiles = new Dictionary<string, BinFileEntry>();

            internal PackageDescriptor(string packageName, string primaryProductName, string secondaryProductName)
            {
                PackageName = packageName;
                PrimaryProductName = primaryProductName;
                SecondaryProductName = secondaryProductName;
            }

            internal string PackageName { get; set; }

            internal string PrimaryProductName { get; set; }

            internal string SecondaryProductName { get; set; }

            internal XDocument XmlFileDocument { get; set; }

            internal IDictionary<string, BinFileEntry> BinFiles
            {
                get { return binFiles; }
            }
        }

        /// <summary>
        /// A generated bin file.
        /// </summary>
        private class BinFileEntry
        {
            internal string Name { get; set; }

            internal string FileName { get; set; }

            internal PackageDescriptor Package { get; set; }

            internal bool UseCrc { get; set; }

            internal bool IsReadOnly { get; set; }

            internal byte[] Data { get; set; }
        }

        /// <summary>
        /// State of the file definition being generated.
        /// </summary>
        private sealed class FileDefinitionState
        {
            public string fileName;
            public List<string> definitionFileProductNames;
        }

        #endregion
    }
}
