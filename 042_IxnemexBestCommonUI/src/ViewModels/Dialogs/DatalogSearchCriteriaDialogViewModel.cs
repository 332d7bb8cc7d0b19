/*
 * Backs a datalog download dialog. The user picks a GenericDownloadMode as a string, and OK closes
 * the dialog through the weak reference messenger and starts the project's datalog download for
 * that mode, at most once per instance. A user level of 100 or above counts as expert mode and
 * also enables filters. TryAutoExecute can start the download without user input when none of raw
 * mode, expert mode or filters applies.
 */
using System;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Services;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Core.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.Common.UI.ViewModels.Dialogs
{
public class DatalogSearchCriteriaDialogViewModel : ViewModelBase
{
    #region Properties

    protected readonly IDataService dataService;
    protected readonly IExtensionManager _extensionManager;
    protected readonly IProjectContext _projectContext;
    protected readonly IApplicationService _appService;

    /// <summary>
    /// Set to All in the constructor and passed to GenericDownloadSettings on OK.
    /// </summary>
    protected GenericDownloadMode mode;
    /// <summary>
    /// Set by the first OK so that the download starts only once per instance.
    /// </summary>
    private bool executed;
    private bool isRawEnabled;
    private bool isFiltersEnabled;


    public string Mode
    {
        get => mode.ToString();
        set
        {
            // Enum.Parse is case-sensitive here and throws for a name that is not a
            // GenericDownloadMode member, so bound values must match a member name exactly.
            mode = (GenericDownloadMode)Enum.Parse(typeof(GenericDownloadMode), value);
            RaisePropertyChanged(nameof(Mode));
        }
    }

    /// <summary>
    /// True when the download is raw data.
    /// </summary>
    public bool IsRawEnabled
    {
        get => isRawEnabled;

        protected set { isRawEnabled = value; }
    }

    public bool IsFiltersEnabled
    {
        // Returns true when the flag was set; otherwise filters are enabled only for users at
        // level 100 or above, the same test as IsExpertMode.
        get =>
            !isFiltersEnabled ? _appService.UserLevel >= 100
                                  : true;

        protected set
        {
            if (value != isFiltersEnabled)
            {
                isFiltersEnabled = value;
            }

            // Raised on every set, even when the value does not change.
            RaisePropertyChanged(nameof(IsFiltersEnabled));
        }
    }

    public bool IsExpertMode => _appService.UserLevel >= 100;

    #endregion

    #region Commands

    public RelayCommand OkCommand { get; protected set; }
    public RelayCommand CancelCommand { get; protected set; }

    #endregion

    #region ctor

    public DatalogSearchCriteriaDialogViewModel(
        IDataService dataService,
        IExtensionManager extensionManager,
        IProjectContextProvider projectContext,
        IApplicationService appService)
    {
        // Check arguments
        if (dataService == null)
        {
            throw new ArgumentNullException(nameof(dataService));
        }

        if (projectContext == null)
        {
            throw new ArgumentNullException(nameof(projectContext));
        }

        if (appService == null)
        {
            throw new ArgumentNullException(nameof(appService));
        }

        this.dataService = dataService;
        _extensionManager = extensionManager;
        // Only the provider's current ProjectContext is kept; it may be null, and the subscription
        // and download below allow for that.
        _projectContext = projectContext.ProjectContext;
        _appService = appService;

        mode = GenericDownloadMode.All;


        OkCommand = new RelayCommand(Ok_Executed);
        CancelCommand = new RelayCommand(Cancel_Executed);
        if (_projectContext != null)
        {
            // Any property change on the project context re-announces IsExpertMode, so bindings
            // reread the user level.
            _projectContext.PropertyChanged += projectContext_PropertyChanged;
        }
    }

    #endregion



    /// <summary>
    /// Skips the dialog in simple cases: for example, a non-raw dialog with a user below level 100
    /// and no filter flag runs OK straight away.
    /// </summary>
    public void TryAutoExecute()
    {
        if (!executed && !IsRawEnabled && !IsExpertMode && !IsFiltersEnabled)
        {
            Ok_Executed();
        }
    }

    #region Commands

    private void projectContext_PropertyChanged(
        object? sender,
        System.ComponentModel.PropertyChangedEventArgs e)
    {
        RaisePropertyChanged(nameof(IsExpertMode));
    }

    protected virtual void Ok_Executed()
    {
        // close dialog
        _ = WeakReferenceMessenger.Default.Send(new NotificationMessage(NotificationMessage.DIALOG_OKCLOSE_TOKEN), NotificationMessage.DIALOG_OKCLOSE_TOKEN);
        if (!executed)
        {
            executed = true;

            // The download is skipped when there is no project context or datalog manager, but
            // executed stays true, so a later OK does not retry it.
            _projectContext?.DatalogManager?.DownloadDataLogAsync(
                _extensionManager.GetProductName(_projectContext.ExtensionGuid),
                new GenericDownloadSettings(mode));
        }
    }

    private void Cancel_Executed()
    {
        // close dialog
        _ = WeakReferenceMessenger.Default.Send(new NotificationMessage(NotificationMessage.DIALOG_OKCLOSE_TOKEN), NotificationMessage.DIALOG_CANCELCLOSE_TOKEN);
    }
    #endregion
}
}
