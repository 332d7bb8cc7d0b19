/*
 * Manages data logs in DataLogFolder. Items is an observable collection of IDataLogItem that views
 * can bind to. Alongside it are members to rescan the folder, import, export, remove and clear
 * logs, and to start or cancel a device download.
 */
using Ixnemex.Best.Common.Datalog;
using Ixnemex.Best.Common.Device;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace Ixnemex.Best.Common
{
    public interface IDataLogManager
    {
        string DataLogFolder { get; }

        ObservableCollection<IDataLogItem> Items { get; }

        IDataLogItemFactory DataLogItemFactory { get; }

        void RescanDatalogFolder();

        bool RemoveDataLog(IDataLogItem item);

        void DownloadDataLogAsync(string productName, DownloadDatalogSettings settings);

        void CancelDownload();

        bool ImportDataLog(string filePath);

        Task<bool> ExportDataLog(IDataLogItem item, string filePath, IProgress<int> progress);

        string DataLogNameToFilePath(string name, string extension);

        void Clear();
    }
}
