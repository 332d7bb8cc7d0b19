/*
 * Extracts each firmware version packaged in a data foundation resource into a per-product folder
 * on disk, keeps the versions whose packages pass the LePack and feature checks, and lets the user
 * pick one of them or a custom file. The constructor waits for extraction, validates the extracted
 * files, fills Versions with the surviving versions plus a custom entry, and preselects the
 * highest version. A drop-down choice flows into SelectedVersion, which sets the base class's
 * firmware version, file path and release notes. A choice that is not a version switches to custom
 * mode and enables browsing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Shared.Resources.Properties;
using Ixnemex.DataFoundation;
using Ixnemex.LePack;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;

namespace Ixnemex.Best.Common.UI.ViewModels.Dialogs
{
    public class MultiVersionFirmwareUpdateDialogViewModel : SimpleFirmwareUpdateDialogViewModel
    {
        private string _selectedVersion;
        private string _dropDownVersion;
        private readonly string _productName;
        private readonly ObservableCollection<string> _versions = new ObservableCollection<string>();
        private bool _isCustomSelected;

        public MultiVersionFirmwareUpdateDialogViewModel(string productName, IDataFoundationResource dataFoundationResource, Services.IDataService dataService, IProjectContextProvider projectManager, Extension.IExtensionManager extensionManager, ILanguageService languageService, bool usePackageVersionInfo = true, LePackApplicationId? applicationId = null, IEnumerable<LePackHardwareId> hardwareIds = null)
            : base(dataService, projectManager, extensionManager, languageService, usePackageVersionInfo, applicationId, hardwareIds)
            
        {
            _productName = productName;
            // FirmwareDirectory must be set first, because extraction writes under it and
            // validation reads from it. For example, product "X" gives <base dir>\X, and version
            // "2.1.0" is then read from <base dir>\X\2.1.0\X.lpk.
            FirmwareDirectory = Path.Combine(BestConstants.FirmwareTargetBaseDir, productName);
            
            // .Result blocks the constructor until extraction finishes and rethrows any extraction
            // failure wrapped in an AggregateException.
            var availableVersions = UnpackResources(dataFoundationResource).Result;
            var versionList = ValidatedVersions(availableVersions);
            foreach (var version in versionList)
            {
                _versions.Add(version);
            }
            // The custom entry is added after the validated versions, so it is always last in the
            // list.
            _versions.Add(Ixnemex.Best.Common.Properties.Resources.CustomFirmwareVersion);
            // Versions are compared as System.Version, not as text, so "1.10" ranks above "1.9".
            // With no valid version this yields null; because _dropDownVersion also starts as
            // null, the setter then changes nothing and no version is selected.
            string SelectedVersion = versionList.Select(v => new Version(v)).OrderBy(v => v).LastOrDefault()?.ToString();
            DropDownVersion = SelectedVersion;
        }

        public ObservableCollection<string> Versions => _versions;

        public string SelectedVersion
        {
            get => _selectedVersion;
            set
            {
                if (SetProperty(ref _selectedVersion, value))
                {
                    NewFirmwareVersion = _selectedVersion;
                    // Path.Combine skips the empty string used in custom mode, so in that case
                    // FirmwareFile points at <FirmwareDirectory>\<product>.lpk.
                    FirmwareFile = Path.Combine(FirmwareDirectory, _selectedVersion, FirmwareFilename);
                    ReleaseNotesRtf = _extensionManager.LoadReleaseNote(_projectContext.ExtensionGuid, NewFirmwareVersion, _languageService.UiCulture.TwoLetterISOLanguageName);
                }
            }
        }

        public string DropDownVersion
        {
            get => _dropDownVersion;
            set
            {
                if (SetProperty(ref _dropDownVersion, value))
                {
                    // Any text that fails Version.TryParse, including null, switches to custom
                    // mode and clears SelectedVersion.
                    if (Version.TryParse(_dropDownVersion, out _))
                    {
                        IsCustomSelected = false;
                        SelectedVersion = _dropDownVersion;
                    }
                    else
                    {
                        IsCustomSelected = true;
                        SelectedVersion = string.Empty;
                    }
                }
            }
        }

        public bool IsCustomSelected
        {
            get => _isCustomSelected;
            set
            {
                if (SetProperty(ref _isCustomSelected, value))
                {
                    // Re-queries the browse command so its enabled state follows
                    // BrowseFirmware_CanExecute.
                    BrowseFirmwareFileCommand.NotifyCanExecuteChanged();
                }
            }
        }

        public string ProductName => _productName;

        protected override bool BrowseFirmware_CanExecute()
        {
            return IsCustomSelected;
        }

        /// <summary>
        /// Runs the action up to the given number of times. It returns null on the first success,
        /// or returns (instead of throwing) the exception from the final attempt. For example, 10
        /// retries with a 100 ms delay allow ten attempts and about 900 ms of waiting. Only a count
        /// of zero or less throws.
        /// </summary>
        private static Exception Retry(Action action, int retries, int delayMilliseconds)
        {
            if (retries <= 0)
            {
                throw new InvalidOperationException("The number of retries must be greater than zero");
            }

            try
            {
                action();
                return null;
            }
            catch when (retries > 1)
            {
                // This blocks the current thread for the delay; here it runs on the Task.Run
                // worker, not on the constructor's thread.
                Task.Delay(delayMilliseconds).Wait();
                Trace.WriteLine(string.Format("Retrying, {0} attempts left", retries - 1));
                return Retry(action, retries - 1, delayMilliseconds);
            }
            catch (Exception ex)
            {
                return ex;
            }
        }

        protected Task<List<string>> UnpackResources(IDataFoundationResource dataFoundationResource)
        {
            var task = Task.Run(() =>
            {
                string destExtractCompatiblity = FirmwareDirectory;
                var result = new List<string>();

                var ex = Retry(() =>
                {
                    // create a clean directory for the resources
                    if (Directory.Exists(destExtractCompatiblity))
                    {
                        ForceDeleteDirectory(destExtractCompatiblity);
                    }
                    Directory.CreateDirectory(destExtractCompatiblity);

                    string FirmwareFilenameName = FirmwareFilename;

                    // create directories and extract resources
                    foreach (var version in dataFoundationResource.FirmwareVersions.Select(v => new Version(v)).OrderBy(v => v))
                    {
                        var resource = dataFoundationResource.GetResource(ResourceIdentifier.Firmware, version.ToString(), null, FirmwareFilenameName);
                        if (resource == null)
                        {
                            // A missing package item fails the whole attempt, not just this one
                            // version.
                            throw new FileNotFoundException($"The LePack file for {version} is missing an item with filename \"{FirmwareFilenameName}\"");
                        }

                        string extractDirectory = Path.Combine(destExtractCompatiblity, version.ToString());

                        DirectoryInfo extractDir = Directory.CreateDirectory(extractDirectory);

                        using (var file = File.Create(Path.Combine(extractDirectory, FirmwareFilenameName)))
                        {
                            resource.CopyTo(file);
                        }

                        result.Add(version.ToString());
                    }
                }, 10, 100);

                // Once the last attempt has failed, its error is rethrown wrapped in an exception
                // that names the target directory.
                if (ex != null)
                {
                    throw new Exception($"Unable to extract resources in {base.FirmwareDirectory}.", ex);
                }

                return result;
            });

            return task;
        }
        /// <summary>
        /// Each version folder holds a single package named after the product, for example "X.lpk";
        /// extraction writes it and validation reads it back from there.
        /// </summary>
        private string FirmwareFilename => $"{ProductName}.lpk";
        /// <summary>
        /// Keeps a version only when a LePack reader can be opened for its extracted file and the
        /// product's feature check returns null for the current project's registers. Unreadable or
        /// rejected packages are dropped without any error.
        /// </summary>
        protected List<string> ValidatedVersions(IEnumerable<string> availableVersions)
        {
            List<string> compatableVersions = new List<string>();
            foreach (var version in availableVersions)
            {
                var file = Path.Combine(FirmwareDirectory, version, FirmwareFilename);

                // easily handle an invalid firmware resource
                var (leparser, lepackerror) = Ixnemex.Best.Common.Utilities.FirmwareUtility.GetLePackReader(_applicationId, _hardwareIds, file, _projectContext.IsConnected);
                if (leparser != null)
                {
                    if (_projectContext.ProductConfig.Firmware.GetFeatureVersionRequired(_projectContext.CurrentProject.Registers, new Version(version)) is null)
                    {
                        compatableVersions.Add(version);
                    }
                }
            }
            return compatableVersions;
        }
    }
}
