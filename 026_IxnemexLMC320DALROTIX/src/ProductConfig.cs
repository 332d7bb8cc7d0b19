/*
 * Builds the product configuration from a LeLoc XML catalog and publishes the results into the
 * context registry. The two stream-based overloads hash the catalog to get an identity and then
 * reopen it for parsing. One reads from a caller-supplied source and the other from the resource
 * embedded in this assembly, and both delegate to the XmlReader overload. That overload sets the
 * LeLoc parsing rules, creates the LelocProductConfig and loads parameters and views. It then
 * stores mappings, alarm types, registers and parameters under registry keys that
 * DeviceLogProcessor and others read.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using Ixnemex.Core.Models;
using Ixnemex.Leloc;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Core;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.LMC320DALROTIX
{
  public class ProductConfig
  {
    public static IProductConfig GetProductConfig(Func<Stream> getLelocResourceStream, IContextRegistry contextRegistry, string forcedLanguageId, int setupId,
      ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, System.Collections.Generic.IEnumerable<string> applications = null)
    {
      string identity;

      // The stream is opened twice because hashing reads the first one and the using block
      // disposes it before parsing.
      using (var lelocStream = getLelocResourceStream())
      {
        identity = MappingLibraryIdentity.CreateHash(lelocStream);
      }

      using (Stream lelocStream = getLelocResourceStream())
      {
        return GetProductConfig(identity, XmlReader.Create(lelocStream), contextRegistry,
            forcedLanguageId, setupId, setupVariantGenerationService, keepTextIds, applications);
      }
    }

    /// <summary>
    /// Uses LeLoc embedded in this assembly.
    /// </summary>
    public static IProductConfig GetProductConfig(IContextRegistry contextRegistry, string forcedLanguageId, int setupId,
      ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, System.Collections.Generic.IEnumerable<string> applications = null)
    {
      string identity = string.Empty;

      using (var lelocStream = DataFoundationResource.CreateFromInternalResource().LelocResourceStream())
      {
        identity = MappingLibraryIdentity.CreateHash(lelocStream);
      }

      using (Stream lelocStream = DataFoundationResource.CreateFromInternalResource().LelocResourceStream())
      {
        return GetProductConfig(identity, XmlReader.Create(lelocStream), contextRegistry, forcedLanguageId, setupId,
            setupVariantGenerationService, keepTextIds, applications);
      }
    }

    public static IProductConfig GetProductConfig(string identity, XmlReader xmlReader, IContextRegistry contextRegistry, string forcedLanguageId, int setupId,
      ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, System.Collections.Generic.IEnumerable<string> applications = null)
    {
      // Joins the parameter and id attributes with a dot; for example, parameter Info and id
      // AppVersion give Info.AppVersion.
      Func<XPathNavigator, string, bool> isRegisterId = (e, text) => (e.GetAttribute("parameter", string.Empty) + "." + e.GetAttribute("id", string.Empty)).Equals(text);

      var dataProvider = new LelocDataProvider(xmlReader, keepTextIds, applications)
      {
        ExpertParameterFlagRequired = false,
        IsNotUsedFunc = e => e.GetAttribute("Flags", string.Empty) == "NotUsed",
        IsReadOnlyFunc = e =>
        {
          // Only Mode 1 entries can be writable, and Info.AppVersion stays read-only even then;
          // every other mode is read-only.
          if (e.ToInt("Mode") == 1)
          {
            return isRegisterId(e, "Info.AppVersion");
          }
          return true;
        },
      };

      var config = new OverviewConfiguration();
      config.AddClientView(OverviewPosition.Middle, ViewId.Configuration);
      config.AddClientView(OverviewPosition.Bottom, ViewId.AlarmsAndEvents);
      config.AddClientView(OverviewPosition.Right, ViewId.ApplicationExplorer);

      var productConfig = new LelocProductConfig(Constants.ProductName, dataProvider, forcedLanguageId, 1,
          () => null,
          items => null,
          items => null,
          null,
          setupVariantGenerationService,
          keepTextIds)
      {
        OverviewConfiguration = config,
      };

      Parameter[] parameters = null;
      View[] views = null;
      // Loads parameters and views; the registry values below are read back from productConfig
      // after this call.
      productConfig.GetParametersAndViews(out parameters, out views);

      // SupportedApplications is only written when an applications filter is given.
      if (applications != null)
      {
        contextRegistry.SetValue("SupportedApplications", applications.ToArray());
      }

      // Apart from DeviceFunctions and LeLocIdentity, these keys equal Constants values;
      // DeviceLogProcessor reads AlarmTypes to build alarms.
      contextRegistry.SetValue("DeviceFunctions", productConfig.DeviceFunctions);
      contextRegistry.SetValue("ParameterMappings", dataProvider.GetParameterMappings(productConfig.Parameters, productConfig.DeviceFunctions));
      contextRegistry.SetValue("RegisterMappings", dataProvider.GetRegisterMappings(productConfig.Registers));
      contextRegistry.SetValue("LeLocIdentity", identity);
      contextRegistry.SetValue("AlarmTypes", productConfig.GetAlarmTypes());
      contextRegistry.SetValue("Registers", productConfig.Registers);
      contextRegistry.SetValue("Parameters", productConfig.Parameters);

      return productConfig;
    }
  }
}
