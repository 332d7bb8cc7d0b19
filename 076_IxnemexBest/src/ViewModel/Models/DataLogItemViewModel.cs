/*
 * Wraps one data log item for display, exposing its name along with rename, export and remove
 * commands whose enabled state comes from the item itself. Each command opens a dialog through the
 * view service, then calls back into the item to rename, export or remove it. Export builds a
 * save-dialog filter from the item's export features, hiding the XML format unless the user level
 * is exactly superuser, and reports progress through the supplied progress sink.
 */
using CommunityToolkit.Mvvm.Input;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Datalog;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.Best.Properties;
using Microsoft.Win32;
using System;
using System.Linq;
using System.Windows;


namespace Ixnemex.Best.ViewModel.Models;

public class DataLogItemViewModel : ViewModelBase
{
    private RelayCommand _renameCommand;

    private RelayCommand _exportCommand;

    private RelayCommand _removeCommand;

    private object _tag;

    private readonly IViewService _viewService;

    private readonly IDataLogManager _dataLogManager;

    private readonly Action<bool> _setVisible;

    private readonly IDataLogItem _dataLogItem;

    private readonly IProgress<int> _progress;

    /// <summary>
    /// Read from the application user level once, when this view model is created, so a later level
    /// change does not reach this item.
    /// </summary>
    private readonly bool _hasUploadFeature =
        App.UserLevel >= (int)UserLevels.SUPERUSER;

    public DataLogItemViewModel(IDataLogItem datalogItem, IViewService viewService, IDataLogManager dataLogManager, Action<bool> setVisible, IProgress<int> progress)
    {
        // Every dependency is required: a null argument throws here at construction instead of
        // later, when a command runs.
        _dataLogItem = datalogItem ?? throw new ArgumentNullException(nameof(datalogItem));
        _viewService = viewService ?? throw new ArgumentNullException(nameof(viewService));
        _dataLogManager = dataLogManager ?? throw new ArgumentNullException(nameof(dataLogManager));
        _setVisible = setVisible ?? throw new ArgumentNullException(nameof(setVisible));
        _progress = progress ?? throw new ArgumentNullException(nameof(progress));
    }

    public string Name => _dataLogItem.Name;

    /// <summary>
    /// Each command is created on first access and cached, so bindings always see the same
    /// instance; its can-execute check asks the item again each time it is evaluated.
    /// </summary>
    public RelayCommand RenameCommand => _renameCommand ?? (_renameCommand = new RelayCommand(Rename, CanRename));

    public RelayCommand ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand(Export, CanExport));

    public RelayCommand RemoveCommand => _removeCommand ?? (_removeCommand = new RelayCommand(Delete, CanRemove));

    public bool HasUploadFeature => _hasUploadFeature;

    public object Tag
    {
        get
        {
            return this._tag;
        }
        set
        {
            this._tag = value;
        }
    }

    private void Rename()
    {
        var newValue = this._viewService.ShowRenameDataLogDialog(this.Name);

        // If the dialog returns the current name, nothing is renamed and no change notification is
        // raised.
        if (newValue != this.Name)
        {
            if (!this._dataLogItem.Rename(newValue))
            {
                this._viewService.MessageDialog(Resources.HeaderErrorString, Resources.ErrorRenameDataLogString + " " + this.Name + " -> " + newValue + ".", MessageBoxButton.OK);
            }

            // Raised even when renaming fails, so the view rereads the name from the item,
            // whichever name it now holds.
            this.RaisePropertyChanged(nameof(this.Name));
        }
    }

    private bool CanRename()
    {
        return this._dataLogItem.CanRename;
    }

    private void Export()
    {
        var removeExtension = string.Empty;
        // Only an exact superuser level keeps the XML format; every other level, higher ones
        // included, has it filtered out of the dialog.
        if (App.UserLevel != (int)UserLevels.SUPERUSER)
        {
            removeExtension = Resources.ExtensionXmlString;
        }

        // Each feature becomes a "Name (*.ext)|*.ext|" pair; for a feature named "CSV" with
        // extension "csv" that is "CSV (*.csv)|*.csv|", and the trailing bar of the last pair is
        // trimmed below.
        var exports = this._dataLogItem.ExportFeatures.Where(d => d.Extension != removeExtension).Select(d => d.Name + " (*." + d.Extension + ")|*." + d.Extension + "|");
        // When no format remains after hiding, the filter is empty and there is nothing to export.
        var filter = exports.Aggregate(string.Empty, string.Concat).TrimEnd('|');
        if (filter.Length == 0)
        {
            return;
        }

        this._viewService.ShowFileDialog(new SaveFileDialog()
        {
            Title = Resources.TitleExportDataLogString,
            Filter = filter,
            FileName = this.Name,
            CheckPathExists = true,
            AddExtension = true
        }, async (dlg) =>
        {
            // Choosing an XML file asks for confirmation first, and answering No ends the callback
            // without exporting.
            if (dlg.FileName.EndsWith(Resources.ExtensionXmlString))
            {
                if (this._viewService.MessageDialog(Resources.HeaderInformationString, Resources.InfoDatalogCSVExport, MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    return;
                }
            }

            // The feature is matched by the extension that ends the chosen file name; if none
            // matches, no task is produced and nothing is exported.
            var task = this._dataLogItem.ExportFeatures.SingleOrDefault(d => dlg.FileName.EndsWith(d.Extension))?.Export(dlg.FileName, this._progress);
            if (task != null)
            {
                var result = await task;
            }
        }, null);
    }

    private bool CanExport()
    {
        // A missing or empty feature list disables the export command.
        var exportFeatures = this._dataLogItem.ExportFeatures;
        if (exportFeatures == null)
        {
            return false;
        }

        return exportFeatures.Any();
    }

    private bool CanRemove()
    {
        return this._dataLogItem.CanRemove;
    }

    private void Delete()
    {
        // The item is removed only on an explicit Yes; the name is appended directly after the
        // confirmation text, followed by a question mark.
        if (this._viewService.MessageDialog(Resources.HeaderConfirmationString, Resources.ConfirmDatalogDeletionString + this.Name + "?", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
        {
            var result = this._dataLogItem.Remove();
        }
    }

    private bool InternetConected() => NetworkUtilities.IsConnectedToInternet();
}
