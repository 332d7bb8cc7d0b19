/*
 * Backs a dialog that chooses a transfer direction between default, user and actual values and
 * then runs it against the project context. The constructor validates user values once, caching
 * the verdict and its violations, and starts in UserToActual only when that transfer is allowed,
 * otherwise in DefaultToActual. Setting Mode, or any property change on the context, re-raises the
 * derived enable and visibility properties and refreshes OkCommand, whose state comes from
 * CanClickOk. Ok_Executed sends the close message first, may ask about missing calibration data,
 * then runs the transfer for the current mode. Cancel_Executed only sends a cancel message.
 */
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Messages;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Core.Models;
using Ixnemex.Device.DeviceHandling;

using Ixnemex.Core.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Ixnemex.Best.Common.UI.ViewModels.Dialogs
{
    public class TransferDialogViewModel : Ixnemex.Best.Common.Models.ViewModelBase
    {
        protected readonly IDataService dataService;
        protected readonly Ixnemex.Best.Common.Models.IProjectContext _projectContext;
        /// <summary>
        /// Passed unchanged to TransferCustomValuesAsync in TransferLegacyRefr mode. This class
        /// itself never adds entries.
        /// </summary>
        protected List<(string HiddenName, Object BackupValue)> CustomValues = new List<(string HiddenName, object BackupValue)>();

        /// <summary>
        /// Current direction. It drives CanClickOk, the hidden-difference checks, ShowDetails and
        /// the switch in Ok_Executed.
        /// </summary>
        protected TransferMode mode;

        private bool _transferHidden;
        private bool _autotune;
        private bool _refrSetting;
        /// <summary>
        /// Result of ValidateUserValues, taken once in the constructor and never re-evaluated, so
        /// UserValuesInvalid and IsUserToActualEnabled keep the construction-time verdict.
        /// </summary>
        private bool _refrSettingState;
        /// <summary>
        /// Filled through the out parameter of ValidateUserValues. It may be null, which
        /// UservalueProblems handles.
        /// </summary>
        private IEnumerable<string> _userValueViolations;
        private bool _onlyHidden;

        public TransferDialogViewModel(IDataService dataService, Ixnemex.Best.Common.Models.IProjectContextProvider projectContext)
        {
            if (dataService == null)
            {
                throw new ArgumentNullException(nameof(dataService));
            }
            if (projectContext == null)
            {
                throw new ArgumentNullException(nameof(projectContext));
            }
            this.dataService = dataService;

            _projectContext = projectContext.ProjectContext;
            // Must run before the next line: IsUserToActualEnabled reads _refrSettingState, and
            // while it is still false the dialog would always start in DefaultToActual.
            _refrSettingState = _projectContext.ValidateUserValues(out _userValueViolations);
            mode = IsUserToActualEnabled ? TransferMode.UserToActual : TransferMode.DefaultToActual;

            _transferHidden = false;
            _autotune = false;

            DetailsCommand = new RelayCommand(ShowDetails);
            // The toolkit RelayCommand does not requery by itself, so the Mode setter and the
            // context handler call NotifyCanExecuteChanged.
            OkCommand = new RelayCommand(Ok_Executed, CanClickOk);
            CancelCommand = new RelayCommand(Cancel_Executed);

            // Every context property change, whatever its name, re-raises the dependent
            // properties.
            _projectContext.PropertyChanged += ProjectContext_PropertyChanged;
        }

        public string Mode
        {
            get
            {
                return mode.ToString();
            }
            set
            {
                // Enum.Parse is case-sensitive and throws for null or for a name outside
                // TransferMode. For example, "ActualToUser" becomes TransferMode.ActualToUser.
                mode = (TransferMode)Enum.Parse(typeof(TransferMode), value);
                RaisePropertyChanged(nameof(IsAutoTuneVisible));
                RaisePropertyChanged(nameof(UserValuesInvalid));
                RaisePropertyChanged(nameof(IsProductSettingVisible));
                RaisePropertyChanged(nameof(IsFromActualEnabled));
                RaisePropertyChanged(nameof(IsDefaultToActualEnabled));
                RaisePropertyChanged(nameof(IsUserToActualEnabled));
                RaisePropertyChanged(nameof(IsTransferHiddenVisible));
                RaisePropertyChanged(nameof(IsTransferHiddenOnlyVisible));
                RaisePropertyChanged(nameof(UserValuesInvalid));
                RaisePropertyChanged(nameof(TransferTextEnabled));
                OkCommand.NotifyCanExecuteChanged();
            }
        }

        public bool TransferHidden
        {
            get
            {
                return _transferHidden;
            }
            set
            {
                SetProperty(ref _transferHidden, value);
                // Raised on every set, because visibility of the hidden-only option depends on
                // TransferHidden.
                RaisePropertyChanged(nameof(IsTransferHiddenOnlyVisible));
            }
        }

        public bool OnlyHidden
        {
            get
            {
                return _onlyHidden;
            }
            set
            {
                SetProperty(ref _onlyHidden, value);
            }
        }

        /// <summary>
        /// With TransferHidden false the result is VisibleOnly whatever OnlyHidden holds. True with
        /// OnlyHidden gives HiddenOnly, and true without it gives VisibleAndHidden.
        /// </summary>
        private TransferHiddenOption TransferHiddenOption
        {
            get
            {
                if (!TransferHidden)
                    return TransferHiddenOption.VisibleOnly;
                if (OnlyHidden)
                    return TransferHiddenOption.HiddenOnly;
                return TransferHiddenOption.VisibleAndHidden;
            }
        }

        public bool AutoTune
        {
            get
            {
                return _autotune;
            }
            set
            {
                if (value != _autotune)
                {
                    _autotune = value;
                    RaisePropertyChanged(nameof(AutoTune));
                }
            }
        }

        public bool ProductSetting
        {
            get
            {
                return _refrSetting;
            }
            set
            {
                if (value != _refrSetting)
                {
                    _refrSetting = value;
                    RaisePropertyChanged(nameof(ProductSetting));
                }
            }
        }

        public bool TransferTextEnabled
        {
            get
            {
                // The inverse of the OK check, true exactly when OK is disabled. For example, mode
                // UserToActual with IsUserToActualEnabled false gives true.
                return !CanClickOk();
            }
        }

        public bool IsFromActualEnabled
        {
            get
            {
                return _projectContext.CanTransferActualValuesToUser;
            }
        }

        public bool IsDefaultToActualEnabled
        {
            get
            {
                return _projectContext.CanTransferDefaultValuesToDevice;
            }
        }

        public bool IsUserToActualEnabled
        {
            get
            {
                // Requires both the context's permission and that user-value validation passed in
                // the constructor.
                return _projectContext.CanTransferUserValuesToDevice && _refrSettingState;
            }
        }

        public bool IsTransferHiddenVisible
        {
            get
            {
                // UserToActual and ActualToUser share the user/actual hidden differences, and
                // DefaultToActual uses the default/actual set. Any other mode, such as
                // TransferLegacyRefr, hides the option. The context is queried on every read.
                if (mode == TransferMode.UserToActual || mode == TransferMode.ActualToUser)
                {
                    return _projectContext.GetHiddenDifferences(DifferenceMode.UserActualHidden).Any();

                }
                else if (mode == TransferMode.DefaultToActual)
                {
                    return _projectContext.GetHiddenDifferences(DifferenceMode.DefaultActalHidden).Any();
                }

                return false;
            }
        }

        public bool IsTransferHiddenOnlyVisible
        {
            get
            {
                // True only when the hidden option is offered and also checked.
                if (IsTransferHiddenVisible)
                    return TransferHidden;
                return false;
            }
        }

        /// <summary>
        /// False here and virtual, so a derived view model can show this option.
        /// </summary>
        public virtual bool IsAutoTuneVisible
        {
            get
            {
                return false;
            }
        }

        public virtual bool IsTransferLegacyRefrVisible
        {
            get
            {
                return false;
            }
        }

        public virtual bool IsProductSettingVisible
        {
            get
            {
                return false;
            }
        }

        public bool UserValuesInvalid
        {
            get
            {
                return !_refrSettingState;
            }
        }

        public string UservalueProblems
        {
            get
            {
                if (_userValueViolations != null)
                {
                    // One violation per line. An empty sequence also yields an empty string.
                    return string.Join("\n", _userValueViolations);
                }
                return string.Empty;
            }
        }

        public virtual string CheckBoxProductSettingString
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Ignores which property changed and refreshes everything derived from the context.
        /// </summary>
        private void ProjectContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Refresh OK button enabled check
            RaisePropertyChanged(nameof(IsFromActualEnabled));
            RaisePropertyChanged(nameof(IsDefaultToActualEnabled));
            RaisePropertyChanged(nameof(IsUserToActualEnabled));
            RaisePropertyChanged(nameof(IsTransferHiddenVisible));
            RaisePropertyChanged(nameof(UserValuesInvalid));
            RaisePropertyChanged(nameof(TransferTextEnabled));
            OkCommand.NotifyCanExecuteChanged();
        }

        /// <summary>
        /// OK is blocked only in three cases: a disallowed user-to-actual or default-to-actual
        /// transfer, or a legacy transfer while disconnected. ActualToUser is always allowed.
        /// </summary>
        private bool CanClickOk()
        {
            if (mode == TransferMode.UserToActual && !IsUserToActualEnabled)
            {
                return false;
            }
            if (mode == TransferMode.DefaultToActual && !IsDefaultToActualEnabled)
            {
                return false;
            }
            if (mode == TransferMode.TransferLegacyRefr && !_projectContext.IsConnected)
            {
                return false;
            }

            return true;
        }

        private void ShowDetails()
        {
            // Sets the difference mode on the shared data service before sending the show message.
            // For TransferLegacyRefr the previous mode is left as it was.
            if (mode == TransferMode.DefaultToActual)
            {
                dataService.DifferencesDetailsMode = DifferenceMode.DefaultActalHidden;
            }
            else if (mode == TransferMode.UserToActual || mode == TransferMode.ActualToUser)
            {
                dataService.DifferencesDetailsMode = DifferenceMode.UserActualHidden;
            }
            WeakReferenceMessenger.Default.Send<NotificationMessage, string>(new NotificationMessage(""), Constants.MsgDialogShowDifferences);
        }

        public RelayCommand DetailsCommand { get; protected set; }

        public RelayCommand OkCommand { get; protected set; }

        public RelayCommand CancelCommand { get; protected set; }

        /// <summary>
        /// Declared async void, so callers cannot await it, and an exception from an awaited
        /// transfer surfaces on the synchronization context rather than being returned.
        /// </summary>
        protected virtual async void Ok_Executed()
        {
            // The close message goes out before any check or transfer begins.
            WeakReferenceMessenger.Default.Send<NotificationMessage, string>(new NotificationMessage(Constants.MsgTransferDialogResult), Constants.MsgDialogClose);

            bool doTransfer = true;

            if (mode == TransferMode.UserToActual || mode == TransferMode.DefaultToActual)
            {
                // The first argument tells whether defaults, rather than user values, are to be
                // sent.
                bool missingData = _projectContext.ProductConfig.AreCalibrationDataMissing(mode == TransferMode.DefaultToActual, out (string, string) missingValue, out (string, string) missingText);
                if (missingData)
                {
                    // The prompt appears only when Item2 has non-whitespace text. Missing data
                    // with an empty Item2 lets the transfer proceed without asking.
                    if (!string.IsNullOrWhiteSpace(missingValue.Item2))
                    {
                        doTransfer = false;

                        // The switch below reads doTransfer right after Send returns, so the
                        // transfer runs only if this callback has already been invoked with OK by
                        // then.
                        WeakReferenceMessenger.Default.Send(new MessageDialogMessage(Ixnemex.Best.Common.Properties.Resources.MissingCalibrationDataCaption, missingValue.Item2, MessageBoxButton.OKCancel, (x) =>
                        {
                            if (x == MessageBoxResult.OK)
                            {
                                doTransfer = true;
                            }

                        }), Constants.MessageDialogContainerName);
                    }
                }
            }

            switch (mode)
            {
                case TransferMode.UserToActual:
                    if (doTransfer)
                        await _projectContext.TransferUserValuesAsync(TransferHiddenOption);
                    break;

                case TransferMode.ActualToUser:
                    // Synchronous, and takes the raw TransferHidden flag rather than
                    // TransferHiddenOption, so OnlyHidden has no effect in this mode.
                    _projectContext.CopyActualToUserValue(TransferHidden);
                    break;

                case TransferMode.TransferLegacyRefr:
                    // Skips the calibration check and doTransfer entirely.
                    await _projectContext.TransferCustomValuesAsync(CustomValues);
                    break;

                case TransferMode.DefaultToActual:
                    if (doTransfer)
                        await _projectContext.TransferDefaultValuesAsync(TransferHiddenOption, Enumerable.Empty<string>());
                    break;
            }
        }

        private void Cancel_Executed()
        {
            // Sends the same result name under the cancel token, and no transfer runs.
            WeakReferenceMessenger.Default.Send<NotificationMessage, string>(new NotificationMessage(Constants.MsgTransferDialogResult), Constants.MsgDialogCancel);
        }
    }
}
