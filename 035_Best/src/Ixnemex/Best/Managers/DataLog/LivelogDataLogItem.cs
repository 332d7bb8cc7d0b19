/*
 * Wraps an ILivelog as a data log item with a fixed name from resources and a file path in the
 * system temp folder. It cannot be renamed or removed. Its only export writes CSV directly, using
 * the unit converter, unit map, display-name function and register access provider given at
 * construction. Serialization is offered with no reader and a second delegate that returns null.
 */
using System;
using System.Collections.Immutable;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using Ixnemex.Best.Common.Datalog;
using Ixnemex.Core.Models.Units;
using Ixnemex.Datalog;
using Ixnemex.Datalog.Csv;

namespace Ixnemex.Best.Managers.DataLog;

public class LivelogDataLogItem : IDataLogItem
{
    readonly ILivelog LivelogData;
    private readonly UnitConverter unitConverter;
    private readonly Func<string, string> idToDisplayName;
    private readonly LoggedDataCsvExport.IRegisterAccessInfoProvider registerAccessInfoProvider;
    private ImmutableDictionary<string, string> nameToUnit;
    private readonly string extension = Ixnemex.Best.Common.Constants.DataLog.Extension;
    private readonly IDataLogItemExportFeature[] features;

    public LivelogDataLogItem(ILivelog livelog, UnitConverter unitConverter, ImmutableDictionary<string, string> nameToUnit, Func<string,string> idToDisplayNameFunc, LoggedDataCsvExport.IRegisterAccessInfoProvider registerAccessInfoProvider)
    {
        // Only the live log is checked; the other arguments are stored as given and used only
        // during CSV export.
        if(livelog == null)
            throw new ArgumentNullException(nameof(livelog));

        this.LivelogData = livelog;
        this.unitConverter = unitConverter;
        this.nameToUnit = nameToUnit;
        this.idToDisplayName = idToDisplayNameFunc;
        this.registerAccessInfoProvider = registerAccessInfoProvider;
        features = new IDataLogItemExportFeature[1] { new DataLogItemExportFeature(Best.Core.Properties.Resources.TextExportCSVFileString, Ixnemex.Best.Common.Constants.FileDialog.CSV, (filename, progress) => SaveDataLogToFile(filename, progress)) };
    }

    public string Name => Ixnemex.Best.Core.Properties.Resources.TextLivelogName;

    public bool CanRename => false;

    /// <summary>
    /// Throws instead of returning false; CanRename being false tells callers not to call it.
    /// </summary>
    public bool Rename(string newName)
    {
        throw new NotSupportedException();
    }

    public bool CanRemove => false;

    /// <summary>
    /// Throws like Rename; callers are expected to check CanRemove, which is false.
    /// </summary>
    public bool Remove()
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Joins the system temp folder with the live log's own file name.
    /// </summary>
    public string Filename => Path.Combine(Path.GetTempPath(), LivelogData.FileName);

    public string Extension => extension;

    public IDataLogItemExportFeature[] ExportFeatures => features;

    /// <summary>
    /// Returns the CSV export's result. It returns false if creating the file, casting to
    /// SimpleDatalog or the export throws. A fault inside the export task surfaces through Result
    /// as AggregateException and is caught too.
    /// </summary>
    private bool SaveDataLogToFile(string filename, IProgress<int> progress)
    {
        try
        {
            using(var fileStream = File.Create(filename))
            {
                // Result blocks while the writer is still open. Disposing the writer then flushes
                // it before the file stream closes.
                using(var writer = new StreamWriter(fileStream))
                    return ((SimpleDatalog)LivelogData).CsvExport(writer, unitConverter, idToDisplayName, nameToUnit, registerAccessInfoProvider).Result;
            }
        }
        catch(Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// A new feature is built on every read. The first delegate is null and the second ignores its
    /// arguments and returns null instead of a task.
    /// </summary>
    public IDataLogItemSerializationFeature SerializationFeature => new DataLogItemSerializationFeature((Func<string, Stream, IProgress<int>, CancellationToken, Task<Datalog.IDatalog>>)null, (filename, stream, progress, token) => null);
}
