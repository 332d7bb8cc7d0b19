/*
 * A WPF control wraps a WebView2 browser and can swap it for a static PNG snapshot shown in an
 * Image element. The browser and image fields stay null until the first SetSource call finds them
 * in the logical tree. Source and the clone toggle do nothing while the fields are null. A
 * messenger registration lets other code send a bool message that runs ShowCloneAsync: true
 * captures the page and shows the picture in place of the browser, and false restores the live
 * browser.
 */
using CommunityToolkit.Mvvm.Messaging;

using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Helpers;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.Common.Logging;

using Microsoft.Extensions.Logging;

using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;

using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media.Imaging;

using ControlCommon = Ixnemex.Best.Common.UI.Common;

namespace Ixnemex.Best.Common.UI.WebRendering;

/// <summary>
/// Interaction logic for WebView.xaml
/// </summary>
public partial class WebView
{
    private readonly ILogger _logger;

#pragma warning disable CA2214 // Do not call overridable methods in constructors
    public WebView()
    {
        _logger = ApplicationLogging.CreateLogger(nameof(WebView));

        InitializeComponent();

        // The handler is keyed by the WebView_ShowClone token, and the static lambda receives the
        // control as r, so it captures no instance state.
        WeakReferenceMessenger.Default.Register<WebView, GenericMessage<bool>, string>(this, ControlCommon.Messages.WebView_ShowClone, static async (r, message) => await r.ShowCloneAsync(message.Content));
    }
#pragma warning restore CA2214 // Do not call overridable methods in constructors

    public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted
    {
        add => _webView.NavigationCompleted += value;
        remove => _webView.NavigationCompleted -= value;
    }

    public Uri Source
    {
        get => _webView?.Source;
        set
        {
            if (_webView != null)
            {
                _webView.Source = value;
            }
        }
    }

    public async void SetSource(Uri source)
    {
        if (_webView == null)
        {
            // Both lookups run only on the first call; later calls reuse the cached fields and
            // only assign the new Source.
            _webView = WpfHelper.WalkDownLogicalTree<WebView2>(this).FirstOrDefault();
            _image = WpfHelper.WalkDownLogicalTree<System.Windows.Controls.Image>(this).FirstOrDefault();
            // The handler is attached before the awaited folder setup and the source assignment,
            // so it is already in place when those run.
            _webView.CoreWebView2InitializationCompleted += Instance_CoreWebView2InitializationCompleted;

            await WebBrowserHelper.SetWebView2UserDataFolderAsync(_webView, _logger);
        }

        _webView.Source = source;
    }

    public void Reload() => _webView!.Reload();

    private async Task<Stream> GetWebViewScreenshotAsync()
    {
        // Render the WebView2 content to a bitmap
        if (_webView?.CoreWebView2 != null)
        {
            var memStream = new MemoryStream();
            await _webView.CoreWebView2.CapturePreviewAsync(Microsoft.Web.WebView2.Core.CoreWebView2CapturePreviewImageFormat.Png, memStream);
            // Rewinding to 0 lets the bitmap decoder read the PNG from its start rather than from
            // the end of the written data.
            memStream.Position = 0;
            return memStream;
        }
        else
        {
            // A null result makes ShowCloneAsync clear the image source, though it still collapses
            // the browser.
            return null;
        }
    }

    private void Instance_CoreWebView2InitializationCompleted(object sender, CoreWebView2InitializationCompletedEventArgs e)
    {
        _webView.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
    }

    public async Task ShowCloneAsync(bool showClone)
    {
        if (_webView is null || _image is null)
        {
            return;
        }

        // A snapshot is taken only while the browser is visible, so a repeated true while it is
        // already collapsed does nothing.
        if (showClone && _webView.IsVisible)
        {
            var screenshot = await GetWebViewScreenshotAsync();
            try
            {
                if (screenshot != null)
                {
                    var image = new BitmapImage();
                    image.BeginInit();
                    // OnLoad decodes the whole stream during EndInit, which is why disposing the
                    // stream in the finally block leaves the image usable.
                    image.CacheOption = BitmapCacheOption.OnLoad;
                    image.StreamSource = screenshot;
                    image.EndInit();
                    _image.Source = image;
                    _image.Visibility = Visibility.Visible;
                }
                else
                {
                    _image.Source = null;
                }
            }
            finally
            {
                screenshot?.Dispose();
            }
            _webView.Visibility = Visibility.Collapsed;
            _logger.LogDebug("Hiding the webview and showing clone");
        }
        else if (!showClone && (_image.Visibility == Visibility.Visible || _webView.Visibility == Visibility.Collapsed))
        {
            // This branch runs only if a clone is showing or the browser is hidden, so a false
            // while the browser is already live is a no-op.
            _image.Visibility = Visibility.Collapsed;
            _image.Source = null;
            _webView.Visibility = Visibility.Visible;
            // After being collapsed, the hosted browser window is repositioned to match the
            // control's current layout.
            _webView.UpdateWindowPos();
            _logger.LogDebug("Hiding the clone and showcasing the webview");
        }
    }


    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "GHIR1012:Avoid field name clashes", Justification = "Nope")]
    private Microsoft.Web.WebView2.Wpf.WebView2 _webView;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "GHIR1012:Avoid field name clashes", Justification = "Nope")]
    private System.Windows.Controls.Image _image;
}
