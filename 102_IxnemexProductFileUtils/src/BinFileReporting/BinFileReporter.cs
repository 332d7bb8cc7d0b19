/*
 * Turns binary config files named on the command line into text reports, one .txt file per input.
 * Execute(string[]) parses the options and hands the remaining arguments, as file paths, to the
 * second Execute overload. That overload loads the bin file configuration from the definitions
 * object and then, for each file, calls BeginReport, AppendBinFile and EndReport in that order.
 * ReportFile is the writer they share: BeginReport opens it, AppendBinFile writes two header lines
 * and one aligned line per data element, and EndReport flushes and closes it. When run through
 * Execute(string[]), any exception becomes a Failed progress message and exit code 1.
 */
using Ixnemex.Core;
using Ixnemex.Core.Models;
// using Ixnemex.Core.Utilities; (namespace declared nowhere in the suite)
using Microsoft.Extensions.CommandLineUtils;
using System;
using System.IO;
using System.Linq;

namespace Ixnemex.ProductFileUtils.BinFileReporting
{
    /// <summary>
    /// Generates a report file from all in commandline given file(s).
    /// </summary>
    public class BinFileReporter
    {
        private string AppName { get; }
        private string AppVersion { get; }
        private string[] Args { get; set; }

        /// <summary>
        /// May be null; every report goes through ?. so the reporter also runs without progress
        /// output.
        /// </summary>
        private IProgress<ProgressInfo> ProgressHandler { get; }
        /// <summary>
        /// Open only between BeginReport and EndReport; AppendBinFile writes to it and needs it
        /// open.
        /// </summary>
        private TextWriter ReportFile { get; set; }

        private IProductFileDefinitions ProductFileDefinitions { get; }
        private IProductBinFileHeaderFactory BinFileHeaderFactory { get; }
        /// <summary>
        /// The constructor value is replaced on each Execute run by the configuration of the loaded
        /// definitions.
        /// </summary>
        private BinFileConfigDef BinFileConfigDef { get; set; }
        /// <summary>
        /// Lower bound for the name column, so short names still line up at a fixed width of 40
        /// characters.
        /// </summary>
        private const int MinElementNameWidth = 40;

        public BinFileReporter(string appName, string appVersion, IProgress<ProgressInfo> progressHandler, BinFileConfigDef binFileConfigDef, IProductFileDefinitions productFileDefinitions, IProductBinFileHeaderFactory binFileHeaderFactory)
        {
            AppName = appName;
            AppVersion = appVersion;
            ProgressHandler = progressHandler;
            BinFileConfigDef = binFileConfigDef;
            ProductFileDefinitions = productFileDefinitions;
            BinFileHeaderFactory = binFileHeaderFactory;
        }

        public int Execute(string[] args)
        {
            Args = args;

            try
            {
                // With throwOnUnexpectedArg false, unrecognised arguments go into
                // RemainingArguments instead of throwing, so they are treated as input file paths.
                var commandLineApp = new CommandLineApplication(throwOnUnexpectedArg: false);
                var defsFileOption = commandLineApp.Option("-D | --defs_file", "File (including path), that contains the data definitions. Otherwises uses built-in definitions.", CommandOptionType.SingleValue);
                var destDirOption = commandLineApp.Option("-d | --dest_dir", "Directory where output is written (default: current directory).", CommandOptionType.SingleValue);
                var versionOption = commandLineApp.Option("-v | --version", "Print version of program.", CommandOptionType.NoValue);
                var helpOption = commandLineApp.Option("-? | -h | --help", "Print help text.", CommandOptionType.NoValue);

                commandLineApp.OnExecute(() =>
                {
                    // The help text is passed as a function so it is only built when it is
                    // printed; option values are null when an option is absent.
                    return Execute(() => commandLineApp.GetHelpText(), commandLineApp.RemainingArguments.ToArray(), destDirOption?.Value(), defsFileOption?.Value(), versionOption?.HasValue() ?? false, helpOption?.HasValue() ?? false);
                });

                // The value returned by the OnExecute lambda becomes the exit code: 0 on success.
                return commandLineApp.Execute(Args);
            }
            catch (Exception ex)
            {
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Info, ProgressSeverity.Failed, ex.Message));
                return 1;
            }
        }

        public int Execute(Func<string> helpTextFunc, string[] binFilePaths, string destDir, string defsFile, bool version, bool help)
        {
            // Help is checked before version, so with both flags given only help is printed,
            // together with the name and version line.
            if (help)
            {
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Info, ProgressSeverity.Status, AppName + " " + AppVersion));
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Info, ProgressSeverity.Status, helpTextFunc()));
                return 0;
            }
            if (version)
            {
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Info, ProgressSeverity.Status, AppName + " " + AppVersion));
                return 0;
            }

            string errMsg = null;
            if (errMsg != null)
            {
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Info, ProgressSeverity.Failed, errMsg));
                ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Info, ProgressSeverity.Status, helpTextFunc()));
                return 1;
            }

            // The path is set before BinFileConfigDef is read on the next line, so the
            // configuration comes from the chosen definitions; defsFile is null when -D is not
            // given.
            ProductFileDefinitions.DataDefinitionsXmlFilePath = defsFile;
            this.BinFileConfigDef = ProductFileDefinitions.BinFileConfigDef;

            if (destDir == null)
            {
                destDir = Directory.GetCurrentDirectory();
            }

            // Each report is named after its input, for example "in/A.bin" with destDir "out"
            // gives "out/A.txt"; two inputs with the same base name write the same report, and the
            // later one replaces the earlier.
            foreach (string file in binFilePaths)
            {
                var reportFilePath = Path.Combine(destDir, Path.GetFileNameWithoutExtension(file) + ".txt");
                BeginReport(reportFilePath);
                try
                {
                    AppendBinFile(file);
                }
                finally
                {
                    // Closes the report even when reading fails; the exception then continues
                    // upward and the files after it are not processed.
                    EndReport();
                }
            }

            return 0;
        }

        public void BeginReport(string reportFilePath)
        {
            // File.CreateText creates the file or overwrites an existing one, writing UTF-8.
            ReportFile = File.CreateText(reportFilePath);
        }

        public void AppendBinFile(string binFilePath)
        {
            // The report name is the file name without extension, with every occurrence of
            // BinFilePrefix removed; with a prefix "P_", "P_Motor.bin" gives "Motor".
            var nameString = Path.GetFileNameWithoutExtension(binFilePath).Replace(ProductFileDefinitions.BinFilePrefix, string.Empty);
            var binFile = new BinFileReader(nameString, binFilePath, BinFileConfigDef, BinFileHeaderFactory);
            // Must run before HeaderElements and DataElements are used below.
            binFile.ReadFile();

            var productBinFileHeader = BinFileHeaderFactory.CreateOrGet(nameString, BinFileConfigDef.HeaderDef.Attributes, binFile.HeaderElements);

            // The header lines expect header elements keyed "DataID" and "ChangeDate".
            ReportFile.WriteLine("Config file report - Name: " + binFile.Name + ", Id: " + binFile.HeaderElements["DataID"].FormattedValue);
            // The stored CRC is shown as eight uppercase hex digits, e.g. 0x1A2B gives "00001A2B",
            // or "-" when the header holds none.
            string binFileCrc = productBinFileHeader.CRC1Value?.ToString("X8") ?? "-";
            // Recomputed over the header's CRC1 index range, with a missing index taken as 0;
            // printing both values side by side shows a mismatch.
            String actualCrc = binFile.GetCalculatedDataCRC32(productBinFileHeader.CRC1StartIndex ?? 0, productBinFileHeader.CRC1EndIndex ?? 0).ToString("X8");
            ReportFile.WriteLine($"LayoutVersion: {productBinFileHeader.LayoutVersion}, DataVersion: {productBinFileHeader.DataVersion}, ChangeDate: {binFile.HeaderElements["ChangeDate"].FormattedValue}, CRC: {binFileCrc}, Calculated CRC: {actualCrc}, ReadOnly: {productBinFileHeader.IsBinFileAttrReadOnly}");

            // Example: a longest name of 52 characters gives a width of 52, and a longest name of
            // 12 gives 40.
            int maxElementNameLength = Math.Max(GetMaxFileElementParamValueNameLength(binFile.DataElements), MinElementNameWidth);
            // Only non-text elements count here, because text values are not padded below.
            int maxElementValueLength = GetMaxFileElementNumericValueLength(binFile.DataElements);
            foreach (BinFileDataElement element in binFile.DataElements)
            {
                // The name comes from the same lookup used for the width, so the " : " separators
                // line up.
                ReportFile.Write("  " + ProductFileDefinitions.GetDataParamValueName(element.Definition.FunctionName, element.Name).PadRight(maxElementNameLength) + " : ");
                if (element.Definition.DataType.IsTextType)
                {
                    var strValue = element.FormattedValue;
                    // Written one character at a time so each NUL appears as the four characters
                    // \x00; "AB" followed by two NULs prints "AB\x00\x00".
                    for (int n = 0; n < strValue.Length; n++)
                    {
                        var ch = strValue[n];
                        if (ch == '\0')
                        {
                            ReportFile.Write("\\x00");
                        }
                        else
                        {
                            ReportFile.Write(ch);
                        }
                    }
                    ReportFile.WriteLine();
                }
                else
                {
                    // Numeric values are right-aligned to the widest one and followed by the unit;
                    // with width 6, "42" prints as four spaces, "42", " : " and the unit.
                    ReportFile.WriteLine(element.FormattedValue.PadLeft(maxElementValueLength) + " : " + element.Definition.Unit);
                }
            }
        }

        public void EndReport()
        {
            ReportFile.Flush();
            ReportFile.Dispose();
            // Cleared so the next file needs a new BeginReport before AppendBinFile.
            ReportFile = null;
        }

        /// <summary>
        /// Uses the same name lookup as the element lines, so the width fits the names that are
        /// actually printed.
        /// </summary>
        private int GetMaxFileElementParamValueNameLength(System.Collections.Generic.IList<BinFileDataElement> elements)
        {
            // An empty sequence gives 0, so a file with no data elements still gets its report.
            return elements.Select(element => ProductFileDefinitions.GetDataParamValueName(element.Definition.FunctionName, element.Name).Length).DefaultIfEmpty().Max();
        }

        /// <summary>
        /// A null FormattedValue counts as length 0.
        /// </summary>
        private int GetMaxFileElementNumericValueLength(System.Collections.Generic.IList<BinFileDataElement> elements)
        {
            // This also gives 0 when every element is text, because the filtered sequence is empty.
            return elements.Where(e => !e.Definition.DataType.IsTextType).ToList().Select(e => e.FormattedValue?.Length ?? 0).DefaultIfEmpty().Max();
        }
    }
}
