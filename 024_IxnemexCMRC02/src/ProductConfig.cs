using Ixnemex.CM_RC_02.Mapping;
using Ixnemex.CM_RC_02.VariantHandling;
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Data.Refrigerant;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Shared.TORDALIO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace Ixnemex.CM_RC_02
{
	/// <summary>
	/// Builds the CM-RC-02 product configuration from its LeLoc resource and publishes what the
	/// mapping library extension point and the program read to the context registry.
	/// </summary>
	public class ProductConfig
	{
		/// <summary>
		/// Register that holds the refrigerant type; its enum is the one flexible refrigerant support widens.
		/// </summary>
		private const string RefrigerantTypeId = "Config.RfgType";

		public const string RefrigerantEnumTypeKey = "RefrigerantEnumType";

		public static LelocProductConfig GetProductConfig(Func<Stream> getLelocResourceStream, IContextRegistry contextRegistry, string forcedLanguageId, int setupId, ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, IEnumerable<string> applications = null)
		{
			// Hashing reads the stream to its end, so the XML reader gets a second stream.
			string identity;
			using (var identityResourceStream = getLelocResourceStream())
			{
				identity = MappingLibraryIdentity.CreateHash(identityResourceStream);
			}

			using (var xmlStream = getLelocResourceStream())
			{
				return GetProductConfig(identity, XmlReader.Create(xmlStream), contextRegistry, forcedLanguageId, setupId, setupVariantGenerationService, keepTextIds, applications);
			}
		}

		public static LelocProductConfig GetProductConfig(string identity, XmlReader xmlReader, IContextRegistry contextRegistry, string forcedLanguageId, int setupId, ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, IEnumerable<string> applications = null)
		{
			var dataProvider = new LelocDataProvider(xmlReader, keepTextIds, applications);

			var lelocProductConfig = new LelocProductConfig(Constants.ProductName, dataProvider, forcedLanguageId, setupId, () => Ixnemex.Core.Properties.Resources.ProductTypeCompressor, GetCompressorSerialNumber, GetDeviceSerialNumber, (getRegister, getParameter) => new Cmrc02TriggerInputResolver(getRegister, getParameter), setupVariantGenerationService, keepTextIds, (first, second) => SerialNumber.Compare(first, second, false));

			if (applications != null)
			{
				contextRegistry.SetValue(Cmrc02MappingContext.Key.LanguageCodes, applications.ToArray());
			}

			contextRegistry.SetValue(ContextValueNames.DeviceFunctions, lelocProductConfig.DeviceFunctions);
			contextRegistry.SetValue("LeLocParameters", dataProvider.GetParameterMappings(lelocProductConfig.Parameters, lelocProductConfig.DeviceFunctions));
			contextRegistry.SetValue("LeLocRegisters", dataProvider.GetRegisterMappings(lelocProductConfig.Registers));
			contextRegistry.SetValue(Cmrc02MappingContext.Key.ProjectionKey, identity);

			// Stored before UpdateFlexibleRefrigerantSupport, which reads it back.
			contextRegistry.SetValue(RefrigerantEnumTypeKey, lelocProductConfig.Parameters.First(x => x.Key.EndsWith(RefrigerantTypeId)).Value.Enum);
			UpdateFlexibleRefrigerantSupport(contextRegistry, lelocProductConfig.Parameters.Select(x => x.Value), false);

			return lelocProductConfig;
		}

		private static string GetCompressorSerialNumber(IEnumerable<Parameter> parameters) => GetUserOrActualText(parameters, Ixnemex.ICP.Constants.CompressorSerialParamId);

		private static string GetDeviceSerialNumber(IEnumerable<Parameter> parameters) => GetUserOrActualText(parameters, Ixnemex.ICP.Constants.DeviceSerialParamId);

		private static string GetUserOrActualText(IEnumerable<Parameter> parameters, string id)
		{
			var parameter = parameters.FirstOrDefault(x => x.Id == id) as ParameterText;
			return parameter?.HasUserValue == true ? parameter.UserValue : parameter?.ActualValue;
		}

		/// <summary>
		/// The refrigerant enum must be stored in the registry first (GetProductConfig does this).
		/// </summary>
		public static void UpdateFlexibleRefrigerantSupport(IContextRegistry contextRegistry, IEnumerable<Parameter> parameters, bool allowAllRefrigerant)
		{
			var candidates = parameters.OfType<ParameterNumeric>().Where(x => x.Id.EndsWith(RefrigerantTypeId)).ToList();

			var universalRefrigerants = contextRegistry.GetValue<EnumType>(RefrigerantEnumTypeKey);
			UniversalRefrigerants.UpdateRefrigerantEnumTypes(candidates, universalRefrigerants, LegacyRefrigerantConverter.FromLegacyId, allowAllRefrigerant);
		}

		public static string GetFileName(DateTimeOffset dateTime, IEnumerable<Parameter> parameters, Option<Localizer> localizer)
		{
			return Ixnemex.ICP.ProductConfig.GetFileName(dateTime, parameters, localizer.Match(() => null, l => l));
		}
	}
}
