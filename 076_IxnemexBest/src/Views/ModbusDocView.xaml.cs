using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;
using System.Xml;
using Ixnemex.Best.Common;                  // ILanguageService
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Controls;      // WebBrowserEventSink
using Ixnemex.Best.Common.UI.Converters;
using Ixnemex.Best.Common.UI.Helpers;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.UI.ViewModels.Models;
using Ixnemex.Best.Common.UI.WebRendering;  // WebView
using Ixnemex.Best.ViewModel.Views;
using Ixnemex.Common.Logging;               // ApplicationLogging
using Ixnemex.Documentation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Web.WebView2.Core;        // CoreWebView2NavigationCompletedEventArgs
using Microsoft.Web.WebView2.Wpf;
namespace Ixnemex.Best.Views;

// The generated half (named elements, InitializeComponent, connectors) comes from ModbusDocView.xaml.
public partial class ModbusDocView : UserControl
{
    private readonly TextToFlowDocumentConverter _customParameterHelpConverter = new();

    private static int RELOAD_CNT;

    private readonly List<TabItem> _tabItems = new();

    private readonly ILogger _logger = ApplicationLogging.CreateLogger<ModbusDocView>();

    public bool ShowParameterInfo => App.ShowParameterInfo;

    public ModbusDocView()
    {
        ILanguageService service = Locator.Current.GetService<ILanguageService>();
        IDataService service2 = Locator.Current.GetService<IDataService>();
        InitializeComponent();
        service.CultureChanged += LanguageServiceOnCultureChanged;
        service2.DataChanged += dataService_DataChanged;
        CollectionViewSource.GetDefaultView(RegisterGrid.ItemsSource).Filter = IsRegisterVisible;
        DocumentationTabs.SelectionChanged += DocumentationTabCtrl_SelectionChanged;
    }

    private void dataService_DataChanged(object sender, EventArgs e)
    {
        Initialize();
    }

    private bool IsRegisterVisible(object d)
    {
        if (d is RegisterViewModel registerViewModel)
        {
            if (!registerViewModel.Visible)
            {
                return ShowParameterInfo;
            }
            return true;
        }
        return true;
    }

    private void LanguageServiceOnCultureChanged(object sender, LanguageChangedEventArgs languageChangedEventArgs)
    {
        RefreshView(null);
        Initialize();
    }

    private void RefreshView(MessageBase message)
    {
        ApplyRefreshFilter("DefaultNamespaceCollectionViewSource");
        ApplyRefreshFilter("MultizoneNamespaceCollectionViewSource");
        ApplyRefreshFilter("CalibrationNamespaceCollectionViewSource");
        ApplyRefreshFilter("SignalListNamespaceCollectionViewSource");
    }

    private void ApplyRefreshFilter(string sourceName)
    {
        if (FindResource(sourceName) is CollectionViewSource collectionViewSource)
        {
            try
            {
                collectionViewSource.View.Refresh();
            }
            catch (InvalidOperationException)
            {
            }
        }
    }

    private void DefaultIcon_Click(object sender, RoutedEventArgs e)
    {
    }

    private void ActualIcon_Click(object sender, RoutedEventArgs e)
    {
    }

    private void ParameterHelpIcon_MouseDown(object sender, MouseButtonEventArgs e)
    {
        if ((sender as FrameworkElement).ToolTip is ToolTip { Content: System.Windows.Controls.FlowDocumentScrollViewer content } toolTip)
        {
            if (content.Document == null)
            {
                content.Document = _customParameterHelpConverter.Convert(((RegisterViewModel)((FrameworkElement)sender).DataContext).HelpText ?? "", typeof(FlowDocument), null, CultureInfo.CurrentUICulture) as FlowDocument;
            }
            toolTip.IsOpen = true;
        }
    }

    private void ParameterHelpIcon_MouseLeave(object sender, MouseEventArgs e)
    {
        if ((sender as FrameworkElement).ToolTip is ToolTip toolTip)
        {
            toolTip.IsOpen = false;
        }
    }

    private void ParameterHelpIcon_ToolTipOpening(object sender, ToolTipEventArgs e)
    {
        if ((sender as FrameworkElement).ToolTip is ToolTip { Content: System.Windows.Controls.FlowDocumentScrollViewer content } && content.Document == null)
        {
            content.Document = _customParameterHelpConverter.Convert(((RegisterViewModel)((FrameworkElement)sender).DataContext).HelpText ?? "", typeof(FlowDocument), null, CultureInfo.CurrentUICulture) as FlowDocument;
        }
    }

    private void ParameterDocumentationIcon_MouseDown(object sender, MouseButtonEventArgs e)
    {
        if ((sender as FrameworkElement).ToolTip is ToolTip { Content: System.Windows.Controls.FlowDocumentScrollViewer content } toolTip)
        {
            if (content.Document == null)
            {
                content.Document = _customParameterHelpConverter.Convert(((RegisterViewModel)((FrameworkElement)sender).DataContext).ToggleText ?? "", typeof(FlowDocument), null, CultureInfo.CurrentUICulture) as FlowDocument;
            }
            toolTip.IsOpen = true;
        }
    }

    private void ParameterDocumentationIcon_MouseLeave(object sender, MouseEventArgs e)
    {
        if ((sender as FrameworkElement).ToolTip is ToolTip toolTip)
        {
            toolTip.IsOpen = false;
        }
    }

    private void ParameterDocumentationIcon_ToolTipOpening(object sender, ToolTipEventArgs e)
    {
        if ((sender as FrameworkElement).ToolTip is ToolTip { Content: System.Windows.Controls.FlowDocumentScrollViewer content } && content.Document == null)
        {
            content.Document = _customParameterHelpConverter.Convert(((RegisterViewModel)((FrameworkElement)sender).DataContext).ToggleText ?? "", typeof(FlowDocument), null, CultureInfo.CurrentUICulture) as FlowDocument;
        }
    }

    private void DataGrid_CellGotFocus(object sender, RoutedEventArgs e)
    {
    }

    private void Initialize()
    {
        while (_tabItems.Any())
        {
            TabItem tabItem = _tabItems.First();
            WebView2 webView = WpfHelper.WalkDownLogicalTree<WebView2>(tabItem).FirstOrDefault();
            if (webView != null)
            {
                webView.NavigationCompleted -= Browser_NavigationCompleted;
            }
            DocumentationTabs.Items.Remove(tabItem);
            _tabItems.Remove(_tabItems.First());
        }
        if (!(base.DataContext is ModbusDocViewViewModel { ModbusDocuments: { } } modbusDocViewViewModel))
        {
            return;
        }
        int num = 0;
        foreach (SectionDocumentInfo modbusDocument in modbusDocViewViewModel.ModbusDocuments)
        {
            TabItem tabItem2 = (TabItem)XamlReader.Load(XmlReader.Create(new StringReader(XamlWriter.Save(SectionTabTemplate))));
            tabItem2.Visibility = Visibility.Collapsed;
            tabItem2.Header = modbusDocument.Title;
            WebView webView2 = WpfHelper.WalkDownLogicalTree<WebView>(tabItem2).FirstOrDefault();
            if (webView2 != null)
            {
                ((FrameworkElement)webView2).Name = $"CfgDocView_{num}";
                webView2.SetSource(modbusDocument.Uri);
                webView2.NavigationCompleted += Browser_NavigationCompleted;
                ((FrameworkElement)webView2).Tag = 0;
            }
            DocumentationTabs.Items.Insert(num++, tabItem2);
            _tabItems.Add(tabItem2);
        }
        if (DocumentationTabs.Items.Count > 0)
        {
            DocumentationTabs.SelectedItem = DocumentationTabs.Items[0];
        }
        if (modbusDocViewViewModel.HasCustomConfigurationContent)
        {
            TextRange textRange = new TextRange(CustomConfigurationBox.Document.ContentStart, CustomConfigurationBox.Document.ContentEnd);
            using MemoryStream stream = new MemoryStream(modbusDocViewViewModel.CustomConfigurationContent, writable: false);
            textRange.Load(stream, DataFormats.Rtf);
        }
    }

    private void Browser_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
    {
        WebView2 @object = sender as WebView2;
        int num;
        try
        {
            num = Convert.ToInt32(((FrameworkElement)@object).Tag);
            ((FrameworkElement)@object).Tag = num + 1;
        }
        catch (Exception)
        {
            num = 0;
        }
        if (!e.IsSuccess)
        {
            _logger.LogError("Failed to load documentation asset.");
        }
        if (!e.IsSuccess && num < 2)
        {
            @object.Reload();
        }
    }

    private void Sink_NavigateError(object sender, WebBrowserNavigateErrorEventArgs e)
    {
        if (e.StatusCode != 0)
        {
            ApplicationHelper.BeginInvokeOnDispatcher(delegate
            {
                (sender as WebBrowserEventSink).Refresh();
            });
        }
    }

    private void DocumentationTabCtrl_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        ApplicationHelper.BeginInvokeOnDispatcher(delegate
        {
            if (DocumentationTabs.SelectedIndex != 0)
            {
                System.Windows.Controls.WebBrowser webBrowser = WpfHelper.WalkDownLogicalTree<System.Windows.Controls.WebBrowser>(DocumentationTabs.Items[DocumentationTabs.SelectedIndex]).FirstOrDefault();
                if (webBrowser != null)
                {
                    webBrowser.Refresh(true);
                }
            }
        });
    }

    private void This_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        if ((bool)e.NewValue)
        {
            (base.DataContext as ModbusDocViewViewModel)?.Subscribe();
        }
        else
        {
            (base.DataContext as ModbusDocViewViewModel)?.Unsubscribe();
        }
    }
}
