/*
 * Feeds a web-rendered overview page. The current project's parameters are read when the object is
 * constructed. An OnLoad action from the page builds a widget diagram from those parameters and
 * pushes it through the messenger. Any later property change on a widget resends the whole
 * diagram. Gray-out changes from the view service are forwarded as a boolean GrayOut message.
 */
namespace Support;

using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.WebRendering;
using Ixnemex.Cloud.Core.Models;
using Ixnemex.Core.Models;
using Ixnemex.IoC.Core;
using Ixnemex.IoC.Core.Models;
using Ixnemex.IoC.Core.Models.Widgets;
using Ixnemex.Common.Logging;
using Ixnemex.LMC320;
// using Ixnemex.WebRendering; (namespace declared nowhere in the suite)
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;

internal class WebOverviewViewModel : ViewModelBase, IWebViewModel
{
    private IEnumerable<Parameter> parameters;

    private GeneralWidget generalWidget;

    private static readonly ILogger logger = ApplicationLogging.CreateLogger<WebOverviewViewModel>();

    public WebOverviewViewModel(IProjectContextProvider projectContextProvider, Ixnemex.Best.Common.IViewService viewService)
    {
        logger.LogDebug("MainViewModel is constructed.");

        // The parameters are captured once here, and LoadDiagram builds from this reference rather
        // than looking up the project again.
        this.parameters = projectContextProvider.ProjectContext.CurrentProject.Parameters;

        viewService.GrayOutChanged += new System.EventHandler<Ixnemex.Best.Common.GrayOutEventArgs>(this.OnGrayOutChanged);
    }

    private void OnGrayOutChanged(object sender, Ixnemex.Best.Common.GrayOutEventArgs e)
    {
        if (e.GrayOutVisible)
        {
            var generalMessageB = this.Messenger.Send<GenericMessage<bool>, string>(new GenericMessage<bool>(true), "GrayOut");
        }
        else
        {
            var generalMessageB = this.Messenger.Send<GenericMessage<bool>, string>(new GenericMessage<bool>(false), "GrayOut");
        }
    }

    /// <inheritdoc />
    public Task InvokeActionAsync(WebViewAction<JObject> action)
    {
        // LoadDiagram runs on a thread-pool thread, so its messages are sent from that thread; any
        // action other than OnLoad completes without effect.
        return Task.Run(() =>
        {
            if (action.Action == "OnLoad")
            {
                this.LoadDiagram();
            }
        });
    }

    private void LoadDiagram()
    {
        // Each load replaces the widget, and the diagram is built with an empty alarm list.
        this.generalWidget = PiDiagramConfiguration.BuildPiDiagramConfig(this.parameters, new List<GenericAlarm>(), false);
        // The image is stored under its file name; if the embedded resource is missing,
        // GetResource returns null and that null is added as it is.
        this.generalWidget.ImageResources.Add("PlateHeatExchanger.png", GetResource("PlateHeatExchanger.png"));

        // Handlers go on every widget of every page, so a change to any single widget triggers a
        // full resend through SendUpdates.
        foreach (var widget in this.generalWidget.PageWidgets.SelectMany(page => page.Widgets))
        {
            widget.PropertyChanged += this.OnWidgetPropertyChanged;
        }

        this.SendUpdates();
    }

    private void OnWidgetPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        this.SendUpdates();
    }

    private void SendUpdates()
    {
        var generalMessage = this.Messenger.Send<GenericMessage<GeneralWidget>, string>(new GenericMessage<GeneralWidget>(this.generalWidget), "UpdateGeneralWidget");
        var generalMessageB = this.Messenger.Send<GenericMessage<(string, string)>, string>(new GenericMessage<(string, string)>(("ProjectName", "PiDiagramName")), "UpdateProjectNamePiDiagramName");
    }

    protected static byte[] GetResource(string resourceName)
    {
        // The manifest name is the assembly name, then ".Resources.", then the file name; for an
        // assembly named A and PlateHeatExchanger.png, it looks up
        // A.Resources.PlateHeatExchanger.png.
        using (var input = Assembly.GetExecutingAssembly().GetManifestResourceStream(typeof(WebOverviewViewModel).Assembly.GetName().Name + ".Resources." + resourceName))
        using (var ms = new MemoryStream())
        {
            if (input != null)
            {
                input.CopyTo(ms);
                return ms.ToArray();
            }
        }

        return null;
    }

    public string HtmlSource
    {
        get { return HtmlProvider.HtmlOverview(); }
    }
}
