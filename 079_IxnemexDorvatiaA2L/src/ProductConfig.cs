/*
 * Builds this product's configuration from an XML resource embedded in the assembly. The resource
 * is hashed into an identity and then parsed through a LelocDataProvider into a
 * LelocProductConfig. Its parameters, registers, mappings, device functions, identity and
 * applications are then published into the context registry, where later readers such as
 * MappingLibraryExtensionPoint pick them up. The class also builds timestamped file names and an
 * installation identifier that maps parameter ids to keys.
 */
using Ixnemex.Alarms;
using Ixnemex.Common.Collections;
using Ixnemex.Core;
using Ixnemex.Core.Logic;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.CalibrationData;
using Ixnemex.Core.Models.DeviceFunctions;
// using Ixnemex.Core.Parsing;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Core.SetupVariants.Generations;
// using Ixnemex.DorvatiaA2L.Datalog;
using Ixnemex.Dorvatia.Datalog;
using Ixnemex.Leloc;
using Ixnemex.Leloc.DataProvider;
// using Ixnemex.Leloc.DataProvider.Calibration.Dorvatia;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Shared.TORDALIO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Xml;

namespace Ixnemex.DorvatiaA2L
{
  public partial class ProductConfig
  {
    private const string PRODUCT_NUMBER_KEY = "4603220F";

    public static IProductConfig GetProductConfig(IContextRegistry contextRegistry, string forcedLanguageId, int setupId, ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, IEnumerable<string> applications = null)
    {
      var resourceName = FindBaseResourceName();

      string identity;
      using (var resource = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
      {
        if (resource == null) throw new FileNotFoundException(resourceName);
        identity = MappingLibraryIdentity.CreateHash(resource);
      }

      // A second stream is opened for parsing, so the XML reader does not depend on where hashing
      // left the first stream.
      using (var resource = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
      {
        return GetProductConfig(identity, XmlReader.Create(resource), contextRegistry, forcedLanguageId, setupId, setupVariantGenerationService, keepTextIds, applications);
      }
    }

    public static IProductConfig GetProductConfig(string identity, XmlReader xmlReader, IContextRegistry contextRegistry, string forcedLanguageId, int setupId, ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, IEnumerable<string> applications = null)
    {
      // Joins the node's Namespace and Name attributes with a dot, for example "A" and "B" give
      // "A.B", and compares the result with the given id.
      Func<System.Xml.XPath.XPathNavigator, string, bool> isRegisterId = (navigator, _) => navigator.GetAttribute("Namespace", string.Empty) + "." + navigator.GetAttribute("Name", string.Empty) == _;

      var provider = new LelocDataProvider(xmlReader, keepTextIds, applications, Ixnemex.Common.Properties.Resources.ResourceManager)
      {
        ExpertParameterFlagRequired = false,
        IsNotUsedFunc = navigator => navigator.GetAttribute("Usage", string.Empty) == "NotUsed",
        IsReadOnlyFunc = navigator => navigator.ToInt("PropertyFlags") == (int)PropertyFlags.ReadOnly || isRegisterId(navigator, PRODUCT_NUMBER_KEY),
        IsCommissioningFunc = _ => new[] { PRODUCT_NUMBER_KEY, "700709C0" }.Contains(_)
      };

      var overviewConfiguration = new OverviewConfiguration();
      overviewConfiguration.AddClientView(OverviewPosition.Left3, ViewId.General);
      overviewConfiguration.AddClientView(OverviewPosition.Left2, ViewId.CircuitView);
      overviewConfiguration.AddClientView(OverviewPosition.Left1, ViewId.StatusOverview);

      // SummerData and WinterData are passed as callbacks and both return null.
      var config = new LelocProductConfig("DORVATIA A2L", provider, forcedLanguageId, 1, () => Core.Properties.Resources.ProductTypeCondensingUnit, SummerData, WinterData, null, setupVariantGenerationService, keepTextIds, (first, second) => SerialNumber.Compare(first, second, false), null, null)
      {
        OverviewConfiguration = overviewConfiguration
      };

      config.GetParametersAndViews(out _, out var views);

      // Takes every parameter id in every group of the "General" view and drops its first six
      // characters, so "ABCDEFxyz" becomes "xyz"; an id shorter than six characters would throw.
      // The query is deferred, so it runs only when the registry value is enumerated.
      var forcedApplications = views.Where(_ => _.Id == "General").Select(_ => _.Groups).SelectMany(_ => _.SelectMany(__ => __.ParameterIds)).Select(_ => _.Substring(6, _.Length - 6));

      contextRegistry.SetValue("ForcedApplications", forcedApplications);
      // When no applications are passed, any "Applications" value already in the registry is left
      // unchanged.
      if (applications != null) contextRegistry.SetValue<string[]>("Applications", applications.ToArray());
      contextRegistry.SetValue("DeviceFunctions", config.DeviceFunctions);
      contextRegistry.SetValue("LelocParameterMappings", provider.GetParameterMappings(config.Parameters, config.DeviceFunctions));
      contextRegistry.SetValue("LelocRegisterMappings", provider.GetRegisterMappings(config.Registers));
      contextRegistry.SetValue("MappingLibraryIdentity", identity);
      AddStatus(config);

      // Ids that are missing or do not hold a ParameterNumeric are dropped by the null filter.
      var commissioningParameters = new[]
      {
        PRODUCT_NUMBER_KEY,
        "700709C0"
      }.Select(id => config.Parameters.GetValue(id) as ParameterNumeric).Where(_ => _ != null);

      var timeTolerance = 130;
      foreach (var parameter in commissioningParameters)
      {
        // The difference check gets a tolerance of 130 seconds, which is 1,300,000,000 ticks at
        // 10,000,000 ticks per second.
        parameter.CustomParameterDifferencesFunction = _ => ((ParameterNumeric)_).UpdateDifferencesDateTime(TimeSpan.FromSeconds(timeTolerance).Ticks);
      }
      config.ParametersExcludedForCopy = new[]
      {
        PRODUCT_NUMBER_KEY,
        "70070C84",
      };

      contextRegistry.SetValue("LelocRegisterCollection", config.Registers);
      contextRegistry.SetValue("LelocParameterCollection", config.Parameters);
      contextRegistry.SetValue("LoggingPluginFactoryDecorator", new LivelogDorvatiaAlarmDetectionDecorator.Factory(config.AlarmTypes));

      return config;
    }

    private static string SummerData(IEnumerable<Parameter> parameters)
    {
      return null;
    }

    private static string WinterData(IEnumerable<Parameter> parameters)
    {
      return null;
    }

    /// <summary>
    /// With null parameters the name is only the timestamp, taken from the offset's own clock time.
    /// Otherwise "-DORVATIA A2L" is appended, plus "-" and the product number when that parameter
    /// is text with a non-empty value.
    /// </summary>
    public static string GetFileName(DateTimeOffset dateTime, IEnumerable<Parameter> parameters)
    {
      var name = new StringBuilder();

      name.Append(dateTime.ToString("yyyyMMdd-HHmmss"));

      if (parameters != null)
      {
        name.AppendFormat("-{0}", "DORVATIA A2L");

        var productNumber = parameters.FirstOrDefault(_ => _.Id == PRODUCT_NUMBER_KEY) as ParameterText;
        if (!string.IsNullOrEmpty(productNumber?.ActualValue))
          name.AppendFormat("-{0}", productNumber.ActualValue);
      }

      return name.ToString();
    }

    public static InstallationIdentifier GetInstallationIdentifier()
    {
      var id = new InstallationIdentifier();

      id.AddIdKeyRelation("53010E27", "Pack");
      id.AddIdKeyRelation("4603220F", "Datalog");
      id.AddIdKeyRelation("700709AB", "Runlog");

      return id;
    }

    /// <summary>
    /// Adds a StatusOverview parameter, whose values are typed by the compressor status enum,
    /// directly to the parameter collection.
    /// </summary>
    private static void AddStatus(LelocProductConfig config)
    {
      var statusOverview = new ParameterNumeric("StatusOverview", "Status", null, CompressorStatus.CreateEnumType(),
        null, null, null, null, 10, 101, true);

      config.Parameters.Add(statusOverview.Id, statusOverview);
    }
  }
}
