/*
 * Defines a diagram page for the LMC320 device and packs it, with its images and text, into a
 * GeneralWidget. BuildPiDiagramConfig calls BuildConfig, which takes the fluent page from
 * ConfigurePIDiagram and passes it through ConfigurePIGeneral. BuildConfig then builds it into one
 * widget configuration and attaches two images read from the assembly by GetResource.
 * BuildPiDiagramConfig wraps the parameters in a Device, turns the configuration into page widgets
 * for that device, and adds images, demo values and an invariant-culture text table. No state is
 * kept between calls, so every call rebuilds the configuration and rereads the embedded images.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

using Ixnemex.Cloud.Core.Models;
using Ixnemex.Core.Models;
using Ixnemex.IoC.Core.Extensions;
using Ixnemex.IoC.Core.Models;
using Ixnemex.IoC.Core.Models.Widgets;
using Ixnemex.PageBuilder.Models.Widgets;
using Ixnemex.Common.Properties;
using System.IO;

namespace Ixnemex.LMC320
{
	/// <summary>
	/// All members are static and hold no fields, so the class only groups the build steps.
	/// </summary>
	public class PiDiagramConfiguration
	{
		/// <summary>
		/// Produces the finished widget for one device from its parameter list. The parameters go
		/// into a Device, and the configuration is resolved against it. The bindToUserValue flag is
		/// handed unchanged to ToPageWidgets, and its effect lies in that call. The result carries
		/// the page widgets plus the images, demo values and text resources that the page refers to
		/// by key.
		/// </summary>
		public static GeneralWidget BuildPiDiagramConfig(IEnumerable<Parameter> parameters, IEnumerable<Cloud.Core.Models.GenericAlarm> alarms, bool bindToUserValue = false)
		{
			// Fresh configuration per call, so the images are read from the assembly again each
			// time.
			var config = BuildConfig();

			// The device built here supplies the Id and Name for the widget, and it is the target
			// that ToPageWidgets binds the page's parameter references to.
			var device = new Device(parameters, 1315, Byte01.BaseAddress, Bus.Device);

			var widget = new GeneralWidget(device.Id, device.Name, "");
			// Each pass assigns rather than appends, so PageWidgets ends up holding the output of
			// the last configuration in the list. BuildConfig adds exactly one, so that one
			// configuration's widgets are used.
			foreach (var wc in config.WidgetConfigurations)
			{
				widget.PageWidgets = wc.ToPageWidgets(device, bindToUserValue);
			}
			// The image keys match the names the page asks for, such as "background" in
			// WithBackgroundSource. The demo values are not set by BuildConfig, so they are
			// whatever a new GeneralConfiguration starts with.
			widget.ImageResources = config.ImageResources;
			widget.DemoValuesDouble = config.DemoValuesDouble;
			widget.DemoValuesString = config.DemoValuesString;
			// A new table is created here, so the widget's texts are only those read in the loop
			// below.
			widget.TextResources = new Dictionary<string, string>();
			// GetResourceSet is asked for the invariant culture with createIfNotExists true and
			// tryParents false. The table therefore holds the neutral resource values and no
			// localized ones, whatever the current UI culture is.
			foreach (var res in Ixnemex.Common.Properties.Resources.ResourceManager.GetResourceSet(CultureInfo.InvariantCulture, true, false))
			{
				// A ResourceSet enumerates its entries as DictionaryEntry values, so the untyped
				// loop variable is cast before Key and Value are read.
				var item = (System.Collections.DictionaryEntry)res;
				// Uses the indexer, so a repeated key overwrites its earlier value instead of
				// throwing. Values that are not strings are stored as their ToString result.
				widget.TextResources[item.Key.ToString()] = item.Value.ToString();
			}

			return widget;
		}

		/// <summary>
		/// Assembles the configuration independently of any device: the page definition, the
		/// configuration type and the embedded images. BuildPiDiagramConfig binds it to real
		/// parameters later.
		/// </summary>
		public static GeneralConfiguration BuildConfig()
		{
			var config = new GeneralConfiguration();

			// The page from ConfigurePIDiagram shows or hides each image widget by comparing
			// Param.Status with fixed numbers, and each text widget shows a parameter value. For
			// example, with Status 2 the supply arrow shows (greater than 0), the main supply text
			// hides (not 0), inverter power shows (equals 2), bypass and battery mode hide, and
			// the third state label shows (greater than 1). Each A/B indicator pair uses opposite
			// conditions, so exactly one of the pair is visible.
			var builder = ConfigurePIDiagram();
			// Receives the builder before it is built, which is the only point where further page
			// content could still be added to the same page.
			ConfigurePIGeneral(builder);

			// Marks the configuration so consumers can tell this diagram layout apart from other
			// configuration types.
			config.ConfigurationType = ConfigurationType.PiDiagram;
			// The first Build closes the PageBuilder level that ConfigurePIDiagram returned. The
			// second Build turns the outer builder into the configuration object that is stored.
			config.WidgetConfigurations.Add(builder.Build().Build());

			// Copy resources over
			config.ImageResources.Add("background", GetResource("background"));
			// The key and the embedded name are the same string. A missing resource is stored as a
			// null image under this key instead of failing the build.
			config.ImageResources.Add("alarm (2).png", GetResource("alarm (2).png"));
			// Holds one widget configuration and two image entries.
			return config;
		}

		/// <summary>
		/// Reads an image embedded in this assembly under the name "Ixnemex.LMC320.LMC320." plus
		/// the given name, so a renamed file or a changed default namespace stops it being found.
		/// When no such resource exists the method returns null rather than throwing, and the
		/// caller stores that null as the image.
		/// </summary>
		protected static byte[] GetResource(string resourceName)
		{
			// The embedded name is the fixed prefix plus the caller's name, so "background" is
			// looked up as "Ixnemex.LMC320.LMC320.background". Both usings dispose their objects
			// on every path, including the early return of the array.
			using (Stream str = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixnemex.LMC320.LMC320." + resourceName))
			using (var ms = new MemoryStream())
			{
				// GetManifestResourceStream returns null for a name it does not find.
				if (str != null)
				{
					// CopyTo reads from the stream's current position to its end, which for a
					// newly opened resource stream is the whole image.
					str.CopyTo(ms);
					// ToArray returns the bytes in a new array, so it stays valid after the
					// MemoryStream is disposed.
					return ms.ToArray();
				}
			}
			// Reached only when the resource lookup returned null.
			return null;
		}

		//***************************
		//*   Field Configuration   *
		//***************************

		protected static void ConfigurePIGeneral(PageBuilder<GeneralPageBuilder> builder)
		{
		}

		//*********************************
		//*   General Page Configuration  *
		//*********************************
		public static PageBuilder<GeneralPageBuilder> ConfigurePIDiagram()
		{
			//*******************
			//* PI Diagram Page *
			//*******************
			return new GeneralPageBuilder()
				// General page
				.AddPage(TextResourceIds.S_PIDIAGRAM, ViewId.Overview, Param.Status)
				.WithBackgroundSource("background", VerticalOrientation.Top)
				.Build()

				// Main Supply
				.AddWidget(WidgetIds.MAIN_SUPPLY_TXT, WidgetIds.TYPE_IMAGE, TextResourceIds.S_MAIN_SUPPLY_TXT)
					.NotifyOn(NotificationKeys.PollTimeAndStartup)
					.WithVisibility()
						.AddCondition(Param.Status).Equals(0).ReturnVisible(true)
						.AddCondition(Param.Status).NotEqual(0).ReturnVisible(false)
					.Build()
				.Build()
				// Main Supply Arrow
				.AddWidget(WidgetIds.MAIN_SUPPLY_ARROW, WidgetIds.TYPE_IMAGE, TextResourceIds.S_MAIN_SUPPLY_ARROW)
					.NotifyOn(NotificationKeys.PollTimeAndStartup)
					.WithVisibility()
						.AddCondition(Param.Status).GreaterThan(0).ReturnVisible(true)
						.AddCondition(Param.Status).Equals(0).ReturnVisible(false)
					.Build()
				.Build()
				// Inverter Power
				.AddWidget(WidgetIds.INVERTER_POWER, WidgetIds.TYPE_IMAGE, TextResourceIds.S_INVERTER_POWER_TXT)
					.NotifyOn(NotificationKeys.PollTimeChangesAndStartup)
					.WithVisibility().AddCondition(Param.Status).Equals(2).ReturnVisible(true).AddCondition(Param.Status).NotEqual(2).ReturnVisible(false)
					.Build()
				.Build()
				// Inverter Bypass
				.AddWidget(WidgetIds.INVERTER_BYPASS, WidgetIds.TYPE_IMAGE, TextResourceIds.S_INVERTER_BYPASS_TXT)
					.NotifyOn(NotificationKeys.PollTimeChangesAndStartup)
					.WithVisibility().AddCondition(Param.Status).Equals(3).ReturnVisible(true).AddCondition(Param.Status).NotEqual(3).ReturnVisible(false)
					.Build()
				.Build()
				// Battery mode Power
				.AddWidget(WidgetIds.BATTERY_MODE_POWER, WidgetIds.TYPE_IMAGE, TextResourceIds.S_BATTERY_MODE_POWER_TXT)
					.NotifyOn(NotificationKeys.PollTimeChangesAndStartup)
					.WithVisibility().AddCondition(Param.Status).Equals(1).ReturnVisible(true).AddCondition(Param.Status).NotEqual(1).ReturnVisible(false)
					.Build()
				.Build()

				.AddWidget(WidgetIds.INDICATOR_1_A, WidgetIds.TYPE_IMAGE, Param.Status)
					.NotifyOn(NotificationKeys.Key01)
					.WithVisibility()
						.AddCondition(Param.Status).Equals(0).ReturnVisible(true)
						.AddCondition(Param.Status).NotEqual(0).ReturnVisible(false)
					.Build()
				.Build()
				.AddWidget(WidgetIds.INDICATOR_1_B, WidgetIds.TYPE_IMAGE, Param.Status)
					.NotifyOn(NotificationKeys.Key01)
					.WithVisibility()
						.AddCondition(Param.Status).Equals(0).ReturnVisible(false)
						.AddCondition(Param.Status).NotEqual(0).ReturnVisible(true)
					.Build()
				.Build()
				.AddWidget(WidgetIds.VALUE_1, WidgetIds.TYPE_TEXT, Param.Status)
					.NotifyOn(NotificationKeys.Key02)
					.WithText().FromParameterValue()
					.Build()
				.Build()

				.AddWidget(WidgetIds.INDICATOR_2_A, WidgetIds.TYPE_IMAGE, Param.Status)
					.NotifyOn(NotificationKeys.Key01)
					.WithVisibility()
						.AddCondition(Param.Status).Equals(0).ReturnVisible(true)
						.AddCondition(Param.Status).NotEqual(0).ReturnVisible(false)
					.Build()
				.Build()
				.AddWidget(WidgetIds.INDICATOR_2_B, WidgetIds.TYPE_IMAGE, Param.Status)
					.NotifyOn(NotificationKeys.Key01)
					.WithVisibility()
						.AddCondition(Param.Status).Equals(0).ReturnVisible(false)
						.AddCondition(Param.Status).NotEqual(0).ReturnVisible(true)
					.Build()
				.Build()
				.AddWidget(WidgetIds.VALUE_2, WidgetIds.TYPE_TEXT, Param.Status)
					.NotifyOn(NotificationKeys.Key02)
					.WithText().FromParameterValue()
					.Build()
				.Build()

				.AddWidget(WidgetIds.INDICATOR_3_A, WidgetIds.TYPE_IMAGE, Param.Status)
					.NotifyOn(NotificationKeys.Key01)
					.WithVisibility()
						.AddCondition(Param.Status).Equals(0).ReturnVisible(true)
						.AddCondition(Param.Status).NotEqual(0).ReturnVisible(false)
					.Build()
				.Build()
				.AddWidget(WidgetIds.INDICATOR_3_B, WidgetIds.TYPE_IMAGE, Param.Status)
					.NotifyOn(NotificationKeys.Key01)
					.WithVisibility()
						.AddCondition(Param.Status).Equals(0).ReturnVisible(false)
						.AddCondition(Param.Status).NotEqual(0).ReturnVisible(true)
					.Build()
				.Build()

				.AddWidget(WidgetIds.INDICATOR_4_A, WidgetIds.TYPE_IMAGE, Param.Status)
					.NotifyOn(NotificationKeys.Key03)
					.WithVisibility()
						.AddCondition(Param.Status).Equals(0).ReturnVisible(true)
						.AddCondition(Param.Status).NotEqual(0).ReturnVisible(false)
					.Build()
				.Build()
				.AddWidget(WidgetIds.INDICATOR_4_B, WidgetIds.TYPE_IMAGE, Param.Status)
					.NotifyOn(NotificationKeys.Key03)
					.WithVisibility()
						.AddCondition(Param.Status).Equals(0).ReturnVisible(false)
						.AddCondition(Param.Status).NotEqual(0).ReturnVisible(true)
					.Build()
				.Build()
				.AddWidget(WidgetIds.VALUE_3, WidgetIds.TYPE_TEXT, Param.Status)
					.NotifyOn(NotificationKeys.Key02)
					.WithText().FromParameterValue()
					.Build()
				.Build()
				.AddWidget(WidgetIds.VALUE_4, WidgetIds.TYPE_TEXT, Param.Status)
					.NotifyOn(NotificationKeys.Key04)
					.WithText().FromParameterValue()
					.Build()
				.Build()

				.AddWidget(WidgetIds.STATE_LBL_1, WidgetIds.TYPE_IMAGE, TextResourceIds.S_STATE_LBL_1)
					.NotifyOn(NotificationKeys.Key05)
					.WithVisibility()
						.AddCondition(Param.Status).Equals(0).ReturnVisible(true)
						.AddCondition(Param.Status).NotEqual(0).ReturnVisible(false)
					.Build()
				.Build()
				.AddWidget(WidgetIds.STATE_LBL_2, WidgetIds.TYPE_IMAGE, TextResourceIds.S_STATE_LBL_2)
					.NotifyOn(NotificationKeys.Key05)
					.WithVisibility()
						.AddCondition(Param.Status).Equals(1).ReturnVisible(true)
						.AddCondition(Param.Status).NotEqual(1).ReturnVisible(false)
					.Build()
				.Build()
				.AddWidget(WidgetIds.STATE_LBL_3, WidgetIds.TYPE_IMAGE, TextResourceIds.S_STATE_LBL_3)
					.NotifyOn(NotificationKeys.Key06)
					.WithVisibility()
						.AddCondition(Param.Status).GreaterThan(1).ReturnVisible(true)
						.AddCondition(Param.Status).LessEqual(1).ReturnVisible(false)
					.Build()
				.Build()

				.AddWidget(WidgetIds.INDICATOR_5_A, WidgetIds.TYPE_IMAGE, "")
					.NotifyOn(NotificationKeys.Key07)
					.WithVisibility()
						.AddCondition(Param.Status).Equals(0).ReturnVisible(true)
						.AddCondition(Param.Status).NotEqual(0).ReturnVisible(false)
					.Build()
				.Build()
				.AddWidget(WidgetIds.INDICATOR_5_B, WidgetIds.TYPE_IMAGE, "")
					.NotifyOn(NotificationKeys.Key07)
					.WithVisibility()
						.AddCondition(Param.Status).Equals(0).ReturnVisible(false)
						.AddCondition(Param.Status).NotEqual(0).ReturnVisible(true)
					.Build()
				.Build()

				.AddWidget(WidgetIds.STATE_LBL_4, WidgetIds.TYPE_IMAGE, TextResourceIds.S_STATE_LBL_4)
					.NotifyOn(NotificationKeys.Key08)
					.WithVisibility()
						.AddCondition(Param.Status).Equals(4).ReturnVisible(true)
						.AddCondition(Param.Status).NotEqual(4).ReturnVisible(false)
					.Build()
				.Build()

				// Alarm
				.AddWidget(WidgetIds.ALARM, WidgetIds.TYPE_IMAGE, WidgetIds.ALARM)
					.WithVisibility()
						.AddCondition(NotificationKeys.Key09).Equals(1).ReturnVisible(true)
						.AddCondition(NotificationKeys.Key09).NotEqual(1).ReturnVisible(false)
					.Build()
				.Build()

				.AddWidget(WidgetIds.VALUE_5, WidgetIds.TYPE_TEXT, "")
					.NotifyOn(NotificationKeys.Key10)
					.WithText().FromParameterValue()
					.Build()
				.Build()
				.AddWidget(WidgetIds.VALUE_6, WidgetIds.TYPE_TEXT, "")
					.NotifyOn(NotificationKeys.Key11)
					.WithText().FromParameterValue()
					.Build()
				.Build()
				.AddWidget(WidgetIds.VALUE_7, WidgetIds.TYPE_TEXT, "")
					.NotifyOn(NotificationKeys.Key12)
					.WithText().FromParameterValue()
					.Build()
				.Build()
				.AddWidget(WidgetIds.VALUE_8, WidgetIds.TYPE_TEXT, "")
					.NotifyOn(NotificationKeys.Key13)
					.WithText().FromParameterValue()
					.Build()
				.Build()
				.AddWidget(WidgetIds.VALUE_9, WidgetIds.TYPE_TEXT, "")
					.NotifyOn(NotificationKeys.Key14)
					.WithText().FromParameterValue()
					.Build()
				.Build()
				.AddWidget(WidgetIds.VALUE_10, WidgetIds.TYPE_TEXT, "")
					.NotifyOn(NotificationKeys.Key15)
					.WithText().FromParameterValue()
					.Build()
				.Build()

				.AddWidget(WidgetIds.INDICATOR_6_A, WidgetIds.TYPE_IMAGE, "")
					.NotifyOn(NotificationKeys.Key16)
					.WithVisibility()
						.AddCondition(Param.Status).Equals(0).ReturnVisible(true)
						.AddCondition(Param.Status).NotEqual(0).ReturnVisible(false)
					.Build()
				.Build()
				.AddWidget(WidgetIds.INDICATOR_6_B, WidgetIds.TYPE_IMAGE, "")
					.NotifyOn(NotificationKeys.Key16)
					.WithVisibility()
						.AddCondition(Param.Status).Equals(0).ReturnVisible(false)
						.AddCondition(Param.Status).NotEqual(0).ReturnVisible(true)
					.Build()
				.Build()

				.AddWidget(WidgetIds.VALUE_11, WidgetIds.TYPE_TEXT, "")
					.NotifyOn(NotificationKeys.Key17)
					.WithText().FromParameterValue()
					.Build()
				.Build()
				.AddWidget(WidgetIds.VALUE_12, WidgetIds.TYPE_TEXT, "")
					.NotifyOn(NotificationKeys.Key18)
					.WithText().FromParameterValue()
					.Build()
				.Build()
				.AddWidget(WidgetIds.VALUE_13, WidgetIds.TYPE_TEXT, "")
					.NotifyOn(NotificationKeys.Key19)
					.WithText().FromParameterValue()
					.Build()
				.Build()
				.AddWidget(WidgetIds.VALUE_14, WidgetIds.TYPE_TEXT, "")
					.NotifyOn(NotificationKeys.Key19)
					.WithText().FromParameterValue()
					.Build()
				.Build()
				.AddWidget(WidgetIds.VALUE_15, WidgetIds.TYPE_TEXT, "")
					.NotifyOn(NotificationKeys.Key20)
					.WithText().FromParameterValue()
					.Build()
				.Build()
				.AddWidget(WidgetIds.VALUE_16, WidgetIds.TYPE_TEXT, "")
					.NotifyOn(NotificationKeys.Key21)
					.WithText().FromParameterValue()
					.Build()
				.Build()

				.AddWidget(WidgetIds.INDICATOR_7_A, WidgetIds.TYPE_IMAGE, "")
					.NotifyOn(NotificationKeys.Key22)
					.WithVisibility()
						.AddCondition(Param.Status).Equals(0).ReturnVisible(true)
						.AddCondition(Param.Status).NotEqual(0).ReturnVisible(false)
					.Build()
				.Build()
				.AddWidget(WidgetIds.INDICATOR_7_B, WidgetIds.TYPE_IMAGE, "")
					.NotifyOn(NotificationKeys.Key22)
					.WithVisibility()
						.AddCondition(Param.Status).Equals(0).ReturnVisible(false)
						.AddCondition(Param.Status).NotEqual(0).ReturnVisible(true)
					.Build()
				.Build()
				.AddWidget(WidgetIds.VALUE_17, WidgetIds.TYPE_TEXT, "")
					.NotifyOn(NotificationKeys.Key23)
					.WithText().FromParameterValue()
					.Build()
				.Build()

				.AddWidget(WidgetIds.INDICATOR_8_A, WidgetIds.TYPE_IMAGE, "")
					.NotifyOn(NotificationKeys.Key22)
					.WithVisibility()
						.AddCondition(Param.Status).Equals(0).ReturnVisible(true)
						.AddCondition(Param.Status).NotEqual(0).ReturnVisible(false)
					.Build()
				.Build()
				.AddWidget(WidgetIds.INDICATOR_8_B, WidgetIds.TYPE_IMAGE, "")
					.NotifyOn(NotificationKeys.Key22)
					.WithVisibility()
						.AddCondition(Param.Status).Equals(0).ReturnVisible(false)
						.AddCondition(Param.Status).NotEqual(0).ReturnVisible(true)
					.Build()
				.Build()

				.AddWidget(WidgetIds.VALUE_1, WidgetIds.TYPE_TEXT, "")
					.NotifyOn(NotificationKeys.Key02)
					.WithText().FromParameterValue()
					.Build()
				.Build()
				.AddWidget(WidgetIds.VALUE_18, WidgetIds.TYPE_TEXT, "")
					.NotifyOn(NotificationKeys.Key24)
					.WithText().FromParameterValue()
					.Build()
				.Build()
				.AddWidget(WidgetIds.VALUE_19, WidgetIds.TYPE_TEXT, "")
					.NotifyOn(NotificationKeys.Key25)
					.WithText().FromParameterValue()
					.Build()
				.Build()
				.AddWidget(WidgetIds.VALUE_20, WidgetIds.TYPE_TEXT, "")
					.NotifyOn(NotificationKeys.Key26)
					.WithText().FromParameterValue()
					.Build()
				.Build()
				.AddWidget(WidgetIds.VALUE_21, WidgetIds.TYPE_TEXT, "")
					.NotifyOn(NotificationKeys.Key27)
					.WithText().FromParameterValue()
					.Build()
				.Build()
				.AddWidget(WidgetIds.VALUE_22, WidgetIds.TYPE_TEXT, "")
					.NotifyOn(NotificationKeys.Key28)
					.WithText().FromParameterValue()
					.Build()
				.Build()
				.AddWidget(WidgetIds.VALUE_23, WidgetIds.TYPE_TEXT, "")
					.NotifyOn(NotificationKeys.Key29)
					.WithText().FromParameterValue()
					.Build()
				.Build()
				.AddWidget(WidgetIds.VALUE_24, WidgetIds.TYPE_TEXT, "")
					.NotifyOn(NotificationKeys.Key30)
					.WithText().FromParameterValue()
					.Build()
				.Build()

				.AddWidget(WidgetIds.INDICATOR_9_A, WidgetIds.TYPE_IMAGE, "")
					.NotifyOn(NotificationKeys.Key11)
					.WithVisibility()
						.AddCondition(Param.Status).Equals(0).ReturnVisible(true)
						.AddCondition(Param.Status).NotEqual(0).ReturnVisible(false)
					.Build()
				.Build()
				.AddWidget(WidgetIds.INDICATOR_9_B, WidgetIds.TYPE_IMAGE, "")
					.NotifyOn(NotificationKeys.Key11)
					.WithVisibility()
						.AddCondition(Param.Status).Equals(0).ReturnVisible(false)
						.AddCondition(Param.Status).NotEqual(0).ReturnVisible(true)
					.Build()
				.Build();
		}
	}
}
