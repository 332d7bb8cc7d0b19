/*
 * Drives the VariPack firmware update dialog. Choosing a firmware file makes the FirmwareFile
 * setter derive the new version from the file name and load matching release notes. Confirming
 * with OK first warns that the device configuration is lost. It then disconnects the project and
 * runs the upgrade on a background task, which reports progress through IViewService, shows the
 * outcome and reconnects. ScanAndSelectSeldelio resolves a device by IP address into
 * SelectedSeldelio, and the upgrade uses that device as its target. InfoVisible and InfoText are
 * set through the dispatcher because much of this work runs off the UI thread.
 */
using Microsoft.Extensions.Logging;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using CommunityToolkit.Mvvm.ComponentModel;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.UI.Messages;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Common.Collections;
using Ixnemex.Common.Logging;
using Ixnemex.VARIPACK;
using Seldelio.Communication;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.VariPack.Properties;

namespace Ixnemex.Best.VariPack.Firmware
{
    using Resources = Ixnemex.Best.VariPack.Properties.Resources;
  public class VariPackFirmwareUpdateDialogViewModel : Ixnemex.Best.Common.UI.ViewModels.Dialogs.SimpleFirmwareUpdateDialogViewModel
  {
    private readonly ILogger _logger;
    private IViewService _viewService;
    private const string RTF_EXTENSION = "rtf";
    /// <summary>
    /// Marks the firmware that is not a file on disk: when FirmwareFile equals it, the existence
    /// check is bypassed and Ok_Executed reads VaripackDataFoundation.FirmwareResourceStream
    /// instead of opening a file.
    /// </summary>
    string _defaultFirmware;

    public VariPackFirmwareUpdateDialogViewModel(Ixnemex.Best.Common.UI.Services.IDataService dataService, IProjectContextProvider projectManager,
      Ixnemex.Best.Common.Extension.IExtensionManager extensionManager, ILanguageService languageService, IViewService viewService)
      : base(dataService, projectManager, extensionManager, languageService)
    {
      _viewService = viewService;
      _logger = ApplicationLogging.CreateLogger<VariPackFirmwareUpdateDialogViewModel>();
    }

    public override string FirmwareFile
    {
      get
      {
        return base.FirmwareFile;
      }
      protected set
      {
        // Only a real change triggers work. Blank or whitespace input is stored as empty, and the
        // refresh treats a missing project context as disconnected.
        if (!string.Equals(value, _firmwareFile))
        {
          if (!string.IsNullOrWhiteSpace(value))
          {
            _firmwareFile = value;
          }
          else
          {
            _firmwareFile = string.Empty;
          }
          UpdateNewFirmwareVersionFromFirmwareFile(_projectContext?.IsConnected ?? false);
        }
      }
    }

    SeldelioInfo _selectedSeldelio;

    public SeldelioInfo SelectedSeldelio
    {
      get
      {
        return _selectedSeldelio;
      }
      set
      {
        // The assignment is marshalled to the dispatcher, so the scan thread may set it. Both
        // commands are re-queried only when the value actually changed.
        ApplicationHelper.InvokeOnDispatcher(() =>
        {
          if (this.SetProperty(ref this._selectedSeldelio, value))
          {
            this.BrowseFirmwareFileCommand.NotifyCanExecuteChanged();
            this.OkCommand.NotifyCanExecuteChanged();
          }
        });

      }
    }

    protected override void UpdateNewFirmwareVersionFromFirmwareFile(bool isConnected)
    {
      // Reset first, so a cleared or missing file leaves no stale version or release notes from
      // the previous choice.
      NewFirmwareVersion = string.Empty;
      ReleaseNotesRtf = null;

      if (string.IsNullOrWhiteSpace(this.FirmwareFile))
      {
        return;
      }
      // Update UI
      ApplicationHelper.InvokeOnDispatcher(() =>
      {
        InfoVisible = true;
        InfoText = Resources.FwUpgradeLoadFirmwareFile;
      });

      // The default firmware passes by equality. Any other path must exist on disk, or the version
      // stays empty and no notes are loaded.
      if (((System.IO.FileInfo)(new System.IO.FileInfo(FirmwareFile))).Exists || FirmwareFile.Equals(_defaultFirmware))
      {

        // The version comes from the lower-cased file name: a digit 1-9, then one or two digits,
        // then one digit, joined by underscores. For example, "fw_1_27_5.bin" yields "1_27_5".
        Match m = System.Text.RegularExpressions.Regex.Match(System.IO.Path.GetFileName(FirmwareFile).ToLowerInvariant(), "([1-9]{1}_[0-9]{1,2}_[0-9]{1})");
        if (m.Success)
        {
          // Underscores become dots, so "1_27_5" becomes "1.27.5".
          NewFirmwareVersion = m.Groups[1].Value.Replace('_', '.');
        }
        else
        {
          // This means that defualt firmware has been selected in the browse dialog
          NewFirmwareVersion = "1_28_0";
        }
        // Notes are requested for the derived version in the UI language's two-letter code, such
        // as "en".
        ReleaseNotesRtf = _extensionManager.LoadReleaseNote(_projectContext.ExtensionGuid, NewFirmwareVersion, _languageService.UiCulture.TwoLetterISOLanguageName);
      }

      // Update UI
      ApplicationHelper.InvokeOnDispatcher(() =>
      {
        InfoVisible = false;
      });
    }

    /// <summary>
    /// Looks up the device with the given IP among scanned devices, stores it in SelectedSeldelio
    /// and reports each stage in InfoText. It blocks on Scan and Thread.Sleep, so it belongs on a
    /// worker thread. Setting the thread culture makes the resource strings resolve in the UI
    /// language there.
    /// </summary>
    private void ScanAndSelectSeldelio(string ip)
    {
      _languageService.UpdateCurrentThreadCultures();
      int waitSeconds = 3;

      if (!string.IsNullOrEmpty(ip) && !string.Equals(ip, "1_28_0"))
      {
        ApplicationHelper.InvokeOnDispatcher(() =>
        {
          InfoVisible = true;
          InfoText = Resources.FwUpgradeLocateVariPack;
        });

        using (ScanSeldelioDevice scanner = new ScanSeldelioDevice(ApplicationLogging.LoggerFactory))
        {
          // Up to three scans. The loop stops early as soon as a device with the address is found.
          int attempts = 3;
          do
          {
            try
            {
              // The scan is waited on synchronously. A failure is only logged, the attempt still
              // counts and the loop goes on.
              scanner.Scan((IPAddress)null, null).Wait();
            }
            catch (Exception ex)
            {
              _logger.LogError("Scanning for devices failed: " + ex.Message);
            }

            if (!string.IsNullOrEmpty(ip))
            {
              // Compares the textual form of each device IP. FirstOrDefault gives null when none
              // matches, which keeps the loop running.
              SelectedSeldelio = scanner.Devices.Where(d => string.Equals(d.IpAddress.ToString(), ip)).FirstOrDefault();
            }
            attempts--;
          } while (SelectedSeldelio == null && attempts > 0);
        }

        if (SelectedSeldelio == null)
        {
          ApplicationHelper.InvokeOnDispatcher(() =>
          {
            InfoText = Resources.FwUpgradeCouldNotLocateVariPack;
          });
        }
        else
        {
          ApplicationHelper.InvokeOnDispatcher(() =>
          {
            InfoText = Resources.FwUpgradeDeviceFound;
          });
        }
      }
      else
      {
        ApplicationHelper.InvokeOnDispatcher(() =>
        {
          InfoVisible = true;
          InfoText = Resources.FwUpgradeDeviceNotConnected;
        });
        waitSeconds = 5;
      }

      // Keeps the status message visible for 3 seconds, or 5 when no usable address was given,
      // before hiding it.
      Thread.Sleep(1000 * waitSeconds);
      ApplicationHelper.InvokeOnDispatcher(() =>
      {
        InfoVisible = false;
      });
    }

    /// <summary>
    /// Maps an upgrade status to the text shown both in the progress display and in the failure
    /// dialog. NotReadyToReceive, WaitforConnectionTimeout and any unlisted value all fall through
    /// to the wait-for-communication text.
    /// </summary>
    private static string GetErrorMessage(FirmwareUpgradeStatus status)
    {
      switch (status)
      {
        case FirmwareUpgradeStatus.Succeeded:
          return "Firmware update succeeded";

        case FirmwareUpgradeStatus.DeviceNotResponding:
          return Resources.FwUpgradeDeviceNotResponding;

        case FirmwareUpgradeStatus.DeviceLocked:
          return Resources.FwUpgradeDeviceLocked;

        case FirmwareUpgradeStatus.NotSupported:
          return Resources.FwUpgradeNotSupported;

        case FirmwareUpgradeStatus.DeviceRunning:
          return Resources.FwUpgradeDeviceIsRunning;

        case FirmwareUpgradeStatus.UserAborted:
          return Resources.FwUpgradeUserAborted;

        case FirmwareUpgradeStatus.NotValidFW:
          return Resources.FwUpgradeNotValidFw;

        case FirmwareUpgradeStatus.HeaderReceived:
          return Resources.FwUpgradeHeaderReceived;

        case FirmwareUpgradeStatus.FlashErased:
          return Resources.FwUpgradeFlashErased;

        case FirmwareUpgradeStatus.ClientNotRecognised:
          return Resources.FwUpgradeClientNotRecognised;

        case FirmwareUpgradeStatus.HeaderIsWrong:
          return Resources.FwUpgradeHeaderIsWrong;

        case FirmwareUpgradeStatus.UpgradeCompleted:
          return Resources.FwUpgradeSucceeded;

        case FirmwareUpgradeStatus.ReadyToReceive:
          return Resources.FwUpgradeReadyToReceive;

        case FirmwareUpgradeStatus.NotReadyToReceive:
        case FirmwareUpgradeStatus.WaitforConnectionTimeout:
        default:
          return Resources.FwUpgradeWaitForComm;
      }
    }

    /// <summary>
    /// Asks for confirmation first, because the update loses the device configuration. Cancel only
    /// hides the notification. OK runs the whole upgrade on a background task, so the Wait and
    /// Sleep calls inside it do not block the UI thread.
    /// </summary>
    protected override void Ok_Executed()
    {
      var result = base.Messenger.Send(new MessageDialogMessage(Resources.FwUpgradeWarning, Resources.FwUpgradeDeviceConfigLost, MessageBoxButton.OKCancel, (button) =>
      {
        if (button == MessageBoxResult.Cancel)
        {
          var notify = new NotificationMessage("Apply Firmware Update");

          _ = base.Messenger.Send<NotificationMessage, string>(notify, "HideNotification");
        }
        else
        {

          var notify = new NotificationMessage("Apply Firmware Update");

          _ = base.Messenger.Send<NotificationMessage, string>(notify, "ShowNotification");

          // The project is disconnected before the task starts and reconnected at the end of the
          // task, whatever the outcome.
          _projectContext.Disconnect();

          System.Threading.Tasks.Task task = System.Threading.Tasks.Task.Factory.StartNew(() =>
          {
            // Update current thread's culture to match UI settings so readable status messages can be shown
            _languageService.UpdateCurrentThreadCultures();


            FirmwareUpgrade fwUpgrade = new FirmwareUpgrade(Ixnemex.Common.Logging.ApplicationLogging.LoggerFactory);
            CancellationTokenSource tSource = new CancellationTokenSource();
            // Invoked on a background thread. Show progress on UI Thread only
            fwUpgrade.FwUpgradeProgress += (status) =>
            {
              _languageService.UpdateCurrentThreadCultures();
              _viewService.ShowProgress(true, GetErrorMessage(status), true, 0, ProgressIndication.BarOnly, () => tSource.Cancel());
            };

            System.IO.Stream stream = null;
            try
            {
              // The default firmware comes from an embedded resource. Any other choice is opened
              // as a file, and the upgrade reads the reader's base stream.
              if (string.Equals(FirmwareFile, _defaultFirmware))
              {
                stream = VaripackDataFoundation.FirmwareResourceStream();
              }
              else
              {
                stream = new StreamReader(FirmwareFile).BaseStream;
              }

              var t = fwUpgrade.StartFirmwareUpgrade(stream, SelectedSeldelio, tSource.Token);
              // Blocks the task until the upgrade ends. A failure surfaces here wrapped in an
              // AggregateException, which is why the catch reports GetBaseException's message.
              t.Wait();
              FirmwareUpgradeStatus status = t.Result;

              // Device will reset after firmware update. Wait for device to start and get relocated
              var p = _viewService.ShowProgress(true, Resources.FwUpgradeWaitToBoot, true, 0, ProgressIndication.BarOnly);
              // This fixed five-second pause runs whether the upgrade succeeded or not.
              Thread.Sleep(5000);
              var k = _viewService.ShowProgress(false);

              if (status != FirmwareUpgradeStatus.Succeeded)
              {
                // Failed
                var r = _viewService.MessageDialog(Resources.FwUpgradeFailed, GetErrorMessage(status), MessageBoxButton.OK);
              }
              else
              {
                // Succeeded
                _viewService.InfoDialog(string.Empty, Resources.FwUpgradeSucceeded);
              }
            }
            catch (Exception ex)
            {
              // Closes any progress display left open by the progress handler before showing the
              // error.
              _viewService.ShowProgress(false);
              _viewService.MessageDialog(Resources.FwUpgradeFailed, ex.GetBaseException().Message, MessageBoxButton.OK);
            }
            finally
            {
              // The firmware stream is released on every path, including exceptions.
              if (stream != null)
              {
                stream.Dispose();
              }
            }

            // Reconnect project so that device properties can be shown
            ApplicationHelper.InvokeOnDispatcher(() =>
            {
              // Runs on the dispatcher after success, failure or exception alike.
              _projectContext.Reconnect(string.Empty);
            });
          });
        }
      }), "Apply Firmware Update");
    }
  }
}
