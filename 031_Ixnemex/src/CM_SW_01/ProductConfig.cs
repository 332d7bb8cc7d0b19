/*
 * Builds the compressor product's LelocProductConfig from a Leloc XML resource and publishes it,
 * with its mappings and helpers, into the context registry under fixed string keys. The stream
 * overload fetches the resource twice, once to hash it and once to parse it, then hands both to
 * the XmlReader overload. That overload sets per-node rules on the data provider, builds the
 * config, adds two status parameters and sets copy exclusions. UpdateFlexibleRefrigerantSupport
 * reads "CurrentRefrigerantEnumType" back from the registry, so that key must be set before it
 * runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using Ixnemex.Common;
using Ixnemex.Common.Collections;
using Ixnemex.Common.Functional;
using Ixnemex.Core;
using Ixnemex.Core.Logic;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.DeviceFunctions;
using Ixnemex.Core.Properties;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Core.SetupVariants.Generations;
using Ixnemex.Datalog.Decorators;
// using Ixnemex.Device.Variable;
// using Ixnemex.Graph.Calculation;
using Ixnemex.ICP;
using Ixnemex.Leloc;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Mapping;
// using Ixnemex.CM_SW_01.Datalog;
// using Ixnemex.CM_SW_01.Device;
// using Ixnemex.CM_SW_01.Device.Comm;
// using Ixnemex.CM_SW_01.Threading;
using Ixnemex.CM_SW_01.VariantHandling;
using Ixnemex.Data.Refrigerant;
using Ixnemex.Shared.TORDALIO;

namespace Ixnemex.CM_SW_01
{
	public class ProductConfig
	{
		/// <summary>
		/// The factory is called twice and each stream is disposed by its using block, so it must
		/// return a new readable stream on every call.
		/// </summary>
		public static LelocProductConfig GetProductConfig(
			Func<Stream> getLelocResourceStream,
			IContextRegistry contextRegistry,
			string forcedLanguageId,
			int setupId,
			ISetupVariantGenerationService setupVariantGenerationService,
			bool keepTextIds = false,
			IEnumerable<string> applications = null)
		{
			string leLocResourceHash;
			using (Stream stream = getLelocResourceStream())
			{
#pragma warning disable CS0618 // Type of member is obsolete
				leLocResourceHash = Ixnemex.Mapping.Mapping.MappingLibraryIdentity.CreateHash(stream);
#pragma warning restore CS0618 // Type of member is obsolete
			}

			// A second stream is opened so that parsing starts at the beginning of the resource,
			// whatever position hashing left the first stream at.
			using (Stream stream = getLelocResourceStream())
			{
				var xmlReader = XmlReader.Create(stream);
				return GetProductConfig(leLocResourceHash, xmlReader, contextRegistry, forcedLanguageId, setupId, setupVariantGenerationService, keepTextIds, applications);
			}
		}

		/// <summary>
		/// The identity string is stored unchanged in the registry under "LeLocResourceHash".
		/// </summary>
		public static LelocProductConfig GetProductConfig(string identity,
			XmlReader xmlReader,
			IContextRegistry contextRegistry,
			string forcedLanguageId,
			int setupId,
			ISetupVariantGenerationService setupVariantGenerationService,
			bool keepTextIds = false,
			IEnumerable<string> applications = null)
		{
			// Due to compatibility for old XML file, attribute "name" was only added
			// to root only. Therefore when leaves say "Indicator VFD other -> Reset"
			// is informed, we actually need to find specific reset for this leaf.
			Func<XPathNavigator, string> nameFunc = navigator =>
			{
				// Builds "grandparentName.ownName"; for example, a grandparent named "X" and a
				// node named "Status" give "X.Status". A missing attribute reads as an empty
				// string, and the result is null when there is no grandparent.
				var nodes = navigator.SelectSingleNode("../..");
				return nodes != null ? $"{nodes.GetAttribute("name", "")}.{navigator.GetAttribute("name", "")}" : null;
			};

			// Ids that the data provider reports as commissioning parameters, through a plain set
			// lookup.
			HashSet<string> commissioningParams = new HashSet<string>
			{
				"S5387#5013",
				"S5387#5043",
				"S5387#5073",
				"S5387#5101",
				"S5387#5103",
				"S5640#3604",
			};

			// Default values are skipped for the listed indicator names, which are compared
			// ordinally and ignoring case. They are also skipped for any composed name that starts
			// with "Packages.Value.", a check that is case-sensitive.
			LelocDataProvider dataProvider = new LelocDataProvider(xmlReader, keepTextIds, applications)
			{
				IsReadOnlyFunc = navigator =>
				{
					// Treat ProcessValues/DischargeTemperature special. This is actually calculated by the device and must
					// be sent back to the device even though the editor is readonly.
					if (navigator.GetAttribute("name", string.Empty).Equals("DischargeTemperature"))
					{
						// This check comes first, so DischargeTemperature stays writable whatever
						// its readonly or distinctId attributes say.
						return false;
					}

					// The attribute is trimmed first, so " CM-SW-02 " also matches; a match makes
					// the node writable.
					bool distinctId = navigator.GetAttribute("distinctId", string.Empty).Trim() == "CM-SW-02";
					// Only the exact text "false" clears read-only, so a missing attribute or
					// "False" leaves the node read-only.
					bool readonlyAttributeValue = navigator.GetAttribute("readonly", string.Empty) != "false";
					// Example: readonly="true" with distinctId="CM-SW-02" gives false, so the node
					// is editable.
					return !distinctId && readonlyAttributeValue;
				},
				IsArtificialFunc = s => s.StartsWith("AR"),
				IsCommissioningFunc = commissioningParams.Contains,
				IncludeDefaultValueFunc = navigator =>
				{
					// Remark: Be careful when enabling require default value; existing files, preprogrammed,
					// won't have default value and thus be rejected when loading on new applications
					return string.Compare(nameFunc(navigator), "Packages.SimpleType.Indicator.Status", StringComparison.OrdinalIgnoreCase) != 0
					        && string.Compare(nameFunc(navigator), "Packages.SimpleType.Indicator.CondPower", StringComparison.OrdinalIgnoreCase) != 0
					        && string.Compare(nameFunc(navigator), "Packages.SimpleType.Indicator.Condensate", StringComparison.OrdinalIgnoreCase) != 0
					        && string.Compare(nameFunc(navigator), "Packages.SimpleType.Indicator.Valve1", StringComparison.OrdinalIgnoreCase) != 0
					        && string.Compare(nameFunc(navigator), "Packages.SimpleType.Indicator.Valve2", StringComparison.OrdinalIgnoreCase) != 0
					        && string.Compare(nameFunc(navigator), "Packages.SimpleType.Indicator.Valve3", StringComparison.OrdinalIgnoreCase) != 0
					        && string.Compare(nameFunc(navigator), "Packages.SimpleType.Indicator.CompressorInterlockStatus", StringComparison.OrdinalIgnoreCase) != 0
					        && string.Compare(nameFunc(navigator), "Packages.SimpleType.Indicator.PowerLoss", StringComparison.OrdinalIgnoreCase) != 0
					        && string.Compare(nameFunc(navigator), "Packages.SimpleType.Indicator.ControlXL3", StringComparison.OrdinalIgnoreCase) != 0
					        && string.Compare(nameFunc(navigator), "Packages.SimpleType.Indicator.HighPressureSwitch", StringComparison.OrdinalIgnoreCase) != 0
					        && string.Compare(nameFunc(navigator), "Packages.SimpleType.Indicator.InputHighPressureSwitch", StringComparison.OrdinalIgnoreCase) != 0
					        && string.Compare(nameFunc(navigator), "Packages.SimpleType.Indicator.Hours", StringComparison.OrdinalIgnoreCase) != 0
					        && string.Compare(nameFunc(navigator), "Packages.SimpleType.Indicator.Starts", StringComparison.OrdinalIgnoreCase) != 0
					        && string.Compare(nameFunc(navigator), "Packages.SimpleType.Indicator.StorageHoursOff", StringComparison.OrdinalIgnoreCase) != 0
					        && !nameFunc(navigator).StartsWith("Packages.Value.");
				}
			};

			// Uses the same id that GetPrimaryTextValue reads and that the config receives as its
			// first text id; the provider is also registered under "CalibrationDataProvider".
			CalibrationDataProvider calibrationDataProvider = new CalibrationDataProvider("S5640#3604");
			CalibrationStatusMessages calibrationStatusMessages = new CalibrationStatusMessages(calibrationDataProvider);

			var impl = new LelocProductConfig($"Ixnemex.{ProductConfigDefinition.ProductName}",
				dataProvider,
				forcedLanguageId,
				1,
				() => Resources.ProductTypeCompressor,
				GetPrimaryTextValue,
				GetAlternateTextValue,
				(register, getAppParameter) => new Cmsw01TriggerInputResolver(register, getAppParameter),
				setupVariantGenerationService,
				keepTextIds,
				(serialNumber1, serialNumber2) => SerialNumber.Compare(serialNumber1, serialNumber2, false),
				calibrationStatusMessages, new[] { "S5640#3604", "S5381#3430" });

			// Handle difference calculation correctly. DischargeTemperature is not written and therefore it makes no sense evaluating differences from it.
			TimeSpan tolerance = TimeSpan.FromSeconds(10);

			// The Where keeps only ids ending in "#5013", so S5387#5043 is dropped and only
			// S5387#5013 gets the custom function. The 10-second tolerance is passed as
			// 100,000,000 ticks.
			foreach (ParameterNumeric parameter in new[] { "S5387#5013", "S5387#5043" }.Select(p => impl.Parameters.GetValue(p) as ParameterNumeric).Where(p => p.Id.EndsWith("#5013")))
			{
				parameter.CustomParameterDifferencesFunction = p => ((ParameterNumeric)p).UpdateDifferencesDateTime(tolerance.Ticks);
			}

			// "Applications" is registered only when a list was supplied, as an array copy of it.
			if (applications != null)
			{
				contextRegistry.SetValue("Applications", applications.ToArray());
			}

			contextRegistry.SetValue("DeviceFunctions", impl.DeviceFunctions);
			// The mappings need the built config's parameters and device functions, so they can
			// only be taken after construction.
			contextRegistry.SetValue("ParameterMappings", dataProvider.GetParameterMappings(impl.Parameters, impl.DeviceFunctions));
			contextRegistry.SetValue("RegisterMappings", dataProvider.GetRegisterMappings(impl.Registers));
			contextRegistry.SetValue("LeLocResourceHash", identity);

			// The extra parameters are added after the mapping entries are registered and before
			// the parameter dictionary is registered.
			AddProductSpecifcParameters(impl);

			// These ids are excluded from copying between configurations.
			impl.ParametersExcludedForCopy = new[]
			{
				"S5387#5013", "S5640#3604", "S5640#3606", "S5387#5043", "S5640#3602", "S5640#3600"
			};

			// Takes the enum of the first parameter whose key ends in "#5013"; First throws if
			// there is none. The next call depends on this entry.
			contextRegistry["CurrentRefrigerantEnumType"] = impl.Parameters.First(p => p.Key.EndsWith("#5013")).Value.Enum;

			// Passing false keeps the refrigerant choices restricted rather than allowing all
			// refrigerants.
			UpdateFlexibleRefrigerantSupport(contextRegistry, impl.Parameters.Select(p => p.Value), false);

			contextRegistry.SetValue("Registers", impl.Registers);
			contextRegistry.SetValue("Parameters", impl.Parameters);
			contextRegistry.SetValue("DataLogAlarmFactory", new LivelogIxnemexAlarmIndexedDetectionDecorator.Factory(impl.AlarmTypes,
				10,
				Mapping.Indexing.Alarms.DecimalAddressGenerator.Structure.Three));

			contextRegistry.SetValue("CalibrationDataProvider", calibrationDataProvider);

			// The config itself is registered last, once every other registry entry has been set.
			contextRegistry.SetValue("ProductConfig", impl);

			return impl;
		}

		/// <summary>
		/// Returns the user-entered value if one exists, otherwise the actual value; it returns
		/// null if S5640#3604 is missing or is not a text parameter. The identifier built below
		/// maps this id to "Serial_number".
		/// </summary>
		private static string GetPrimaryTextValue(IEnumerable<Parameter> parameters)
		{
			ParameterText userParamer12 = parameters.FirstOrDefault(p => p.Id == "S5640#3604") as ParameterText;
			if (userParamer12 is null)
			{
				return null;
			}

			if (userParamer12.HasUserValue)
			{
				return userParamer12.UserValue;
			}

			return userParamer12?.ActualValue;
		}

		/// <summary>
		/// Follows the same rule for S5381#3430, which the installation identifier maps to
		/// "Installation_name".
		/// </summary>
		private static string GetAlternateTextValue(IEnumerable<Parameter> parameters)
		{
			ParameterText userParamer12 = parameters.FirstOrDefault(p => p.Id == "S5381#3430") as ParameterText;
			if (userParamer12 is null)
			{
				return null;
			}

			if (userParamer12.HasUserValue)
			{
				return userParamer12.UserValue;
			}

			return userParamer12?.ActualValue;
		}

		/// <summary>
		/// Collects every numeric parameter whose id ends in "#5013" (the list may be empty) and
		/// updates their refrigerant enums. It starts from the registry's current refrigerant type
		/// and converts legacy ids with LegacyRefrigerantConverter.FromLegacyId.
		/// </summary>
		public static void UpdateFlexibleRefrigerantSupport(IContextRegistry contextRegistry, IEnumerable<Parameter> parameters, bool allowAllRefrigerant)
		{
			var list = parameters.OfType<ParameterNumeric>().Where(p => p.Id.EndsWith("#5013")).ToList();
			EnumType currentRefrigerantEnumType = (EnumType)contextRegistry["CurrentRefrigerantEnumType"];
			UniversalRefrigerants.UpdateRefrigerantEnumTypes(list, currentRefrigerantEnumType, LegacyRefrigerantConverter.FromLegacyId, allowAllRefrigerant);
		}

		/// <summary>
		/// An empty Option becomes a null localizer before the shared ICP implementation is called.
		/// </summary>
		public static string GetFileName(DateTimeOffset dateTime, IEnumerable<Parameter> parameters, Option<Localizer> localizer)
		{
			return ICP.ProductConfig.GetFileName(dateTime, parameters, localizer.Match(() => null, l => l));
		}

		/// <summary>
		/// Creates a new identifier on each call, holding three id-to-key relations.
		/// </summary>
		public static InstallationIdentifier GetInstallationIdentifier()
		{
			var installationIdentifier = new InstallationIdentifier();
			installationIdentifier.AddIdKeyRelation("S5381#3430", "Installation_name");
			installationIdentifier.AddIdKeyRelation("S5640#3604", "Serial_number");
			installationIdentifier.AddIdKeyRelation("S5381#3616", "ActualClock");
			return installationIdentifier;
		}

		/// <summary>
		/// Adds two numeric status parameters keyed by their ids. StateTemp uses the format
		/// "0x{0:X8}", so a value of 255 is shown as "0x000000FF".
		/// </summary>
		private static void AddProductSpecifcParameters(LelocProductConfig productConfig)
		{
			ParameterNumeric stateParameter = new ParameterNumeric("S5640#6090", "State", null, CompressorStatus.CreateEnumType(), null, null, null, null, 10, 101, true);
			productConfig.Parameters.Add(stateParameter.Id, stateParameter);
			ParameterNumeric stateTempParameter = new ParameterNumeric("S5640#6070", "StateTemp", null, null, "0x{0:X8}", null, null, null, 10, 101, true);
			productConfig.Parameters.Add(stateTempParameter.Id, stateTempParameter);
		}
	}
}
