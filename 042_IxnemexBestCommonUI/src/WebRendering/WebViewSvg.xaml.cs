/*
 * Hosts a WebView2 page inside a WPF user control and links it to the rest of the app through
 * messenger channels and two interop objects. SetSource finds the WebView2 and an Image in the
 * logical tree on first use, sets the user data folder and navigates to a string of markup. Once
 * the core finishes initializing, the JavaScript and .NET interop objects are created. Widget
 * updates and named method calls that arrive by message are forwarded to the page through the
 * JavaScript interop on the dispatcher. A clone mode swaps the live view for a PNG snapshot of it
 * and back again.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using App;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Helpers;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.Common.Logging;
using Ixnemex.IoC.Core.Models.Widgets;
using Microsoft.Extensions.Logging;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace Ixnemex.Best.Common.UI.WebRendering
{
    public partial class WebViewSvg : UserControl, IWebViewListener
    {
        /// <summary>
        /// Assigned only in the initialization handler, so it is null until the core has been
        /// created.
        /// </summary>
        public DotnetInterop Interop;

        /// <summary>
        /// Found by the first SetSource call and null before it, which is why several members check
        /// it before use.
        /// </summary>
        private WebView2 webView;
        /// <summary>
        /// Shows the snapshot while the live view is collapsed, and is located together with
        /// webView on the first SetSource.
        /// </summary>
        private Image cloneImage;
        private readonly ILogger logger;

        public WebViewSvg()
        {
            logger = ApplicationLogging.CreateLogger(StringLookup.GetString2(668));
            InitializeComponent();

            // The weak messenger does not keep the control alive through these handlers, and each
            // handler reaches the control through r rather than capturing this.
            WeakReferenceMessenger.Default.Register<WebViewSvg, GenericMessage<bool>, string>(
                this,
                StringLookup.GetString2(420),
                async (r, message) => await r.ShowCloneAsync(message.Content));

            WeakReferenceMessenger.Default.Register<WebViewSvg, GenericMessage<GeneralWidget>, string>(
                this,
                StringLookup.GetString2(689),
                (r, message) => r.UpdatePageAsync(message.Content));

            WeakReferenceMessenger.Default.Register<WebViewSvg, GenericMessage<(string, string)>, string>(
                this,
                StringLookup.GetString2(728),
                (r, message) => r.CallMethodAsync(message.Content.Item1, message.Content.Item2));
        }

        /// <summary>
        /// Null until initialization completes, so UpdatePageAsync and CallMethodAsync drop any
        /// message that arrives earlier.
        /// </summary>
        public JavaScriptInterop JsInterop { get; private set; }

        public async void SetSource(string source)
        {
            logger.LogDebug(StringLookup.GetString2(9990));
            // The lookup, the handler hookup and the data folder setup run only on the first call,
            // and later calls only navigate.
            if (webView == null)
            {
                webView = WpfHelper.WalkDownLogicalTree<WebView2>(this).FirstOrDefault();
                cloneImage = WpfHelper.WalkDownLogicalTree<Image>(this).FirstOrDefault();
                webView.CoreWebView2InitializationCompleted += OnCoreWebView2InitializationCompleted;
                await WebBrowserHelper.SetWebView2UserDataFolderAsync(webView, logger);
            }
            webView.NavigateToString(source);
        }

        /// <summary>
        /// Returns null before the core exists, and otherwise returns a PNG of the current view.
        /// </summary>
        private async Task<Stream> CapturePreviewAsync()
        {
            if (webView?.CoreWebView2 == null)
            {
                return null;
            }

            var stream = new MemoryStream();
            await webView.CoreWebView2.CapturePreviewAsync(CoreWebView2CapturePreviewImageFormat.Png, stream);
            // Rewinds the stream after the capture has written to it, so the bitmap reads the
            // image from the start.
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// Returns a completed task at once while the work is queued on the dispatcher, so awaiting
        /// it does not wait for the page update.
        /// </summary>
        public Task UpdatePageAsync(GeneralWidget widget)
        {
            if (JsInterop != null)
            {
                ApplicationHelper.BeginInvokeOnDispatcher(async () =>
                {
                    // With camel-case naming, a property named Title is sent as title.
                    var resolver = new DefaultContractResolver
                    {
                        NamingStrategy = new CamelCaseNamingStrategy()
                    };
                    string json = JsonConvert.SerializeObject(widget, new JsonSerializerSettings
                    {
                        ContractResolver = resolver
                    });
                    await JsInterop.CallMethodWithJson(StringLookup.GetString2(10180), json);
                });
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Passes the JSON through unchanged and, like UpdatePageAsync, returns before the page
        /// call runs.
        /// </summary>
        private Task CallMethodAsync(string methodName, string json)
        {
            if (JsInterop != null)
            {
                ApplicationHelper.BeginInvokeOnDispatcher(async () =>
                {
                    await JsInterop.CallMethodWithJson(methodName, json);
                });
            }
            return Task.CompletedTask;
        }

        public async void invokeAction(string action)
        {
            // If the data context is not an IWebViewModel, the parsed action is discarded.
            var webViewAction = JsonConvert.DeserializeObject<WebViewAction<JObject>>(action);
            if (DataContext is IWebViewModel viewModel)
            {
                await viewModel.InvokeActionAsync(webViewAction);
            }
        }

        /// <summary>
        /// Repeated calls with the same value do nothing, because showing needs a visible live view
        /// and hiding needs a visible clone or a collapsed view.
        /// </summary>
        public async Task ShowCloneAsync(bool showClone)
        {
            if (webView == null || cloneImage == null)
            {
                return;
            }

            if (showClone && webView.IsVisible)
            {
                using (Stream stream = await CapturePreviewAsync())
                {
                    if (stream != null)
                    {
                        var bitmap = new BitmapImage();
                        bitmap.BeginInit();
                        // OnLoad reads the whole stream during EndInit, so the bitmap stays valid
                        // after the using block disposes the stream.
                        bitmap.CacheOption = BitmapCacheOption.OnLoad;
                        bitmap.StreamSource = stream;
                        bitmap.EndInit();
                        cloneImage.Source = bitmap;
                        cloneImage.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        // Without a snapshot the image is cleared, yet the live view is still
                        // collapsed below.
                        cloneImage.Source = null;
                    }
                }
                webView.Visibility = Visibility.Collapsed;
                logger.LogDebug(StringLookup.GetString2(9872));
            }
            else if (!showClone && (cloneImage.IsVisible || webView.Visibility == Visibility.Collapsed))
            {
                cloneImage.Visibility = Visibility.Collapsed;
                cloneImage.Source = null;
                webView.Visibility = Visibility.Visible;
                // Repositions the hosted browser window now that it is shown again.
                webView.UpdateWindowPos();
                logger.LogDebug(StringLookup.GetString2(9935));
            }
        }

        /// <summary>
        /// Subscriptions go straight to the inner WebView2, so SetSource must have run before
        /// handlers are added or removed.
        /// </summary>
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted
        {
            add { webView.NavigationCompleted += value; }
            remove { webView.NavigationCompleted -= value; }
        }

        public Uri Source
        {
            // Reads null and ignores assignment until SetSource has located the WebView2.
            get { return webView?.Source; }
            set
            {
                if (webView != null)
                {
                    webView.Source = value;
                }
            }
        }

        public void Reload()
        {
            webView.Reload();
        }

        private void OnCoreWebView2InitializationCompleted(object sender, CoreWebView2InitializationCompletedEventArgs e)
        {
            logger.LogDebug(StringLookup.GetString2(597));
            // After this runs, JsInterop is non-null, which turns on forwarding in UpdatePageAsync
            // and CallMethodAsync.
            JsInterop = new JavaScriptInterop(webView);
            Interop = new DotnetInterop(this, webView);
            webView.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
            JsInterop.InitializeInterop();
        }
    }
}
