/*
 * Represents a named data log stored as a file that IDataLogManager locates from Name and the
 * datalog extension, so Filename is recomputed on every read. Both exports, to CSV and to the
 * datalog format, are delegated to the manager and block until it finishes. Loading goes through a
 * serialization feature whose delegate hands the stream to DeserializeFromStreamAsync. That method
 * decodes with the device-log extension chosen by the project's extension GUID. Renaming moves the
 * file and only then updates Name.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Datalog;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Datalog;
using Ixnemex.Datalog.Csv;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.Managers.DataLog;

public class DeviceDataLogItem : IDataLogItem
{
    private readonly IDataLogManager dataLogManager;
    private readonly IExtensionManager extensionManager;
    private readonly IViewService viewService;
    private readonly IProjectContext? projectContext;
    private Dictionary<string, string> idToNames = new();

    private IDataLogItemSerializationFeature serializationFeature;
    private string name;
    private readonly bool canRemove = true;
    private readonly string extension = Constants.DataLog.Extension;
    private readonly IDataLogItemExportFeature[] features;

    public DeviceDataLogItem(string name, IDataLogManager dataLogManager, IExtensionManager extensionManager, IViewService viewService, IProjectContext? projectContext, LoggedDataCsvExport.IRegisterAccessInfoProvider registerAccessInfoProvider)
    {
        if(name is null)
            throw new ArgumentNullException(nameof(name));
        if(dataLogManager is null)
            throw new ArgumentNullException(nameof(dataLogManager));
        if(extensionManager is null)
            throw new ArgumentNullException(nameof(extensionManager));
        if(viewService is null)
            throw new ArgumentNullException(nameof(viewService));
        // The null checks run first, so a null name raises ArgumentNullException, while a
        // whitespace-only one such as "  " raises ArgumentException.
        if(String.IsNullOrWhiteSpace(name))
            throw new ArgumentException(nameof(name) + " is empty", nameof(name));
        this.dataLogManager = dataLogManager;
        this.projectContext = projectContext;
        Name = name;
        // Both exports wait synchronously on the manager's async ExportDataLog. They differ only
        // in label and extension: the CSV file-dialog extension, or this item's own.
        features = new IDataLogItemExportFeature[2]
        {
            new DataLogItemExportFeature(Core.Properties.Resources.TextExportCSVFileString,             Constants.FileDialog.CSV,  (filename, progress) => dataLogManager.ExportDataLog(this, filename, progress). GetAwaiter().GetResult()),
            new DataLogItemExportFeature(Core.Properties.Resources.TextExportDataLogFileString,         Extension,  (filename, progress) => dataLogManager.ExportDataLog(this, filename, progress). GetAwaiter().GetResult())
        };

        // The filename argument is ignored and the second delegate is null; only the stream,
        // progress and token reach DeserializeFromStreamAsync.
        serializationFeature = new DataLogItemSerializationFeature(async (filename, stream, progress, token) => await DeserializeFromStreamAsync(stream,  progress, token), null);

        this.extensionManager = extensionManager;

        this.viewService = viewService;
    }
    public IDataLogItemSerializationFeature SerializationFeature => serializationFeature;
    public string Name
    {
        get => name;
        private set => name = value;
    }


    /// <summary>
    /// Returns a readonly flag initialised to true, so renaming is always offered.
    /// </summary>
    public bool CanRename => canRemove;

    public bool Rename(string newName)
    {
        try
        {
            // The target stays in the current file's folder. Appending a dot before
            // ChangeExtension keeps any dot inside the name: "a.b" becomes "a.b." and then "a.b"
            // plus Extension.
            var name = Path.Combine(Path.GetDirectoryName(Filename), Path.ChangeExtension(newName + ".", Extension));
            // Moves only when no file has the new name and the current file exists. Any exception
            // is swallowed and gives false with Name unchanged.
            if(!File.Exists(name))
                if(File.Exists(Filename))
                {
                    File.Move(Filename, name);
                    Name = newName;
                    return true;
                }
        }
        catch { }

        return false;
    }
    public async Task<SimpleDatalog> DeserializeFromStreamAsync(Stream stream, IProgress<int> progress, CancellationToken token)
    {
        var fileDecoder = new DeviceLogHelper(extensionManager.GetDeviceLogExtensionPoint(projectContext.ExtensionGuid));
        try
        {
            // The decode task is awaited inside the try, so a failure while decoding is caught too
            // and yields null rather than an exception.
            var loggedData = fileDecoder.DecodeAsync(IO.DevicelogFile.Create(stream), progress, token);

            return new(DatalogSource.Devicelog, await loggedData);
        }
        catch(Exception)
        {
        }
        return null;
    }
    public bool CanRemove => true;

    public bool Remove() => dataLogManager.RemoveDataLog(this);

    /// <summary>
    /// Derived from Name on each read, so it follows the file as soon as Rename updates Name.
    /// </summary>
    public string Filename => dataLogManager.DataLogNameToFilePath(Name, Extension);

    public string Extension => extension;
    public IDataLogItemExportFeature[] ExportFeatures => features;
}
