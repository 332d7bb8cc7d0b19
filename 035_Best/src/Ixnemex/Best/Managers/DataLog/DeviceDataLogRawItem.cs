/*
 * Represents a raw device data log kept as a file with the raw-data extension, whose path
 * IDataLogManager derives from Name. It can only be exported in its own format, through the
 * manager's ExportDataLog, which is waited on synchronously. Its serialization feature is built
 * with both delegates null. Renaming moves the file on disk and then updates Name, so Filename
 * keeps pointing at it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Datalog;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Datalog;

namespace Ixnemex.Best.Managers.DataLog;

public class DeviceDataLogRawItem : IDataLogItem
{
    private readonly IDataLogManager dataLogManager;
    private readonly IExtensionManager extensionManager;
    private readonly IViewService viewService;
    private Dictionary<string, string> idToNames = new();

    private IDataLogItemSerializationFeature serializationFeature;
    private string name;
    private readonly bool canRemove = true;
    private readonly string extension = Constants.DataLog.ExtensionRawData;
    private readonly IDataLogItemExportFeature[] features;

    public DeviceDataLogRawItem(string name, IDataLogManager dataLogManager, IExtensionManager extensionManager, IViewService viewService)
    {
        if(name is null)
            throw new ArgumentNullException(nameof(name));
        if(dataLogManager is null)
            throw new ArgumentNullException(nameof(dataLogManager));
        if(extensionManager is null)
            throw new ArgumentNullException(nameof(extensionManager));
        if(viewService is null)
            throw new ArgumentNullException(nameof(viewService));
        if(String.IsNullOrWhiteSpace(name))
            throw new ArgumentException(nameof(name) + " is empty", nameof(name));
        this.dataLogManager = dataLogManager;
        Name = name;
        // The single export copies the log in its raw format by blocking on the manager's async
        // export until it completes.
        features = new IDataLogItemExportFeature[] { new DataLogItemExportFeature(Core.Properties.Resources.TextExportDataLogFileString, Extension, (filename, progress) => dataLogManager.ExportDataLog(this, filename, progress). GetAwaiter().GetResult()) };

        // Both delegates are null, so this feature supplies no way to read or write the log.
        serializationFeature = new DataLogItemSerializationFeature(null, null);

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
            // The target path uses the same manager mapping as Filename, so the new name gets the
            // raw-data extension and the folder the manager assigns.
            var name = dataLogManager.DataLogNameToFilePath(newName, Extension);
            // Moves only when the new path is free and the current file exists; any exception is
            // swallowed and returns false with Name unchanged.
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


    public bool CanRemove => true;

    public bool Remove() => dataLogManager.RemoveDataLog(this);

    /// <summary>
    /// Derived from Name on each read, so it follows the file once Rename updates Name.
    /// </summary>
    public string Filename => dataLogManager.DataLogNameToFilePath(Name, Extension);

    public string Extension => extension;
    public IDataLogItemExportFeature[] ExportFeatures => features;
}
