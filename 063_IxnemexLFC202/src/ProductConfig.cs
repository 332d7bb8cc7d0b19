using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.XPath;
using Ixnemex.Common;
using Ixnemex.Common.Collections;
using Ixnemex.Core;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.CalibrationData;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Core.SetupVariants.Generations;
using Ixnemex.Datalog.Decorators;
using Ixnemex.LFC202.Device;
using Ixnemex.LFC202.Properties;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Mapping;

namespace Ixnemex.LFC202;

public class ProductConfig
{
	/// <summary>
	/// Retrieves correct product configuration for current application.
	/// </summary>
	/// <param name="getLelocResourceStream">Stream of the relevant product leloc library.</param>
	/// <param name="contextRegistry">Runtime context registry.</param>
	/// <param name="setupId">Setup id of the current main parameter setup.</param>
	/// <param name="forcedLanguageId">Language id to force.</param>
	/// <param name="keepTextIds">if set to <c>true</c> will keep text ids. This is used in LEX.</param>
	/// <param name="applications">The applications the leloc should be restricted to.</param>
	/// <param name="setupVariantGenerationService">The setup variant generation service.</param>
	/// <returns>Requested product configuration.</returns>
	public static LelocProductConfig GetProductConfig(Func<Stream> getLelocResourceStream, IContextRegistry contextRegistry, string forcedLanguageId, int setupId, ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, IEnumerable<string> applications = null)
	{
		string identity;
		// The stream is read twice because hashing consumes it; each call to the delegate must
		// therefore return a fresh stream positioned at the start.
		using (Stream stream = getLelocResourceStream())
		{
			identity = Ixnemex.Mapping.Mapping.MappingLibraryIdentity.CreateHash(stream);
		}
		using Stream input = getLelocResourceStream();
		return GetProductConfig(identity, XmlReader.Create(input), contextRegistry, forcedLanguageId, setupId, setupVariantGenerationService, keepTextIds, applications);
	}

	/// <summary>
	/// Retrieves correct product configuration for current application.
	/// </summary>
	/// <param name="identity">The leloc identity to validate against.</param>
	/// <param name="xmlReader">Xml reader pointing to the product leloc library.</param>
	/// <param name="contextRegistry">Runtime context registry.</param>
	/// <param name="setupId">Setup id of the current main parameter setup.</param>
	/// <param name="forcedLanguageId">Language id to force.</param>
	/// <param name="keepTextIds">if set to <c>true</c> will keep text ids. This is used in LEX.</param>
	/// <param name="applications">The applications the leloc should be restricted to.</param>
	/// <param name="setupVariantGenerationService">The setup variant generation service.</param>
	/// <returns>Requested product configuration.</returns>
	public static LelocProductConfig GetProductConfig(string identity, XmlReader xmlReader, IContextRegistry contextRegistry, string forcedLanguageId, int setupId, ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, IEnumerable<string> applications = null)
	{
		// Builds a combined id from the Name child's NameId, the shared prefix and the node's own
		// NameId; it returns null when there is no Name child.
		Func<XPathNavigator, string> nameFunc = (XPathNavigator n) => (n.SelectSingleNode("Name") != null) ? (n.SelectSingleNode("Name").GetAttribute("NameId", string.Empty) + Resources.Prefix + n.GetAttribute("NameId", string.Empty)) : null;

		LelocProductConfig impl;

		LelocDataProvider dataProvider = new LelocDataProvider(xmlReader, Common.Properties.Resources.ResourceManager)
		{
			IsReadOnlyFunc = (XPathNavigator n) => (n.ToInt("UserAccess") ?? 4) >= 4, 
			IsArtificialFunc = (string id) => id.StartsWith(Resources.AR), 
			IsCommissioningFunc = (string id) => id == Resources.CMF, 
			IsResetAtVariantChangeFunc = (string id) => id.StartsWith(Resources.FI), 
			IncludeDefaultValueFunc = (XPathNavigator n) => string.Compare(nameFunc(n), CurrentValue.ID, StringComparison.InvariantCultureIgnoreCase) != 0 && string.Compare(nameFunc(n), LfcStatus.ID, StringComparison.InvariantCultureIgnoreCase) != 0 && string.Compare(nameFunc(n), Alarm.Reset.ID, StringComparison.InvariantCultureIgnoreCase) != 0 && !(nameFunc(n)?.StartsWith(SetupParameter.ID) ?? false), 
			ExpertParameterFlagRequired = false
		};
		// The tolerance is in ticks: 10 seconds gives 100,000,000 ticks, used as a double for the
		// date-time difference check.
		double tolerance = TimeSpan.FromSeconds(10.0).Ticks;
		// The cast assumes the function is only attached to numeric parameters, which the filter
		// below ensures.
		Func<Parameter, Parameter.ParameterPropertyDiffs> customParameterDifferencesFunction = (Parameter parameter) => ((ParameterNumeric)parameter).UpdateDifferencesDateTime(tolerance);
		impl = new LelocProductConfig(Resources.Product_Title, dataProvider, forcedLanguageId, setupId, () => Ixnemex.Core.Properties.Resources.ProductTypeCompressor, GetSiteNameFromParameters, GetSiteNumberFromParameters, null, setupVariantGenerationService, keepTextIds, null, null);
		Ixnemex.Core.Models.OverviewConfiguration overviewConfiguration = new Ixnemex.Core.Models.OverviewConfiguration();
		overviewConfiguration.AddClientView(OverviewPosition.BottomRight, MtAccessViews.Alarms);
		overviewConfiguration.AddClientView(OverviewPosition.BottomLeft, MtAccessViews.DeviceHandling);
		overviewConfiguration.AddClientView(OverviewPosition.TopRight, MtAccessViews.Operation);
		impl.OverviewConfiguration = overviewConfiguration;
		// Ids that are not in the parameter set, or are not numeric, are skipped instead of
		// failing.
		foreach (ParameterNumeric item in new string[4]
		{
			Resources.ColdRoomMaxAbsoluteCondensationTemperatureMargin,
			Resources.ColdRoomMinAbsoluteCondensationTemperatureMargin,
			Resources.ControlledMidOffTimeoutValue,
			Resources.MicroControlledEpr_LowOnSetOffsetValue
		}.Select((string id) => DicitionaryEx.GetValue(impl.Parameters, id) as ParameterNumeric).Where((ParameterNumeric n) => n != null))
		{
			item.CustomParameterDifferencesFunction = customParameterDifferencesFunction;
		}
		if (applications != null)
		{
			contextRegistry.SetValue(Ixnemex.Mapping.Mapping.ContextValueNames.ApplicationIds, applications.ToArray());
		}
		// These registry keys are read by other components, such as device handling, so their
		// names and value types must stay the same.
		contextRegistry.SetValue("DeviceFunctions", impl.DeviceFunctions);
		contextRegistry.SetValue(Constants.ParameterMappings, dataProvider.GetParameterMappings(impl.Parameters, impl.DeviceFunctions));
		contextRegistry.SetValue(Constants.RegisterMappings, dataProvider.GetRegisterMappings(impl.Registers));
		contextRegistry.SetValue("ParameterSetIdentity", identity);
		contextRegistry.SetValue("Registers", impl.Registers);
		contextRegistry.SetValue("Parameters", impl.Parameters);
		// The alarm log factory is given 10 and a path format with a two-digit table index, so the
		// files are named Table00.bin, Table01.bin and so on under the given folder.
		contextRegistry.SetValue("LivelogIxnemexAlarmIndexedDetectionDecoratorFactory", new LivelogIxnemexAlarmIndexedDetectionDecorator.Factory(impl.AlarmTypes, 10, "{0}/AlarmLog/Table{1:D2}.bin"));
		return impl;
	}

	/// <summary>
	/// Gets the user or actual value of parameter. Favors user value if available.
	/// </summary>
	/// <param name="parameters">All the parameters.</param>
	private static string GetSiteNameFromParameters(IEnumerable<Parameter> parameters)
	{
		// Returns null when the site name parameter is missing or is not a text parameter.
		if (!((from parameter in parameters
			where parameter.Id == Resources.SiteName1
			select parameter).FirstOrDefault() is ParameterText parameterText))
		{
			return null;
		}
		// The value entered by the user takes priority over the value read from the device.
		if (!parameterText.HasUserValue)
		{
			return parameterText.ActualValue;
		}
		return parameterText.UserValue;
	}

    /// <summary>
    /// Gets the user or actual value of parameter. Favors user value if available.
    /// </summary>
    /// <param name="parameters">All the parameters.</param>
    private static string GetSiteNumberFromParameters(IEnumerable<Parameter> parameters)
    {
        // Returns null when the parameter is missing or is not a text parameter.
        if (!((from parameter in parameters
                where parameter.Id == Resources.WeatherStationSerialNbr
                select parameter).FirstOrDefault() is ParameterText parameterText))
        {
            return null;
        }
        if (!parameterText.HasUserValue)
        {
            return parameterText.ActualValue;
        }
        return parameterText.UserValue;
    }

	/// <summary>
	/// Only the timestamp is used, for example "2024.03.05 14.07.09"; the parameters and localizer
	/// are not used.
	/// </summary>
	public static string GetFileName(DateTimeOffset dateTime, IEnumerable<Parameter> parameters, Localizer localizer)
	{
		return dateTime.ToString("yyyy.MM.dd HH.mm.ss");
	}

	public string GetProductName()
	{
		return Constants.ProductName;
	}

	/// <summary>
	/// This product has no legacy products, so the result is always empty.
	/// </summary>
	public IEnumerable<Choice<SetupItemDescription, Guid>> KnownLegacyProduct(Guid productGuid)
	{
		return Enumerable.Empty<Choice<SetupItemDescription, Guid>>();
	}

	/// <summary>
	/// Creates the folder if it is missing, then extracts the embedded firmware archive into it.
	/// </summary>
	public static bool UnpackFirmwareData(string destinationDirectory)
	{
		if (!Directory.Exists(destinationDirectory))
		{
			DirectoryInfo directoryInfo = Directory.CreateDirectory(destinationDirectory);
		}
		using Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(Resources.CSharp.Resources.SeerMultiMethod);
		using ZipArchive zipArchive = new ZipArchive(stream);
		try
		{
			// Any extraction error, including a file that already exists, results in false and is
			// not thrown.
			zipArchive.ExtractToDirectory(destinationDirectory);
			return true;
		}
		catch (Exception)
		{
			return false;
		}
	}
}
