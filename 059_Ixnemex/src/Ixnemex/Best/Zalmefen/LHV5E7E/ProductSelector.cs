#region

using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using Ixnemex.Best.Zalmefen.LHV5E7E.SelfTest;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Product;
using System.IO;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Leloc;
using Ixnemex.Best.Common.ProjectProperties;
using Ixnemex.ZALMEFEN.LHV5E7E;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Mapping.Mapping;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common;
using Ixnemex.Device;
using Accessors;
using ConnectionStatus = Ixnemex.Best.Common.Device.ConnectionStatus;

#endregion

namespace Ixnemex.Best.Zalmefen.LHV5E7E;

/// <summary>
///     The product selector extension to select the product config and available languages.
/// </summary>
[Export(typeof(IProductSelectorExtensionPoint))]
[ExportMetadata(@"ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
public class ProductSelector : ProductSelectorBase
{
    private readonly ISetupVariantGenerationService setupVariantGenerationService;
    private readonly DataFoundationResourceExtensionPoint dataFoundationExtensionPoint;
    private Ixnemex.Core.Models.ParameterNumeric p_Error_Minimum_Temperature = null!;
    private bool wasSelfTestDialogOpen;
    private readonly object selfTestLock = new();

    /// <summary>
    ///     Initializes a new instance of the <see cref="ProductSelector" /> class.
    /// </summary>
    /// <param name="extensionManager">The extension manager.</param>
    /// <param name="setupVariantGenerationService">The setup variant selector.</param>
    [ImportingConstructor]
    public ProductSelector(IExtensionManager extensionManager,ISetupVariantGenerationService setupVariantGenerationService)
    {
        this.setupVariantGenerationService = setupVariantGenerationService;
        dataFoundationExtensionPoint = (DataFoundationResourceExtensionPoint)extensionManager.GetDataFoundationExtensionPoint("33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619");
    }

    /// <summary>
    ///     Gets the available choice's.
    /// </summary>
    /// <returns> The available cloice's. </returns>
    public override IEnumerable<Choice<SetupItemDescription, Guid>> GetChoices()
    {
        return SetupChoiceProvider.Choices;
    }

    /// <summary>
    ///     Gets the Product configurations.
    /// </summary>
    /// <param name="forcedLanguageId">The forced language identifier.</param>
    /// <param name="setupId">The setup identifier.</param>
    /// <returns>The ProductConfiguration.</returns>
    public override async Task<IProductConfig> GetProductConfigAsync(string forcedLanguageId, int setupId)
    {
        // DTD parsing is enabled so entity and DTD references in the parameter description resolve
        // through resources in the ProductConfig assembly rather than the file system.
        var readerSettings = new XmlReaderSettings
        {
            DtdProcessing = DtdProcessing.Parse,
            XmlResolver = new XmlResourceResolver(typeof(ProductConfig).Assembly)
        };

        // The resource suffix is joined to a prefix supplied by the context registry; when no
        // embedded file matches, the stream is null and the data-foundation path below is used
        // instead.
        using var stream = GetLelocStream(_projectContext.ContextRegistry, @"" + 
                                                                          @".Xml.ZALMEFEN-LHV5-E-735-2017-01-24__V3-2-00__14-Nederlands-version-beta-test.xml" + @"");

        if (stream != null)
        {
            // The hash is computed from the stream before the reader is created from it, so both
            // consume the same stream in that order.
            var fakeHash = MappingLibraryIdentity.CreateHash(stream);
            using var xmlReader = XmlReader.Create(stream, readerSettings);
            return ProductConfig.GetProductConfig(fakeHash, xmlReader, _projectContext.ContextRegistry, forcedLanguageId, setupId, setupVariantGenerationService);
        }

        // Not using stream above so doing normal resolution
        var dataFoundationResource = await dataFoundationExtensionPoint.GetDataFoundationResourceAsync();
        return ProductConfig.GetProductConfig(dataFoundationResource.LelocResourceStream, _projectContext.ContextRegistry, forcedLanguageId, setupId,
            setupVariantGenerationService);
    }

    /// <summary>
    /// Event fires after product created.
    /// </summary>
    public override void ProductCreated(IProjectContext projectContext) 
    {
        base.ProductCreated(projectContext);
        if (_projectContext != null) // Should never be null
        {
            _projectContext.ConnectionStatusChanged += OnConnectionStatusChanged;
            var projectPropertyRegistry = projectContext.Properties;
            if (projectPropertyRegistry != null)
            {
                var openSelfTestDialogProjectProperty = projectPropertyRegistry.RegisterProperty("Open_Self_Test_Dialog", false, true);
            }
        }
    }

    /// <summary>
    /// Opens the self-test dialog on connect when alarm values are present, and closes it on
    /// disconnect.
    /// </summary>
    private void OnConnectionStatusChanged(object? sender, ConnectionStatusChangedEventArgs e)
    {
        if (e.Status == ConnectionStatus.Connected)
        {
            // Get the ALR and AHR parameters and check the alarmvalues
            Ixnemex.Core.Models.ParameterNumeric? p_Alarm_High_Room_Temperature = null;
            foreach (var parameter in _projectContext.CurrentProject.Parameters)
            {
                if (parameter.Id.Equals("{6ced678a-bb4a-4af2-9023-ee9b3750a522}"))
                {
                    p_Alarm_High_Room_Temperature = parameter as Ixnemex.Core.Models.ParameterNumeric;
                }
                else if (parameter.Id == "{6c0e4a06-3ca1-469b-8ef7-fb9416d019c9}")
                {
                    // The field keeps the last match across connections; if a later project lacks
                    // this parameter, the previous instance stays referenced.
                    p_Error_Minimum_Temperature = (parameter as Ixnemex.Core.Models.ParameterNumeric)!;
                }
            }

            if (p_Alarm_High_Room_Temperature != null && p_Error_Minimum_Temperature != null)
            {
                // The handler is added on every connect, but the disconnect branch removes it only
                // when the value is nonzero, so repeated connects can stack subscriptions.
                p_Error_Minimum_Temperature.PropertyChanged += OnParameterValueDataSentDone;

                // The dialog opens only when the high room alarm is positive and the minimum error
                // value is nonzero, or when the dialog was open at the last disconnect.
                if (p_Alarm_High_Room_Temperature.ActualValue > 0 || wasSelfTestDialogOpen)
                {
                    if (p_Error_Minimum_Temperature.ActualValue != 0 || wasSelfTestDialogOpen) // If after the connection the value is not null i.e. known in apparatus, prompt. Alternatively, if previously the window was open we want to reload the variables for consecutive products.
                    {
                        // Connection and property events can arrive on different threads, so the
                        // visibility check and set happen under one lock to avoid opening the
                        // dialog twice.
                        lock (selfTestLock) // ensure thread safety since this event-driven
                        {
                            if (SelfTestDialogViewModel.IsVisible == false) // Allow for programmatic editing of Parameters that trigger this async event if dialog is already open
                            {
                                if (_projectContext.IsLiveLogging) // BC-224 Self-test dialog should only be automatically invoked in Live mode.
                                {
                                    SelfTestDialogViewModel.IsVisible = true;
                                    // IsVisible was just set to true, so this always stores false;
                                    // the flag therefore only stays true after a disconnect closed
                                    // the dialog.
                                    wasSelfTestDialogOpen = !SelfTestDialogViewModel.IsVisible;
                                    ApplicationHelper.BeginInvokeOnDispatcher(() =>
                                    {
                                        WeakReferenceMessenger.Default.Send(new NotificationMessage(string.Empty),
                                            @"CloseDialog");
                                    });
                                }
                            }
                        }
                    }
                }
            }
        }
        else if (e.Status == ConnectionStatus.Disconnected)
        {
            if (p_Error_Minimum_Temperature!= null && p_Error_Minimum_Temperature.ActualValue != 0)
            {
                p_Error_Minimum_Temperature.PropertyChanged -= OnParameterValueDataSentDone;    
            }
            lock (selfTestLock)
            {
                if (SelfTestDialogViewModel.IsVisible)
                {
                    SelfTestDialogViewModel.IsVisible = false;
                    // Here IsVisible is false, so the flag becomes true and the next connection
                    // reopens the dialog even when the alarm values are zero.
                    wasSelfTestDialogOpen = !SelfTestDialogViewModel.IsVisible;
                    ApplicationHelper.BeginInvokeOnDispatcher(() =>
                    {
                        WeakReferenceMessenger.Default.Send(new NotificationMessage(string.Empty),
                            @"CloseDialog");
                    });
                }
            }
        }
    }

    /// <summary>
    /// Any property change on the minimum error parameter can open the dialog while connected and
    /// live logging, once its value becomes nonzero.
    /// </summary>
    private void OnParameterValueDataSentDone(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        if (_projectContext.IsConnected)
        {
            if (p_Error_Minimum_Temperature.ActualValue != 0)
            {
                lock (selfTestLock) // ensure thread safety since this event-driven
                {
                    if (SelfTestDialogViewModel.IsVisible == false) // Allow for programmatic editing of Parameters that trigger this async event if dialog is already open
                    {
                        if (_projectContext.IsLiveLogging) // BC-224 Self-test dialog should only be automatically invoked in Live mode.
                        {
                            SelfTestDialogViewModel.IsVisible = true;
                            ApplicationHelper.BeginInvokeOnDispatcher(() =>
                            {
                                WeakReferenceMessenger.Default.Send(new NotificationMessage(string.Empty),
                                    @"CloseDialog");
                            });
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    ///     Gets the name of the file.
    /// </summary>
    /// <returns></returns>
    public override string GetFileName()
    {
        // The local time including offset is passed so the file name reflects the user's clock.
        var now = DateTimeOffset.Now;
        return ProductConfig.GetFileName(now, _projectContext?.CurrentProject.Parameters!);
    }

    /// <summary>
    /// Removes tags with a non-greedy match so each tag is stripped separately; decoding first
    /// means encoded angle brackets are stripped as tags too, e.g. "&amp;lt;b&amp;gt;x" becomes
    /// "x".
    /// </summary>
    internal static string StripHtml(string html, bool decode = true)
    {
        // The pattern does not use the s option, so a tag that spans a line break is left in
        // place.
        var regEx = new Regex("<.*?>", RegexOptions.IgnoreCase);
        html = decode ? WebUtility.HtmlDecode(html) : html;
        return regEx.Replace(html, "");
    }
}
