/*
 * Builds the PI diagram widget for a DevicePI310. ConfigurePIDiagram opens a page builder with its
 * background and first widgets, ConfigurePIGeneral appends more widgets to that same builder, and
 * BuildPiDiagramConfig finishes it into a widget configuration. BuildPiDiagramConfig then turns
 * that configuration into page widgets for the device and attaches embedded images and text
 * resources. ConfigurePIDiagram must run before ConfigurePIGeneral, because the second only
 * extends a builder the first created. Images are read from the assembly's manifest resources by
 * GetResource and stored under the short names that the icon conditions refer to.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Ixnemex.Cloud.Core.Models;
using Ixnemex.Common.Properties;
using Ixnemex.Core.Models;
using Ixnemex.IoC.Core.Extensions;
using Ixnemex.IoC.Core.Models;
using Ixnemex.IoC.Core.Models.Widgets;
using Ixnemex.LMC310;
using Ixnemex.LMC310.Leloc;
using Ixnemex.PageBuilder.Models.Widgets;

namespace Ixnemex.LMC310
{
    /// <summary>
    /// Has no fields; every call builds its configuration from scratch.
    /// </summary>
    public class PiDiagramConfiguration
    {
        /// <summary>
        /// Returns a widget whose page widgets are generated from the given parameters. It builds
        /// the page, marks the configuration as Factory, loads images, maps each configuration to
        /// page widgets and copies the text resources.
        /// </summary>
        public static GeneralWidget BuildPiDiagramConfig(IEnumerable<Parameter> parameters, IEnumerable<GenericAlarm> alarms)
        {

            var dataModel = new GeneralConfiguration();
            // ConfigurePIDiagram has to come first; ConfigurePIGeneral only adds to the builder it
            // returns.
            var builder = ConfigurePIDiagram();

            ConfigurePIGeneral(builder);

            dataModel.ConfigurationType = ConfigurationType.Factory;
            // builder.Build().Build() turns the finished page builder into the configuration
            // stored in the model.
            dataModel.WidgetConfigurations.Add(builder.Build().Build());
            // Each image is stored under the key that the widget conditions use; GetResource gives
            // null for a name with no embedded resource, and that null is stored as it is.
            dataModel.ImageResources.Add("_35_Normal_TI160", GetResource("_35_Normal_TI160"));
            dataModel.ImageResources.Add("_36_Normal_TI213", GetResource("_36_Normal_TI213"));
            dataModel.ImageResources.Add("_38_Normal_TI242", GetResource("_38_Normal_TI242"));
            dataModel.ImageResources.Add("_407_Normal_TI269", GetResource("_407_Normal_TI269"));
            dataModel.ImageResources.Add("_41_Normal_TI290", GetResource("_41_Normal_TI290"));
            dataModel.ImageResources.Add("_42_Normal_TI319", GetResource("_42_Normal_TI319"));
            dataModel.ImageResources.Add("_43_Normal_TI354", GetResource("_43_Normal_TI354"));
            dataModel.ImageResources.Add("_437_Normal_TI383", GetResource("_437_Normal_TI383"));
            dataModel.ImageResources.Add("_44_Normal_TI422", GetResource("_44_Normal_TI422"));
            dataModel.ImageResources.Add("_47_Normal_TI461", GetResource("_47_Normal_TI461"));
            dataModel.ImageResources.Add("_48_Normal_TI504", GetResource("_48_Normal_TI504"));
            dataModel.ImageResources.Add("_49_Normal_TI545", GetResource("_49_Normal_TI545"));
            dataModel.ImageResources.Add("_50_Normal_TI590", GetResource("_50_Normal_TI590"));
            dataModel.ImageResources.Add("_51_Normal_TI633", GetResource("_51_Normal_TI654"));

            // The fixed id and name become the first two GeneralWidget arguments below; 1315 is
            // passed through unchanged as the instance id.
            var device = new DevicePI310(parameters, 1315, "DevicePI310", "Multi Level");

            var pi310Widget = new GeneralWidget(device.Id, device.Name, "");
            // Each pass replaces PageWidgets instead of adding to them, so the widget keeps the
            // page widgets of the last configuration in the list.
            foreach (var widget in dataModel.WidgetConfigurations)
            {
                pi310Widget.PageWidgets = widget.ToPageWidgets(device);
            }

            pi310Widget.ImageResources = dataModel.ImageResources;
            // Demo values come from the data model, which this method never fills, so they are
            // whatever GeneralConfiguration starts with.
            pi310Widget.DemoValuesDouble = dataModel.DemoValuesDouble;
            pi310Widget.DemoValuesString = dataModel.DemoValuesString;
            // Filled from the invariant-culture resource set with tryParents false, so only that
            // set is read; a repeated key keeps its last value through the indexer.
            pi310Widget.TextResources = new Dictionary<string, string>();
            foreach (System.Collections.DictionaryEntry resource in Resources.ResourceManager.GetResourceSet(CultureInfo.InvariantCulture, true, false))
            {
                pi310Widget.TextResources[resource.Key.ToString()] = resource.Value.ToString();
            }

            return pi310Widget;
        }

        /// <summary>
        /// Looks up the manifest resource under the "Ixnemex.LMC310.Images." prefix. For example,
        /// "_47_Normal_TI461" becomes "Ixnemex.LMC310.Images._47_Normal_TI461". Returns null when
        /// no resource has that name.
        /// </summary>
        protected static byte[] GetResource(string resourceName)
        {
            using Stream resource =
                System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(
                    $"Ixnemex.LMC310.Images.{resourceName}");


            using var memStream = new MemoryStream();
            // A missing resource leaves the stream null; the empty MemoryStream is disposed and
            // null is returned, not an empty array.
            if (resource != null)
            {
                // A freshly opened manifest stream starts at position 0, so CopyTo copies the
                // whole resource.
                resource.CopyTo(memStream);
                return memStream.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Appends widgets to a builder that ConfigurePIDiagram opened. Widgets 35, 36, 407, 38 and
        /// 42 switch their image on DP_MODE: 0.0 picks the first image and 1.0 the second. For
        /// example, 42 shows _38_Normal_TI242 in mode 0 and _41_Normal_TI290 in mode 1, the reverse
        /// of 38. Widgets 39 and 40 share one icon at rotation 180 and 0, 41 switches color instead
        /// of image, and 43 to 60 show their parameter value as text.
        /// </summary>
        protected static void ConfigurePIGeneral(PageBuilder<GeneralPageBuilder> builder)
        {
            // Widgets 35 and 36 call WithIconName() without a name, so only their DP_MODE
            // conditions name an image; the other icon widgets also pass a name.
            builder
                .AddWidget("35", "_Datapoint_TI807", "")
                .NotifyOn("_Notify_TI826")
                .WithIconName().AddCondition(Parameters.DP_MODE).Equals(0.0).ReturnImage("_47_Normal_TI461")
                .AddCondition(Parameters.DP_MODE).Equals(1.0).ReturnImage("_48_Normal_TI504")
                .Build().Build().AddWidget("36", "_Datapoint_TI807", "")
                .NotifyOn("_Notify_TI826")
                .WithIconName().AddCondition(Parameters.DP_MODE).Equals(0.0).ReturnImage("_49_Normal_TI545")
                .AddCondition(Parameters.DP_MODE).Equals(1.0).ReturnImage("_50_Normal_TI590")
                .Build().Build().AddWidget("407", "_Datapoint_TI807", "")
                .NotifyOn("_Notify_TI957")
                .WithIconName("_437_Normal_TI383")
                .AddCondition(Parameters.DP_MODE).Equals(0.0).ReturnImage("_437_Normal_TI383")
                .AddCondition(Parameters.DP_MODE).Equals(1.0).ReturnImage("_44_Normal_TI422")
                .Build().Build().AddWidget("38", "_Datapoint_TI807", "")
                .NotifyOn("_Notify_TI957")
                .WithIconName("_41_Normal_TI290")
                .AddCondition(Parameters.DP_MODE).Equals(0.0).ReturnImage("_41_Normal_TI290")
                .AddCondition(Parameters.DP_MODE).Equals(1.0).ReturnImage("_38_Normal_TI242")
                .Build().Build().AddWidget("42", "_Datapoint_TI807", "")
                .NotifyOn("_Notify_TI957")
                .WithIconName("_38_Normal_TI242")
                .AddCondition(Parameters.DP_MODE).Equals(0.0).ReturnImage("_38_Normal_TI242")
                .AddCondition(Parameters.DP_MODE)
                .Equals(1.0).ReturnImage("_41_Normal_TI290")
                .Build().Build().AddWidget("39", "_Datapoint_TI807", "")
                .WithIconName("_42_Normal_TI319", 180)
                .Build()
                .Build().AddWidget("40", "_Datapoint_TI807", "")
                .WithIconName("_42_Normal_TI319", 0)
                .Build()
                .Build().AddWidget("406", "_Datapoint_TI807", "")
                .WithIconName("_407_Normal_TI269", 0)
                .Build()
                .Build().AddWidget("41", "_Datapoint_TI807", "")
                .NotifyOn("_Notify_TI1332")
                .WithIconName("_36_Normal_TI213")
                .AddCondition(Parameters.DP_MODE).Equals(0.0).ReturnColor("_57_Primary")
                .AddCondition(Parameters.DP_MODE).Equals(1.0).ReturnColor("_47_Normal")
                .Build().Build().AddWidget("43", "_Datapoint_TI1448", "")
                .NotifyOn("_Notify_TI1467")
                .WithText().FromParameterValue().Build()
                .Build().AddWidget("44", "_Datapoint_TI1448", "")
                .NotifyOn("_Notify_TI1529")
                .WithText().FromParameterValue().Build()
                .Build().AddWidget("45", "_Datapoint_TI1448", "")
                .NotifyOn("_Notify_TI1585")
                .WithText().FromParameterValue().Build()
                .Build().AddWidget("46", "_Datapoint_TI1448", "")
                .NotifyOn("_Notify_TI1643")
                .WithText().FromParameterValue().Build()
                .Build().AddWidget("47", "_Datapoint_TI1448", "")
                .NotifyOn("_Notify_TI1697")
                .WithText().FromParameterValue().Build()
                .Build().AddWidget("58", "_Datapoint_TI1448", "")
                .NotifyOn("_Notify_TI1759")
                .WithText().FromParameterValue().Build()
                .Build().AddWidget("59", "_Datapoint_TI1448", "")
                .NotifyOn("_Notify_TI1819")
                .WithText().FromParameterValue().Build()
                .Build().AddWidget("60", "_Datapoint_TI1448", "")
                .NotifyOn("_Notify_TI1899")
                .WithText().FromParameterValue().Build()
                .Build();
        }

        /// <summary>
        /// Starts a new builder for the PiDiagram view, with DP_MODE passed to AddPage, and adds
        /// the background plus widgets 48 to 54, 61 and 55 to 57. The returned builder is still
        /// open, so ConfigurePIGeneral can extend it before it is built.
        /// </summary>
        public static PageBuilder<GeneralPageBuilder> ConfigurePIDiagram()
        {
            // The background is _35_Normal_TI160 whether Skyol_Version_Released equals 13 or not.
            // Widget 55 takes rotation 0 or 90 from two separate conditions. Widget 56 colors in
            // the opposite order to 41 (0.0 gives _47_Normal, 1.0 gives _57_Primary), and 57 keeps
            // a fixed icon.
            return new GeneralPageBuilder()
                .AddPage("PageRibbonList", ViewId.PiDiagram, Parameters.DP_MODE)
                .WithBackgroundSource()
                .AddCondition("Skyol_Version_Released").Equals(13).ReturnImage("_35_Normal_TI160")
                .AddCondition("Skyol_Version_Released").NotEqual(13).ReturnImage("_35_Normal_TI160")
                .Build().AddWidget("48", "_Datapoint_TI1448", "")
                .NotifyOn("_Notify_TI2017")
                .WithText().FromParameterValue().Build()
                .Build().AddWidget("49", "_Datapoint_TI1448", "")
                .NotifyOn("_Notify_TI2073")
                .WithText().FromParameterValue().Build()
                .Build().AddWidget("50", "_Datapoint_TI1448", "")
                .NotifyOn("_Notify_TI2133")
                .WithText().FromParameterValue().Build()
                .Build().AddWidget("51", "_Datapoint_TI1448", "")
                .NotifyOn("_Notify_TI2193")
                .WithText().FromParameterValue().Build()
                .Build().AddWidget("52", "_Datapoint_TI1448", "")
                .NotifyOn("_Notify_TI2237")
                .WithText().FromParameterValue().Build()
                .Build().AddWidget("53", "_Datapoint_TI1448", "")
                .NotifyOn("_Notify_TI2301")
                .WithText().FromParameterValue().Build()
                .Build().AddWidget("54", "_Datapoint_TI1448", "")
                .NotifyOn("_Notify_TI2345")
                .WithText().FromParameterValue()
                .Build()
                .Build().AddWidget("61", "_Datapoint_TI1448", "")
                .NotifyOn("_Notify_TI2431")
                .WithText().FromParameterValue()
                .Build()
                .Build().AddWidget("55", "_Datapoint_TI807", "")
                .WithIconName("_407_Normal_TI269").AddCondition("_Condition_TI2535").Equals(1).ReturnRotation(0)
                .AddCondition("_Condition_TI2572").Equals(1).ReturnRotation(90)
                .Build()
                .Build().AddWidget("56", "_Datapoint_TI807", "")
                .NotifyOn("_Notify_TI2668")
                .WithIconName("_43_Normal_TI354").AddCondition(Parameters.DP_MODE).Equals(0.0).ReturnColor("_47_Normal")
                .AddCondition(Parameters.DP_MODE).Equals(1.0).ReturnColor("_57_Primary")
                .Build().Build().AddWidget("57", "_Datapoint_TI807", "")
                .WithIconName("_43_Normal_TI354")
                .Build()
                .Build();
        }
    }
}
