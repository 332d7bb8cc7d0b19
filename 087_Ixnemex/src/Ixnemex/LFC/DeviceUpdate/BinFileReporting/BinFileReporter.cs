namespace Ixnemex.LFC.DeviceUpdate.BinFileReporting
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using Ixnemex.Core.Models;
    using Ixnemex.LFC.DeviceUpdate.BinFile;

    /// <summary>
    /// Writes one plain-text report per bin file; only one report is open at a time, because
    /// BeginReport replaces ReportFile and EndReport disposes it and sets it to null.
    /// </summary>
    public class BinFileReporter
    {
        /// <summary>
        /// The minimum width of the data name column.
        /// </summary>
        private const int KMinDataNameWidth = 40;

        /// <summary>
        /// Arguments array.
        /// </summary>
        private string[]               args;

        /// <summary>
        /// The progress handler.
        /// </summary>
        private readonly IProgress<ProgressInfo> progressHandler;

        /// <summary>
        /// The report writer.
        /// </summary>
        private TextWriter             stdOut;

        /// <summary>
        /// The product file definitions.
        /// </summary>
        private readonly LFCProductFileDefinitions productFileDefinitions;

        /// <summary>
        /// The bin file header factory.
        /// </summary>
        private readonly IProductBinFileHeaderFactory binFileHeaderFactory;

        /// <summary>
        /// <see cref="BinFileConfigDef"/> reference.
        /// </summary>
        private BinFileConfigDef binFileConfigDef;

        /// <summary>
        /// Initializes a new instance of the <see cref="BinFileReporter" /> class.
        /// </summary>
        /// <param name="progressHandler">Handler for reporting progress.</param>
        /// <param name="binFileConfigDef">Bin file reference configuration.</param>
        /// <param name="productFileDefinitions">A instance of <see cref="LFCProductFileDefinitions">LFCProductFileDefinitions</see> for generic typed access.</param>
        /// <param name="binFileHeaderFactory">A reference to an instance of <see cref="IProductBinFileHeaderFactory">IProductBinFileHeaderFactory</see>.</param>
        public BinFileReporter(IProgress<ProgressInfo> progressHandler, BinFileConfigDef binFileConfigDef,
            LFCProductFileDefinitions productFileDefinitions, IProductBinFileHeaderFactory binFileHeaderFactory)
        {
            this.progressHandler = progressHandler;
            this.BinFileConfigDef = binFileConfigDef;
            this.productFileDefinitions = productFileDefinitions;
            this.binFileHeaderFactory = binFileHeaderFactory;
        }

        #region Properties

        /// <summary>
        /// Gets or sets the args.
        /// </summary>
        /// <value>
        /// The command line arguments array.
        /// </value>
        private string[] Args
        {
            get { return this.args; }
            set { this.args = value; }
        }

        /// <summary>
        /// Gets the progress handler by dependency.
        /// </summary>
        /// <value>
        /// The progress handler.
        /// </value>
        private IProgress<ProgressInfo> ProgressHandler
        {
            get { return this.progressHandler; }
        }

        /// <summary>
        /// Gets or sets a reference to a file for writing bin file report.
        /// </summary>
        /// <value>
        /// A reference to <see cref="TextWriter">TextWriter</see>.
        /// </value>
        private TextWriter ReportFile
        {
            get { return this.stdOut; }
            set { this.stdOut = value; }
        }

        /// <summary>
        /// Gets the product file definitions as a dependency.
        /// </summary>
        /// <value>
        /// A reference to <see cref="LFCProductFileDefinitions">LFCProductFileDefinitions</see>.
        /// </value>
        private LFCProductFileDefinitions ProductFileDefinitions
        {
            get { return this.productFileDefinitions; }
        }

        /// <summary>
        /// Gets the bin file header factory as a dependency.
        /// </summary>
        /// <value>
        /// An instance of <see cref="IProductBinFileHeaderFactory">IProductBinFileHeaderFactory</see>.
        /// </value>
        private IProductBinFileHeaderFactory BinFileHeaderFactory
        {
            get { return this.binFileHeaderFactory; }
        }

        /// <summary>
        /// Gets or sets the bin file reference configuration data.
        /// </summary>
        /// <value>
        /// A reference to <see cref="BinFileConfigDef">BinFileConfigDef</see>.
        /// </value>
        private BinFileConfigDef BinFileConfigDef
        {
            get { return this.binFileConfigDef; }
            set { this.binFileConfigDef = value; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Executes reporting fot the list of bin files supplied.
        /// </summary>
        /// <param name="binFilePaths">A list of fully qualified bin file names.</param>
        /// <param name="destDir">A directory name where files will be created.</param>
        /// <param name="defsFile">An XML data file from V-IEC.</param>
        /// <returns>Returns zero for success or non-zero for error conditions.</returns>
        public int Execute(string[] binFilePaths, string destDir, string defsFile)
        {
            this.ProductFileDefinitions.DataDefinitionsXmlFilePath = defsFile;
            // The config definition is reread after the definitions path is set, so the one passed
            // to the constructor is replaced on every Execute call.
            this.BinFileConfigDef = this.ProductFileDefinitions.BinFileConfigDef;

            if (destDir == null)
            {
                // A null destination means the reports go to the current working directory.
                destDir = Directory.GetCurrentDirectory();
            }

            foreach (string binFilePath in binFilePaths)
            {
                // The report takes the bin file's name with a .txt extension, e.g.
                // "C:\in\Unit7.bin" becomes "Unit7.txt" in destDir; two inputs with the same base
                // name write to the same report.
                string fileName = Path.Combine(destDir, String.Format("{0}.{1}", Path.GetFileNameWithoutExtension(binFilePath), "txt"));

                this.BeginReport(fileName);

                try
                {
                    // If reading or writing throws, the finally block still closes the report, and
                    // the exception ends the whole loop, so the remaining files get no report.
                    AppendBinFile(binFilePath);
                }
                finally
                {
                    EndReport();
                }
            }

            // Always returns zero; failures surface only as exceptions.
            return 0;
        }

        /// <summary>
        /// Starts a report.
        /// </summary>
        /// <param name="reportFilePath">Fully qualified name of the report file.</param>
        public void BeginReport(string reportFilePath)
        {
            // Creates or overwrites the file; it must be followed by EndReport, or the writer
            // stays open.
            this.ReportFile = File.CreateText(reportFilePath);
        }

        /// <summary>
        /// Appends the report file.
        /// </summary>
        /// <param name="binFilePath">Fully qualified bin file name.</param>
        public void AppendBinFile(string binFilePath)
        {
            // The product prefix is removed everywhere in the name, not only at the start, before
            // the name is used as the header factory key.
            string binFileName = Path.GetFileNameWithoutExtension(binFilePath).Replace(this.ProductFileDefinitions.BinFilePrefix, string.Empty);
            var binFile = new BinFileReader(binFileName, binFilePath, this.BinFileConfigDef, this.BinFileHeaderFactory);

            binFile.ReadFile();
            IProductBinFileHeader binFileHeader = this.BinFileHeaderFactory.CreateOrGet(binFileName, this.BinFileConfigDef.HeaderDef.Attributes, binFile.HeaderElements);

            // Throws if the header has no "[@AppSerialNumber]" element.
            this.ReportFile.WriteLine("-- {0} - {1} (Panel) --", binFile.Name, binFile.HeaderElements["[@AppSerialNumber]"].FormattedValue);
            // A missing stored CRC prints "(NA)", but the calculated CRC is still printed, using
            // range 0..0 when the indexes are missing.
            string crc1ValueAsString = binFileHeader.CRC1Value != null ? (binFileHeader.CRC1Value.GetValueOrDefault()).ToString("X8") : "(NA)";
            string crc1CalcAsString = binFile.GetCalculatedDataCRC32((int)binFileHeader.CRC1StartIndex.GetValueOrDefault(), 
                (int)binFileHeader.CRC1EndIndex.GetValueOrDefault()).ToString("X8");
            this.ReportFile.WriteLine("  Layout [{0}], Version [{1}], Size [{2}], CRC Info [{3}, and calc  {4}, ReadOnly [{5}]", 
                    binFileHeader.LayoutVersion, binFileHeader.DataVersion, binFile.HeaderElements["[@AppFileSize]"].FormattedValue,
                    crc1ValueAsString, crc1CalcAsString, binFileHeader.IsBinFileAttrReadOnly);

            // The name column is at least KMinDataNameWidth characters wide, so short names still
            // line up, e.g. a longest name of 25 pads to 40.
            int maxDataNameWidth = Math.Max(this.GetMaxDataNameLength(binFile.DataElements), KMinDataNameWidth);
            // Both maxima default to zero when a file has no data elements, or only text
            // elements.
            int maxDatatValueWidth = this.GetMaxDataValueLength(binFile.DataElements);

            foreach (BinFileDataElement dataElement in binFile.DataElements)
            {
                this.ReportFile.Write("    {0}:", this.ProductFileDefinitions.GetDataParamValueName(dataElement.Definition.FunctionName, dataElement.Name).PadRight(maxDataNameWidth));                
                if (dataElement.Definition.DataType.IsTextType)
                {
                    // Text values are written one character at a time so embedded null characters
                    // appear as the visible "\0" instead of raw control bytes.
                    foreach (var character in dataElement.FormattedValue)
                    {
                        if (character == '\0')
                            this.ReportFile.Write("\\0");
                        else
                            this.ReportFile.Write(character);
                    }
                    this.ReportFile.WriteLine();
                }
                else
                    this.ReportFile.WriteLine("{0} {1}", dataElement.FormattedValue.PadLeft(maxDatatValueWidth), dataElement.Definition.Unit);
            }
        }

        /// <summary>
        /// Ends the report.
        /// </summary>
        public void EndReport()
        {
            // Flushes before disposing, and clears the reference so a later write without
            // BeginReport fails instead of reaching a closed writer.
            this.ReportFile.Flush();
            this.ReportFile.Dispose();
            this.ReportFile = null;
        }

        #endregion

        #region Private members

        /// <summary>
        /// Calculates the longest length of the data name by doing the following:
        /// <list type="number">
        /// <item>Gets the display values (names) for Parameters section of bin file.</item>
        /// <item>Takes the maximum of their lengths.</item>
        /// </list>
        /// </summary>
        /// <param name="dataElements">The data elements collection.</param>
        /// <returns>Returns the maximum length of the parameter names.</returns>
        private int GetMaxDataNameLength(IList<BinFileDataElement> dataElements)
        {
            // Uses the same display-name lookup as the report lines, so the padding matches the
            // printed text.
            return dataElements.Select(item => this.ProductFileDefinitions.GetDataParamValueName(item.Definition.FunctionName, item.Name).Length)
                               .DefaultIfEmpty()
                               .Max();
        }

        /// <summary>
        /// Gets the maximum length of the data value.
        /// </summary>
        /// <param name="dataElements">The data elements.</param>
        /// <returns>Returns the maximum length of the <see cref="BinFileDataElement">BinFileDataElement</see> </returns>
        private int GetMaxDataValueLength(IList<BinFileDataElement> dataElements)
        {
            return dataElements.Where(item => item.Definition.DataType.IsTextType == false)
                               .Select(item => (item.FormattedValue ?? string.Empty).Length)
                               .DefaultIfEmpty()
                               .Max();
        }

        #endregion
    }
}
