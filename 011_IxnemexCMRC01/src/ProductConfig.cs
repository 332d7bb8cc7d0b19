/*
 * Builds the product configuration for a device from its LELOC resource and publishes the parts of
 * it that other code reads through a shared context registry. The stream overload hashes the
 * resource to get an identity, then hands a second stream to the reader overload. That overload
 * configures a LelocDataProvider with per-node rules and wraps it in a LelocProductConfig. It then
 * fills the registry with device functions, mappings, registers, parameters and refrigerant data,
 * and adds two extra parameters. The remaining static helpers read serial numbers, recompute
 * refrigerant enum types, build file names and link identifying parameters.
 */
using Ixnemex.CM_RC_01.VariantHandling;
using Ixnemex.Common;
using Ixnemex.Common.Collections;
using Ixnemex.Common.Functional;
using Ixnemex.Core;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.DeviceFunctions;
// using Ixnemex.Core.Models.UserLevels;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Core.SetupVariants.Generations;
// using Ixnemex.Core.TextTables;
using Ixnemex.Data.Refrigerant;
using Ixnemex.Datalog.Decorators;
using Ixnemex.ICP;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Shared.TORDALIO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Xml;
using System.Xml.XPath;

namespace Ixnemex.CM_RC_01
{
	public class ProductConfig
	{
		/// <summary>
		/// The stream factory is called twice because hashing reads the first stream to its end.
		/// The XML is then parsed from a fresh stream. That second stream is disposed as soon as
		/// the inner overload returns, so all reading of it has to finish inside that call.
		/// </summary>
		public static LelocProductConfig GetProductConfig(Func<System.IO.Stream> getLelocResourceStream, IContextRegistry contextRegistry, string? forcedLanguageId, int setupId, ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, IEnumerable<string> applications = null)
		{
			string identity;
			using (var identityResourceStream = getLelocResourceStream())
			{
				identity = MappingLibraryIdentity.CreateHash(identityResourceStream);
			}

			using (var xmlStream = getLelocResourceStream())
			{
				return GetProductConfig(
					identity,
					XmlReader.Create(xmlStream),
					contextRegistry,
					forcedLanguageId,
					setupId,
					setupVariantGenerationService,
					keepTextIds,
					applications);
			}
		}

		public static LelocProductConfig GetProductConfig(string? identity, XmlReader xmlReader, IContextRegistry contextRegistry, string? forcedLanguageId, int setupId, ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, IEnumerable<string> applications = null)
		{
			// Builds the qualified "Attribute.Parameter" name from the first LELOCAttribute's Name
			// and the node's own Name, for example "Identification" and "Reserved1" give
			// "Identification.Reserved1". Returns null when no LELOCAttribute exists.
			// The "leloc" prefix is resolved from the namespaces in scope at the node (the database declares it).
			Func<XPathNavigator, string> nameFunc = x => x.SelectSingleNode("leloc:Attributes/leloc:LELOCAttribute", x) != null
				? x.SelectSingleNode("leloc:Attributes/leloc:LELOCAttribute", x).GetAttribute("Name", string.Empty) + "." + x.GetAttribute("Name", string.Empty)
				: null;

			// Entries are matched by exact string through HashSet.Contains, and the set mixes
			// parameter names with page names. A name must appear here exactly as the provider
			// passes it to be treated as commissioning.
			var commissioningPages = new HashSet<string>();
			commissioningPages.Add(LelocParameterNames.Identification_TORDALIONumber);
			commissioningPages.Add(LelocParameterNames.Identification_RefrigerantType);
			commissioningPages.Add(LelocProductConfig.ClassPages.AllStorage);
			commissioningPages.Add(LelocProductConfig.ParameterPages.PreStorage);
			commissioningPages.Add(LelocProductConfig.ParameterPages.Storage);

			// Each delegate receives an XPath node, or for IsArtificialFunc a name, and decides
			// one property while the provider reads the database. IncludeDefaultValueFunc returns
			// false for the listed qualified names, compared without regard to case, and for names
			// that start with "Tables/Table". For example, "identification.reserved2" drops its
			// default value.
			var dataProvider = new LelocDataProvider(xmlReader, keepTextIds, applications)
			{
				IsReadOnlyFunc = x =>
				                 !((nameFunc(x).Equals(LelocRegisterNames.FW_VERSION)) ||
				                   (x.GetAttribute("Category", string.Empty).Trim() == LelocParameterCategories.ReadOnly) ||
				                   (x.GetAttribute("Access", string.Empty) == "Write")),
				IsArtificialFunc = x => x.StartsWith("$internal.artificial"),
				// The register builder needs these as well: every register is used, may become active and keeps its value at a variant change.
				IsNotUsedFunc = x => false, IsActiveFunc = x => true, IsResetAtVariantChangeFunc = x => false,
				IsCommissioningFunc = commissioningPages.Contains,
				IncludeDefaultValueFunc = x => !(string.Compare(nameFunc(x), LelocParameterNames.UnitConfiguration_ActingOn, StringComparison.OrdinalIgnoreCase) == 0 ||
				                               string.Compare(nameFunc(x), LelocParameterNames.Identification_BasicFirmwareNumber, StringComparison.OrdinalIgnoreCase) == 0 ||
				                               string.Compare(nameFunc(x), LelocParameterNames.Identification_ArtSoftVersion, StringComparison.OrdinalIgnoreCase) == 0 ||
				                               string.Compare(nameFunc(x), LelocParameterNames.TraProtocol_FutureUse509, StringComparison.OrdinalIgnoreCase) == 0 ||
				                               string.Compare(nameFunc(x), LelocParameterNames.TraProtocol_FutureUse510, StringComparison.OrdinalIgnoreCase) == 0 ||
				                               string.Compare(nameFunc(x), LelocParameterNames.USB_Stick, StringComparison.OrdinalIgnoreCase) == 0 ||
				                               string.Compare(nameFunc(x), "Identification.Reserved1", StringComparison.OrdinalIgnoreCase) == 0 ||
				                               string.Compare(nameFunc(x), "Identification.Reserved2", StringComparison.OrdinalIgnoreCase) == 0 ||
				                               string.Compare(nameFunc(x), "Identification.Reserved3", StringComparison.OrdinalIgnoreCase) == 0 ||
				                               string.Compare(nameFunc(x), "Identification.Reserved4", StringComparison.OrdinalIgnoreCase) == 0 ||
				                               nameFunc(x).StartsWith("Tables/Table")),
			};

			// The config receives GetNumber and GetSerialNumber as delegates that read identifiers
			// from a parameter list. It also receives a factory that builds a
			// Cmrc01TriggerInputResolver from register and parameter lookups, and a comparer that
			// passes both serial numbers to SerialNumber.Compare.
			var lelocProductConfig = new LelocProductConfig("CN_01", dataProvider, forcedLanguageId, setupId, () => Ixnemex.Core.Properties.Resources.ProductTypeCompressor, GetNumber, GetSerialNumber, (getRegister, getParameter) => new Cmrc01TriggerInputResolver(getRegister, getParameter), setupVariantGenerationService, keepTextIds, (first, second) => SerialNumber.Compare(first, second, false));

			var properties = new[]
			{
				LelocParameterNames.TargetEvaporationTemperature,
				LelocParameterNames.TargetCondensationTemperature,
			}.Select(x => lelocProductConfig.Parameters.GetValue(x) as ParameterNumeric).Where(x => String.Equals(x.Id, LelocParameterNames.Identification_DateTime, StringComparison.OrdinalIgnoreCase));

			var tolerance = TimeSpan.FromSeconds(10).Ticks;
			foreach (var prop in properties)
			{
				prop.CustomParameterDifferencesFunction = x => ((ParameterNumeric)x).UpdateDifferencesDateTime(tolerance);
			}

			// When applications is null, no InstalledApplications value is written here, so any
			// earlier value in the registry stays. Otherwise the value is copied into an array.
			if (applications != null)
			{
				contextRegistry.SetValue(ContextKeys.InstalledApplications, applications.ToArray());
			}

			contextRegistry.SetValue(ContextKeys.DeviceFunctions, lelocProductConfig.DeviceFunctions);

			// The mappings are derived from the Parameters and DeviceFunctions the config has just
			// built. For that reason they can only be computed after the LelocProductConfig
			// constructor has run.
			contextRegistry.SetValue(ContextKeys.ParameterMappings, dataProvider.GetParameterMappings(lelocProductConfig.Parameters, lelocProductConfig.DeviceFunctions));
			contextRegistry.SetValue(ContextKeys.RegisterMappings, dataProvider.GetRegisterMappings(lelocProductConfig.Registers));

			contextRegistry.SetValue(ContextKeys.CurrentProductMappingIdentity, identity);

			// The two added parameters go into Parameters after the mappings above were taken and
			// before Parameters is published under CurrentParameters below.
			SetupAllStorageParameters(lelocProductConfig);

			// These six parameter names are stored on the config as excluded from copying.
			lelocProductConfig.ParametersExcludedForCopy = new[] { LelocParameterNames.IO_AT_HighPressureSwitch, LelocParameterNames.TargetEvaporationTemperature, LelocParameterNames.TemperatureConfiguration_Bin4, LelocParameterNames.TemperatureConfiguration_Bin5, LelocParameterNames.TynHardwareSettings_TYN_BANDWIDTH, LelocParameterNames.UnitConfiguration_FanCount };

			// The refrigerant enum must be stored before the next call, because
			// UpdateFlexibleRefrigerantSupport reads it back from the registry. First throws when
			// no parameter key ends with the refrigerant type name.
			contextRegistry[ContextKeys.RefrigerantEnumType] =  lelocProductConfig.Parameters.First(x => x.Key.EndsWith(LelocParameterNames.Identification_RefrigerantType)).Value.Enum;
			UpdateFlexibleRefrigerantSupport(contextRegistry, lelocProductConfig.Parameters.Select(x => x.Value), false);

			contextRegistry.SetValue(ContextKeys.CurrentRegisters, lelocProductConfig.Registers);
			contextRegistry.SetValue(ContextKeys.CurrentParameters, lelocProductConfig.Parameters);
			
			// The detection decorator factory gets the config's alarm types, the number 10 and the
			// actual-time parameter name.
			contextRegistry.SetValue(ContextKeys.LivelogIxnemexAlarmIndexedDetectionDecoratorFactory, new LivelogIxnemexAlarmIndexedDetectionDecorator.Factory(lelocProductConfig.AlarmTypes, 10, LelocParameterNames.Identification_ActualTime));

			return lelocProductConfig;
		}

		/// <summary>
		/// Returns the user value when one is set, otherwise the actual value. It returns null when
		/// no parameter has that Id or when that parameter is not a ParameterText. For example, an
		/// actual value "A1" with no user value gives "A1".
		/// </summary>
		private static string? GetNumber(IEnumerable<Parameter> parameters)
		{
			var serialNumber = parameters.FirstOrDefault(x => x.Id == LelocParameterNames.Identification_SerialNumber) as ParameterText;
			return serialNumber?.HasUserValue == true ? serialNumber.UserValue : serialNumber?.ActualValue;
		}

		/// <summary>
		/// Same lookup as GetNumber, but keyed on the inverted serial number parameter.
		/// </summary>
		private static string? GetSerialNumber(IEnumerable<Parameter> parameters)
		{
			var serialNumber = parameters.FirstOrDefault(x => x.Id == LelocParameterNames.Identification_InvertedSerialNumber) as ParameterText;
			return serialNumber?.HasUserValue == true ? serialNumber.UserValue : serialNumber?.ActualValue;
		}

		/// <summary>
		/// Only ParameterNumeric entries whose Id ends with the refrigerant type name take part.
		/// The registry must already hold RefrigerantEnumType, which the main overload sets first.
		/// Passing allowAllRefrigerant through lets callers widen the allowed set, while the main
		/// overload passes false.
		/// </summary>
		public static void UpdateFlexibleRefrigerantSupport(IContextRegistry contextRegistry, IEnumerable<Parameter> parameters, bool allowAllRefrigerant)
		{
			var candidates = parameters.OfType<ParameterNumeric>().Where(x => x.Id.EndsWith(LelocParameterNames.Identification_RefrigerantType)).ToList();

			var universalRefrigerants = (EnumType)contextRegistry[ContextKeys.RefrigerantEnumType];
			UniversalRefrigerants.UpdateRefrigerantEnumTypes(candidates, universalRefrigerants, LegacyRefrigerantConverter.FromLegacyId, allowAllRefrigerant);
		}

		public static string GetFileName(DateTimeOffset dateTime, IEnumerable<Parameter> parameters, Option<Localizer> localizer)
		{
			// An empty Option becomes a null localizer for the shared ICP implementation.
			return Ixnemex.ICP.ProductConfig.GetFileName(dateTime, parameters, localizer.Match(() => null, l => l));
		}

		/// <summary>
		/// Links the TORDALIO number, the serial number and the inverted serial number each to the
		/// return order number as a key.
		/// </summary>
		public static InstallationIdentifier GetInstallationIdentifier()
		{
			var installationIdentifier = new InstallationIdentifier();
			installationIdentifier.AddIdKeyRelation(LelocParameterNames.Identification_TORDALIONumber, LelocParameterNames.Identification_ReturnOrderNumber);
			installationIdentifier.AddIdKeyRelation(LelocParameterNames.Identification_SerialNumber, LelocParameterNames.Identification_ReturnOrderNumber);
			installationIdentifier.AddIdKeyRelation(LelocParameterNames.Identification_InvertedSerialNumber, LelocParameterNames.Identification_ReturnOrderNumber);
			return installationIdentifier;
		}

		/// <summary>
		/// Adds two numeric parameters that the database does not provide, both with unit "NET" and
		/// the same trailing arguments. Only the compressor status parameter gets an enum type,
		/// from CompressorStatus.CreateEnumType. Each is keyed by its own Id.
		/// </summary>
		private static void SetupAllStorageParameters(LelocProductConfig impl)
		{
			var parameterCompressorStatus = new ParameterNumeric(LelocParameterNames.Communication_CompressorStatusSer, "Machine Status", null, Ixnemex.Core.Logic.CompressorStatus.CreateEnumType(), "NET", null, null, null, 10, 101, true);
			impl.Parameters.Add(parameterCompressorStatus.Id, parameterCompressorStatus);

			var parameterErrorStatus = new ParameterNumeric(LelocParameterNames.Communication_ErrorStatusSer, "Error Status", null, null, "NET", null, null, null, 10, 101, true);
			impl.Parameters.Add(parameterErrorStatus.Id, parameterErrorStatus);
		}
	}
}
