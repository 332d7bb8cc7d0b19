using System;
using System.Linq;
using CommunityToolkit.Mvvm.Input;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Common.UpdateService;

namespace Ixnemex.Best.ViewModel
{
    /// <summary>
    /// View model (MVVM) for the about dialog.
    /// </summary>
    public class AboutDialogViewModel : ViewModelBase
    {
        public AboutDialogViewModel(
            IDataService dataService, IUpdateService updateService, IViewService viewService, ILanguageService languageService)
        {
            // All four dependencies are required, and a null argument throws before any event
            // subscription is made.
            _dataService = dataService ?? throw new ArgumentNullException(nameof(dataService));
            _updateService = updateService ?? throw new ArgumentNullException(nameof(updateService));
            _viewService = viewService ?? throw new ArgumentNullException(nameof(viewService));
            _languageService = languageService ?? throw new ArgumentNullException(nameof(languageService));

            // Kept in a local so the same handler can be subscribed to DataChanged and also
            // invoked directly at the end of the constructor.
            EventHandler<EventArgs> onDataChanged = (sender, args) =>
            {
                // Customers arrive through a callback: an error clears the text, while a null list
                // without an error leaves the previous text unchanged.
                _dataService.ChoiceHandler.GetCustomers((customers, exception) =>
                {
                    if (exception != null)
                    {
                        UnlockedCustomers = string.Empty;
                    }
                    else if (customers is not null)
                    {
                        // Example: unlocked customers "A" and "B" give "A/B/", which TrimEnd turns
                        // into "A/B"; with none unlocked the text is empty and
                        // HasUnlockedCustomerProducts becomes false.
                        UnlockedCustomers = customers.Where(c => c.Unlocked)
                            .Select(c => string.Format("{0}/", c.Name)).Aggregate(string.Empty, (f, s) => f + s).TrimEnd(new[] {'/', ' '});
                    }
                });
                // A null result stops the handler here, leaving ProductExtensions unchanged; the
                // customer text has already been handled above.
                var extensionVersions = _dataService.GetAllProductExtensionVersions();
                if (extensionVersions is null)
                    return;
                // Each entry is the resource prefix followed by "name: version", and entries are
                // joined with no separator, so any line breaks come from the prefix or the values;
                // trailing CR/LF characters are trimmed from the end.
                ProductExtensions = extensionVersions.Select(extensionVersion =>
                        string.Format(Properties.Resources.TextAboutProductExtension + "{0}: {1}", extensionVersion.ProductExtensionName,
                            extensionVersion.ExtensionVersionString)).Aggregate(string.Empty, (f, s) => f + s)
                    .TrimEnd('\n', '\r');
            };
            // Subscribing before the first direct call means later data changes refresh both texts
            // as well.
            _dataService.DataChanged += onDataChanged;

            // Example: service pack 3 gives "s3"; zero or a negative number gives an empty string,
            // which makes HasServicePack false and ServicePack empty.
            int servicePackNumber = _dataService.GetServicePackNumber();
            ServicePackVersion = servicePackNumber > 0
                ? string.Format("s{0}", servicePackNumber)
                : string.Empty;
            onDataChanged(this, EventArgs.Empty);
        }


        /// <summary>
        /// Read-only version string of the Best application.
        /// </summary>
        public string Version => string.Format(Best.Properties.Resources.TextVersionString, Best.App.ApplicationVersion);

        /// <summary>
        /// With version "s3" this yields "/" + the service pack resource text + " s3"; without a
        /// service pack it is empty.
        /// </summary>
        public string ServicePack => HasServicePack ? "/" + Properties.Resources.ServicePackString + " " + ServicePackVersion : string.Empty;

        /// <summary>
        /// Returns the service pack version.
        /// </summary>
        public string ServicePackVersion
        {
            get => _servicePackVersion;
            // The value is assigned only in the constructor, so this setter raises no change
            // notification.
            private set => _servicePackVersion = value;
        }

        public bool HasServicePack => !string.IsNullOrWhiteSpace(ServicePackVersion);

        /// <summary>
        /// Read-only copyright statement of the Best application for modal about dialog box.
        /// </summary>
        public string CopyrightStatement => Best.App.CopyrightStatement;


        /// <summary>
        /// Returns the info text to be shown for the HyperlinkButton.
        /// </summary>
        public string SupportInfo => Properties.Resources.AboutSupportInfo;

        /// <summary>
        /// Returns the text of the hyperlink.
        /// </summary>
        public string SupportLinkText => Properties.Resources.AboutSupportLinkText;

        /// <summary>
        /// Returns the URL the hyperlink should open.
        /// </summary>
        public string SupportLinkUrl => Properties.Resources.AboutSupportLinkUrl;

        /// <summary>
        /// Returns the command for the <see cref="SupportLinkText"/> hyperlink.
        /// </summary>
        public RelayCommand SupportLinkCommand => _supportLinkCommand ??= new RelayCommand(() =>
        {
            // The URL string is passed to Process.Start as the file name; the ??= above creates
            // this command once and reuses it on later reads.
            var process = System.Diagnostics.Process.Start(SupportLinkUrl);
        });

        /// <summary>
        /// Returns a text with the unlocked customers of the BEST app.
        /// </summary>
        public string UnlockedCustomers
        {
            get => _unlockedCustomers;
            set
            {
                // Skipping equal values avoids redundant notifications to bound views.
                if (_unlockedCustomers == value)
                    return;
                _unlockedCustomers = value;
                RaisePropertyChanged(nameof(UnlockedCustomers));
                // HasUnlockedCustomerProducts is computed from this text, so it must be
                // re-announced whenever the text changes.
                RaisePropertyChanged(nameof(HasUnlockedCustomerProducts));
            }
        }

        public string ProductExtensions
        {
            get => _productExtensions;
            set
            {
                if (_productExtensions == value)
                    return;
                _productExtensions = value;
                RaisePropertyChanged(nameof(ProductExtensions));
            }
        }

        /// <summary>
        /// Returns true when the <see cref="UnlockedCustomers"/> contains at least one entry.
        /// </summary>
        public bool HasUnlockedCustomerProducts => !string.IsNullOrWhiteSpace(UnlockedCustomers);

        /// <summary>
        /// Returns a text of information of how to check for updates.
        /// </summary>
        public string BestUpdateCheckForUpdatesNowText => Properties.Resources.BestUpdateCheckForUpdatesNowText;

        /// <summary>
        /// Returns the command to check for updates now.
        /// </summary>
        public RelayCommand CheckForUpdatesNowCommand => _checkForUpdatesNowCommand ??= new RelayCommand(() =>
        {
            var resettableNotificationMessage = this.Messenger.Send<NotificationMessage, string>(new NotificationMessage(string.Empty), ViewModelMessages.SupressDataUpdatesStart);

            // This token source links the progress dialog's cancel action to the update check.
            var cancelMe = new System.Threading.CancellationTokenSource();

            // The final argument is the callback the progress dialog invokes on cancel, which
            // signals the token passed to CheckNowAsync.
            var progress = _viewService.ShowProgress(
                true,
                Best.Properties.Resources.BestUpdateCheckingForNewVersion,
                true,
                0,
                ProgressIndication.BarOnly,
                () =>
                {
                    cancelMe.Cancel();
                });

            // The continuation runs once the check finishes, faults or is cancelled, and it may
            // run on another thread than the one that started the check.
            var checkTask = _updateService.CheckNowAsync(cancelMe.Token).ContinueWith(
                task =>
                {
                    // Culture settings are refreshed on the continuation's thread before any
                    // resource strings are read for the dialogs below.
                    _languageService.UpdateCurrentThreadCultures();
                    IProgress<int> progress = _viewService.ShowProgress(
                        false,
                        null); // Closes existing progress dialog
                    // The outer Result is the update service's result object and its Result is the
                    // outcome; a null at either level maps to Error.
                    var result = task?.Result?.Result ?? UpdateEventArgs.UpdateResult.Error;
                    switch (result)
                    {
                        case UpdateEventArgs.UpdateResult.Error:
                            _viewService.InfoDialog(Best.Properties.Resources.BestUpdateCheckNoewResultCaption, Best.Properties.Resources.BestUpdateServiceFailedToRespond);
                            break;
                        case UpdateEventArgs.UpdateResult.NothingNew:
                            _viewService.InfoDialog(Best.Properties.Resources.BestUpdateCheckNoewResultCaption, Best.Properties.Resources.BestUpdateAlreadyLatestVersionMessage);
                            break;
                        case UpdateEventArgs.UpdateResult.NewVersionAvailable:
                        // Any outcome besides Error and NothingNew, not only NewVersionAvailable,
                        // opens the update dialog.
                        default:
                            _viewService.ShowUpdateBestDialog();
                            break;
                    }

                });
        });

        #region Backing fields

        private string _servicePackVersion = string.Empty;

        private string _unlockedCustomers = string.Empty;
        private string _productExtensions = string.Empty;

        private readonly IDataService _dataService;
        private readonly IUpdateService _updateService;
        private readonly IViewService _viewService;
        private readonly ILanguageService _languageService;

        private RelayCommand _supportLinkCommand;

        private RelayCommand _checkForUpdatesNowCommand;
        #endregion
    }
}
