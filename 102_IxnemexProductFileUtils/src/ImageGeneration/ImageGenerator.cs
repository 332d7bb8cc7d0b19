/*
 * Builds binary data files for product packages from a definitions XML and optional production XML
 * files, and can write them as separate bin files, as one combined image file per package, and as
 * text reports. Execute parses the command line and hands the remaining arguments to
 * GeneratePackageFiles as production XML paths; GenerateSingleFiles instead starts from a list of
 * bin file names. Both entry points first set the definitions path and cache BinFileConfigDef,
 * which GenerateBinFile and the output methods then read. GenerateBinFile fills a package's
 * BinFiles, and GenerateFileOutputs writes from that collection. Errors go to the progress handler
 * as messages, and the entry points return 0 or 1 instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Ixnemex.Core.Models;
using Ixnemex.ProductFileUtils.BinFileReporting;
using Ixnemex.ProductFileUtils.Properties;
using Microsoft.Extensions.CommandLineUtils;

namespace Ixnemex.ProductFileUtils.ImageGeneration
{
    /// <summary>
    /// Holds no output state between runs except BinFileConfigDef. Packages and their generated
    /// files exist only for the length of a single GeneratePackageFiles or GenerateSingleFiles
    /// call.
    /// </summary>
    public class ImageGenerator
    {
        private string AppName { get; }
        private string AppVersion { get; }
        private string LanguageCode { get; }
        /// <summary>
        /// May be null. Every report call here uses ?. so that running without a handler only drops
        /// the messages.
        /// </summary>
        private IProgress<ProgressInfo> ProgressHandler { get; }

        private IProductFileDefinitions ProductFileDefinitions { get; }
        private IProductBinFileHeaderFactory BinFileHeaderFactory { get; }

        /// <summary>
        /// Refreshed at the start of each generate call, after the definitions path is assigned.
        /// GenerateBinFile, OutputImageFile and OutputBinFileReport read it and assume it is set.
        /// </summary>
        private BinFileConfigDef BinFileConfigDef { get; set; }

        /// <summary>
        /// Kept from the latest Execute call and passed to the command line parser.
        /// </summary>
        private string[] Args { get; set; }


        public ImageGenerator(string appName, string appVersion, string languageCode, IProgress<ProgressInfo> progressHandler,
            IProductFileDefinitions productFileDefinitions, IProductBinFileHeaderFactory binFileHeaderFactory)
        {
            AppName = appName;
            AppVersion = appVersion;
            LanguageCode = languageCode;
            ProgressHandler = progressHandler;

            ProductFileDefinitions = productFileDefinitions;
            BinFileHeaderFactory = binFileHeaderFactory;
        }


        /// <summary>
        /// Returns the value from GeneratePackageFiles, or 1 if setting up or parsing the command
        /// line throws. The exception message is then reported as an application-level error.
        /// </summary>
        public int Execute(string[] args)
        {
            Args = args;
            try
            {
                // With throwOnUnexpectedArg false, arguments that match no option are not rejected
                // but collected in RemainingArguments, which become the production XML file list.
                var commandLineApp = new CommandLineApplication(throwOnUnexpectedArg: false);

                var defsFileOption = commandLineApp.Option("-D | --defs_file", "File (including path), that contains the data definitions. Otherwises uses built-in definitions.", CommandOptionType.SingleValue);
                var outputBinFilesOption = commandLineApp.Option("-b | --output_binfiles", "Output bin files.", CommandOptionType.NoValue);
                var outputImageFilesOption = commandLineApp.Option("-i | --output_imagefiles", "Output image file(s) for JTAG.", CommandOptionType.NoValue);
                var outputReportOption = commandLineApp.Option("-r | --output_report", "Output report on data in generated image.", CommandOptionType.NoValue);
                var destDirOption = commandLineApp.Option("-d | --dest_dir", "Directory where output is written (default: current directory).", CommandOptionType.SingleValue);
                var archiveDirOption = commandLineApp.Option("-a | --archive_dir", "Directory where xml-files and reports are archived.", CommandOptionType.SingleValue);

                var versionOption = commandLineApp.Option("-v | --version", "Print version of program.", CommandOptionType.NoValue);
                var helpOption = commandLineApp.Option("-? | -h | --help", "Print help text.", CommandOptionType.NoValue);

                // Runs only from commandLineApp.Execute. The option values are read inside the
                // callback because they are filled in only during parsing. Passing null for
                // filesAllowed means no bin file of a package is filtered out.
                commandLineApp.OnExecute(() =>
                {
                    return GeneratePackageFiles(
                        () => commandLineApp.GetHelpText(null),
                        commandLineApp.RemainingArguments.ToArray(),
                        outputBinFilesOption?.HasValue() ?? false,
                        outputImageFilesOption?.HasValue() ?? false,
                        outputReportOption?.HasValue() ?? false,
                        destDirOption?.Value(),
                        archiveDirOption?.Value(),
                        defsFileOption?.Value(),
                        versionOption?.HasValue() ?? false,
                        helpOption?.HasValue() ?? false,
                        null);
                });

                return commandLineApp.Execute(Args);
            }
            catch (Exception exc)
            {
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Error, exc.Message, null));
            }
            return 1;
        }


        /// <summary>
        /// Creates one package per production XML file and generates every bin file that the
        /// definitions list for that package. It then writes the requested outputs per package. It
        /// returns 1 if any bin file failed or any step threw, otherwise 0.
        /// </summary>
        public int GeneratePackageFiles(Func<string> helpTextFunc, IEnumerable<string> xmlFiles, bool outputBinFiles, bool outputImageFiles, bool outputReport, string destDir, string archiveDir, string defsFile, bool version, bool help, IEnumerable<string> filesAllowed)
        {
            // Help is tested before version, so with both flags set only the name, version and
            // help text are reported, and nothing is generated.
            if (help)
            {
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Info, AppName + " " + AppVersion, null));
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Info, helpTextFunc(), null));
                return 0;
            }

            if (version)
            {
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Info, AppName + " " + AppVersion, null));
                return 0;
            }

            try
            {
                // With no -d option, bin, image and report files go to the process's current
                // directory.
                if (destDir == null)
                {
                    destDir = Directory.GetCurrentDirectory();
                }

                // Assigned before BinFileConfigDef and DataDefinitionsXml are read below. A null
                // defsFile is passed through unchanged.
                ProductFileDefinitions.DataDefinitionsXmlFilePath = defsFile;

                BinFileConfigDef = ProductFileDefinitions.BinFileConfigDef;

                // Every XML file is loaded before any generation starts. A missing or malformed
                // file throws into the catch below, so nothing is written for any package.
                var xmlFileDocs = OpenXmlDocuments(xmlFiles);

                var packages = GetWantedPackages(ProductFileDefinitions.DataDefinitionsXml, xmlFileDocs);

                var hasFailures = false;
                foreach (var pkg in packages)
                {
                    bool useCrc;
                    // The useCrc flag returned here is not read. Generated files set UseCrc
                    // themselves in GenerateBinFile.
                    foreach (var fileName in ProductFileDefinitions.GetPackageFileNames(pkg.PackageName, out useCrc))
                    {
                        // Because && short-circuits, names missing from a non-null filesAllowed
                        // are skipped without generation or error. A failed file marks the run as
                        // failed, but the remaining files are still processed.
                        if ((filesAllowed == null || filesAllowed.Contains(fileName)) && !GenerateBinFile(ProductFileDefinitions.DataDefinitionsXml, pkg, fileName, outputImageFiles))
                        {
                            hasFailures = true;
                        }
                    }
                    // Runs even when some files of the package failed, so outputs contain only the
                    // files that succeeded. An exception here ends the loop, and later packages
                    // get no output.
                    GenerateFileOutputs(outputBinFiles, outputImageFiles, outputReport, destDir, archiveDir, defsFile, pkg);
                }
                return hasFailures ? 1 : 0;
            }
            catch (Exception exc)
            {
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Error, exc.Message, null));
            }
            return 1;
        }

        /// <summary>
        /// Makes a package for each named bin file from its package name. compressorName becomes
        /// the primary product and deviceName the secondary one. No production XML is attached, so
        /// files that need production data fail in GenerateBinFile.
        /// </summary>
        public int GenerateSingleFiles(string deviceName, string compressorName, Func<string> helpTextFunc, IEnumerable<string> binFileNames, bool outputBinFiles, bool outputImageFiles, bool outputReport, string destDir, string archiveDir, string defsFile, bool version, bool help)
        {
            if (help)
            {
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Info, AppName + " " + AppVersion, null));
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Info, helpTextFunc(), null));
                return 0;
            }

            if (version)
            {
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Info, AppName + " " + AppVersion, null));
                return 0;
            }

            try
            {
                if (destDir == null)
                {
                    destDir = Directory.GetCurrentDirectory();
                }

                ProductFileDefinitions.DataDefinitionsXmlFilePath = defsFile;

                BinFileConfigDef = ProductFileDefinitions.BinFileConfigDef;

                var hasFailures = false;
                // Files of one package share one package, so its image and report hold every
                // file named, not only the last.
                var packages = new Dictionary<string, PackageAndProduct>();
                foreach (var fileName in binFileNames)
                {
                    bool useCrc;
                    // Returns null when the definitions give no package name for the file. useCrc
                    // is not read afterwards.
                    var pkg = GetFilePackage(deviceName, compressorName, fileName, out useCrc);
                    // Reuses the first package object with the same name. For example, files A and
                    // B of package P both land in one BinFiles dictionary.
                    if (pkg != null && packages.TryGetValue(pkg.PackageName, out var knownPkg))
                        pkg = knownPkg;
                    else if (pkg != null)
                        packages.Add(pkg.PackageName, pkg);

                    // Naming the same bin file twice fails the second time, because BinFiles.Add
                    // rejects the duplicate key.
                    if (!GenerateBinFile(ProductFileDefinitions.DataDefinitionsXml, pkg, fileName, outputImageFiles))
                    {
                        hasFailures = true;
                    }
                    // Called after every file, not once per package, so a package's outputs are
                    // rewritten as its files accumulate. The last write holds all of them.
                    GenerateFileOutputs(outputBinFiles, outputImageFiles, outputReport, destDir, archiveDir, defsFile, pkg);
                }

                return hasFailures ? 1 : 0;
            }
            catch (Exception exc)
            {
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Application, ProgressSeverity.Error, exc.Message, null));
            }
            return 1;
        }


        /// <summary>
        /// Writes in a fixed order: bin files, image, report, then archive report. Both reports
        /// read the bin files back from destDir, which is why each report option throws unless bin
        /// file output is also on.
        /// </summary>
        private void GenerateFileOutputs(bool outputBinFiles, bool outputImageFiles, bool outputReport, string destDir, string archiveDir, string defsFile, PackageAndProduct package)
        {
            if (outputBinFiles)
            {
                OutputBinFiles(package, destDir);
            }

            if (outputImageFiles)
            {
                OutputImageFile(package, destDir);
            }

            if (outputReport)
            {
                if (outputBinFiles)
                {
                    // The report name is built like the image name but with ReportFileExtension,
                    // so the two sit side by side in destDir.
                    OutputBinFileReport(package, ProductFileDefinitions.ImageFilePrefix + package.PackageName + ProductFileDefinitions.ImageFilePostfix + "." + ProductFileDefinitions.ReportFileExtension, destDir, defsFile);
                }
                else
                {
                    throw new ArgumentException(Resources.ReportButNoBinFilesGeneratedString, nameof(outputReport));
                }
            }

            // A blank or whitespace archive directory means no archive report is written.
            if (!string.IsNullOrWhiteSpace(archiveDir))
            {
                if (outputBinFiles)
                {
                    // The archive path is made absolute. Path.Combine in OutputBinFileReport then
                    // ignores destDir and writes to the archive directory, naming the file after
                    // the serial number read from the production XML.
                    OutputBinFileReport(package, Path.Combine(Path.GetFullPath(archiveDir), ProductFileDefinitions.GetProductionDataSerialNo(package.XmlFileDocument.Root) + ".txt"), destDir, defsFile);
                }
                else
                {
                    throw new ArgumentException(Resources.ArchivedReportButNoBinFilesGeneratedString, nameof(archiveDir));
                }
            }
        }



        /// <summary>
        /// Opens each file read-only and closes it as soon as the document is parsed. A list is
        /// returned, so the files are read at once and not lazily on enumeration.
        /// </summary>
        private IEnumerable<XDocument> OpenXmlDocuments(IEnumerable<string> xmlFiles)
        {
            IList<XDocument> xmlFileDocs = new List<XDocument>();

            foreach (var xmlFileSpec in xmlFiles)
            {
                using (var inputStream = new FileStream(xmlFileSpec, FileMode.Open, FileAccess.Read))
                {
                    xmlFileDocs.Add(XDocument.Load(inputStream));
                }
            }

            return xmlFileDocs;
        }


        /// <summary>
        /// Takes the PackageName and Product attributes from each document root. A root lacking
        /// either one throws a NullReferenceException, which the caller's catch turns into return
        /// code 1. Secondary product stays null.
        /// </summary>
        private IEnumerable<PackageAndProduct> GetWantedPackages(XDocument defXmlFileDoc, IEnumerable<XDocument> xmlFileDocs)
        {
            var wantedPackages = new List<PackageAndProduct>();
            foreach (var xmlFileDoc in xmlFileDocs)
            {
                wantedPackages.Add(new PackageAndProduct(xmlFileDoc.Root.Attribute("PackageName").Value, xmlFileDoc.Root.Attribute("Product").Value, null) { XmlFileDocument = xmlFileDoc });
            }
            return wantedPackages;
        }

        /// <summary>
        /// Any non-blank package name from the definitions yields a new package.
        /// </summary>
        private PackageAndProduct GetFilePackage(string deviceName, string compressorName, string fileName, out bool useCrc)
        {
            var packageName = ProductFileDefinitions.GetFilePackageName(fileName, out useCrc);
            if (!string.IsNullOrWhiteSpace(packageName))
                return new PackageAndProduct(packageName, compressorName, deviceName);

            // Resets the out value so the caller never receives whatever the lookup left in it for
            // an unknown file.
            useCrc = false;
            return null;
        }

        /// <summary>
        /// Builds one bin file's data and header and adds it to package.BinFiles. It returns true
        /// on success. Any exception is caught and reported with the file name, and false is
        /// returned, so callers never see an exception from here.
        /// </summary>
        private bool GenerateBinFile(XDocument defXmlFileDoc, PackageAndProduct package, string fileName, bool outputImageFile)
        {
            try
            {
                XElement defXmlFileElement = null;
                string fileId = null, layoutVersion = null, dataVersion = null, crc = null;
                if (defXmlFileDoc == null) throw new ArgumentNullException(nameof(defXmlFileDoc));

                BinFileConfigDef.FileDefinition fileDef = null;
                // The written file name wraps the bin file name in the configured prefix, postfix
                // and extension.
                var binFileWriter = new BinFileWriter(fileName, ProductFileDefinitions.BinFilePrefix + fileName + ProductFileDefinitions.BinFilePostfix + "." + ProductFileDefinitions.BinFileExtension, BinFileConfigDef);

                if (!BinFileConfigDef.FileDefs.TryGetValue(binFileWriter.Name, out fileDef))
                {
                    throw new InvalidDataException(string.Format(Resources.NoDefinitionFoundForFileString, binFileWriter.Name));
                }

                // The FileData block is only looked up when some element is taken from it.
                var hasElementsWithFileDataSource = false;

                // The scan stops at the first FileData element. When none exist, defXmlFileElement
                // stays null and the FileData case below is never reached.
                foreach (var fileDefElement in fileDef.Elements)
                {
                    if (fileDefElement.Source == BinFileConfigDef.FileDefElement.DataSource.FileData)
                    {
                        hasElementsWithFileDataSource = true;
                        break;
                    }
                }

                if (hasElementsWithFileDataSource)
                {
                    // Product names are tried in order until a FileData block matches: primary
                    // product, secondary product, then General. FileName and Product attributes
                    // are compared ignoring case, and the first matching block wins.
                    var definitionFileProductNames = new List<string>
                    {
                        ProductFileDefinitions.GetDefinitionProductNameForProductionData(fileName, package.XmlFileDocument?.Root.Attributes().ToDictionary(element => element.Name.ToString(), element => element.Value), package.PrimaryProductName)
                    };
                    if (definitionFileProductNames.Last() != null)
                    {
                        defXmlFileElement = defXmlFileDoc.Root.Elements("FileData").FirstOrDefault(element => string.Equals(element.Attribute("FileName").Value, fileName, StringComparison.OrdinalIgnoreCase) && string.Equals(element.Attribute("Product").Value, definitionFileProductNames.Last(), StringComparison.OrdinalIgnoreCase));
                    }
                    // The secondary product is tried only if the primary one found nothing.
                    // Packages from GeneratePackageFiles have no secondary product and go straight
                    // to General.
                    if (defXmlFileElement == null && package.SecondaryProductName != null)
                    {
                        definitionFileProductNames.Add(ProductFileDefinitions.GetDefinitionProductNameForProductionData(fileName, package.XmlFileDocument?.Root.Attributes().ToDictionary(element => element.Name.ToString(), element => element.Value), package.SecondaryProductName));
                        if (definitionFileProductNames.Last() != null)
                        {
                            defXmlFileElement = defXmlFileDoc.Root.Elements("FileData").FirstOrDefault(element => string.Equals(element.Attribute("FileName").Value, fileName, StringComparison.OrdinalIgnoreCase) && string.Equals(element.Attribute("Product").Value, definitionFileProductNames.Last(), StringComparison.OrdinalIgnoreCase));
                        }
                    }
                    if (defXmlFileElement == null)
                    {
                        definitionFileProductNames.Add("General");
                        defXmlFileElement = defXmlFileDoc.Root.Elements("FileData").FirstOrDefault(element => string.Equals(element.Attribute("FileName").Value, fileName, StringComparison.OrdinalIgnoreCase) && string.Equals(element.Attribute("Product").Value, definitionFileProductNames.Last(), StringComparison.OrdinalIgnoreCase));
                    }
                    // This case is reported without throwing. The tried list drops null names; for
                    // example, primary X with no secondary gives "X, General".
                    if (defXmlFileElement == null)
                    {
                        var attemptedProductName = (package.PrimaryProductName + " " + package.SecondaryProductName).Trim();
                        var triedDataPaths = string.Join(", ", definitionFileProductNames.Where(prodName => prodName != null).ToList());
                        ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Image, ProgressSeverity.Error, string.Format(Resources.FailedToLocateFileDataFormatStr, fileName, attemptedProductName, package.PackageName, triedDataPaths), null));
                        return false;
                    }
                }


                // Data elements are added in the order of fileDef.Elements. Every FileData or
                // ProdData value must resolve, otherwise an InvalidDataException aborts the file.
                foreach (var fileDefElement in fileDef.Elements)
                {
                    var valueName = ProductFileDefinitions.GetDataParamValueName(fileDefElement.FunctionName, fileDefElement.Name);
                    switch (fileDefElement.Source)
                    {
                        case BinFileConfigDef.FileDefElement.DataSource.FileData:
                            // The ParamValue Name match is exact and case-sensitive, unlike the
                            // FileData block lookup above.
                            var paramValueElement = defXmlFileElement.Elements("ParamValue").FirstOrDefault(element => element.Attribute("Name").Value == valueName);
                            if (paramValueElement == null)
                            {
                                throw new InvalidDataException(string.Format(Resources.MissingParamValueForFileString, valueName, fileName));
                            }
                            var value = GetParamValueObject(fileDefElement.DataType, paramValueElement.Value);
                            binFileWriter.AddDataElement(fileDefElement.FunctionName, fileDefElement.Name, value);
                            break;
                        case BinFileConfigDef.FileDefElement.DataSource.ProdData:
                            if (package.XmlFileDocument == null)
                            {
                                throw new InvalidDataException(string.Format(Resources.NoProductionXMLFileUnableGenerateBinFileFormatStr, fileName));
                            }
                            var valueStr = ProductFileDefinitions.GetProductionDataValueStrForDataElement(valueName, package.XmlFileDocument.Root, fileName, fileDefElement.DataType);
                            // Only null counts as missing. An empty string passes and becomes null
                            // for non-text types in GetParamValueObject.
                            if (valueStr == null)
                            {
                                throw new InvalidDataException(string.Format(Resources.MissingParamValueForFileString, valueName, fileName));
                            }
                            binFileWriter.AddDataElement(fileDefElement.FunctionName, fileDefElement.Name, GetParamValueObject(fileDefElement.DataType, valueStr));
                            break;
                        default: throw new Exception(string.Format(Resources.IntUnhandledDataElementSourceString, fileDefElement.Source));
                    }
                }

                // Called only after all data elements are added, so the header factory sees the
                // writer's complete HeaderElements.
                var binHeader = BinFileHeaderFactory.CreateOrGet(fileName, BinFileConfigDef.HeaderDef.Attributes, binFileWriter.HeaderElements);

                // Header values come from the file definition, from the header definition's own
                // attributes, or from a calculation. DataID, LayoutVersion, DataVersion and
                // CRC1Value are also kept for the debug line below.
                foreach (var headerDefElement in BinFileConfigDef.HeaderDef.Elements.Values)
                {
                    switch (headerDefElement.Source)
                    {
                        case BinFileConfigDef.HeaderDefElement.DataSource.FileDef:
                            var headerElementValueStr = fileDef.Attributes[headerDefElement.Name];
                            binFileWriter.AddHeaderElement(headerDefElement.Name, GetParamValueObject(headerDefElement.DataType, headerElementValueStr));
                            switch (headerDefElement.Name)
                            {
                                case "DataID": fileId = headerElementValueStr; break;
                                case "LayoutVersion": layoutVersion = headerElementValueStr; break;
                                case "DataVersion": dataVersion = headerElementValueStr; break;
                            }
                            break;
                        case BinFileConfigDef.HeaderDefElement.DataSource.HeaderDef:
                            binFileWriter.AddHeaderElement(headerDefElement.Name, GetParamValueObject(headerDefElement.DataType, BinFileConfigDef.HeaderDef.Attributes[headerDefElement.Name]));
                            break;
                        case BinFileConfigDef.HeaderDefElement.DataSource.calculation:
                            // The calculation receives the encoded data elements, which is why
                            // every data element must be added before this loop.
                            var value = GetParamValueObject(headerDefElement.DataType, ProductFileDefinitions.GetCalculationValueStrForHeaderElement(headerDefElement.Name, BinFileConfigDef.HeaderDef, fileDef, binHeader, binFileWriter.GetEncodedDataElements()));
                            binFileWriter.AddHeaderElement(headerDefElement.Name, value);
                            switch (headerDefElement.Name)
                            {
                                // Formats the CRC as 8 uppercase hex digits. For example, 48879
                                // becomes BEEF and is padded to 0000BEEF. The long overload is
                                // used because Convert.ToString takes no uint with a base. A value
                                // that is negative or above uint range throws and fails the file.
                                case "CRC1Value": crc = Convert.ToString((long)Convert.ToUInt32(value), 16).ToUpper().PadLeft(8, '0'); break;
                            }
                            break;
                        default: throw new Exception(string.Format(Resources.IntUnhandledHeaderElementSourceString, headerDefElement.Source));
                    }
                }

                // Missing values show as "?". Afterwards the file is stored under its Name, with
                // UseCrc set to true. IsReadOnly comes from the header and is false when unknown.
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.File, ProgressSeverity.Debug, "File: " + (fileName ?? "?") + ", ID=" + (fileId ?? "?") + ", layout version=" + (layoutVersion ?? "?") + ", data version=" + (dataVersion ?? "?") + ", CRC=" + (crc ?? "?"), null));

                package.BinFiles.Add(binFileWriter.Name,
                    new BinFile
                    {
                        Name = binFileWriter.Name,
                        FileName = binFileWriter.FileName,
                        Package = package,
                        UseCrc = true,
                        IsReadOnly = binHeader.IsBinFileAttrReadOnly ?? false,
                        Data = binFileWriter.GetEncodedBinData(),
                    });
                return true;
            }
            catch (Exception exc)
            {
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.File, ProgressSeverity.Error, "File: " + (fileName ?? "?") + ": " + exc.Message, null));
            }
            return false;
        }

        /// <summary>
        /// Converts a definition value string to the object the writer takes. Null stays null and
        /// text types keep the string. Other types parse as a double using the invariant culture,
        /// so "1.5" is 1.5 in every locale, and a blank string gives null.
        /// </summary>
        private object GetParamValueObject(BinFileConfigDef.DataType dataType, string valueStr)
        {
            if (valueStr == null)
                return null;

            if (dataType.IsTextType)
                return valueStr;

            return string.IsNullOrWhiteSpace(valueStr) ? null : (object)Convert.ToDouble(valueStr, System.Globalization.CultureInfo.InvariantCulture);
        }

        private void OutputBinFiles(PackageAndProduct package, string destDir)
        {
            foreach (var binFile in package.BinFiles.Values)
            {
                // Overwrites any existing file of the same name in destDir.
                File.WriteAllBytes(Path.Combine(destDir, binFile.FileName), binFile.Data);
            }
        }

        private void OutputImageFile(PackageAndProduct package, string destDir)
        {
            // File.Create truncates an earlier image, so each call writes the package's current
            // files from scratch.
            using (var outputStream = File.Create(Path.Combine(Path.GetFullPath(destDir), ProductFileDefinitions.ImageFilePrefix + package.PackageName + ProductFileDefinitions.ImageFilePostfix + "." + ProductFileDefinitions.ImageFileExtension)))
            {
                foreach (var binFile in package.BinFiles.Values)
                {
                    // Images are written back to back in BinFiles enumeration order. The FileDefs
                    // lookup cannot miss for files that GenerateBinFile added, since it checked
                    // the same key.
                    var imageData = ProductFileDefinitions.GetFileImage(BinFileConfigDef.FileDefs[binFile.Name], binFile.IsReadOnly, binFile.Data);
                    outputStream.Write(imageData, 0, imageData.Length);
                }
            }
        }

        private void OutputBinFileReport(PackageAndProduct package, string reportFileName, string outputDir, string defsFile)
        {
            // A rooted reportFileName, such as the archive path, replaces outputDir entirely.
            var reportPath = Path.Combine(outputDir, reportFileName);

            var binFileReporter = new BinFileReporter(AppName, AppVersion, ProgressHandler, BinFileConfigDef, ProductFileDefinitions, BinFileHeaderFactory);
            binFileReporter.BeginReport(reportPath);
            try
            {
                // Reads the bin files from outputDir, so OutputBinFiles must already have written
                // them there.
                foreach (var imageFileRelPath in package.BinFiles.Values.Select(bf => Path.Combine(outputDir, bf.FileName)))
                {
                    binFileReporter.AppendBinFile(imageFileRelPath);
                }
            }
            finally
            {
                // The report is always ended, even if appending a file throws. That exception
                // still reaches the caller.
                binFileReporter.EndReport();
            }
        }


        /// <summary>
        /// Groups one package's name, its primary and secondary product names, the optional
        /// production XML document, and the bin files generated for it, keyed by their Name.
        /// </summary>
        private class PackageAndProduct
        {
            internal string PackageName { get; set; }
            internal string PrimaryProductName { get; set; }
            internal string SecondaryProductName { get; set; }
            internal XDocument XmlFileDocument { get; set; }

            internal IDictionary<string, BinFile> BinFiles { get; } = new Dictionary<string, BinFile>();

            internal PackageAndProduct(string packageName, string primaryProductName, string secondaryProductName)
            {
                PackageName = packageName;
                PrimaryProductName = primaryProductName;
                SecondaryProductName = secondaryProductName;
            }

            private PackageAndProduct()
            {
            }
        }

        /// <summary>
        /// A generated bin file held in memory. FileName is the name written to disk, and Data is
        /// the encoded bytes that the bin and image outputs write.
        /// </summary>
        private class BinFile
        {
            internal string Name { get; set; }
            internal string FileName { get; set; }
            internal PackageAndProduct Package { get; set; }
            internal bool UseCrc { get; set; }
            /// <summary>
            /// Used by OutputImageFile when building this file's image data.
            /// </summary>
            internal bool IsReadOnly { get; set; }

            internal byte[] Data { get; set; }
        }
    }
}
