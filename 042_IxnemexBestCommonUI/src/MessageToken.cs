namespace Ixnemex.Best.Common.UI
{
   /// <summary>
   /// Used as message transmitter for the MVVM 'old' WeakReferenceMessenger 
   /// </summary>
   public class MessageToken
   {
      /// <summary>
      /// Message to dialog ok pressed
      /// </summary>
      public const string DialogOk = nameof(DialogOk);

      /// <summary>
      /// Message to dialog ok canceled
      /// </summary>
      public const string DialogCancel = nameof(DialogCancel);

      /// <summary>
      /// Messages to show new project dialog
      /// </summary>
      public const string ShowNewProjectDialog = nameof(ShowNewProjectDialog);
      /// <summary>
      /// Messages to show open project dialog
      /// </summary>
      public const string ShowOpenProjectDialog = nameof(ShowOpenProjectDialog);

      /// <summary>
      /// Messages to show save project dialog
      /// </summary>
      public const string ShowSaveProjectDialog = nameof(ShowSaveProjectDialog);

      /// <summary>
      /// Messages to show transfer  dialog
      /// </summary>
      public const string ShowTransferDialog = nameof(ShowTransferDialog);

      /// <summary>
      /// Messages to show settings  dialog
      /// </summary>
      public const string ShowSettingsDialog = nameof(ShowSettingsDialog);

      /// <summary>
      /// Messages to show cust product unlock dialog
      /// </summary>
      public const string ShowCustomerProductUnlockDialog = nameof(ShowCustomerProductUnlockDialog);

      /// <summary>
      /// Messages to show about  dialog
      /// </summary>
      public const string ShowAboutDialog = nameof(ShowAboutDialog);

      /// <summary>
      /// Messages to show details dialog from configuration
      /// </summary>
      public const string ShowDetailsDialogConfiguration = nameof(ShowDetailsDialogConfiguration);
      
      /// <summary>
      /// Messages to show details dialog from transfer
      /// </summary>
      public const string ShowDetailsDialogTransfer = nameof(ShowDetailsDialogTransfer);
      /// <summary>
      /// Messages to show save datalog  dialog
      /// </summary>
      public const string ShowSaveDataLogDialog = nameof(ShowSaveDataLogDialog);

      /// <summary>
      /// Messages to show update firmware  dialog
      /// </summary>
      public const string ShowUpdateFirmwareDialog = nameof(ShowUpdateFirmwareDialog);

      /// <summary>
      /// Messages to show browse for firmware file  dialog
      /// </summary>
      public const string ShowBrowseFirmwareFileDialog = nameof(ShowBrowseFirmwareFileDialog);

      /// <summary>
      /// Messages to show bluetooth discover dialog
      /// </summary>
      public const string ShowBluetoothDiscoverDialog = nameof(ShowBluetoothDiscoverDialog);

      /// <summary>
      /// Messages to show self-test dialog
      /// </summary>
      public const string ShowSelfTestDialog = nameof(ShowSelfTestDialog);

      /// <summary>
      /// Messages to show device password change dialog
      /// </summary>
      public const string ShowDevicePasswordChangeDialog = nameof(ShowDevicePasswordChangeDialog);

      /// <summary>
      /// Message to show error dialog 
      /// </summary>
      public const string ShowErrorDialog = nameof(ShowErrorDialog);

      /// <summary>
      /// Message to show message dialog 
      /// </summary>
      public const string ShowMessageDialog = nameof(ShowMessageDialog);

      /// <summary>
      /// Message to show manage datalogs dialog 
      /// </summary>
      public const string ShowManageDataLogsDialog = nameof(ShowManageDataLogsDialog);

      /// <summary>
      /// Async message to open project async (and load linked files)
      /// </summary>
      public const string OpenProject = nameof(OpenProject);

      /// <summary>
      /// Async message to save project async (and save linked files)
      /// </summary>
      public const string SaveProject = nameof(SaveProject);
      
      /// <summary>
      /// Message to show data log menu async to get list of recenty stored datalogs 
      /// </summary>
      public const string ShowDataLogMenu = nameof(ShowDataLogMenu);

      /// <summary>
      /// Event to notify that a setup item is about to be removed
      /// </summary>
      public const string RemoveSetupItem = nameof(RemoveSetupItem); 
      
      /// <summary>
      /// Notify window when closing
      /// </summary>
      public const string OnClosing = nameof(OnClosing);

      /// <summary>
      /// Event to notify language changed
      /// </summary>
      public const string LanguageChanged = nameof(LanguageChanged);

      /// <summary>
      /// Event to notify overview maximize property mode changed
      /// </summary>
      public const string MaximizeOverviewLowerRight = nameof(MaximizeOverviewLowerRight);

      /// <summary>
      /// Event to get connect password from user
      /// </summary>
      public const string ShowConnectPasswordDialog = nameof(ShowConnectPasswordDialog);

      /// <summary>
      /// Event to notify workbench windows has been changed
      /// </summary>
      public const string UpdateWorkbenchWindows = nameof(UpdateWorkbenchWindows);
      /// <summary>
      /// Event to show open menu on hamburger overview menu
      /// </summary>
      public const string ShowOpenProjectMenuDialog = nameof(ShowOpenProjectMenuDialog);
      
      
      /// <summary> 
      /// Message to show datalog search criteria  dialog 
      /// </summary> 
      public const string ShowDatalogSearchCriteriaDialog = nameof(ShowDatalogSearchCriteriaDialog); 
      /// <summary>
      /// Event to show WebView2 menu
      /// </summary>
      public const string ShowCloudProfileMenu = nameof(ShowCloudProfileMenu);
      /// <summary>
      /// Event to show save menu on hamburger overview menu
      /// </summary>
      public const string ShowSaveProjectMenuCommand = nameof(ShowSaveProjectMenuCommand);

      /// <summary>
      /// Event to notify that Widget Image Source has been set async (based on the image in Webview2)
      /// </summary>
      public const string ShowClonedWebViewImage = nameof(ShowClonedWebViewImage);

      /// <summary>
      /// Event to notify Filedrop Listener to set new WebView Content Asynchronous
      /// </summary>
      public const string WebViewUpdateWidget = nameof(WebViewUpdateWidget);

      /// <summary>
      /// Event for Cloud Profile to call javascript interop with a json structure
      /// </summary>
      public const string CallJsInterOpWithJson = nameof(CallJsInterOpWithJson);

   }
}
