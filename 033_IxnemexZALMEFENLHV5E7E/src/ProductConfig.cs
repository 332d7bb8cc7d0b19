/*
 * Builds a product configuration from an XML resource, adjusts some of its parameters, strips
 * markup from help and alarm texts, and publishes the results into a context registry. The
 * stream-based overload opens the resource twice: once to hash it into an identity, and once to
 * parse it. The main overload does the work in order. It builds a data provider with read-only and
 * commissioning rules and wraps it in a LelocProductConfig. It sets date-time difference functions
 * and adds a clock parameter. Then it writes mappings, alarm types, registers and parameters into
 * the registry. Helpers build file names and an installation identifier from fixed parameter ids.
 */
using Ixnemex.Common;
using Ixnemex.Common.Collections;
using Ixnemex.Core.Logic;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.CalibrationData;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Datalog;
using Ixnemex.Datalog.Decorators;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Shared.TORDALIO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.XPath;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
  public class ProductConfig
  {
    public static LelocProductConfig GetProductConfig(Func<Stream> getLelocResourceStream, IContextRegistry contextRegistry, string forcedLanguageId, int setupId, ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, IEnumerable<string> applications = null)
    {
      string identity;
      // Hashing reads the stream, so a separate stream is opened for parsing; the factory must
      // return a new readable stream on each call.
      using (Stream lelocResourceStream = getLelocResourceStream())
        identity = Mapping.Mapping.MappingLibraryIdentity.CreateHash(lelocResourceStream);

      using (Stream lelocResourceStream = getLelocResourceStream())
        return GetProductConfig(identity, System.Xml.XmlReader.Create(lelocResourceStream), contextRegistry, forcedLanguageId, setupId, setupVariantGenerationService, keepTextIds, applications);
    }

    public static LelocProductConfig GetProductConfig(string identity, System.Xml.XmlReader xmlReader, IContextRegistry contextRegistry, string forcedLanguageId, int setupId, ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, IEnumerable<string> applications = null)
    {
      // Joins the "Type" and "Tag" attributes with a dot, so Type "Version" and Tag "0.10000.0"
      // match "Version.0.10000.0".
      Func<XPathNavigator, string, bool> isRegisterId = (nav, name) => (nav.GetAttribute("Type", string.Empty) + "." + nav.GetAttribute("Tag", string.Empty)).Equals(name);

      // A node is read-only unless its "md" value is 1, and the version register is read-only in
      // any case; only the four listed names count as commissioning parameters.
      var leLocDataProvider = new LelocDataProvider(xmlReader, keepTextIds, applications, Common.Properties.Resources.ResourceManager)
      {
        ExpertParameterFlagRequired = false,
        IsReadOnlyFunc = nav => nav.ToInt("md") != 1 || isRegisterId(nav, "Version.0.10000.0"),
        IsCommissioningFunc = name => (new[] { "ASeq.aSettings.Step.userTime", "ASeq.aSettings.Step.actTime", "ASeq[1].vSettings.YellowAlarm.workTime", "ASeq[1].vSettings.RedAlarm.workTime" }).Contains(name)
      };

      OverviewConfiguration overviewConfiguration = new OverviewConfiguration();
      overviewConfiguration.AddClientView(OverviewPosition.ControlCenter, ViewId.ControlCenter);
      overviewConfiguration.AddClientView(OverviewPosition.SiteManager, ViewId.SiteManager);
      overviewConfiguration.AddClientView(OverviewPosition.MonitorInfo, ViewId.MonitorInfo);

      // GetVersion serves both version getters, and serial numbers are compared through
      // SerialNumber.Compare with its flag set to false.
      var impl = new LelocProductConfig(Resources.ProductResourceId, leLocDataProvider, forcedLanguageId, 2001, () => Ixnemex.Core.Properties.Resources.ProductTypeController, GetVersion, GetVersion, null, setupVariantGenerationService, keepTextIds, (left, right) => SerialNumber.Compare(left, right, false)) { OverviewConfiguration = overviewConfiguration };

      // Of the three ids, only those whose parameter is register-numeric get the shared difference
      // function below.
      var timeLikeParams =
        new[] { "AUser.3607.1", "AMonitor.iSettings.LogCycle.lastDate", "ASeq[1].vSettings.YellowAlarm.lastTime" }
        .Select(id => impl.Parameters.GetValue(id).AsParameterNumeric())
        .Where(p => p.IsRegisterNumeric);

      // 70 seconds is 700,000,000 ticks at 100 ns per tick.
      var tolerance = TimeSpan.FromSeconds(70).Ticks;

      ParameterNumeric userTime = (ParameterNumeric)impl.Parameters.GetValue("AMonitor.iSettings.LogCycle.userDate");

      // Each of these parameters ignores its own argument and updates the differences of the
      // userDate parameter instead.
      foreach (ParameterNumeric p in timeLikeParams)
        p.CustomParameterDifferencesFunction = _ => userTime.UpdateDifferencesDateTime(tolerance);

      // The clock parameter is added before the mappings and the parameter set are written to the
      // registry, so it is included in both.
      SetupTime(impl);

      // Unlike the parameters above, userDate compares its own value, with the same tolerance.
      userTime.CustomParameterDifferencesFunction = parameter => ((ParameterNumeric)parameter).UpdateDifferencesDateTime(tolerance);

      // The application list is published only when one was supplied.
      if (applications != null)
        contextRegistry.SetValue(MappingContextIds.APPLICATIONS, applications.ToArray());

      contextRegistry.SetValue(MappingContextIds.DEVICEFUNCTIONS, impl.DeviceFunctions);
      contextRegistry.SetValue(MappingContextIds.LELOC_PARAMETERMAPPING, leLocDataProvider.GetParameterMappings(impl.Parameters, impl.DeviceFunctions));
      contextRegistry.SetValue(MappingContextIds.LELOC_REGISTERMAPPING, leLocDataProvider.GetRegisterMappings(impl.Registers));
      contextRegistry.SetValue(MappingContextIds.MAPPING_IDENTITY, identity);
      
      // Help texts are HTML-decoded and cleared of "[i:...]" markers in place; null parameters and
      // null texts are skipped.
      foreach (var item in impl.Parameters.Values)
      {
        var param = item;
        if (param != null)
        {
          if (param.HelpText != null)
          {
            param.HelpText = StripHtml(param.HelpText);
          }
        }
      }

      // Walks alarm types, then their severity-cause lists, then each cause and its diagnostics
      // steps, and strips every non-null text in place.
      var types = impl.GetAlarmTypes();

      for (var i = 0; i < types.Length; i++)
      {
        var type = types[i];

        if (type != null)
        {
          if (type.DetailDescription != null)
          {
            type.DetailDescription = StripHtml(type.DetailDescription);
          }
          foreach (var item2 in type.SeverityCauses.Values)
          {
            var item3 = item2;
            if (item3 != null)
            {

              foreach (var item4 in item3)
              {
                var item5 = item4;
                if (item5 != null)
                {
                  if (item5.CauseText != null)
                  {
                    item5.CauseText = StripHtml(item5.CauseText);
                  }
                  foreach (var item6 in item5.DiagnosticsSteps)
                  {
                    var item7 = item6;
                    if (item7 != null)
                    {
                      if (item7.DiagnosticsStepText != null)
                        item7.DiagnosticsStepText = StripHtml(item7.DiagnosticsStepText);
                    }
                  }
                }
              }
            }
          }
        }
      }

      // Published only after the stripping pass has run over the alarm texts.
      contextRegistry.SetValue(MappingContextIds.ALARMTYPES, impl.GetAlarmTypes());

      impl.ParametersExcludedForCopy = new[] { "AMonitor.iSettings.LogCycle.userDate", "ASeqPlus.seqPlus.InputsDevice.Device_Type" };

      contextRegistry.SetValue(MappingContextIds.REGISTERS, impl.Registers);
      contextRegistry.SetValue(MappingContextIds.PARAMETERS, impl.Parameters);
      // The decorator factory receives the alarm types and the alarm display-code parameter id.
      contextRegistry.SetValue(ParametersPropertyFilter.MappingContextKey, new LivelogIxnemexAlarmDispCodeDetectionDecorator.Factory(impl.AlarmTypes, 10, "ASeq[1].Status.AlarmDispcode"));

      return impl;
    }

    private static void SetupTime(LelocProductConfig impl)
    {
      // Defines "CLOCK_TIME.time" as a numeric parameter whose enum type comes from
      // CompressorStatus.
      var clockTime = new ParameterNumeric("CLOCK_TIME.time", "CLOCK_TIME.time", null, CompressorStatus.CreateEnumType(), "", null, null, null, 10, 101, true);
      impl.Parameters.Add(clockTime.Id, clockTime);
    }

    private static string GetVersion(IEnumerable<Parameter> colValue)
    {
      // Yields the text value of the first parameter with id "Version.0.10000.0"; the
      // null-conditional returns null when AsParameterText gives null.
      return colValue.FirstOrDefault(c => ((ModelId)c).Id == "Version.0.10000.0").AsParameterText()?.ActualValue;
    }

    internal static string StripHtml(string str, bool decode = true)
    {
      // Matches "[i:" followed by at least two characters, the first of which is not "[", up to
      // the nearest "]". For example, "Press [i:ab] now" becomes "Press  now".
      var rgx = new Regex("\\[i\\:([^\\[].+?)\\]", RegexOptions.IgnoreCase);
      // Decoding runs first, so entity-encoded markers such as "&#91;i:ab&#93;" are removed as
      // well.
      str = decode ? WebUtility.HtmlDecode(str) : str;
      return rgx.Replace(str, string.Empty);
    }    

    public static string GetFileName(DateTimeOffset dateTime, IEnumerable<Parameter> parameters)
    {
      var sb = new StringBuilder();
      // Periods stand in for colons, which Windows does not allow in file names, and the F
      // specifiers drop trailing zero digits of the fraction.
      sb.Append(dateTime.ToString("yyyy-MM-dd HH.mm.ss.FFFFFFF"));
      if (parameters != null)
      {
        // When parameters are given, an underscore is always appended, so a name that includes a
        // serial has the form "<time>__<serial>".
        sb.AppendFormat("_{0}", "");
        // Takes the first parameter whose id SerialNumber recognizes as a serial-number register.
        var serialNumberParameter = parameters.FirstOrDefault(p => SerialNumber.IsSerialNumberRegister(((ModelId)p).Id));
        var serialNumber = serialNumberParameter.AsParameterText()?.ActualValue;
        if (!string.IsNullOrEmpty(serialNumber))
          sb.AppendFormat("_{0}", serialNumberParameter.AsParameterText().ActualValue);
      }

      return sb.ToString();
    }

    public static InstallationIdentifier GetInstallationIdentifier()
    {
      // Pairs the model-id parameter with its model-name parameter for each of the three device
      // parts.
      var id = new InstallationIdentifier();
      id.AddIdKeyRelation("ASeq[1].Info.ModelId", "ASeq[1].Info.ModelName");
      id.AddIdKeyRelation("ASeqPlus.Info.PlusModelID", "ASeqPlus.Info.PlusModelName");
      id.AddIdKeyRelation("AMonitor.Info.ModelID", "AMonitor.Info.ModelName");

      return id;
    }
  }
}
