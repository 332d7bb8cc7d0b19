/*
 * Runs the application's main window. The constructor resolves services, sets the UI culture and
 * registers handlers on the weak-reference messenger, so view models can ask for dialogs, file
 * pickers and toolbar menus by sending a message with a token instead of touching the window. Most
 * handlers show a modal dialog owned by this window inside the view model's gray-out scope.
 * Extension tabs are rebuilt on request from the extension manager's workbench window points. The
 * lambdas that detach their handlers and refresh their headers are kept in two lists, so the next
 * rebuild can undo them.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Threading;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Dialogs;
using Ixnemex.Best.Common.UI.Messages;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Best.Core.Properties;
using Ixnemex.Best.Dialogs;
using Ixnemex.Best.Properties;
using Ixnemex.Best.ViewModel;
using MahApps.Metro.Controls;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Win32;
using DataLogResourceManager = System.Resources.ResourceManager;
using Style = System.Windows.Style;
using Constants = Ixnemex.Best.Common.Constants;

#endregion

namespace Ixnemex.Best;

public sealed partial class MainWindow : MetroWindow
{
	private readonly IViewService viewService;
	private readonly IProjectContextProvider contextProvider;
	/// <summary>
	/// Actions that re-translate the headers of the current extension tabs. ManageViewExtensions
	/// clears and refills the list, and the single CultureChanged handler runs whatever it holds at
	/// that moment.
	/// </summary>
	private readonly List<Action> extensionTabHeaderUpdates = new();
	/// <summary>
	/// Actions that detach the PropertyChanged handlers attached to workbench window points for the
	/// current tabs. They are run and cleared before the tabs are rebuilt.
	/// </summary>
	private readonly List<Action> extensionTabUnsubscribes = new();
	/// <summary>
	/// Set once the CultureChanged handler has been attached, so repeated rebuilds never add a
	/// second handler to the language service.
	/// </summary>
	private bool cultureChangedSubscribed;

	public MainWindow()
	{
		// The null-forgiving operator assumes both services are registered. If one is missing, its
		// first use throws NullReferenceException.
		viewService = Locator.Current.GetService<IViewService>() !;
		contextProvider = Locator.Current.GetService<IProjectContextProvider>() !;

		// Once loaded, the window's view model opens the project given on the command line.
		Loaded += (_, _) => { viewService.MainWindow = this; ViewModel.LoadedCommand.Execute(null); };

		var languageService = Locator.Current.GetService<ILanguageService>() !;
		// The culture is set before InitializeComponent, so it is already in place while the XAML
		// loads.
		languageService.UiCulture = new CultureInfo(App.LanguageCode);

		SettingsDialogViewModel.UpdateUnitSystemService(Locator.Current.GetService<Ixnemex.Core.Models.Units.IUnitSystemService>() !);

		InitializeComponent();

		SetFontColorsFromTheme();
		// Closing is not cancelled by the handler, so it only does shutdown work.
		Closing += MainWindow_Closing;

		// Registrations that name MainWindow as recipient type get the window passed into static
		// lambdas and do not capture this. The delegate-style registrations below capture this
		// directly.
		WeakReferenceMessenger.Default.Register<MainWindow, NotificationMessage, string>(
			this,
			Constants.MessageTokens.NewProject,
			static (w, e) => w.viewService.ShowDialog<Common.UI.Dialogs.NewProjectDialog, NewProjectDialogViewModel>(e));
		// The open filter is the localized project filter. The Lwp search pattern is appended only
		// when that filter does not already contain the Lwp extension. The chosen file name goes
		// back to listeners under the OpenProjectFileName token.
		WeakReferenceMessenger.Default.Register<NotificationMessage, string>(
			this,
			Constants.MessageTokens.OpenProject,
			delegate { viewService.ShowFileDialog(
				new OpenFileDialog { Title = Ixnemex.Best.Properties.Resources.TitleOpenProjectString, Filter = Common.Properties.Resources.TextProjectFileFilterString + (Common.Properties.Resources.TextProjectFileFilterString.Contains(DesktopConstants.FileExtensions.Lwp) ? string.Empty : DesktopConstants.FileExtensions.LwpSearch) },
				d => WeakReferenceMessenger.Default.Send(new NotificationMessage(d.FileName), Constants.MessageTokens.OpenProjectFileName),
				null); });
		// Save As uses the same filter rule. It pre-fills the file name from the current project
		// context, and the chosen path is sent under SaveProjectAsFileName.
		WeakReferenceMessenger.Default.Register<NotificationMessage, string>(
			this,
			Constants.MessageTokens.SaveProjectAs,
			delegate { viewService.ShowFileDialog(
				new SaveFileDialog { Title = Ixnemex.Best.Common.Properties.Resources.TitleSaveProjectString, Filter = Common.Properties.Resources.TextProjectFileFilterString + (Common.Properties.Resources.TextProjectFileFilterString.Contains(DesktopConstants.FileExtensions.Lwp) ? string.Empty : DesktopConstants.FileExtensions.LwpSearch),
					FileName = MainViewViewModel.GetProjectFileBaseName(contextProvider.ProjectContext) },
				d => WeakReferenceMessenger.Default.Send(new NotificationMessage(d.FileName), Constants.MessageTokens.SaveProjectAsFileName),
				null); });
		WeakReferenceMessenger.Default.Register(this, Constants.MessageTokens.Settings, (MainWindow w, NotificationMessage d) => w.viewService.ShowDialog<Dialogs.SettingsDialog>(d));
		// The dialog runs on the dispatcher, because the sender may be on another thread. Its
		// result is written back into the message, and a null dialog result counts as false.
		// Without a firmware update extension, UpdateSuccess is left unchanged.
		WeakReferenceMessenger.Default.Register<DeviceUpdateDialogMessage, string>(this, Constants.MessageTokens.DeviceUpdateDialog, delegate(object _, DeviceUpdateDialogMessage message)
		{
			ApplicationHelper.InvokeOnDispatcher(() =>
			{
				if (ViewModel.FirmwareUpdateWindowExtension is { } window)
				{
					message.UpdateSuccess = viewService.ShowDialog(window.GetWindowType(), window.GetViewModelType(), message) ?? false;
				}
			});
		});
		// The self-test dialog opens only when the view model offers a self-test extension.
		// Otherwise the message is ignored.
		WeakReferenceMessenger.Default.Register<NotificationMessage, string>(
			this,
			Constants.MessageTokens.OnConnectToSelfTest,
			delegate(object _, NotificationMessage _)
			{
				if (ViewModel.SelfTestWindowExtension is { } window)
				{
					viewService.ShowDialog(window.GetWindowType(), window.GetViewModelType());
				}
			});
		WeakReferenceMessenger.Default.Register<NotificationMessage, string>(
			this,
			Constants.MessageTokens.OnChangeDevicePassword,
			delegate(object d, NotificationMessage e)
			{
				if (this.ViewModel.DevicePasswordChangeExtension is { } window)
				{
					// OkTask runs the change through the view model. A blank result message shows
					// nothing. Otherwise the wait text is cleared: success goes to a message
					// dialog, and failure goes out under the NotificationMessage token, which this
					// window shows as an error dialog (see the registration for ShowErrorDialog).
					var dialogViewModel = this.ViewModel.GetDevicePasswordChangeDialogViewModel();
					dialogViewModel.OkTask = async () =>
					{
						var result = await this.ViewModel.HandleDevicePasswordChangeAsync(dialogViewModel);
						if (!string.IsNullOrWhiteSpace(result.MessageToShow))
						{
							dialogViewModel!.PleaseWaitPasswordMessage = string.Empty;
							if (result.Success)
							{
								WeakReferenceMessenger.Default.Send(
									new MessageDialogMessage(
										Ixnemex.Best.Common.Properties.Resources.TitleChangeBluetoothPassword,
										result.MessageToShow,
										MessageBoxButton.OK,
										null),
									Common.Constants.MessageTokens.MessageDialog);
							}
							else
							{
								WeakReferenceMessenger.Default.Send(new NotificationMessage(result.MessageToShow), Common.Constants.MessageTokens.NotificationMessage);
							}
						}
					};
					viewService.ShowDialog(window.GetWindowType(), dialogViewModel);
				}
			});
		WeakReferenceMessenger.Default.Register<NotificationMessage, string>(
			this,
			Constants.MessageTokens.TransferToDatalog,
			delegate(object _, NotificationMessage _)
			{
				// An extension transfer window takes precedence. The built-in TransferWindow with
				// TransferViewModel is the fallback.
				if (ViewModel.TransferWindowExtensionPoint is { } window)
				{
					viewService.ShowDialog(window.GetWindowType(), window.GetViewModelType());
					return;
				}

				viewService.ShowDialog(typeof(Controls.TransferWindow), typeof(TransferViewModel));
			});
		WeakReferenceMessenger.Default.Register<MainWindow, NotificationMessage, string>(
			this,
			Constants.MessageTokens.ShowAbout,
			static (w, e) => w.viewService.ShowDialog<Dialogs.AboutDialog>(e));
		WeakReferenceMessenger.Default.Register<MainWindow, NotificationMessage, string>(
			this,
			Common.Constants.MessageTokens.NotificationMessage,
			static (w, e) => w.ShowErrorDialog(e));
		WeakReferenceMessenger.Default.Register<MainWindow, NotificationMessage, string>(
			this,
			BTConstants.MessageTokens.ShowBluetoothDiscover,
			static (w, e) => w.viewService.ShowDialog<Dialogs.BluetoothDiscoverDialog>(e));
		WeakReferenceMessenger.Default.Register<MainWindow, NotificationMessage, string>(
			this,
			BTConstants.MessageTokens.ShowConnectPasswordDialog,
			static (w, e) => w.viewService.ShowDialog<Dialogs.ConnectPasswordDialog>(e));
		WeakReferenceMessenger.Default.Register<MainWindow, NotificationMessage, string>(
			this,
			Constants.MessageTokens.ManageDataLogs,
			static (w, e) => w.ManageDataLogs(e));
		WeakReferenceMessenger.Default.Register<NotificationMessage, string>(
			this,
			Constants.MessageTokens.ShowOpenSourceSoftware,
			delegate(object _, NotificationMessage _)
			{ viewService.ShowDialog(typeof(OpenSourceSoftwareDialog), typeof(OpenSourceSoftwareDialogViewModel)); });
		// Both MessageDialog registrations use one token. The messenger matches them by the
		// message type used in Send, so a message sent as MessageDialogPasswordMessage reaches the
		// handler below it.
		WeakReferenceMessenger.Default.Register<MessageDialogMessage, string>(
			this,
			Constants.MessageTokens.MessageDialog,
			delegate(object _, MessageDialogMessage d)
			{ ApplicationHelper.InvokeOnDispatcher(() => ShowMessageDialogAsync(d)); });
		WeakReferenceMessenger.Default.Register<MessageDialogPasswordMessage, string>(
			this,
			Constants.MessageTokens.MessageDialog,
			delegate(object _, MessageDialogPasswordMessage e)
			{ ApplicationHelper.InvokeOnDispatcher(() => ShowMessageDialogAsync(e)); });
		WeakReferenceMessenger.Default.Register<MainWindow, MessageBase, string>(
			this,
			Constants.MessageTokens.SwitchNetworkCloudSelection,
			static (window, message) => window.viewService.ShowDialog<Dialogs.CustomerProductsUnlockDialog>(message));
		// These toolbar tokens each open the context menu of one toolbar button.
		WeakReferenceMessenger.Default.Register<MainWindow, NotificationMessage, string>(this, Common.Constants.MessageTokens.ToolBarOpenContextMenuDataLog, static (window, message) => window.ToolBarOpenContextMenuDataLog(message));
		WeakReferenceMessenger.Default.Register<MainWindow, NotificationMessage, string>(this, Constants.MessageTokens.ManageViewExtensions, static (window, message) => window.ManageViewExtensions(message));
		WeakReferenceMessenger.Default.Register<MainWindow, NotificationMessage, string>(this, Common.Constants.MessageTokens.ToolBarOpenContextMenu, static (window, message) => window.ToolBarOpenContextMenu(message));
		WeakReferenceMessenger.Default.Register<MainWindow, NotificationMessage, string>(this, Common.Constants.MessageTokens.ToolBarOpenContextMenuProjectFileHistory, static (window, message) => window.ToolBarOpenContextMenuProjectFileHistory(message));
		WeakReferenceMessenger.Default.Register<MainWindow, NotificationMessage, string>(this, Common.Constants.MessageTokens.ToolBarOpenContextMenuLanguageSelection, static (window, message) => window.ToolBarOpenContextMenuChooseLanguage(message));
	}
	/// <summary>
	/// The cast throws InvalidCastException if DataContext is some other type.
	/// </summary>
	private MainViewViewModel ViewModel => (MainViewViewModel) DataContext;

	private void SetFontColorsFromTheme()
	{
		// FindResource searches up the resource tree and throws if the key is missing. The brush
		// it finds is stored under the same key in the window's own dictionary.
		Resources[DesktopConstants.ControlColors.FontColor] = (Brush) FindResource(DesktopConstants.ControlColors.FontColor);
	}

	private void MainWindow_Closing(object? sender, CancelEventArgs e)
	{
		// Settings are saved first. Then subscribers get the ApplicationTerminated broadcast, and
		// only after that is the view model locator cleaned up.
		Properties.Settings.Default.Save();
		WeakReferenceMessenger.Default.Send(new NotificationMessage(Constants.MessageTokens.ApplicationTerminated), Constants.MessageTokens.ApplicationTerminated);
		ViewModelLocator.Cleanup();
	}

	protected override void OnSourceInitialized(EventArgs e)
	{
		base.OnSourceInitialized(e);
	}

	private void ShowErrorDialog(NotificationMessage message)
	{
		// The gray-out scope is disposed when the method returns, after the modal dialog has
		// closed, so the window stays grayed out for the dialog's whole lifetime.
		using var _ = ViewModel.GrayOutScope();
		var dialog = new MessageDialog(Core.Properties.Resources.TextErrorDialogHeaderString, message.Notification, MessageBoxButton.OK) { Owner = this };
		dialog.ShowDialog();
	}

	private void ManageDataLogs(NotificationMessage e)
	{
		using var _ = ViewModel.GrayOutScope();
		var dialog = new ManageDataLogsDialog() { Owner = this };
		dialog.ShowDialog();
	}

	/// <summary>
	/// Runs synchronously despite its name, because ShowDialog blocks until the dialog closes. The
	/// password field is shown only for password messages. The entered password is copied back into
	/// the message before the callback gets the result, so the caller can read both.
	/// </summary>
	private void ShowMessageDialogAsync(MessageDialogMessage messageDialogMessage)
	{
		var messageDialog = new MessageDialog(messageDialogMessage.Caption, messageDialogMessage.Message, messageDialogMessage.Buttons) { Owner = this };
		if (messageDialogMessage is MessageDialogPasswordMessage)
		{
			messageDialog.ShowPassword = true;
		}
		using (ViewModel.GrayOutScope())
		{
			messageDialog.ShowDialog();
		}
		if (messageDialogMessage is MessageDialogPasswordMessage messageDialogPasswordMessage)
		{
			messageDialogPasswordMessage.EnteredPassword = messageDialog.EnteredPassword;
		}
		messageDialogMessage.ResultCallbackDelegate?.Invoke(messageDialog.Result);
	}

	private void ToolBarOpenContextMenu(NotificationMessage message)
	{
		// The ContextMenu is assumed to be set in XAML. The menu opens directly below its button.
		var contextMenu = LeftToolbarButton.ContextMenu!;
		contextMenu.PlacementTarget = LeftToolbarButton;
		contextMenu.Placement = PlacementMode.Bottom;
		contextMenu.IsOpen = true;
	}

	private void ToolBarOpenContextMenuProjectFileHistory(NotificationMessage message)
	{
		var contextMenu = ActionButton.ContextMenu!;
		contextMenu.PlacementTarget = ActionButton;
		contextMenu.Placement = PlacementMode.Bottom;
		contextMenu.IsOpen = true;
	}

	private void ToolBarOpenContextMenuChooseLanguage(NotificationMessage message)
	{
		var contextMenu = RightToolbarButton.ContextMenu!;
		contextMenu.PlacementTarget = RightToolbarButton;
		contextMenu.Placement = PlacementMode.Bottom;
		contextMenu.IsOpen = true;
	}

	private void ToolBarOpenContextMenuDataLog(NotificationMessage message)
	{
		var contextMenu = DataLogToolbarButton.ContextMenu!;
		var defaultStyle = FindResource(DesktopConstants.Styles.MenuItem) as Style;
		// Every item except the last is removed, which keeps the fixed final entry and drops the
		// entries built last time.
		while (contextMenu.Items.Count > 1)
		{
			contextMenu.Items.RemoveAt(0);
		}

		// Items are always inserted at index 0, so each insert lands above the previous one.
		// Reversing the ids restores their order. Example: ids A, B insert as B then A, giving A,
		// B, separator, fixed entry.
		if (ViewModel.DataLogIds.Count > 0)
		{
			contextMenu.Items.Insert(0, new Separator());
			foreach (var id in ((IEnumerable<string>) ViewModel.DataLogIds).Reverse())
			{
				// Ids starting with RdkDataLogPrefix are listed but disabled. The check mark
				// follows the selected data log id.
				var menuItem = new MenuItem
				{
					Style = defaultStyle,
					Header = id,
					Command = ViewModel.SelectDataLogCommand,
					CommandParameter = id,
					IsCheckable = true,
					IsEnabled = !id.StartsWith(DesktopConstants.RdkDataLogPrefix),
					IsChecked = ViewModel.SelectedDataLogId == id
				};
				contextMenu.Items.Insert(0, menuItem);
			}
		}

		// The live log goes on top with its own separator. Example: Live log, separator, A, B,
		// separator, fixed entry.
		if (ViewModel.HasLiveLog)
		{
			contextMenu.Items.Insert(0, new Separator());
			contextMenu.Items.Insert(0, new MenuItem { Style = defaultStyle, Header = Core.Properties.Resources.TextLivelogName, Command = ViewModel.SelectDataLogCommand, CommandParameter = ViewModel.LiveLogId, IsCheckable = true, IsChecked = ViewModel.SelectedDataLogId == ViewModel.LiveLogId });
		}
		contextMenu.PlacementTarget = DataLogToolbarButton;
		contextMenu.Placement = PlacementMode.Bottom;
		contextMenu.IsOpen = true;
	}

	private void GrayOut_OnKey(object sender, KeyEventArgs e)
	{
		// While the view model reports gray-out, key events are marked handled, so they do not
		// reach the controls underneath.
		e.Handled = ViewModel.GrayOut;
	}

	private void ManageViewExtensions(NotificationMessage e)
	{
		var extensionManager = Locator.Current.GetService<IExtensionManager>();
		// Without an extension manager, the existing tabs are left as they are.
		if (extensionManager is null)
		{
			return;
		}

		var resourceManager = extensionManager.GetResourceManagers(contextProvider.ProjectContext.ExtensionGuid);
		var languageService = Locator.Current.GetService<ILanguageService>();

		// Both selectors move to the first tab before any tab is removed, so a removed tab is
		// never the selected one.
		if (ViewModel.SelectedTabIndex > 0)
		{
			ViewModel.SelectedTabIndex = 0;
		}
		if (TabSelectorControl.Items.Count > 0 && TabSelectorControl.SelectedIndex > 0)
		{
			TabSelectorControl.SelectedIndex = 0;
		}

		// Every tab but the first is removed, starting from the end. Each tab item is detached
		// from its slot before its content gets Cleanup, and only then is the slot removed.
		while (ExtensionTabControl.Items.Count > 1)
		{
			var index = ExtensionTabControl.Items.Count - 1;
			var item = ExtensionTabControl.Items[index] as TabItem;
			var cleanupContent = item?.Content as ICleanup;
			ExtensionTabControl.Items[index] = null;
			cleanupContent?.Cleanup();
			ExtensionTabControl.Items.RemoveAt(index);
		}

		extensionTabHeaderUpdates.Clear();
		// The workbench windows outlive the rebuild, so the handlers of the removed tabs are taken
		// off them.
		extensionTabUnsubscribes.ForEach(unsubscribe => unsubscribe());
		extensionTabUnsubscribes.Clear();
		// Workbench window points are taken in SortKey order. Those with no matching window point
		// are skipped.
		foreach (var windowExtension in extensionManager.GetWorkbenchWindowExtensionPoint(contextProvider.ProjectContext.ExtensionGuid, 0).OrderBy(p => p.SortKey))
		{
			var workbenchWindow = windowExtension;
			var windowExPoint = extensionManager.GetWindowExtensionPoint(contextProvider.ProjectContext.ExtensionGuid, workbenchWindow.WindowId);
			if (windowExPoint is not null)
			{
				// A factory from an IFrameworkElementFactoryCreator is preferred. Otherwise the
				// window type is created through ActivatorUtilities and cast to FrameworkElement,
				// which throws if it is not one.
				var factory = windowExPoint is IFrameworkElementFactoryCreator factoryCreator
					? ActivatorUtilities.CreateInstance(Locator.Current, factoryCreator.GetFrameworkElementFactoryType()) as IFrameworkElementFactory
					: null;
				var content = factory is not null
					? factory.Create()
					: (FrameworkElement)ActivatorUtilities.CreateInstance(Locator.Current, windowExPoint.GetWindowType());
				// A view model is created and set as DataContext only when the point names a view
				// model type.
				if (windowExPoint.GetViewModelType() is not null)
				{
					content.DataContext = ActivatorUtilities.CreateInstance(Locator.Current, windowExPoint.GetViewModelType());
				}

				Func<Visibility> getVisibility = () => workbenchWindow.Available
					? Visibility.Visible
					: Visibility.Collapsed;
				// Each resource manager is tried in order and the first non-null string wins. If
				// none has the key, the key itself is the header.
				Func<string, string> translate = key => resourceManager.Select(rm => rm.GetString(key)).FirstOrDefault(s => s is not null) ?? key;
				var tabItem = new TabItem { Header = translate(windowExPoint.Name) ?? $"Tab {ExtensionTabControl.Items.Count}", Content = content, Visibility = getVisibility() };
				// The handler reacts only to Available and is queued on the dispatcher. If the
				// selected tab changes from visible to hidden, selection moves to the first tab.
				// Example: a selected tab whose Available turns false becomes Collapsed, and
				// SelectedIndex becomes 0.
				PropertyChangedEventHandler availableChanged = (_, args) =>
				{
					if (args.PropertyName == nameof(IWorkbenchWindowExtensionPoint.Available))
					{
						ApplicationHelper.BeginInvokeOnDispatcher(() =>
						{
							var original = tabItem.Visibility;
							tabItem.Visibility = getVisibility();
							if (tabItem.IsSelected && tabItem.Visibility != Visibility.Visible && tabItem.Visibility != original)
							{
								ExtensionTabControl.SelectedIndex = 0;
							}
						});
					}
				};
				// The matching detach action is stored, so the next rebuild can remove this
				// handler from the workbench window point.
				workbenchWindow.PropertyChanged += availableChanged;
				extensionTabUnsubscribes.Add(() => workbenchWindow.PropertyChanged -= availableChanged);
				// Header updates are kept only when a language service exists.
				if (languageService is not null)
				{
					// Each rebuild replaces the header updates of the previous tabs. The language
					// service gets a single handler that runs the current ones.
					extensionTabHeaderUpdates.Add(() => tabItem.Header = translate(windowExPoint.Name) ?? $"Tab {ExtensionTabControl.Items.Count}");
					if (!cultureChangedSubscribed)
					{
						cultureChangedSubscribed = true;
						languageService.CultureChanged += (_, _) =>
						{
							foreach (var update in extensionTabHeaderUpdates.ToArray())
							{
								update();
							}
						};
					}
				}

				var index = ExtensionTabControl.Items.Add(tabItem);
			}
		}

		// With at least one extension tab besides the first, the control gets a one-pixel border
		// and padding. Otherwise both are zero and the control shifts one pixel left.
		if (ExtensionTabControl.Items.Count > 1)
		{
			ExtensionTabControl.Padding = new Thickness(1);
			ExtensionTabControl.BorderThickness = new Thickness(1);
			ExtensionTabControl.Margin = new Thickness(0);
		}
		else
		{
			ExtensionTabControl.Padding = new Thickness(0);
			ExtensionTabControl.BorderThickness = new Thickness(0);
			ExtensionTabControl.Margin = new Thickness(-1, 0, 0, 0);
		}

		// After a rebuild, the tab selector is always set to index 1.
		TabSelectorControl.SelectedIndex = 1;
	}

	private void MetroWindow_ContentRendered(object sender, System.EventArgs e)
	{
		// Keeps the window inside the work area. Example: with a 1920-wide work area, a 2000-wide
		// window at Left 100 becomes 1920 wide. Left then exceeds 1920 - 1920 = 0, so Left becomes
		// 0.
		if (sender == this)
		{
			if (Width > SystemParameters.WorkArea.Width) Width = SystemParameters.WorkArea.Width;
			if (Height > SystemParameters.WorkArea.Height) Height = SystemParameters.WorkArea.Height;
			if (Left < 0) Left = 0;
			if (Top < 0) Top = 0;
			if (Left > SystemParameters.WorkArea.Width - Width) Left = SystemParameters.WorkArea.Width - Width;
			if (Top > SystemParameters.WorkArea.Height - Height) Top = SystemParameters.WorkArea.Height - Height;
		}
	}

	private void Logo_MouseDown(object sender, MouseButtonEventArgs e)
	{
		// Five or more clicks in one click sequence set ForceNormalVersion for ten minutes. The
		// timer stops itself on its first tick, so it fires once. Each qualifying click starts its
		// own timer.
		if (e.ClickCount >= 5)
		{
			ViewModel.ForceNormalVersion = true;
			SetFontColorsFromTheme();
			var timer = new DispatcherTimer { Interval = TimeSpan.FromMinutes(10) };
			timer.Tick += delegate
			{
				ViewModel.ForceNormalVersion = false;
				SetFontColorsFromTheme();
				timer.Stop();
			};
			timer.Start();
		}
	}

	/// <summary>
	/// Invokes ActionButton through its automation Invoke pattern, which raises its Click and runs
	/// its command the way a user click would.
	/// </summary>
	private void Button_Click(object sender, RoutedEventArgs e)
	{
		(new ButtonAutomationPeer(ActionButton).GetPattern(PatternInterface.Invoke) as IInvokeProvider)!.Invoke();
	}
}
