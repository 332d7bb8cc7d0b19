/*
 * Keeps a folder of data log files on disk and an observable list of item objects built from those
 * files. The constructor checks its dependencies, makes sure the folder exists, registers one
 * creation delegate per file extension on the item factory, and then scans the folder. Import,
 * delete and clear change the disk first and then either rescan or remove the item, so the list
 * follows the folder. Downloads go through the device manager to a unique path built from the
 * project's file name. Exports either copy the file or decode a device log to CSV through an
 * extension point.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Datalog;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Properties;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;
using Ixnemex.Datalog;
using Ixnemex.IO;
using NodaTime.Text;
using static System.ComponentModel.TypeConverter;

namespace Ixnemex.Best.Managers.DataLog
{
    public class DataLogManager : IDataLogManager
    {
        private readonly IViewService                viewService;
        private readonly IUnitSystemService          unitSystemService;
        private readonly IExtensionManager           extensionManager;
        private readonly IDeviceManager              deviceManager;
        private readonly IProjectContext             projectContext;
        private readonly IError                      errorService;
        /// <summary>
        /// Each DownloadDataLogAsync call replaces this source, so CancelDownload cancels only the
        /// most recently started download.
        /// </summary>
        private          CancellationTokenSource     cancellationTokenSource;
        private readonly string                      datalogPath;
        /// <summary>
        /// This is the single instance exposed through Items; SetItems refills it in place rather
        /// than swapping it, so anything bound to Items keeps seeing changes.
        /// </summary>
        private readonly ObservableCollection<IDataLogItem> localItems = new ObservableCollection<IDataLogItem>();

        public DataLogManager(
            string                 datalogPath,
            IProjectContext        projectContext,
            IViewService           viewService,
            IUnitSystemService     unitSystemService,
            IExtensionManager      extensionManager,
            IDeviceManager         deviceManager,
            IError                 errorService)
        {
            this.projectContext        = projectContext        ?? throw new ArgumentNullException(nameof(projectContext));
            // A null, empty or whitespace-only path throws, with the parameter name passed as the
            // exception message.
            if (string.IsNullOrWhiteSpace(datalogPath)) throw new ArgumentException(nameof(datalogPath));
            this.viewService           = viewService           ?? throw new ArgumentNullException(nameof(viewService));
            this.unitSystemService     = unitSystemService     ?? throw new ArgumentNullException(nameof(unitSystemService));
            this.extensionManager      = extensionManager      ?? throw new ArgumentNullException(nameof(extensionManager));
            this.deviceManager         = deviceManager         ?? throw new ArgumentNullException(nameof(deviceManager));
            this.errorService          = errorService;
            this.datalogPath = datalogPath;
            // CreateDirectory does nothing when the folder already exists, so the rescan at the
            // end of the constructor has a folder to list.
            Directory.CreateDirectory(DataLogFolder);

            // Let datalog items know how to convert names from ids.
            var idToDisplayNameFunc = new Func<string, string>(id => (projectContext.CurrentProject?.Parameters.Where(x => x.Id.EndsWith(id)).MaxOrDefault(x => x.Id.Length)?.DisplayText) ?? id);
            // This snapshot maps parameter Id to unit Id and skips parameters whose unit is
            // missing or blank. It is built once here, so later parameter changes are not seen,
            // and duplicate Ids would make ToImmutableDictionary throw.
            var nameToUnit = projectContext.CurrentProject.Parameters.Where(x => !string.IsNullOrWhiteSpace(x.Unit?.Id ?? string.Empty)).ToImmutableDictionary(x => x.Id, x => x.Unit.Id);

            // Factory keys are file extensions. Each delegate receives the file name without its
            // extension, as RescanDatalogFolder passes it, and builds the matching item type.
            DataLogItemFactory.RegisterCreateMethod(FileFilters.DeviceDatalog,  x => new DeviceDataLogItem(x, this, extensionManager, viewService, projectContext, projectContext.CsvExportRegisterAccessInfoProvider));
            DataLogItemFactory.RegisterCreateMethod(FileFilters.DeviceDatalogRaw, x => new DeviceDataLogRawItem(x, this, extensionManager, viewService));

            // Register plug-in providers
            var unitConverter = new UnitConverter(unitSystemService.UnitSystem, unitSystemService.PressureRelation);
            // Both ComData variants share one converter and both lookups; they differ only in the
            // filename filter given to the item.
            DataLogItemFactory.RegisterCreateMethod(FileFilters.ComData,        x => new DataLogItem(x, FilenameFilters.ComData, this, unitConverter, idToDisplayNameFunc, nameToUnit, projectContext.CsvExportRegisterAccessInfoProvider));
            DataLogItemFactory.RegisterCreateMethod(FileFilters.ComData2,       x => new DataLogItem(x, FilenameFilters.ComData2, this, unitConverter, idToDisplayNameFunc, nameToUnit, projectContext.CsvExportRegisterAccessInfoProvider));
            // The scan runs last so that every create method is registered before any file is
            // matched.
            RescanDatalogFolder();
        }

        #region IDataLogManager

        public string DataLogFolder
        {
            get { return datalogPath; }
        }

        public ObservableCollection<IDataLogItem> Items
        {
            get { return localItems; }
        }

        /// <summary>
        /// The initializer runs before the constructor body, so the registrations above have a
        /// factory to write to.
        /// </summary>
        public IDataLogItemFactory DataLogItemFactory { get; } = new DataLogItemFactory();

        public void RescanDatalogFolder()
        {
            try
            {
                // GetFiles runs at once, but Select is lazy and only runs inside SetItems after
                // the list is cleared. A factory exception therefore leaves a partly filled list
                // and is swallowed by the catch below.
                var datalogItems = Directory.GetFiles(DataLogFolder, "*.*").Select(x => DataLogItemFactory.Create(Path.GetExtension(x), Path.GetFileNameWithoutExtension(x))).Where(x => x != null);

                SetItems(datalogItems);
            }
            catch
            {
                // Placeholder, intentional no handling of exceptions.
            }
        }

        public void SetItems(IEnumerable<IDataLogItem> items)
        {
            // Clear and each Add raise their own collection change notifications.
            Items.Clear();
            foreach (var item in items)
                Items.Add(item);
        }

        /// <summary>
        /// The file is deleted before the item leaves the list. The result is whatever Items.Remove
        /// returns, so an item not in the list gives false even though its file is gone. An
        /// exception gives false and leaves the list unchanged.
        /// </summary>
        public bool RemoveDataLog(IDataLogItem item)
        {
            try
            {
                if (File.Exists(item.Filename))
                    File.Delete(item.Filename);

                return Items.Remove(item);
            }
            catch
            { }

            return false;
        }

        /// <summary>
        /// The save is started and not awaited, so this returns at once. The target name is chosen
        /// by GetFilePath before the device writes anything.
        /// </summary>
        public void DownloadDataLogAsync(string productName, DownloadDatalogSettings settings)
        {
            cancellationTokenSource                  = new CancellationTokenSource();
            var task = deviceManager?.SaveDataLogAsync(
                GetFilePath(settings.Extension),
                productName,
                settings,
                cancellationTokenSource.Token);
        }

        public void CancelDownload()
        {
            cancellationTokenSource.Cancel();
        }

        public bool ImportDataLog(string filePath)
        {
            try
            {
                var nameCount     = 0;
                var filename      = Path.GetFileNameWithoutExtension(filePath);
                var extension     = Path.GetExtension(filePath);
                // Files whose extension has no creator are rejected before anything is copied.
                if (!DataLogItemFactory.IsRegistered(extension)) 
                    return false;
                
                string targetPath;
                // This finds the first free name. For "log.abc" when log.abc and log_1.abc already
                // exist, the loop tries log.abc, then log_1.abc, and settles on log_2.abc.
                do
                {
                    var targetName  = $"{filename}{(nameCount > 0 ? $"_{nameCount}" : "")}{extension}";
                    targetPath      = Path.Combine(DataLogFolder, targetName);
                    nameCount++;
                } while (File.Exists(targetPath));
                File.Copy(filePath, targetPath);
                // The folder is rescanned instead of adding an item directly, so the factory
                // builds the new item the same way it builds the others.
                RescanDatalogFolder();
                return true;
            }
            catch
            {
            }
            return false;
        }

        public async Task<bool> ExportDataLog(IDataLogItem item, string filePath, IProgress<int> progress)
        {
            try
            {
                var extension = Path.GetExtension(filePath);
                if (string.IsNullOrWhiteSpace(extension))
                    return false;

                // The target extension picks the branch. The two device formats are copied as-is,
                // and any existing file at the target path is deleted first, because File.Copy
                // without overwrite would throw.
                if (extension.Equals(FileFilters.DeviceDatalog, StringComparison.OrdinalIgnoreCase))
                {
                    if (File.Exists(filePath))
                        File.Delete(filePath);
                    File.Copy(item.Filename, filePath);
                }
                else if (extension.Equals(FileFilters.DeviceDatalogRaw, StringComparison.OrdinalIgnoreCase))
                {
                    if (File.Exists(filePath))
                        File.Delete(filePath);
                    File.Copy(item.Filename, filePath);
                }
                else if (extension.Equals(FilenameFilters.DeviceDatalog, StringComparison.OrdinalIgnoreCase))
                {
                    // Decode device log using extension
                    var extensionPoint = extensionManager.GetDeviceLogExtensionPoint(projectContext.ExtensionGuid);
                    // Without a device log extension point for the current project, nothing can be
                    // decoded, so the export fails.
                    if (extensionPoint == null)
                        return false;

                    // Exceptions during decoding are reported through the error service here
                    // instead of reaching the outer catch, so the method still goes on to return
                    // true.
                    try
                    {
                        var devicelogFileInfo = new FileInfo(item.Filename);
                        if (devicelogFileInfo.Exists)
                        {
                            // The using block disposes the device log wrapper only after the
                            // awaited CSV export finishes.
                            using (var devicelogFile = DevicelogFile.Create(devicelogFileInfo.OpenRead()))
                            {
                                
                                var (success, errorMessage) = await new DeviceLogHelper(extensionPoint).ExportToCSVAsync(
                                    filePath, 
                                    devicelogFile,
                                    progress,
                                    unitSystemService
                                );

                                // A decode that returns without throwing but reports failure is
                                // shown to the user together with the returned message.
                                if (!success)
                                {
                                    viewService.InfoDialog(Resources.WarningString, $"{Resources.TextDeviceLogDecodingError}{Environment.NewLine}{errorMessage}");
                                }
                            }                            
                            
                        }
                    }
                    catch (Exception ex)
                    {
                        errorService.Report(ex, ErrorImportance.Regular);
                    }
                }
                return true;
            }
            catch
            {
            }
            return false;
        }
        #endregion

        public string DataLogNameToFilePath(string name, string extension)
        {
            // The extension is appended directly, so it must include its dot. For example, name
            // "run" with extension ".x" gives the folder path combined with "run.x".
            return Path.Combine(DataLogFolder, $"{name}{extension}");
        }

        public void Clear()
        {
            try
            {
                // The delete is recursive and takes every log with it. The folder is recreated
                // empty afterwards.
                Directory.Delete(DataLogFolder, true);
            }
            catch { /* intentionally empty */ }
            // Recreating the folder in its own try means it is still attempted when the delete
            // fails. The rescan then lists whatever remains.
            try { Directory.CreateDirectory(DataLogFolder); } catch { /* intentionally empty */ }
            RescanDatalogFolder();
        }

        #region Private Methods

        private string GetFilePath(string fileExtension)
        {
            // The project file name has invalid file-name characters replaced with '_' before its
            // extension is removed. For example, "My:Proj.abc" becomes "My_Proj".
            var projectName = extensionManager.GetFileName(projectContext.ExtensionGuid);

            foreach (var c in Path.GetInvalidFileNameChars())
            {
                projectName = projectName.Replace(c, '_');
            }
            var projectNameWithoutExtension = Path.GetFileNameWithoutExtension(projectName);
            var nameCount = 0;
            string filePath;
            // The raw format gets a prefix. The counter then moves on until the name is free, for
            // example My_Proj.ext, then My_Proj_1.ext. The file itself is not created here.
            do
            {
                var prefix = fileExtension == FileFilters.DeviceDatalogRaw ? FileFilters.DeviceDatalogRawPrefix : "";
                var targetName = $"{prefix}{projectNameWithoutExtension}{(nameCount > 0 ? $"_{nameCount}" : "")}{fileExtension}";
                filePath = Path.Combine(DataLogFolder, targetName);
                nameCount++;
            } while (File.Exists(filePath));
            return filePath;
        }
        #endregion
    }

    public static class EnumerableExtensions
    {
        /// <summary>
        /// An empty source gives default. Otherwise Aggregate replaces the running element only
        /// when the next one is strictly greater, so among ties the first one wins. For example,
        /// with lengths 3, 5, 5 the first length-5 element is returned. The source is enumerated
        /// twice: once for Any and once for Aggregate.
        /// </summary>
        public static TElement MaxOrDefault<TElement, TSelect>(this IEnumerable<TElement> source, Func<TElement, TSelect> selector)
            where TSelect : IComparable<TSelect>
        {
            if (source == null) throw new ArgumentNullException(nameof(source));
            if (selector == null) throw new ArgumentNullException(nameof(selector));

            // If no length - no items - no max.
            if (!source.Any())
                return default;

            return source.Aggregate((T1, T2) => selector(T1).CompareTo(selector(T2)) < 0 ? T2 : T1);
        }
    }

}
